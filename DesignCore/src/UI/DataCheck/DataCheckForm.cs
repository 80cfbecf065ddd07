using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Utility;
using Utility.DataSource;

namespace DesignCore.UI.DataCheck
{
    public partial class DataCheckForm : Form
    {
        //系统参数配置管理工具
        private DesignCore.Other.SystemParameterInfoManage _systemParameterInfoManage = new DesignCore.Other.SystemParameterInfoManage();

        #region 私有变量

        //条码检查出错信息
        private enumCheckErrorReCodeLossCode _dataCheckErrorReCodeLossCode = enumCheckErrorReCodeLossCode.None;
        //系统已漏扫触发器的数目
        private int hasLossedTriggerCount = 0;
        //已经检查数据出错，停止继续。
        private bool hasCheckDataError = false;
        //是否允许第一次NoRead
        private bool isAllowFirstNoRead=true;

        //串口扫描器串口
        private SerialPort _ScannerSerialPort = new SerialPort();
        //串口平台串口
        private SerialPort _PlatformSerialPort = new SerialPort();
        //声音报警串口
        private SerialPort _SoundAlarmSerialPort = new SerialPort();
        //RJ45网口扫描
        private Socket _Socket_client = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);

        ////待处理数据源
        private DataTable _WaitDataSource = new DataTable("WaitDataSource");
        ////处理数据源
        private DataTable _OPDataSource = new DataTable("OPDataSource");
        ////重码数据源
        private DataTable _ReCodeDataSource = new DataTable("ReCodeDataSource");
        ////错码数据源
        private DataTable _ErrorCodeDataSource = new DataTable("ErrorCodeDataSource");
        ////漏码数据源
        private DataTable _LossCodeDataSource = new DataTable("LossCodeDataSource");

        //当前打印模板
        private DesignCore.Other.PrintingTemplate _CurrentPrintingTemplate;
        //打印机句柄
        private int hPrinter;
        //校对数据源访问对象
        private MSSQL_OP _MSSQL_OPObject;
        //RJ45网口接收线程
        private Thread ThreadRJ45Receive;

        //设备指令
        private byte[] DriveMachineStartCommand;
        private byte[] DriveMachineStopCommand;
        private byte[] DriveMachineAlarmStartCommand;
        private byte[] DriveMachineAlarmStopCommand;
        private byte[] DriveMachineAuxiliary1StartCommand;
        private byte[] DriveMachineAuxiliary1StopCommand;
        private byte[] DriveMachineAuxiliary2StartCommand;
        private byte[] DriveMachineAuxiliary2StopCommand;
        private byte[] DriveMachineAuxiliary3StartCommand;
        private byte[] DriveMachineAuxiliary3StopCommand;
        /// <summary>
        /// The two alarming-device arrays are written to the sound alarm port, and the ten arrays
        /// above go to the platform port; InitOrderAnalysis rebuilds all twelve from hex text.
        /// </summary>
        private byte[] AlarmingDeviceAlarmStartCommand;
        private byte[] AlarmingDeviceAlarmStopCommand;

        #endregion

        /// <summary>
        /// Only builds the designer controls; settings, port parameters, command bytes and tables
        /// are prepared later in DataCheckForm_Load.
        /// </summary>
        public DataCheckForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The settings must be loaded first because every later step reads them. Ports are only
        /// configured here and are opened later by Start. A port is configured only if some feature
        /// that uses it is switched on, so the port of a disabled device keeps its SerialPort
        /// defaults until a settings dialog configures it.
        /// </summary>
        private void DataCheckForm_Load(object sender, EventArgs e)
        {
            // The loss and error panels each take a third of the side panel; the repeat-code panel
            // fills the rest.
            panel_SubLossCode.Height = panel_Sub.Height / 3;
            panel_SubErrorCode.Height = panel_SubLossCode.Height;

            //加载系统参数配置
            DesignCoreUtility.LoadSystemParameterInfo(ref this._systemParameterInfoManage);

            //初始化扫描器通信协议
            if (_systemParameterInfoManage.IsUseScaner && _systemParameterInfoManage.ScanerType.Equals("RS232串口扫描设备"))
                InitSerialPortParameter(_ScannerSerialPort, _systemParameterInfoManage.ScanerProtocol, "RS232串口扫描器");

            //初始化平台通信协议
            if (_systemParameterInfoManage.IsUseDriveMachine || _systemParameterInfoManage.IsUseDriveMachineAlarm ||
                _systemParameterInfoManage.IsUseDriveMachineAuxiliary1 || _systemParameterInfoManage.IsUseDriveMachineAuxiliary2 ||
                _systemParameterInfoManage.IsUseDriveMachineAuxiliary3)
                InitSerialPortParameter(_PlatformSerialPort, _systemParameterInfoManage.PlatformProtocol, "RS232串口平台");

            //初始化声音报警通信协议
            if (_systemParameterInfoManage.IsUseAlarmingDeviceAlarm)
                InitSerialPortParameter(_SoundAlarmSerialPort, _systemParameterInfoManage.SoundAlarmProtocol, "RS232串口声音报警设备");

            //初始化指令分析
            InitOrderAnalysis();

            //初始化表格
            InitDataTable();

            //初始化界面控件状态
            SetFormContorlState("None");
            // Calling this directly shows the control parameter dialog every time the form loads.
            this.InitVerifyDataSourceMenu();
            this.控制参数设置管理ToolStripMenuItem_Click(null, null);
        }

        /// <summary>
        /// Applies the same rule that the control parameter dialog handler applies after its dialog
        /// closes, so the menu matches HasVerifyDataSource from the first display.
        /// </summary>
        private void InitVerifyDataSourceMenu()
        {
            //如果没有设置数据源设置菜单。
            if (!_systemParameterInfoManage.HasVerifyDataSource)
                检查数据源设置ToolStripMenuItem.Enabled = false;
            else
                检查数据源设置ToolStripMenuItem.Enabled = true;
        }

        /// <summary>
        /// 初始化dataGridView
        /// </summary>
        private void InitDataTable()
        {
            ////DataGridView 当前处理(正确)
            if (!_OPDataSource.Columns.Contains("数据列1"))
                _OPDataSource.Columns.Add("数据列1");
            // Columns added by name alone hold strings, so the time column sorts as text; that
            // still matches time order because AddOPData writes fixed-width yyyy-MM-dd
            // HH:mm:ss.fff values. The Contains checks let this method run again without a
            // duplicate-column exception.
            if (!_OPDataSource.Columns.Contains("处理时间"))
                _OPDataSource.Columns.Add("处理时间");
            // Rows tall enough for the large font; Mono draws no text in a row lower than its font.
            dataGridView_CurrentOP.RowTemplate.Height = 40;
            // Binding the table itself means rows inserted by AddOPData appear in the grid with no
            // further code.
            dataGridView_CurrentOP.DataSource = _OPDataSource;
            dataGridView_CurrentOP.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            // The time column keeps a fixed width while the code column fills the remaining space.
            dataGridView_CurrentOP.Columns["处理时间"].Width = 310;
            // Only the accepted-code table gets this handler, so only its grid jumps back to the
            // top after an insert; the other three grids keep their scroll position.
            this._OPDataSource.RowChanged += new DataRowChangeEventHandler(_OPDataSource_RowChanged);

            //DataGridView 重码
            if (!_ReCodeDataSource.Columns.Contains("数据列1"))
                _ReCodeDataSource.Columns.Add("数据列1");
            if (!_ReCodeDataSource.Columns.Contains("处理时间"))
                _ReCodeDataSource.Columns.Add("处理时间");
            // The repeat, error and loss tables follow the same pattern but keep the default
            // column widths under Fill.
            dataGridView_ReCode.DataSource = _ReCodeDataSource;
            dataGridView_ReCode.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;

            //DataGridView 错码
            if (!_ErrorCodeDataSource.Columns.Contains("数据列1"))
                _ErrorCodeDataSource.Columns.Add("数据列1");
            if (!_ErrorCodeDataSource.Columns.Contains("处理时间"))
                _ErrorCodeDataSource.Columns.Add("处理时间");
            dataGridView_ErrorCode.DataSource = _ErrorCodeDataSource;
            dataGridView_ErrorCode.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;

            //DataGridView 漏码
            if (!_LossCodeDataSource.Columns.Contains("数据列1"))
                _LossCodeDataSource.Columns.Add("数据列1");
            if (!_LossCodeDataSource.Columns.Contains("处理时间"))
                _LossCodeDataSource.Columns.Add("处理时间");
            dataGridView_LossCode.DataSource = _LossCodeDataSource;
            dataGridView_LossCode.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        }

