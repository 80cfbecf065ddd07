namespace DesignCore.UI.DataCheck
{
    partial class SoundAlarmSetForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SoundAlarmSetForm));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.常规设置 = new System.Windows.Forms.TabPage();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.ckxIsUseAlarmingDeviceAlarm = new System.Windows.Forms.CheckBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.textBox5 = new System.Windows.Forms.TextBox();
            this.textBox6 = new System.Windows.Forms.TextBox();
            this.txtAlarmingDeviceAlarmStopCommand = new System.Windows.Forms.TextBox();
            this.txtAlarmingDeviceAlarmStartCommand = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.groupBox_SoundAlarm = new System.Windows.Forms.GroupBox();
            this.ckxIsUseSoundAlarm = new System.Windows.Forms.CheckBox();
            this.btnSongScanErrorCodeVoice = new System.Windows.Forms.Button();
            this.btnSongScanReCodeVoice = new System.Windows.Forms.Button();
            this.btnScanErrorCodeVoiceFind = new System.Windows.Forms.Button();
            this.btnScanReCodeVoiceFind = new System.Windows.Forms.Button();
            this.txtScanErrorCodeVoice = new System.Windows.Forms.TextBox();
            this.txtScanReCodeVoice = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.通讯协议 = new System.Windows.Forms.TabPage();
            this.groupBox_SerialCommunicationProtocol = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.gtscbxRTS = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.gtscbxDTR = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.gtsNumReadBufferSize = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.gtsNumWriteBufferSize = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.gtsNumReceivedBytesThreshold = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.gtsNumParityReplace = new System.Windows.Forms.NumericUpDown();
            this.label12 = new System.Windows.Forms.Label();
            this.gtscbxHandshake = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.gtsNumReadTimeout = new System.Windows.Forms.NumericUpDown();
            this.label22 = new System.Windows.Forms.Label();
            this.gtsNumWriteTimeout = new System.Windows.Forms.NumericUpDown();
            this.label21 = new System.Windows.Forms.Label();
            this.gtscbxDiscardNull = new System.Windows.Forms.ComboBox();
            this.label20 = new System.Windows.Forms.Label();
            this.gtscbxParity = new System.Windows.Forms.ComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.gtscbxStopBits = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.gtscbxDataBits = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.gtscbxBaudRate = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.gtscbxPortName = new System.Windows.Forms.ComboBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.axWindowsMediaPlayer1 = new AxWMPLib.AxWindowsMediaPlayer();
            this.btnAlarmingDeviceAlarmStartCommand = new System.Windows.Forms.Button();
            this.btnAlarmingDeviceAlarmStopCommand = new System.Windows.Forms.Button();
            this.tabControl1.SuspendLayout();
            this.常规设置.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox_SoundAlarm.SuspendLayout();
            this.通讯协议.SuspendLayout();
            this.groupBox_SerialCommunicationProtocol.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gtsNumReadBufferSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gtsNumWriteBufferSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gtsNumReceivedBytesThreshold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gtsNumParityReplace)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gtsNumReadTimeout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gtsNumWriteTimeout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axWindowsMediaPlayer1)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.常规设置);
            this.tabControl1.Controls.Add(this.通讯协议);
            this.tabControl1.Location = new System.Drawing.Point(7, 7);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(607, 287);
            this.tabControl1.TabIndex = 4;
            // 
            // 常规设置
            // 
            this.常规设置.Controls.Add(this.groupBox3);
            this.常规设置.Controls.Add(this.groupBox_SoundAlarm);
            this.常规设置.Location = new System.Drawing.Point(4, 21);
            this.常规设置.Name = "常规设置";
            this.常规设置.Size = new System.Drawing.Size(599, 262);
            this.常规设置.TabIndex = 3;
            this.常规设置.Text = "常规设置";
            this.常规设置.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.btnAlarmingDeviceAlarmStopCommand);
            this.groupBox3.Controls.Add(this.btnAlarmingDeviceAlarmStartCommand);
            this.groupBox3.Controls.Add(this.ckxIsUseAlarmingDeviceAlarm);
            this.groupBox3.Controls.Add(this.label9);
            this.groupBox3.Controls.Add(this.label10);
            this.groupBox3.Controls.Add(this.textBox5);
            this.groupBox3.Controls.Add(this.textBox6);
            this.groupBox3.Controls.Add(this.txtAlarmingDeviceAlarmStopCommand);
            this.groupBox3.Controls.Add(this.txtAlarmingDeviceAlarmStartCommand);
            this.groupBox3.Controls.Add(this.label15);
            this.groupBox3.Controls.Add(this.label23);
            this.groupBox3.Location = new System.Drawing.Point(9, 155);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(580, 91);
            this.groupBox3.TabIndex = 35;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "报警设备指令(16进制字节指令)";
            // 
            // ckxIsUseAlarmingDeviceAlarm
            // 
            this.ckxIsUseAlarmingDeviceAlarm.AutoSize = true;
            this.ckxIsUseAlarmingDeviceAlarm.ForeColor = System.Drawing.Color.Red;
            this.ckxIsUseAlarmingDeviceAlarm.Location = new System.Drawing.Point(486, 0);
            this.ckxIsUseAlarmingDeviceAlarm.Name = "ckxIsUseAlarmingDeviceAlarm";
            this.ckxIsUseAlarmingDeviceAlarm.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ckxIsUseAlarmingDeviceAlarm.Size = new System.Drawing.Size(72, 16);
            this.ckxIsUseAlarmingDeviceAlarm.TabIndex = 36;
            this.ckxIsUseAlarmingDeviceAlarm.Text = "是否启用";
            this.ckxIsUseAlarmingDeviceAlarm.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ckxIsUseAlarmingDeviceAlarm.UseVisualStyleBackColor = true;
            this.ckxIsUseAlarmingDeviceAlarm.CheckedChanged += new System.EventHandler(this.ckxIsUseAlarmingDeviceAlarm_CheckedChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Enabled = false;
            this.label9.Location = new System.Drawing.Point(354, 59);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(35, 12);
            this.label9.TabIndex = 15;
            this.label9.Text = "参考:";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Enabled = false;
            this.label10.Location = new System.Drawing.Point(354, 34);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(35, 12);
            this.label10.TabIndex = 14;
            this.label10.Text = "参考:";
            // 
            // textBox5
            // 
            this.textBox5.Location = new System.Drawing.Point(390, 55);
            this.textBox5.Name = "textBox5";
            this.textBox5.ReadOnly = true;
            this.textBox5.Size = new System.Drawing.Size(168, 21);
            this.textBox5.TabIndex = 13;
            this.textBox5.Text = "4F 28 30 30 35 2C 30 29";
            // 
            // textBox6
            // 
            this.textBox6.Location = new System.Drawing.Point(390, 30);
            this.textBox6.Name = "textBox6";
            this.textBox6.ReadOnly = true;
            this.textBox6.Size = new System.Drawing.Size(168, 21);
            this.textBox6.TabIndex = 12;
            this.textBox6.Text = "4F 28 30 30 35 2C 31 29";
            // 
            // txtAlarmingDeviceAlarmStopCommand
            // 
            this.txtAlarmingDeviceAlarmStopCommand.Location = new System.Drawing.Point(77, 55);
            this.txtAlarmingDeviceAlarmStopCommand.Name = "txtAlarmingDeviceAlarmStopCommand";
            this.txtAlarmingDeviceAlarmStopCommand.Size = new System.Drawing.Size(210, 21);
            this.txtAlarmingDeviceAlarmStopCommand.TabIndex = 11;
            // 
            // txtAlarmingDeviceAlarmStartCommand
            // 
            this.txtAlarmingDeviceAlarmStartCommand.Location = new System.Drawing.Point(77, 30);
            this.txtAlarmingDeviceAlarmStartCommand.Name = "txtAlarmingDeviceAlarmStartCommand";
            this.txtAlarmingDeviceAlarmStartCommand.Size = new System.Drawing.Size(210, 21);
            this.txtAlarmingDeviceAlarmStartCommand.TabIndex = 10;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(18, 59);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(59, 12);
            this.label15.TabIndex = 9;
            this.label15.Text = "停止指令:";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(18, 34);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(59, 12);
            this.label23.TabIndex = 8;
            this.label23.Text = "启动指令:";
            // 
            // groupBox_SoundAlarm
            // 
            this.groupBox_SoundAlarm.Controls.Add(this.ckxIsUseSoundAlarm);
            this.groupBox_SoundAlarm.Controls.Add(this.btnSongScanErrorCodeVoice);
            this.groupBox_SoundAlarm.Controls.Add(this.btnSongScanReCodeVoice);
            this.groupBox_SoundAlarm.Controls.Add(this.btnScanErrorCodeVoiceFind);
            this.groupBox_SoundAlarm.Controls.Add(this.btnScanReCodeVoiceFind);
            this.groupBox_SoundAlarm.Controls.Add(this.txtScanErrorCodeVoice);
            this.groupBox_SoundAlarm.Controls.Add(this.txtScanReCodeVoice);
            this.groupBox_SoundAlarm.Controls.Add(this.label11);
            this.groupBox_SoundAlarm.Controls.Add(this.label7);
            this.groupBox_SoundAlarm.Location = new System.Drawing.Point(9, 19);
            this.groupBox_SoundAlarm.Name = "groupBox_SoundAlarm";
            this.groupBox_SoundAlarm.Size = new System.Drawing.Size(580, 119);
            this.groupBox_SoundAlarm.TabIndex = 34;
            this.groupBox_SoundAlarm.TabStop = false;
            this.groupBox_SoundAlarm.Text = "音箱提示音源设置";
            // 
            // ckxIsUseSoundAlarm
            // 
            this.ckxIsUseSoundAlarm.AutoSize = true;
            this.ckxIsUseSoundAlarm.ForeColor = System.Drawing.Color.Red;
            this.ckxIsUseSoundAlarm.Location = new System.Drawing.Point(486, 0);
            this.ckxIsUseSoundAlarm.Name = "ckxIsUseSoundAlarm";
            this.ckxIsUseSoundAlarm.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ckxIsUseSoundAlarm.Size = new System.Drawing.Size(72, 16);
            this.ckxIsUseSoundAlarm.TabIndex = 37;
            this.ckxIsUseSoundAlarm.Text = "是否启用";
            this.ckxIsUseSoundAlarm.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ckxIsUseSoundAlarm.UseVisualStyleBackColor = true;
            this.ckxIsUseSoundAlarm.CheckedChanged += new System.EventHandler(this.ckxIsUseSoundAlarm_CheckedChanged);
            // 
            // btnSongScanErrorCodeVoice
            // 
            this.btnSongScanErrorCodeVoice.Location = new System.Drawing.Point(515, 87);
            this.btnSongScanErrorCodeVoice.Name = "btnSongScanErrorCodeVoice";
            this.btnSongScanErrorCodeVoice.Size = new System.Drawing.Size(43, 23);
            this.btnSongScanErrorCodeVoice.TabIndex = 28;
            this.btnSongScanErrorCodeVoice.Text = "试放";
            this.btnSongScanErrorCodeVoice.UseVisualStyleBackColor = true;
            this.btnSongScanErrorCodeVoice.Click += new System.EventHandler(this.btnSongScanErrorCodeVoice_Click);
            // 
            // btnSongScanReCodeVoice
            // 
            this.btnSongScanReCodeVoice.Location = new System.Drawing.Point(515, 39);
            this.btnSongScanReCodeVoice.Name = "btnSongScanReCodeVoice";
            this.btnSongScanReCodeVoice.Size = new System.Drawing.Size(43, 23);
            this.btnSongScanReCodeVoice.TabIndex = 27;
            this.btnSongScanReCodeVoice.Text = "试放";
            this.btnSongScanReCodeVoice.UseVisualStyleBackColor = true;
            this.btnSongScanReCodeVoice.Click += new System.EventHandler(this.btnSongScanReCodeVoice_Click);
            // 
            // btnScanErrorCodeVoiceFind
            // 
            this.btnScanErrorCodeVoiceFind.Location = new System.Drawing.Point(473, 87);
            this.btnScanErrorCodeVoiceFind.Name = "btnScanErrorCodeVoiceFind";
            this.btnScanErrorCodeVoiceFind.Size = new System.Drawing.Size(43, 23);
            this.btnScanErrorCodeVoiceFind.TabIndex = 26;
            this.btnScanErrorCodeVoiceFind.Text = "选择";
            this.btnScanErrorCodeVoiceFind.UseVisualStyleBackColor = true;
            this.btnScanErrorCodeVoiceFind.Click += new System.EventHandler(this.btnScanErrorCodeVoiceFind_Click);
            // 
            // btnScanReCodeVoiceFind
            // 
            this.btnScanReCodeVoiceFind.Location = new System.Drawing.Point(473, 39);
            this.btnScanReCodeVoiceFind.Name = "btnScanReCodeVoiceFind";
            this.btnScanReCodeVoiceFind.Size = new System.Drawing.Size(43, 23);
            this.btnScanReCodeVoiceFind.TabIndex = 8;
            this.btnScanReCodeVoiceFind.Text = "选择";
            this.btnScanReCodeVoiceFind.UseVisualStyleBackColor = true;
            this.btnScanReCodeVoiceFind.Click += new System.EventHandler(this.btnScanReCodeVoiceFind_Click);
            // 
            // txtScanErrorCodeVoice
            // 
            this.txtScanErrorCodeVoice.Location = new System.Drawing.Point(22, 88);
            this.txtScanErrorCodeVoice.Name = "txtScanErrorCodeVoice";
            this.txtScanErrorCodeVoice.Size = new System.Drawing.Size(451, 21);
            this.txtScanErrorCodeVoice.TabIndex = 25;
            // 
            // txtScanReCodeVoice
            // 
            this.txtScanReCodeVoice.Location = new System.Drawing.Point(22, 40);
            this.txtScanReCodeVoice.Name = "txtScanReCodeVoice";
            this.txtScanReCodeVoice.Size = new System.Drawing.Size(451, 21);
            this.txtScanReCodeVoice.TabIndex = 24;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(22, 72);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(131, 12);
            this.label11.TabIndex = 23;
            this.label11.Text = "错误检查声音提示音源:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(22, 26);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(131, 12);
            this.label7.TabIndex = 22;
            this.label7.Text = "重复检查声音提示音源:";
            // 
            // 通讯协议
            // 
            this.通讯协议.Controls.Add(this.groupBox_SerialCommunicationProtocol);
            this.通讯协议.Location = new System.Drawing.Point(4, 21);
            this.通讯协议.Name = "通讯协议";
            this.通讯协议.Size = new System.Drawing.Size(599, 262);
            this.通讯协议.TabIndex = 4;
            this.通讯协议.Text = "通讯协议";
            this.通讯协议.UseVisualStyleBackColor = true;
            // 
            // groupBox_SerialCommunicationProtocol
            // 
            this.groupBox_SerialCommunicationProtocol.Controls.Add(this.label1);
            this.groupBox_SerialCommunicationProtocol.Controls.Add(this.gtscbxRTS);
            this.groupBox_SerialCommunicationProtocol.Controls.Add(this.label2);
            this.groupBox_SerialCommunicationProtocol.Controls.Add(this.gtscbxDTR);
            this.groupBox_SerialCommunicationProtocol.Controls.Add(this.label4);
            this.groupBox_SerialCommunicationProtocol.Controls.Add(this.gtsNumReadBufferSize);
            this.groupBox_SerialCommunicationProtocol.Controls.Add(this.label3);
            this.groupBox_SerialCommunicationProtocol.Controls.Add(this.gtsNumWriteBufferSize);
            this.groupBox_SerialCommunicationProtocol.Controls.Add(this.label6);
            this.groupBox_SerialCommunicationProtocol.Controls.Add(this.gtsNumReceivedBytesThreshold);
            this.groupBox_SerialCommunicationProtocol.Controls.Add(this.label5);
            this.groupBox_SerialCommunicationProtocol.Controls.Add(this.gtsNumParityReplace);
            this.groupBox_SerialCommunicationProtocol.Controls.Add(this.label12);
            this.groupBox_SerialCommunicationProtocol.Controls.Add(this.gtscbxHandshake);
            this.groupBox_SerialCommunicationProtocol.Controls.Add(this.label8);
            this.groupBox_SerialCommunicationProtocol.Controls.Add(this.gtsNumReadTimeout);
            this.groupBox_SerialCommunicationProtocol.Controls.Add(this.label22);
            this.groupBox_SerialCommunicationProtocol.Controls.Add(this.gtsNumWriteTimeout);
            this.groupBox_SerialCommunicationProtocol.Controls.Add(this.label21);
            this.groupBox_SerialCommunicationProtocol.Controls.Add(this.gtscbxDiscardNull);
            this.groupBox_SerialCommunicationProtocol.Controls.Add(this.label20);
            this.groupBox_SerialCommunicationProtocol.Controls.Add(this.gtscbxParity);
            this.groupBox_SerialCommunicationProtocol.Controls.Add(this.label19);
            this.groupBox_SerialCommunicationProtocol.Controls.Add(this.gtscbxStopBits);
            this.groupBox_SerialCommunicationProtocol.Controls.Add(this.label18);
            this.groupBox_SerialCommunicationProtocol.Controls.Add(this.gtscbxDataBits);
            this.groupBox_SerialCommunicationProtocol.Controls.Add(this.label17);
            this.groupBox_SerialCommunicationProtocol.Controls.Add(this.gtscbxBaudRate);
            this.groupBox_SerialCommunicationProtocol.Controls.Add(this.label16);
            this.groupBox_SerialCommunicationProtocol.Controls.Add(this.gtscbxPortName);
            this.groupBox_SerialCommunicationProtocol.Location = new System.Drawing.Point(8, 17);
            this.groupBox_SerialCommunicationProtocol.Name = "groupBox_SerialCommunicationProtocol";
            this.groupBox_SerialCommunicationProtocol.Size = new System.Drawing.Size(582, 229);
            this.groupBox_SerialCommunicationProtocol.TabIndex = 36;
            this.groupBox_SerialCommunicationProtocol.TabStop = false;
            this.groupBox_SerialCommunicationProtocol.Text = "串口通讯协议设置";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Blue;
            this.label1.Location = new System.Drawing.Point(20, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "串行通信端口";
            // 
            // gtscbxRTS
            // 
            this.gtscbxRTS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gtscbxRTS.FormattingEnabled = true;
            this.gtscbxRTS.Items.AddRange(new object[] {
            "True",
            "False"});
            this.gtscbxRTS.Location = new System.Drawing.Point(455, 120);
            this.gtscbxRTS.Name = "gtscbxRTS";
            this.gtscbxRTS.Size = new System.Drawing.Size(103, 20);
            this.gtscbxRTS.TabIndex = 33;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Blue;
            this.label2.Location = new System.Drawing.Point(20, 53);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "波特率";
            // 
            // gtscbxDTR
            // 
            this.gtscbxDTR.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gtscbxDTR.FormattingEnabled = true;
            this.gtscbxDTR.Items.AddRange(new object[] {
            "True",
            "False"});
            this.gtscbxDTR.Location = new System.Drawing.Point(455, 96);
            this.gtscbxDTR.Name = "gtscbxDTR";
            this.gtscbxDTR.Size = new System.Drawing.Size(103, 20);
            this.gtscbxDTR.TabIndex = 32;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.Blue;
            this.label4.Location = new System.Drawing.Point(20, 76);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(83, 12);
            this.label4.TabIndex = 2;
            this.label4.Text = "数据位数/字节";
            // 
            // gtsNumReadBufferSize
            // 
            this.gtsNumReadBufferSize.Location = new System.Drawing.Point(455, 169);
            this.gtsNumReadBufferSize.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.gtsNumReadBufferSize.Name = "gtsNumReadBufferSize";
            this.gtsNumReadBufferSize.Size = new System.Drawing.Size(103, 21);
            this.gtsNumReadBufferSize.TabIndex = 31;
            this.gtsNumReadBufferSize.Value = new decimal(new int[] {
            4096,
            0,
            0,
            0});
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Blue;
            this.label3.Location = new System.Drawing.Point(20, 100);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 3;
            this.label3.Text = "停止位数目";
            // 
            // gtsNumWriteBufferSize
            // 
            this.gtsNumWriteBufferSize.Location = new System.Drawing.Point(455, 144);
            this.gtsNumWriteBufferSize.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.gtsNumWriteBufferSize.Name = "gtsNumWriteBufferSize";
            this.gtsNumWriteBufferSize.Size = new System.Drawing.Size(103, 21);
            this.gtsNumWriteBufferSize.TabIndex = 30;
            this.gtsNumWriteBufferSize.Value = new decimal(new int[] {
            2048,
            0,
            0,
            0});
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.Color.Blue;
            this.label6.Location = new System.Drawing.Point(20, 124);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(77, 12);
            this.label6.TabIndex = 4;
            this.label6.Text = "奇偶校验检查";
            // 
            // gtsNumReceivedBytesThreshold
            // 
            this.gtsNumReceivedBytesThreshold.Location = new System.Drawing.Point(455, 72);
            this.gtsNumReceivedBytesThreshold.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.gtsNumReceivedBytesThreshold.Name = "gtsNumReceivedBytesThreshold";
            this.gtsNumReceivedBytesThreshold.Size = new System.Drawing.Size(103, 21);
            this.gtsNumReceivedBytesThreshold.TabIndex = 29;
            this.gtsNumReceivedBytesThreshold.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(20, 148);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(89, 12);
            this.label5.TabIndex = 5;
            this.label5.Text = "写入超时(毫秒)";
            // 
            // gtsNumParityReplace
            // 
            this.gtsNumParityReplace.Location = new System.Drawing.Point(455, 49);
            this.gtsNumParityReplace.Name = "gtsNumParityReplace";
            this.gtsNumParityReplace.Size = new System.Drawing.Size(103, 21);
            this.gtsNumParityReplace.TabIndex = 28;
            this.gtsNumParityReplace.Value = new decimal(new int[] {
            63,
            0,
            0,
            0});
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(20, 173);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(89, 12);
            this.label12.TabIndex = 6;
            this.label12.Text = "读取超时(毫秒)";
            // 
            // gtscbxHandshake
            // 
            this.gtscbxHandshake.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gtscbxHandshake.FormattingEnabled = true;
            this.gtscbxHandshake.Items.AddRange(new object[] {
            "None",
            "XOnXOff",
            "RequestToSend",
            "RequestToSendXOnXOff"});
            this.gtscbxHandshake.Location = new System.Drawing.Point(332, 26);
            this.gtscbxHandshake.Name = "gtscbxHandshake";
            this.gtscbxHandshake.Size = new System.Drawing.Size(226, 20);
            this.gtscbxHandshake.TabIndex = 27;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(261, 30);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(53, 12);
            this.label8.TabIndex = 7;
            this.label8.Text = "握手协议";
            // 
            // gtsNumReadTimeout
            // 
            this.gtsNumReadTimeout.Location = new System.Drawing.Point(115, 169);
            this.gtsNumReadTimeout.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.gtsNumReadTimeout.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.gtsNumReadTimeout.Name = "gtsNumReadTimeout";
            this.gtsNumReadTimeout.Size = new System.Drawing.Size(103, 21);
            this.gtsNumReadTimeout.TabIndex = 26;
            this.gtsNumReadTimeout.Value = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(261, 53);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(149, 12);
            this.label22.TabIndex = 12;
            this.label22.Text = "替换有奇偶校验错误的字节";
            // 
            // gtsNumWriteTimeout
            // 
            this.gtsNumWriteTimeout.Location = new System.Drawing.Point(115, 144);
            this.gtsNumWriteTimeout.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.gtsNumWriteTimeout.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.gtsNumWriteTimeout.Name = "gtsNumWriteTimeout";
            this.gtsNumWriteTimeout.Size = new System.Drawing.Size(103, 21);
            this.gtsNumWriteTimeout.TabIndex = 25;
            this.gtsNumWriteTimeout.Value = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(261, 76);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(185, 12);
            this.label21.TabIndex = 13;
            this.label21.Text = "触发Read事件前要求可用的字节数";
            // 
            // gtscbxDiscardNull
            // 
            this.gtscbxDiscardNull.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gtscbxDiscardNull.FormattingEnabled = true;
            this.gtscbxDiscardNull.Items.AddRange(new object[] {
            "True",
            "False"});
            this.gtscbxDiscardNull.Location = new System.Drawing.Point(488, 194);
            this.gtscbxDiscardNull.Name = "gtscbxDiscardNull";
            this.gtscbxDiscardNull.Size = new System.Drawing.Size(70, 20);
            this.gtscbxDiscardNull.TabIndex = 24;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(261, 100);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(143, 12);
            this.label20.TabIndex = 14;
            this.label20.Text = "启用数据终端就绪(DTR)行";
            // 
            // gtscbxParity
            // 
            this.gtscbxParity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gtscbxParity.FormattingEnabled = true;
            this.gtscbxParity.Items.AddRange(new object[] {
            "None",
            "Odd",
            "Even",
            "Mark",
            "Space"});
            this.gtscbxParity.Location = new System.Drawing.Point(115, 120);
            this.gtscbxParity.Name = "gtscbxParity";
            this.gtscbxParity.Size = new System.Drawing.Size(103, 20);
            this.gtscbxParity.TabIndex = 23;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(261, 124);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(119, 12);
            this.label19.TabIndex = 15;
            this.label19.Text = "启用请求发送(RTS)行";
            // 
            // gtscbxStopBits
            // 
            this.gtscbxStopBits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gtscbxStopBits.FormattingEnabled = true;
            this.gtscbxStopBits.Items.AddRange(new object[] {
            "None",
            "One",
            "Two",
            "OnePointFive"});
            this.gtscbxStopBits.Location = new System.Drawing.Point(115, 96);
            this.gtscbxStopBits.Name = "gtscbxStopBits";
            this.gtscbxStopBits.Size = new System.Drawing.Size(103, 20);
            this.gtscbxStopBits.TabIndex = 22;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(261, 148);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(137, 12);
            this.label18.TabIndex = 16;
            this.label18.Text = "写入缓冲区的大小(字节)";
            // 
            // gtscbxDataBits
            // 
            this.gtscbxDataBits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gtscbxDataBits.FormattingEnabled = true;
            this.gtscbxDataBits.Items.AddRange(new object[] {
            "5",
            "6",
            "7",
            "8"});
            this.gtscbxDataBits.Location = new System.Drawing.Point(115, 72);
            this.gtscbxDataBits.Name = "gtscbxDataBits";
            this.gtscbxDataBits.Size = new System.Drawing.Size(103, 20);
            this.gtscbxDataBits.TabIndex = 21;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(261, 173);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(137, 12);
            this.label17.TabIndex = 17;
            this.label17.Text = "读取缓冲区的大小(字节)";
            // 
            // gtscbxBaudRate
            // 
            this.gtscbxBaudRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gtscbxBaudRate.FormattingEnabled = true;
            this.gtscbxBaudRate.Items.AddRange(new object[] {
            "110",
            "300",
            "600",
            "1200",
            "2400",
            "4800",
            "9600",
            "19200",
            "38400",
            "43000",
            "56000",
            "57600",
            "115200",
            "230400",
            "460800",
            "921600"});
            this.gtscbxBaudRate.Location = new System.Drawing.Point(115, 49);
            this.gtscbxBaudRate.Name = "gtscbxBaudRate";
            this.gtscbxBaudRate.Size = new System.Drawing.Size(103, 20);
            this.gtscbxBaudRate.TabIndex = 20;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(261, 198);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(221, 12);
            this.label16.TabIndex = 18;
            this.label16.Text = "添加到缓冲区前丢弃端口上接收的空字节";
            // 
            // gtscbxPortName
            // 
            this.gtscbxPortName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gtscbxPortName.FormattingEnabled = true;
            this.gtscbxPortName.Location = new System.Drawing.Point(115, 26);
            this.gtscbxPortName.Name = "gtscbxPortName";
            this.gtscbxPortName.Size = new System.Drawing.Size(103, 20);
            this.gtscbxPortName.TabIndex = 19;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(454, 300);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 6;
            this.btnOK.Text = "确定";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(535, 300);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(75, 23);
            this.btnExit.TabIndex = 7;
            this.btnExit.Text = "退出";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // axWindowsMediaPlayer1
            // 
            this.axWindowsMediaPlayer1.Enabled = true;
            this.axWindowsMediaPlayer1.Location = new System.Drawing.Point(14, 291);
            this.axWindowsMediaPlayer1.Name = "axWindowsMediaPlayer1";
            this.axWindowsMediaPlayer1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axWindowsMediaPlayer1.OcxState")));
            this.axWindowsMediaPlayer1.Size = new System.Drawing.Size(35, 37);
            this.axWindowsMediaPlayer1.TabIndex = 29;
            this.axWindowsMediaPlayer1.Visible = false;
            // 
            // btnAlarmingDeviceAlarmStartCommand
            // 
            this.btnAlarmingDeviceAlarmStartCommand.Location = new System.Drawing.Point(287, 29);
            this.btnAlarmingDeviceAlarmStartCommand.Name = "btnAlarmingDeviceAlarmStartCommand";
            this.btnAlarmingDeviceAlarmStartCommand.Size = new System.Drawing.Size(55, 23);
            this.btnAlarmingDeviceAlarmStartCommand.TabIndex = 37;
            this.btnAlarmingDeviceAlarmStartCommand.Text = "试运行";
            this.btnAlarmingDeviceAlarmStartCommand.UseVisualStyleBackColor = true;
            this.btnAlarmingDeviceAlarmStartCommand.Click += new System.EventHandler(this.btnAlarmingDeviceAlarmStartCommand_Click);
            // 
            // btnAlarmingDeviceAlarmStopCommand
            // 
            this.btnAlarmingDeviceAlarmStopCommand.Location = new System.Drawing.Point(287, 54);
            this.btnAlarmingDeviceAlarmStopCommand.Name = "btnAlarmingDeviceAlarmStopCommand";
            this.btnAlarmingDeviceAlarmStopCommand.Size = new System.Drawing.Size(55, 23);
            this.btnAlarmingDeviceAlarmStopCommand.TabIndex = 38;
            this.btnAlarmingDeviceAlarmStopCommand.Text = "试运行";
            this.btnAlarmingDeviceAlarmStopCommand.UseVisualStyleBackColor = true;
            this.btnAlarmingDeviceAlarmStopCommand.Click += new System.EventHandler(this.btnAlarmingDeviceAlarmStopCommand_Click);
            // 
            // SoundAlarmSetForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(622, 331);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.axWindowsMediaPlayer1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SoundAlarmSetForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "声音报警设置管理";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.SoundAlarmSetForm_Load);
            this.tabControl1.ResumeLayout(false);
            this.常规设置.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox_SoundAlarm.ResumeLayout(false);
            this.groupBox_SoundAlarm.PerformLayout();
            this.通讯协议.ResumeLayout(false);
            this.groupBox_SerialCommunicationProtocol.ResumeLayout(false);
            this.groupBox_SerialCommunicationProtocol.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gtsNumReadBufferSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gtsNumWriteBufferSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gtsNumReceivedBytesThreshold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gtsNumParityReplace)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gtsNumReadTimeout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gtsNumWriteTimeout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axWindowsMediaPlayer1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage 常规设置;
        private System.Windows.Forms.GroupBox groupBox_SoundAlarm;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnScanErrorCodeVoiceFind;
        private System.Windows.Forms.Button btnScanReCodeVoiceFind;
        private System.Windows.Forms.TextBox txtScanErrorCodeVoice;
        private System.Windows.Forms.TextBox txtScanReCodeVoice;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button btnSongScanErrorCodeVoice;
        private System.Windows.Forms.Button btnSongScanReCodeVoice;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox textBox5;
        private System.Windows.Forms.TextBox textBox6;
        private System.Windows.Forms.TextBox txtAlarmingDeviceAlarmStopCommand;
        private System.Windows.Forms.TextBox txtAlarmingDeviceAlarmStartCommand;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.CheckBox ckxIsUseAlarmingDeviceAlarm;
        private System.Windows.Forms.CheckBox ckxIsUseSoundAlarm;
        private System.Windows.Forms.TabPage 通讯协议;
        private System.Windows.Forms.GroupBox groupBox_SerialCommunicationProtocol;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox gtscbxRTS;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox gtscbxDTR;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown gtsNumReadBufferSize;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown gtsNumWriteBufferSize;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.NumericUpDown gtsNumReceivedBytesThreshold;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown gtsNumParityReplace;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ComboBox gtscbxHandshake;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.NumericUpDown gtsNumReadTimeout;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.NumericUpDown gtsNumWriteTimeout;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.ComboBox gtscbxDiscardNull;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.ComboBox gtscbxParity;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.ComboBox gtscbxStopBits;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.ComboBox gtscbxDataBits;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.ComboBox gtscbxBaudRate;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.ComboBox gtscbxPortName;
        private AxWMPLib.AxWindowsMediaPlayer axWindowsMediaPlayer1;
        private System.Windows.Forms.Button btnAlarmingDeviceAlarmStopCommand;
        private System.Windows.Forms.Button btnAlarmingDeviceAlarmStartCommand;
    }
}
