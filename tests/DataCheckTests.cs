/*
 * Drives DataCheckForm, the scan-checking window, the way a user and a scanner would. Settings are
 * saved to _info.sys before the form opens and are deleted again afterwards. Modal dialogs are
 * answered from Application.Idle handlers, because a menu click blocks until its dialog closes.
 * Reads reach the form either through its private ScanDataAnalyse method or through a real
 * loopback TCP connection. Results are read back from the form's private grid tables and from
 * AxWindowsMediaPlayer.PlayedUrls, the record of sounds played.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using AxWMPLib;
using DesignCore;
using DesignCore.Other;
using DesignCore.UI.DataCheck;
using Xunit;

namespace DalveRex.Tests
{
    [Collection("WinForms")]
    public class DataCheckTests
    {
        /// <summary>
        /// Every private form member touched here is an instance field or method, so one set of
        /// flags serves GetField and GetMethod alike.
        /// </summary>
        private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>
        /// Settings for a station with the network scanner, sound alarm on and no check database.
        /// </summary>
        private static SystemParameterInfoManage Settings(string analyseDataType, params string[] sameData)
        {
            SystemParameterInfoManage info = new SystemParameterInfoManage();
            info.ScanerType = "RJ45网口扫描设备";
            info.HasVerifyDataSource = false;
            info.AnalyseDataType = analyseDataType;
            info.IsUseSoundAlarm = true;
            info.ScanReCodeVoice = "recode.wav";
            info.ScanErrorCodeVoice = "error.wav";
            // The single column holds the reference codes that the "数据相同" mode compares each read
            // against; the "数据唯一" tests pass none.
            info.SameDataSources.Columns.Add("校对数据");
            foreach (string code in sameData)
                info.SameDataSources.Rows.Add(code);
            return info;
        }

        /// <summary>
        /// Saves the settings to _info.sys and opens DataCheckForm as the program does; its Load
        /// shows the control parameter dialog, which is closed here as the user would.
        /// </summary>
        private static DataCheckForm Open(SystemParameterInfoManage info)
        {
            // The form reads _info.sys in its constructor or Load, so the file has to exist before
            // the form is created.
            DesignCoreUtility.SaveSystemParameterInfo(info);
            EventHandler closeDialog = (s, e) =>
            {
                Form dialog = null;
                // The Idle handler runs inside the modal loop of the dialog that Load shows. It
                // closes the parameter dialog unchanged, so the saved settings stay in force.
                foreach (Form open in Application.OpenForms)
                    if (open is DataCheckParametersSetForm) dialog = open;
                if (dialog != null) dialog.Close();
            };
            Application.Idle += closeDialog;
            DataCheckForm form = new DataCheckForm();
            try
            {
                form.Show();
                Application.DoEvents();
            }
            finally
            {
                // Removing the handler in finally keeps it from closing parameter dialogs that
                // later tests open on purpose.
                Application.Idle -= closeDialog;
                // The form has read its settings; later windows start from the defaults again.
                File.Delete(Application.StartupPath + "\\_info.sys");
            }
            return form;
        }

        private static string[] Codes(DataCheckForm form, string table)
        {
            DataTable dt = Field<DataTable>(form, table);
            string[] codes = new string[dt.Rows.Count];
            for (int i = 0; i < codes.Length; i++)
                codes[i] = (string)dt.Rows[codes.Length - 1 - i]["数据列1"];
            return codes;
        }

        /// <summary>
        /// Hands each text to the form's scan analysis, as the scanner paths do one read at a time.
        /// </summary>
        private static void Scan(DataCheckForm form, params string[] reads)
        {
            MethodInfo analyse = typeof(DataCheckForm).GetMethod("ScanDataAnalyse", Private);
            foreach (string read in reads)
                analyse.Invoke(form, new object[] { read });
        }

        private static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, Private).GetValue(owner);
        }

        /// <summary>
        /// Clicks a menu item of the form; when its settings dialog opens, edits it and presses
        /// 确定, and closes any message box that follows, as the user would.
        /// </summary>
        private static void UseDialog<T>(DataCheckForm form, string menuItem, Action<T> edit) where T : Form
        {
            bool edited = false;
            EventHandler answer = (s, e) =>
            {
                Form other = null;
                // Of the forms other than the main window, the last one found is taken; the edited
                // dialog is skipped so that a message box it raises can be found.
                foreach (Form open in Application.OpenForms)
                    if (open != form && !(open is T && edited)) other = open;
                // The first appearance of the settings dialog is edited and confirmed. Any other
                // window, such as a message box raised while saving, is closed, so PerformClick
                // below can return.
                if (other is T)
                {
                    edited = true;
                    edit((T)other);
                    Field<Button>(other, "btnOK").PerformClick();
                }
                else if (other != null)
                {
                    other.Close();
                }
            };
            Application.Idle += answer;
            try
            {
                Field<ToolStripMenuItem>(form, menuItem).PerformClick();
            }
            finally
            {
                Application.Idle -= answer;
            }
            // If the menu item never opened a dialog of type T, edited stays false and the test
            // fails here instead of checking unchanged settings.
            Assert.True(edited);
        }

        /// <summary>
        /// A click on a toolbar button reaches the form through the tool strip's ItemClicked event.
        /// </summary>
        private static void ClickToolbar(DataCheckForm form, string button)
        {
            ToolStrip toolStrip = Field<ToolStrip>(form, "toolStrip1");
            // OnItemClicked is protected, so it is called through reflection; it raises
            // ItemClicked with the named button as if it had been clicked.
            typeof(ToolStrip).GetMethod("OnItemClicked", Private).Invoke(toolStrip, new object[] { new ToolStripItemClickedEventArgs(toolStrip.Items[button]) });
        }

        private static SystemParameterInfoManage Saved()
        {
            SystemParameterInfoManage saved = null;
            DesignCoreUtility.LoadSystemParameterInfo(ref saved);
            // Deleting the file after reading keeps a saved value from becoming the starting
            // settings of the next test.
            File.Delete(Application.StartupPath + "\\_info.sys");
            return saved;
        }

        [Fact]
        public void ScannerDialogSetsTheNetworkScannerAndItsSerialProtocol()
        {
            DataCheckForm form = Open(Settings("数据唯一"));
            try
            {
                UseDialog<ScannerSetForm>(form, "扫描设备管理ToolStripMenuItem", dlg =>
                {
                    Field<ComboBox>(dlg, "gtscbxScanerType").Text = "USB口扫描设备";
                    // The port value and the baud rate are checked both on the form's live
                    // settings and in the saved file, so the dialog has to write through to both.
                    Field<NumericUpDown>(dlg, "gtsNumIPPoint").Value = 2100;
                    ((SerialCommunicationProtocol)Field<PropertyGrid>(dlg, "propertyGrid_ScanerProtocol").SelectedObject).BaudRate = 19200;
                });
                SystemParameterInfoManage info = Field<SystemParameterInfoManage>(form, "_systemParameterInfoManage");
                Assert.Equal("USB口扫描设备", info.ScanerType);
                Assert.Equal(2100, info.IPPoint);
                Assert.Equal(19200, info.ScanerProtocol.BaudRate);
                Assert.Equal(2100, Saved().IPPoint);
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void PlatformDialogSetsTheMotorCommandsTheFormSends()
        {
            DataCheckForm form = Open(Settings("数据唯一"));
            try
            {
                UseDialog<PlatformSetForm>(form, "平台设备管理ToolStripMenuItem", dlg =>
                {
                    Field<CheckBox>(dlg, "ckxIsUseDriveMachine").Checked = true;
                    Field<TextBox>(dlg, "txtDriveMachineStartCommand").Text = "01 05";
                    Field<TextBox>(dlg, "txtDriveMachineStopCommand").Text = "01 06";
                });
                Assert.True(Field<SystemParameterInfoManage>(form, "_systemParameterInfoManage").IsUseDriveMachine);
                // The space-separated hex text is expected to be converted into bytes on the form:
                // "01 05" gives 0x01, 0x05. The saved file keeps the text itself.
                Assert.Equal(new byte[] { 0x01, 0x05 }, Field<byte[]>(form, "DriveMachineStartCommand"));
                Assert.Equal(new byte[] { 0x01, 0x06 }, Field<byte[]>(form, "DriveMachineStopCommand"));
                Assert.Equal("01 06", Saved().DriveMachineStopCommand);
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void SoundAlarmDialogSetsTheSoundTheAlarmPlays()
        {
            DataCheckForm form = Open(Settings("数据唯一"));
            try
            {
                UseDialog<SoundAlarmSetForm>(form, "声音报警管理ToolStripMenuItem", dlg =>
                {
                    Field<TextBox>(dlg, "txtScanErrorCodeVoice").Text = "beep.wav";
                });
                ClickToolbar(form, "toolStripButton_Alarm");
                // Pressing the alarm button must play the newly set error sound, so the last URL
                // recorded has to be "beep.wav".
                Assert.Equal("beep.wav", AxWindowsMediaPlayer.PlayedUrls[AxWindowsMediaPlayer.PlayedUrls.Count - 1]);
                Assert.Equal("beep.wav", Saved().ScanErrorCodeVoice);
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void ParametersDialogSetsTheCheckRulesAndTheDataSourceMenu()
        {
            DataCheckForm form = Open(Settings("数据唯一"));
            try
            {
                UseDialog<DataCheckParametersSetForm>(form, "控制参数设置管理ToolStripMenuItem", dlg =>
                {
                    Field<ComboBox>(dlg, "gtscbxAnalyseDataType").Text = "数据相同";
                    Field<CheckBox>(dlg, "ckxHasVerifyDataSource").Checked = false;
                    Field<NumericUpDown>(dlg, "gtsNumCodeRepeatCount").Value = 3;
                    Field<CheckBox>(dlg, "ckxFilterModel").Checked = true;
                });
                SystemParameterInfoManage info = Field<SystemParameterInfoManage>(form, "_systemParameterInfoManage");
                Assert.Equal("数据相同", info.AnalyseDataType);
                Assert.Equal(3, info.CodeRepeatCount);
                // The checked filter box is stored as the text "过滤". With no check database, the
                // data source menu item must be disabled.
                Assert.Equal("过滤", info.FilterModel);
                Assert.False(Field<ToolStripMenuItem>(form, "检查数据源设置ToolStripMenuItem").Enabled);
                Assert.False(Saved().HasVerifyDataSource);
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void ExitInPrintAndCheckModeTellsThePrintJobToStop()
        {
            // A unique temp path per run lets the test tell that the template file was written by
            // the form and not left over from earlier.
            string template = Path.Combine(Path.GetTempPath(), "check-" + Guid.NewGuid().ToString("N") + ".lab");
            SystemParameterInfoManage info = Settings("数据唯一");
            info.IsUseScaner = false;
            info.CheckOPType = "打印&检查";
            info.PrintTemplatePath = template;
            info.PrinterName = "PDF";
            DataCheckForm form = Open(info);
            // What Start leaves behind in this mode: the printer handle and the printed template.
            DesignCore.Control.LabelDesigner ld = new DesignCore.Control.LabelDesigner();
            typeof(DataCheckForm).GetField("hPrinter", Private).SetValue(form, Utility.PrintControls.CSOpenPrinter("PDF"));
            typeof(DataCheckForm).GetField("_CurrentPrintingTemplate", Private).SetValue(form, new PrintingTemplate { DesignItems = ld.DesignItemsList, Label = ld.LabelInfo, DataSourceList = ld.DataSourceList });
            Const.StopPrint = false;
            ClickToolbar(form, "toolStripButton_Exit");
            // Exit must raise the static StopPrint flag that a running print job watches, and the
            // printed template must exist on disk afterwards.
            Assert.True(Const.StopPrint);
            Assert.True(File.Exists(template));
            File.Delete(template);
        }

        [Fact]
        public void NetworkScannerCodesLandInTheirGridsAndAnErrorPlaysTheErrorSound()
        {
            // Port 0 lets the system pick a free port, which is then stored in IPPoint so that the
            // form connects to this listener when Start is pressed.
            TcpListener scanner = new TcpListener(IPAddress.Loopback, 0);
            scanner.Start();
            SystemParameterInfoManage info = Settings("数据相同", "A001");
            info.IPPoint = ((IPEndPoint)scanner.LocalEndpoint).Port;
            lock (AxWindowsMediaPlayer.PlayedUrls) AxWindowsMediaPlayer.PlayedUrls.Clear();
            DataCheckForm form = Open(info);
            try
            {
                ClickToolbar(form, "toolStripButton_Start");
                // Poll waits up to 5,000,000 microseconds, that is 5 seconds, for the form's
                // connection before AcceptSocket would block.
                Assert.True(scanner.Server.Poll(5000000, SelectMode.SelectRead));
                using (Socket client = scanner.AcceptSocket())
                {
                    foreach (string code in new[] { "A001", "ZZZ9" })
                    {
                        client.Send(Encoding.UTF8.GetBytes(code));
                        Stopwatch wait = Stopwatch.StartNew();
                        // Each code is sent separately, and the loop waits until the form has
                        // sorted it into the OK or error grid, pumping messages for up to 5
                        // seconds. This keeps the two codes from arriving as one read.
                        while (Array.IndexOf(Codes(form, "_OPDataSource"), code) < 0 && Array.IndexOf(Codes(form, "_ErrorCodeDataSource"), code) < 0 && wait.ElapsedMilliseconds < 5000)
                        {
                            Application.DoEvents();
                            Thread.Sleep(20);
                        }
                    }
                    // Closing from the scanner's side ends the form's receive thread quietly.
                    client.Shutdown(SocketShutdown.Both);
                }

                Assert.Equal(new[] { "A001" }, Codes(form, "_OPDataSource"));
                Assert.Equal(new[] { "ZZZ9" }, Codes(form, "_ErrorCodeDataSource"));
                // "A001" is in the reference list and "ZZZ9" is not, so exactly one error sound is
                // expected; the list was cleared before the form opened.
                Assert.Equal(new[] { "error.wav" }, AxWindowsMediaPlayer.PlayedUrls.ToArray());
                // An error pauses the check: only Continue and Stop are offered.
                Assert.True(Field<ToolStripButton>(form, "toolStripButton_Continue").Enabled);
                Assert.False(Field<ToolStripButton>(form, "toolStripButton_Pause").Enabled);
            }
            finally
            {
                scanner.Stop();
                form.Close();
                Application.DoEvents();
            }
        }

        [Theory]
        [InlineData("O'NEIL", "O'NEIL", "")]
        [InlineData("ZZZ9", "", "ZZZ9")]
        [InlineData("A001,ZZZ9,A001", "A001 A001", "ZZZ9")]
        public void SameDataAcceptsOnlyCodesInTheList(string read, string ok, string error)
        {
            // The reference list includes a code with a quote character, which must match its
            // entry like any other. A comma-separated read is checked code by code, so
            // "A001,ZZZ9,A001" puts both A001s in the OK grid and ZZZ9 in the error grid.
            DataCheckForm form = Open(Settings("数据相同", "A001", "O'NEIL"));
            try
            {
                Scan(form, read);
                Assert.Equal(ok, string.Join(" ", Codes(form, "_OPDataSource")));
                Assert.Equal(error, string.Join(" ", Codes(form, "_ErrorCodeDataSource")));
            }
            finally
            {
                form.Close();
            }
        }

        /// <summary>
        /// With the reads A001, B001, A001, A001: a repeat count of 1 accepts the first A001 and
        /// marks the other two as repeats. A count of 2 accepts two A001s and marks only the third.
        /// A 60-second interval drops the later A001s from every grid, because they come within the
        /// interval.
        /// </summary>
        [Theory]
        [InlineData(1, 0, "A001 B001", "A001 A001")]
        [InlineData(2, 0, "A001 B001 A001", "A001")]
        [InlineData(1, 60000, "A001 B001", "")]
        public void UniqueDataCountsRepeatsOutsideTheScanInterval(int codeRepeatCount, int scanIntervalTime, string ok, string repeat)
        {
            SystemParameterInfoManage info = Settings("数据唯一");
            info.CodeRepeatCount = codeRepeatCount;
            info.ScanIntervalTime = scanIntervalTime;
            lock (AxWindowsMediaPlayer.PlayedUrls) AxWindowsMediaPlayer.PlayedUrls.Clear();
            DataCheckForm form = Open(info);
            try
            {
                Scan(form, "A001", "B001", "A001", "A001");
                Assert.Equal(ok, string.Join(" ", Codes(form, "_OPDataSource")));
                Assert.Equal(repeat, string.Join(" ", Codes(form, "_ReCodeDataSource")));
                // Each repeat code plays the repeat sound.
                Assert.Equal(Array.ConvertAll(Codes(form, "_ReCodeDataSource"), c => "recode.wav"), AxWindowsMediaPlayer.PlayedUrls.ToArray());
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void AMultiCodeReadGoesOnAfterACodeSeenWithinTheScanInterval()
        {
            SystemParameterInfoManage info = Settings("数据唯一");
            info.ScanIntervalTime = 60000;
            DataCheckForm form = Open(info);
            try
            {
                // The second A001 arrives within the 60-second interval and is skipped, but C001
                // in the same read must still be processed.
                Scan(form, "A001,A001,C001");
                Assert.Equal("A001 C001", string.Join(" ", Codes(form, "_OPDataSource")));
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void UniqueDataAgainstTheCodeDatabaseAcceptsACodeOnceAndRejectsUnknownCodes()
        {
            // A random suffix makes the code new to the Code table on every run, so the first read
            // is its first use.
            string code = "DC" + Guid.NewGuid().ToString("N").Substring(0, 10);
            Utility.DataSource.MSSQL_OP db = new Utility.DataSource.MSSQL_OP(SqlServerSourceTests.Server, SqlServerSourceTests.Port,
                SqlServerSourceTests.Database, SqlServerSourceTests.User, SqlServerSourceTests.Password);
            db.Query_dt("insert into Code (Data1) values ('" + code + "')");

            SystemParameterInfoManage info = Settings("数据唯一");
            info.HasVerifyDataSource = true;
            info.CodeRepeatCount = 1;
            lock (AxWindowsMediaPlayer.PlayedUrls) AxWindowsMediaPlayer.PlayedUrls.Clear();
            DataCheckForm form = Open(info);
            try
            {
                // Start connects to the check database this way before scanning begins.
                typeof(DataCheckForm).GetField("_MSSQL_OPObject", Private).SetValue(form, db);
                Scan(form, code, code, "UNKNOWN-" + code);
                Assert.Equal(new[] { code }, Codes(form, "_OPDataSource"));
                Assert.Equal(new[] { code }, Codes(form, "_ReCodeDataSource"));
                Assert.Equal(new[] { "UNKNOWN-" + code }, Codes(form, "_ErrorCodeDataSource"));
                // The first read is accepted, the second is a repeat, and the unknown code is an
                // error, so the sounds come in the order repeat, then error.
                Assert.Equal(new[] { "recode.wav", "error.wav" }, AxWindowsMediaPlayer.PlayedUrls.ToArray());
            }
            finally
            {
                form.Close();
            }
        }

        [Theory]
        [InlineData("数据唯一", true, "NOREAD")]
        [InlineData("数据唯一", false, "NOREAD NOREAD NOREAD")]
        [InlineData("数据相同", true, "NOREAD")]
        [InlineData("数据相同", false, "NOREAD NOREAD NOREAD")]
        public void NoReadIsSkippedOnlyBeforeTheFirstCodeWhenAllowed(string analyseDataType, bool isAllowFirstNoRead, string errors)
        {
            SystemParameterInfoManage info = Settings(analyseDataType, "A001");
            info.IsAllowFirstNoRead = isAllowFirstNoRead;
            DataCheckForm form = Open(info);
            try
            {
                // With IsAllowFirstNoRead on, the two NOREADs before the first good code are
                // skipped and only the one after A001 is an error. With it off, all three are
                // errors, in both analysis modes.
                Scan(form, "NOREAD", "NOREAD", "A001", "NOREAD");
                Assert.Equal(new[] { "A001" }, Codes(form, "_OPDataSource"));
                Assert.Equal(errors, string.Join(" ", Codes(form, "_ErrorCodeDataSource")));
            }
            finally
            {
                form.Close();
            }
        }
    }
}
