/*
 * Tests that drive the designer's windows and settings files: saving and reopening a template,
 * serial numbers with a custom date code, renaming a date format, a ten-digit serial number, and
 * the settings file's defaults. Several tests write files in the program's startup folder, such as
 * the date format definitions and the settings file, and delete them when done. Tests that need
 * serial numbers to advance switch the static Const.OutputMode to print mode and set it back to
 * screen mode in a finally block. Private controls of the setting forms are reached by reflection
 * and clicked with PerformClick, and message boxes are closed by a Windows Forms timer.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DalveRex;
using DesignCore;
using DesignCore.Control;
using DesignCore.Other;
using DesignCore.UI.Core;
using Xunit;

namespace DalveRex.Tests
{
    public class TemplateTests
    {
        [Fact]
        public void SavedTemplateOpensAgainWhenTheProgramStartsWithItsPath()
        {
            // A GUID in the name keeps the file apart from other runs; it is deleted in the second
            // finally block.
            string path = Path.Combine(Path.GetTempPath(), "dalverex-" + Guid.NewGuid().ToString("N") + ".lab");
            // An empty path starts the main window without opening a template, unlike the second
            // window below.
            GARDENORDesignSystem main = new GARDENORDesignSystem(string.Empty);
            main.Show();
            try
            {
                // NewLabel opens a new design form; its designer gets one serial Text item, a date
                // format, label size and rows, and one text data source, all of which the second
                // half reads back.
                LabelDesigner ld = main.NewLabel().labelDesigner1;
                new DesignCoreUtility().DesignDraw(ld, new RectangleF(30, 40, 120, 30), "Text");
                DesignCore.Charts.Text text = (DesignCore.Charts.Text)ld.DesignItemsList[0];
                text.DataSourceType = enumDataSourceType.SerialData;
                text.ItemSerialNumber.SNDataContent = "0123456789";
                text.ItemSerialNumber.SNCurrentValue = "7";
                text.ItemDateTime.DateFormat = "yyyy-MM-dd(2015-01-30)";
                ld.LabelInfo.LabelWidth = 80;
                ld.LabelInfo.LabelRow = 2;
                ld.DataSourceList.Add(new DataSource { DataSourceName = "货品", DataSourceType = "Text", Separator = "," });
                // Saved over a longer file: the old bytes must not stay behind the new template.
                File.WriteAllBytes(path, new byte[1 << 20]);
                // 1 << 20 is 1,048,576 zero bytes; the later check that the saved file is shorter
                // shows the save set the file's length and did not only overwrite its first bytes.
                main.SaveTemplate(path);
            }
            finally
            {
                main.Close();
            }

            // Passing the path makes the new main window open the saved template; DoEvents lets it
            // handle pending messages before its active form is read.
            GARDENORDesignSystem again = new GARDENORDesignSystem(path);
            again.Show();
            Application.DoEvents();
            try
            {
                DesignForm f = again.ActiveDesignForm;
                Assert.NotNull(f);
                Assert.Equal(path, f.Text);
                LabelDesigner ld = f.labelDesigner1;
                DesignCore.Charts.Text text = Assert.IsType<DesignCore.Charts.Text>(Assert.Single(ld.DesignItemsList));
                Assert.Equal(new RectangleF(30, 40, 120, 30), text.Rectangle);
                Assert.Equal(enumDataSourceType.SerialData, text.DataSourceType);
                Assert.Equal("7", text.ItemSerialNumber.SNCurrentValue);
                Assert.Equal("yyyy-MM-dd(2015-01-30)", text.ItemDateTime.DateFormat);
                Assert.Equal(80f, ld.LabelInfo.LabelWidth);
                Assert.Equal(2, ld.LabelInfo.LabelRow);
                Assert.Equal(path, ld.LabelInfo.PrintingTemplateFilePath);
                Assert.Equal("货品", Assert.Single(ld.DataSourceList).DataSourceName);
                Assert.True(new FileInfo(path).Length < 1 << 20);
            }
            finally
            {
                again.Close();
                File.Delete(path);
            }
        }

        [Fact]
        public void PrintingASerialNumberUsesItsAlphabetAndTheCustomDateCode()
        {
            // The definitions file is named with a backslash; the cleanup turns that into the
            // platform's separator before deleting it.
            string xml = Application.StartupPath + "\\_DateFormatDefine.xml";
            DateFormatDefine define = new DateFormatDefine();
            define.ReadData();
            // Format 9, named 批次码, maps the current year, month and day to the codes Y, M and D,
            // so the date part of every serial below is YMD whenever the test runs.
            define.ds.Tables["DateMain"].Rows.Add("9", "批次码");
            define.ds.Tables["Year"].Rows.Add("9", System.DateTime.Now.Year.ToString(), "Y");
            define.ds.Tables["Month"].Rows.Add("9", System.DateTime.Now.Month.ToString(), "M");
            define.ds.Tables["Day"].Rows.Add("9", System.DateTime.Now.Day.ToString(), "D");
            define.SaveData();

            DesignCore.Charts.Text text = new DesignCore.Charts.Text();
            text.DataSourceType = enumDataSourceType.SerialData;
            SerialNumber sn = text.ItemSerialNumber;
            // The alphabet AB counts in base 2 with A as 0 and B as 1; values are padded on the
            // left with A to three characters, and B to BAA spans 1 to 4.
            sn.SNDataContent = "AB";
            sn.SNCurrentValue = "B";
            sn.SNEndValue = "BAA";
            sn.SNLength = 3;
            sn.SNFillCharacter = "A";
            sn.SNPrefix = "P-";
            // 自定义 selects a user-defined date format, the one named by SNUserDefinedDateFormat.
            sn.SNDateFormat = "自定义";
            sn.SNUserDefinedDateFormat = "批次码";
            DesignItems items = new DesignItems();
            items.Add(text);

            // The serial is drawn in print mode, the mode in which the assertions below expect it
            // to count.
            Const.OutputMode = enumOutputMode.OutputMode_Print;
            try
            {
                using (Bitmap bmp = new Bitmap(200, 100))
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    string printed = "";
                    for (int i = 0; i < 4; i++)
                    {
                        // i != 2 is false only for the third draw, which therefore shows ABA
                        // again.
                        items.DesignDraw(g, i != 2);
                        // TextValue holds what the last draw produced, so each pass appends one
                        // printed value.
                        printed += text.TextValue + " ";
                    }
                    // The third label is a copy (no new data); the counter counts B, BA, BB in base 2.
                    Assert.Equal("P-YMDAAB P-YMDABA P-YMDABA P-YMDABB ", printed);

                    // A step of 2 skips every other value: BAA (4), then BBA (6).
                    sn.SNStep = 2;
                    // Raising the end to BBBB (15) leaves room for BBA (6), which lies past the
                    // old end BAA (4).
                    sn.SNEndValue = "BBBB";
                    printed = "";
                    for (int i = 0; i < 2; i++)
                    {
                        items.DesignDraw(g, true);
                        printed += text.TextValue + " ";
                    }
                    // BAA follows ABB (3) directly, so the new step applies only from the value
                    // after it.
                    Assert.Equal("P-YMDBAA P-YMDBBA ", printed);
                }
            }
            finally
            {
                Const.OutputMode = enumOutputMode.OutputMode_Screen;
                File.Delete(xml.Replace('\\', Path.DirectorySeparatorChar));
            }
        }

        [Fact]
        public void ARenamedDateFormatStaysSelectedWithItsCodes()
        {
            string xml = Application.StartupPath + "\\_DateFormatDefine.xml";
            DateFormatDefine define = new DateFormatDefine();
            define.ReadData();
            // Format 1, 甲, has year code J and format 2, 乙, year code Y, so a code shows which
            // format a year table belongs to.
            define.ds.Tables["DateMain"].Rows.Add("1", "甲");
            define.ds.Tables["Year"].Rows.Add("1", "2026", "J");
            define.ds.Tables["DateMain"].Rows.Add("2", "乙");
            define.ds.Tables["Year"].Rows.Add("2", "2026", "Y");
            define.SaveData();
            // The form's controls and tables are private instance fields, reached by reflection
            // with these flags.
            System.Reflection.BindingFlags flags = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
            using (DateFormatSet form = new DateFormatSet { SelectedDateFormat = "甲" })
            {
                try
                {
                    form.Show();
                    ((TextBox)typeof(DateFormatSet).GetField("txtDateFormatName", flags).GetValue(form)).Text = "丙";
                    ((Button)typeof(DateFormatSet).GetField("btnSaveSetInfo", flags).GetValue(form)).PerformClick();
                    // After 甲 is renamed to 丙, the list must still select it under its new name
                    // and the year table must still hold 甲's code J.
                    ListBox list = (ListBox)typeof(DateFormatSet).GetField("lbxFormatList", flags).GetValue(form);
                    Assert.Equal("丙", list.SelectedItem);
                    Assert.Equal("J", ((System.Data.DataTable)typeof(DateFormatSet).GetField("dtYear", flags).GetValue(form)).Rows[0]["YearValue"]);

                    // Renamed to the other format's name, it is refused with a message.
                    Timer closer = new Timer { Interval = 100 };
                    // Started before the second click so its ticks can close the refusal message
                    // while the click is still waiting on it.
                    closer.Tick += (s, e) => { foreach (Form f in Application.OpenForms) if (f.GetType().Name.Contains("MessageBox")) { f.Close(); return; } };
                    closer.Start();
                    ((TextBox)typeof(DateFormatSet).GetField("txtDateFormatName", flags).GetValue(form)).Text = "乙";
                    ((Button)typeof(DateFormatSet).GetField("btnSaveSetInfo", flags).GetValue(form)).PerformClick();
                    closer.Dispose();
                    // The refused name leaves the list as 丙 and 乙, with no second 乙.
                    Assert.Equal(new object[] { "丙", "乙" }, list.Items.Cast<object>().ToArray());
                }
                finally
                {
                    File.Delete(xml.Replace('\\', Path.DirectorySeparatorChar));
                }
            }
        }

        [Fact]
        public void ATenDigitSerialNumberIsAcceptedAndPrinted()
        {
            // 9,999,999,999 is above Int32.MaxValue (2,147,483,647), so these ten-digit values do
            // not fit in an int.
            SerialNumber sn = new SerialNumber { SNDataContent = "0123456789", SNStartValue = "1000000000", SNEndValue = "9999999999", SNCurrentValue = "9999999998", SNLength = 10 };
            using (SerialNumberSetForm form = new SerialNumberSetForm { _SerialNumber = sn })
            {
                form.Show();
                ((Button)typeof(SerialNumberSetForm).GetField("btnOK", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(form)).PerformClick();
                // An OK result means the form accepted the ten-digit start, end and current
                // values.
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
            Const.OutputMode = enumOutputMode.OutputMode_Print;
            try
            {
                // In print mode each call advances: the current value comes out first, then the
                // end value.
                Assert.Equal("9999999998", sn.CreateSerialNumber());
                Assert.Equal("9999999999", sn.CreateSerialNumber());
            }
            finally
            {
                Const.OutputMode = enumOutputMode.OutputMode_Screen;
            }
        }

        [Fact]
        public void AMissingSettingsFileGivesTheDefaultsAndTheMainWindowSeedsThePort()
        {
            // Deleting the settings file first makes the load below fall back to its defaults.
            string file = Path.Combine(Application.StartupPath, "_info.sys");
            File.Delete(file);

            SystemParameterInfoManage p = null;
            // With p null and no file, the load creates an object holding the default scanner type
            // and IPPoint 2000.
            DesignCoreUtility.LoadSystemParameterInfo(ref p);
            Assert.Equal("RS232串口扫描设备", p.ScanerType);
            Assert.Equal(2000, p.IPPoint);

            // Constructing and disposing the main window is enough to write the settings file with
            // the default database port 1433.
            new GARDENORDesignSystem(string.Empty).Dispose();
            p = null;
            DesignCoreUtility.LoadSystemParameterInfo(ref p);
            Assert.Equal("1433", p.SysDataSourceParameter.DBServerPort);

            // Saved again with less in it, the file holds only the new settings.
            long seeded = new FileInfo(file).Length;
            // A column and 500 rows make one save larger than the seeded file; clearing the rows
            // and saving again must shrink the file.
            p.SameDataSources.Columns.Add("校对数据");
            for (int i = 0; i < 500; i++) p.SameDataSources.Rows.Add("A" + i);
            DesignCoreUtility.SaveSystemParameterInfo(p);
            p.SameDataSources.Rows.Clear();
            DesignCoreUtility.SaveSystemParameterInfo(p);
            // The added column stays after Rows.Clear, so the file may grow slightly; staying
            // under seeded + 1000 bytes shows the 500 rows' bytes did not remain.
            Assert.True(new FileInfo(file).Length < seeded + 1000);
            File.Delete(file);
        }
    }
}
