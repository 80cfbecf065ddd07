/*
 * Property grid editors that open modal dialogs for an object's data source, serial number and
 * date/time settings. Each editor returns the dialog's object when the dialog ends with OK, and
 * otherwise returns the incoming value, so cancelling leaves the property as it was.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;
using DesignCore.UI.Core;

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
            DBSetForm form = new DBSetForm();
            form.OPType = "Modify";
            form.DataSource = value as DataSource;
            if (form.ShowDialog() == DialogResult.OK)
                return form.DataSource;
            return value;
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
            SerialNumberSetForm form = new SerialNumberSetForm();
            form._SerialNumber = value as SerialNumber;
            if (form.ShowDialog() == DialogResult.OK)
                return form._SerialNumber;
            return value;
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
            // The date/time dialog edits the whole design item, not just the value, so it needs
            // the instance from the grid context. With no context or no DesignItemBase, the value
            // is returned unchanged.
            DesignItemBase item = context == null ? null : context.Instance as DesignItemBase;
            if (item == null) return value;
            DesignPropertyForm form = new DesignPropertyForm();
            form.CurrentDesignItem = item;
            // The dialog gets a fresh DataSources instance rather than any list belonging to a
            // template.
            form.DataSourceList = new DataSources();
            if (form.ShowDialog() == DialogResult.OK)
                return item.ItemDateTime;
            return value;
        }
    }
}
