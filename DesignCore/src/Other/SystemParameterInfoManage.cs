/*
 * Holds one complete set of system settings: scanner choice and connection, commands for the
 * signal-control device and its alarm and three auxiliary functions, sound and alarm-device
 * output, analysis and check modes, printing, read behaviour, QR-code filtering, data sources,
 * forwarding of results to a host, and two storage paths. Each setting is a private field whose
 * initializer supplies its default, exposed by a public property that reads or writes the field
 * directly. Only the MachineProtocol getter adds logic: it replaces a null field with a new
 * SerialCommunicationProtocol. Nothing here checks values or links a flag to its commands, so
 * those rules belong to the code that reads the settings. The protocol objects and the DataTable
 * returned by getters are the stored instances, so changing them changes this object's settings.
 */
using DesignCore.Other;
using System;
using System.Xml.Serialization;
using System.Net;
using System.Drawing.Printing;
namespace DesignCore.Other
{
    /// <summary>
    /// 系统参数信息类
    /// </summary>
    [Serializable]//标记实体类可以被序列化
    public class SystemParameterInfoManage
    {
        #region 参数定义
        /// <summary>
        /// 扫描设备类型
        /// </summary>
        private string _ScanerType = "RS232串口扫描设备";
        /// <summary>
        /// 是否使用扫描设备
        /// </summary>
        private bool _IsUseScaner = true;
        /// <summary>
        /// 扫描设备通讯参数
        /// </summary>
        private SerialCommunicationProtocol _ScanerProtocol = new SerialCommunicationProtocol();
        /// <summary>
        /// 扫描设备IP
        /// </summary>
        private string _IPAddress = "127.0.0.1";
        /// <summary>
        /// 扫描设备端口
        /// </summary>
        private int _IPPoint = 2000;


        /// <summary>
        /// 是否使用信号控制设备
        /// </summary>
        private bool _IsUseDriveMachine = false;
        /// <summary>
        /// 信号控制设备启动指令
        /// </summary>
        private string _DriveMachineStartCommand = "";
        /// <summary>
        /// 信号控制设备停止指令
        /// </summary>
        private string _DriveMachineStopCommand = "";


        /// <summary>
        /// 是否使用信号控制设备报警功能
        /// </summary>
        private bool _IsUseDriveMachineAlarm = false;
        /// <summary>
        /// 信号控制设备报警启动指令
        /// </summary>
        private string _DriveMachineAlarmStartCommand = "";
        /// <summary>
        /// 信号控制设备报警停止指令
        /// </summary>
        private string _DriveMachineAlarmStopCommand = "";






        /// <summary>
        /// 是否使用信号控制设备辅助功能1
        /// </summary>
        private bool _IsUseDriveMachineAuxiliary1 = false;
        /// <summary>
        /// 信号控制设备辅助功能1名称
        /// </summary>
        private string _DriveMachineAuxiliary1Name = "平台辅助指令1";
        /// <summary>
        /// 信号控制设备辅助功能1启动指令
        /// </summary>
        private string _DriveMachineAuxiliary1StartCommand = "";
        /// <summary>
        /// 信号控制设备辅助功能1停止指令
        /// </summary>
        private string _DriveMachineAuxiliary1StopCommand = "";



        /// <summary>
        /// 是否使用信号控制设备辅助功能2
        /// </summary>
        private bool _IsUseDriveMachineAuxiliary2 = false;
        /// <summary>
        /// 信号控制设备辅助功能2名称
        /// </summary>
        private string _DriveMachineAuxiliary2Name = "平台辅助指令2";
        /// <summary>
        /// 信号控制设备辅助功能2启动指令
        /// </summary>
        private string _DriveMachineAuxiliary2StartCommand = "";
        /// <summary>
        /// 信号控制设备辅助功能2停止指令
        /// </summary>
        private string _DriveMachineAuxiliary2StopCommand = "";




        /// <summary>
        /// 是否使用信号控制设备辅助功能3
        /// </summary>
        private bool _IsUseDriveMachineAuxiliary3 = false;
        /// <summary>
        /// 信号控制设备辅助功能3名称
        /// </summary>
        private string _DriveMachineAuxiliary3Name = "平台辅助指令3";
        /// <summary>
        /// 信号控制设备辅助功能3启动指令
        /// </summary>
        private string _DriveMachineAuxiliary3StartCommand = "";
        /// <summary>
        /// 信号控制设备辅助功能3停止指令
        /// </summary>
        private string _DriveMachineAuxiliary3StopCommand = "";




