/*
 * A settings dialog that copies the sound-alarm and alarm-device settings from the shared
 * `_systemParameterInfoManage` object into its controls, lets the user edit them, and writes them
 * back and saves on OK. Along the way the user can pick audio files, preview them through one
 * hidden media player, and send the start or stop hex command to a serial port built from the
 * values currently on screen. The field must be assigned before the form is shown, because the
 * Load handler reads from it at once.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using Utility;

namespace DesignCore.UI.DataCheck
{
    public partial class SoundAlarmSetForm : Form
    {
        /// <summary>系统参数信息管理。</summary>
        public DesignCore.Other.SystemParameterInfoManage _systemParameterInfoManage;

        public SoundAlarmSetForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Port names must be in the list before `IniInfo` runs, because this combo is a
        /// DropDownList. Setting its Text only selects a matching item, so a saved port that is not
        /// present now leaves the selection empty.
        /// </summary>
        private void SoundAlarmSetForm_Load(object sender, EventArgs e)
        {
            gtscbxPortName.Items.AddRange(SerialPort.GetPortNames());

            IniInfo();
        }

        /// <summary>
        /// Copies every stored value into its control. Assigning `Checked` raises `CheckedChanged`
        /// only when the value actually changes, and that event is what enables or disables the
        /// related group box.
        /// </summary>
        private void IniInfo()
        {
            ckxIsUseSoundAlarm.Checked = _systemParameterInfoManage.IsUseSoundAlarm;
            txtScanReCodeVoice.Text = _systemParameterInfoManage.ScanReCodeVoice;
            txtScanErrorCodeVoice.Text = _systemParameterInfoManage.ScanErrorCodeVoice;

            ckxIsUseAlarmingDeviceAlarm.Checked = _systemParameterInfoManage.IsUseAlarmingDeviceAlarm;
            txtAlarmingDeviceAlarmStartCommand.Text = _systemParameterInfoManage.AlarmingDeviceAlarmStartCommand; 
            txtAlarmingDeviceAlarmStopCommand.Text = _systemParameterInfoManage.AlarmingDeviceAlarmStopCommand;

            gtscbxPortName.Text = _systemParameterInfoManage.SoundAlarmProtocol.PortName;
            gtscbxBaudRate.Text = _systemParameterInfoManage.SoundAlarmProtocol.BaudRate.ToString();
            gtscbxDataBits.Text = _systemParameterInfoManage.SoundAlarmProtocol.DataBits.ToString();
            gtscbxStopBits.Text = _systemParameterInfoManage.SoundAlarmProtocol.StopBits.ToString();
            gtscbxParity.Text = _systemParameterInfoManage.SoundAlarmProtocol.Parity;
            // The timeout boxes accept -1 to 100000, as set in the designer, and the buffer and
            // threshold boxes accept 0 to 100000. A stored value outside that range makes the
            // `Value` setter throw while the form is loading.
            gtsNumWriteTimeout.Value = decimal.Parse(_systemParameterInfoManage.SoundAlarmProtocol.WriteTimeout.ToString());
            gtsNumReadTimeout.Value = decimal.Parse(_systemParameterInfoManage.SoundAlarmProtocol.ReadTimeout.ToString());
            gtscbxHandshake.Text = _systemParameterInfoManage.SoundAlarmProtocol.Handshake;
            // ParityReplace goes in and comes back out through `Text`, not `Value`. On OK,
            // `Byte.Parse` reads the displayed text and accepts only 0–255.
            gtsNumParityReplace.Text = _systemParameterInfoManage.SoundAlarmProtocol.ParityReplace.ToString();
            gtsNumReceivedBytesThreshold.Value = decimal.Parse(_systemParameterInfoManage.SoundAlarmProtocol.ReceivedBytesThreshold.ToString());
            gtscbxDTR.Text = _systemParameterInfoManage.SoundAlarmProtocol.DTR.ToString();
            gtscbxRTS.Text = _systemParameterInfoManage.SoundAlarmProtocol.RTS.ToString();
            gtsNumWriteBufferSize.Value = decimal.Parse(_systemParameterInfoManage.SoundAlarmProtocol.WriteBufferSize.ToString());
            gtsNumReadBufferSize.Value = decimal.Parse(_systemParameterInfoManage.SoundAlarmProtocol.ReadBufferSize.ToString());
            gtscbxDiscardNull.Text = _systemParameterInfoManage.SoundAlarmProtocol.DiscardNull.ToString();
        }

        /// <summary>
        /// A port is required only when the alarm device is enabled. The later `int.Parse` calls
        /// still need selections in the baud-rate and data-bits lists. An empty selection throws
        /// partway through, after the earlier fields have already been copied into the shared
        /// object.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if(ckxIsUseAlarmingDeviceAlarm.Checked && string.IsNullOrEmpty(gtscbxPortName.Text))
            {
                MessageBox.Show("请选择串行通信端口。");
                return;
            }

            _systemParameterInfoManage.IsUseSoundAlarm = ckxIsUseSoundAlarm.Checked;
            _systemParameterInfoManage.ScanReCodeVoice = txtScanReCodeVoice.Text;
            _systemParameterInfoManage.ScanErrorCodeVoice = txtScanErrorCodeVoice.Text;

            _systemParameterInfoManage.IsUseAlarmingDeviceAlarm = ckxIsUseAlarmingDeviceAlarm.Checked;
            _systemParameterInfoManage.AlarmingDeviceAlarmStartCommand = txtAlarmingDeviceAlarmStartCommand.Text;
            _systemParameterInfoManage.AlarmingDeviceAlarmStopCommand = txtAlarmingDeviceAlarmStopCommand.Text;

            _systemParameterInfoManage.SoundAlarmProtocol.PortName = gtscbxPortName.Text;
            _systemParameterInfoManage.SoundAlarmProtocol.BaudRate = int.Parse(gtscbxBaudRate.Text);
            _systemParameterInfoManage.SoundAlarmProtocol.DataBits = int.Parse(gtscbxDataBits.Text);
            // Stop bits are stored as the item name, for example "One". `IniInfo` reads them back
            // through `ToString`, so the stored text must match an item in the list.
            _systemParameterInfoManage.SoundAlarmProtocol.StopBits = gtscbxStopBits.Text;
            _systemParameterInfoManage.SoundAlarmProtocol.Parity = gtscbxParity.Text;
            _systemParameterInfoManage.SoundAlarmProtocol.WriteTimeout = (int)gtsNumWriteTimeout.Value;
            _systemParameterInfoManage.SoundAlarmProtocol.ReadTimeout = (int)gtsNumReadTimeout.Value;
            _systemParameterInfoManage.SoundAlarmProtocol.Handshake = gtscbxHandshake.Text;
            _systemParameterInfoManage.SoundAlarmProtocol.ParityReplace = Byte.Parse(gtsNumParityReplace.Text);
            _systemParameterInfoManage.SoundAlarmProtocol.ReceivedBytesThreshold = int.Parse(gtsNumReceivedBytesThreshold.Text);
            // Only the exact text "True" yields true. "False", an empty selection, or any other
            // text stores false.
            _systemParameterInfoManage.SoundAlarmProtocol.DTR = gtscbxDTR.Text.Equals("True");
            _systemParameterInfoManage.SoundAlarmProtocol.RTS = gtscbxRTS.Text.Equals("True");
            _systemParameterInfoManage.SoundAlarmProtocol.WriteBufferSize = int.Parse(gtsNumWriteBufferSize.Text);
            _systemParameterInfoManage.SoundAlarmProtocol.ReadBufferSize = int.Parse(gtsNumReadBufferSize.Text);
            _systemParameterInfoManage.SoundAlarmProtocol.DiscardNull = gtscbxDiscardNull.Text.Equals("True");

            //配置信息 存储
            DesignCoreUtility.SaveSystemParameterInfo(_systemParameterInfoManage);

            // This is reached only after every field has been copied and the save call has
            // returned, so closing here never discards edits.
            MessageBox.Show("设置成功！");

            this.Close();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Disabling a GroupBox disables all of its child controls, so turning this off locks the
        /// file paths and the preview buttons.
        /// </summary>
        private void ckxIsUseSoundAlarm_CheckedChanged(object sender, EventArgs e)
        {
            if (ckxIsUseSoundAlarm.Checked)
            {
                groupBox_SoundAlarm.Enabled = true;
            }
            else
            {
                groupBox_SoundAlarm.Enabled = false;
            }
        }

        /// <summary>
        /// This toggles the serial protocol group on the second tab, not the command group that
        /// holds this checkbox.
        /// </summary>
        private void ckxIsUseAlarmingDeviceAlarm_CheckedChanged(object sender, EventArgs e)
        {
            if (ckxIsUseAlarmingDeviceAlarm.Checked)
            {
                groupBox_SerialCommunicationProtocol.Enabled = true;
            }
            else
            {
                groupBox_SerialCommunicationProtocol.Enabled = false;
            }
        }

        /// <summary>
        /// The chosen path is written back only when the user confirms. Cancelling leaves the
        /// existing text unchanged. The filter lists WAV first, so that type is selected when the
        /// dialog opens.
        /// </summary>
        private void btnScanReCodeVoiceFind_Click(object sender, EventArgs e)
        {
            OpenFileDialog OpenFileDialogCtrl = new OpenFileDialog();
            OpenFileDialogCtrl.InitialDirectory = AppDomain.CurrentDomain.BaseDirectory;
            OpenFileDialogCtrl.CheckFileExists = true;
            OpenFileDialogCtrl.CheckPathExists = true;
            OpenFileDialogCtrl.Filter = "WAV文件 (*.wav)|*.wav|MP3文件 (*.mp3)|*.mp3|所有文件 (*.*)|*.*";
            OpenFileDialogCtrl.DefaultExt = "*.mp3";

            if (OpenFileDialogCtrl.ShowDialog() == DialogResult.OK)
            { 
                txtScanReCodeVoice.Text = OpenFileDialogCtrl.FileName;
            }
            OpenFileDialogCtrl.Dispose();
        }

        private void btnScanErrorCodeVoiceFind_Click(object sender, EventArgs e)
        {
            OpenFileDialog OpenFileDialogCtrl = new OpenFileDialog();
            OpenFileDialogCtrl.InitialDirectory = AppDomain.CurrentDomain.BaseDirectory;
            OpenFileDialogCtrl.CheckFileExists = true;
            OpenFileDialogCtrl.CheckPathExists = true;
            OpenFileDialogCtrl.Filter = "WAV文件 (*.wav)|*.wav|MP3文件 (*.mp3)|*.mp3|所有文件 (*.*)|*.*";
            OpenFileDialogCtrl.DefaultExt = "*.mp3";

            if (OpenFileDialogCtrl.ShowDialog() == DialogResult.OK)
            {
                txtScanErrorCodeVoice.Text = OpenFileDialogCtrl.FileName;
            }
            OpenFileDialogCtrl.Dispose();
        }

        /// <summary>
        /// The button caption doubles as its play state. "试放" means idle: the first click loads the
        /// path and plays it, and the next click stops playback. Both preview buttons share one
        /// player, so starting the other preview replaces the URL while this caption still reads
        /// "关闭".
        /// </summary>
        private void btnSongScanReCodeVoice_Click(object sender, EventArgs e)
        {
            if (btnSongScanReCodeVoice.Text == "试放")
            {
                btnSongScanReCodeVoice.Text = "关闭";
                this.axWindowsMediaPlayer1.URL = txtScanReCodeVoice.Text;//MP3文件完全路径
                axWindowsMediaPlayer1.Ctlcontrols.play();       //播放音乐
            }
            else
            {
                btnSongScanReCodeVoice.Text = "试放";
                axWindowsMediaPlayer1.Ctlcontrols.stop();
            }
        }

        private void btnSongScanErrorCodeVoice_Click(object sender, EventArgs e)
        {
            if (btnSongScanErrorCodeVoice.Text == "试放")
            {
                btnSongScanErrorCodeVoice.Text = "关闭";
                this.axWindowsMediaPlayer1.URL = txtScanErrorCodeVoice.Text;//MP3文件完全路径
                axWindowsMediaPlayer1.Ctlcontrols.play();       //播放音乐
            }
            else
            {
                btnSongScanErrorCodeVoice.Text = "试放";
                axWindowsMediaPlayer1.Ctlcontrols.stop();
            }
        }

        private void btnAlarmingDeviceAlarmStartCommand_Click(object sender, EventArgs e)
        {
            OPCommand(txtAlarmingDeviceAlarmStartCommand.Text);
        }

        private void btnAlarmingDeviceAlarmStopCommand_Click(object sender, EventArgs e)
        {
            OPCommand(txtAlarmingDeviceAlarmStopCommand.Text);
        }

        /// <summary>
        /// Sends one hex command string as raw bytes over a new SerialPort configured from the
        /// controls as they are now. A test therefore uses unsaved edits. Only port name, baud
        /// rate, data bits, stop bits and parity are applied; everything else keeps the SerialPort
        /// defaults.
        /// </summary>
        private void OPCommand(string command)
        {
            //生成字节数组
            byte[] byteOperation = Utility.SysUtility.strToToHexByte(command);

            //创建对象
            SerialPort sPort = new SerialPort();

            try
            {
                //初始化串口
                sPort.PortName = gtscbxPortName.Text;
                // An empty baud-rate or data-bits selection makes `int.Parse` throw. The catch
                // below reports that as a message instead of sending.
                sPort.BaudRate = int.Parse(gtscbxBaudRate.Text);                        //读取或设置串行端口的波特率
                sPort.DataBits = int.Parse(gtscbxDataBits.Text);                        //设置每个字节的标准数据位长度
                string strStopBits = gtscbxStopBits.Text;
                // Text that matches no case leaves the port's default of one stop bit. Choosing
                // "None" makes the SerialPort setter throw, and the catch shows that as a message.
                switch (strStopBits)
                {
                    case "None":
                        sPort.StopBits = StopBits.None;
                        break;
                    case "One":
                        sPort.StopBits = StopBits.One;
                        break;
                    case "OnePointFive":
                        sPort.StopBits = StopBits.OnePointFive;
                        break;
                    case "Two":
                        sPort.StopBits = StopBits.Two;
                        break;
                }
                string strParity = gtscbxParity.Text;
                // Text that matches no case, including an empty selection, leaves the default
                // parity of None.
                switch (strParity)
                {
                    case "None":
                        sPort.Parity = Parity.None;
                        break;
                    case "Even":
                        sPort.Parity = Parity.Even;
                        break;
                    case "Mark":
                        sPort.Parity = Parity.Mark;
                        break;
                    case "Odd":
                        sPort.Parity = Parity.Odd;
                        break;
                    case "Space":
                        sPort.Parity = Parity.Space;
                        break;
                }

                // `Open` throws if the named port is missing or already in use. That exception,
                // like a failed `Write`, ends up in the message box and nothing is sent.
                if (!(sPort.IsOpen)) sPort.Open();

                //发送消息到串口
                sPort.Write(byteOperation, 0, byteOperation.Length);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // This runs on success and on failure alike. Closing a port that never opened is
                // allowed, so the port is always released after each test.
                sPort.Close();
                sPort.Dispose();
            }
        }
    }
}
