using System;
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

        [Fact]
        public void DataCheckOpensAsAMaximisedChildOfTheMainWindow()
        {
            GARDENORDesignSystem main = new GARDENORDesignSystem(string.Empty);
            main.Show();
            // The station asks for its check parameters when it opens (and reports the serial
            // scanner it cannot open here); the user closes those dialogs.
            EventHandler closeDialog = (s, e) =>
            {
                foreach (Form open in Application.OpenForms.Cast<Form>().ToArray())
                    if (!(open is GARDENORDesignSystem) && !(open is DesignCore.UI.DataCheck.DataCheckForm)) open.Close();
            };
            Application.Idle += closeDialog;
            try
            {
                DesignCore.UI.DataCheck.DataCheckForm f = main.OpenDataCheck();
                Application.DoEvents();
                Assert.Same(main, f.MdiParent);
                Assert.Equal(FormWindowState.Maximized, f.WindowState);
                Assert.Same(f, main.ActiveMdiChild);
            }
            finally
            {
                Application.Idle -= closeDialog;
                main.Close();
            }
        }
    }
}