        /// <summary>
        /// _OPDataSource改变后将滚动条移到表头
        /// </summary>
        void _OPDataSource_RowChanged(object sender, DataRowChangeEventArgs e)
        {
            // Setting this throws if the grid has no visible rows; it runs on every row change,
            // including the insert at index 0.
            this.dataGridView_CurrentOP.FirstDisplayedScrollingRowIndex = 0;
        }

        /// <summary>
        /// 初始化串口通信协议
        /// </summary>
        /// <param name="_serialPortObj">串口</param>
        /// <param name="_SerialCommunicationProtocol">串口协议</param>
        /// <param name="SerialPortName">串口名称</param>
        private void InitSerialPortParameter(SerialPort _serialPortObj, DesignCore.Other.SerialCommunicationProtocol _SerialCommunicationProtocol, string SerialPortName)
        {
            //如果串口已经打开，提示先关闭该串口
            if (_serialPortObj.IsOpen)
                MessageBox.Show(SerialPortName + " 串口被打开，通信协议设置失败，请先关闭该串口。");
            else
            {
                //设置串口协议
                try
                {
                    //端口名
                    _serialPortObj.PortName = _SerialCommunicationProtocol.PortName;
                    //波特率
                    _serialPortObj.BaudRate = _SerialCommunicationProtocol.BaudRate;
                    //数据位
                    _serialPortObj.DataBits = _SerialCommunicationProtocol.DataBits;
                    //停止位
                    switch (_SerialCommunicationProtocol.StopBits)
                    {
                        // An unknown stop bit, parity or handshake text leaves that port setting
                        // unchanged.
                        case "None":
                            _serialPortObj.StopBits = StopBits.None;
                            break;
                        // Matching is case-sensitive and uses the enum member name, so a setting
                        // of "one" or "1" falls to default.
                        case "One":
                            _serialPortObj.StopBits = StopBits.One;
                            break;
                        case "OnePointFive":
                            _serialPortObj.StopBits = StopBits.OnePointFive;
                            break;
                        case "Two":
                            _serialPortObj.StopBits = StopBits.Two;
                            break;
                        default:
                            break;
                    }
                    //检验位
                    switch (_SerialCommunicationProtocol.Parity)
                    {
                        case "None":
                            _serialPortObj.Parity = Parity.None;
                            break;
                        case "Even":
                            _serialPortObj.Parity = Parity.Even;
                            break;
                        case "Mark":
                            _serialPortObj.Parity = Parity.Mark;
                            break;
                        case "Odd":
                            _serialPortObj.Parity = Parity.Odd;
                            break;
                        case "Space":
                            _serialPortObj.Parity = Parity.Space;
                            break;
                        default:
                            break;
                    }
                    //写超时
                    _serialPortObj.WriteTimeout = _SerialCommunicationProtocol.WriteTimeout;
                    //读超时
                    _serialPortObj.ReadTimeout = _SerialCommunicationProtocol.ReadTimeout;
                    //握手
                    switch (_SerialCommunicationProtocol.Handshake)
                    {
                        case "None":
                            _serialPortObj.Handshake = Handshake.None;
                            break;
                        case "RequestToSend":
                            _serialPortObj.Handshake = Handshake.RequestToSend;
                            break;
                        case "RequestToSendXOnXOff":
                            _serialPortObj.Handshake = Handshake.RequestToSendXOnXOff;
                            break;
                        case "XOnXOff":
                            _serialPortObj.Handshake = Handshake.XOnXOff;
                            break;
                        default:
                            break;
                    }

                    //设置串行驱动程序启用奇偶校验错误的替换
                    _serialPortObj.ParityReplace = _SerialCommunicationProtocol.ParityReplace;
                    //阈值
                    _serialPortObj.ReceivedBytesThreshold = _SerialCommunicationProtocol.ReceivedBytesThreshold;
                    //数据终端就绪
                    _serialPortObj.DtrEnable = _SerialCommunicationProtocol.DTR;
                    //请求发送
                    _serialPortObj.RtsEnable = _SerialCommunicationProtocol.RTS;
                    //写缓冲区大小
                    _serialPortObj.WriteBufferSize = _SerialCommunicationProtocol.WriteBufferSize;
                    //读缓冲区大小
                    _serialPortObj.ReadBufferSize = _SerialCommunicationProtocol.ReadBufferSize;
                    //设置传入空字节的内容
                    _serialPortObj.DiscardNull = _SerialCommunicationProtocol.DiscardNull;

                }
                catch (Exception ex)
                {
                    // Setup stops at the first property that throws, so the settings after it keep
                    // their earlier values and only this message reports the failure; the port is
                    // still not opened here, because Start does that.
                    MessageBox.Show(SerialPortName+"问题：" + ex.Message);
                }
            }
        }

        /// <summary>
        /// 初始化指令分析
        /// </summary>
        private void InitOrderAnalysis()
        {
            // Commands are converted from hex text once here, and again after each settings
            // dialog, so changed settings take effect without a restart.
            this.DriveMachineStartCommand = SysUtility.strToToHexByte(_systemParameterInfoManage.DriveMachineStartCommand);
            this.DriveMachineStopCommand = SysUtility.strToToHexByte(_systemParameterInfoManage.DriveMachineStopCommand);

            this.DriveMachineAlarmStartCommand = SysUtility.strToToHexByte(_systemParameterInfoManage.DriveMachineAlarmStartCommand);
            this.DriveMachineAlarmStopCommand = SysUtility.strToToHexByte(_systemParameterInfoManage.DriveMachineAlarmStopCommand);

            this.DriveMachineAuxiliary1StartCommand = SysUtility.strToToHexByte(_systemParameterInfoManage.DriveMachineAuxiliary1StartCommand);
            this.DriveMachineAuxiliary1StopCommand = SysUtility.strToToHexByte(_systemParameterInfoManage.DriveMachineAuxiliary1StopCommand);

            this.DriveMachineAuxiliary2StartCommand = SysUtility.strToToHexByte(_systemParameterInfoManage.DriveMachineAuxiliary2StartCommand);
            this.DriveMachineAuxiliary2StopCommand = SysUtility.strToToHexByte(_systemParameterInfoManage.DriveMachineAuxiliary2StopCommand);

            this.DriveMachineAuxiliary3StartCommand = SysUtility.strToToHexByte(_systemParameterInfoManage.DriveMachineAuxiliary3StartCommand);
            this.DriveMachineAuxiliary3StopCommand = SysUtility.strToToHexByte(_systemParameterInfoManage.DriveMachineAuxiliary3StopCommand);

            this.AlarmingDeviceAlarmStartCommand = SysUtility.strToToHexByte(_systemParameterInfoManage.AlarmingDeviceAlarmStartCommand);
            this.AlarmingDeviceAlarmStopCommand = SysUtility.strToToHexByte(_systemParameterInfoManage.AlarmingDeviceAlarmStopCommand);
        }

