using System.Linq;
using System.Windows.Forms;
using DalveRex;
using DesignCore;
using DesignCore.UI.Core;
using Xunit;

namespace DalveRex.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void MainWindowOpensAndClosesAsProgramStartsIt()
        {
            GARDENORDesignSystem main = new GARDENORDesignSystem(string.Empty);
            main.Show();
            Application.DoEvents();
            Assert.True(main.IsMdiContainer);
            Assert.True(main.Visible);
            main.Close();
            Application.DoEvents();
            Assert.True(main.IsDisposed);
        }

        [Fact]
        public void NewLabelOpensADesignWindowAndTheToolboxPicksItsTool()
        {
            GARDENORDesignSystem main = new GARDENORDesignSystem(string.Empty);
            main.Show();
            try
            {
                DesignForm f = main.NewLabel();
                Application.DoEvents();
                Assert.Same(main, f.MdiParent);
                Assert.Same(f, main.ActiveDesignForm);

                ToolStrip toolBox = main.Controls.OfType<ToolStrip>().Single(t => t.Name == "toolBox");
                toolBox.Items["QRCode"].PerformClick();
                Assert.Equal(enumDesignTool.QRCode, f.labelDesigner1.CurrentDesignTool);
                Assert.True(((ToolStripButton)toolBox.Items["QRCode"]).Checked);

                // Closing the design window empties it and hands the toolbox back to the main window.
                f.Close();
                Application.DoEvents();
                Assert.False(toolBox.Items["QRCode"].Enabled);
            }
            finally
            {
                main.Close();
            }
        }
    }
}