        /// <summary>
        /// 信号控制设备通讯参数
        /// </summary>
        private SerialCommunicationProtocol _PlatformProtocol = new SerialCommunicationProtocol();






        /// <summary>
        /// 是否使用声音报警
        /// </summary>
        private bool _IsUseSoundAlarm = false;
        /// <summary>
        /// 读码正常播报内容
        /// </summary>
        private string _ScanReCodeVoice = "";
        /// <summary>
        /// 读码异常播报内容
        /// </summary>
        private string _ScanErrorCodeVoice = "";



        /// <summary>
        /// 是否使用声音报警
        /// </summary>
        private bool _IsUseAlarmingDeviceAlarm = false;
        /// <summary>
        /// 声音报警启动指令
        /// </summary>
        private string _AlarmingDeviceAlarmStartCommand = "";
        /// <summary>
        /// 声音报警器停止指令
        /// </summary>
        private string _AlarmingDeviceAlarmStopCommand = "";
        /// <summary>
        /// 声音报警设备通讯参数
        /// </summary>
        private SerialCommunicationProtocol _SoundAlarmProtocol = new SerialCommunicationProtocol();



        /// <summary>
        /// 数据特性
        /// </summary>
        private string _AnalyseDataType = "数据唯一";
        /// <summary>
        /// 漏码分析方式
        /// </summary>
        private string _LossCodeAnalyseModel = "异步分析";
        /// <summary>
        /// 校验动作
        /// </summary>
        private string _CheckOPType = "仅检查";
        /// <summary>
        /// 是否走双数据源校验
        /// </summary>
        private bool _HasVerifyDataSource = true;



        /// <summary>
        /// 打印模板路径
        /// </summary>
        private string _PrintTemplatePath = "";
        /// <summary>
        /// 打印机名称
        /// </summary>
        private string _PrinterName = "";
        /// <summary>
        /// 打印机优先参考模板设置
        /// </summary>
        private bool _IsPrinterReferTemplate = true;




        /// <summary>
        /// 读取异常后继续读取
        /// </summary>
        private bool _ErrorContinueScan = true;
        /// <summary>
        /// 首次读取空也算校验失败
        /// </summary>
        private bool _IsAllowFirstNoRead = true;
        /// <summary>
        /// 报错后不再继续发送任务
        /// </summary>
        private bool _ErrorNotContinueSendJob = true;

        /// <summary>
        /// 漏码最大触发数
        /// </summary>
        private int _LossTriggerCount = 0;
        /// <summary>
        /// 扫描间隔时间
        /// </summary>
        private int _ScanIntervalTime = 0;
        /// <summary>
        /// 读的次数
        /// </summary>
        private int _CodeRepeatCount = 1;




        /// <summary>
        /// 二维码读码过滤方式
        /// </summary>
        private string _FilterModel = "";
        /// <summary>
        /// 二维码读码过滤内容
        /// </summary>
        private string _FilterContent = "";




        /// <summary>
        /// 单个数据源（主数据源，也是唯一数据源）
        /// </summary>
        private DataSource _SoleDataSource = new DataSource();
        /// <summary>
        /// 相同数据源装载（预留字段，暂时可以不要）
        /// </summary>
        private System.Data.DataTable _SameDataSources = new System.Data.DataTable("SameDataSources");



        /// <summary>
        /// 读出结果发送至主机的设备类型
        /// </summary>
        private string _MachineType ="RS232串口设备";
        /// <summary>
        /// 读出结果存放数据库的同时发送至指定主机启用开关
        /// </summary>
        private bool _IsUseMachine = true;
        /// <summary>
        /// 读出结果存放数据库的同时发送至主机配置参数
        /// </summary>
        private SerialCommunicationProtocol _MachineProtocol =new SerialCommunicationProtocol();
        /// <summary>
        /// 读出结果存放数据库的同时发送至主机地址
        /// </summary>
        private string _MachineIPAddress ="127.0.0.1";
        /// <summary>
        /// 读出结果存放数据库的同时发送至主机端口
        /// </summary>
        private int _MachineIPPoint =2000;
        /// <summary>
        /// 校验数据源
        /// </summary>
        private DataSource _SysDataSourceParameter = new DataSource();




        /// <summary>
        /// 应用级打印模板路径
        /// </summary>
        private string _AppPrintTempletPath = "";
        #endregion