        #region 工具栏按钮事件
        /// <summary>
        /// Which buttons can be clicked at any moment is decided by SetFormContorlState and is not
        /// checked here; for example, Start is disabled once a run begins, and this switch itself
        /// has no guard against a second Start.
        /// </summary>
        private void toolStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // The switch keys on each button's Tag text, which is set in the designer, so a Tag
            // must match its case exactly.
            switch (e.ClickedItem.Tag.ToString())
            {
                case "开始":
                    Start();
                    break;
                case "暂停":
                    Pause();
                    break;
                case "继续":
                    Continue();
                    break;
                case "结束":
                    Stop();
                    break;
                case "报警":
                    Alarm();
                    break;
                case "止警":
                    StopAlarm();
                    break;
                case "初始":
                    InitForm();
                    break;
                case "退出":
                    Exit();
                    break;
                // An unmatched Tag lands here, and the click does nothing and shows no message.
                default:
                    break;
            }
        }
        #endregion

        #region 菜单栏事件
        /// <summary>
        /// 扫描设备管理
        /// </summary>
        private void 扫描设备管理ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The dialog result is not checked, so the scanner port and command bytes are set up
            // again after every close, whether the user saved or cancelled.
            ScannerSetForm dlg = new ScannerSetForm();
            dlg._systemParameterInfoManage = this._systemParameterInfoManage;
            dlg.ShowDialog();

            //初始化扫描器通信协议
            if (_systemParameterInfoManage.IsUseScaner && _systemParameterInfoManage.ScanerType.Equals("RS232串口扫描设备"))
                InitSerialPortParameter(_ScannerSerialPort, _systemParameterInfoManage.ScanerProtocol, "RS232串口扫描器");

            //初始化指令分析
            InitOrderAnalysis();
        }

        /// <summary>
        /// 平台设备管理
        /// </summary>
        private void 平台设备管理ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // As with the scanner dialog, setup runs after any close; if the platform port is open
            // at that moment, InitSerialPortParameter only shows a message and leaves the port
            // unchanged.
            PlatformSetForm dlg = new PlatformSetForm();
            dlg._systemParameterInfoManage = this._systemParameterInfoManage;
            dlg.ShowDialog();

            //初始化平台通信协议
            if (_systemParameterInfoManage.IsUseDriveMachine || _systemParameterInfoManage.IsUseDriveMachineAlarm ||
                _systemParameterInfoManage.IsUseDriveMachineAuxiliary1 || _systemParameterInfoManage.IsUseDriveMachineAuxiliary2 ||
                _systemParameterInfoManage.IsUseDriveMachineAuxiliary3)
                InitSerialPortParameter(_PlatformSerialPort, _systemParameterInfoManage.PlatformProtocol, "RS232串口平台");

            //初始化指令分析
            InitOrderAnalysis();
        }

        /// <summary>
        /// 声音报警管理
        /// </summary>
        private void 声音报警管理ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same pattern for the sound alarm port; the command bytes are rebuilt as well,
            // because the alarm commands are among the twelve arrays.
            SoundAlarmSetForm dlg = new SoundAlarmSetForm();
            dlg._systemParameterInfoManage = this._systemParameterInfoManage;
            dlg.ShowDialog();

            //初始化声音报警通信协议
            if (_systemParameterInfoManage.IsUseAlarmingDeviceAlarm)
                InitSerialPortParameter(_SoundAlarmSerialPort, _systemParameterInfoManage.SoundAlarmProtocol, "RS232串口声音报警设备");

            //初始化指令分析
            InitOrderAnalysis();
        }

        /// <summary>
        /// 控制参数设置管理
        /// </summary>
        private void 控制参数设置管理ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // When the dialog closes, the data source menu is enabled or disabled to match
            // HasVerifyDataSource, with the same test InitVerifyDataSourceMenu uses.
            DataCheckParametersSetForm dlg = new DataCheckParametersSetForm();
            dlg._systemParameterInfoManage = this._systemParameterInfoManage;
            dlg.ShowDialog();

            //如果没有设置数据源设置菜单。
            if (!_systemParameterInfoManage.HasVerifyDataSource)
                检查数据源设置ToolStripMenuItem.Enabled = false;
            else
                检查数据源设置ToolStripMenuItem.Enabled = true;
        }

        /// <summary>
        /// 数据源设置
        /// </summary>
        private void 检查数据源设置ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //不要求检查数据源，不进行。
            if (!_systemParameterInfoManage.HasVerifyDataSource) return;

            //数据相同对比
            if (_systemParameterInfoManage.AnalyseDataType.Equals("数据相同"))
            {
                // In same-data mode this dialog is the only step; Start later refuses to run in
                // this mode while SameDataSources has no rows.
                SameDataSetForm dlg = new SameDataSetForm();
                dlg._systemParameterInfoManage = this._systemParameterInfoManage;
                dlg.ShowDialog();
            }
            else//数据唯一
            {
                //数据唯一&打印&检查
                if (_systemParameterInfoManage.AnalyseDataType.Equals("数据唯一") && _systemParameterInfoManage.CheckOPType.Equals("打印&检查"))
                {
                    //判断打印模板
                    if (!string.IsNullOrEmpty(_systemParameterInfoManage.PrintTemplatePath))
                    {
                        //检查模板存在否
                        if (System.IO.File.Exists(_systemParameterInfoManage.PrintTemplatePath))
                        {
                            // The template's own data source list is offered, so the source used
                            // for checking is picked from the ones the print template already
                            // holds.
                            DesignCore.Other.PrintingTemplate pt = DesignCoreUtility.OpenPrintingTemplate(_systemParameterInfoManage.PrintTemplatePath);
                            DesignCore.UI.Core.DBSourceForm dlg = new DesignCore.UI.Core.DBSourceForm();
                            dlg.JoinInModule = "数据检查接入";
                            dlg.DataSourceList = pt.DataSourceList;
                            // Only OK stores the choice; Start builds its SQL connection from
                            // SoleDataSource, so the new source is used from the next Start.
                            if (dlg.ShowDialog() == DialogResult.OK)
                            {
                                // The chosen data source is stored both in the template and in the
                                // system parameters, and both files are saved.
                                this._systemParameterInfoManage.SoleDataSource = dlg.CurrentDataSource;
                                DesignCoreUtility.SavePrintingTemplate(_systemParameterInfoManage.PrintTemplatePath, pt);
                                DesignCoreUtility.SaveSystemParameterInfo(_systemParameterInfoManage);
                            }
                            else
                            {

                            }
                        }
                        else
                        {
                            MessageBox.Show("设置的打印模板不存在,读取数据源失败,请重新设置.");
                        }
                    }
                    else
                    {
                        MessageBox.Show("没有设置打印模板，不能配置检查数据源。");
                    }
                }
                else if (_systemParameterInfoManage.AnalyseDataType.Equals("数据唯一") && _systemParameterInfoManage.CheckOPType.Equals("仅检查"))
                {
                    // Without a template, the only candidate offered is the source that was saved
                    // earlier.
                    DesignCore.Other.DataSources _DataSourceList = new DesignCore.Other.DataSources();
                    // The dialog opens with the current source, or with an empty list if none has
                    // been set.
                    if (this._systemParameterInfoManage.SoleDataSource != null)
                        _DataSourceList.Add(this._systemParameterInfoManage.SoleDataSource);

                    DesignCore.UI.Core.DBSourceForm dlg = new DesignCore.UI.Core.DBSourceForm();
                    dlg.JoinInModule = "数据检查接入";
                    dlg.DataSourceList = _DataSourceList;
                    if (dlg.ShowDialog() == DialogResult.OK)
                    {
                        // As in the print branch, only OK saves, and cancelling keeps the old
                        // SoleDataSource.
                        this._systemParameterInfoManage.SoleDataSource = dlg.CurrentDataSource;
                        DesignCoreUtility.SaveSystemParameterInfo(_systemParameterInfoManage);
                    }
                    else
                    {

                    }
                }
            }
        }

        /// <summary>
        /// 退出
        /// </summary>
        private void 退出ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The menu item uses the same exit path as the toolbar, so the printer and port
            // cleanup run either way.
            Exit();
        }
        #endregion
        
        #region 工具栏按钮操作方法
        /// <summary>
        /// 启动数据检查
        /// </summary>
        private void Start()
        {
            //系统已漏扫触发器的数目
            hasLossedTriggerCount = 0;
            //已经检查数据出错，停止继续。
            hasCheckDataError = false;
            //允许第一次读取出现NoRead的码值。
            isAllowFirstNoRead=true;

            //相同数据对比检查如果没有设置相同数据源提示。
            if (_systemParameterInfoManage.AnalyseDataType.Equals("数据相同") && _systemParameterInfoManage.SameDataSources.Rows.Count == 0)
            {
                // Checks run in this order: comparison list, SQL connection, print template and
                // label print, then devices. Each failure shows a message and returns before
                // anything after it runs. The counters above are reset even when Start then fails.
                MessageBox.Show("没有设定校对数据源，请设定后重试。");
                return;
            }

            //校对数据源检查，检查数据源访问是否有问题。
            if (_systemParameterInfoManage.AnalyseDataType.Equals("数据唯一") && _systemParameterInfoManage.HasVerifyDataSource)
            {
                // If no source has been chosen, SoleDataSource is null, reading its properties
                // throws, and the catch reports it as a connection failure.
                try
                {
                    // A new connection object is built on every Start, so a changed data source
                    // takes effect at the next Start.
                    _MSSQL_OPObject = new MSSQL_OP(_systemParameterInfoManage.SoleDataSource.DBServerName, _systemParameterInfoManage.SoleDataSource.DBServerPort, _systemParameterInfoManage.SoleDataSource.DataBaseName, _systemParameterInfoManage.SoleDataSource.UserName, _systemParameterInfoManage.SoleDataSource.PassWord);
                    if (!_MSSQL_OPObject.CheckConnection())
                    {
                        MessageBox.Show("校对数据源检查有问题，无法正常连接数据源。");
                        return;
                    }
                }
                catch (Exception exp)
                {
                    // The exception text is appended so the cause is visible; Start then returns
                    // with no device opened.
                    MessageBox.Show("校对数据源检查有问题，无法正常连接数据源。" + exp.Message);
                    return;
                }
            }

            //判断打印模板
            if (_systemParameterInfoManage.CheckOPType.Equals("打印&检查"))
            {
                if (!string.IsNullOrEmpty(_systemParameterInfoManage.PrintTemplatePath))
                {
                    if (System.IO.File.Exists(_systemParameterInfoManage.PrintTemplatePath))
                    {
                        // The template stays in _CurrentPrintingTemplate so that Stop and Exit can
                        // save it when the run ends.
                        _CurrentPrintingTemplate = DesignCoreUtility.OpenPrintingTemplate(_systemParameterInfoManage.PrintTemplatePath);
                        // The label print runs before any device is opened; if it fails, Start
                        // stops and nothing is opened.
                        bool IsPrint = this.Print(_CurrentPrintingTemplate.Label, _CurrentPrintingTemplate.DesignItems, _CurrentPrintingTemplate.DataSourceList);
                        if (!IsPrint) return;
                    }
                    else
                    {
                        MessageBox.Show("设置的打印模板不存在,请重新设置.");
                        return;
                    }
                }
                else
                {
                    MessageBox.Show("没有设置打印模板，不能打印&检查。");
                    return;
                }
            }

            // Devices come up in this order: printer queue, scanner, platform port, sound alarm
            // port. An exception at any point skips the rest and goes to the catch below.
            try
            {
                //如果是打印模式则打开打印设备
                if (_systemParameterInfoManage.CheckOPType.Equals("打印&检查"))
                {
                    //发送启动打印指令，向打印服务发送启动打印
                    Const.StopPrint = false;
                    //得到打印机句柄
                    hPrinter = Utility.PrintControls.CSOpenPrinter(_systemParameterInfoManage.PrinterName);
                    //发送启动打印指令
                    Utility.PrintControls.CSResumePrinter(hPrinter);
                }

                //启动扫描器
                if (_systemParameterInfoManage.IsUseScaner)
                {
                    //RS232串口扫描设备
                    if (_systemParameterInfoManage.ScanerType.Equals("RS232串口扫描设备"))
                    {
                        // Removing the handler before adding it keeps it attached exactly once
                        // across repeated Start calls.
                        _ScannerSerialPort.DataReceived -= new SerialDataReceivedEventHandler(_ScannerSerialPort_DataReceived);
                        _ScannerSerialPort.DataReceived += new SerialDataReceivedEventHandler(_ScannerSerialPort_DataReceived);
                        if (!_ScannerSerialPort.IsOpen)
                            _ScannerSerialPort.Open();
                        // The analysis methods write each serial code into the box, so the box is
                        // locked against typing.
                        this.txtScanData.ReadOnly = true;
                    }//RJ45网口扫描设备
                    else if (_systemParameterInfoManage.ScanerType.Equals("RJ45网口扫描设备"))
                    {
                        // SocketConnectAndReceive shows its own message when a connection fails,
                        // so Start just returns. An IP address that cannot be parsed instead
                        // throws before that method's try block and lands in the catch of Start.
                        if (!SocketConnectAndReceive())
                            return;
                        this.txtScanData.ReadOnly = true;
                    }//USB口扫描设备
                    else if (_systemParameterInfoManage.ScanerType.Equals("USB口扫描设备"))
                    {
                        // The handler is removed before it is added so that repeated Start calls
                        // never attach it twice.
                        this.txtScanData.KeyDown -= new KeyEventHandler(txtScanData_KeyDown);
                        this.txtScanData.KeyDown += new KeyEventHandler(txtScanData_KeyDown);
                        // Keyboard-style scanners type into the box, so it must stay editable for
                        // the keystrokes and for the Enter that ends each code.
                        this.txtScanData.ReadOnly = false;
                    }
                }

                //启动平台设备
                if (_systemParameterInfoManage.IsUseDriveMachine || _systemParameterInfoManage.IsUseDriveMachineAlarm ||
                    _systemParameterInfoManage.IsUseDriveMachineAuxiliary1 || _systemParameterInfoManage.IsUseDriveMachineAuxiliary2 ||
                    _systemParameterInfoManage.IsUseDriveMachineAuxiliary3)
                {
                    // Uses the same five-flag condition under which Load and the platform dialog
                    // configure this port.
                    if (!_PlatformSerialPort.IsOpen)
                        _PlatformSerialPort.Open();
                }

                //启动声音报警设备
                if (_systemParameterInfoManage.IsUseAlarmingDeviceAlarm)
                {
                    if (!_SoundAlarmSerialPort.IsOpen)
                        _SoundAlarmSerialPort.Open();
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show("启动设备失败，请检查!" + exp.Message);
                // A failure partway through leaves some ports open, so all are closed and
                // disposed; later opens then rely on the SerialPort objects still being usable
                // after Dispose.
                if (_ScannerSerialPort.IsOpen) _ScannerSerialPort.Close();
                if (_PlatformSerialPort.IsOpen) _PlatformSerialPort.Close();
                if (_SoundAlarmSerialPort.IsOpen) _SoundAlarmSerialPort.Close();
                _ScannerSerialPort.Dispose();
                _PlatformSerialPort.Dispose();
                _SoundAlarmSerialPort.Dispose();
                return;
            }

            //开启平台带动机
            SendMachineCommand("平台带动电机", "启动");

            //更改界面控件状态
            SetFormContorlState("开始");
        }

        /// <summary>
        /// 暂停检查
        /// </summary>
        private void Pause()
        {
            //如果是打印模式,暂停打印设备
            if (_systemParameterInfoManage.CheckOPType.Equals("打印&检查") && hPrinter > 0)
            {
                // StopPrint is only set when ErrorNotContinueSendJob is on; otherwise a paused
                // printer keeps taking jobs.
                if (_systemParameterInfoManage.ErrorNotContinueSendJob)
                    Const.StopPrint = true;
                // hPrinter stays 0 until Start opens the printer, so the check above skips the
                // printer if no print-mode Start has run. The analysis methods call Pause on every
                // failed code, so each error passes through here.
                Utility.PrintControls.CSPausePrinter(hPrinter);
            }

            //平台带动机停止
            SendMachineCommand("平台带动电机", "停止");

            //更改界面控件状态
            SetFormContorlState("暂停");
        }

        /// <summary>
        /// 继续检查
        /// </summary>
        private void Continue()
        {
            //系统已漏扫触发器的数目
            hasLossedTriggerCount = 0;
            //已经检查数据出错，停止继续。
            hasCheckDataError = false;
            // Like Start, this clears the error block, restores the first-NOREAD allowance and
            // resets the trigger count; with LossTriggerCount 2, the first two reads after
            // Continue are dropped again.
            isAllowFirstNoRead = true;

            //如果是打印模式,恢复打印设备
            if (_systemParameterInfoManage.CheckOPType.Equals("打印&检查"))
            {
                if (hPrinter > 0)
                {
                    Const.StopPrint = false;
                    // StopPrint is cleared before the queue is resumed, in the same order Start
                    // uses.
                    Utility.PrintControls.CSResumePrinter(hPrinter);
                }
            }

            //平台带动机启动
            SendMachineCommand("平台带动电机", "启动");

            //更改界面控件状态
            SetFormContorlState("继续");
        }

        /// <summary>
        /// 结束检查
        /// </summary>
        private void Stop()
        {
            //如果是打印模式,关闭打印设备
            if (_systemParameterInfoManage.CheckOPType.Equals("打印&检查") && hPrinter > 0)
            {
                //发送停止打印指令
                Const.StopPrint = true;
                //暂停打印
                Utility.PrintControls.CSPausePrinter(hPrinter);
                //终止打印
                Utility.PrintControls.CSAbortPrinter(hPrinter);
                //清除打印机
                Utility.PrintControls.CSPurgePrinter(hPrinter);
                //恢复打印
                Utility.PrintControls.CSResumePrinter(hPrinter);
                //保存打印计数状态
                DesignCoreUtility.SavePrintingTemplate(_systemParameterInfoManage.PrintTemplatePath, _CurrentPrintingTemplate);
            }

            //平台带动机停止
            SendMachineCommand("平台带动电机", "停止");

            //关闭扫描器
            _ScannerSerialPort.DataReceived -= new SerialDataReceivedEventHandler(_ScannerSerialPort_DataReceived);
            // The handlers are detached before the ports close, so new serial events and Enter
            // keys no longer reach the analysis.
            txtScanData.KeyDown -= new KeyEventHandler(txtScanData_KeyDown);
            // The receive thread is aborted and the socket closed before the serial ports are
            // closed; a Receive still waiting on the socket then fails, and ReceiveMsg leaves its
            // loop through its catch.
            if (ThreadRJ45Receive != null)
                ThreadRJ45Receive.Abort();
            if (_Socket_client != null)
                _Socket_client.Close();
            if (_ScannerSerialPort.IsOpen) _ScannerSerialPort.Close();
            if (_PlatformSerialPort.IsOpen) _PlatformSerialPort.Close();
            if (_SoundAlarmSerialPort.IsOpen) _SoundAlarmSerialPort.Close();
            // Stop leaves the accepted, repeat and error tables as they are; only the Init button
            // clears them.
            _ScannerSerialPort.Dispose();
            _PlatformSerialPort.Dispose();
            _SoundAlarmSerialPort.Dispose();

            //更改界面控件状态
            SetFormContorlState("结束");
        }

        /// <summary>
        /// 启动报警
        /// </summary>
        private void Alarm()
        {
            //启动声音报警
            if (_systemParameterInfoManage.IsUseSoundAlarm)
            {
                // Any other state also plays the error sound.
                if (_dataCheckErrorReCodeLossCode == enumCheckErrorReCodeLossCode.ReCode)
                {
                    // The analysis methods set _dataCheckErrorReCodeLossCode just before they call
                    // Alarm. Nothing resets the field, so a manual Alarm click replays the sound
                    // for the last recorded error type.
                    axWindowsMediaPlayer1.URL = _systemParameterInfoManage.ScanReCodeVoice;
                    axWindowsMediaPlayer1.Ctlcontrols.play();
                }
                else if (_dataCheckErrorReCodeLossCode == enumCheckErrorReCodeLossCode.ErrorCode || _dataCheckErrorReCodeLossCode == enumCheckErrorReCodeLossCode.LossCode)
                {
                    axWindowsMediaPlayer1.URL = _systemParameterInfoManage.ScanErrorCodeVoice;
                    axWindowsMediaPlayer1.Ctlcontrols.play();
                }
                else
                {
                    axWindowsMediaPlayer1.URL = _systemParameterInfoManage.ScanErrorCodeVoice;
                    axWindowsMediaPlayer1.Ctlcontrols.play();
                }
            }

            //平台报警设备启动
            if (_systemParameterInfoManage.IsUseDriveMachineAlarm)
            {
                // Sent on the platform port; SendMachineCommand checks IsUseDriveMachineAlarm
                // again itself.
                SendMachineCommand("平台报警设备", "启动");
            }

            //报警设备启动
            if (_systemParameterInfoManage.IsUseAlarmingDeviceAlarm)
            {
                // Sent on the separate sound alarm port. For a failed code, Pause and Alarm
                // together make one to three SendMachineCommand calls of about 400 ms each, so the
                // UI thread is held for roughly 400 to 1200 ms.
                SendMachineCommand("报警设备", "启动");
            }
        }

        /// <summary>
        /// 止警
        /// </summary>
        private void StopAlarm()
        {
            //声音报警停止
            if (_systemParameterInfoManage.IsUseSoundAlarm)
            {
                // Stopping the sound changes neither _dataCheckErrorReCodeLossCode nor
                // hasCheckDataError; only Start or Continue lifts the error block.
                axWindowsMediaPlayer1.Ctlcontrols.stop();
            }

            //平台报警设备停止
            if (_systemParameterInfoManage.IsUseDriveMachineAlarm)
            {
                SendMachineCommand("平台报警设备", "停止");
            }

            //报警设备停止
            if (_systemParameterInfoManage.IsUseAlarmingDeviceAlarm)
            {
                SendMachineCommand("报警设备", "停止");
            }
        }

        /// <summary>
        /// 返回界面界
        /// </summary>
        private void InitForm()
        {
            // Puts the controls back into the idle state that Load sets.
            SetFormContorlState("None");
            // Clearing the OP table also clears the history used for the repeat check, so old
            // codes are no longer found as repeats.
            _OPDataSource.Clear();
            // Start never clears these tables, so without Init the results of several runs build
            // up in the grids.
            _ReCodeDataSource.Clear();
            _ErrorCodeDataSource.Clear();
            _LossCodeDataSource.Clear();
        }

        /// <summary>
        /// 退出
        /// </summary>
        private void Exit()
        {
            //如果是打印模式,关闭打印设备
            if (_systemParameterInfoManage.CheckOPType.Equals("打印&检查") && hPrinter > 0)
            {
                //发送停止打印指令
                Const.StopPrint = true;
                //暂停打印
                Utility.PrintControls.CSPausePrinter(hPrinter);
                //终止打印
                Utility.PrintControls.CSAbortPrinter(hPrinter);
                //清除打印机
                Utility.PrintControls.CSPurgePrinter(hPrinter);
                //恢复打印
                Utility.PrintControls.CSResumePrinter(hPrinter);
                //保存打印计数状态
                DesignCoreUtility.SavePrintingTemplate(_systemParameterInfoManage.PrintTemplatePath, _CurrentPrintingTemplate);
            }

            // The motor stop is sent only if the platform port is still open, because
            // SendMachineCommand would otherwise open a port that is about to be closed.
            if (_PlatformSerialPort.IsOpen)
                SendMachineCommand("平台带动电机", "停止");

            //关闭扫描器
            _ScannerSerialPort.DataReceived -= new SerialDataReceivedEventHandler(_ScannerSerialPort_DataReceived);
            txtScanData.KeyDown -= new KeyEventHandler(txtScanData_KeyDown);
            if (ThreadRJ45Receive != null) ThreadRJ45Receive.Abort();
            if (_Socket_client != null) _Socket_client.Close();
            if (_ScannerSerialPort.IsOpen) _ScannerSerialPort.Close();
            if (_PlatformSerialPort.IsOpen) _PlatformSerialPort.Close();
            if (_SoundAlarmSerialPort.IsOpen) _SoundAlarmSerialPort.Close();
            _ScannerSerialPort.Dispose();
            _PlatformSerialPort.Dispose();
            _SoundAlarmSerialPort.Dispose();
            // The form is closed only after the printer queue, the receive thread, the socket and
            // the ports have been released.
            this.Close();
        }
        #endregion

        /// <summary>
        /// 打印
        /// </summary>
        private bool Print(DesignCore.Other.Label _LabelInfo, DesignCore.Other.DesignItems _DesignItemsList, DesignCore.Other.DataSources _DataSourceList)
        {
            //调用打印服务
            DocumentPrint dlg = new DocumentPrint();
            dlg.LabelInfo = _LabelInfo;
            dlg.DesignItemsList = _DesignItemsList;
            dlg.DataSourceList = _DataSourceList;
            // The template's label, items and data sources are passed on unchanged; this form adds
            // nothing to them.
            return dlg.Print();
        }

        #region 指令调用方法
        /// <summary>
        /// 发送指令
        /// </summary>
        private void SendMachineCommand(string machineName, string command)
        {
            // Any exception, such as a port that cannot be opened, ends both attempts at once and
            // is shown in a message box instead of reaching Pause, Alarm or Start.
            try
            {
                // Each command is sent twice, 200 ms apart, so one call blocks the UI thread for
                // about 400 ms; a device that toggles on every command receives two copies.
                for (int i = 0; i < 2; i++)
                {
                    // machineName selects both the enable flag and the port: the five platform
                    // names write to _PlatformSerialPort, and 报警设备 writes to
                    // _SoundAlarmSerialPort. A disabled device, an unknown name or an unknown
                    // command writes nothing, but the 200 ms sleeps still run.
                    switch (machineName)
                    {
                        case "平台带动电机":
                            if (_systemParameterInfoManage.IsUseDriveMachine)
                            {
                                // The port is opened on demand because this can run from Pause or
                                // Alarm after Stop has closed it.
                                if (!_PlatformSerialPort.IsOpen)
                                    _PlatformSerialPort.Open();
                                switch (command)
                                {
                                    case "启动":
                                        // The whole command array is written in one call.
                                        _PlatformSerialPort.Write(DriveMachineStartCommand, 0, DriveMachineStartCommand.Length);
                                        break;
                                    case "停止":
                                        _PlatformSerialPort.Write(DriveMachineStopCommand, 0, DriveMachineStopCommand.Length);
                                        break;
                                    default: break;
                                }
                            }
                            break;
                        case "平台报警设备":
                            if (_systemParameterInfoManage.IsUseDriveMachineAlarm)
                            {
                                if (!_PlatformSerialPort.IsOpen)
                                    _PlatformSerialPort.Open();
                                switch (command)
                                {
                                    case "启动":
                                        _PlatformSerialPort.Write(DriveMachineAlarmStartCommand, 0, DriveMachineAlarmStartCommand.Length);
                                        break;
                                    case "停止":
                                        _PlatformSerialPort.Write(DriveMachineAlarmStopCommand, 0, DriveMachineAlarmStopCommand.Length);
                                        break;
                                    default: break;
                                }
                            }
                            break;
                        case "平台辅助指令1":
                            if (_systemParameterInfoManage.IsUseDriveMachineAuxiliary1)
                            {
                                if (!_PlatformSerialPort.IsOpen)
                                    _PlatformSerialPort.Open();
                                switch (command)
                                {
                                    case "启动":
                                        _PlatformSerialPort.Write(DriveMachineAuxiliary1StartCommand, 0, DriveMachineAuxiliary1StartCommand.Length);
                                        break;
                                    case "停止":
                                        _PlatformSerialPort.Write(DriveMachineAuxiliary1StopCommand, 0, DriveMachineAuxiliary1StopCommand.Length);
                                        break;
                                    default: break;
                                }
                            }
                            break;
                        case "平台辅助指令2":
                            if (_systemParameterInfoManage.IsUseDriveMachineAuxiliary2)
                            {
                                if (!_PlatformSerialPort.IsOpen)
                                    _PlatformSerialPort.Open();
                                switch (command)
                                {
                                    case "启动":
                                        _PlatformSerialPort.Write(DriveMachineAuxiliary2StartCommand, 0, DriveMachineAuxiliary2StartCommand.Length);
                                        break;
                                    case "停止":
                                        _PlatformSerialPort.Write(DriveMachineAuxiliary2StopCommand, 0, DriveMachineAuxiliary2StopCommand.Length);
                                        break;
                                    default: break;
                                }
                            }
                            break;
                        case "平台辅助指令3":
                            if (_systemParameterInfoManage.IsUseDriveMachineAuxiliary3)
                            {
                                if (!_PlatformSerialPort.IsOpen)
                                    _PlatformSerialPort.Open();
                                switch (command)
                                {
                                    case "启动":
                                        _PlatformSerialPort.Write(DriveMachineAuxiliary3StartCommand, 0, DriveMachineAuxiliary3StartCommand.Length);
                                        break;
                                    case "停止":
                                        _PlatformSerialPort.Write(DriveMachineAuxiliary3StopCommand, 0, DriveMachineAuxiliary3StopCommand.Length);
                                        break;
                                    default: break;
                                }
                            }
                            break;
                        case "报警设备":
                            if (_systemParameterInfoManage.IsUseAlarmingDeviceAlarm)
                            {
                                if (!_SoundAlarmSerialPort.IsOpen)
                                    _SoundAlarmSerialPort.Open();
                                switch (command)
                                {
                                    case "启动":
                                        _SoundAlarmSerialPort.Write(AlarmingDeviceAlarmStartCommand, 0, AlarmingDeviceAlarmStartCommand.Length);
                                        break;
                                    case "停止":
                                        _SoundAlarmSerialPort.Write(AlarmingDeviceAlarmStopCommand, 0, AlarmingDeviceAlarmStopCommand.Length);
                                        break;
                                    default: break;
                                }
                            }
                            break;
                        default: break;
                    }

                    //每条指令发送两次，确保发送可靠性。
                    System.Threading.Thread.Sleep(200);
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show("发送设备指令异常，请检查！" + exp.Message);
            }
        }
        #endregion

        #region 设备数据接收

        #region RJ45网口扫描
        /// <summary>
        /// RJ45网口扫描
        /// </summary>
        private bool SocketConnectAndReceive()
        {
            // A new socket is made for every Start because Stop and Exit close the previous one,
            // and a closed Socket cannot be reconnected.
            _Socket_client = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            // IPAddress.Parse sits outside the try, so a malformed address throws to the caller,
            // where Start's catch reports it as a device start failure.
            IPAddress _IPaddress = IPAddress.Parse(_systemParameterInfoManage.IPAddress);
            // IPPoint supplies the TCP port number of the scanner endpoint.
            IPEndPoint _IPEndPoint = new IPEndPoint(_IPaddress, _systemParameterInfoManage.IPPoint);
            try
            {
                //连接服务器
                _Socket_client.Connect(_IPEndPoint);
                //开启线程接收服务端返回的消息
                ThreadRJ45Receive = new Thread(new ThreadStart(ReceiveMsg));
                // It is a background thread, so it does not keep the process alive after the form
                // closes.
                ThreadRJ45Receive.IsBackground = true;
                // The thread starts only after Connect succeeds, so ReceiveMsg always begins on a
                // connected socket.
                ThreadRJ45Receive.Start();

                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// 持续监听服务端发来的消息
        /// </summary>
        private void ReceiveMsg()
        {
            // Runs on the background thread until the peer closes the connection or any exception
            // occurs.
            while (true)
            {
                try
                {
                    // Each Receive gets at most one buffer's worth of data, so a code split across
                    // two TCP segments arrives as two separate scans.
                    byte[] bytes = new byte[1024 * 1024];
                    //读取服务端发来的数据
                    int len = _Socket_client.Receive(bytes);
                    // Only the len bytes actually received are decoded; the text may hold several
                    // comma-separated codes, which ScanDataAnalyse splits.
                    string s = Encoding.UTF8.GetString(bytes, 0, len);
                    // Receive returning 0 bytes means the peer closed the connection; the empty
                    // string ends the loop, and the thread ends with it.
                    if (string.IsNullOrEmpty(s)) return;
                    // Invoke waits until ScanDataAnalyse has finished on the UI thread, so no new
                    // Receive is issued meanwhile and incoming data waits in the socket buffer.
                    ScannerSerialPortDataReceived dlg = new ScannerSerialPortDataReceived(ScanDataAnalyse);
                    this.Invoke(dlg, new object[] { s });
                }
                catch (Exception ex)
                {
                    // The message box is shown from this background thread and the loop ends, so
                    // no more codes are read from the socket until the next Start creates a new
                    // one.
                    MessageBox.Show(ex.Message);
                    break;
                }
            }
        }
        #endregion

        #region RS232串口扫描设备
        /// <summary>
        /// RS232串口扫描设备接收数据
        /// </summary>
        private void _ScannerSerialPort_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            // Runs on a SerialPort worker thread, not the UI thread, which is why the result is
            // passed on with Invoke.
            try
            {
                // ReadLine blocks until the port's NewLine sequence arrives or ReadTimeout
                // expires; a timeout throws and is shown in a message box.
                string strScanData = _ScannerSerialPort.ReadLine();
                // NewLine is never set in this form, so the default "\n" ends a line; a scanner
                // that sends CR LF delivers the code with a trailing "\r", which only the filter
                // step can remove.
                if (string.IsNullOrEmpty(strScanData)) return;
                ScannerSerialPortDataReceived dlg = new ScannerSerialPortDataReceived(ScanDataAnalyse);
                // Invoke blocks this worker thread until the analysis has finished, including any
                // Pause and Alarm delays.
                this.Invoke(dlg, new object[] { strScanData });
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
            }
        }
        #endregion

        #region USB口扫描
        /// <summary>
        /// USB口扫描
        /// </summary>
        private void txtScanData_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyDown fires for every key; only Enter starts the analysis, and the scanner's other
            // keystrokes build up the text.
            if (e.KeyCode == Keys.Return)
            {
                // The scanner acts as a keyboard and ends each code with Enter; the box is cleared
                // after analysis so the next code starts empty.
                if (string.IsNullOrEmpty(this.txtScanData.Text)) return;
                string strScanData = this.txtScanData.Text;
                ScannerSerialPortDataReceived dlg = new ScannerSerialPortDataReceived(ScanDataAnalyse);
                // This handler already runs on the UI thread, so Invoke calls ScanDataAnalyse
                // directly and returns only when it has finished.
                this.Invoke(dlg, new object[] { strScanData });
                // The analysis writes each code into the box, so in USB mode this clear also
                // removes that display.
                txtScanData.Text = "";
            }
        }
        #endregion

        /// <summary>
        /// All three scanner paths (serial DataReceived on a port thread, the RJ45 receive thread,
        /// and USB KeyDown on the UI thread) hand text to ScanDataAnalyse through this delegate via
        /// Invoke, so the analysis, the grids and the device commands always run on the UI thread
        /// one scan at a time.
        /// </summary>
        private delegate void ScannerSerialPortDataReceived(string scanData);//定义一个委托
        /// <summary>
        /// 扫描数据分析处理
        /// </summary>
        /// <param name="scanData"></param>
        private void ScanDataAnalyse(string scanData)
        {
            //已经发生过错误，停止接收。
            if (hasCheckDataError && !_systemParameterInfoManage.ErrorContinueScan) return;

            //漏码触发器数量，用于过滤漏码触发信号
            if (hasLossedTriggerCount < _systemParameterInfoManage.LossTriggerCount)
            {
                // With LossTriggerCount 3, the first three reads after Start or Continue are
                // discarded whole, every comma-separated code in them included, and the fourth is
                // analysed. The error check comes first, so blocked reads do not use up the count.
                hasLossedTriggerCount = hasLossedTriggerCount + 1;
                return;
            }

            //清除扫描数据中的特殊字符，条码中有逗号分割符，不能过滤。
            if (_systemParameterInfoManage.FilterModel.Equals("过滤"))
                scanData = SysUtility.ContentFilterChar(scanData, _systemParameterInfoManage.FilterContent);
            // Splitting happens after filtering, so the filter content must not include the comma,
            // or a multi-code read collapses into a single code.
            string[] strArray = SysUtility.GetListsFromContent(scanData, ',');

            //条码校核方式
            if (_systemParameterInfoManage.AnalyseDataType.Equals("数据相同"))
            {
                //数据相同分析，首先将数据拆分，拆分含有noread的码值进行断相同处理（漏码）
                DataAnalyse_SameData(strArray);
            }
            else if (_systemParameterInfoManage.AnalyseDataType.Equals("数据唯一") && _systemParameterInfoManage.HasVerifyDataSource)
            {
                //数据唯一进行SQL检查分析，首先将数据拆分，拆分含有noread的码值进行断相同处理（漏码）
                DataAnalyse_SoleData_YSource(strArray);
            }
            else if (_systemParameterInfoManage.AnalyseDataType.Equals("数据唯一") && !_systemParameterInfoManage.HasVerifyDataSource)
            {
                //数据唯一进行检查分析，首先将数据拆分，拆分含有noread的码值进行断相同处理（漏码）
                DataAnalyse_SoleData_NSource(strArray);
            }
        }

        /// <summary>
        /// 数据相同匹配分析
        /// </summary>
        private void DataAnalyse_SameData(string[] DataList)
        {
            // Every code in one read is checked in turn, and hasCheckDataError is tested only on
            // entry to ScanDataAnalyse. So for a read "A,B,C" where B fails, C is still checked
            // and may be accepted after the pause and alarm; the same holds in all three analysis
            // methods.
            string CheckResult;
            foreach (string ScanCode in DataList)
            {
                // Only the very first code after Start or Continue may be NOREAD and be skipped;
                // any code processed, good or bad, clears the allowance, so a later NOREAD is
                // checked like any other code.
                if (ScanCode.ToUpper().Equals("NOREAD") && isAllowFirstNoRead&&_systemParameterInfoManage.IsAllowFirstNoRead) continue;
                isAllowFirstNoRead = false;
                //当前条码
                txtScanData.Text = ScanCode;

                //查询结果，>0表示条码在校对数据源，=0表示条码不在校对数据源
                System.Data.DataRow[] dr = _systemParameterInfoManage.SameDataSources.Select(string.Format("{0}='{1}'", "[校对数据]", ScanCode.Replace("'", "''")));
                // Quotes are doubled so the code stays one string literal in the filter: O'K
                // becomes 'O''K'. Matching follows the comparison table's own CaseSensitive
                // setting.
                if (dr != null && dr.Length > 0)
                {
                    CheckResult = "1";
                }
                else
                {
                    // A NOREAD past the allowed first read is treated like any other code, and
                    // unless the list itself holds that text it becomes an error code here.
                    CheckResult = "-1";
                }
                //判断执行结果，-1表示校对数据中不存在该条码。
                switch (CheckResult)
                {
                    case "-1":
                        // The error type is set before Alarm because Alarm chooses its sound from
                        // it; hasCheckDataError is set last, after the row is recorded.
                        _dataCheckErrorReCodeLossCode = enumCheckErrorReCodeLossCode.ErrorCode;
                        //暂停扫描器与平台等
                        Pause();
                        //启动报警
                        Alarm();
                        //增加错码数据
                        AddErrorData(ScanCode);
                        //设置已存在错误，停止继续扫描等待操作。
                        hasCheckDataError = true;
                        break;
                    case "1":
                        // This mode checks only SameDataSources and keeps no repeat count, so
                        // every read of a listed code is accepted, however often it appears.
                        AddOPData(ScanCode);
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// 数据唯一SQL分析（连接数据源）
        /// </summary>
        private void DataAnalyse_SoleData_YSource(string[] DataList)
        {
            // Start built and tested _MSSQL_OPObject under the same condition that routes reads
            // here: unique-data mode with HasVerifyDataSource set.
            string CheckResult = "";
            foreach (string ScanCode in DataList)
            {
                if (ScanCode.ToUpper().Equals("NOREAD") && isAllowFirstNoRead && _systemParameterInfoManage.IsAllowFirstNoRead) continue;
                // For code O'K with CodeRepeatCount 2 and ScanIntervalTime 500, the text sent is
                // exec [usp_CheckData] 'O''K',2,500, so the stored procedure applies the repeat
                // and interval rules, not this code. A NOREAD past the first allowance is sent
                // like any other code.
                isAllowFirstNoRead = false;

                //当前条码
                txtScanData.Text = ScanCode;
                //SQL执行结果，1表示条码唯一，-1表示出错，-2表示重码
                CheckResult = "";
                // The stored procedure result is read as text: 1 means unique, -1 error, -2
                // repeat, and 0 is accepted silently with nothing recorded; any other value also
                // falls through to no action. A null result from GetSingle would throw on ToString
                // here.
                CheckResult = _MSSQL_OPObject.GetSingle(string.Format(" exec [usp_CheckData] '{0}',{1},{2} ", ScanCode.Replace("'", "''"), _systemParameterInfoManage.CodeRepeatCount, _systemParameterInfoManage.ScanIntervalTime)).ToString();

                //判断执行结果，-1表示出错，-2表示重码，1表示正确。
                switch (CheckResult)
                {
                    case "-1":
                        _dataCheckErrorReCodeLossCode = enumCheckErrorReCodeLossCode.ErrorCode;
                        //暂停扫描器与平台等
                        Pause();
                        //启动报警
                        Alarm();
                        //增加错码数据
                        AddErrorData(ScanCode);
                        //设置已存在错误，停止继续扫描等待操作。
                        hasCheckDataError = true;
                        break;
                    case "-2":
                        // This value makes Alarm play the repeat sound, and the row goes to the
                        // repeat table, not the error table.
                        _dataCheckErrorReCodeLossCode = enumCheckErrorReCodeLossCode.ReCode;
                        //暂停扫描器与平台等
                        Pause();
                        //启动报警
                        Alarm();
                        //增加重码数据
                        AddReData(ScanCode);
                        //设置已存在错误，停止继续扫描等待操作。
                        hasCheckDataError = true;
                        break;
                    case "1":
                        // Only accepted codes reach _OPDataSource; in this mode the database, not
                        // this table, holds the history.
                        AddOPData(ScanCode);
                        break;
                    case "0":
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// 数据唯一（不连接数据源）
        /// </summary>
        private void DataAnalyse_SoleData_NSource(string[] DataList)
        {
            // The history here is _OPDataSource itself, so only accepted codes count; codes
            // recorded as errors or repeats never make a later read a repeat.
            string CheckResult;
            foreach (string ScanCode in DataList)
            {
                if (ScanCode.ToUpper().Equals("NOREAD") && isAllowFirstNoRead && _systemParameterInfoManage.IsAllowFirstNoRead) continue;
                // The lookup below sorts by the time text, newest first, so dr[0] is the latest
                // accepted copy. With ScanIntervalTime 500, a read 300 ms after that copy is
                // skipped with no row and no error, and a read 600 ms after it is counted; 0 turns
                // the skip off. Skipped reads add no row, so they do not raise the repeat count.
                isAllowFirstNoRead = false;
                //当前条码
                txtScanData.Text = ScanCode;

                //判断数据源是否存在已读取的条码。
                System.Data.DataRow[] dr = _OPDataSource.Select(string.Format("{0}='{1}'", "[数据列1]", ScanCode.Replace("'", "''")), "处理时间 desc");

                //已确认合格数据中存在相同数据
                if (dr != null && dr.Length > 0)
                {
                    //判断扫描间隔的时间。
                    if (_systemParameterInfoManage.ScanIntervalTime != 0 && (DateTime.Now - SysUtility.GetDatetime(dr[0]["处理时间"].ToString())).TotalMilliseconds <= _systemParameterInfoManage.ScanIntervalTime)
                        continue;

                    // dr.Length counts earlier accepted copies; with CodeRepeatCount 2 the first
                    // read is accepted, the second is accepted, and the third is a repeat code.
                    if (dr.Length >= _systemParameterInfoManage.CodeRepeatCount)
                        CheckResult = "-2";
                    else
                        CheckResult = "1";
                }
                else
                {
                    // A NOREAD that was not allowed as the first read has no earlier copy, so it
                    // is recorded as an error code rather than accepted as a unique code.
                    if (ScanCode.ToUpper().Equals("NOREAD"))
                        CheckResult = "-1";//NOREAD出错
                    else
                        CheckResult = "1";//条码唯一
                }


                //判断执行结果，-1表示出错，-2表示重码，1表示正确。
                switch (CheckResult)
                {
                    case "-1":
                        _dataCheckErrorReCodeLossCode = enumCheckErrorReCodeLossCode.ErrorCode;
                        //暂停扫描器与平台等
                        Pause();
                        //启动报警
                        Alarm();
                        //增加错码数据
                        AddErrorData(ScanCode);
                        //设置已存在错误，停止继续扫描等待操作。
                        hasCheckDataError = true;
                        break;
                    case "-2":
                        _dataCheckErrorReCodeLossCode = enumCheckErrorReCodeLossCode.ReCode;
                        //暂停扫描器与平台等
                        Pause();
                        //启动报警
                        Alarm();
                        //增加重码数据
                        AddReData(ScanCode);
                        //设置已存在错误，停止继续扫描等待操作。
                        hasCheckDataError = true;
                        break;
                    case "1":
                        // Each accepted read becomes history for the lookup above, so with
                        // CodeRepeatCount 1 the second read of a code outside the interval is
                        // already a repeat.
                        AddOPData(ScanCode);
                        break;
                    default:
                        break;
                }
            }
        }

        #region 增加数据
        /// <summary>
        /// 增加正确数据
        /// </summary>
        private void AddOPData(string data)
        {
            // NewRow returns a row with the table's two columns but does not add it; InsertAt does
            // that.
            DataRow dr = _OPDataSource.NewRow();
            dr["数据列1"] = data;
            // DataAnalyse_SoleData_NSource sorts by this exact text and passes it to GetDatetime,
            // and the millisecond part feeds its interval check.
            dr["处理时间"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff");
            // Rows are inserted at index 0 so the newest scan is on top; the RowChanged handler
            // then scrolls the grid to the first row.
            _OPDataSource.Rows.InsertAt(dr, 0);
        }

        /// <summary>
        /// 增加重码数据
        /// </summary>
        /// <param name="data"></param>
        private void AddReData(string data)
        {
            // Unlike the accepted table, this table is never searched; its rows are kept only for
            // display until Init clears them.
            DataRow dr = _ReCodeDataSource.NewRow();
            dr["数据列1"] = data;
            dr["处理时间"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff");
            _ReCodeDataSource.Rows.InsertAt(dr, 0);
        }

        /// <summary>
        /// 增加错码数据
        /// </summary>
        /// <param name="data"></param>
        private void AddErrorData(string data)
        {
            // The raw code is recorded as read, so a rejected NOREAD appears here as that text.
            DataRow dr = _ErrorCodeDataSource.NewRow();
            dr["数据列1"] = data;
            dr["处理时间"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff");
            _ErrorCodeDataSource.Rows.InsertAt(dr, 0);
        }

        /// <summary>
        /// 增加漏码数据
        /// </summary>
        /// <param name="data"></param>
        private void AddLossData(string data)
        {
            DataRow dr = _LossCodeDataSource.NewRow();
            dr["数据列1"] = data;
            dr["处理时间"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff");
            _LossCodeDataSource.Rows.InsertAt(dr, 0);
        }
        #endregion
        #endregion

        #region dataGridView事件处理
        /// <summary>
        /// Each of the four RowPostPaint handlers passes the event and its own grid to
        /// SysUtility.ShowGridViewRowNumber after each row is painted.
        /// </summary>
        private void dataGridView_CurrentOP_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            SysUtility.ShowGridViewRowNumber(e, dataGridView_CurrentOP);
        }

        private void dataGridView_ReCode_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            SysUtility.ShowGridViewRowNumber(e, dataGridView_ReCode);
        }

        private void dataGridView_ErrorCode_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            SysUtility.ShowGridViewRowNumber(e,dataGridView_ErrorCode);
        }

        private void dataGridView_LossCode_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            SysUtility.ShowGridViewRowNumber(e, dataGridView_LossCode);
        }
        #endregion

        #region 调用其它类或函数和事件


        #region 界面控件状态

        /// <summary>
        /// 根据控制器操作状态改变界面控件状态
        /// </summary>
        private void SetFormContorlState(string opState)
        {
            // The state text comes from Load, Start, Pause, Continue, Stop and InitForm. None and
            // 结束 set the same states, as do 开始 and 继续, and an unknown state changes nothing. Alarm
            // and StopAlarm stay enabled in every state.
            switch (opState)
            {
                case "None":
                    this.设置ToolStripMenuItem.Enabled = true;
                    this.数据管理ToolStripMenuItem.Enabled = true;
                    this.退出ToolStripMenuItem.Enabled = true;
                    this.toolStripButton_Start.Enabled = true;
                    this.toolStripButton_Pause.Enabled = false;
                    this.toolStripButton_Continue.Enabled = false;
                    this.toolStripButton_Stop.Enabled = false;
                    this.toolStripButton_Alarm.Enabled = true;
                    this.toolStripButton_StopAlarm.Enabled = true;
                    this.toolStripButton_Exit.Enabled = true;
                    this.toolStripButton_Init.Enabled = true;
                    this.txtScanData.ReadOnly = true;
                    break;
                case "开始":
                    this.设置ToolStripMenuItem.Enabled = false;
                    this.数据管理ToolStripMenuItem.Enabled = false;
                    this.退出ToolStripMenuItem.Enabled = false;
                    this.toolStripButton_Start.Enabled = false;
                    this.toolStripButton_Pause.Enabled = true;
                    this.toolStripButton_Continue.Enabled = false;
                    this.toolStripButton_Stop.Enabled = true;
                    this.toolStripButton_Alarm.Enabled = true;
                    this.toolStripButton_StopAlarm.Enabled = true;
                    this.toolStripButton_Exit.Enabled = false;
                    this.toolStripButton_Init.Enabled = false;
                    // && binds before ||, so each half needs IsUseScaner; with IsUseScaner false,
                    // neither branch matches and the box keeps its earlier ReadOnly value.
                    if (_systemParameterInfoManage.IsUseScaner && _systemParameterInfoManage.ScanerType.Equals("RS232串口扫描设备") ||
                        _systemParameterInfoManage.IsUseScaner && _systemParameterInfoManage.ScanerType.Equals("RJ45网口扫描设备"))
                        this.txtScanData.ReadOnly = true;
                    else if (_systemParameterInfoManage.IsUseScaner && _systemParameterInfoManage.ScanerType.Equals("USB口扫描设备"))
                        this.txtScanData.ReadOnly = false;
                    break;
                case "暂停":
                    this.设置ToolStripMenuItem.Enabled = false;
                    this.数据管理ToolStripMenuItem.Enabled = false;
                    this.退出ToolStripMenuItem.Enabled = false;
                    this.toolStripButton_Start.Enabled = false;
                    this.toolStripButton_Pause.Enabled = false;
                    this.toolStripButton_Continue.Enabled = true;
                    this.toolStripButton_Stop.Enabled = true;
                    this.toolStripButton_Alarm.Enabled = true;
                    this.toolStripButton_StopAlarm.Enabled = true;
                    this.toolStripButton_Exit.Enabled = false;
                    this.toolStripButton_Init.Enabled = false;
                    // The box is locked even for a USB scanner, so nothing can be typed while
                    // paused; it is empty after each USB read, so an Enter then stops at the
                    // empty-text check.
                    this.txtScanData.ReadOnly = true;
                    break;
                case "继续":
                    this.设置ToolStripMenuItem.Enabled = false;
                    this.数据管理ToolStripMenuItem.Enabled = false;
                    this.退出ToolStripMenuItem.Enabled = false;
                    this.toolStripButton_Start.Enabled = false;
                    this.toolStripButton_Pause.Enabled = true;
                    this.toolStripButton_Continue.Enabled = false;
                    this.toolStripButton_Stop.Enabled = true;
                    this.toolStripButton_Alarm.Enabled = true;
                    this.toolStripButton_StopAlarm.Enabled = true;
                    this.toolStripButton_Exit.Enabled = false;
                    this.toolStripButton_Init.Enabled = false;
                    if (_systemParameterInfoManage.IsUseScaner && _systemParameterInfoManage.ScanerType.Equals("RS232串口扫描设备") ||
                        _systemParameterInfoManage.IsUseScaner && _systemParameterInfoManage.ScanerType.Equals("RJ45网口扫描设备"))
                        this.txtScanData.ReadOnly = true;
                    else if (_systemParameterInfoManage.IsUseScaner && _systemParameterInfoManage.ScanerType.Equals("USB口扫描设备"))
                        this.txtScanData.ReadOnly = false;
                    break;
                case "结束":
                    // The settings and exit entries are enabled only here and in None, so settings
                    // cannot be changed while a run is active or paused.
                    this.设置ToolStripMenuItem.Enabled = true;
                    this.数据管理ToolStripMenuItem.Enabled = true;
                    this.退出ToolStripMenuItem.Enabled = true;
                    this.toolStripButton_Start.Enabled = true;
                    this.toolStripButton_Pause.Enabled = false;
                    this.toolStripButton_Continue.Enabled = false;
                    this.toolStripButton_Stop.Enabled = false;
                    this.toolStripButton_Alarm.Enabled = true;
                    this.toolStripButton_StopAlarm.Enabled = true;
                    this.toolStripButton_Exit.Enabled = true;
                    this.toolStripButton_Init.Enabled = true;
                    this.txtScanData.ReadOnly = true;
                    break;
                default:
                    break;
            }
        }
        #endregion

        #endregion


    }
}
