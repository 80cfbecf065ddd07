using System;
using System.Drawing;
using System.Windows.Forms;
using DesignCore;

namespace DalveRex
{
    /// <summary>
    /// 主窗口：标签设计与打印系统（MDI 容器）
    /// </summary>
    public partial class GARDENORDesignSystem : Form
    {
        /// <summary>
        /// 启动参数（模板文件路径或空）
        /// </summary>
        private readonly string _startupArgument;

        public GARDENORDesignSystem(string startupArgument)
        {
            _startupArgument = startupArgument;
            InitializeComponent();
            using (Graphics g = CreateGraphics())
            {
                Const._Dpi = (int)g.DpiX;
            }
        }

        private void menuExit_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
