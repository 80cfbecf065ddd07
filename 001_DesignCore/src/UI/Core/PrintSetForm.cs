using System;
using System.Windows.Forms;
using DesignCore.Other;

namespace DesignCore.UI.Core
{
    /// <summary>
    /// 打印设置
    /// </summary>
    public class PrintSetForm : Form
    {
        public DesignCore.Other.Label LabelInfo { get; set; }

        public DesignItems DesignItemsList { get; set; }

        public PrintSetForm()
        {
            throw new NotImplementedException();
        }
    }
}