        /// <summary>
        /// 扫描设备类型
        /// </summary>
        public string ScanerType
        {
            // Until something assigns a value, this returns the default text "RS232串口扫描设备". The
            // text is stored exactly as written and is never compared against a list of known
            // device types.
            get
            {
                return _ScanerType;
            }
            set
            {
                // Any string is accepted, including null or an unknown type name. The value
                // replaces the old one with no check and no notification.
                this._ScanerType = value;
            }
        }
        /// <summary>
        /// 是否使用扫描设备
        /// </summary>
        public bool IsUseScaner
        {
            get
            {
                // Defaults to true, so a fresh settings object has the scanner switched on until a
                // caller turns it off.
                return _IsUseScaner;
            }
            set
            {
                this._IsUseScaner = value;
            }
        }
        /// <summary>
        /// 扫描设备通讯参数
        /// </summary>
        public SerialCommunicationProtocol ScanerProtocol
        {
            get
            {
                // Returns the field itself, which the initializer fills with a new
                // SerialCommunicationProtocol. Editing the returned object edits this setting,
                // with no separate copy kept.
                return _ScanerProtocol;
            }
            set
            {
                // A null value is stored as given. Unlike MachineProtocol, this getter never
                // recreates the object, so a later read would return null.
                this._ScanerProtocol = value;
            }
        }
        /// <summary>
        /// 扫描设备IP
        /// </summary>
        public string IPAddress
        {
            get
            {
                return _IPAddress;
            }
            set
            {
                this._IPAddress = value;
            }
        }
        /// <summary>
        /// 扫描设备端口
        /// </summary>
        public int IPPoint
        {
            get
            {
                return _IPPoint;
            }
            set
            {
                // Defaults to 2000. The int is stored unchecked, so a value outside the TCP/UDP
                // port range 0–65535 is kept as given.
                this._IPPoint = value;
            }
        }



        /// <summary>
        /// 是否使用信号控制设备
        /// </summary>
        public bool IsUseDriveMachine
        {
            get
            {
                // Defaults to false, so the signal-control device is off unless enabled. This flag
                // does not clear or guard the start and stop commands below.
                return _IsUseDriveMachine;
            }
            set
            {
                this._IsUseDriveMachine = value;
            }
        }
        /// <summary>
        /// 信号控制设备启动指令
        /// </summary>
        public string DriveMachineStartCommand
        {
            get
            {
                // Defaults to an empty string. The command text is stored verbatim, with no
                // encoding or conversion to bytes in this class.
                return _DriveMachineStartCommand;
            }
            set
            {
                this._DriveMachineStartCommand = value;
            }
        }
        /// <summary>
        /// 信号控制设备停止指令
        /// </summary>
        public string DriveMachineStopCommand
        {
            get
            {
                return _DriveMachineStopCommand;
            }
            set
            {
                // Like the start command, defaults to empty and is kept as any string. Nothing
                // requires a stop command to exist when a start command is set.
                this._DriveMachineStopCommand = value;
            }
        }



        /// <summary>
        /// 是否使用信号控制设备报警功能
        /// </summary>
        public bool IsUseDriveMachineAlarm
        {
            get
            {
                // A separate switch from IsUseDriveMachine, defaulting to false. No code here
                // requires the device itself to be enabled before its alarm is.
                return _IsUseDriveMachineAlarm;
            }
            set
            {
                this._IsUseDriveMachineAlarm = value;
            }
        }
        /// <summary>
        /// 信号控制设备报警启动指令
        /// </summary>
        public string DriveMachineAlarmStartCommand
        {
            get
            {
                // Defaults to empty. The alarm commands are held apart from the plain start and
                // stop commands, though both sets go through PlatformProtocol by their naming
                // only.
                return _DriveMachineAlarmStartCommand;
            }
            set
            {
                this._DriveMachineAlarmStartCommand = value;
            }
        }
        /// <summary>
        /// 信号控制设备报警停止指令
        /// </summary>
        public string DriveMachineAlarmStopCommand
        {
            get
            {
                return _DriveMachineAlarmStopCommand;
            }
            set
            {
                // Defaults to empty and accepts any string, so an alarm with a start command but
                // no stop command can be stored.
                this._DriveMachineAlarmStopCommand = value;
            }
        }









