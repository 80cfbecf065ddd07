/*
 * Drives the data-source dialogs through their private controls, read by reflection with Field,
 * and checks the sources they produce. DBSourceForm lists the sources of a DataSources collection;
 * its Add and Modify buttons open a modal DBSetForm. Because that click blocks until the dialog
 * closes, ClickAndFill fills the dialog from a timer. The text-source test follows one source from
 * the dialog into a Text item's property window and then into print-mode drawing, where each draw
 * moves one record on.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms;
using DesignCore;
using DesignCore.Charts;
using DesignCore.Control;
using DesignCore.Other;
using DesignCore.UI.Core;
using Xunit;

namespace DalveRex.Tests
{
    public class DataSourceTests
    {
        /// <summary>
        /// Reads a private instance field by name; a wrong name makes GetField return null so
        /// GetValue throws NullReferenceException, and a wrong T throws InvalidCastException.
        /// </summary>
        private static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>
        /// 点击 DBSourceForm 的按钮，在它打开的模态 DBSetForm 里填写并按确定
        /// </summary>
        private static void ClickAndFill(DBSourceForm form, string button, Action<DBSetForm> fill)
        {
            // Carries a failure out of the tick handler, which runs inside the modal dialog's
            // message loop, so it can be rethrown here once the button click has returned.
            Exception error = null;
            // A Windows Forms timer, so Tick runs on the UI thread and keeps firing while the
            // modal dialog pumps messages.
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                {
                    DBSetForm dlg = f as DBSetForm;
                    if (dlg == null || !dlg.Visible) continue;
                    // Stopped before filling so a later tick cannot fill and confirm the same
                    // dialog a second time while fill is still running.
                    timer.Stop();
                    try
                    {
                        fill(dlg);
                        Field<Button>(dlg, "btnOK").PerformClick();
                    }
                    catch (Exception ex)
                    {
                        error = ex;
                        // Closing the dialog ends its modal loop; without this the PerformClick
                        // below would not return and the test would hang instead of failing.
                        dlg.Close();
                    }
                    return;
                }
            };
            timer.Start();
            Field<Button>(form, button).PerformClick();
            timer.Dispose();
            if (error != null) throw error;
        }

        /// <summary>
        /// Module and list are set before Show so they are in place when the form first appears;
        /// the data-check test expects the rows shown to be filtered by JoinInModule.
        /// </summary>
        private static DBSourceForm OpenSourceForm(DataSources list, string joinInModule)
        {
            DBSourceForm form = new DBSourceForm();
            form.JoinInModule = joinInModule;
            form.DataSourceList = list;
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>
        /// CallerFilePath supplies this source file's compile-time path, so test data is looked up
        /// in a data folder beside the source, for example tests/data/small.xls.
        /// </summary>
        private static string DataFile(string name, [CallerFilePath] string sourcePath = "")
        {
            return Path.Combine(Path.GetDirectoryName(sourcePath), "data", name);
        }

        /// <summary>
        /// After choosing a server type and pressing Next, the port box should hold that server's
        /// usual port: 3306 for MySQL, 1521 for Oracle.
        /// </summary>
        [Theory]
        [InlineData("radioButton_MySQL", "txtMySQLDBServerPort", 3306)]
        [InlineData("radioButton_Oracle", "txtOracleDBServerPort", 1521)]
        public void ANewServerSourceOffersItsServersDefaultPort(string type, string port, int expected)
        {
            using (DBSetForm dlg = new DBSetForm { OPType = "Add", DataSource = new DataSource() })
            {
                dlg.Show();
                Field<RadioButton>(dlg, type).Checked = true;
                Field<Button>(dlg, "btnNext").PerformClick();
                Assert.Equal(expected, Field<NumericUpDown>(dlg, port).Value);
            }
        }

        [Fact]
        public void TextSourceAddedInTheListIsBoundToATextItemThatPrintsRecordN()
        {
            string path = Path.Combine(Path.GetTempPath(), "dbsource_text.txt");
            // Writes a comma-separated file in code page 936 (GBK) with a header row of two column
            // names and three records.
            File.WriteAllBytes(path, Encoding.GetEncoding(936).GetBytes("编号,名称\r\n1001,苹果\r\n1002,香蕉\r\n1003,橙子\r\n"));
            DataSources list = new DataSources();
            DBSourceForm form = OpenSourceForm(list, "模板设计接入");
            try
            {
                ClickAndFill(form, "btnAdd", dlg =>
                {
                    Field<RadioButton>(dlg, "radioButton_Text").Checked = true;
                    Field<Button>(dlg, "btnNext").PerformClick();
                    Field<TextBox>(dlg, "txtTextDBSourcePath").Text = path;
                    Field<ComboBox>(dlg, "cbxSeparatorType").Text = "逗号(,)";
                    Field<CheckBox>(dlg, "ckxIsFirstRowColumnName_txt").Checked = true;
                });
                // The asserts after the finally block expect the OK result and CurrentDataSource
                // to survive Close and Dispose.
                Field<Button>(form, "btnOK").PerformClick();
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
            finally
            {
                form.Close();
                form.Dispose();
            }
            DataSource source = Assert.Single(list);
            Assert.Same(source, form.CurrentDataSource);
            Assert.Equal("Text", source.DataSourceType);
            // The column list maps each column name to its value in the first record, so 编号 gives
            // 1001 and 名称 gives 苹果.
            Assert.Equal(new Dictionary<string, string> { { "编号", "1001" }, { "名称", "苹果" } }, source.DataSourceColumnsList);

            // 在属性窗口把文本对象绑定到“名称”列（示例数据取自列清单）
            LabelDesigner designer = new LabelDesigner();
            new DesignCoreUtility().DesignDraw(designer, new RectangleF(10, 10, 80, 20), "Text");
            Text item = (Text)designer.DesignItemsList[0];
            DesignPropertyForm property = new DesignPropertyForm();
            property.CurrentDesignItem = item;
            property.DataSourceList = list;
            property.Show();
            Application.DoEvents();
            try
            {
                // Choosing database data, then the source by name, then the column, fills the
                // sample box from the column list, which is why it shows 苹果.
                Field<ComboBox>(property, "cbxData_DataSource").Text = "数据库数据";
                Field<ComboBox>(property, "cbxUserDataSource").Text = source.DataSourceName;
                Field<ComboBox>(property, "cbxUserDTColumn").Text = "名称";
                Assert.Equal("苹果", Field<TextBox>(property, "txtData_DataSourceData").Text);
                Field<Button>(property, "btnOK").PerformClick();
            }
            finally
            {
                property.Close();
                property.Dispose();
            }

            // OutputMode is static and shared, so it is saved, switched to print mode for the
            // drawing below and restored in finally.
            enumOutputMode mode = Const.OutputMode;
            Const.OutputMode = enumOutputMode.OutputMode_Print;
            try
            {
                Assert.True(DesignCoreUtility.DesignItemsDBSourceChangeAnalyse(designer.DesignItemsList, list));
                DesignCoreUtility.SetDesignItemsDataSource_CurrentDataIndex(designer.DesignItemsList, 2);
                // Printing starts with no item selected (DocumentPrint's BeginPrint).
                designer.DesignItemsList.ClearItemSelected();
                using (Bitmap bmp = new Bitmap(120, 40))
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    // With index 2 the first print draw shows the second record, 香蕉, and the next
                    // draw shows the third, 橙子, so each print-mode draw moves one record forward.
                    designer.DesignItemsList.DesignDraw(g, true);
                    Assert.Equal("香蕉", item.TextValue);
                    designer.DesignItemsList.DesignDraw(g, true);
                    Assert.Equal("橙子", item.TextValue);
                }
            }
            finally
            {
                Const.OutputMode = mode;
                File.Delete(path);
            }
        }

        [Fact]
        public void ModifiedExcelSourceRereadsItsColumns()
        {
            DataSources list = new DataSources();
            DBSourceForm form = OpenSourceForm(list, "模板设计接入");
            try
            {
                // With the header option on, the sheet's first row names the columns, so 名称 maps
                // to the sample value 中文.
                ClickAndFill(form, "btnAdd", dlg =>
                {
                    Field<RadioButton>(dlg, "radioButton_Excel").Checked = true;
                    Field<Button>(dlg, "btnNext").PerformClick();
                    Field<TextBox>(dlg, "txtExcelDBSourcePath").Text = DataFile("small.xls");
                    Field<ComboBox>(dlg, "cbxExcelSheet").Text = "My Sheet$";
                    Field<CheckBox>(dlg, "ckxIsFirstRowColumnName_xls").Checked = true;
                });
                DataSource source = Assert.Single(list);
                Assert.Equal("中文", source.DataSourceColumnsList["名称"]);
                string name = source.DataSourceName;

                // Modifying with the header option off should reread the sheet in place: the
                // columns get default names such as F1, the former header row becomes the sample
                // record so F1 maps to 编号, and the source object and its name stay the same.
                ClickAndFill(form, "btnModify", dlg => Field<CheckBox>(dlg, "ckxIsFirstRowColumnName_xls").Checked = false);
                Assert.Same(source, Assert.Single(list));
                Assert.Equal(name, source.DataSourceName);
                Assert.Equal("编号", source.DataSourceColumnsList["F1"]);
                Assert.False(source.DataSourceColumnsList.ContainsKey("名称"));
            }
            finally
            {
                form.Close();
                form.Dispose();
            }
        }

        [Fact]
        public void DataCheckListOffersOnlyTheCodeDatabase()
        {
            // Of a text source and a GTSSQL source on table Code, the data-check module is
            // expected to list only the GTSSQL one, so the list view holds exactly one row.
            DataSource text = new DataSource { DataSourceName = "Text 1", DataSourceType = "Text" };
            DataSource code = new DataSource { DataSourceName = "GTSSQL 1", DataSourceType = "GTSSQL", DataBaseTableName = "Code" };
            DataSources list = new DataSources { text, code };
            DBSourceForm form = OpenSourceForm(list, "数据检查接入");
            try
            {
                ListView lv = Field<ListView>(form, "lvDataSource");
                ListViewItem row = Assert.Single(lv.Items.Cast<ListViewItem>());
                row.Selected = true;
                Field<Button>(form, "btnOK").PerformClick();
                Assert.Equal(DialogResult.OK, form.DialogResult);
                Assert.Same(code, form.CurrentDataSource);
            }
            finally
            {
                form.Close();
                form.Dispose();
            }
        }
    }
}
