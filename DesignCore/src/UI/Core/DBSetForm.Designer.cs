namespace DesignCore.UI.Core
{
    partial class DBSetForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.radioButton_Access = new System.Windows.Forms.RadioButton();
            this.radioButton_Excel = new System.Windows.Forms.RadioButton();
            this.radioButton_MSSQL = new System.Windows.Forms.RadioButton();
            this.radioButton_Oracle = new System.Windows.Forms.RadioButton();
            this.radioButton_MySQL = new System.Windows.Forms.RadioButton();
            this.radioButton_Text = new System.Windows.Forms.RadioButton();
            this.panel_DBSelect = new System.Windows.Forms.Panel();
            this.label_GTS = new System.Windows.Forms.Label();
            this.radioButton_GTSSQL = new System.Windows.Forms.RadioButton();
            this.label_文本文件 = new System.Windows.Forms.Label();
            this.label_MySQL = new System.Windows.Forms.Label();
            this.label_Oracle = new System.Windows.Forms.Label();
            this.label_SQL = new System.Windows.Forms.Label();
            this.label_Excel = new System.Windows.Forms.Label();
            this.label_Access = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.splitLine1 = new DesignCore.Control.SplitLine();
            this.btnPro = new System.Windows.Forms.Button();
            this.btnNext = new System.Windows.Forms.Button();
            this.panel_TextSet = new System.Windows.Forms.Panel();
            this.ckxIsFirstRowColumnName_txt = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtSeparator = new System.Windows.Forms.TextBox();
            this.cbxSeparatorType = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.btnOpenTxt = new System.Windows.Forms.Button();
            this.btnSelectTxt = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.txtTextDBSourcePath = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.splitLine3 = new DesignCore.Control.SplitLine();
            this.panel_ExcelSet = new System.Windows.Forms.Panel();
            this.btnRefresh_xls = new System.Windows.Forms.Button();
            this.btnOpenExcel = new System.Windows.Forms.Button();
            this.cbxExcelSheet = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.ckxIsFirstRowColumnName_xls = new System.Windows.Forms.CheckBox();
            this.btnTestConnectExcel = new System.Windows.Forms.Button();
            this.btnSelectExcel = new System.Windows.Forms.Button();
            this.label15 = new System.Windows.Forms.Label();
            this.txtExcelDBSourcePath = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.splitLine4 = new DesignCore.Control.SplitLine();
            this.panel_AccessSet = new System.Windows.Forms.Panel();
            this.txtAccessDataBaseTableName = new System.Windows.Forms.ComboBox();
            this.label48 = new System.Windows.Forms.Label();
            this.cbxAccessIsSaveUserAndPass = new System.Windows.Forms.CheckBox();
            this.txtAccessPassWord = new System.Windows.Forms.TextBox();
            this.txtAccessUserName = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.button5 = new System.Windows.Forms.Button();
            this.button6 = new System.Windows.Forms.Button();
            this.label17 = new System.Windows.Forms.Label();
            this.txtAccessDBSourcePath = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.splitLine5 = new DesignCore.Control.SplitLine();
            this.panel_MSSQLSet = new System.Windows.Forms.Panel();
            this.btnMSSQLTableRefrsh = new System.Windows.Forms.Button();
            this.txtMSSQLDataBaseTableName = new System.Windows.Forms.ComboBox();
            this.label46 = new System.Windows.Forms.Label();
            this.btnMSSQLDatabaseRefrsh = new System.Windows.Forms.Button();
            this.btnMSSQLServerRefrsh = new System.Windows.Forms.Button();
            this.txtMSSQLDataBaseName = new System.Windows.Forms.ComboBox();
            this.txtMSSQLDBServerName = new System.Windows.Forms.ComboBox();
            this.txtMSSQLDBServerPort = new System.Windows.Forms.NumericUpDown();
            this.label29 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.cbxMSSQLIsSaveUserAndPass = new System.Windows.Forms.CheckBox();
            this.txtMSSQLPassWord = new System.Windows.Forms.TextBox();
            this.txtMSSQLUserName = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.btnTestConnectMSSQL = new System.Windows.Forms.Button();
            this.label25 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.splitLine6 = new DesignCore.Control.SplitLine();
            this.panel_OracleSet = new System.Windows.Forms.Panel();
            this.txtOracleDBServerPort = new System.Windows.Forms.NumericUpDown();
            this.txtOracleDataBaseName = new System.Windows.Forms.ComboBox();
            this.txtOracleDataBaseTableName = new System.Windows.Forms.ComboBox();
            this.label49 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.txtOracleDBServerName = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.cbxOracleIsSaveUserAndPass = new System.Windows.Forms.CheckBox();
            this.txtOraclePassWord = new System.Windows.Forms.TextBox();
            this.txtOracleUserName = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.btnTestConnectOracle = new System.Windows.Forms.Button();
            this.label36 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.splitLine7 = new DesignCore.Control.SplitLine();
            this.panel_MySQLSet = new System.Windows.Forms.Panel();
            this.txtMySQLDBServerPort = new System.Windows.Forms.NumericUpDown();
            this.txtMySQLDataBaseTableName = new System.Windows.Forms.ComboBox();
            this.label47 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.txtMySQLDataBaseName = new System.Windows.Forms.TextBox();
            this.txtMySQLDBServerName = new System.Windows.Forms.TextBox();
            this.label39 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.cbxMySQLIsSaveUserAndPass = new System.Windows.Forms.CheckBox();
            this.txtMySQLPassWord = new System.Windows.Forms.TextBox();
            this.txtMySQLUserName = new System.Windows.Forms.TextBox();
            this.label41 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.button9 = new System.Windows.Forms.Button();
            this.label44 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.splitLine8 = new DesignCore.Control.SplitLine();
            this.panel_GTSSQLSet = new System.Windows.Forms.Panel();
            this.cbxGTSSQLIsSignPrinted = new System.Windows.Forms.CheckBox();
            this.label60 = new System.Windows.Forms.Label();
            this.btnGTSSQLTableRefrsh = new System.Windows.Forms.Button();
            this.txtGTSSQLDataBaseTableName = new System.Windows.Forms.ComboBox();
            this.label51 = new System.Windows.Forms.Label();
            this.btnGTSSQLDatabaseRefrsh = new System.Windows.Forms.Button();
            this.btnGTSSQLServerRefrsh = new System.Windows.Forms.Button();
            this.txtGTSSQLDataBaseName = new System.Windows.Forms.ComboBox();
            this.txtGTSSQLDBServerName = new System.Windows.Forms.ComboBox();
            this.txtGTSSQLDBServerPort = new System.Windows.Forms.NumericUpDown();
            this.label52 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.cbxGTSSQLIsSaveUserAndPass = new System.Windows.Forms.CheckBox();
            this.txtGTSSQLPassWord = new System.Windows.Forms.TextBox();
            this.txtGTSSQLUserName = new System.Windows.Forms.TextBox();
            this.label55 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.btnTestConnectGTSSQL = new System.Windows.Forms.Button();
            this.label58 = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.splitLine9 = new DesignCore.Control.SplitLine();
            this.splitLine2 = new DesignCore.Control.SplitLine();
            this.panel_DBSelect.SuspendLayout();
            this.panel_TextSet.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel_ExcelSet.SuspendLayout();
            this.panel_AccessSet.SuspendLayout();
            this.panel_MSSQLSet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMSSQLDBServerPort)).BeginInit();
            this.panel_OracleSet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtOracleDBServerPort)).BeginInit();
            this.panel_MySQLSet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMySQLDBServerPort)).BeginInit();
            this.panel_GTSSQLSet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtGTSSQLDBServerPort)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Enabled = false;
            this.btnOK.Location = new System.Drawing.Point(395, 355);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "完成";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(471, 355);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(25, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(195, 14);
            this.label1.TabIndex = 7;
            this.label1.Text = "请选择要使用的数据库类型:";
            // 
            // radioButton_Access
            // 
            this.radioButton_Access.AutoSize = true;
            this.radioButton_Access.Location = new System.Drawing.Point(86, 127);
            this.radioButton_Access.Name = "radioButton_Access";
            this.radioButton_Access.Size = new System.Drawing.Size(119, 16);
            this.radioButton_Access.TabIndex = 10;
            this.radioButton_Access.TabStop = true;
            this.radioButton_Access.Text = "Microsoft Access";
            this.radioButton_Access.UseVisualStyleBackColor = true;
            this.radioButton_Access.CheckedChanged += new System.EventHandler(this.radioButton_Access_CheckedChanged);
            // 
            // radioButton_Excel
            // 
            this.radioButton_Excel.AutoSize = true;
            this.radioButton_Excel.Location = new System.Drawing.Point(86, 153);
            this.radioButton_Excel.Name = "radioButton_Excel";
            this.radioButton_Excel.Size = new System.Drawing.Size(113, 16);
            this.radioButton_Excel.TabIndex = 11;
            this.radioButton_Excel.TabStop = true;
            this.radioButton_Excel.Text = "Microsoft Excel";
            this.radioButton_Excel.UseVisualStyleBackColor = true;
            this.radioButton_Excel.CheckedChanged += new System.EventHandler(this.radioButton_Excel_CheckedChanged);
            // 
            // radioButton_MSSQL
            // 
            this.radioButton_MSSQL.AutoSize = true;
            this.radioButton_MSSQL.Location = new System.Drawing.Point(86, 179);
            this.radioButton_MSSQL.Name = "radioButton_MSSQL";
            this.radioButton_MSSQL.Size = new System.Drawing.Size(143, 16);
            this.radioButton_MSSQL.TabIndex = 12;
            this.radioButton_MSSQL.TabStop = true;
            this.radioButton_MSSQL.Text = "Microsoft SQL Server";
            this.radioButton_MSSQL.UseVisualStyleBackColor = true;
            this.radioButton_MSSQL.CheckedChanged += new System.EventHandler(this.radioButton_MSSQL_CheckedChanged);
            // 
            // radioButton_Oracle
            // 
            this.radioButton_Oracle.AutoSize = true;
            this.radioButton_Oracle.Location = new System.Drawing.Point(86, 205);
            this.radioButton_Oracle.Name = "radioButton_Oracle";
            this.radioButton_Oracle.Size = new System.Drawing.Size(59, 16);
            this.radioButton_Oracle.TabIndex = 13;
            this.radioButton_Oracle.TabStop = true;
            this.radioButton_Oracle.Text = "Oracle";
            this.radioButton_Oracle.UseVisualStyleBackColor = true;
            this.radioButton_Oracle.CheckedChanged += new System.EventHandler(this.radioButton_Oracle_CheckedChanged);
            // 
            // radioButton_MySQL
            // 
            this.radioButton_MySQL.AutoSize = true;
            this.radioButton_MySQL.Location = new System.Drawing.Point(86, 231);
            this.radioButton_MySQL.Name = "radioButton_MySQL";
            this.radioButton_MySQL.Size = new System.Drawing.Size(53, 16);
            this.radioButton_MySQL.TabIndex = 14;
            this.radioButton_MySQL.TabStop = true;
            this.radioButton_MySQL.Text = "MySQL";
            this.radioButton_MySQL.UseVisualStyleBackColor = true;
            this.radioButton_MySQL.CheckedChanged += new System.EventHandler(this.radioButton_MySQL_CheckedChanged);
            // 
            // radioButton_Text
            // 
            this.radioButton_Text.AutoSize = true;
            this.radioButton_Text.Location = new System.Drawing.Point(86, 258);
            this.radioButton_Text.Name = "radioButton_Text";
            this.radioButton_Text.Size = new System.Drawing.Size(71, 16);
            this.radioButton_Text.TabIndex = 15;
            this.radioButton_Text.TabStop = true;
            this.radioButton_Text.Text = "文本文件";
            this.radioButton_Text.UseVisualStyleBackColor = true;
            this.radioButton_Text.CheckedChanged += new System.EventHandler(this.radioButton_Text_CheckedChanged);
            // 
            // panel_DBSelect
            // 
            this.panel_DBSelect.Controls.Add(this.label_GTS);
            this.panel_DBSelect.Controls.Add(this.radioButton_GTSSQL);
            this.panel_DBSelect.Controls.Add(this.label_文本文件);
            this.panel_DBSelect.Controls.Add(this.label_MySQL);
            this.panel_DBSelect.Controls.Add(this.label_Oracle);
            this.panel_DBSelect.Controls.Add(this.label_SQL);
            this.panel_DBSelect.Controls.Add(this.label_Excel);
            this.panel_DBSelect.Controls.Add(this.label_Access);
            this.panel_DBSelect.Controls.Add(this.label3);
            this.panel_DBSelect.Controls.Add(this.label2);
            this.panel_DBSelect.Controls.Add(this.label1);
            this.panel_DBSelect.Controls.Add(this.splitLine1);
            this.panel_DBSelect.Controls.Add(this.radioButton_Text);
            this.panel_DBSelect.Controls.Add(this.radioButton_Access);
            this.panel_DBSelect.Controls.Add(this.radioButton_MySQL);
            this.panel_DBSelect.Controls.Add(this.radioButton_Excel);
            this.panel_DBSelect.Controls.Add(this.radioButton_Oracle);
            this.panel_DBSelect.Controls.Add(this.radioButton_MSSQL);
            this.panel_DBSelect.Location = new System.Drawing.Point(348, 4);
            this.panel_DBSelect.Name = "panel_DBSelect";
            this.panel_DBSelect.Size = new System.Drawing.Size(532, 310);
            this.panel_DBSelect.TabIndex = 15;
            // 
            // label_GTS
            // 
            this.label_GTS.AutoSize = true;
            this.label_GTS.Location = new System.Drawing.Point(368, 103);
            this.label_GTS.Name = "label_GTS";
            this.label_GTS.Size = new System.Drawing.Size(41, 12);
            this.label_GTS.TabIndex = 23;
            this.label_GTS.Text = "OLE DB";
            // 
            // radioButton_GTSSQL
            // 
            this.radioButton_GTSSQL.AutoSize = true;
            this.radioButton_GTSSQL.Location = new System.Drawing.Point(86, 101);
            this.radioButton_GTSSQL.Name = "radioButton_GTSSQL";
            this.radioButton_GTSSQL.Size = new System.Drawing.Size(179, 16);
            this.radioButton_GTSSQL.TabIndex = 22;
            this.radioButton_GTSSQL.TabStop = true;
            this.radioButton_GTSSQL.Text = "GTS SQL Server[管理者平台]";
            this.radioButton_GTSSQL.UseVisualStyleBackColor = true;
            this.radioButton_GTSSQL.CheckedChanged += new System.EventHandler(this.radioButton_GTSSQL_CheckedChanged);
            // 
            // label_文本文件
            // 
            this.label_文本文件.AutoSize = true;
            this.label_文本文件.Location = new System.Drawing.Point(374, 260);
            this.label_文本文件.Name = "label_文本文件";
            this.label_文本文件.Size = new System.Drawing.Size(29, 12);
            this.label_文本文件.TabIndex = 21;
            this.label_文本文件.Text = "本机";
            // 
            // label_MySQL
            // 
            this.label_MySQL.AutoSize = true;
            this.label_MySQL.Location = new System.Drawing.Point(368, 233);
            this.label_MySQL.Name = "label_MySQL";
            this.label_MySQL.Size = new System.Drawing.Size(41, 12);
            this.label_MySQL.TabIndex = 20;
            this.label_MySQL.Text = "OLE DB";
            // 
            // label_Oracle
            // 
            this.label_Oracle.AutoSize = true;
            this.label_Oracle.Location = new System.Drawing.Point(368, 207);
            this.label_Oracle.Name = "label_Oracle";
            this.label_Oracle.Size = new System.Drawing.Size(41, 12);
            this.label_Oracle.TabIndex = 19;
            this.label_Oracle.Text = "OLE DB";
            // 
            // label_SQL
            // 
            this.label_SQL.AutoSize = true;
            this.label_SQL.Location = new System.Drawing.Point(368, 181);
            this.label_SQL.Name = "label_SQL";
            this.label_SQL.Size = new System.Drawing.Size(41, 12);
            this.label_SQL.TabIndex = 18;
            this.label_SQL.Text = "OLE DB";
            // 
            // label_Excel
            // 
            this.label_Excel.AutoSize = true;
            this.label_Excel.Location = new System.Drawing.Point(368, 155);
            this.label_Excel.Name = "label_Excel";
            this.label_Excel.Size = new System.Drawing.Size(41, 12);
            this.label_Excel.TabIndex = 17;
            this.label_Excel.Text = "OLE DB";
            // 
            // label_Access
            // 
            this.label_Access.AutoSize = true;
            this.label_Access.Location = new System.Drawing.Point(368, 129);
            this.label_Access.Name = "label_Access";
            this.label_Access.Size = new System.Drawing.Size(41, 12);
            this.label_Access.TabIndex = 16;
            this.label_Access.Text = "OLE DB";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(362, 76);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 15;
            this.label3.Text = "连接类型";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(84, 76);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 14;
            this.label2.Text = "数据库平台";
            // 
            // splitLine1
            // 
            this.splitLine1.Location = new System.Drawing.Point(-22, 40);
            this.splitLine1.Name = "splitLine1";
            this.splitLine1.ShowText = " ";
            this.splitLine1.ShowTextX = 10;
            this.splitLine1.Size = new System.Drawing.Size(561, 19);
            this.splitLine1.TabIndex = 6;
            this.splitLine1.TabStop = false;
            this.splitLine1.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            // 
            // btnPro
            // 
            this.btnPro.Enabled = false;
            this.btnPro.Location = new System.Drawing.Point(217, 355);
            this.btnPro.Name = "btnPro";
            this.btnPro.Size = new System.Drawing.Size(75, 23);
            this.btnPro.TabIndex = 16;
            this.btnPro.Text = "上一步";
            this.btnPro.UseVisualStyleBackColor = true;
            this.btnPro.Click += new System.EventHandler(this.btnPro_Click);
            // 
            // btnNext
            // 
            this.btnNext.Location = new System.Drawing.Point(292, 355);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(75, 23);
            this.btnNext.TabIndex = 17;
            this.btnNext.Text = "下一步";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // panel_TextSet
            // 
            this.panel_TextSet.Controls.Add(this.ckxIsFirstRowColumnName_txt);
            this.panel_TextSet.Controls.Add(this.groupBox1);
            this.panel_TextSet.Controls.Add(this.btnOpenTxt);
            this.panel_TextSet.Controls.Add(this.btnSelectTxt);
            this.panel_TextSet.Controls.Add(this.label10);
            this.panel_TextSet.Controls.Add(this.txtTextDBSourcePath);
            this.panel_TextSet.Controls.Add(this.label18);
            this.panel_TextSet.Controls.Add(this.splitLine3);
            this.panel_TextSet.Location = new System.Drawing.Point(320, 38);
            this.panel_TextSet.Name = "panel_TextSet";
            this.panel_TextSet.Size = new System.Drawing.Size(532, 326);
            this.panel_TextSet.TabIndex = 18;
            this.panel_TextSet.Visible = false;
            // 
            // ckxIsFirstRowColumnName_txt
            // 
            this.ckxIsFirstRowColumnName_txt.AutoSize = true;
            this.ckxIsFirstRowColumnName_txt.Location = new System.Drawing.Point(52, 288);
            this.ckxIsFirstRowColumnName_txt.Name = "ckxIsFirstRowColumnName_txt";
            this.ckxIsFirstRowColumnName_txt.Size = new System.Drawing.Size(180, 16);
            this.ckxIsFirstRowColumnName_txt.TabIndex = 17;
            this.ckxIsFirstRowColumnName_txt.Text = "文本文体的第一行包含域名称";
            this.ckxIsFirstRowColumnName_txt.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.txtSeparator);
            this.groupBox1.Controls.Add(this.cbxSeparatorType);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Location = new System.Drawing.Point(52, 196);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(308, 80);
            this.groupBox1.TabIndex = 16;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "分隔符设置";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(22, 27);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(65, 12);
            this.label11.TabIndex = 12;
            this.label11.Text = "分隔符类型";
            // 
            // txtSeparator
            // 
            this.txtSeparator.Location = new System.Drawing.Point(102, 48);
            this.txtSeparator.Name = "txtSeparator";
            this.txtSeparator.Size = new System.Drawing.Size(142, 21);
            this.txtSeparator.TabIndex = 15;
            // 
            // cbxSeparatorType
            // 
            this.cbxSeparatorType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxSeparatorType.FormattingEnabled = true;
            this.cbxSeparatorType.Items.AddRange(new object[] {
            "逗号(,)",
            "竖线(|)",
            "分号(;)",
            "点号(.)",
            "空格( )",
            "顿号(、)",
            "斜线号(/)",
            "用户自定义分隔符"});
            this.cbxSeparatorType.Location = new System.Drawing.Point(102, 23);
            this.cbxSeparatorType.Name = "cbxSeparatorType";
            this.cbxSeparatorType.Size = new System.Drawing.Size(142, 20);
            this.cbxSeparatorType.TabIndex = 13;
            this.cbxSeparatorType.TextChanged += new System.EventHandler(this.cbxSeparatorType_TextChanged);
            this.cbxSeparatorType.SelectedIndexChanged += new System.EventHandler(this.cbxSeparatorType_TextChanged); // Mono 的下拉列表选择不引发 TextChanged
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(22, 52);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(77, 12);
            this.label12.TabIndex = 14;
            this.label12.Text = "自定义分隔符";
            // 
            // btnOpenTxt
            // 
            this.btnOpenTxt.Location = new System.Drawing.Point(395, 125);
            this.btnOpenTxt.Name = "btnOpenTxt";
            this.btnOpenTxt.Size = new System.Drawing.Size(75, 23);
            this.btnOpenTxt.TabIndex = 11;
            this.btnOpenTxt.Text = "查看文件";
            this.btnOpenTxt.UseVisualStyleBackColor = true;
            this.btnOpenTxt.Click += new System.EventHandler(this.btnOpenTxt_Click);
            // 
            // btnSelectTxt
            // 
            this.btnSelectTxt.Location = new System.Drawing.Point(314, 125);
            this.btnSelectTxt.Name = "btnSelectTxt";
            this.btnSelectTxt.Size = new System.Drawing.Size(75, 23);
            this.btnSelectTxt.TabIndex = 10;
            this.btnSelectTxt.Text = "选择文件";
            this.btnSelectTxt.UseVisualStyleBackColor = true;
            this.btnSelectTxt.Click += new System.EventHandler(this.btnSelectTxt_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(52, 79);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(257, 12);
            this.label10.TabIndex = 9;
            this.label10.Text = "选择(或输入)要从中读取的文本文件完整路径：";
            // 
            // txtTextDBSourcePath
            // 
            this.txtTextDBSourcePath.Location = new System.Drawing.Point(52, 98);
            this.txtTextDBSourcePath.Name = "txtTextDBSourcePath";
            this.txtTextDBSourcePath.Size = new System.Drawing.Size(419, 21);
            this.txtTextDBSourcePath.TabIndex = 8;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label18.Location = new System.Drawing.Point(25, 18);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(150, 14);
            this.label18.TabIndex = 7;
            this.label18.Text = "文本文件数据源设置:";
            // 
            // splitLine3
            // 
            this.splitLine3.Location = new System.Drawing.Point(-20, 40);
            this.splitLine3.Name = "splitLine3";
            this.splitLine3.ShowText = " ";
            this.splitLine3.ShowTextX = 10;
            this.splitLine3.Size = new System.Drawing.Size(561, 19);
            this.splitLine3.TabIndex = 6;
            this.splitLine3.TabStop = false;
            this.splitLine3.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            // 
            // panel_ExcelSet
            // 
            this.panel_ExcelSet.Controls.Add(this.btnRefresh_xls);
            this.panel_ExcelSet.Controls.Add(this.btnOpenExcel);
            this.panel_ExcelSet.Controls.Add(this.cbxExcelSheet);
            this.panel_ExcelSet.Controls.Add(this.label13);
            this.panel_ExcelSet.Controls.Add(this.ckxIsFirstRowColumnName_xls);
            this.panel_ExcelSet.Controls.Add(this.btnTestConnectExcel);
            this.panel_ExcelSet.Controls.Add(this.btnSelectExcel);
            this.panel_ExcelSet.Controls.Add(this.label15);
            this.panel_ExcelSet.Controls.Add(this.txtExcelDBSourcePath);
            this.panel_ExcelSet.Controls.Add(this.label16);
            this.panel_ExcelSet.Controls.Add(this.splitLine4);
            this.panel_ExcelSet.Location = new System.Drawing.Point(269, 73);
            this.panel_ExcelSet.Name = "panel_ExcelSet";
            this.panel_ExcelSet.Size = new System.Drawing.Size(532, 310);
            this.panel_ExcelSet.TabIndex = 19;
            this.panel_ExcelSet.Visible = false;
            // 
            // btnRefresh_xls
            // 
            this.btnRefresh_xls.Location = new System.Drawing.Point(426, 184);
            this.btnRefresh_xls.Name = "btnRefresh_xls";
            this.btnRefresh_xls.Size = new System.Drawing.Size(45, 23);
            this.btnRefresh_xls.TabIndex = 15;
            this.btnRefresh_xls.Text = "刷新";
            this.btnRefresh_xls.UseVisualStyleBackColor = true;
            this.btnRefresh_xls.Click += new System.EventHandler(this.btnRefresh_xls_Click);
            // 
            // btnOpenExcel
            // 
            this.btnOpenExcel.Location = new System.Drawing.Point(396, 124);
            this.btnOpenExcel.Name = "btnOpenExcel";
            this.btnOpenExcel.Size = new System.Drawing.Size(75, 23);
            this.btnOpenExcel.TabIndex = 13;
            this.btnOpenExcel.Text = "查看Excel";
            this.btnOpenExcel.UseVisualStyleBackColor = true;
            this.btnOpenExcel.Click += new System.EventHandler(this.btnOpenExcel_Click);
            // 
            // cbxExcelSheet
            // 
            this.cbxExcelSheet.FormattingEnabled = true;
            this.cbxExcelSheet.Location = new System.Drawing.Point(52, 185);
            this.cbxExcelSheet.Name = "cbxExcelSheet";
            this.cbxExcelSheet.Size = new System.Drawing.Size(375, 20);
            this.cbxExcelSheet.TabIndex = 14;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(52, 166);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(215, 12);
            this.label13.TabIndex = 18;
            this.label13.Text = "2.选择要读取数据的关联表名(Sheet)：";
            // 
            // ckxIsFirstRowColumnName_xls
            // 
            this.ckxIsFirstRowColumnName_xls.AutoSize = true;
            this.ckxIsFirstRowColumnName_xls.Location = new System.Drawing.Point(285, 214);
            this.ckxIsFirstRowColumnName_xls.Name = "ckxIsFirstRowColumnName_xls";
            this.ckxIsFirstRowColumnName_xls.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ckxIsFirstRowColumnName_xls.Size = new System.Drawing.Size(186, 16);
            this.ckxIsFirstRowColumnName_xls.TabIndex = 16;
            this.ckxIsFirstRowColumnName_xls.Text = "Excel表中的第一行包含域名称";
            this.ckxIsFirstRowColumnName_xls.UseVisualStyleBackColor = true;
            // 
            // btnTestConnectExcel
            // 
            this.btnTestConnectExcel.Location = new System.Drawing.Point(320, 124);
            this.btnTestConnectExcel.Name = "btnTestConnectExcel";
            this.btnTestConnectExcel.Size = new System.Drawing.Size(75, 23);
            this.btnTestConnectExcel.TabIndex = 12;
            this.btnTestConnectExcel.Text = "连接测试";
            this.btnTestConnectExcel.UseVisualStyleBackColor = true;
            this.btnTestConnectExcel.Click += new System.EventHandler(this.btnTestConnectExcel_Click);
            // 
            // btnSelectExcel
            // 
            this.btnSelectExcel.Location = new System.Drawing.Point(244, 124);
            this.btnSelectExcel.Name = "btnSelectExcel";
            this.btnSelectExcel.Size = new System.Drawing.Size(75, 23);
            this.btnSelectExcel.TabIndex = 11;
            this.btnSelectExcel.Text = "选择Excel";
            this.btnSelectExcel.UseVisualStyleBackColor = true;
            this.btnSelectExcel.Click += new System.EventHandler(this.btnSelectExcel_Click);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(52, 79);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(275, 12);
            this.label15.TabIndex = 9;
            this.label15.Text = "1.选择(或输入)要从中读取的Excel文件完整路径：";
            // 
            // txtExcelDBSourcePath
            // 
            this.txtExcelDBSourcePath.Location = new System.Drawing.Point(52, 98);
            this.txtExcelDBSourcePath.Name = "txtExcelDBSourcePath";
            this.txtExcelDBSourcePath.Size = new System.Drawing.Size(419, 21);
            this.txtExcelDBSourcePath.TabIndex = 10;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label16.Location = new System.Drawing.Point(25, 18);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(130, 14);
            this.label16.TabIndex = 7;
            this.label16.Text = "Excel数据源设置:";
            // 
            // splitLine4
            // 
            this.splitLine4.Location = new System.Drawing.Point(-20, 40);
            this.splitLine4.Name = "splitLine4";
            this.splitLine4.ShowText = " ";
            this.splitLine4.ShowTextX = 10;
            this.splitLine4.Size = new System.Drawing.Size(561, 19);
            this.splitLine4.TabIndex = 6;
            this.splitLine4.TabStop = false;
            this.splitLine4.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            // 
            // panel_AccessSet
            // 
            this.panel_AccessSet.Controls.Add(this.txtAccessDataBaseTableName);
            this.panel_AccessSet.Controls.Add(this.label48);
            this.panel_AccessSet.Controls.Add(this.cbxAccessIsSaveUserAndPass);
            this.panel_AccessSet.Controls.Add(this.txtAccessPassWord);
            this.panel_AccessSet.Controls.Add(this.txtAccessUserName);
            this.panel_AccessSet.Controls.Add(this.label21);
            this.panel_AccessSet.Controls.Add(this.label20);
            this.panel_AccessSet.Controls.Add(this.label14);
            this.panel_AccessSet.Controls.Add(this.button5);
            this.panel_AccessSet.Controls.Add(this.button6);
            this.panel_AccessSet.Controls.Add(this.label17);
            this.panel_AccessSet.Controls.Add(this.txtAccessDBSourcePath);
            this.panel_AccessSet.Controls.Add(this.label19);
            this.panel_AccessSet.Controls.Add(this.splitLine5);
            this.panel_AccessSet.Location = new System.Drawing.Point(67, 179);
            this.panel_AccessSet.Name = "panel_AccessSet";
            this.panel_AccessSet.Size = new System.Drawing.Size(532, 310);
            this.panel_AccessSet.TabIndex = 20;
            this.panel_AccessSet.Visible = false;
            // 
            // txtAccessDataBaseTableName
            // 
            this.txtAccessDataBaseTableName.FormattingEnabled = true;
            this.txtAccessDataBaseTableName.Location = new System.Drawing.Point(139, 229);
            this.txtAccessDataBaseTableName.Name = "txtAccessDataBaseTableName";
            this.txtAccessDataBaseTableName.Size = new System.Drawing.Size(285, 20);
            this.txtAccessDataBaseTableName.TabIndex = 14;
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(52, 233);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(65, 12);
            this.label48.TabIndex = 37;
            this.label48.Text = "数据库表：";
            // 
            // cbxAccessIsSaveUserAndPass
            // 
            this.cbxAccessIsSaveUserAndPass.AutoSize = true;
            this.cbxAccessIsSaveUserAndPass.Checked = true;
            this.cbxAccessIsSaveUserAndPass.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbxAccessIsSaveUserAndPass.Enabled = false;
            this.cbxAccessIsSaveUserAndPass.Location = new System.Drawing.Point(313, 188);
            this.cbxAccessIsSaveUserAndPass.Name = "cbxAccessIsSaveUserAndPass";
            this.cbxAccessIsSaveUserAndPass.Size = new System.Drawing.Size(120, 16);
            this.cbxAccessIsSaveUserAndPass.TabIndex = 23;
            this.cbxAccessIsSaveUserAndPass.Text = "保存用户名与密码";
            this.cbxAccessIsSaveUserAndPass.UseVisualStyleBackColor = true;
            // 
            // txtAccessPassWord
            // 
            this.txtAccessPassWord.Location = new System.Drawing.Point(139, 186);
            this.txtAccessPassWord.Name = "txtAccessPassWord";
            this.txtAccessPassWord.PasswordChar = '*';
            this.txtAccessPassWord.Size = new System.Drawing.Size(166, 21);
            this.txtAccessPassWord.TabIndex = 13;
            // 
            // txtAccessUserName
            // 
            this.txtAccessUserName.Location = new System.Drawing.Point(139, 159);
            this.txtAccessUserName.Name = "txtAccessUserName";
            this.txtAccessUserName.Size = new System.Drawing.Size(166, 21);
            this.txtAccessUserName.TabIndex = 12;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(94, 190);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(41, 12);
            this.label21.TabIndex = 20;
            this.label21.Text = "密码：";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(82, 163);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(53, 12);
            this.label20.TabIndex = 19;
            this.label20.Text = "用户名：";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(52, 142);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(89, 12);
            this.label14.TabIndex = 18;
            this.label14.Text = "输入登录信息：";
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(415, 258);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(75, 23);
            this.button5.TabIndex = 15;
            this.button5.Text = "连接测试";
            this.button5.UseVisualStyleBackColor = true;
            // 
            // button6
            // 
            this.button6.Location = new System.Drawing.Point(415, 97);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(75, 23);
            this.button6.TabIndex = 11;
            this.button6.Text = "选择Access";
            this.button6.UseVisualStyleBackColor = true;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(52, 79);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(305, 12);
            this.label17.TabIndex = 9;
            this.label17.Text = "选择(或输入)要从中读取的Access数据库文件完整路径：";
            // 
            // txtAccessDBSourcePath
            // 
            this.txtAccessDBSourcePath.Location = new System.Drawing.Point(52, 98);
            this.txtAccessDBSourcePath.Name = "txtAccessDBSourcePath";
            this.txtAccessDBSourcePath.Size = new System.Drawing.Size(359, 21);
            this.txtAccessDBSourcePath.TabIndex = 10;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label19.Location = new System.Drawing.Point(25, 18);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(138, 14);
            this.label19.TabIndex = 7;
            this.label19.Text = "Access数据源设置:";
            // 
            // splitLine5
            // 
            this.splitLine5.Location = new System.Drawing.Point(-20, 40);
            this.splitLine5.Name = "splitLine5";
            this.splitLine5.ShowText = " ";
            this.splitLine5.ShowTextX = 10;
            this.splitLine5.Size = new System.Drawing.Size(561, 19);
            this.splitLine5.TabIndex = 6;
            this.splitLine5.TabStop = false;
            this.splitLine5.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            // 
            // panel_MSSQLSet
            // 
            this.panel_MSSQLSet.Controls.Add(this.btnMSSQLTableRefrsh);
            this.panel_MSSQLSet.Controls.Add(this.txtMSSQLDataBaseTableName);
            this.panel_MSSQLSet.Controls.Add(this.label46);
            this.panel_MSSQLSet.Controls.Add(this.btnMSSQLDatabaseRefrsh);
            this.panel_MSSQLSet.Controls.Add(this.btnMSSQLServerRefrsh);
            this.panel_MSSQLSet.Controls.Add(this.txtMSSQLDataBaseName);
            this.panel_MSSQLSet.Controls.Add(this.txtMSSQLDBServerName);
            this.panel_MSSQLSet.Controls.Add(this.txtMSSQLDBServerPort);
            this.panel_MSSQLSet.Controls.Add(this.label29);
            this.panel_MSSQLSet.Controls.Add(this.label27);
            this.panel_MSSQLSet.Controls.Add(this.label28);
            this.panel_MSSQLSet.Controls.Add(this.cbxMSSQLIsSaveUserAndPass);
            this.panel_MSSQLSet.Controls.Add(this.txtMSSQLPassWord);
            this.panel_MSSQLSet.Controls.Add(this.txtMSSQLUserName);
            this.panel_MSSQLSet.Controls.Add(this.label22);
            this.panel_MSSQLSet.Controls.Add(this.label23);
            this.panel_MSSQLSet.Controls.Add(this.label24);
            this.panel_MSSQLSet.Controls.Add(this.btnTestConnectMSSQL);
            this.panel_MSSQLSet.Controls.Add(this.label25);
            this.panel_MSSQLSet.Controls.Add(this.label26);
            this.panel_MSSQLSet.Controls.Add(this.splitLine6);
            this.panel_MSSQLSet.Location = new System.Drawing.Point(25, 219);
            this.panel_MSSQLSet.Name = "panel_MSSQLSet";
            this.panel_MSSQLSet.Size = new System.Drawing.Size(532, 310);
            this.panel_MSSQLSet.TabIndex = 21;
            this.panel_MSSQLSet.Visible = false;
            // 
            // btnMSSQLTableRefrsh
            // 
            this.btnMSSQLTableRefrsh.Location = new System.Drawing.Point(425, 236);
            this.btnMSSQLTableRefrsh.Name = "btnMSSQLTableRefrsh";
            this.btnMSSQLTableRefrsh.Size = new System.Drawing.Size(42, 23);
            this.btnMSSQLTableRefrsh.TabIndex = 18;
            this.btnMSSQLTableRefrsh.Text = "刷新";
            this.btnMSSQLTableRefrsh.UseVisualStyleBackColor = true;
            this.btnMSSQLTableRefrsh.Click += new System.EventHandler(this.btnMSSQLTableRefrsh_Click);
            // 
            // txtMSSQLDataBaseTableName
            // 
            this.txtMSSQLDataBaseTableName.FormattingEnabled = true;
            this.txtMSSQLDataBaseTableName.Location = new System.Drawing.Point(139, 237);
            this.txtMSSQLDataBaseTableName.Name = "txtMSSQLDataBaseTableName";
            this.txtMSSQLDataBaseTableName.Size = new System.Drawing.Size(285, 20);
            this.txtMSSQLDataBaseTableName.TabIndex = 17;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(52, 241);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(65, 12);
            this.label46.TabIndex = 35;
            this.label46.Text = "数据库表：";
            // 
            // btnMSSQLDatabaseRefrsh
            // 
            this.btnMSSQLDatabaseRefrsh.Location = new System.Drawing.Point(425, 207);
            this.btnMSSQLDatabaseRefrsh.Name = "btnMSSQLDatabaseRefrsh";
            this.btnMSSQLDatabaseRefrsh.Size = new System.Drawing.Size(42, 23);
            this.btnMSSQLDatabaseRefrsh.TabIndex = 16;
            this.btnMSSQLDatabaseRefrsh.Text = "刷新";
            this.btnMSSQLDatabaseRefrsh.UseVisualStyleBackColor = true;
            this.btnMSSQLDatabaseRefrsh.Click += new System.EventHandler(this.btnMSSQLDatabaseRefrsh_Click);
            // 
            // btnMSSQLServerRefrsh
            // 
            this.btnMSSQLServerRefrsh.Location = new System.Drawing.Point(425, 98);
            this.btnMSSQLServerRefrsh.Name = "btnMSSQLServerRefrsh";
            this.btnMSSQLServerRefrsh.Size = new System.Drawing.Size(42, 23);
            this.btnMSSQLServerRefrsh.TabIndex = 12;
            this.btnMSSQLServerRefrsh.Text = "刷新";
            this.btnMSSQLServerRefrsh.UseVisualStyleBackColor = true;
            this.btnMSSQLServerRefrsh.Click += new System.EventHandler(this.btnMSSQLServerRefrsh_Click);
            // 
            // txtMSSQLDataBaseName
            // 
            this.txtMSSQLDataBaseName.FormattingEnabled = true;
            this.txtMSSQLDataBaseName.Location = new System.Drawing.Point(139, 208);
            this.txtMSSQLDataBaseName.Name = "txtMSSQLDataBaseName";
            this.txtMSSQLDataBaseName.Size = new System.Drawing.Size(285, 20);
            this.txtMSSQLDataBaseName.TabIndex = 15;
            // 
            // txtMSSQLDBServerName
            // 
            this.txtMSSQLDBServerName.FormattingEnabled = true;
            this.txtMSSQLDBServerName.Location = new System.Drawing.Point(139, 99);
            this.txtMSSQLDBServerName.Name = "txtMSSQLDBServerName";
            this.txtMSSQLDBServerName.Size = new System.Drawing.Size(166, 20);
            this.txtMSSQLDBServerName.TabIndex = 10;
            // 
            // txtMSSQLDBServerPort
            // 
            this.txtMSSQLDBServerPort.Location = new System.Drawing.Point(354, 99);
            this.txtMSSQLDBServerPort.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.txtMSSQLDBServerPort.Name = "txtMSSQLDBServerPort";
            this.txtMSSQLDBServerPort.Size = new System.Drawing.Size(70, 21);
            this.txtMSSQLDBServerPort.TabIndex = 11;
            this.txtMSSQLDBServerPort.Value = new decimal(new int[] {
            1433,
            0,
            0,
            0});
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(311, 103);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(41, 12);
            this.label29.TabIndex = 28;
            this.label29.Text = "端口：";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(52, 212);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(53, 12);
            this.label27.TabIndex = 25;
            this.label27.Text = "数据库：";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(81, 103);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(53, 12);
            this.label28.TabIndex = 24;
            this.label28.Text = "服务器：";
            // 
            // cbxMSSQLIsSaveUserAndPass
            // 
            this.cbxMSSQLIsSaveUserAndPass.AutoSize = true;
            this.cbxMSSQLIsSaveUserAndPass.Checked = true;
            this.cbxMSSQLIsSaveUserAndPass.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbxMSSQLIsSaveUserAndPass.Enabled = false;
            this.cbxMSSQLIsSaveUserAndPass.Location = new System.Drawing.Point(317, 177);
            this.cbxMSSQLIsSaveUserAndPass.Name = "cbxMSSQLIsSaveUserAndPass";
            this.cbxMSSQLIsSaveUserAndPass.Size = new System.Drawing.Size(120, 16);
            this.cbxMSSQLIsSaveUserAndPass.TabIndex = 23;
            this.cbxMSSQLIsSaveUserAndPass.Text = "保存用户名与密码";
            this.cbxMSSQLIsSaveUserAndPass.UseVisualStyleBackColor = true;
            // 
            // txtMSSQLPassWord
            // 
            this.txtMSSQLPassWord.Location = new System.Drawing.Point(139, 175);
            this.txtMSSQLPassWord.Name = "txtMSSQLPassWord";
            this.txtMSSQLPassWord.PasswordChar = '*';
            this.txtMSSQLPassWord.Size = new System.Drawing.Size(166, 21);
            this.txtMSSQLPassWord.TabIndex = 14;
            // 
            // txtMSSQLUserName
            // 
            this.txtMSSQLUserName.Location = new System.Drawing.Point(139, 148);
            this.txtMSSQLUserName.Name = "txtMSSQLUserName";
            this.txtMSSQLUserName.Size = new System.Drawing.Size(166, 21);
            this.txtMSSQLUserName.TabIndex = 13;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(93, 179);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(41, 12);
            this.label22.TabIndex = 20;
            this.label22.Text = "密码：";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(81, 152);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(53, 12);
            this.label23.TabIndex = 19;
            this.label23.Text = "用户名：";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(52, 131);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(89, 12);
            this.label24.TabIndex = 18;
            this.label24.Text = "输入登录信息：";
            // 
            // btnTestConnectMSSQL
            // 
            this.btnTestConnectMSSQL.Location = new System.Drawing.Point(415, 274);
            this.btnTestConnectMSSQL.Name = "btnTestConnectMSSQL";
            this.btnTestConnectMSSQL.Size = new System.Drawing.Size(75, 23);
            this.btnTestConnectMSSQL.TabIndex = 19;
            this.btnTestConnectMSSQL.Text = "连接测试";
            this.btnTestConnectMSSQL.UseVisualStyleBackColor = true;
            this.btnTestConnectMSSQL.Click += new System.EventHandler(this.btnTestConnectMSSQL_Click);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(52, 79);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(323, 12);
            this.label25.TabIndex = 9;
            this.label25.Text = "选择(或输入)要从中读取的MS SQL Server数据库连接信息：";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label26.Location = new System.Drawing.Point(25, 18);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(250, 14);
            this.label26.TabIndex = 7;
            this.label26.Text = "Microsoft SQL Server数据源设置:";
            // 
            // splitLine6
            // 
            this.splitLine6.Location = new System.Drawing.Point(2, 40);
            this.splitLine6.Name = "splitLine6";
            this.splitLine6.ShowText = "";
            this.splitLine6.ShowTextX = 10;
            this.splitLine6.Size = new System.Drawing.Size(528, 19);
            this.splitLine6.TabIndex = 6;
            this.splitLine6.TabStop = false;
            this.splitLine6.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            // 
            // panel_OracleSet
            // 
            this.panel_OracleSet.Controls.Add(this.txtOracleDBServerPort);
            this.panel_OracleSet.Controls.Add(this.txtOracleDataBaseName);
            this.panel_OracleSet.Controls.Add(this.txtOracleDataBaseTableName);
            this.panel_OracleSet.Controls.Add(this.label49);
            this.panel_OracleSet.Controls.Add(this.label30);
            this.panel_OracleSet.Controls.Add(this.txtOracleDBServerName);
            this.panel_OracleSet.Controls.Add(this.label31);
            this.panel_OracleSet.Controls.Add(this.label32);
            this.panel_OracleSet.Controls.Add(this.cbxOracleIsSaveUserAndPass);
            this.panel_OracleSet.Controls.Add(this.txtOraclePassWord);
            this.panel_OracleSet.Controls.Add(this.txtOracleUserName);
            this.panel_OracleSet.Controls.Add(this.label33);
            this.panel_OracleSet.Controls.Add(this.label34);
            this.panel_OracleSet.Controls.Add(this.label35);
            this.panel_OracleSet.Controls.Add(this.btnTestConnectOracle);
            this.panel_OracleSet.Controls.Add(this.label36);
            this.panel_OracleSet.Controls.Add(this.label37);
            this.panel_OracleSet.Controls.Add(this.splitLine7);
            this.panel_OracleSet.Location = new System.Drawing.Point(190, 107);
            this.panel_OracleSet.Name = "panel_OracleSet";
            this.panel_OracleSet.Size = new System.Drawing.Size(532, 310);
            this.panel_OracleSet.TabIndex = 22;
            this.panel_OracleSet.Visible = false;
            // 
            // txtOracleDBServerPort
            // 
            this.txtOracleDBServerPort.Location = new System.Drawing.Point(354, 98);
            this.txtOracleDBServerPort.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.txtOracleDBServerPort.Name = "txtOracleDBServerPort";
            this.txtOracleDBServerPort.Size = new System.Drawing.Size(70, 21);
            this.txtOracleDBServerPort.TabIndex = 11;
            this.txtOracleDBServerPort.Value = new decimal(new int[] {
            1521,
            0,
            0,
            0});
            // 
            // txtOracleDataBaseName
            // 
            this.txtOracleDataBaseName.FormattingEnabled = true;
            this.txtOracleDataBaseName.Location = new System.Drawing.Point(139, 205);
            this.txtOracleDataBaseName.Name = "txtOracleDataBaseName";
            this.txtOracleDataBaseName.Size = new System.Drawing.Size(285, 20);
            this.txtOracleDataBaseName.TabIndex = 14;
            // 
            // txtOracleDataBaseTableName
            // 
            this.txtOracleDataBaseTableName.FormattingEnabled = true;
            this.txtOracleDataBaseTableName.Location = new System.Drawing.Point(139, 232);
            this.txtOracleDataBaseTableName.Name = "txtOracleDataBaseTableName";
            this.txtOracleDataBaseTableName.Size = new System.Drawing.Size(285, 20);
            this.txtOracleDataBaseTableName.TabIndex = 15;
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(69, 236);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(65, 12);
            this.label49.TabIndex = 37;
            this.label49.Text = "数据库表：";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(311, 102);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(41, 12);
            this.label30.TabIndex = 28;
            this.label30.Text = "端口：";
            // 
            // txtOracleDBServerName
            // 
            this.txtOracleDBServerName.Location = new System.Drawing.Point(139, 98);
            this.txtOracleDBServerName.Name = "txtOracleDBServerName";
            this.txtOracleDBServerName.Size = new System.Drawing.Size(166, 21);
            this.txtOracleDBServerName.TabIndex = 10;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(81, 209);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(53, 12);
            this.label31.TabIndex = 25;
            this.label31.Text = "数据库：";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(81, 102);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(53, 12);
            this.label32.TabIndex = 24;
            this.label32.Text = "服务器：";
            // 
            // cbxOracleIsSaveUserAndPass
            // 
            this.cbxOracleIsSaveUserAndPass.AutoSize = true;
            this.cbxOracleIsSaveUserAndPass.Checked = true;
            this.cbxOracleIsSaveUserAndPass.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbxOracleIsSaveUserAndPass.Enabled = false;
            this.cbxOracleIsSaveUserAndPass.Location = new System.Drawing.Point(316, 175);
            this.cbxOracleIsSaveUserAndPass.Name = "cbxOracleIsSaveUserAndPass";
            this.cbxOracleIsSaveUserAndPass.Size = new System.Drawing.Size(120, 16);
            this.cbxOracleIsSaveUserAndPass.TabIndex = 23;
            this.cbxOracleIsSaveUserAndPass.Text = "保存用户名与密码";
            this.cbxOracleIsSaveUserAndPass.UseVisualStyleBackColor = true;
            // 
            // txtOraclePassWord
            // 
            this.txtOraclePassWord.Location = new System.Drawing.Point(139, 173);
            this.txtOraclePassWord.Name = "txtOraclePassWord";
            this.txtOraclePassWord.PasswordChar = '*';
            this.txtOraclePassWord.Size = new System.Drawing.Size(166, 21);
            this.txtOraclePassWord.TabIndex = 13;
            // 
            // txtOracleUserName
            // 
            this.txtOracleUserName.Location = new System.Drawing.Point(139, 146);
            this.txtOracleUserName.Name = "txtOracleUserName";
            this.txtOracleUserName.Size = new System.Drawing.Size(166, 21);
            this.txtOracleUserName.TabIndex = 12;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(93, 177);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(41, 12);
            this.label33.TabIndex = 20;
            this.label33.Text = "密码：";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(81, 150);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(53, 12);
            this.label34.TabIndex = 19;
            this.label34.Text = "用户名：";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(52, 129);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(89, 12);
            this.label35.TabIndex = 18;
            this.label35.Text = "输入登录信息：";
            // 
            // btnTestConnectOracle
            // 
            this.btnTestConnectOracle.Location = new System.Drawing.Point(415, 270);
            this.btnTestConnectOracle.Name = "btnTestConnectOracle";
            this.btnTestConnectOracle.Size = new System.Drawing.Size(75, 23);
            this.btnTestConnectOracle.TabIndex = 16;
            this.btnTestConnectOracle.Text = "连接测试";
            this.btnTestConnectOracle.UseVisualStyleBackColor = true;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(52, 79);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(281, 12);
            this.label36.TabIndex = 9;
            this.label36.Text = "选择(或输入)要从中读取的Oracle数据库连接信息：";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label37.Location = new System.Drawing.Point(25, 18);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(138, 14);
            this.label37.TabIndex = 7;
            this.label37.Text = "Oracle数据源设置:";
            // 
            // splitLine7
            // 
            this.splitLine7.Location = new System.Drawing.Point(-20, 40);
            this.splitLine7.Name = "splitLine7";
            this.splitLine7.ShowText = " ";
            this.splitLine7.ShowTextX = 10;
            this.splitLine7.Size = new System.Drawing.Size(561, 19);
            this.splitLine7.TabIndex = 6;
            this.splitLine7.TabStop = false;
            this.splitLine7.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            // 
            // panel_MySQLSet
            // 
            this.panel_MySQLSet.Controls.Add(this.txtMySQLDBServerPort);
            this.panel_MySQLSet.Controls.Add(this.txtMySQLDataBaseTableName);
            this.panel_MySQLSet.Controls.Add(this.label47);
            this.panel_MySQLSet.Controls.Add(this.label38);
            this.panel_MySQLSet.Controls.Add(this.txtMySQLDataBaseName);
            this.panel_MySQLSet.Controls.Add(this.txtMySQLDBServerName);
            this.panel_MySQLSet.Controls.Add(this.label39);
            this.panel_MySQLSet.Controls.Add(this.label40);
            this.panel_MySQLSet.Controls.Add(this.cbxMySQLIsSaveUserAndPass);
            this.panel_MySQLSet.Controls.Add(this.txtMySQLPassWord);
            this.panel_MySQLSet.Controls.Add(this.txtMySQLUserName);
            this.panel_MySQLSet.Controls.Add(this.label41);
            this.panel_MySQLSet.Controls.Add(this.label42);
            this.panel_MySQLSet.Controls.Add(this.label43);
            this.panel_MySQLSet.Controls.Add(this.button9);
            this.panel_MySQLSet.Controls.Add(this.label44);
            this.panel_MySQLSet.Controls.Add(this.label45);
            this.panel_MySQLSet.Controls.Add(this.splitLine8);
            this.panel_MySQLSet.Location = new System.Drawing.Point(115, 142);
            this.panel_MySQLSet.Name = "panel_MySQLSet";
            this.panel_MySQLSet.Size = new System.Drawing.Size(532, 310);
            this.panel_MySQLSet.TabIndex = 23;
            this.panel_MySQLSet.Visible = false;
            // 
            // txtMySQLDBServerPort
            // 
            this.txtMySQLDBServerPort.Location = new System.Drawing.Point(354, 98);
            this.txtMySQLDBServerPort.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.txtMySQLDBServerPort.Name = "txtMySQLDBServerPort";
            this.txtMySQLDBServerPort.Size = new System.Drawing.Size(70, 21);
            this.txtMySQLDBServerPort.TabIndex = 11;
            this.txtMySQLDBServerPort.Value = new decimal(new int[] {
            3306,
            0,
            0,
            0});
            // 
            // txtMySQLDataBaseTableName
            // 
            this.txtMySQLDataBaseTableName.FormattingEnabled = true;
            this.txtMySQLDataBaseTableName.Location = new System.Drawing.Point(139, 233);
            this.txtMySQLDataBaseTableName.Name = "txtMySQLDataBaseTableName";
            this.txtMySQLDataBaseTableName.Size = new System.Drawing.Size(285, 20);
            this.txtMySQLDataBaseTableName.TabIndex = 16;
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(52, 237);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(65, 12);
            this.label47.TabIndex = 37;
            this.label47.Text = "数据库表：";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(311, 102);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(41, 12);
            this.label38.TabIndex = 28;
            this.label38.Text = "端口：";
            // 
            // txtMySQLDataBaseName
            // 
            this.txtMySQLDataBaseName.Location = new System.Drawing.Point(139, 125);
            this.txtMySQLDataBaseName.Name = "txtMySQLDataBaseName";
            this.txtMySQLDataBaseName.Size = new System.Drawing.Size(166, 21);
            this.txtMySQLDataBaseName.TabIndex = 12;
            // 
            // txtMySQLDBServerName
            // 
            this.txtMySQLDBServerName.Location = new System.Drawing.Point(139, 98);
            this.txtMySQLDBServerName.Name = "txtMySQLDBServerName";
            this.txtMySQLDBServerName.Size = new System.Drawing.Size(166, 21);
            this.txtMySQLDBServerName.TabIndex = 10;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(81, 129);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(53, 12);
            this.label39.TabIndex = 25;
            this.label39.Text = "数据库：";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(81, 102);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(53, 12);
            this.label40.TabIndex = 24;
            this.label40.Text = "服务器：";
            // 
            // cbxMySQLIsSaveUserAndPass
            // 
            this.cbxMySQLIsSaveUserAndPass.AutoSize = true;
            this.cbxMySQLIsSaveUserAndPass.Checked = true;
            this.cbxMySQLIsSaveUserAndPass.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbxMySQLIsSaveUserAndPass.Enabled = false;
            this.cbxMySQLIsSaveUserAndPass.Location = new System.Drawing.Point(315, 204);
            this.cbxMySQLIsSaveUserAndPass.Name = "cbxMySQLIsSaveUserAndPass";
            this.cbxMySQLIsSaveUserAndPass.Size = new System.Drawing.Size(120, 16);
            this.cbxMySQLIsSaveUserAndPass.TabIndex = 15;
            this.cbxMySQLIsSaveUserAndPass.Text = "保存用户名与密码";
            this.cbxMySQLIsSaveUserAndPass.UseVisualStyleBackColor = true;
            // 
            // txtMySQLPassWord
            // 
            this.txtMySQLPassWord.Location = new System.Drawing.Point(139, 202);
            this.txtMySQLPassWord.Name = "txtMySQLPassWord";
            this.txtMySQLPassWord.PasswordChar = '*';
            this.txtMySQLPassWord.Size = new System.Drawing.Size(166, 21);
            this.txtMySQLPassWord.TabIndex = 14;
            // 
            // txtMySQLUserName
            // 
            this.txtMySQLUserName.Location = new System.Drawing.Point(139, 174);
            this.txtMySQLUserName.Name = "txtMySQLUserName";
            this.txtMySQLUserName.Size = new System.Drawing.Size(166, 21);
            this.txtMySQLUserName.TabIndex = 13;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(93, 206);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(41, 12);
            this.label41.TabIndex = 20;
            this.label41.Text = "密码：";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(81, 178);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(53, 12);
            this.label42.TabIndex = 19;
            this.label42.Text = "用户名：";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(52, 157);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(89, 12);
            this.label43.TabIndex = 18;
            this.label43.Text = "输入登录信息：";
            // 
            // button9
            // 
            this.button9.Location = new System.Drawing.Point(415, 269);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(75, 23);
            this.button9.TabIndex = 17;
            this.button9.Text = "连接测试";
            this.button9.UseVisualStyleBackColor = true;
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(52, 79);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(275, 12);
            this.label44.TabIndex = 9;
            this.label44.Text = "选择(或输入)要从中读取的MySQL数据库连接信息：";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label45.Location = new System.Drawing.Point(25, 18);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(130, 14);
            this.label45.TabIndex = 7;
            this.label45.Text = "MySQL数据源设置:";
            // 
            // splitLine8
            // 
            this.splitLine8.Location = new System.Drawing.Point(-20, 40);
            this.splitLine8.Name = "splitLine8";
            this.splitLine8.ShowText = " ";
            this.splitLine8.ShowTextX = 10;
            this.splitLine8.Size = new System.Drawing.Size(561, 19);
            this.splitLine8.TabIndex = 6;
            this.splitLine8.TabStop = false;
            this.splitLine8.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            // 
            // panel_GTSSQLSet
            // 
            this.panel_GTSSQLSet.Controls.Add(this.cbxGTSSQLIsSignPrinted);
            this.panel_GTSSQLSet.Controls.Add(this.label60);
            this.panel_GTSSQLSet.Controls.Add(this.btnGTSSQLTableRefrsh);
            this.panel_GTSSQLSet.Controls.Add(this.txtGTSSQLDataBaseTableName);
            this.panel_GTSSQLSet.Controls.Add(this.label51);
            this.panel_GTSSQLSet.Controls.Add(this.btnGTSSQLDatabaseRefrsh);
            this.panel_GTSSQLSet.Controls.Add(this.btnGTSSQLServerRefrsh);
            this.panel_GTSSQLSet.Controls.Add(this.txtGTSSQLDataBaseName);
            this.panel_GTSSQLSet.Controls.Add(this.txtGTSSQLDBServerName);
            this.panel_GTSSQLSet.Controls.Add(this.txtGTSSQLDBServerPort);
            this.panel_GTSSQLSet.Controls.Add(this.label52);
            this.panel_GTSSQLSet.Controls.Add(this.label53);
            this.panel_GTSSQLSet.Controls.Add(this.label54);
            this.panel_GTSSQLSet.Controls.Add(this.cbxGTSSQLIsSaveUserAndPass);
            this.panel_GTSSQLSet.Controls.Add(this.txtGTSSQLPassWord);
            this.panel_GTSSQLSet.Controls.Add(this.txtGTSSQLUserName);
            this.panel_GTSSQLSet.Controls.Add(this.label55);
            this.panel_GTSSQLSet.Controls.Add(this.label56);
            this.panel_GTSSQLSet.Controls.Add(this.label57);
            this.panel_GTSSQLSet.Controls.Add(this.btnTestConnectGTSSQL);
            this.panel_GTSSQLSet.Controls.Add(this.label58);
            this.panel_GTSSQLSet.Controls.Add(this.label59);
            this.panel_GTSSQLSet.Controls.Add(this.splitLine9);
            this.panel_GTSSQLSet.Location = new System.Drawing.Point(36, 39);
            this.panel_GTSSQLSet.Name = "panel_GTSSQLSet";
            this.panel_GTSSQLSet.Size = new System.Drawing.Size(532, 310);
            this.panel_GTSSQLSet.TabIndex = 24;
            this.panel_GTSSQLSet.Visible = false;
            // 
            // cbxGTSSQLIsSignPrinted
            // 
            this.cbxGTSSQLIsSignPrinted.AutoSize = true;
            this.cbxGTSSQLIsSignPrinted.Checked = true;
            this.cbxGTSSQLIsSignPrinted.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbxGTSSQLIsSignPrinted.Location = new System.Drawing.Point(52, 277);
            this.cbxGTSSQLIsSignPrinted.Name = "cbxGTSSQLIsSignPrinted";
            this.cbxGTSSQLIsSignPrinted.Size = new System.Drawing.Size(72, 16);
            this.cbxGTSSQLIsSignPrinted.TabIndex = 37;
            this.cbxGTSSQLIsSignPrinted.Text = "标记打印";
            this.cbxGTSSQLIsSignPrinted.UseVisualStyleBackColor = true;
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.ForeColor = System.Drawing.Color.Red;
            this.label60.Location = new System.Drawing.Point(139, 263);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(269, 12);
            this.label60.TabIndex = 36;
            this.label60.Text = "数据库须使用专用数据库；数据库表须指定为Code";
            // 
            // btnGTSSQLTableRefrsh
            // 
            this.btnGTSSQLTableRefrsh.Location = new System.Drawing.Point(425, 236);
            this.btnGTSSQLTableRefrsh.Name = "btnGTSSQLTableRefrsh";
            this.btnGTSSQLTableRefrsh.Size = new System.Drawing.Size(42, 23);
            this.btnGTSSQLTableRefrsh.TabIndex = 18;
            this.btnGTSSQLTableRefrsh.Text = "刷新";
            this.btnGTSSQLTableRefrsh.UseVisualStyleBackColor = true;
            this.btnGTSSQLTableRefrsh.Click += new System.EventHandler(this.btnGTSSQLTableRefrsh_Click);
            // 
            // txtGTSSQLDataBaseTableName
            // 
            this.txtGTSSQLDataBaseTableName.FormattingEnabled = true;
            this.txtGTSSQLDataBaseTableName.Location = new System.Drawing.Point(139, 237);
            this.txtGTSSQLDataBaseTableName.Name = "txtGTSSQLDataBaseTableName";
            this.txtGTSSQLDataBaseTableName.Size = new System.Drawing.Size(285, 20);
            this.txtGTSSQLDataBaseTableName.TabIndex = 17;
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(52, 241);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(65, 12);
            this.label51.TabIndex = 35;
            this.label51.Text = "数据库表：";
            // 
            // btnGTSSQLDatabaseRefrsh
            // 
            this.btnGTSSQLDatabaseRefrsh.Location = new System.Drawing.Point(425, 207);
            this.btnGTSSQLDatabaseRefrsh.Name = "btnGTSSQLDatabaseRefrsh";
            this.btnGTSSQLDatabaseRefrsh.Size = new System.Drawing.Size(42, 23);
            this.btnGTSSQLDatabaseRefrsh.TabIndex = 16;
            this.btnGTSSQLDatabaseRefrsh.Text = "刷新";
            this.btnGTSSQLDatabaseRefrsh.UseVisualStyleBackColor = true;
            this.btnGTSSQLDatabaseRefrsh.Click += new System.EventHandler(this.btnGTSSQLDatabaseRefrsh_Click);
            // 
            // btnGTSSQLServerRefrsh
            // 
            this.btnGTSSQLServerRefrsh.Location = new System.Drawing.Point(425, 98);
            this.btnGTSSQLServerRefrsh.Name = "btnGTSSQLServerRefrsh";
            this.btnGTSSQLServerRefrsh.Size = new System.Drawing.Size(42, 23);
            this.btnGTSSQLServerRefrsh.TabIndex = 12;
            this.btnGTSSQLServerRefrsh.Text = "刷新";
            this.btnGTSSQLServerRefrsh.UseVisualStyleBackColor = true;
            this.btnGTSSQLServerRefrsh.Click += new System.EventHandler(this.btnGTSSQLServerRefrsh_Click);
            // 
            // txtGTSSQLDataBaseName
            // 
            this.txtGTSSQLDataBaseName.FormattingEnabled = true;
            this.txtGTSSQLDataBaseName.Location = new System.Drawing.Point(139, 208);
            this.txtGTSSQLDataBaseName.Name = "txtGTSSQLDataBaseName";
            this.txtGTSSQLDataBaseName.Size = new System.Drawing.Size(285, 20);
            this.txtGTSSQLDataBaseName.TabIndex = 15;
            // 
            // txtGTSSQLDBServerName
            // 
            this.txtGTSSQLDBServerName.FormattingEnabled = true;
            this.txtGTSSQLDBServerName.Location = new System.Drawing.Point(139, 99);
            this.txtGTSSQLDBServerName.Name = "txtGTSSQLDBServerName";
            this.txtGTSSQLDBServerName.Size = new System.Drawing.Size(166, 20);
            this.txtGTSSQLDBServerName.TabIndex = 10;
            // 
            // txtGTSSQLDBServerPort
            // 
            this.txtGTSSQLDBServerPort.Location = new System.Drawing.Point(354, 99);
            this.txtGTSSQLDBServerPort.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.txtGTSSQLDBServerPort.Name = "txtGTSSQLDBServerPort";
            this.txtGTSSQLDBServerPort.Size = new System.Drawing.Size(70, 21);
            this.txtGTSSQLDBServerPort.TabIndex = 11;
            this.txtGTSSQLDBServerPort.Value = new decimal(new int[] {
            1433,
            0,
            0,
            0});
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(311, 103);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(41, 12);
            this.label52.TabIndex = 28;
            this.label52.Text = "端口：";
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(52, 212);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(53, 12);
            this.label53.TabIndex = 25;
            this.label53.Text = "数据库：";
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(81, 103);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(53, 12);
            this.label54.TabIndex = 24;
            this.label54.Text = "服务器：";
            // 
            // cbxGTSSQLIsSaveUserAndPass
            // 
            this.cbxGTSSQLIsSaveUserAndPass.AutoSize = true;
            this.cbxGTSSQLIsSaveUserAndPass.Checked = true;
            this.cbxGTSSQLIsSaveUserAndPass.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbxGTSSQLIsSaveUserAndPass.Enabled = false;
            this.cbxGTSSQLIsSaveUserAndPass.Location = new System.Drawing.Point(317, 177);
            this.cbxGTSSQLIsSaveUserAndPass.Name = "cbxGTSSQLIsSaveUserAndPass";
            this.cbxGTSSQLIsSaveUserAndPass.Size = new System.Drawing.Size(120, 16);
            this.cbxGTSSQLIsSaveUserAndPass.TabIndex = 23;
            this.cbxGTSSQLIsSaveUserAndPass.Text = "保存用户名与密码";
            this.cbxGTSSQLIsSaveUserAndPass.UseVisualStyleBackColor = true;
            // 
            // txtGTSSQLPassWord
            // 
            this.txtGTSSQLPassWord.Location = new System.Drawing.Point(139, 175);
            this.txtGTSSQLPassWord.Name = "txtGTSSQLPassWord";
            this.txtGTSSQLPassWord.PasswordChar = '*';
            this.txtGTSSQLPassWord.Size = new System.Drawing.Size(166, 21);
            this.txtGTSSQLPassWord.TabIndex = 14;
            // 
            // txtGTSSQLUserName
            // 
            this.txtGTSSQLUserName.Location = new System.Drawing.Point(139, 148);
            this.txtGTSSQLUserName.Name = "txtGTSSQLUserName";
            this.txtGTSSQLUserName.Size = new System.Drawing.Size(166, 21);
            this.txtGTSSQLUserName.TabIndex = 13;
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(93, 179);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(41, 12);
            this.label55.TabIndex = 20;
            this.label55.Text = "密码：";
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(81, 152);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(53, 12);
            this.label56.TabIndex = 19;
            this.label56.Text = "用户名：";
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(52, 131);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(89, 12);
            this.label57.TabIndex = 18;
            this.label57.Text = "输入登录信息：";
            // 
            // btnTestConnectGTSSQL
            // 
            this.btnTestConnectGTSSQL.Location = new System.Drawing.Point(415, 274);
            this.btnTestConnectGTSSQL.Name = "btnTestConnectGTSSQL";
            this.btnTestConnectGTSSQL.Size = new System.Drawing.Size(75, 23);
            this.btnTestConnectGTSSQL.TabIndex = 19;
            this.btnTestConnectGTSSQL.Text = "连接测试";
            this.btnTestConnectGTSSQL.UseVisualStyleBackColor = true;
            this.btnTestConnectGTSSQL.Click += new System.EventHandler(this.btnTestConnectGTSSQL_Click);
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(52, 79);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(323, 12);
            this.label58.TabIndex = 9;
            this.label58.Text = "选择(或输入)要从中读取的MS SQL Server数据库连接信息：";
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label59.Location = new System.Drawing.Point(25, 18);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(240, 14);
            this.label59.TabIndex = 7;
            this.label59.Text = "GTS SQL Server 管理者平台设置:";
            // 
            // splitLine9
            // 
            this.splitLine9.Location = new System.Drawing.Point(2, 40);
            this.splitLine9.Name = "splitLine9";
            this.splitLine9.ShowText = "";
            this.splitLine9.ShowTextX = 10;
            this.splitLine9.Size = new System.Drawing.Size(528, 19);
            this.splitLine9.TabIndex = 6;
            this.splitLine9.TabStop = false;
            this.splitLine9.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            // 
            // splitLine2
            // 
            this.splitLine2.Location = new System.Drawing.Point(-32, 327);
            this.splitLine2.Name = "splitLine2";
            this.splitLine2.ShowText = " ";
            this.splitLine2.ShowTextX = 10;
            this.splitLine2.Size = new System.Drawing.Size(614, 19);
            this.splitLine2.TabIndex = 14;
            this.splitLine2.TabStop = false;
            this.splitLine2.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            // 
            // DBSetForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(569, 397);
            this.Controls.Add(this.panel_GTSSQLSet);
            this.Controls.Add(this.panel_MSSQLSet);
            this.Controls.Add(this.panel_AccessSet);
            this.Controls.Add(this.panel_MySQLSet);
            this.Controls.Add(this.panel_OracleSet);
            this.Controls.Add(this.panel_ExcelSet);
            this.Controls.Add(this.panel_TextSet);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.btnPro);
            this.Controls.Add(this.splitLine2);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.panel_DBSelect);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DBSetForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "添加数据库";
            this.Load += new System.EventHandler(this.DBSetForm_Load);
            this.panel_DBSelect.ResumeLayout(false);
            this.panel_DBSelect.PerformLayout();
            this.panel_TextSet.ResumeLayout(false);
            this.panel_TextSet.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel_ExcelSet.ResumeLayout(false);
            this.panel_ExcelSet.PerformLayout();
            this.panel_AccessSet.ResumeLayout(false);
            this.panel_AccessSet.PerformLayout();
            this.panel_MSSQLSet.ResumeLayout(false);
            this.panel_MSSQLSet.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMSSQLDBServerPort)).EndInit();
            this.panel_OracleSet.ResumeLayout(false);
            this.panel_OracleSet.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtOracleDBServerPort)).EndInit();
            this.panel_MySQLSet.ResumeLayout(false);
            this.panel_MySQLSet.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMySQLDBServerPort)).EndInit();
            this.panel_GTSSQLSet.ResumeLayout(false);
            this.panel_GTSSQLSet.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtGTSSQLDBServerPort)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.RadioButton radioButton_Access;
        private System.Windows.Forms.RadioButton radioButton_Excel;
        private System.Windows.Forms.RadioButton radioButton_MSSQL;
        private System.Windows.Forms.RadioButton radioButton_Oracle;
        private System.Windows.Forms.RadioButton radioButton_MySQL;
        private System.Windows.Forms.RadioButton radioButton_Text;
        private System.Windows.Forms.Panel panel_DBSelect;
        private System.Windows.Forms.Label label2;
        private DesignCore.Control.SplitLine splitLine1;
        private DesignCore.Control.SplitLine splitLine2;
        private System.Windows.Forms.Label label_文本文件;
        private System.Windows.Forms.Label label_MySQL;
        private System.Windows.Forms.Label label_Oracle;
        private System.Windows.Forms.Label label_SQL;
        private System.Windows.Forms.Label label_Excel;
        private System.Windows.Forms.Label label_Access;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnPro;
        private System.Windows.Forms.Button btnNext;
        private System.Windows.Forms.Panel panel_TextSet;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtTextDBSourcePath;
        private System.Windows.Forms.Label label18;
        private DesignCore.Control.SplitLine splitLine3;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Button btnOpenTxt;
        private System.Windows.Forms.Button btnSelectTxt;
        private System.Windows.Forms.ComboBox cbxSeparatorType;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox txtSeparator;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.CheckBox ckxIsFirstRowColumnName_txt;
        private System.Windows.Forms.Panel panel_ExcelSet;
        private System.Windows.Forms.CheckBox ckxIsFirstRowColumnName_xls;
        private System.Windows.Forms.Button btnTestConnectExcel;
        private System.Windows.Forms.Button btnSelectExcel;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txtExcelDBSourcePath;
        private System.Windows.Forms.Label label16;
        private DesignCore.Control.SplitLine splitLine4;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox cbxExcelSheet;
        private System.Windows.Forms.Panel panel_AccessSet;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox txtAccessDBSourcePath;
        private System.Windows.Forms.Label label19;
        private DesignCore.Control.SplitLine splitLine5;
        private System.Windows.Forms.TextBox txtAccessPassWord;
        private System.Windows.Forms.TextBox txtAccessUserName;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.CheckBox cbxAccessIsSaveUserAndPass;
        private System.Windows.Forms.Panel panel_MSSQLSet;
        private System.Windows.Forms.CheckBox cbxMSSQLIsSaveUserAndPass;
        private System.Windows.Forms.TextBox txtMSSQLPassWord;
        private System.Windows.Forms.TextBox txtMSSQLUserName;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Button btnTestConnectMSSQL;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label26;
        private DesignCore.Control.SplitLine splitLine6;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Panel panel_OracleSet;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.TextBox txtOracleDBServerName;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.CheckBox cbxOracleIsSaveUserAndPass;
        private System.Windows.Forms.TextBox txtOraclePassWord;
        private System.Windows.Forms.TextBox txtOracleUserName;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Button btnTestConnectOracle;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label37;
        private DesignCore.Control.SplitLine splitLine7;
        private System.Windows.Forms.Panel panel_MySQLSet;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.TextBox txtMySQLDataBaseName;
        private System.Windows.Forms.TextBox txtMySQLDBServerName;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.CheckBox cbxMySQLIsSaveUserAndPass;
        private System.Windows.Forms.TextBox txtMySQLPassWord;
        private System.Windows.Forms.TextBox txtMySQLUserName;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Button button9;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label45;
        private DesignCore.Control.SplitLine splitLine8;
        private System.Windows.Forms.Button btnOpenExcel;
        private System.Windows.Forms.Button btnRefresh_xls;
        private System.Windows.Forms.NumericUpDown txtMSSQLDBServerPort;
        private System.Windows.Forms.ComboBox txtMSSQLDBServerName;
        private System.Windows.Forms.ComboBox txtMSSQLDataBaseName;
        private System.Windows.Forms.Button btnMSSQLDatabaseRefrsh;
        private System.Windows.Forms.Button btnMSSQLServerRefrsh;
        private System.Windows.Forms.ComboBox txtMSSQLDataBaseTableName;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Button btnMSSQLTableRefrsh;
        private System.Windows.Forms.ComboBox txtMySQLDataBaseTableName;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.NumericUpDown txtMySQLDBServerPort;
        private System.Windows.Forms.ComboBox txtAccessDataBaseTableName;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.ComboBox txtOracleDataBaseTableName;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.NumericUpDown txtOracleDBServerPort;
        private System.Windows.Forms.ComboBox txtOracleDataBaseName;
        private System.Windows.Forms.RadioButton radioButton_GTSSQL;
        private System.Windows.Forms.Label label_GTS;
        private System.Windows.Forms.Panel panel_GTSSQLSet;
        private System.Windows.Forms.Button btnGTSSQLTableRefrsh;
        private System.Windows.Forms.ComboBox txtGTSSQLDataBaseTableName;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Button btnGTSSQLDatabaseRefrsh;
        private System.Windows.Forms.Button btnGTSSQLServerRefrsh;
        private System.Windows.Forms.ComboBox txtGTSSQLDataBaseName;
        private System.Windows.Forms.ComboBox txtGTSSQLDBServerName;
        private System.Windows.Forms.NumericUpDown txtGTSSQLDBServerPort;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.CheckBox cbxGTSSQLIsSaveUserAndPass;
        private System.Windows.Forms.TextBox txtGTSSQLPassWord;
        private System.Windows.Forms.TextBox txtGTSSQLUserName;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Button btnTestConnectGTSSQL;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.Label label59;
        private DesignCore.Control.SplitLine splitLine9;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.CheckBox cbxGTSSQLIsSignPrinted;
    }
}