        /// <summary>
        /// 是否使用信号控制设备辅助功能1
        /// </summary>
        public bool IsUseDriveMachineAuxiliary1
        {
            get
            {
                // The first of three auxiliary groups, which have the same shape: a flag
                // defaulting to false, a display name, and start and stop commands defaulting to
                // empty.
                return _IsUseDriveMachineAuxiliary1;
            }
            set
            {
                this._IsUseDriveMachineAuxiliary1 = value;
            }
        }
        /// <summary>
        /// 信号控制设备辅助功能1名称
        /// </summary>
        public string DriveMachineAuxiliary1Name
        {
            get
            {
                // Defaults to "平台辅助指令1". Groups 2 and 3 use the same text ending in 2 and 3, so
                // the defaults differ only by that number.
                return _DriveMachineAuxiliary1Name;
            }
            set
            {
                this._DriveMachineAuxiliary1Name = value;
            }
        }
        /// <summary>
        /// 信号控制设备辅助功能1启动指令
        /// </summary>
        public string DriveMachineAuxiliary1StartCommand
        {
            get
            {
                // Defaults to empty. The value is stored even while IsUseDriveMachineAuxiliary1 is
                // false.
                return _DriveMachineAuxiliary1StartCommand;
            }
            set
            {
                this._DriveMachineAuxiliary1StartCommand = value;
            }
        }
        /// <summary>
        /// 信号控制设备辅助功能1停止指令
        /// </summary>
        public string DriveMachineAuxiliary1StopCommand
        {
            get
            {
                // Defaults to empty. No pairing with the start command is enforced.
                return _DriveMachineAuxiliary1StopCommand;
            }
            set
            {
                this._DriveMachineAuxiliary1StopCommand = value;
            }
        }



        /// <summary>
        /// 是否使用信号控制设备辅助功能2
        /// </summary>
        public bool IsUseDriveMachineAuxiliary2
        {
            get
            {
                // Second auxiliary flag, defaulting to false and independent of groups 1 and 3.
                return _IsUseDriveMachineAuxiliary2;
            }
            set
            {
                this._IsUseDriveMachineAuxiliary2 = value;
            }
        }
        /// <summary>
        /// 信号控制设备辅助功能2名称
        /// </summary>
        public string DriveMachineAuxiliary2Name
        {
            get
            {
                // Defaults to "平台辅助指令2". Because the name is settable, a caller that identifies a
                // group by its name text rather than its number could get a mismatch after a
                // rename.
                return _DriveMachineAuxiliary2Name;
            }
            set
            {
                this._DriveMachineAuxiliary2Name = value;
            }
        }
        /// <summary>
        /// 信号控制设备辅助功能2启动指令
        /// </summary>
        public string DriveMachineAuxiliary2StartCommand
        {
            get
            {
                // Defaults to empty and is stored as given.
                return _DriveMachineAuxiliary2StartCommand;
            }
            set
            {
                this._DriveMachineAuxiliary2StartCommand = value;
            }
        }
        /// <summary>
        /// 信号控制设备辅助功能2停止指令
        /// </summary>
        public string DriveMachineAuxiliary2StopCommand
        {
            get
            {
                return _DriveMachineAuxiliary2StopCommand;
            }
            set
            {
                this._DriveMachineAuxiliary2StopCommand = value;
            }
        }




        /// <summary>
        /// 是否使用信号控制设备辅助功能3
        /// </summary>
        public bool IsUseDriveMachineAuxiliary3
        {
            get
            {
                // Third auxiliary flag, defaulting to false. No member here counts or lists the
                // auxiliary groups, so adding a fourth would need new fields and properties
                // written out like these.
                return _IsUseDriveMachineAuxiliary3;
            }
            set
            {
                this._IsUseDriveMachineAuxiliary3 = value;
            }
        }
        /// <summary>
        /// 信号控制设备辅助功能3名称
        /// </summary>
        public string DriveMachineAuxiliary3Name
        {
            get
            {
                // Defaults to "平台辅助指令3". Two groups may be given the same name, because no
                // uniqueness check exists.
                return _DriveMachineAuxiliary3Name;
            }
            set
            {
                this._DriveMachineAuxiliary3Name = value;
            }
        }
        /// <summary>
        /// 信号控制设备辅助功能3启动指令
        /// </summary>
        public string DriveMachineAuxiliary3StartCommand
        {
            get
            {
                // Defaults to empty and is stored as given.
                return _DriveMachineAuxiliary3StartCommand;
            }
            set
            {
                this._DriveMachineAuxiliary3StartCommand = value;
            }
        }
        /// <summary>
        /// 信号控制设备辅助功能3停止指令
        /// </summary>
        public string DriveMachineAuxiliary3StopCommand
        {
            get
            {
                return _DriveMachineAuxiliary3StopCommand;
            }
            set
            {
                this._DriveMachineAuxiliary3StopCommand = value;
            }
        }




