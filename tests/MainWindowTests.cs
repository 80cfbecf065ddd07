/*
 * Tests the main MDI window: opening and closing, new design windows and the toolbox, the colour
 * pop-up, the data-check window and stepping through data records. Each test builds its own window
 * from an empty string and closes it in finally. Private fields, private handlers and protected
 * event methods are reached by reflection.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DalveRex;
using DesignCore;
using DesignCore.Charts;
using DesignCore.Control;
using DesignCore.Other;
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
                // NewLabel should return a DesignForm that is an MDI child of this window and its
                // active design form.
                DesignForm f = main.NewLabel();
                Application.DoEvents();
                Assert.Same(main, f.MdiParent);
                Assert.Same(f, main.ActiveDesignForm);

                ToolStrip toolBox = main.Controls.OfType<ToolStrip>().Single(t => t.Name == "toolBox");
                // Clicking a toolbox item by name should set the active designer's tool and check
                // that button.
                toolBox.Items["QRCode"].PerformClick();
                Assert.Equal(enumDesignTool.QRCode, f.labelDesigner1.CurrentDesignTool);
                Assert.True(((ToolStripButton)toolBox.Items["QRCode"]).Checked);

                // Closing the design window empties it and hands the toolbox back to the main window.
                f.Close();
                Application.DoEvents();
                // With no design window left, the toolbox buttons are expected to be disabled.
                Assert.False(toolBox.Items["QRCode"].Enabled);
            }
            finally
            {
                main.Close();
            }
        }

        [Fact]
        public void TheColourPopUpPaintsTheSelectedItemAndClosesWhenItLosesTheFocus()
        {
            GARDENORDesignSystem main = new GARDENORDesignSystem(string.Empty);
            main.Show();
            try
            {
                LabelDesigner ld = main.NewLabel().labelDesigner1;
                new DesignCoreUtility().DesignDraw(ld, new RectangleF(10, 10, 80, 20), "Text");
                ld.CurrentSelectedDesignItem = ld.DesignItemsList[0];

                System.Reflection.BindingFlags flags = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
                ToolStripMenuItem menuColor = (ToolStripMenuItem)typeof(GARDENORDesignSystem).GetField("menuColor", flags).GetValue(main);

                // A click on a swatch paints the selected item.
                menuColor.PerformClick();
                // The pop-up instance is read from a static property after the menu click shows
                // it.
                CustomControls.frmColor popUp = CustomControls.frmColor.frmColorBuild;
                // The swatch is found by its BackColor's Name, and its private click handler is
                // invoked with that label as sender.
                System.Windows.Forms.Label red = ((FlowLayoutPanel)typeof(CustomControls.frmColor).GetField("flowLayoutPanel1", flags).GetValue(popUp)).Controls.OfType<System.Windows.Forms.Label>().First(l => l.BackColor.Name == "Red");
                typeof(CustomControls.frmColor).GetMethod("_Label_Click", flags).Invoke(popUp, new object[] { red, EventArgs.Empty });
                Assert.Equal(Color.Red, ld.DesignItemsList[0].ForeColor);

                // When the pop-up loses the focus (the window manager deactivates it) it closes, and
                // the item keeps its colour.
                menuColor.PerformClick();
                // Read again because the second menu click may show a new pop-up.
                popUp = CustomControls.frmColor.frmColorBuild;
                typeof(Form).GetMethod("OnDeactivate", flags).Invoke(popUp, new object[] { EventArgs.Empty });
                Application.DoEvents();
                Assert.True(popUp.IsDisposed);
                Assert.Equal(Color.Red, ld.DesignItemsList[0].ForeColor);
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
                // Copied with ToArray because closing a form removes it from Application.OpenForms
                // during the loop; every form but the main and data-check windows is closed on
                // each idle.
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
                // Removed so the idle handler cannot close forms in later tests.
                Application.Idle -= closeDialog;
                main.Close();
            }
        }

        [Fact]
        public void RecordForwardShowsTheNextRecordOfTheSourceInUseAfterTheItemChangesSource()
        {
            string pathA = Path.GetTempFileName(), pathB = Path.GetTempFileName();
            // Two three-line files with no header row, so the items bind to column F1.
            File.WriteAllText(pathA, "A1\nA2\nA3\n");
            File.WriteAllText(pathB, "B1\nB2\nB3\n");
            GARDENORDesignSystem main = new GARDENORDesignSystem(string.Empty);
            main.Show();
            try
            {
                // A new design window with both sources and a text item, and the property dialog's
                // OK: one source in use, the item holds a copy bound to column F1.
                Func<LabelDesigner> newLabel = () =>
                {
                    LabelDesigner designer = main.NewLabel().labelDesigner1;
                    foreach (string path in new[] { pathA, pathB })
                        designer.DataSourceList.Add(new DataSource { DataSourceName = path, DataSourceType = "Text", DataSourceFilePath = path, Separator = "," });
                    new DesignCoreUtility().DesignDraw(designer, new RectangleF(10, 10, 80, 20), "Text");
                    designer.DesignItemsList[0].DataSourceType = enumDataSourceType.DatabaseData;
                    return designer;
                };
                Action<LabelDesigner, int> bind = (designer, source) =>
                {
                    DataSource ds = designer.DataSourceList[source];
                    // The list is reset before one source is marked in use; the item then gets
                    // that source's Clone.
                    designer.DataSourceList.SetDataSourceForUseNot();
                    ds.IsUse = true;
                    ds.UseDataSourceColumn = "F1";
                    designer.DesignItemsList[0].ItemDataSource = (DataSource)ds.Clone();
                };
                LabelDesigner ld = newLabel();
                Text item = (Text)ld.DesignItemsList[0];
                bind(ld, 0);
                main.MoveDataRecord(1);
                Assert.Equal("A2", item.TextValue);
                bind(ld, 1);
                // The record position carries over the change of source: after A2 the next step
                // goes to the third record, B3, not B2.
                main.MoveDataRecord(1);
                Assert.Equal("B3", item.TextValue);
                // Forward stops at the last record, so one step back shows the one before it.
                main.MoveDataRecord(1);
                main.MoveDataRecord(-1);
                Assert.Equal("B2", item.TextValue);

                // A second window steps from its own first record.
                LabelDesigner second = newLabel();
                bind(second, 0);
                // The new window, bound to the first file, steps from its own first record to A2
                // although the first window sits on its last record.
                main.MoveDataRecord(1);
                Assert.Equal("A2", ((Text)second.DesignItemsList[0]).TextValue);
            }
            finally
            {
                main.Close();
                File.Delete(pathA);
                File.Delete(pathB);
            }
        }
    }
}
