using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Windows.Forms;
using DesignCore.Control;
using Utility;
using DesignCore.Other;
using DesignCore.UI.Core;


namespace DesignCore.UI.Core
{
    /// <summary>
    /// 设计窗口
    /// </summary>
    public partial class DesignForm : Form
    {
    }
}
