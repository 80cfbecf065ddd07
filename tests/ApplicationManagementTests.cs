/*
 * Exercises the import and mass-print forms by showing each form, setting its private fields and
 * invoking its private click handlers through reflection, with Application.DoEvents pumping
 * messages between steps. Before a form is created, UseStandInDatabase saves the connection
 * settings from SqlServerSourceTests and a template path into the system parameters. Tests that
 * write rows tag them with a fresh GUID fragment, so their queries find only those rows. A
 * CloseMessageBoxes timer dismisses message boxes while handlers run and is disposed afterwards.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using DesignCore;
using DesignCore.Control;
using DesignCore.Other;
using DesignCore.UI.ApplicationManagement;
using Utility.DataSource;
using Xunit;

namespace DalveRex.Tests
{
    /// <summary>
    /// Import of print content and mass print, against the SQL Server stand-in and the PDF queue.
    /// </summary>
    public class ApplicationManagementTests
    {
        private static readonly BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        private static void UseStandInDatabase(string appTemplate)
        {
            // Starts null and comes back filled through the ref argument; only the data source
            // fields and AppPrintTempletPath are changed before it is saved back.
            SystemParameterInfoManage p = null;
            DesignCoreUtility.LoadSystemParameterInfo(ref p);
            p.SysDataSourceParameter.DBServerName = SqlServerSourceTests.Server;
            p.SysDataSourceParameter.DBServerPort = SqlServerSourceTests.Port;
            p.SysDataSourceParameter.DataBaseName = SqlServerSourceTests.Database;
            p.SysDataSourceParameter.UserName = SqlServerSourceTests.User;
            p.SysDataSourceParameter.PassWord = SqlServerSourceTests.Password;
            p.AppPrintTempletPath = appTemplate;
            DesignCoreUtility.SaveSystemParameterInfo(p);
        }

        private static MSSQL_OP Database()
        {
            return new MSSQL_OP(SqlServerSourceTests.Server, SqlServerSourceTests.Port, SqlServerSourceTests.Database, SqlServerSourceTests.User, SqlServerSourceTests.Password);
        }

        /// <summary>
        /// Imports rows the way ImportManage saves them (its own Save button).
        /// </summary>
        private static void Import(DataTable rows)
        {
            ImportManage form = new ImportManage();
            form.Show();
            Application.DoEvents();
            // dt is set only after Show and one DoEvents pass, and the handler is then called
            // directly with a null sender in place of a button click.
            typeof(ImportManage).GetField("dt", Private).SetValue(form, rows);
            typeof(ImportManage).GetMethod("gtsbtnSave_Click", Private).Invoke(form, new object[] { null, EventArgs.Empty });
            Application.DoEvents();
        }

        private static DataTable ImportFile(string tag, int count)
        {
            // The import template's 23 columns, in PrintContent's order.
            DataTable dt = new DataTable();
            for (int i = 0; i < 23; i++) dt.Columns.Add("F" + (i + 1));
            for (int r = 1; r <= count; r++)
            {
                // Each cell is tag-row-column: tag ab12cd34, row 2, column 5 gives ab12cd34-2-5;
                // index 1 (GoodsName) becomes 货品 + tag + row, e.g. 货品ab12cd342.
                object[] values = Enumerable.Range(1, 23).Select(c => (object)(tag + "-" + r + "-" + c)).ToArray();
                values[1] = "货品" + tag + r;
                dt.Rows.Add(values);
            }
            return dt;
        }

        [Fact]
        public void ImportWritesTheRowsInColumnOrder()
        {
            UseStandInDatabase("");
            string tag = Guid.NewGuid().ToString("N").Substring(0, 8);
            System.Windows.Forms.Timer closer = CloseMessageBoxes();
            Import(ImportFile(tag, 2));
            closer.Dispose();

            // GoodsNo holds tag-r-1, so the prefix match finds only this test's rows; ordering by
            // AutoID expects row 2 to come second.
            DataTable dt = Database().Query_dt("select * from dbo.PrintContent where GoodsNo like '" + tag + "%' order by AutoID");
            Assert.Equal(2, dt.Rows.Count);
            string[] columns = { "GoodsNo", "GoodsName", "SKU", "GbCode", "Unit", "Types", "Model", "Standard", "PackagesNumber", "GoodsImg",
                "FactoryName", "PrintTemplet", "Remark", "Custom1", "Custom2", "Custom3", "Custom4", "Custom5", "Custom6", "Custom7", "Custom8", "Custom9", "Custom10" };
            for (int c = 0; c < columns.Length; c++)
                Assert.Equal(c == 1 ? "货品" + tag + "2" : tag + "-2-" + (c + 1), dt.Rows[1][columns[c]].ToString());
            Assert.Empty(Database().Query_dt("select * from TempPrintContent").Rows);
        }

        [Fact]
        public void MassPrintBindsItemsByNameAndPrintsOneLabelPerRow()
        {
            string tag = Guid.NewGuid().ToString("N").Substring(0, 8);
            System.Windows.Forms.Timer closer = CloseMessageBoxes();
            UseStandInDatabase("");
            Import(ImportFile(tag, 3));

            // A template whose text item is named after a column of the mass-print query.
            string template = Path.Combine(Path.GetTempPath(), "mass-" + tag + ".lab");
            LabelDesigner ld = new LabelDesigner();
            new DesignCoreUtility().DesignDraw(ld, new RectangleF(10, 10, 300, 40), "Text");
            // Naming the item after the 货品名称 column makes it take each row's GoodsName, which the
            // page check below relies on.
            ld.DesignItemsList[0].ObjectName = "货品名称";
            ld.DesignItemsList[0].Selected = false;
            DesignCoreUtility.SavePrintingTemplate(template, new PrintingTemplate { DesignItems = ld.DesignItemsList, Label = ld.LabelInfo, DataSourceList = ld.DataSourceList });
            UseStandInDatabase(template);

            PrintByDBContent_Mass form = new PrintByDBContent_Mass();
            form.Show();
            Application.DoEvents();
            ((TextBox)typeof(PrintByDBContent_Mass).GetField("txtGoodsName", Private).GetValue(form)).Text = "货品" + tag;
            typeof(PrintByDBContent_Mass).GetMethod("btnSearch_Click", Private).Invoke(form, new object[] { null, EventArgs.Empty });
            Assert.Equal("总内容数量:3", ((System.Windows.Forms.Label)typeof(PrintByDBContent_Mass).GetField("lblGTSCout", Private).GetValue(form)).Text);

            // The files already in PdfOut are recorded so WaitForPdf can pick out the new one.
            string[] before = Directory.GetFiles(PrintTests.PdfOut);
            typeof(PrintByDBContent_Mass).GetMethod("gtsBtnPrint_Click", Private).Invoke(form, new object[] { null, EventArgs.Empty });
            string pdf = PrintTests.WaitForPdf(before);
            closer.Dispose();
            form.Close();
            // pdftotext ends each page with a form feed, so splitting on it and dropping blank
            // pieces leaves one entry per label, expected in row order.
            string[] pages = PrintTests.Run("pdftotext", pdf + " -").Split('\f').Where(p => p.Trim().Length > 0).ToArray();
            Assert.Equal(new[] { "货品" + tag + "1", "货品" + tag + "2", "货品" + tag + "3" }, pages.Select(p => p.Trim()).ToArray());
            File.Delete(template);
        }

        [Fact]
        public void SaveBeforeAnImportAsksForTheImport()
        {
            System.Windows.Forms.Timer closer = CloseMessageBoxes();
            ImportManage form = new ImportManage();
            form.Show();
            Application.DoEvents();
            // Save runs with no rows set; the form must stay open and the cursor must be back to
            // Default.
            typeof(ImportManage).GetMethod("gtsbtnSave_Click", Private).Invoke(form, new object[] { null, EventArgs.Empty });
            closer.Dispose();
            Assert.True(form.Visible);
            Assert.Equal(Cursors.Default, form.Cursor);
            form.Close();
        }

        /// <summary>
        /// The forms report success in message boxes; this closes them as they open.
        /// </summary>
        private static System.Windows.Forms.Timer CloseMessageBoxes()
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            // A Forms timer ticks on the UI thread only while messages are pumped, such as inside
            // DoEvents or a modal message box's own loop.
            timer.Interval = 100;
            timer.Tick += (s, e) =>
            {
                // OpenForms is copied first because closing a form changes the collection.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                    if (f.GetType().Name.Contains("MessageBox")) f.Close();
            };
            timer.Start();
            return timer;
        }
    }
}