        /// <summary>
        /// 信号控制设备通讯参数
        /// </summary>
        public SerialCommunicationProtocol PlatformProtocol
        {
            get
            {
                // Each protocol field has its own initializer, so this object is separate from
                // ScanerProtocol, SoundAlarmProtocol and MachineProtocol, and editing one never
                // affects another. Assigning the same instance to two properties would join them.
                return _PlatformProtocol;
            }
            set
            {
                this._PlatformProtocol = value;
            }
        }










        /// <summary>
        /// 是否使用声音报警
        /// </summary>
        public bool IsUseSoundAlarm
        {
            get
            {
                // Defaults to false. It is paired with the two broadcast texts below, not with the
                // alarm-device commands.
                return _IsUseSoundAlarm;
            }
            set
            {
                this._IsUseSoundAlarm = value;
            }
        }
        /// <summary>
        /// 读码正常播报内容
        /// </summary>
        public string ScanReCodeVoice
        {
            get
            {
                // Defaults to empty, so a normal read has no broadcast text until one is set.
                return _ScanReCodeVoice;
            }
            set
            {
                this._ScanReCodeVoice = value;
            }
        }
        /// <summary>
        /// 读码异常播报内容
        /// </summary>
        public string ScanErrorCodeVoice
        {
            get
            {
                // Defaults to empty and is the counterpart of ScanReCodeVoice for failed reads.
                return _ScanErrorCodeVoice;
            }
            set
            {
                this._ScanErrorCodeVoice = value;
            }
        }




        /// <summary>
        /// 是否使用声音报警
        /// </summary>
        public bool IsUseAlarmingDeviceAlarm
        {
            get
            {
                // A separate switch from IsUseSoundAlarm, even though both carry the same XML
                // comment text. This one goes with the AlarmingDevice commands and
                // SoundAlarmProtocol, and defaults to false.
                return _IsUseAlarmingDeviceAlarm;
            }
            set
            {
                this._IsUseAlarmingDeviceAlarm = value;
            }
        }
        /// <summary>
        /// 声音报警启动指令
        /// </summary>
        public string AlarmingDeviceAlarmStartCommand
        {
            get
            {
                // Defaults to empty and is stored verbatim.
                return _AlarmingDeviceAlarmStartCommand;
            }
            set
            {
                this._AlarmingDeviceAlarmStartCommand = value;
            }
        }
        /// <summary>
        /// 声音报警器停止指令
        /// </summary>
        public string AlarmingDeviceAlarmStopCommand
        {
            get
            {
                // Defaults to empty and is stored verbatim.
                return _AlarmingDeviceAlarmStopCommand;
            }
            set
            {
                this._AlarmingDeviceAlarmStopCommand = value;
            }
        }
        /// <summary>
        /// 声音报警设备通讯参数
        /// </summary>
        public SerialCommunicationProtocol SoundAlarmProtocol
        {
            get
            {
                // Returns the stored instance. A null set is returned as null, with no lazy
                // recreation.
                return _SoundAlarmProtocol;
            }
            set
            {
                this._SoundAlarmProtocol = value;
            }
        }






        /// <summary>
        /// 数据特性
        /// </summary>
        public string AnalyseDataType
        {
            get
            {
                // Defaults to "数据唯一". The mode is a free-text string rather than an enum, so any
                // spelling can be stored and no set of allowed values is defined here.
                return _AnalyseDataType;
            }
            set
            {
                this._AnalyseDataType = value;
            }
        }
        /// <summary>
        /// 漏码分析方式
        /// </summary>
        public string LossCodeAnalyseModel
        {
            get
            {
                // Defaults to "异步分析". The same free-text rule applies, with no check against
                // allowed modes.
                return _LossCodeAnalyseModel;
            }
            set
            {
                this._LossCodeAnalyseModel = value;
            }
        }
        /// <summary>
        /// 校验动作
        /// </summary>
        public string CheckOPType
        {
            get
            {
                // Defaults to "仅检查". The text is stored as given.
                return _CheckOPType;
            }
            set
            {
                this._CheckOPType = value;
            }
        }
        /// <summary>
        /// 是否走双数据源校验
        /// </summary>
        public bool HasVerifyDataSource
        {
            get
            {
                // Defaults to true. Nothing in this class ties this flag to SoleDataSource or
                // SysDataSourceParameter; both data-source objects exist whatever its value.
                return _HasVerifyDataSource;
            }
            set
            {
                this._HasVerifyDataSource = value;
            }
        }



