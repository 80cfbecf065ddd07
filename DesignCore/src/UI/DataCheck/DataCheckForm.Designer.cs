namespace DesignCore.UI.DataCheck
{
    partial class DataCheckForm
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
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DataCheckForm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.设置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.扫描设备管理ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.平台设备管理ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.声音报警管理ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.控制参数设置管理ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.数据管理ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.检查数据源设置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.退出ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton_Start = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_Pause = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_Continue = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_Stop = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton_Alarm = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_StopAlarm = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton_Init = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton_Exit = new System.Windows.Forms.ToolStripButton();
            this.panel_Sub = new System.Windows.Forms.Panel();
            this.panel_SubReCode = new System.Windows.Forms.Panel();
            this.groupBox_ReCode = new System.Windows.Forms.GroupBox();
            this.dataGridView_ReCode = new System.Windows.Forms.DataGridView();
            this.panel_SubErrorCode = new System.Windows.Forms.Panel();
            this.groupBox_ErrorCode = new System.Windows.Forms.GroupBox();
            this.dataGridView_ErrorCode = new System.Windows.Forms.DataGridView();
            this.panel_SubLossCode = new System.Windows.Forms.Panel();
            this.groupBox_LossCode = new System.Windows.Forms.GroupBox();
            this.dataGridView_LossCode = new System.Windows.Forms.DataGridView();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel4 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel5 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel6 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel7 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel8 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel9 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel10 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel11 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel12 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel13 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel14 = new System.Windows.Forms.ToolStripStatusLabel();
            this.panel_Main = new System.Windows.Forms.Panel();
            this.panel_MainBody = new System.Windows.Forms.Panel();
            this.dataGridView_CurrentOP = new System.Windows.Forms.DataGridView();
            this.panel_MainTop = new System.Windows.Forms.Panel();
            this.axWindowsMediaPlayer1 = new AxWMPLib.AxWindowsMediaPlayer();
            this.txtScanData = new System.Windows.Forms.TextBox();
            this.toolStripStatusLabel15 = new System.Windows.Forms.ToolStripStatusLabel();
            this.menuStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.panel_Sub.SuspendLayout();
            this.panel_SubReCode.SuspendLayout();
            this.groupBox_ReCode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_ReCode)).BeginInit();
            this.panel_SubErrorCode.SuspendLayout();
            this.groupBox_ErrorCode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_ErrorCode)).BeginInit();
            this.panel_SubLossCode.SuspendLayout();
            this.groupBox_LossCode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_LossCode)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.panel_MainBody.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_CurrentOP)).BeginInit();
            this.panel_MainTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.axWindowsMediaPlayer1)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Font = new System.Drawing.Font("宋体", 10F);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.设置ToolStripMenuItem,
            this.数据管理ToolStripMenuItem,
            this.退出ToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(786, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // 设置ToolStripMenuItem
            // 
            this.设置ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.扫描设备管理ToolStripMenuItem,
            this.平台设备管理ToolStripMenuItem,
            this.声音报警管理ToolStripMenuItem,
            this.控制参数设置管理ToolStripMenuItem});
            this.设置ToolStripMenuItem.Name = "设置ToolStripMenuItem";
            this.设置ToolStripMenuItem.Size = new System.Drawing.Size(75, 20);
            this.设置ToolStripMenuItem.Text = "设置管理";
            // 
            // 扫描设备管理ToolStripMenuItem
            // 
            this.扫描设备管理ToolStripMenuItem.Name = "扫描设备管理ToolStripMenuItem";
            this.扫描设备管理ToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.扫描设备管理ToolStripMenuItem.Text = "扫描设备设置管理";
            this.扫描设备管理ToolStripMenuItem.Click += new System.EventHandler(this.扫描设备管理ToolStripMenuItem_Click);
            // 
            // 平台设备管理ToolStripMenuItem
            // 
            this.平台设备管理ToolStripMenuItem.Name = "平台设备管理ToolStripMenuItem";
            this.平台设备管理ToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.平台设备管理ToolStripMenuItem.Text = "平台设备设置管理";
            this.平台设备管理ToolStripMenuItem.Click += new System.EventHandler(this.平台设备管理ToolStripMenuItem_Click);
            // 
            // 声音报警管理ToolStripMenuItem
            // 
            this.声音报警管理ToolStripMenuItem.Name = "声音报警管理ToolStripMenuItem";
            this.声音报警管理ToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.声音报警管理ToolStripMenuItem.Text = "声音报警设置管理";
            this.声音报警管理ToolStripMenuItem.Click += new System.EventHandler(this.声音报警管理ToolStripMenuItem_Click);
            // 
            // 控制参数设置管理ToolStripMenuItem
            // 
            this.控制参数设置管理ToolStripMenuItem.Name = "控制参数设置管理ToolStripMenuItem";
            this.控制参数设置管理ToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.控制参数设置管理ToolStripMenuItem.Text = "控制设置管理";
            this.控制参数设置管理ToolStripMenuItem.Click += new System.EventHandler(this.控制参数设置管理ToolStripMenuItem_Click);
            // 
            // 数据管理ToolStripMenuItem
            // 
            this.数据管理ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.检查数据源设置ToolStripMenuItem});
            this.数据管理ToolStripMenuItem.Name = "数据管理ToolStripMenuItem";
            this.数据管理ToolStripMenuItem.Size = new System.Drawing.Size(75, 20);
            this.数据管理ToolStripMenuItem.Text = "数据管理";
            // 
            // 检查数据源设置ToolStripMenuItem
            // 
            this.检查数据源设置ToolStripMenuItem.Name = "检查数据源设置ToolStripMenuItem";
            this.检查数据源设置ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.检查数据源设置ToolStripMenuItem.Text = "检查数据源设置";
            this.检查数据源设置ToolStripMenuItem.Click += new System.EventHandler(this.检查数据源设置ToolStripMenuItem_Click);
            // 
            // 退出ToolStripMenuItem
            // 
            this.退出ToolStripMenuItem.Name = "退出ToolStripMenuItem";
            this.退出ToolStripMenuItem.Size = new System.Drawing.Size(47, 20);
            this.退出ToolStripMenuItem.Text = "退出";
            this.退出ToolStripMenuItem.Click += new System.EventHandler(this.退出ToolStripMenuItem_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("宋体", 16F);
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(60, 60);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton_Start,
            this.toolStripButton_Pause,
            this.toolStripButton_Continue,
            this.toolStripButton_Stop,
            this.toolStripSeparator1,
            this.toolStripButton_Alarm,
            this.toolStripButton_StopAlarm,
            this.toolStripSeparator2,
            this.toolStripButton_Init,
            this.toolStripSeparator3,
            this.toolStripButton_Exit});
            this.toolStrip1.Location = new System.Drawing.Point(0, 24);
            this.toolStrip1.Margin = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Padding = new System.Windows.Forms.Padding(10, 0, 1, 0);
            this.toolStrip1.Size = new System.Drawing.Size(786, 93);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            this.toolStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.toolStrip1_ItemClicked);
            // 
            // toolStripButton_Start
            // 
            this.toolStripButton_Start.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStripButton_Start.ForeColor = System.Drawing.Color.Olive;
            this.toolStripButton_Start.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_Start.Image")));
            this.toolStripButton_Start.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_Start.Margin = new System.Windows.Forms.Padding(1, 1, 1, 2);
            this.toolStripButton_Start.Name = "toolStripButton_Start";
            this.toolStripButton_Start.Size = new System.Drawing.Size(79, 90);
            this.toolStripButton_Start.Tag = "开始";
            this.toolStripButton_Start.Text = "开始(&S)";
            this.toolStripButton_Start.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripButton_Pause
            // 
            this.toolStripButton_Pause.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStripButton_Pause.ForeColor = System.Drawing.Color.Olive;
            this.toolStripButton_Pause.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_Pause.Image")));
            this.toolStripButton_Pause.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_Pause.Margin = new System.Windows.Forms.Padding(0, 1, 1, 2);
            this.toolStripButton_Pause.Name = "toolStripButton_Pause";
            this.toolStripButton_Pause.Size = new System.Drawing.Size(80, 90);
            this.toolStripButton_Pause.Tag = "暂停";
            this.toolStripButton_Pause.Text = "暂停(&P)";
            this.toolStripButton_Pause.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripButton_Continue
            // 
            this.toolStripButton_Continue.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStripButton_Continue.ForeColor = System.Drawing.Color.Olive;
            this.toolStripButton_Continue.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_Continue.Image")));
            this.toolStripButton_Continue.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_Continue.Margin = new System.Windows.Forms.Padding(0, 1, 1, 2);
            this.toolStripButton_Continue.Name = "toolStripButton_Continue";
            this.toolStripButton_Continue.Size = new System.Drawing.Size(81, 90);
            this.toolStripButton_Continue.Tag = "继续";
            this.toolStripButton_Continue.Text = "继续(&C)";
            this.toolStripButton_Continue.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripButton_Stop
            // 
            this.toolStripButton_Stop.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStripButton_Stop.ForeColor = System.Drawing.Color.Olive;
            this.toolStripButton_Stop.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_Stop.Image")));
            this.toolStripButton_Stop.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_Stop.Margin = new System.Windows.Forms.Padding(0, 1, 1, 2);
            this.toolStripButton_Stop.Name = "toolStripButton_Stop";
            this.toolStripButton_Stop.Size = new System.Drawing.Size(79, 90);
            this.toolStripButton_Stop.Tag = "结束";
            this.toolStripButton_Stop.Text = "结束(&E)";
            this.toolStripButton_Stop.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 93);
            // 
            // toolStripButton_Alarm
            // 
            this.toolStripButton_Alarm.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStripButton_Alarm.ForeColor = System.Drawing.Color.Olive;
            this.toolStripButton_Alarm.Image = global::DesignCore.Properties.Resources.Alarm;
            this.toolStripButton_Alarm.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_Alarm.Margin = new System.Windows.Forms.Padding(0, 1, 1, 2);
            this.toolStripButton_Alarm.Name = "toolStripButton_Alarm";
            this.toolStripButton_Alarm.Size = new System.Drawing.Size(82, 90);
            this.toolStripButton_Alarm.Tag = "报警";
            this.toolStripButton_Alarm.Text = "报警(&A)";
            this.toolStripButton_Alarm.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripButton_StopAlarm
            // 
            this.toolStripButton_StopAlarm.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStripButton_StopAlarm.ForeColor = System.Drawing.Color.Olive;
            this.toolStripButton_StopAlarm.Image = global::DesignCore.Properties.Resources.NoAlarm;
            this.toolStripButton_StopAlarm.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_StopAlarm.Margin = new System.Windows.Forms.Padding(0, 1, 1, 2);
            this.toolStripButton_StopAlarm.Name = "toolStripButton_StopAlarm";
            this.toolStripButton_StopAlarm.Size = new System.Drawing.Size(84, 90);
            this.toolStripButton_StopAlarm.Tag = "止警";
            this.toolStripButton_StopAlarm.Text = "止警(&N)";
            this.toolStripButton_StopAlarm.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 93);
            // 
            // toolStripButton_Init
            // 
            this.toolStripButton_Init.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Bold);
            this.toolStripButton_Init.ForeColor = System.Drawing.Color.Olive;
            this.toolStripButton_Init.Image = global::DesignCore.Properties.Resources.Init;
            this.toolStripButton_Init.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_Init.Name = "toolStripButton_Init";
            this.toolStripButton_Init.Size = new System.Drawing.Size(74, 90);
            this.toolStripButton_Init.Tag = "初始";
            this.toolStripButton_Init.Text = "初始(&I)";
            this.toolStripButton_Init.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 93);
            // 
            // toolStripButton_Exit
            // 
            this.toolStripButton_Exit.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStripButton_Exit.ForeColor = System.Drawing.Color.Olive;
            this.toolStripButton_Exit.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_Exit.Image")));
            this.toolStripButton_Exit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_Exit.Margin = new System.Windows.Forms.Padding(0, 1, 1, 2);
            this.toolStripButton_Exit.Name = "toolStripButton_Exit";
            this.toolStripButton_Exit.Size = new System.Drawing.Size(81, 90);
            this.toolStripButton_Exit.Tag = "退出";
            this.toolStripButton_Exit.Text = "退出(&X)";
            this.toolStripButton_Exit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // panel_Sub
            // 
            this.panel_Sub.Controls.Add(this.panel_SubReCode);
            this.panel_Sub.Controls.Add(this.panel_SubErrorCode);
            this.panel_Sub.Controls.Add(this.panel_SubLossCode);
            this.panel_Sub.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel_Sub.Location = new System.Drawing.Point(453, 117);
            this.panel_Sub.Name = "panel_Sub";
            this.panel_Sub.Size = new System.Drawing.Size(333, 426);
            this.panel_Sub.TabIndex = 2;
            // 
            // panel_SubReCode
            // 
            this.panel_SubReCode.Controls.Add(this.groupBox_ReCode);
            this.panel_SubReCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_SubReCode.Location = new System.Drawing.Point(0, 0);
            this.panel_SubReCode.Name = "panel_SubReCode";
            this.panel_SubReCode.Size = new System.Drawing.Size(333, 165);
            this.panel_SubReCode.TabIndex = 0;
            // 
            // groupBox_ReCode
            // 
            this.groupBox_ReCode.Controls.Add(this.dataGridView_ReCode);
            this.groupBox_ReCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox_ReCode.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox_ReCode.ForeColor = System.Drawing.Color.Red;
            this.groupBox_ReCode.Location = new System.Drawing.Point(0, 0);
            this.groupBox_ReCode.Name = "groupBox_ReCode";
            this.groupBox_ReCode.Size = new System.Drawing.Size(333, 165);
            this.groupBox_ReCode.TabIndex = 0;
            this.groupBox_ReCode.TabStop = false;
            this.groupBox_ReCode.Text = "重码";
            // 
            // dataGridView_ReCode
            // 
            this.dataGridView_ReCode.AllowUserToAddRows = false;
            this.dataGridView_ReCode.AllowUserToDeleteRows = false;
            this.dataGridView_ReCode.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_ReCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_ReCode.Location = new System.Drawing.Point(3, 22);
            this.dataGridView_ReCode.Name = "dataGridView_ReCode";
            this.dataGridView_ReCode.ReadOnly = true;
            this.dataGridView_ReCode.RowTemplate.Height = 23;
            this.dataGridView_ReCode.Size = new System.Drawing.Size(327, 140);
            this.dataGridView_ReCode.TabIndex = 0;
            this.dataGridView_ReCode.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dataGridView_ReCode_RowPostPaint);
            // 
            // panel_SubErrorCode
            // 
            this.panel_SubErrorCode.Controls.Add(this.groupBox_ErrorCode);
            this.panel_SubErrorCode.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_SubErrorCode.Location = new System.Drawing.Point(0, 165);
            this.panel_SubErrorCode.Name = "panel_SubErrorCode";
            this.panel_SubErrorCode.Size = new System.Drawing.Size(333, 138);
            this.panel_SubErrorCode.TabIndex = 1;
            // 
            // groupBox_ErrorCode
            // 
            this.groupBox_ErrorCode.Controls.Add(this.dataGridView_ErrorCode);
            this.groupBox_ErrorCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox_ErrorCode.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox_ErrorCode.ForeColor = System.Drawing.Color.Red;
            this.groupBox_ErrorCode.Location = new System.Drawing.Point(0, 0);
            this.groupBox_ErrorCode.Name = "groupBox_ErrorCode";
            this.groupBox_ErrorCode.Size = new System.Drawing.Size(333, 138);
            this.groupBox_ErrorCode.TabIndex = 1;
            this.groupBox_ErrorCode.TabStop = false;
            this.groupBox_ErrorCode.Text = "错码";
            // 
            // dataGridView_ErrorCode
            // 
            this.dataGridView_ErrorCode.AllowUserToAddRows = false;
            this.dataGridView_ErrorCode.AllowUserToDeleteRows = false;
            this.dataGridView_ErrorCode.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_ErrorCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_ErrorCode.Location = new System.Drawing.Point(3, 22);
            this.dataGridView_ErrorCode.Name = "dataGridView_ErrorCode";
            this.dataGridView_ErrorCode.ReadOnly = true;
            this.dataGridView_ErrorCode.RowTemplate.Height = 23;
            this.dataGridView_ErrorCode.Size = new System.Drawing.Size(327, 113);
            this.dataGridView_ErrorCode.TabIndex = 0;
            this.dataGridView_ErrorCode.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dataGridView_ErrorCode_RowPostPaint);
            // 
            // panel_SubLossCode
            // 
            this.panel_SubLossCode.Controls.Add(this.groupBox_LossCode);
            this.panel_SubLossCode.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_SubLossCode.Location = new System.Drawing.Point(0, 303);
            this.panel_SubLossCode.Name = "panel_SubLossCode";
            this.panel_SubLossCode.Size = new System.Drawing.Size(333, 123);
            this.panel_SubLossCode.TabIndex = 2;
            // 
            // groupBox_LossCode
            // 
            this.groupBox_LossCode.Controls.Add(this.dataGridView_LossCode);
            this.groupBox_LossCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox_LossCode.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox_LossCode.ForeColor = System.Drawing.Color.Red;
            this.groupBox_LossCode.Location = new System.Drawing.Point(0, 0);
            this.groupBox_LossCode.Name = "groupBox_LossCode";
            this.groupBox_LossCode.Size = new System.Drawing.Size(333, 123);
            this.groupBox_LossCode.TabIndex = 1;
            this.groupBox_LossCode.TabStop = false;
            this.groupBox_LossCode.Text = "漏码";
            // 
            // dataGridView_LossCode
            // 
            this.dataGridView_LossCode.AllowUserToAddRows = false;
            this.dataGridView_LossCode.AllowUserToDeleteRows = false;
            this.dataGridView_LossCode.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_LossCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_LossCode.Location = new System.Drawing.Point(3, 22);
            this.dataGridView_LossCode.Name = "dataGridView_LossCode";
            this.dataGridView_LossCode.ReadOnly = true;
            this.dataGridView_LossCode.RowTemplate.Height = 23;
            this.dataGridView_LossCode.Size = new System.Drawing.Size(327, 98);
            this.dataGridView_LossCode.TabIndex = 0;
            this.dataGridView_LossCode.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dataGridView_LossCode_RowPostPaint);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.toolStripStatusLabel2,
            this.toolStripStatusLabel3,
            this.toolStripStatusLabel4,
            this.toolStripStatusLabel5,
            this.toolStripStatusLabel6,
            this.toolStripStatusLabel7,
            this.toolStripStatusLabel8,
            this.toolStripStatusLabel9,
            this.toolStripStatusLabel10,
            this.toolStripStatusLabel11,
            this.toolStripStatusLabel12,
            this.toolStripStatusLabel13,
            this.toolStripStatusLabel14});
            this.statusStrip1.Location = new System.Drawing.Point(0, 543);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(786, 22);
            this.statusStrip1.TabIndex = 3;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(71, 17);
            this.toolStripStatusLabel1.Text = "待处理数量:";
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(11, 17);
            this.toolStripStatusLabel2.Text = "0";
            // 
            // toolStripStatusLabel3
            // 
            this.toolStripStatusLabel3.Enabled = false;
            this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            this.toolStripStatusLabel3.Size = new System.Drawing.Size(23, 17);
            this.toolStripStatusLabel3.Text = " | ";
            // 
            // toolStripStatusLabel4
            // 
            this.toolStripStatusLabel4.Name = "toolStripStatusLabel4";
            this.toolStripStatusLabel4.Size = new System.Drawing.Size(95, 17);
            this.toolStripStatusLabel4.Text = "已正确处理数量:";
            // 
            // toolStripStatusLabel5
            // 
            this.toolStripStatusLabel5.Name = "toolStripStatusLabel5";
            this.toolStripStatusLabel5.Size = new System.Drawing.Size(11, 17);
            this.toolStripStatusLabel5.Text = "0";
            // 
            // toolStripStatusLabel6
            // 
            this.toolStripStatusLabel6.Enabled = false;
            this.toolStripStatusLabel6.Name = "toolStripStatusLabel6";
            this.toolStripStatusLabel6.Size = new System.Drawing.Size(23, 17);
            this.toolStripStatusLabel6.Text = " | ";
            // 
            // toolStripStatusLabel7
            // 
            this.toolStripStatusLabel7.Name = "toolStripStatusLabel7";
            this.toolStripStatusLabel7.Size = new System.Drawing.Size(59, 17);
            this.toolStripStatusLabel7.Text = "重码数量:";
            // 
            // toolStripStatusLabel8
            // 
            this.toolStripStatusLabel8.Name = "toolStripStatusLabel8";
            this.toolStripStatusLabel8.Size = new System.Drawing.Size(11, 17);
            this.toolStripStatusLabel8.Text = "0";
            // 
            // toolStripStatusLabel9
            // 
            this.toolStripStatusLabel9.Enabled = false;
            this.toolStripStatusLabel9.Name = "toolStripStatusLabel9";
            this.toolStripStatusLabel9.Size = new System.Drawing.Size(23, 17);
            this.toolStripStatusLabel9.Text = " | ";
            // 
            // toolStripStatusLabel10
            // 
            this.toolStripStatusLabel10.Name = "toolStripStatusLabel10";
            this.toolStripStatusLabel10.Size = new System.Drawing.Size(59, 17);
            this.toolStripStatusLabel10.Text = "错码数量:";
            // 
            // toolStripStatusLabel11
            // 
            this.toolStripStatusLabel11.Name = "toolStripStatusLabel11";
            this.toolStripStatusLabel11.Size = new System.Drawing.Size(11, 17);
            this.toolStripStatusLabel11.Text = "0";
            // 
            // toolStripStatusLabel12
            // 
            this.toolStripStatusLabel12.Enabled = false;
            this.toolStripStatusLabel12.Name = "toolStripStatusLabel12";
            this.toolStripStatusLabel12.Size = new System.Drawing.Size(23, 17);
            this.toolStripStatusLabel12.Text = " | ";
            // 
            // toolStripStatusLabel13
            // 
            this.toolStripStatusLabel13.Name = "toolStripStatusLabel13";
            this.toolStripStatusLabel13.Size = new System.Drawing.Size(59, 17);
            this.toolStripStatusLabel13.Text = "漏码数量:";
            // 
            // toolStripStatusLabel14
            // 
            this.toolStripStatusLabel14.Name = "toolStripStatusLabel14";
            this.toolStripStatusLabel14.Size = new System.Drawing.Size(11, 17);
            this.toolStripStatusLabel14.Text = "0";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.panel_MainBody);
            this.panel_Main.Controls.Add(this.panel_MainTop);
            this.panel_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Main.Location = new System.Drawing.Point(0, 117);
            this.panel_Main.Name = "panel_Main";
            this.panel_Main.Size = new System.Drawing.Size(453, 426);
            this.panel_Main.TabIndex = 4;
            // 
            // panel_MainBody
            // 
            this.panel_MainBody.Controls.Add(this.dataGridView_CurrentOP);
            this.panel_MainBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_MainBody.Location = new System.Drawing.Point(0, 67);
            this.panel_MainBody.Name = "panel_MainBody";
            this.panel_MainBody.Size = new System.Drawing.Size(453, 359);
            this.panel_MainBody.TabIndex = 1;
            // 
            // dataGridView_CurrentOP
            // 
            this.dataGridView_CurrentOP.AllowUserToAddRows = false;
            this.dataGridView_CurrentOP.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_CurrentOP.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView_CurrentOP.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_CurrentOP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_CurrentOP.Location = new System.Drawing.Point(0, 0);
            this.dataGridView_CurrentOP.Name = "dataGridView_CurrentOP";
            this.dataGridView_CurrentOP.ReadOnly = true;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dataGridView_CurrentOP.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView_CurrentOP.RowTemplate.Height = 30;
            this.dataGridView_CurrentOP.Size = new System.Drawing.Size(453, 359);
            this.dataGridView_CurrentOP.TabIndex = 1;
            this.dataGridView_CurrentOP.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dataGridView_CurrentOP_RowPostPaint);
            // 
            // panel_MainTop
            // 
            this.panel_MainTop.BackColor = System.Drawing.Color.Beige;
            this.panel_MainTop.Controls.Add(this.axWindowsMediaPlayer1);
            this.panel_MainTop.Controls.Add(this.txtScanData);
            this.panel_MainTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_MainTop.Location = new System.Drawing.Point(0, 0);
            this.panel_MainTop.Name = "panel_MainTop";
            this.panel_MainTop.Size = new System.Drawing.Size(453, 67);
            this.panel_MainTop.TabIndex = 0;
            // 
            // axWindowsMediaPlayer1
            // 
            this.axWindowsMediaPlayer1.Enabled = true;
            this.axWindowsMediaPlayer1.Location = new System.Drawing.Point(30, 22);
            this.axWindowsMediaPlayer1.Name = "axWindowsMediaPlayer1";
            this.axWindowsMediaPlayer1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axWindowsMediaPlayer1.OcxState")));
            this.axWindowsMediaPlayer1.Size = new System.Drawing.Size(35, 37);
            this.axWindowsMediaPlayer1.TabIndex = 30;
            this.axWindowsMediaPlayer1.Visible = false;
            // 
            // txtScanData
            // 
            this.txtScanData.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtScanData.BackColor = System.Drawing.SystemColors.Window;
            this.txtScanData.Font = new System.Drawing.Font("黑体", 28F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtScanData.ForeColor = System.Drawing.Color.Red;
            this.txtScanData.Location = new System.Drawing.Point(71, 9);
            this.txtScanData.Name = "txtScanData";
            this.txtScanData.ReadOnly = true;
            this.txtScanData.Size = new System.Drawing.Size(313, 50);
            this.txtScanData.TabIndex = 0;
            this.txtScanData.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // toolStripStatusLabel15
            // 
            this.toolStripStatusLabel15.Name = "toolStripStatusLabel15";
            this.toolStripStatusLabel15.Size = new System.Drawing.Size(137, 17);
            this.toolStripStatusLabel15.Text = "toolStripStatusLabel15";
            // 
            // DataCheckForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(786, 565);
            this.ControlBox = false;
            this.Controls.Add(this.panel_Main);
            this.Controls.Add(this.panel_Sub);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.statusStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "DataCheckForm";
            this.ShowInTaskbar = false;
            this.Text = "条码数据检查";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.DataCheckForm_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panel_Sub.ResumeLayout(false);
            this.panel_SubReCode.ResumeLayout(false);
            this.groupBox_ReCode.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_ReCode)).EndInit();
            this.panel_SubErrorCode.ResumeLayout(false);
            this.groupBox_ErrorCode.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_ErrorCode)).EndInit();
            this.panel_SubLossCode.ResumeLayout(false);
            this.groupBox_LossCode.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_LossCode)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.panel_Main.ResumeLayout(false);
            this.panel_MainBody.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_CurrentOP)).EndInit();
            this.panel_MainTop.ResumeLayout(false);
            this.panel_MainTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.axWindowsMediaPlayer1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 设置ToolStripMenuItem;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.Panel panel_Sub;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.Panel panel_Main;
        private System.Windows.Forms.Panel panel_MainBody;
        private System.Windows.Forms.Panel panel_MainTop;
        private System.Windows.Forms.Panel panel_SubReCode;
        private System.Windows.Forms.Panel panel_SubErrorCode;
        private System.Windows.Forms.GroupBox groupBox_ErrorCode;
        private System.Windows.Forms.GroupBox groupBox_ReCode;
        private System.Windows.Forms.DataGridView dataGridView_ErrorCode;
        private System.Windows.Forms.DataGridView dataGridView_ReCode;
        private System.Windows.Forms.DataGridView dataGridView_CurrentOP;
        private System.Windows.Forms.TextBox txtScanData;
        private System.Windows.Forms.ToolStripButton toolStripButton_Exit;
        private System.Windows.Forms.ToolStripButton toolStripButton_Start;
        private System.Windows.Forms.ToolStripButton toolStripButton_Pause;
        private System.Windows.Forms.ToolStripButton toolStripButton_Continue;
        private System.Windows.Forms.ToolStripButton toolStripButton_Stop;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButton_Alarm;
        private System.Windows.Forms.ToolStripButton toolStripButton_StopAlarm;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem 退出ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 扫描设备管理ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 平台设备管理ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 声音报警管理ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 控制参数设置管理ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 数据管理ToolStripMenuItem;
        private AxWMPLib.AxWindowsMediaPlayer axWindowsMediaPlayer1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel3;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel4;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel5;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel6;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel7;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel8;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel9;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel10;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel11;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel12;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel13;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel14;
        private System.Windows.Forms.Panel panel_SubLossCode;
        private System.Windows.Forms.GroupBox groupBox_LossCode;
        private System.Windows.Forms.DataGridView dataGridView_LossCode;
        private System.Windows.Forms.ToolStripMenuItem 检查数据源设置ToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton toolStripButton_Init;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel15;
    }
}
