using System;
using System.ComponentModel;
using System.Drawing.Design;

namespace DesignCore.Other
{
    /// <summary>
    /// 属性表中“数据来源框”的编辑器
    /// </summary>
    public class DataSourceTypeEditor : UITypeEditor
    {
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            throw new NotImplementedException();
        }
    }

    /// <summary>
    /// 属性表中“字符序列定义”的编辑器
    /// </summary>
    public class SerialNumberEditor : UITypeEditor
    {
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            throw new NotImplementedException();
        }
    }

    /// <summary>
    /// 属性表中“日期时间定义”的编辑器
    /// </summary>
    public class DateTimeEditor : UITypeEditor
    {
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            throw new NotImplementedException();
        }
    }
}