        /// <summary>
        /// 打印模板路径
        /// </summary>
        public string PrintTemplatePath
        {
            get
            {
                // Defaults to empty. It is a different setting from AppPrintTempletPath, and
                // neither one falls back to the other here.
                return _PrintTemplatePath;
            }
            set
            {
                this._PrintTemplatePath = value;
            }
        }
        /// <summary>
        /// 打印机名称
        /// </summary>
        public string PrinterName
        {
            get
            {
                // Defaults to empty and is never checked against installed printers, though
                // System.Drawing.Printing is imported.
                return _PrinterName;
            }
            set
            {
                this._PrinterName = value;
            }
        }
        /// <summary>
        /// 打印机优先参考模板设置
        /// </summary>
        public bool IsPrinterReferTemplate
        {
            get
            {
                // Defaults to true and is stored independently of PrinterName.
                return _IsPrinterReferTemplate;
            }
            set
            {
                this._IsPrinterReferTemplate = value;
            }
        }





        /// <summary>
        /// 读取异常后继续读取
        /// </summary>
        public bool ErrorContinueScan
        {
            get
            {
                // Defaults to true.
                return _ErrorContinueScan;
            }
            set
            {
                this._ErrorContinueScan = value;
            }
        }
        /// <summary>
        /// 首次读取空也算校验失败
        /// </summary>
        public bool IsAllowFirstNoRead
        {
            get
            {
                // Defaults to true. The value is stored unchanged; how it affects checking is
                // decided by the code that reads it.
                return _IsAllowFirstNoRead;
            }
            set
            {
                this._IsAllowFirstNoRead = value;
            }
        }
        /// <summary>
        /// 报错后不再继续发送任务
        /// </summary>
        public bool ErrorNotContinueSendJob
        {
            get
            {
                // Defaults to true, as do the other two error-handling flags, and it is set
                // independently of ErrorContinueScan.
                return _ErrorNotContinueSendJob;
            }
            set
            {
                this._ErrorNotContinueSendJob = value;
            }
        }
        /// <summary>
        /// 漏码最大触发数
        /// </summary>
        public int LossTriggerCount
        {
            get
            {
                // Defaults to 0. Negative values are accepted, because the int is stored without
                // bounds.
                return _LossTriggerCount;
            }
            set
            {
                this._LossTriggerCount = value;
            }
        }
        /// <summary>
        /// 扫描间隔时间
        /// </summary>
        public int ScanIntervalTime
        {
            get
            {
                // Defaults to 0. No time unit is applied or converted here, so readers must agree
                // on the unit themselves.
                return _ScanIntervalTime;
            }
            set
            {
                this._ScanIntervalTime = value;
            }
        }
        /// <summary>
        /// 读的次数
        /// </summary>
        public int CodeRepeatCount
        {
            get
            {
                // Defaults to 1, meaning one read. Zero or negative counts are stored unchecked.
                return _CodeRepeatCount;
            }
            set
            {
                this._CodeRepeatCount = value;
            }
        }




        /// <summary>
        /// 二维码读码过滤方式
        /// </summary>
        public string FilterModel
        {
            get
            {
                // Defaults to empty. The filter mode is free text with no list of valid modes in
                // this class.
                return _FilterModel;
            }
            set
            {
                this._FilterModel = value;
            }
        }
        /// <summary>
        /// 二维码读码过滤内容
        /// </summary>
        public string FilterContent
        {
            get
            {
                // Defaults to empty. The text is stored as given, with no parsing as a pattern or
                // list here.
                return _FilterContent;
            }
            set
            {
                this._FilterContent = value;
            }
        }





        /// <summary>
        /// 单个数据源（主数据源，也是唯一数据源）
        /// </summary>
        public DataSource SoleDataSource
        {
            get
            {
                // The initializer fills this with a new DataSource, so a fresh object starts
                // non-empty. A null set is returned as null afterwards.
                return _SoleDataSource;
            }
            set
            {
                this._SoleDataSource = value;
            }
        }
        /// <summary>
        /// 相同数据源装载（预留字段，暂时可以不要）
        /// </summary>
        public System.Data.DataTable SameDataSources
        {
            get
            {
                // The initializer creates a DataTable named "SameDataSources" with no columns or
                // rows. Replacing it through the setter keeps whatever name and schema the new
                // table has.
                return _SameDataSources;
            }
            set
            {
                this._SameDataSources = value;
            }
        }



        /// <summary>
        /// 读出结果发送至主机的设备类型
        /// </summary>
        public string MachineType
        {
            get
            {
                // Defaults to "RS232串口设备", which is a different string from ScanerType's default
                // "RS232串口扫描设备". Code comparing the two must not assume the same text.
                return _MachineType;
            }
            set
            {
                this._MachineType = value;
            }
        }
        /// <summary>
        /// 读出结果存放数据库的同时发送至指定主机启用开关
        /// </summary>
        public bool IsUseMachine
        {
            get
            {
                // Defaults to true, so forwarding to the host starts enabled.
                return _IsUseMachine;
            }
            set
            {
                this._IsUseMachine = value;
            }
        }
        /// <summary>
        /// 读出结果存放数据库的同时发送至主机配置参数
        /// </summary>
        public SerialCommunicationProtocol MachineProtocol
        {
            get
            {
                // This is the only getter that guards against null. After MachineProtocol = null,
                // the next read creates a fresh SerialCommunicationProtocol, stores it and returns
                // it, so reads of this property never return null.
                if (_MachineProtocol == null)
                {
                    _MachineProtocol = new SerialCommunicationProtocol();
                    // The new object is stored before it is returned, so later reads get the same
                    // instance. Without this, each read would return an unrelated object and edits
                    // made through the property would be lost.
                    return _MachineProtocol;
                }
                else
                    return _MachineProtocol;
            }
            set
            {
                // Null is stored as given. The field stays null until the next read replaces it,
                // so code that reads the private field directly can still see null.
                this._MachineProtocol = value;
            }
        }
        /// <summary>
        /// 读出结果存放数据库的同时发送至主机地址
        /// </summary>
        public string MachineIPAddress
        {
            get
            {
                return _MachineIPAddress;
            }
            set
            {
                this._MachineIPAddress = value;
            }
        }
        /// <summary>
        /// 读出结果存放数据库的同时发送至主机端口
        /// </summary>
        public int MachineIPPoint
        {
            get
            {
                // Defaults to 2000, the same as IPPoint, and is stored without a range check.
                return _MachineIPPoint;
            }
            set
            {
                this._MachineIPPoint = value;
            }
        }



        /// <summary>
        /// 校验数据源
        /// </summary>
        public DataSource SysDataSourceParameter
        {
            get
            {
                // A separate DataSource instance from SoleDataSource, created by its own
                // initializer. A null set is returned as null.
                return _SysDataSourceParameter;
            }
            set
            {
                this._SysDataSourceParameter = value;
            }
        }




        /// <summary>
        /// 应用级打印模板路径
        /// </summary>
        public string AppPrintTempletPath
        {
            get
            {
                // Defaults to empty and is unrelated to PrintTemplatePath within this class.
                return _AppPrintTempletPath;
            }
            set
            {
                this._AppPrintTempletPath = value;
            }
        }


        /// <summary>
        /// 识别热成像头像保存路径
        /// </summary>
        private string _PhotoPath ="";
        /// <summary>
        /// 识别热成像头像保存路径
        /// </summary>
        public string PhotoPath
        {
            get
            {
                // PhotoPath and MonitorLogPath are declared outside the 参数定义 region, but they are
                // ordinary instance fields and are covered by the [Serializable] attribute like
                // the rest. Defaults to empty.
                return _PhotoPath;
            }
            set
            {
                _PhotoPath = value;
            }
        }

        /// <summary>
        /// 监控日志路径（设定路径确保不被删除或复写）
        /// </summary>
        private string _MonitorLogPath ="";
        /// <summary>
        /// 监控日志路径（设定路径确保不被删除或复写）
        /// </summary>
        public string MonitorLogPath
        {
            get
            {
                // Defaults to empty. The path is only stored; nothing here stops the log at that
                // path from being deleted or overwritten.
                return _MonitorLogPath;
            }
            set
            {
                _MonitorLogPath = value;
            }
        }




    }
}
