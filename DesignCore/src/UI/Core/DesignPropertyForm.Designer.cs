namespace DesignCore.UI.Core
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using DesignCore.Control;
    using System.Collections.Generic;

    /// <summary>
    /// 绘制对象属性窗体
    /// </summary>
    public partial class DesignPropertyForm : Form
    {
        /// <summary>
        /// Designer-built layout; property values and event hookups here are read by the Windows
        /// Forms designer, so edit through it.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.常规 = new System.Windows.Forms.TabPage();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.nudGeneral_DisplayOrder = new System.Windows.Forms.NumericUpDown();
            this.label26 = new System.Windows.Forms.Label();
            this.txtGeneral_Description = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.cbxGeneral_NoPrintPreview = new System.Windows.Forms.CheckBox();
            this.cbxGeneral_NoPrint = new System.Windows.Forms.CheckBox();
            this.txtGeneral_ObjectName = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.位置 = new System.Windows.Forms.TabPage();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.ckxPosition_Lock = new System.Windows.Forms.CheckBox();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.label8 = new System.Windows.Forms.Label();
            this.nudPosition_Radius = new System.Windows.Forms.NumericUpDown();
            this.label9 = new System.Windows.Forms.Label();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.nudPosition_X = new System.Windows.Forms.NumericUpDown();
            this.label13 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.nudPosition_Y = new System.Windows.Forms.NumericUpDown();
            this.数据源 = new System.Windows.Forms.TabPage();
            this.groupBox_Datetime = new System.Windows.Forms.GroupBox();
            this.label102 = new System.Windows.Forms.Label();
            this.cbx_TimeFormat = new System.Windows.Forms.ComboBox();
            this.label101 = new System.Windows.Forms.Label();
            this.cbx_DateFormat = new System.Windows.Forms.ComboBox();
            this.txt_DateTimeValue = new System.Windows.Forms.TextBox();
            this.label100 = new System.Windows.Forms.Label();
            this.groupBox_DatabaseData = new System.Windows.Forms.GroupBox();
            this.label99 = new System.Windows.Forms.Label();
            this.nudCurrentDataIndex = new System.Windows.Forms.NumericUpDown();
            this.btnDBSet = new System.Windows.Forms.Button();
            this.cbxUserDataSource = new System.Windows.Forms.ComboBox();
            this.label97 = new System.Windows.Forms.Label();
            this.label96 = new System.Windows.Forms.Label();
            this.cbxUserDTColumn = new System.Windows.Forms.ComboBox();
            this.txtData_DataSourceData = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.cbxData_DataSource = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.groupBox_ScreenData = new System.Windows.Forms.GroupBox();
            this.txtData_ScreenData = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.groupBox_SerialNumberData = new System.Windows.Forms.GroupBox();
            this.btnSerialNumberSet = new System.Windows.Forms.Button();
            this.txtData_SerialNumberData = new System.Windows.Forms.TextBox();
            this.label98 = new System.Windows.Forms.Label();
            this.图片 = new System.Windows.Forms.TabPage();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.label45 = new System.Windows.Forms.Label();
            this.nudImage_Width = new System.Windows.Forms.NumericUpDown();
            this.label46 = new System.Windows.Forms.Label();
            this.nudImage_Height = new System.Windows.Forms.NumericUpDown();
            this.label47 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.radImage_DefaultSize = new System.Windows.Forms.RadioButton();
            this.radImage_OriginalSize = new System.Windows.Forms.RadioButton();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.cbxImage_Type = new System.Windows.Forms.ComboBox();
            this.btnImage_Select = new System.Windows.Forms.Button();
            this.txtImage_ImgPath = new System.Windows.Forms.TextBox();
            this.label43 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.椭圆 = new System.Windows.Forms.TabPage();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.cbxEllipse_IsFill = new System.Windows.Forms.CheckBox();
            this.label58 = new System.Windows.Forms.Label();
            this.ckxEllipse_IsCircle = new System.Windows.Forms.CheckBox();
            this.nudEllipse_Width = new System.Windows.Forms.NumericUpDown();
            this.label51 = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.nudEllipse_Height = new System.Windows.Forms.NumericUpDown();
            this.label53 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.btnEllipse_LineColor = new System.Windows.Forms.Button();
            this.nudEllipse_LineWidth = new System.Windows.Forms.NumericUpDown();
            this.btnEllipse_FillColor = new System.Windows.Forms.Button();
            this.label55 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.方框 = new System.Windows.Forms.TabPage();
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.cbxRectangle_IsFill = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.nudRectangle_Radius = new System.Windows.Forms.NumericUpDown();
            this.nudRectangle_Width = new System.Windows.Forms.NumericUpDown();
            this.label20 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.nudRectangle_Height = new System.Windows.Forms.NumericUpDown();
            this.label11 = new System.Windows.Forms.Label();
            this.nudRectangle_LineWidth = new System.Windows.Forms.NumericUpDown();
            this.label10 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.btnRectangle_LineColor = new System.Windows.Forms.Button();
            this.label28 = new System.Windows.Forms.Label();
            this.btnRectangle_FillColor = new System.Windows.Forms.Button();
            this.线条 = new System.Windows.Forms.TabPage();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.btnLine_Color = new System.Windows.Forms.Button();
            this.label41 = new System.Windows.Forms.Label();
            this.nudLine_Width = new System.Windows.Forms.NumericUpDown();
            this.label37 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.nudLine_EndPointX = new System.Windows.Forms.NumericUpDown();
            this.label34 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.nudLine_EndPointY = new System.Windows.Forms.NumericUpDown();
            this.label30 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label36 = new System.Windows.Forms.Label();
            this.nudLine_StartPointX = new System.Windows.Forms.NumericUpDown();
            this.label35 = new System.Windows.Forms.Label();
            this.nudLine_StartPointY = new System.Windows.Forms.NumericUpDown();
            this.label33 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.文本 = new System.Windows.Forms.TabPage();
            this.groupBox16 = new System.Windows.Forms.GroupBox();
            this.ckxText_IsAutoSize = new System.Windows.Forms.CheckBox();
            this.ckxText_IsBlackAndWhite = new System.Windows.Forms.CheckBox();
            this.ckxText_IsFill = new System.Windows.Forms.CheckBox();
            this.label24 = new System.Windows.Forms.Label();
            this.btnText_SelectFont = new System.Windows.Forms.Button();
            this.label21 = new System.Windows.Forms.Label();
            this.txtText_Font = new System.Windows.Forms.TextBox();
            this.btnText_ForegroundColor = new System.Windows.Forms.Button();
            this.label25 = new System.Windows.Forms.Label();
            this.cbxText_Alignment = new System.Windows.Forms.ComboBox();
            this.btnText_BackgroundColour = new System.Windows.Forms.Button();
            this.label22 = new System.Windows.Forms.Label();
            this.radText_MultiLine = new System.Windows.Forms.RadioButton();
            this.radText_SingleLine = new System.Windows.Forms.RadioButton();
            this.可读性 = new System.Windows.Forms.TabPage();
            this.txtCodeText_CharacterTemplate = new System.Windows.Forms.TextBox();
            this.cbxUseCharacterTemplate = new System.Windows.Forms.CheckBox();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.label59 = new System.Windows.Forms.Label();
            this.nudCodeText_VerticalMove = new System.Windows.Forms.NumericUpDown();
            this.label60 = new System.Windows.Forms.Label();
            this.nudCodeText_HorizontalMove = new System.Windows.Forms.NumericUpDown();
            this.label61 = new System.Windows.Forms.Label();
            this.label62 = new System.Windows.Forms.Label();
            this.cbxCodeText_Position = new System.Windows.Forms.ComboBox();
            this.label49 = new System.Windows.Forms.Label();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.radCodeText_NoShow = new System.Windows.Forms.RadioButton();
            this.radCodeText_Show = new System.Windows.Forms.RadioButton();
            this.条形码 = new System.Windows.Forms.TabPage();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.Code128 = new System.Windows.Forms.TabPage();
            this.cbxCode128_Type = new System.Windows.Forms.ComboBox();
            this.label75 = new System.Windows.Forms.Label();
            this.Codabar = new System.Windows.Forms.TabPage();
            this.cbxCodabar_Ratio = new System.Windows.Forms.ComboBox();
            this.label67 = new System.Windows.Forms.Label();
            this.ckxCodabar_IsShowStartEndCodeCharacter = new System.Windows.Forms.CheckBox();
            this.label66 = new System.Windows.Forms.Label();
            this.cbxCodabar_SeparateCodeSize = new System.Windows.Forms.ComboBox();
            this.label50 = new System.Windows.Forms.Label();
            this.cbxCodabar_EndCharacter = new System.Windows.Forms.ComboBox();
            this.label40 = new System.Windows.Forms.Label();
            this.cbxCodabar_StartCharacter = new System.Windows.Forms.ComboBox();
            this.label38 = new System.Windows.Forms.Label();
            this.Code39 = new System.Windows.Forms.TabPage();
            this.label68 = new System.Windows.Forms.Label();
            this.ckxCode39_IsShowCheckCode = new System.Windows.Forms.CheckBox();
            this.ckxCode39_IsUseCheckCode = new System.Windows.Forms.CheckBox();
            this.cbxCode39_CheckCodeAlgorithmName = new System.Windows.Forms.ComboBox();
            this.lblCode39_CheckCodeAlgorithmName = new System.Windows.Forms.Label();
            this.cbxCode39_Ratio = new System.Windows.Forms.ComboBox();
            this.ckxCode39_IsShowStartEndCodeCharacter = new System.Windows.Forms.CheckBox();
            this.label71 = new System.Windows.Forms.Label();
            this.cbxCode39_SeparateCodeSize = new System.Windows.Forms.ComboBox();
            this.label72 = new System.Windows.Forms.Label();
            this.cbxCode39_EndCharacter = new System.Windows.Forms.ComboBox();
            this.label73 = new System.Windows.Forms.Label();
            this.cbxCode39_StartCharacter = new System.Windows.Forms.ComboBox();
            this.label74 = new System.Windows.Forms.Label();
            this.EAN = new System.Windows.Forms.TabPage();
            this.label93 = new System.Windows.Forms.Label();
            this.nudEANUPC_SuppCodeInterval = new System.Windows.Forms.NumericUpDown();
            this.label94 = new System.Windows.Forms.Label();
            this.label91 = new System.Windows.Forms.Label();
            this.nudEANUPC_PrepositionCodeInterval = new System.Windows.Forms.NumericUpDown();
            this.label92 = new System.Windows.Forms.Label();
            this.cbxEANUPC_NumberSystem = new System.Windows.Forms.ComboBox();
            this.lblEANUPC_NumberSystem = new System.Windows.Forms.Label();
            this.cbxEANUPC_IsUseCheckCode = new System.Windows.Forms.CheckBox();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.radEANUPC_Supp5 = new System.Windows.Forms.RadioButton();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.cbxEANUPC_SupplementalLenght = new System.Windows.Forms.ComboBox();
            this.label77 = new System.Windows.Forms.Label();
            this.radEANUPC_Supp4 = new System.Windows.Forms.RadioButton();
            this.radEANUPC_Supp3 = new System.Windows.Forms.RadioButton();
            this.radEANUPC_Supp2 = new System.Windows.Forms.RadioButton();
            this.radEANUPC_Supp1 = new System.Windows.Forms.RadioButton();
            this.cbxEANUPC_IsShowCheckCode = new System.Windows.Forms.CheckBox();
            this.label69 = new System.Windows.Forms.Label();
            this.nudEANUPC_GuardBar = new System.Windows.Forms.NumericUpDown();
            this.label70 = new System.Windows.Forms.Label();
            this.splitLine1 = new DesignCore.Control.SplitLine();
            this.ITF25 = new System.Windows.Forms.TabPage();
            this.ckxITF25_Ratio = new System.Windows.Forms.ComboBox();
            this.label90 = new System.Windows.Forms.Label();
            this.label81 = new System.Windows.Forms.Label();
            this.label80 = new System.Windows.Forms.Label();
            this.ckxITF25_IsShowCheckCode = new System.Windows.Forms.CheckBox();
            this.label79 = new System.Windows.Forms.Label();
            this.ckxITF25_SupportingStripsSize = new System.Windows.Forms.ComboBox();
            this.label78 = new System.Windows.Forms.Label();
            this.cbxITF25_NonPrintAreaSize = new System.Windows.Forms.ComboBox();
            this.label76 = new System.Windows.Forms.Label();
            this.ckxITF25_SupportingStripsType = new System.Windows.Forms.ComboBox();
            this.cbxITF25_IsUseCheckCode = new System.Windows.Forms.CheckBox();
            this.splitLine2 = new DesignCore.Control.SplitLine();
            this.QR = new System.Windows.Forms.TabPage();
            this.cbxQR_ErrorLevel = new System.Windows.Forms.ComboBox();
            this.label84 = new System.Windows.Forms.Label();
            this.cbxQR_VirMask = new System.Windows.Forms.ComboBox();
            this.label83 = new System.Windows.Forms.Label();
            this.cbxQR_VirVersion = new System.Windows.Forms.ComboBox();
            this.label82 = new System.Windows.Forms.Label();
            this.PDF417 = new System.Windows.Forms.TabPage();
            this.label88 = new System.Windows.Forms.Label();
            this.ckxPDF417_TruncateSymbol = new System.Windows.Forms.CheckBox();
            this.cbxPDF417_ErrorCorrectionLevel = new System.Windows.Forms.ComboBox();
            this.label85 = new System.Windows.Forms.Label();
            this.cbxPDF417_Columns = new System.Windows.Forms.ComboBox();
            this.label86 = new System.Windows.Forms.Label();
            this.cbxPDF417_XtoYRatio = new System.Windows.Forms.ComboBox();
            this.label87 = new System.Windows.Forms.Label();
            this.DataMatrix = new System.Windows.Forms.TabPage();
            this.cbxDataMatrix_PreferredFormat = new System.Windows.Forms.ComboBox();
            this.label89 = new System.Windows.Forms.Label();
            this.btnCode_Color = new System.Windows.Forms.Button();
            this.label65 = new System.Windows.Forms.Label();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.cbxMil = new System.Windows.Forms.ComboBox();
            this.label95 = new System.Windows.Forms.Label();
            this.label63 = new System.Windows.Forms.Label();
            this.nudCode_Height = new System.Windows.Forms.NumericUpDown();
            this.label64 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cbxCodeType = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.常规.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudGeneral_DisplayOrder)).BeginInit();
            this.位置.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.groupBox12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPosition_Radius)).BeginInit();
            this.groupBox11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPosition_X)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPosition_Y)).BeginInit();
            this.数据源.SuspendLayout();
            this.groupBox_Datetime.SuspendLayout();
            this.groupBox_DatabaseData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudCurrentDataIndex)).BeginInit();
            this.groupBox_ScreenData.SuspendLayout();
            this.groupBox_SerialNumberData.SuspendLayout();
            this.图片.SuspendLayout();
            this.groupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudImage_Width)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudImage_Height)).BeginInit();
            this.groupBox6.SuspendLayout();
            this.椭圆.SuspendLayout();
            this.groupBox14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudEllipse_Width)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudEllipse_Height)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudEllipse_LineWidth)).BeginInit();
            this.方框.SuspendLayout();
            this.groupBox15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudRectangle_Radius)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRectangle_Width)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRectangle_Height)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRectangle_LineWidth)).BeginInit();
            this.线条.SuspendLayout();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudLine_Width)).BeginInit();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudLine_EndPointX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLine_EndPointY)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudLine_StartPointX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLine_StartPointY)).BeginInit();
            this.文本.SuspendLayout();
            this.groupBox16.SuspendLayout();
            this.可读性.SuspendLayout();
            this.groupBox9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudCodeText_VerticalMove)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCodeText_HorizontalMove)).BeginInit();
            this.groupBox8.SuspendLayout();
            this.条形码.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.Code128.SuspendLayout();
            this.Codabar.SuspendLayout();
            this.Code39.SuspendLayout();
            this.EAN.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudEANUPC_SuppCodeInterval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudEANUPC_PrepositionCodeInterval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudEANUPC_GuardBar)).BeginInit();
            this.ITF25.SuspendLayout();
            this.QR.SuspendLayout();
            this.PDF417.SuspendLayout();
            this.DataMatrix.SuspendLayout();
            this.groupBox10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudCode_Height)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(420, 348);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "确定";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(501, 348);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // 常规
            // 
            this.常规.Controls.Add(this.groupBox3);
            this.常规.Controls.Add(this.txtGeneral_ObjectName);
            this.常规.Controls.Add(this.label15);
            this.常规.Location = new System.Drawing.Point(4, 21);
            this.常规.Name = "常规";
            this.常规.Size = new System.Drawing.Size(572, 304);
            this.常规.TabIndex = 5;
            this.常规.Text = "常规";
            this.常规.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.nudGeneral_DisplayOrder);
            this.groupBox3.Controls.Add(this.label26);
            this.groupBox3.Controls.Add(this.txtGeneral_Description);
            this.groupBox3.Controls.Add(this.label16);
            this.groupBox3.Controls.Add(this.cbxGeneral_NoPrintPreview);
            this.groupBox3.Controls.Add(this.cbxGeneral_NoPrint);
            this.groupBox3.Location = new System.Drawing.Point(117, 82);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(325, 163);
            this.groupBox3.TabIndex = 13;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "属性";
            // 
            // nudGeneral_DisplayOrder
            // 
            this.nudGeneral_DisplayOrder.Location = new System.Drawing.Point(184, 133);
            this.nudGeneral_DisplayOrder.Maximum = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            this.nudGeneral_DisplayOrder.Name = "nudGeneral_DisplayOrder";
            this.nudGeneral_DisplayOrder.Size = new System.Drawing.Size(120, 21);
            this.nudGeneral_DisplayOrder.TabIndex = 23;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(123, 137);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(59, 12);
            this.label26.TabIndex = 22;
            this.label26.Text = "显示顺序:";
            // 
            // txtGeneral_Description
            // 
            this.txtGeneral_Description.Location = new System.Drawing.Point(27, 81);
            this.txtGeneral_Description.Multiline = true;
            this.txtGeneral_Description.Name = "txtGeneral_Description";
            this.txtGeneral_Description.Size = new System.Drawing.Size(277, 47);
            this.txtGeneral_Description.TabIndex = 14;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(27, 67);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(59, 12);
            this.label16.TabIndex = 14;
            this.label16.Text = "对象描述:";
            // 
            // cbxGeneral_NoPrintPreview
            // 
            this.cbxGeneral_NoPrintPreview.AutoSize = true;
            this.cbxGeneral_NoPrintPreview.Location = new System.Drawing.Point(27, 42);
            this.cbxGeneral_NoPrintPreview.Name = "cbxGeneral_NoPrintPreview";
            this.cbxGeneral_NoPrintPreview.Size = new System.Drawing.Size(132, 16);
            this.cbxGeneral_NoPrintPreview.TabIndex = 21;
            this.cbxGeneral_NoPrintPreview.Text = "不显示在打印预览中";
            this.cbxGeneral_NoPrintPreview.UseVisualStyleBackColor = true;
            // 
            // cbxGeneral_NoPrint
            // 
            this.cbxGeneral_NoPrint.AutoSize = true;
            this.cbxGeneral_NoPrint.Location = new System.Drawing.Point(27, 20);
            this.cbxGeneral_NoPrint.Name = "cbxGeneral_NoPrint";
            this.cbxGeneral_NoPrint.Size = new System.Drawing.Size(84, 16);
            this.cbxGeneral_NoPrint.TabIndex = 20;
            this.cbxGeneral_NoPrint.Text = "不打印对象";
            this.cbxGeneral_NoPrint.UseVisualStyleBackColor = true;
            // 
            // txtGeneral_ObjectName
            // 
            this.txtGeneral_ObjectName.Location = new System.Drawing.Point(197, 53);
            this.txtGeneral_ObjectName.Name = "txtGeneral_ObjectName";
            this.txtGeneral_ObjectName.Size = new System.Drawing.Size(245, 21);
            this.txtGeneral_ObjectName.TabIndex = 12;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(117, 57);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(77, 12);
            this.label15.TabIndex = 11;
            this.label15.Text = "对象名称(O):";
            // 
            // 位置
            // 
            this.位置.Controls.Add(this.groupBox13);
            this.位置.Controls.Add(this.groupBox12);
            this.位置.Controls.Add(this.groupBox11);
            this.位置.Location = new System.Drawing.Point(4, 21);
            this.位置.Name = "位置";
            this.位置.Size = new System.Drawing.Size(572, 304);
            this.位置.TabIndex = 4;
            this.位置.Text = "位置";
            this.位置.UseVisualStyleBackColor = true;
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.ckxPosition_Lock);
            this.groupBox13.Location = new System.Drawing.Point(303, 146);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(191, 50);
            this.groupBox13.TabIndex = 32;
            this.groupBox13.TabStop = false;
            this.groupBox13.Text = "其它";
            // 
            // ckxPosition_Lock
            // 
            this.ckxPosition_Lock.AutoSize = true;
            this.ckxPosition_Lock.Location = new System.Drawing.Point(19, 21);
            this.ckxPosition_Lock.Name = "ckxPosition_Lock";
            this.ckxPosition_Lock.Size = new System.Drawing.Size(72, 16);
            this.ckxPosition_Lock.TabIndex = 19;
            this.ckxPosition_Lock.Text = "锁定对象";
            this.ckxPosition_Lock.UseVisualStyleBackColor = true;
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.label8);
            this.groupBox12.Controls.Add(this.nudPosition_Radius);
            this.groupBox12.Controls.Add(this.label9);
            this.groupBox12.Location = new System.Drawing.Point(62, 146);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(234, 50);
            this.groupBox12.TabIndex = 31;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "旋转";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(17, 22);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(53, 12);
            this.label8.TabIndex = 24;
            this.label8.Text = "角度(A):";
            // 
            // nudPosition_Radius
            // 
            this.nudPosition_Radius.DecimalPlaces = 1;
            this.nudPosition_Radius.Location = new System.Drawing.Point(73, 18);
            this.nudPosition_Radius.Maximum = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            this.nudPosition_Radius.Minimum = new decimal(new int[] {
            276447232,
            23283,
            0,
            -2147483648});
            this.nudPosition_Radius.Name = "nudPosition_Radius";
            this.nudPosition_Radius.Size = new System.Drawing.Size(120, 21);
            this.nudPosition_Radius.TabIndex = 25;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(199, 22);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(29, 12);
            this.label9.TabIndex = 26;
            this.label9.Text = "度数";
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.label5);
            this.groupBox11.Controls.Add(this.label14);
            this.groupBox11.Controls.Add(this.nudPosition_X);
            this.groupBox11.Controls.Add(this.label13);
            this.groupBox11.Controls.Add(this.label7);
            this.groupBox11.Controls.Add(this.nudPosition_Y);
            this.groupBox11.Location = new System.Drawing.Point(62, 93);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(432, 50);
            this.groupBox11.TabIndex = 30;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "位置";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(21, 24);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(17, 12);
            this.label5.TabIndex = 20;
            this.label5.Text = "X:";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(385, 24);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(29, 12);
            this.label14.TabIndex = 29;
            this.label14.Text = "毫米";
            // 
            // nudPosition_X
            // 
            this.nudPosition_X.DecimalPlaces = 1;
            this.nudPosition_X.Location = new System.Drawing.Point(44, 20);
            this.nudPosition_X.Maximum = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            this.nudPosition_X.Name = "nudPosition_X";
            this.nudPosition_X.Size = new System.Drawing.Size(120, 21);
            this.nudPosition_X.TabIndex = 21;
            this.nudPosition_X.ValueChanged += new System.EventHandler(this.nudPosition_X_ValueChanged);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(167, 24);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(29, 12);
            this.label13.TabIndex = 28;
            this.label13.Text = "毫米";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(239, 24);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(17, 12);
            this.label7.TabIndex = 22;
            this.label7.Text = "Y:";
            // 
            // nudPosition_Y
            // 
            this.nudPosition_Y.DecimalPlaces = 1;
            this.nudPosition_Y.Location = new System.Drawing.Point(262, 20);
            this.nudPosition_Y.Maximum = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            this.nudPosition_Y.Name = "nudPosition_Y";
            this.nudPosition_Y.Size = new System.Drawing.Size(120, 21);
            this.nudPosition_Y.TabIndex = 23;
            this.nudPosition_Y.ValueChanged += new System.EventHandler(this.nudPosition_Y_ValueChanged);
            // 
            // 数据源
            // 
            this.数据源.Controls.Add(this.groupBox_DatabaseData);
            this.数据源.Controls.Add(this.cbxData_DataSource);
            this.数据源.Controls.Add(this.label17);
            this.数据源.Controls.Add(this.groupBox_ScreenData);
            this.数据源.Controls.Add(this.groupBox_SerialNumberData);
            this.数据源.Controls.Add(this.groupBox_Datetime);
            this.数据源.Location = new System.Drawing.Point(4, 21);
            this.数据源.Name = "数据源";
            this.数据源.Size = new System.Drawing.Size(572, 304);
            this.数据源.TabIndex = 3;
            this.数据源.Text = "数据源";
            this.数据源.UseVisualStyleBackColor = true;
            // 
            // groupBox_Datetime
            // 
            this.groupBox_Datetime.Controls.Add(this.label102);
            this.groupBox_Datetime.Controls.Add(this.cbx_TimeFormat);
            this.groupBox_Datetime.Controls.Add(this.label101);
            this.groupBox_Datetime.Controls.Add(this.cbx_DateFormat);
            this.groupBox_Datetime.Controls.Add(this.txt_DateTimeValue);
            this.groupBox_Datetime.Controls.Add(this.label100);
            this.groupBox_Datetime.Location = new System.Drawing.Point(38, 134);
            this.groupBox_Datetime.Name = "groupBox_Datetime";
            this.groupBox_Datetime.Size = new System.Drawing.Size(389, 181);
            this.groupBox_Datetime.TabIndex = 15;
            this.groupBox_Datetime.TabStop = false;
            this.groupBox_Datetime.Text = "设置";
            this.groupBox_Datetime.Visible = false;
            // 
            // label102
            // 
            this.label102.AutoSize = true;
            this.label102.Location = new System.Drawing.Point(52, 61);
            this.label102.Name = "label102";
            this.label102.Size = new System.Drawing.Size(53, 12);
            this.label102.TabIndex = 30;
            this.label102.Text = "时间格式";
            // 
            // cbx_TimeFormat
            // 
            this.cbx_TimeFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbx_TimeFormat.FormattingEnabled = true;
            this.cbx_TimeFormat.Items.AddRange(new object[] {
            "",
            "HH(06)",
            "mm(09)",
            "ss(09)",
            "HH:mm(06:09)",
            "HH:mm:ss(06:09:09)",
            "HH:mm:ss fffff(06:09:09 10000)"});
            this.cbx_TimeFormat.Location = new System.Drawing.Point(52, 78);
            this.cbx_TimeFormat.Name = "cbx_TimeFormat";
            this.cbx_TimeFormat.Size = new System.Drawing.Size(285, 20);
            this.cbx_TimeFormat.TabIndex = 29;
            this.cbx_TimeFormat.TextChanged += new System.EventHandler(this.cbx_TimeFormat_TextChanged);
            this.cbx_TimeFormat.SelectedIndexChanged += new System.EventHandler(this.cbx_TimeFormat_TextChanged); // Mono 的下拉列表选择不引发 TextChanged
            // 
            // label101
            // 
            this.label101.AutoSize = true;
            this.label101.Location = new System.Drawing.Point(52, 18);
            this.label101.Name = "label101";
            this.label101.Size = new System.Drawing.Size(53, 12);
            this.label101.TabIndex = 28;
            this.label101.Text = "日期格式";
            // 
            // cbx_DateFormat
            // 
            this.cbx_DateFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbx_DateFormat.FormattingEnabled = true;
            this.cbx_DateFormat.Items.AddRange(new object[] {
            "",
            "yy(15)",
            "yyyy(2015)",
            "MM(01)",
            "dd(30)",
            "yy-MM(15-01)",
            "yyyy-MM(2015-01)",
            "MM-yy(01-15)",
            "MM-yyyy(01-2015)",
            "yy-MM-dd(15-01-30)",
            "yyyy-MM-dd(2015-01-30)",
            "MM-dd-yy(01-30-15)",
            "MM-dd-yyyy(01-30-2015)",
            "dd-MM-yy(30-01-15)",
            "dd-MM-yyyy(30-01-2015)"});
            this.cbx_DateFormat.Location = new System.Drawing.Point(52, 35);
            this.cbx_DateFormat.Name = "cbx_DateFormat";
            this.cbx_DateFormat.Size = new System.Drawing.Size(285, 20);
            this.cbx_DateFormat.TabIndex = 27;
            this.cbx_DateFormat.TextChanged += new System.EventHandler(this.cbx_DateFormat_TextChanged);
            this.cbx_DateFormat.SelectedIndexChanged += new System.EventHandler(this.cbx_DateFormat_TextChanged); // Mono 的下拉列表选择不引发 TextChanged
            // 
            // txt_DateTimeValue
            // 
            this.txt_DateTimeValue.Location = new System.Drawing.Point(52, 124);
            this.txt_DateTimeValue.Multiline = true;
            this.txt_DateTimeValue.Name = "txt_DateTimeValue";
            this.txt_DateTimeValue.Size = new System.Drawing.Size(287, 46);
            this.txt_DateTimeValue.TabIndex = 14;
            this.txt_DateTimeValue.Text = "2015-09-08 11:59:59";
            // 
            // label100
            // 
            this.label100.AutoSize = true;
            this.label100.Location = new System.Drawing.Point(52, 106);
            this.label100.Name = "label100";
            this.label100.Size = new System.Drawing.Size(77, 12);
            this.label100.TabIndex = 14;
            this.label100.Text = "日期时间样值";
            // 
            // groupBox_DatabaseData
            // 
            this.groupBox_DatabaseData.Controls.Add(this.label99);
            this.groupBox_DatabaseData.Controls.Add(this.nudCurrentDataIndex);
            this.groupBox_DatabaseData.Controls.Add(this.btnDBSet);
            this.groupBox_DatabaseData.Controls.Add(this.cbxUserDataSource);
            this.groupBox_DatabaseData.Controls.Add(this.label97);
            this.groupBox_DatabaseData.Controls.Add(this.label96);
            this.groupBox_DatabaseData.Controls.Add(this.cbxUserDTColumn);
            this.groupBox_DatabaseData.Controls.Add(this.txtData_DataSourceData);
            this.groupBox_DatabaseData.Controls.Add(this.label23);
            this.groupBox_DatabaseData.Location = new System.Drawing.Point(85, 105);
            this.groupBox_DatabaseData.Name = "groupBox_DatabaseData";
            this.groupBox_DatabaseData.Size = new System.Drawing.Size(389, 181);
            this.groupBox_DatabaseData.TabIndex = 15;
            this.groupBox_DatabaseData.TabStop = false;
            this.groupBox_DatabaseData.Text = "设置";
            this.groupBox_DatabaseData.Visible = false;
            // 
            // label99
            // 
            this.label99.AutoSize = true;
            this.label99.Location = new System.Drawing.Point(4, 157);
            this.label99.Name = "label99";
            this.label99.Size = new System.Drawing.Size(83, 12);
            this.label99.TabIndex = 44;
            this.label99.Text = "当前打印序号:";
            // 
            // nudCurrentDataIndex
            // 
            this.nudCurrentDataIndex.Location = new System.Drawing.Point(105, 153);
            this.nudCurrentDataIndex.Maximum = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            this.nudCurrentDataIndex.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudCurrentDataIndex.Name = "nudCurrentDataIndex";
            this.nudCurrentDataIndex.Size = new System.Drawing.Size(95, 21);
            this.nudCurrentDataIndex.TabIndex = 43;
            this.nudCurrentDataIndex.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudCurrentDataIndex.ValueChanged += new System.EventHandler(this.nudCurrentDataIndex_ValueChanged);
            // 
            // btnDBSet
            // 
            this.btnDBSet.Location = new System.Drawing.Point(237, 152);
            this.btnDBSet.Name = "btnDBSet";
            this.btnDBSet.Size = new System.Drawing.Size(122, 23);
            this.btnDBSet.TabIndex = 15;
            this.btnDBSet.Text = "数据库设置";
            this.btnDBSet.UseVisualStyleBackColor = true;
            this.btnDBSet.Click += new System.EventHandler(this.btnDBSet_Click);
            // 
            // cbxUserDataSource
            // 
            this.cbxUserDataSource.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxUserDataSource.FormattingEnabled = true;
            this.cbxUserDataSource.Location = new System.Drawing.Point(105, 30);
            this.cbxUserDataSource.Name = "cbxUserDataSource";
            this.cbxUserDataSource.Size = new System.Drawing.Size(254, 20);
            this.cbxUserDataSource.TabIndex = 19;
            this.cbxUserDataSource.SelectedIndexChanged += new System.EventHandler(this.cbxUserDataSource_SelectedIndexChanged);
            // 
            // label97
            // 
            this.label97.AutoSize = true;
            this.label97.Location = new System.Drawing.Point(28, 34);
            this.label97.Name = "label97";
            this.label97.Size = new System.Drawing.Size(71, 12);
            this.label97.TabIndex = 18;
            this.label97.Text = "使用数据源:";
            // 
            // label96
            // 
            this.label96.AutoSize = true;
            this.label96.Location = new System.Drawing.Point(28, 87);
            this.label96.Name = "label96";
            this.label96.Size = new System.Drawing.Size(59, 12);
            this.label96.TabIndex = 17;
            this.label96.Text = "样本数据:";
            // 
            // cbxUserDTColumn
            // 
            this.cbxUserDTColumn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxUserDTColumn.FormattingEnabled = true;
            this.cbxUserDTColumn.Location = new System.Drawing.Point(105, 58);
            this.cbxUserDTColumn.Name = "cbxUserDTColumn";
            this.cbxUserDTColumn.Size = new System.Drawing.Size(254, 20);
            this.cbxUserDTColumn.TabIndex = 16;
            this.cbxUserDTColumn.SelectedIndexChanged += new System.EventHandler(this.cbxUserDTColumn_SelectedIndexChanged);
            // 
            // txtData_DataSourceData
            // 
            this.txtData_DataSourceData.Location = new System.Drawing.Point(105, 87);
            this.txtData_DataSourceData.Multiline = true;
            this.txtData_DataSourceData.Name = "txtData_DataSourceData";
            this.txtData_DataSourceData.Size = new System.Drawing.Size(254, 58);
            this.txtData_DataSourceData.TabIndex = 14;
            this.txtData_DataSourceData.Text = "123456";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(28, 62);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(47, 12);
            this.label23.TabIndex = 14;
            this.label23.Text = "使用列:";
            // 
            // cbxData_DataSource
            // 
            this.cbxData_DataSource.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxData_DataSource.FormattingEnabled = true;
            this.cbxData_DataSource.Items.AddRange(new object[] {
            "屏幕数据",
            "数据库数据",
            "序列号",
            "日期时间"});
            this.cbxData_DataSource.Location = new System.Drawing.Point(149, 43);
            this.cbxData_DataSource.Name = "cbxData_DataSource";
            this.cbxData_DataSource.Size = new System.Drawing.Size(330, 20);
            this.cbxData_DataSource.TabIndex = 13;
            this.cbxData_DataSource.SelectedIndexChanged += new System.EventHandler(this.cbxData_DataSource_SelectedIndexChanged);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.ForeColor = System.Drawing.Color.Blue;
            this.label17.Location = new System.Drawing.Point(96, 47);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(47, 12);
            this.label17.TabIndex = 12;
            this.label17.Text = "数据源:";
            // 
            // groupBox_ScreenData
            // 
            this.groupBox_ScreenData.Controls.Add(this.txtData_ScreenData);
            this.groupBox_ScreenData.Controls.Add(this.label18);
            this.groupBox_ScreenData.Location = new System.Drawing.Point(148, 69);
            this.groupBox_ScreenData.Name = "groupBox_ScreenData";
            this.groupBox_ScreenData.Size = new System.Drawing.Size(389, 181);
            this.groupBox_ScreenData.TabIndex = 14;
            this.groupBox_ScreenData.TabStop = false;
            this.groupBox_ScreenData.Text = "设置";
            this.groupBox_ScreenData.Visible = false;
            // 
            // txtData_ScreenData
            // 
            this.txtData_ScreenData.Location = new System.Drawing.Point(31, 34);
            this.txtData_ScreenData.Multiline = true;
            this.txtData_ScreenData.Name = "txtData_ScreenData";
            this.txtData_ScreenData.Size = new System.Drawing.Size(328, 120);
            this.txtData_ScreenData.TabIndex = 14;
            this.txtData_ScreenData.Text = "123456";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(31, 18);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(77, 12);
            this.label18.TabIndex = 14;
            this.label18.Text = "屏幕数据(D):";
            // 
            // groupBox_SerialNumberData
            // 
            this.groupBox_SerialNumberData.Controls.Add(this.btnSerialNumberSet);
            this.groupBox_SerialNumberData.Controls.Add(this.txtData_SerialNumberData);
            this.groupBox_SerialNumberData.Controls.Add(this.label98);
            this.groupBox_SerialNumberData.Location = new System.Drawing.Point(115, 85);
            this.groupBox_SerialNumberData.Name = "groupBox_SerialNumberData";
            this.groupBox_SerialNumberData.Size = new System.Drawing.Size(389, 181);
            this.groupBox_SerialNumberData.TabIndex = 20;
            this.groupBox_SerialNumberData.TabStop = false;
            this.groupBox_SerialNumberData.Text = "设置";
            this.groupBox_SerialNumberData.Visible = false;
            // 
            // btnSerialNumberSet
            // 
            this.btnSerialNumberSet.Location = new System.Drawing.Point(243, 146);
            this.btnSerialNumberSet.Name = "btnSerialNumberSet";
            this.btnSerialNumberSet.Size = new System.Drawing.Size(116, 23);
            this.btnSerialNumberSet.TabIndex = 16;
            this.btnSerialNumberSet.Text = "序列号设置";
            this.btnSerialNumberSet.UseVisualStyleBackColor = true;
            this.btnSerialNumberSet.Click += new System.EventHandler(this.btnSerialNumberSet_Click);
            // 
            // txtData_SerialNumberData
            // 
            this.txtData_SerialNumberData.Location = new System.Drawing.Point(31, 34);
            this.txtData_SerialNumberData.Multiline = true;
            this.txtData_SerialNumberData.Name = "txtData_SerialNumberData";
            this.txtData_SerialNumberData.Size = new System.Drawing.Size(328, 103);
            this.txtData_SerialNumberData.TabIndex = 14;
            this.txtData_SerialNumberData.Text = "123456";
            // 
            // label98
            // 
            this.label98.AutoSize = true;
            this.label98.Location = new System.Drawing.Point(31, 18);
            this.label98.Name = "label98";
            this.label98.Size = new System.Drawing.Size(89, 12);
            this.label98.TabIndex = 14;
            this.label98.Text = "序列号数据(D):";
            // 
            // 图片
            // 
            this.图片.Controls.Add(this.groupBox7);
            this.图片.Controls.Add(this.groupBox6);
            this.图片.Location = new System.Drawing.Point(4, 21);
            this.图片.Name = "图片";
            this.图片.Size = new System.Drawing.Size(572, 304);
            this.图片.TabIndex = 10;
            this.图片.Text = "图片";
            this.图片.UseVisualStyleBackColor = true;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.label45);
            this.groupBox7.Controls.Add(this.nudImage_Width);
            this.groupBox7.Controls.Add(this.label46);
            this.groupBox7.Controls.Add(this.nudImage_Height);
            this.groupBox7.Controls.Add(this.label47);
            this.groupBox7.Controls.Add(this.label48);
            this.groupBox7.Controls.Add(this.label44);
            this.groupBox7.Controls.Add(this.radImage_DefaultSize);
            this.groupBox7.Controls.Add(this.radImage_OriginalSize);
            this.groupBox7.Location = new System.Drawing.Point(73, 156);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(412, 80);
            this.groupBox7.TabIndex = 35;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "图片大小";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(18, 49);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(35, 12);
            this.label45.TabIndex = 40;
            this.label45.Text = "宽度:";
            // 
            // nudImage_Width
            // 
            this.nudImage_Width.DecimalPlaces = 1;
            this.nudImage_Width.Location = new System.Drawing.Point(56, 45);
            this.nudImage_Width.Maximum = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            this.nudImage_Width.Name = "nudImage_Width";
            this.nudImage_Width.Size = new System.Drawing.Size(94, 21);
            this.nudImage_Width.TabIndex = 41;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(221, 49);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(35, 12);
            this.label46.TabIndex = 42;
            this.label46.Text = "高度:";
            // 
            // nudImage_Height
            // 
            this.nudImage_Height.DecimalPlaces = 1;
            this.nudImage_Height.Location = new System.Drawing.Point(259, 45);
            this.nudImage_Height.Maximum = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            this.nudImage_Height.Name = "nudImage_Height";
            this.nudImage_Height.Size = new System.Drawing.Size(94, 21);
            this.nudImage_Height.TabIndex = 43;
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(156, 49);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(29, 12);
            this.label47.TabIndex = 44;
            this.label47.Text = "毫米";
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(357, 49);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(29, 12);
            this.label48.TabIndex = 45;
            this.label48.Text = "毫米";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(13, 25);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(59, 12);
            this.label44.TabIndex = 34;
            this.label44.Text = "调整方式:";
            // 
            // radImage_DefaultSize
            // 
            this.radImage_DefaultSize.AutoSize = true;
            this.radImage_DefaultSize.Checked = true;
            this.radImage_DefaultSize.Location = new System.Drawing.Point(88, 23);
            this.radImage_DefaultSize.Name = "radImage_DefaultSize";
            this.radImage_DefaultSize.Size = new System.Drawing.Size(59, 16);
            this.radImage_DefaultSize.TabIndex = 19;
            this.radImage_DefaultSize.TabStop = true;
            this.radImage_DefaultSize.Text = "自定义";
            this.radImage_DefaultSize.UseVisualStyleBackColor = true;
            this.radImage_DefaultSize.CheckedChanged += new System.EventHandler(this.radImage_DefaultSize_CheckedChanged);
            // 
            // radImage_OriginalSize
            // 
            this.radImage_OriginalSize.AutoSize = true;
            this.radImage_OriginalSize.Location = new System.Drawing.Point(169, 23);
            this.radImage_OriginalSize.Name = "radImage_OriginalSize";
            this.radImage_OriginalSize.Size = new System.Drawing.Size(71, 16);
            this.radImage_OriginalSize.TabIndex = 18;
            this.radImage_OriginalSize.Text = "原始大小";
            this.radImage_OriginalSize.UseVisualStyleBackColor = true;
            this.radImage_OriginalSize.CheckedChanged += new System.EventHandler(this.radImage_OriginalSize_CheckedChanged);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.cbxImage_Type);
            this.groupBox6.Controls.Add(this.btnImage_Select);
            this.groupBox6.Controls.Add(this.txtImage_ImgPath);
            this.groupBox6.Controls.Add(this.label43);
            this.groupBox6.Controls.Add(this.label42);
            this.groupBox6.Location = new System.Drawing.Point(73, 56);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(412, 93);
            this.groupBox6.TabIndex = 34;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "图片源";
            // 
            // cbxImage_Type
            // 
            this.cbxImage_Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxImage_Type.FormattingEnabled = true;
            this.cbxImage_Type.Items.AddRange(new object[] {
            "内嵌式图片",
            "链接式图片",
            "数据源图片"});
            this.cbxImage_Type.Location = new System.Drawing.Point(72, 18);
            this.cbxImage_Type.Name = "cbxImage_Type";
            this.cbxImage_Type.Size = new System.Drawing.Size(318, 20);
            this.cbxImage_Type.TabIndex = 17;
            this.cbxImage_Type.SelectedIndexChanged += new System.EventHandler(this.cbxImage_Type_SelectedIndexChanged);
            // 
            // btnImage_Select
            // 
            this.btnImage_Select.Location = new System.Drawing.Point(314, 66);
            this.btnImage_Select.Name = "btnImage_Select";
            this.btnImage_Select.Size = new System.Drawing.Size(76, 23);
            this.btnImage_Select.TabIndex = 33;
            this.btnImage_Select.Text = "选择图片";
            this.btnImage_Select.UseVisualStyleBackColor = true;
            this.btnImage_Select.Click += new System.EventHandler(this.btnImage_Select_Click);
            // 
            // txtImage_ImgPath
            // 
            this.txtImage_ImgPath.Location = new System.Drawing.Point(72, 42);
            this.txtImage_ImgPath.Name = "txtImage_ImgPath";
            this.txtImage_ImgPath.ReadOnly = true;
            this.txtImage_ImgPath.Size = new System.Drawing.Size(318, 21);
            this.txtImage_ImgPath.TabIndex = 32;
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(39, 22);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(35, 12);
            this.label43.TabIndex = 16;
            this.label43.Text = "类型:";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(15, 46);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(59, 12);
            this.label42.TabIndex = 31;
            this.label42.Text = "图片来源:";
            // 
            // 椭圆
            // 
            this.椭圆.Controls.Add(this.groupBox14);
            this.椭圆.Location = new System.Drawing.Point(4, 21);
            this.椭圆.Name = "椭圆";
            this.椭圆.Size = new System.Drawing.Size(572, 304);
            this.椭圆.TabIndex = 9;
            this.椭圆.Text = "椭圆";
            this.椭圆.UseVisualStyleBackColor = true;
            // 
            // groupBox14
            // 
            this.groupBox14.Controls.Add(this.cbxEllipse_IsFill);
            this.groupBox14.Controls.Add(this.label58);
            this.groupBox14.Controls.Add(this.ckxEllipse_IsCircle);
            this.groupBox14.Controls.Add(this.nudEllipse_Width);
            this.groupBox14.Controls.Add(this.label51);
            this.groupBox14.Controls.Add(this.label57);
            this.groupBox14.Controls.Add(this.label52);
            this.groupBox14.Controls.Add(this.nudEllipse_Height);
            this.groupBox14.Controls.Add(this.label53);
            this.groupBox14.Controls.Add(this.label56);
            this.groupBox14.Controls.Add(this.btnEllipse_LineColor);
            this.groupBox14.Controls.Add(this.nudEllipse_LineWidth);
            this.groupBox14.Controls.Add(this.btnEllipse_FillColor);
            this.groupBox14.Controls.Add(this.label55);
            this.groupBox14.Controls.Add(this.label54);
            this.groupBox14.Location = new System.Drawing.Point(129, 50);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(271, 197);
            this.groupBox14.TabIndex = 46;
            this.groupBox14.TabStop = false;
            // 
            // cbxEllipse_IsFill
            // 
            this.cbxEllipse_IsFill.AutoSize = true;
            this.cbxEllipse_IsFill.Location = new System.Drawing.Point(16, 164);
            this.cbxEllipse_IsFill.Name = "cbxEllipse_IsFill";
            this.cbxEllipse_IsFill.Size = new System.Drawing.Size(15, 14);
            this.cbxEllipse_IsFill.TabIndex = 46;
            this.cbxEllipse_IsFill.UseVisualStyleBackColor = true;
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(31, 24);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(53, 12);
            this.label58.TabIndex = 32;
            this.label58.Text = "宽度(W):";
            // 
            // ckxEllipse_IsCircle
            // 
            this.ckxEllipse_IsCircle.AutoSize = true;
            this.ckxEllipse_IsCircle.Location = new System.Drawing.Point(85, 96);
            this.ckxEllipse_IsCircle.Name = "ckxEllipse_IsCircle";
            this.ckxEllipse_IsCircle.Size = new System.Drawing.Size(36, 16);
            this.ckxEllipse_IsCircle.TabIndex = 45;
            this.ckxEllipse_IsCircle.Text = "圆";
            this.ckxEllipse_IsCircle.UseVisualStyleBackColor = true;
            this.ckxEllipse_IsCircle.CheckedChanged += new System.EventHandler(this.ckxEllipse_IsCircle_CheckedChanged);
            // 
            // nudEllipse_Width
            // 
            this.nudEllipse_Width.DecimalPlaces = 1;
            this.nudEllipse_Width.Location = new System.Drawing.Point(85, 20);
            this.nudEllipse_Width.Maximum = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            this.nudEllipse_Width.Name = "nudEllipse_Width";
            this.nudEllipse_Width.Size = new System.Drawing.Size(120, 21);
            this.nudEllipse_Width.TabIndex = 33;
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(210, 73);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(29, 12);
            this.label51.TabIndex = 44;
            this.label51.Text = "毫米";
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(31, 48);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(53, 12);
            this.label57.TabIndex = 34;
            this.label57.Text = "高度(H):";
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(210, 48);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(29, 12);
            this.label52.TabIndex = 43;
            this.label52.Text = "毫米";
            // 
            // nudEllipse_Height
            // 
            this.nudEllipse_Height.DecimalPlaces = 1;
            this.nudEllipse_Height.Location = new System.Drawing.Point(85, 44);
            this.nudEllipse_Height.Maximum = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            this.nudEllipse_Height.Name = "nudEllipse_Height";
            this.nudEllipse_Height.Size = new System.Drawing.Size(120, 21);
            this.nudEllipse_Height.TabIndex = 35;
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(210, 24);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(29, 12);
            this.label53.TabIndex = 42;
            this.label53.Text = "毫米";
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(31, 73);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(53, 12);
            this.label56.TabIndex = 36;
            this.label56.Text = "线宽(L):";
            // 
            // btnEllipse_LineColor
            // 
            this.btnEllipse_LineColor.BackColor = System.Drawing.Color.Black;
            this.btnEllipse_LineColor.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnEllipse_LineColor.ForeColor = System.Drawing.Color.White;
            this.btnEllipse_LineColor.Location = new System.Drawing.Point(110, 133);
            this.btnEllipse_LineColor.Name = "btnEllipse_LineColor";
            this.btnEllipse_LineColor.Size = new System.Drawing.Size(129, 23);
            this.btnEllipse_LineColor.TabIndex = 41;
            this.btnEllipse_LineColor.UseVisualStyleBackColor = false;
            this.btnEllipse_LineColor.Click += new System.EventHandler(this.btnEllipse_LineColor_Click);
            // 
            // nudEllipse_LineWidth
            // 
            this.nudEllipse_LineWidth.DecimalPlaces = 1;
            this.nudEllipse_LineWidth.Location = new System.Drawing.Point(85, 69);
            this.nudEllipse_LineWidth.Maximum = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            this.nudEllipse_LineWidth.Name = "nudEllipse_LineWidth";
            this.nudEllipse_LineWidth.Size = new System.Drawing.Size(120, 21);
            this.nudEllipse_LineWidth.TabIndex = 37;
            this.nudEllipse_LineWidth.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // btnEllipse_FillColor
            // 
            this.btnEllipse_FillColor.BackColor = System.Drawing.Color.Transparent;
            this.btnEllipse_FillColor.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnEllipse_FillColor.ForeColor = System.Drawing.Color.DarkGray;
            this.btnEllipse_FillColor.Location = new System.Drawing.Point(110, 160);
            this.btnEllipse_FillColor.Name = "btnEllipse_FillColor";
            this.btnEllipse_FillColor.Size = new System.Drawing.Size(129, 23);
            this.btnEllipse_FillColor.TabIndex = 38;
            this.btnEllipse_FillColor.UseVisualStyleBackColor = false;
            this.btnEllipse_FillColor.Click += new System.EventHandler(this.btnEllipse_FillColor_Click);
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(31, 165);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(77, 12);
            this.label55.TabIndex = 39;
            this.label55.Text = "填充颜色(F):";
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(31, 138);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(77, 12);
            this.label54.TabIndex = 40;
            this.label54.Text = "线条颜色(C):";
            // 
            // 方框
            // 
            this.方框.Controls.Add(this.groupBox15);
            this.方框.Location = new System.Drawing.Point(4, 21);
            this.方框.Name = "方框";
            this.方框.Size = new System.Drawing.Size(572, 304);
            this.方框.TabIndex = 8;
            this.方框.Text = "方框";
            this.方框.UseVisualStyleBackColor = true;
            // 
            // groupBox15
            // 
            this.groupBox15.Controls.Add(this.cbxRectangle_IsFill);
            this.groupBox15.Controls.Add(this.label4);
            this.groupBox15.Controls.Add(this.label19);
            this.groupBox15.Controls.Add(this.label6);
            this.groupBox15.Controls.Add(this.nudRectangle_Radius);
            this.groupBox15.Controls.Add(this.nudRectangle_Width);
            this.groupBox15.Controls.Add(this.label20);
            this.groupBox15.Controls.Add(this.label3);
            this.groupBox15.Controls.Add(this.label12);
            this.groupBox15.Controls.Add(this.nudRectangle_Height);
            this.groupBox15.Controls.Add(this.label11);
            this.groupBox15.Controls.Add(this.nudRectangle_LineWidth);
            this.groupBox15.Controls.Add(this.label10);
            this.groupBox15.Controls.Add(this.label27);
            this.groupBox15.Controls.Add(this.btnRectangle_LineColor);
            this.groupBox15.Controls.Add(this.label28);
            this.groupBox15.Controls.Add(this.btnRectangle_FillColor);
            this.groupBox15.Location = new System.Drawing.Point(126, 50);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.Size = new System.Drawing.Size(315, 195);
            this.groupBox15.TabIndex = 32;
            this.groupBox15.TabStop = false;
            // 
            // cbxRectangle_IsFill
            // 
            this.cbxRectangle_IsFill.AutoSize = true;
            this.cbxRectangle_IsFill.Location = new System.Drawing.Point(20, 162);
            this.cbxRectangle_IsFill.Name = "cbxRectangle_IsFill";
            this.cbxRectangle_IsFill.Size = new System.Drawing.Size(15, 14);
            this.cbxRectangle_IsFill.TabIndex = 47;
            this.cbxRectangle_IsFill.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(37, 71);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 16;
            this.label4.Text = "线宽(L):";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(244, 96);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(29, 12);
            this.label19.TabIndex = 31;
            this.label19.Text = "毫米";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(37, 23);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 12);
            this.label6.TabIndex = 12;
            this.label6.Text = "宽度(W):";
            // 
            // nudRectangle_Radius
            // 
            this.nudRectangle_Radius.DecimalPlaces = 1;
            this.nudRectangle_Radius.Location = new System.Drawing.Point(118, 92);
            this.nudRectangle_Radius.Maximum = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            this.nudRectangle_Radius.Name = "nudRectangle_Radius";
            this.nudRectangle_Radius.Size = new System.Drawing.Size(120, 21);
            this.nudRectangle_Radius.TabIndex = 30;
            // 
            // nudRectangle_Width
            // 
            this.nudRectangle_Width.DecimalPlaces = 1;
            this.nudRectangle_Width.Location = new System.Drawing.Point(118, 19);
            this.nudRectangle_Width.Maximum = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            this.nudRectangle_Width.Name = "nudRectangle_Width";
            this.nudRectangle_Width.Size = new System.Drawing.Size(120, 21);
            this.nudRectangle_Width.TabIndex = 13;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(37, 96);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(77, 12);
            this.label20.TabIndex = 29;
            this.label20.Text = "圆角半径(R):";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(37, 47);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 14;
            this.label3.Text = "高度(H):";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(244, 71);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(29, 12);
            this.label12.TabIndex = 28;
            this.label12.Text = "毫米";
            // 
            // nudRectangle_Height
            // 
            this.nudRectangle_Height.DecimalPlaces = 1;
            this.nudRectangle_Height.Location = new System.Drawing.Point(118, 43);
            this.nudRectangle_Height.Maximum = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            this.nudRectangle_Height.Name = "nudRectangle_Height";
            this.nudRectangle_Height.Size = new System.Drawing.Size(120, 21);
            this.nudRectangle_Height.TabIndex = 15;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(244, 47);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(29, 12);
            this.label11.TabIndex = 27;
            this.label11.Text = "毫米";
            // 
            // nudRectangle_LineWidth
            // 
            this.nudRectangle_LineWidth.DecimalPlaces = 1;
            this.nudRectangle_LineWidth.Location = new System.Drawing.Point(118, 67);
            this.nudRectangle_LineWidth.Maximum = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            this.nudRectangle_LineWidth.Name = "nudRectangle_LineWidth";
            this.nudRectangle_LineWidth.Size = new System.Drawing.Size(120, 21);
            this.nudRectangle_LineWidth.TabIndex = 17;
            this.nudRectangle_LineWidth.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(244, 23);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(29, 12);
            this.label10.TabIndex = 26;
            this.label10.Text = "毫米";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(37, 163);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(77, 12);
            this.label27.TabIndex = 23;
            this.label27.Text = "填充颜色(F):";
            // 
            // btnRectangle_LineColor
            // 
            this.btnRectangle_LineColor.BackColor = System.Drawing.Color.Black;
            this.btnRectangle_LineColor.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnRectangle_LineColor.ForeColor = System.Drawing.Color.White;
            this.btnRectangle_LineColor.Location = new System.Drawing.Point(120, 132);
            this.btnRectangle_LineColor.Name = "btnRectangle_LineColor";
            this.btnRectangle_LineColor.Size = new System.Drawing.Size(153, 23);
            this.btnRectangle_LineColor.TabIndex = 25;
            this.btnRectangle_LineColor.UseVisualStyleBackColor = false;
            this.btnRectangle_LineColor.Click += new System.EventHandler(this.btnRectangle_LineColor_Click);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(37, 137);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(77, 12);
            this.label28.TabIndex = 24;
            this.label28.Text = "线条颜色(C):";
            // 
            // btnRectangle_FillColor
            // 
            this.btnRectangle_FillColor.BackColor = System.Drawing.Color.Transparent;
            this.btnRectangle_FillColor.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnRectangle_FillColor.ForeColor = System.Drawing.Color.DarkGray;
            this.btnRectangle_FillColor.Location = new System.Drawing.Point(120, 158);
            this.btnRectangle_FillColor.Name = "btnRectangle_FillColor";
            this.btnRectangle_FillColor.Size = new System.Drawing.Size(153, 23);
            this.btnRectangle_FillColor.TabIndex = 22;
            this.btnRectangle_FillColor.UseVisualStyleBackColor = false;
            this.btnRectangle_FillColor.Click += new System.EventHandler(this.btnRectangle_FillColor_Click);
            // 
            // 线条
            // 
            this.线条.Controls.Add(this.groupBox5);
            this.线条.Controls.Add(this.groupBox4);
            this.线条.Controls.Add(this.groupBox2);
            this.线条.Location = new System.Drawing.Point(4, 21);
            this.线条.Name = "线条";
            this.线条.Size = new System.Drawing.Size(572, 304);
            this.线条.TabIndex = 7;
            this.线条.Text = "线条";
            this.线条.UseVisualStyleBackColor = true;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.btnLine_Color);
            this.groupBox5.Controls.Add(this.label41);
            this.groupBox5.Controls.Add(this.nudLine_Width);
            this.groupBox5.Controls.Add(this.label37);
            this.groupBox5.Controls.Add(this.label39);
            this.groupBox5.Location = new System.Drawing.Point(50, 172);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(469, 53);
            this.groupBox5.TabIndex = 46;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "线条样式";
            // 
            // btnLine_Color
            // 
            this.btnLine_Color.BackColor = System.Drawing.Color.Black;
            this.btnLine_Color.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnLine_Color.ForeColor = System.Drawing.Color.White;
            this.btnLine_Color.Location = new System.Drawing.Point(346, 17);
            this.btnLine_Color.Name = "btnLine_Color";
            this.btnLine_Color.Size = new System.Drawing.Size(107, 23);
            this.btnLine_Color.TabIndex = 45;
            this.btnLine_Color.UseVisualStyleBackColor = false;
            this.btnLine_Color.Click += new System.EventHandler(this.btnLine_Color_Click);
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(267, 22);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(77, 12);
            this.label41.TabIndex = 44;
            this.label41.Text = "线条颜色(C):";
            // 
            // nudLine_Width
            // 
            this.nudLine_Width.DecimalPlaces = 1;
            this.nudLine_Width.Location = new System.Drawing.Point(78, 18);
            this.nudLine_Width.Maximum = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            this.nudLine_Width.Name = "nudLine_Width";
            this.nudLine_Width.Size = new System.Drawing.Size(120, 21);
            this.nudLine_Width.TabIndex = 37;
            this.nudLine_Width.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(18, 22);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(59, 12);
            this.label37.TabIndex = 36;
            this.label37.Text = "线条粗细:";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(202, 22);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(29, 12);
            this.label39.TabIndex = 40;
            this.label39.Text = "毫米";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.nudLine_EndPointX);
            this.groupBox4.Controls.Add(this.label34);
            this.groupBox4.Controls.Add(this.label29);
            this.groupBox4.Controls.Add(this.label31);
            this.groupBox4.Controls.Add(this.nudLine_EndPointY);
            this.groupBox4.Controls.Add(this.label30);
            this.groupBox4.Location = new System.Drawing.Point(50, 118);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(469, 48);
            this.groupBox4.TabIndex = 45;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "结束点";
            // 
            // nudLine_EndPointX
            // 
            this.nudLine_EndPointX.DecimalPlaces = 1;
            this.nudLine_EndPointX.Location = new System.Drawing.Point(49, 17);
            this.nudLine_EndPointX.Maximum = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            this.nudLine_EndPointX.Name = "nudLine_EndPointX";
            this.nudLine_EndPointX.Size = new System.Drawing.Size(120, 21);
            this.nudLine_EndPointX.TabIndex = 37;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(29, 21);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(17, 12);
            this.label34.TabIndex = 36;
            this.label34.Text = "X:";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(415, 21);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(29, 12);
            this.label29.TabIndex = 43;
            this.label29.Text = "毫米";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(174, 21);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(29, 12);
            this.label31.TabIndex = 40;
            this.label31.Text = "毫米";
            // 
            // nudLine_EndPointY
            // 
            this.nudLine_EndPointY.DecimalPlaces = 1;
            this.nudLine_EndPointY.Location = new System.Drawing.Point(288, 17);
            this.nudLine_EndPointY.Maximum = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            this.nudLine_EndPointY.Name = "nudLine_EndPointY";
            this.nudLine_EndPointY.Size = new System.Drawing.Size(120, 21);
            this.nudLine_EndPointY.TabIndex = 42;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(267, 21);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(17, 12);
            this.label30.TabIndex = 41;
            this.label30.Text = "Y:";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label36);
            this.groupBox2.Controls.Add(this.nudLine_StartPointX);
            this.groupBox2.Controls.Add(this.label35);
            this.groupBox2.Controls.Add(this.nudLine_StartPointY);
            this.groupBox2.Controls.Add(this.label33);
            this.groupBox2.Controls.Add(this.label32);
            this.groupBox2.Location = new System.Drawing.Point(50, 64);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(469, 47);
            this.groupBox2.TabIndex = 44;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "开始点";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(29, 22);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(17, 12);
            this.label36.TabIndex = 32;
            this.label36.Text = "X:";
            // 
            // nudLine_StartPointX
            // 
            this.nudLine_StartPointX.DecimalPlaces = 1;
            this.nudLine_StartPointX.Location = new System.Drawing.Point(49, 18);
            this.nudLine_StartPointX.Maximum = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            this.nudLine_StartPointX.Name = "nudLine_StartPointX";
            this.nudLine_StartPointX.Size = new System.Drawing.Size(120, 21);
            this.nudLine_StartPointX.TabIndex = 33;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(267, 22);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(17, 12);
            this.label35.TabIndex = 34;
            this.label35.Text = "Y:";
            // 
            // nudLine_StartPointY
            // 
            this.nudLine_StartPointY.DecimalPlaces = 1;
            this.nudLine_StartPointY.Location = new System.Drawing.Point(288, 18);
            this.nudLine_StartPointY.Maximum = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            this.nudLine_StartPointY.Name = "nudLine_StartPointY";
            this.nudLine_StartPointY.Size = new System.Drawing.Size(120, 21);
            this.nudLine_StartPointY.TabIndex = 35;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(174, 22);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(29, 12);
            this.label33.TabIndex = 38;
            this.label33.Text = "毫米";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(415, 22);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(29, 12);
            this.label32.TabIndex = 39;
            this.label32.Text = "毫米";
            // 
            // 文本
            // 
            this.文本.Controls.Add(this.groupBox16);
            this.文本.Controls.Add(this.label22);
            this.文本.Controls.Add(this.radText_MultiLine);
            this.文本.Controls.Add(this.radText_SingleLine);
            this.文本.Location = new System.Drawing.Point(4, 21);
            this.文本.Name = "文本";
            this.文本.Size = new System.Drawing.Size(572, 304);
            this.文本.TabIndex = 6;
            this.文本.Text = "文本";
            this.文本.UseVisualStyleBackColor = true;
            // 
            // groupBox16
            // 
            this.groupBox16.Controls.Add(this.ckxText_IsAutoSize);
            this.groupBox16.Controls.Add(this.ckxText_IsBlackAndWhite);
            this.groupBox16.Controls.Add(this.ckxText_IsFill);
            this.groupBox16.Controls.Add(this.label24);
            this.groupBox16.Controls.Add(this.btnText_SelectFont);
            this.groupBox16.Controls.Add(this.label21);
            this.groupBox16.Controls.Add(this.txtText_Font);
            this.groupBox16.Controls.Add(this.btnText_ForegroundColor);
            this.groupBox16.Controls.Add(this.label25);
            this.groupBox16.Controls.Add(this.cbxText_Alignment);
            this.groupBox16.Controls.Add(this.btnText_BackgroundColour);
            this.groupBox16.Location = new System.Drawing.Point(123, 47);
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.Size = new System.Drawing.Size(313, 183);
            this.groupBox16.TabIndex = 31;
            this.groupBox16.TabStop = false;
            // 
            // ckxText_IsAutoSize
            // 
            this.ckxText_IsAutoSize.AutoSize = true;
            this.ckxText_IsAutoSize.Checked = true;
            this.ckxText_IsAutoSize.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckxText_IsAutoSize.Location = new System.Drawing.Point(16, 155);
            this.ckxText_IsAutoSize.Name = "ckxText_IsAutoSize";
            this.ckxText_IsAutoSize.Size = new System.Drawing.Size(96, 16);
            this.ckxText_IsAutoSize.TabIndex = 50;
            this.ckxText_IsAutoSize.Text = "自动调整大小";
            this.ckxText_IsAutoSize.UseVisualStyleBackColor = true;
            // 
            // ckxText_IsBlackAndWhite
            // 
            this.ckxText_IsBlackAndWhite.AutoSize = true;
            this.ckxText_IsBlackAndWhite.Location = new System.Drawing.Point(16, 128);
            this.ckxText_IsBlackAndWhite.Name = "ckxText_IsBlackAndWhite";
            this.ckxText_IsBlackAndWhite.Size = new System.Drawing.Size(72, 16);
            this.ckxText_IsBlackAndWhite.TabIndex = 49;
            this.ckxText_IsBlackAndWhite.Text = "黑底白字";
            this.ckxText_IsBlackAndWhite.UseVisualStyleBackColor = true;
            this.ckxText_IsBlackAndWhite.CheckedChanged += new System.EventHandler(this.ckxText_IsBlackAndWhite_CheckedChanged);
            // 
            // ckxText_IsFill
            // 
            this.ckxText_IsFill.AutoSize = true;
            this.ckxText_IsFill.Location = new System.Drawing.Point(16, 100);
            this.ckxText_IsFill.Name = "ckxText_IsFill";
            this.ckxText_IsFill.Size = new System.Drawing.Size(90, 16);
            this.ckxText_IsFill.TabIndex = 48;
            this.ckxText_IsFill.Text = "文本背景色:";
            this.ckxText_IsFill.UseVisualStyleBackColor = true;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(31, 22);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(59, 12);
            this.label24.TabIndex = 26;
            this.label24.Text = "对齐方式:";
            // 
            // btnText_SelectFont
            // 
            this.btnText_SelectFont.Location = new System.Drawing.Point(250, 41);
            this.btnText_SelectFont.Name = "btnText_SelectFont";
            this.btnText_SelectFont.Size = new System.Drawing.Size(47, 23);
            this.btnText_SelectFont.TabIndex = 30;
            this.btnText_SelectFont.Text = "选择";
            this.btnText_SelectFont.UseVisualStyleBackColor = true;
            this.btnText_SelectFont.Click += new System.EventHandler(this.btnText_SelectFont_Click);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(31, 74);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(71, 12);
            this.label21.TabIndex = 18;
            this.label21.Text = "文本前景色:";
            // 
            // txtText_Font
            // 
            this.txtText_Font.Location = new System.Drawing.Point(107, 42);
            this.txtText_Font.Name = "txtText_Font";
            this.txtText_Font.Size = new System.Drawing.Size(143, 21);
            this.txtText_Font.TabIndex = 29;
            // 
            // btnText_ForegroundColor
            // 
            this.btnText_ForegroundColor.BackColor = System.Drawing.Color.Black;
            this.btnText_ForegroundColor.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnText_ForegroundColor.ForeColor = System.Drawing.Color.Black;
            this.btnText_ForegroundColor.Location = new System.Drawing.Point(107, 69);
            this.btnText_ForegroundColor.Name = "btnText_ForegroundColor";
            this.btnText_ForegroundColor.Size = new System.Drawing.Size(190, 23);
            this.btnText_ForegroundColor.TabIndex = 23;
            this.btnText_ForegroundColor.UseVisualStyleBackColor = false;
            this.btnText_ForegroundColor.Click += new System.EventHandler(this.btnText_ForegroundColor_Click);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(31, 46);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(59, 12);
            this.label25.TabIndex = 28;
            this.label25.Text = "文本字体:";
            // 
            // cbxText_Alignment
            // 
            this.cbxText_Alignment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxText_Alignment.FormattingEnabled = true;
            this.cbxText_Alignment.Items.AddRange(new object[] {
            "左对齐",
            "右对齐",
            "居中对齐"});
            this.cbxText_Alignment.Location = new System.Drawing.Point(107, 18);
            this.cbxText_Alignment.Name = "cbxText_Alignment";
            this.cbxText_Alignment.Size = new System.Drawing.Size(190, 20);
            this.cbxText_Alignment.TabIndex = 27;
            // 
            // btnText_BackgroundColour
            // 
            this.btnText_BackgroundColour.BackColor = System.Drawing.Color.Transparent;
            this.btnText_BackgroundColour.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnText_BackgroundColour.ForeColor = System.Drawing.Color.DarkGray;
            this.btnText_BackgroundColour.Location = new System.Drawing.Point(107, 96);
            this.btnText_BackgroundColour.Name = "btnText_BackgroundColour";
            this.btnText_BackgroundColour.Size = new System.Drawing.Size(190, 23);
            this.btnText_BackgroundColour.TabIndex = 25;
            this.btnText_BackgroundColour.UseVisualStyleBackColor = false;
            this.btnText_BackgroundColour.Click += new System.EventHandler(this.btnText_BackgroundColour_Click);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(201, 238);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(59, 12);
            this.label22.TabIndex = 20;
            this.label22.Text = "文本类型:";
            // 
            // radText_MultiLine
            // 
            this.radText_MultiLine.AutoSize = true;
            this.radText_MultiLine.Location = new System.Drawing.Point(317, 236);
            this.radText_MultiLine.Name = "radText_MultiLine";
            this.radText_MultiLine.Size = new System.Drawing.Size(47, 16);
            this.radText_MultiLine.TabIndex = 17;
            this.radText_MultiLine.Text = "多行";
            this.radText_MultiLine.UseVisualStyleBackColor = true;
            this.radText_MultiLine.CheckedChanged += new System.EventHandler(this.radText_MultiLine_CheckedChanged);
            // 
            // radText_SingleLine
            // 
            this.radText_SingleLine.AutoSize = true;
            this.radText_SingleLine.Checked = true;
            this.radText_SingleLine.Location = new System.Drawing.Point(264, 236);
            this.radText_SingleLine.Name = "radText_SingleLine";
            this.radText_SingleLine.Size = new System.Drawing.Size(47, 16);
            this.radText_SingleLine.TabIndex = 16;
            this.radText_SingleLine.TabStop = true;
            this.radText_SingleLine.Text = "单行";
            this.radText_SingleLine.UseVisualStyleBackColor = true;
            this.radText_SingleLine.CheckedChanged += new System.EventHandler(this.radText_SingleLine_CheckedChanged);
            // 
            // 可读性
            // 
            this.可读性.Controls.Add(this.txtCodeText_CharacterTemplate);
            this.可读性.Controls.Add(this.cbxUseCharacterTemplate);
            this.可读性.Controls.Add(this.groupBox9);
            this.可读性.Controls.Add(this.groupBox8);
            this.可读性.Location = new System.Drawing.Point(4, 21);
            this.可读性.Name = "可读性";
            this.可读性.Padding = new System.Windows.Forms.Padding(3);
            this.可读性.Size = new System.Drawing.Size(572, 304);
            this.可读性.TabIndex = 1;
            this.可读性.Text = "可读性";
            this.可读性.UseVisualStyleBackColor = true;
            // 
            // txtCodeText_CharacterTemplate
            // 
            this.txtCodeText_CharacterTemplate.Location = new System.Drawing.Point(121, 195);
            this.txtCodeText_CharacterTemplate.Name = "txtCodeText_CharacterTemplate";
            this.txtCodeText_CharacterTemplate.Size = new System.Drawing.Size(214, 21);
            this.txtCodeText_CharacterTemplate.TabIndex = 24;
            // 
            // cbxUseCharacterTemplate
            // 
            this.cbxUseCharacterTemplate.AutoSize = true;
            this.cbxUseCharacterTemplate.Location = new System.Drawing.Point(40, 197);
            this.cbxUseCharacterTemplate.Name = "cbxUseCharacterTemplate";
            this.cbxUseCharacterTemplate.Size = new System.Drawing.Size(78, 16);
            this.cbxUseCharacterTemplate.TabIndex = 23;
            this.cbxUseCharacterTemplate.Text = "字符模板:";
            this.cbxUseCharacterTemplate.UseVisualStyleBackColor = true;
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.label59);
            this.groupBox9.Controls.Add(this.nudCodeText_VerticalMove);
            this.groupBox9.Controls.Add(this.label60);
            this.groupBox9.Controls.Add(this.nudCodeText_HorizontalMove);
            this.groupBox9.Controls.Add(this.label61);
            this.groupBox9.Controls.Add(this.label62);
            this.groupBox9.Controls.Add(this.cbxCodeText_Position);
            this.groupBox9.Controls.Add(this.label49);
            this.groupBox9.Location = new System.Drawing.Point(40, 117);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(494, 70);
            this.groupBox9.TabIndex = 22;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "文本位置";
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(19, 46);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(59, 12);
            this.label59.TabIndex = 40;
            this.label59.Text = "垂直偏移:";
            // 
            // nudCodeText_VerticalMove
            // 
            this.nudCodeText_VerticalMove.DecimalPlaces = 1;
            this.nudCodeText_VerticalMove.Location = new System.Drawing.Point(81, 42);
            this.nudCodeText_VerticalMove.Maximum = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            this.nudCodeText_VerticalMove.Minimum = new decimal(new int[] {
            276447232,
            23283,
            0,
            -2147483648});
            this.nudCodeText_VerticalMove.Name = "nudCodeText_VerticalMove";
            this.nudCodeText_VerticalMove.Size = new System.Drawing.Size(120, 21);
            this.nudCodeText_VerticalMove.TabIndex = 41;
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(266, 46);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(59, 12);
            this.label60.TabIndex = 42;
            this.label60.Text = "水平偏移:";
            // 
            // nudCodeText_HorizontalMove
            // 
            this.nudCodeText_HorizontalMove.DecimalPlaces = 1;
            this.nudCodeText_HorizontalMove.Location = new System.Drawing.Point(328, 42);
            this.nudCodeText_HorizontalMove.Maximum = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            this.nudCodeText_HorizontalMove.Minimum = new decimal(new int[] {
            276447232,
            23283,
            0,
            -2147483648});
            this.nudCodeText_HorizontalMove.Name = "nudCodeText_HorizontalMove";
            this.nudCodeText_HorizontalMove.Size = new System.Drawing.Size(120, 21);
            this.nudCodeText_HorizontalMove.TabIndex = 43;
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Location = new System.Drawing.Point(204, 46);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(29, 12);
            this.label61.TabIndex = 44;
            this.label61.Text = "毫米";
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Location = new System.Drawing.Point(451, 46);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(29, 12);
            this.label62.TabIndex = 45;
            this.label62.Text = "毫米";
            // 
            // cbxCodeText_Position
            // 
            this.cbxCodeText_Position.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxCodeText_Position.FormattingEnabled = true;
            this.cbxCodeText_Position.Items.AddRange(new object[] {
            "底部",
            "顶部"});
            this.cbxCodeText_Position.Location = new System.Drawing.Point(81, 18);
            this.cbxCodeText_Position.Name = "cbxCodeText_Position";
            this.cbxCodeText_Position.Size = new System.Drawing.Size(121, 20);
            this.cbxCodeText_Position.TabIndex = 29;
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(20, 22);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(35, 12);
            this.label49.TabIndex = 28;
            this.label49.Text = "位置:";
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.radCodeText_NoShow);
            this.groupBox8.Controls.Add(this.radCodeText_Show);
            this.groupBox8.Location = new System.Drawing.Point(40, 65);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(227, 45);
            this.groupBox8.TabIndex = 0;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "文本可见性";
            // 
            // radCodeText_NoShow
            // 
            this.radCodeText_NoShow.AutoSize = true;
            this.radCodeText_NoShow.Location = new System.Drawing.Point(139, 21);
            this.radCodeText_NoShow.Name = "radCodeText_NoShow";
            this.radCodeText_NoShow.Size = new System.Drawing.Size(59, 16);
            this.radCodeText_NoShow.TabIndex = 21;
            this.radCodeText_NoShow.Text = "不可视";
            this.radCodeText_NoShow.UseVisualStyleBackColor = true;
            // 
            // radCodeText_Show
            // 
            this.radCodeText_Show.AutoSize = true;
            this.radCodeText_Show.Checked = true;
            this.radCodeText_Show.Location = new System.Drawing.Point(28, 21);
            this.radCodeText_Show.Name = "radCodeText_Show";
            this.radCodeText_Show.Size = new System.Drawing.Size(47, 16);
            this.radCodeText_Show.TabIndex = 20;
            this.radCodeText_Show.TabStop = true;
            this.radCodeText_Show.Text = "可视";
            this.radCodeText_Show.UseVisualStyleBackColor = true;
            // 
            // 条形码
            // 
            this.条形码.Controls.Add(this.tabControl2);
            this.条形码.Controls.Add(this.btnCode_Color);
            this.条形码.Controls.Add(this.label65);
            this.条形码.Controls.Add(this.groupBox10);
            this.条形码.Controls.Add(this.cbxCodeType);
            this.条形码.Controls.Add(this.label1);
            this.条形码.Location = new System.Drawing.Point(4, 21);
            this.条形码.Name = "条形码";
            this.条形码.Padding = new System.Windows.Forms.Padding(3);
            this.条形码.Size = new System.Drawing.Size(572, 304);
            this.条形码.TabIndex = 0;
            this.条形码.Text = "条形码";
            this.条形码.UseVisualStyleBackColor = true;
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.Code128);
            this.tabControl2.Controls.Add(this.Codabar);
            this.tabControl2.Controls.Add(this.Code39);
            this.tabControl2.Controls.Add(this.EAN);
            this.tabControl2.Controls.Add(this.ITF25);
            this.tabControl2.Controls.Add(this.QR);
            this.tabControl2.Controls.Add(this.PDF417);
            this.tabControl2.Controls.Add(this.DataMatrix);
            this.tabControl2.Location = new System.Drawing.Point(35, 99);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(490, 172);
            this.tabControl2.TabIndex = 44;
            // 
            // Code128
            // 
            this.Code128.Controls.Add(this.cbxCode128_Type);
            this.Code128.Controls.Add(this.label75);
            this.Code128.Location = new System.Drawing.Point(4, 21);
            this.Code128.Name = "Code128";
            this.Code128.Size = new System.Drawing.Size(482, 147);
            this.Code128.TabIndex = 2;
            this.Code128.Text = "编码特殊选项128";
            this.Code128.UseVisualStyleBackColor = true;
            // 
            // cbxCode128_Type
            // 
            this.cbxCode128_Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxCode128_Type.Enabled = false;
            this.cbxCode128_Type.FormattingEnabled = true;
            this.cbxCode128_Type.Items.AddRange(new object[] {
            "自动",
            "A",
            "B",
            "C"});
            this.cbxCode128_Type.Location = new System.Drawing.Point(74, 20);
            this.cbxCode128_Type.Name = "cbxCode128_Type";
            this.cbxCode128_Type.Size = new System.Drawing.Size(116, 20);
            this.cbxCode128_Type.TabIndex = 17;
            // 
            // label75
            // 
            this.label75.AutoSize = true;
            this.label75.Enabled = false;
            this.label75.Location = new System.Drawing.Point(21, 24);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(47, 12);
            this.label75.TabIndex = 16;
            this.label75.Text = "编码集:";
            // 
            // Codabar
            // 
            this.Codabar.Controls.Add(this.cbxCodabar_Ratio);
            this.Codabar.Controls.Add(this.label67);
            this.Codabar.Controls.Add(this.ckxCodabar_IsShowStartEndCodeCharacter);
            this.Codabar.Controls.Add(this.label66);
            this.Codabar.Controls.Add(this.cbxCodabar_SeparateCodeSize);
            this.Codabar.Controls.Add(this.label50);
            this.Codabar.Controls.Add(this.cbxCodabar_EndCharacter);
            this.Codabar.Controls.Add(this.label40);
            this.Codabar.Controls.Add(this.cbxCodabar_StartCharacter);
            this.Codabar.Controls.Add(this.label38);
            this.Codabar.Location = new System.Drawing.Point(4, 21);
            this.Codabar.Name = "Codabar";
            this.Codabar.Size = new System.Drawing.Size(482, 147);
            this.Codabar.TabIndex = 0;
            this.Codabar.Text = "编码特殊选项Codabar";
            this.Codabar.UseVisualStyleBackColor = true;
            // 
            // cbxCodabar_Ratio
            // 
            this.cbxCodabar_Ratio.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxCodabar_Ratio.FormattingEnabled = true;
            this.cbxCodabar_Ratio.Items.AddRange(new object[] {
            "2.0",
            "2.1",
            "2.2",
            "2.3",
            "2.4",
            "2.5",
            "2.6",
            "2.7",
            "2.8",
            "2.9",
            "3.0"});
            this.cbxCodabar_Ratio.Location = new System.Drawing.Point(393, 20);
            this.cbxCodabar_Ratio.Name = "cbxCodabar_Ratio";
            this.cbxCodabar_Ratio.Size = new System.Drawing.Size(60, 20);
            this.cbxCodabar_Ratio.TabIndex = 23;
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Location = new System.Drawing.Point(251, 21);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(137, 12);
            this.label67.TabIndex = 22;
            this.label67.Text = "宽/窄单元比(或长宽比):";
            // 
            // ckxCodabar_IsShowStartEndCodeCharacter
            // 
            this.ckxCodabar_IsShowStartEndCodeCharacter.AutoSize = true;
            this.ckxCodabar_IsShowStartEndCodeCharacter.Location = new System.Drawing.Point(64, 70);
            this.ckxCodabar_IsShowStartEndCodeCharacter.Name = "ckxCodabar_IsShowStartEndCodeCharacter";
            this.ckxCodabar_IsShowStartEndCodeCharacter.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ckxCodabar_IsShowStartEndCodeCharacter.Size = new System.Drawing.Size(126, 16);
            this.ckxCodabar_IsShowStartEndCodeCharacter.TabIndex = 21;
            this.ckxCodabar_IsShowStartEndCodeCharacter.Text = "显示起始/终止字符";
            this.ckxCodabar_IsShowStartEndCodeCharacter.UseVisualStyleBackColor = true;
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Location = new System.Drawing.Point(159, 122);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(95, 12);
            this.label66.TabIndex = 20;
            this.label66.Text = "倍窄单元尺寸(X)";
            // 
            // cbxCodabar_SeparateCodeSize
            // 
            this.cbxCodabar_SeparateCodeSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxCodabar_SeparateCodeSize.FormattingEnabled = true;
            this.cbxCodabar_SeparateCodeSize.Items.AddRange(new object[] {
            "1",
            "2",
            "3"});
            this.cbxCodabar_SeparateCodeSize.Location = new System.Drawing.Point(97, 121);
            this.cbxCodabar_SeparateCodeSize.Name = "cbxCodabar_SeparateCodeSize";
            this.cbxCodabar_SeparateCodeSize.Size = new System.Drawing.Size(60, 20);
            this.cbxCodabar_SeparateCodeSize.TabIndex = 19;
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(13, 122);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(83, 12);
            this.label50.TabIndex = 18;
            this.label50.Text = "字符间隔尺寸:";
            // 
            // cbxCodabar_EndCharacter
            // 
            this.cbxCodabar_EndCharacter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxCodabar_EndCharacter.FormattingEnabled = true;
            this.cbxCodabar_EndCharacter.Items.AddRange(new object[] {
            "A",
            "B",
            "C",
            "D"});
            this.cbxCodabar_EndCharacter.Location = new System.Drawing.Point(77, 47);
            this.cbxCodabar_EndCharacter.Name = "cbxCodabar_EndCharacter";
            this.cbxCodabar_EndCharacter.Size = new System.Drawing.Size(116, 20);
            this.cbxCodabar_EndCharacter.TabIndex = 17;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(13, 48);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(59, 12);
            this.label40.TabIndex = 16;
            this.label40.Text = "结束字符:";
            // 
            // cbxCodabar_StartCharacter
            // 
            this.cbxCodabar_StartCharacter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxCodabar_StartCharacter.FormattingEnabled = true;
            this.cbxCodabar_StartCharacter.Items.AddRange(new object[] {
            "A",
            "B",
            "C",
            "D"});
            this.cbxCodabar_StartCharacter.Location = new System.Drawing.Point(77, 20);
            this.cbxCodabar_StartCharacter.Name = "cbxCodabar_StartCharacter";
            this.cbxCodabar_StartCharacter.Size = new System.Drawing.Size(116, 20);
            this.cbxCodabar_StartCharacter.TabIndex = 15;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(13, 21);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(59, 12);
            this.label38.TabIndex = 14;
            this.label38.Text = "起始字符:";
            // 
            // Code39
            // 
            this.Code39.Controls.Add(this.label68);
            this.Code39.Controls.Add(this.ckxCode39_IsShowCheckCode);
            this.Code39.Controls.Add(this.ckxCode39_IsUseCheckCode);
            this.Code39.Controls.Add(this.cbxCode39_CheckCodeAlgorithmName);
            this.Code39.Controls.Add(this.lblCode39_CheckCodeAlgorithmName);
            this.Code39.Controls.Add(this.cbxCode39_Ratio);
            this.Code39.Controls.Add(this.ckxCode39_IsShowStartEndCodeCharacter);
            this.Code39.Controls.Add(this.label71);
            this.Code39.Controls.Add(this.cbxCode39_SeparateCodeSize);
            this.Code39.Controls.Add(this.label72);
            this.Code39.Controls.Add(this.cbxCode39_EndCharacter);
            this.Code39.Controls.Add(this.label73);
            this.Code39.Controls.Add(this.cbxCode39_StartCharacter);
            this.Code39.Controls.Add(this.label74);
            this.Code39.Location = new System.Drawing.Point(4, 21);
            this.Code39.Name = "Code39";
            this.Code39.Size = new System.Drawing.Size(482, 147);
            this.Code39.TabIndex = 1;
            this.Code39.Text = "编码特殊选项Code39";
            this.Code39.UseVisualStyleBackColor = true;
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.Location = new System.Drawing.Point(251, 21);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(137, 12);
            this.label68.TabIndex = 40;
            this.label68.Text = "宽/窄单元比(或长宽比):";
            // 
            // ckxCode39_IsShowCheckCode
            // 
            this.ckxCode39_IsShowCheckCode.AutoSize = true;
            this.ckxCode39_IsShowCheckCode.Enabled = false;
            this.ckxCode39_IsShowCheckCode.Location = new System.Drawing.Point(366, 93);
            this.ckxCode39_IsShowCheckCode.Name = "ckxCode39_IsShowCheckCode";
            this.ckxCode39_IsShowCheckCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ckxCode39_IsShowCheckCode.Size = new System.Drawing.Size(84, 16);
            this.ckxCode39_IsShowCheckCode.TabIndex = 39;
            this.ckxCode39_IsShowCheckCode.Text = "显示校验码";
            this.ckxCode39_IsShowCheckCode.UseVisualStyleBackColor = true;
            // 
            // ckxCode39_IsUseCheckCode
            // 
            this.ckxCode39_IsUseCheckCode.AutoSize = true;
            this.ckxCode39_IsUseCheckCode.Location = new System.Drawing.Point(262, 49);
            this.ckxCode39_IsUseCheckCode.Name = "ckxCode39_IsUseCheckCode";
            this.ckxCode39_IsUseCheckCode.Size = new System.Drawing.Size(84, 16);
            this.ckxCode39_IsUseCheckCode.TabIndex = 38;
            this.ckxCode39_IsUseCheckCode.Text = "启用校验码";
            this.ckxCode39_IsUseCheckCode.UseVisualStyleBackColor = true;
            this.ckxCode39_IsUseCheckCode.CheckedChanged += new System.EventHandler(this.ckxCode39_IsUseCheckCode_CheckedChanged);
            // 
            // cbxCode39_CheckCodeAlgorithmName
            // 
            this.cbxCode39_CheckCodeAlgorithmName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxCode39_CheckCodeAlgorithmName.Enabled = false;
            this.cbxCode39_CheckCodeAlgorithmName.FormattingEnabled = true;
            this.cbxCode39_CheckCodeAlgorithmName.Items.AddRange(new object[] {
            "MOD 43"});
            this.cbxCode39_CheckCodeAlgorithmName.Location = new System.Drawing.Point(337, 71);
            this.cbxCode39_CheckCodeAlgorithmName.Name = "cbxCode39_CheckCodeAlgorithmName";
            this.cbxCode39_CheckCodeAlgorithmName.Size = new System.Drawing.Size(116, 20);
            this.cbxCode39_CheckCodeAlgorithmName.TabIndex = 37;
            // 
            // lblCode39_CheckCodeAlgorithmName
            // 
            this.lblCode39_CheckCodeAlgorithmName.AutoSize = true;
            this.lblCode39_CheckCodeAlgorithmName.Enabled = false;
            this.lblCode39_CheckCodeAlgorithmName.Location = new System.Drawing.Point(262, 72);
            this.lblCode39_CheckCodeAlgorithmName.Name = "lblCode39_CheckCodeAlgorithmName";
            this.lblCode39_CheckCodeAlgorithmName.Size = new System.Drawing.Size(71, 12);
            this.lblCode39_CheckCodeAlgorithmName.TabIndex = 36;
            this.lblCode39_CheckCodeAlgorithmName.Text = "校验码算法:";
            // 
            // cbxCode39_Ratio
            // 
            this.cbxCode39_Ratio.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxCode39_Ratio.FormattingEnabled = true;
            this.cbxCode39_Ratio.Items.AddRange(new object[] {
            "2.0",
            "2.1",
            "2.2",
            "2.3",
            "2.4",
            "2.5",
            "2.6",
            "2.7",
            "2.8",
            "2.9",
            "3.0"});
            this.cbxCode39_Ratio.Location = new System.Drawing.Point(393, 20);
            this.cbxCode39_Ratio.Name = "cbxCode39_Ratio";
            this.cbxCode39_Ratio.Size = new System.Drawing.Size(60, 20);
            this.cbxCode39_Ratio.TabIndex = 34;
            // 
            // ckxCode39_IsShowStartEndCodeCharacter
            // 
            this.ckxCode39_IsShowStartEndCodeCharacter.AutoSize = true;
            this.ckxCode39_IsShowStartEndCodeCharacter.Location = new System.Drawing.Point(64, 70);
            this.ckxCode39_IsShowStartEndCodeCharacter.Name = "ckxCode39_IsShowStartEndCodeCharacter";
            this.ckxCode39_IsShowStartEndCodeCharacter.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ckxCode39_IsShowStartEndCodeCharacter.Size = new System.Drawing.Size(126, 16);
            this.ckxCode39_IsShowStartEndCodeCharacter.TabIndex = 32;
            this.ckxCode39_IsShowStartEndCodeCharacter.Text = "显示起始/终止字符";
            this.ckxCode39_IsShowStartEndCodeCharacter.UseVisualStyleBackColor = true;
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.Location = new System.Drawing.Point(159, 122);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(95, 12);
            this.label71.TabIndex = 31;
            this.label71.Text = "倍窄单元尺寸(X)";
            // 
            // cbxCode39_SeparateCodeSize
            // 
            this.cbxCode39_SeparateCodeSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxCode39_SeparateCodeSize.FormattingEnabled = true;
            this.cbxCode39_SeparateCodeSize.Items.AddRange(new object[] {
            "1",
            "2",
            "3"});
            this.cbxCode39_SeparateCodeSize.Location = new System.Drawing.Point(97, 121);
            this.cbxCode39_SeparateCodeSize.Name = "cbxCode39_SeparateCodeSize";
            this.cbxCode39_SeparateCodeSize.Size = new System.Drawing.Size(60, 20);
            this.cbxCode39_SeparateCodeSize.TabIndex = 30;
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.Location = new System.Drawing.Point(13, 122);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(83, 12);
            this.label72.TabIndex = 29;
            this.label72.Text = "字符间隔尺寸:";
            // 
            // cbxCode39_EndCharacter
            // 
            this.cbxCode39_EndCharacter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxCode39_EndCharacter.Enabled = false;
            this.cbxCode39_EndCharacter.FormattingEnabled = true;
            this.cbxCode39_EndCharacter.Items.AddRange(new object[] {
            "*",
            "无"});
            this.cbxCode39_EndCharacter.Location = new System.Drawing.Point(77, 47);
            this.cbxCode39_EndCharacter.Name = "cbxCode39_EndCharacter";
            this.cbxCode39_EndCharacter.Size = new System.Drawing.Size(116, 20);
            this.cbxCode39_EndCharacter.TabIndex = 28;
            // 
            // label73
            // 
            this.label73.AutoSize = true;
            this.label73.Enabled = false;
            this.label73.Location = new System.Drawing.Point(13, 48);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(59, 12);
            this.label73.TabIndex = 27;
            this.label73.Text = "结束字符:";
            // 
            // cbxCode39_StartCharacter
            // 
            this.cbxCode39_StartCharacter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxCode39_StartCharacter.Enabled = false;
            this.cbxCode39_StartCharacter.FormattingEnabled = true;
            this.cbxCode39_StartCharacter.Items.AddRange(new object[] {
            "*",
            "无"});
            this.cbxCode39_StartCharacter.Location = new System.Drawing.Point(77, 20);
            this.cbxCode39_StartCharacter.Name = "cbxCode39_StartCharacter";
            this.cbxCode39_StartCharacter.Size = new System.Drawing.Size(116, 20);
            this.cbxCode39_StartCharacter.TabIndex = 26;
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.Enabled = false;
            this.label74.Location = new System.Drawing.Point(13, 21);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(59, 12);
            this.label74.TabIndex = 25;
            this.label74.Text = "起始字符:";
            // 
            // EAN
            // 
            this.EAN.Controls.Add(this.label93);
            this.EAN.Controls.Add(this.nudEANUPC_SuppCodeInterval);
            this.EAN.Controls.Add(this.label94);
            this.EAN.Controls.Add(this.label91);
            this.EAN.Controls.Add(this.nudEANUPC_PrepositionCodeInterval);
            this.EAN.Controls.Add(this.label92);
            this.EAN.Controls.Add(this.cbxEANUPC_NumberSystem);
            this.EAN.Controls.Add(this.lblEANUPC_NumberSystem);
            this.EAN.Controls.Add(this.cbxEANUPC_IsUseCheckCode);
            this.EAN.Controls.Add(this.pictureBox5);
            this.EAN.Controls.Add(this.pictureBox4);
            this.EAN.Controls.Add(this.pictureBox2);
            this.EAN.Controls.Add(this.pictureBox1);
            this.EAN.Controls.Add(this.radEANUPC_Supp5);
            this.EAN.Controls.Add(this.pictureBox3);
            this.EAN.Controls.Add(this.cbxEANUPC_SupplementalLenght);
            this.EAN.Controls.Add(this.label77);
            this.EAN.Controls.Add(this.radEANUPC_Supp4);
            this.EAN.Controls.Add(this.radEANUPC_Supp3);
            this.EAN.Controls.Add(this.radEANUPC_Supp2);
            this.EAN.Controls.Add(this.radEANUPC_Supp1);
            this.EAN.Controls.Add(this.cbxEANUPC_IsShowCheckCode);
            this.EAN.Controls.Add(this.label69);
            this.EAN.Controls.Add(this.nudEANUPC_GuardBar);
            this.EAN.Controls.Add(this.label70);
            this.EAN.Controls.Add(this.splitLine1);
            this.EAN.Location = new System.Drawing.Point(4, 21);
            this.EAN.Name = "EAN";
            this.EAN.Size = new System.Drawing.Size(482, 147);
            this.EAN.TabIndex = 3;
            this.EAN.Text = "编码特殊选项EAN";
            this.EAN.UseVisualStyleBackColor = true;
            // 
            // label93
            // 
            this.label93.AutoSize = true;
            this.label93.Location = new System.Drawing.Point(219, 32);
            this.label93.Name = "label93";
            this.label93.Size = new System.Drawing.Size(71, 12);
            this.label93.TabIndex = 69;
            this.label93.Text = "附加码间隔:";
            // 
            // nudEANUPC_SuppCodeInterval
            // 
            this.nudEANUPC_SuppCodeInterval.Location = new System.Drawing.Point(292, 28);
            this.nudEANUPC_SuppCodeInterval.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nudEANUPC_SuppCodeInterval.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudEANUPC_SuppCodeInterval.Name = "nudEANUPC_SuppCodeInterval";
            this.nudEANUPC_SuppCodeInterval.Size = new System.Drawing.Size(50, 21);
            this.nudEANUPC_SuppCodeInterval.TabIndex = 70;
            this.nudEANUPC_SuppCodeInterval.Value = new decimal(new int[] {
            8,
            0,
            0,
            0});
            // 
            // label94
            // 
            this.label94.AutoSize = true;
            this.label94.Location = new System.Drawing.Point(345, 32);
            this.label94.Name = "label94";
            this.label94.Size = new System.Drawing.Size(11, 12);
            this.label94.TabIndex = 71;
            this.label94.Text = "X";
            // 
            // label91
            // 
            this.label91.AutoSize = true;
            this.label91.Location = new System.Drawing.Point(219, 9);
            this.label91.Name = "label91";
            this.label91.Size = new System.Drawing.Size(71, 12);
            this.label91.TabIndex = 66;
            this.label91.Text = "前置码间隔:";
            // 
            // nudEANUPC_PrepositionCodeInterval
            // 
            this.nudEANUPC_PrepositionCodeInterval.DecimalPlaces = 1;
            this.nudEANUPC_PrepositionCodeInterval.Location = new System.Drawing.Point(292, 5);
            this.nudEANUPC_PrepositionCodeInterval.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nudEANUPC_PrepositionCodeInterval.Name = "nudEANUPC_PrepositionCodeInterval";
            this.nudEANUPC_PrepositionCodeInterval.Size = new System.Drawing.Size(50, 21);
            this.nudEANUPC_PrepositionCodeInterval.TabIndex = 67;
            this.nudEANUPC_PrepositionCodeInterval.Value = new decimal(new int[] {
            4,
            0,
            0,
            0});
            // 
            // label92
            // 
            this.label92.AutoSize = true;
            this.label92.Location = new System.Drawing.Point(345, 9);
            this.label92.Name = "label92";
            this.label92.Size = new System.Drawing.Size(11, 12);
            this.label92.TabIndex = 68;
            this.label92.Text = "X";
            // 
            // cbxEANUPC_NumberSystem
            // 
            this.cbxEANUPC_NumberSystem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxEANUPC_NumberSystem.Enabled = false;
            this.cbxEANUPC_NumberSystem.FormattingEnabled = true;
            this.cbxEANUPC_NumberSystem.Items.AddRange(new object[] {
            "0",
            "1"});
            this.cbxEANUPC_NumberSystem.Location = new System.Drawing.Point(84, 28);
            this.cbxEANUPC_NumberSystem.Name = "cbxEANUPC_NumberSystem";
            this.cbxEANUPC_NumberSystem.Size = new System.Drawing.Size(108, 20);
            this.cbxEANUPC_NumberSystem.TabIndex = 65;
            // 
            // lblEANUPC_NumberSystem
            // 
            this.lblEANUPC_NumberSystem.AutoSize = true;
            this.lblEANUPC_NumberSystem.Enabled = false;
            this.lblEANUPC_NumberSystem.Location = new System.Drawing.Point(21, 32);
            this.lblEANUPC_NumberSystem.Name = "lblEANUPC_NumberSystem";
            this.lblEANUPC_NumberSystem.Size = new System.Drawing.Size(59, 12);
            this.lblEANUPC_NumberSystem.TabIndex = 64;
            this.lblEANUPC_NumberSystem.Text = "数字系统:";
            // 
            // cbxEANUPC_IsUseCheckCode
            // 
            this.cbxEANUPC_IsUseCheckCode.AutoSize = true;
            this.cbxEANUPC_IsUseCheckCode.Checked = true;
            this.cbxEANUPC_IsUseCheckCode.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbxEANUPC_IsUseCheckCode.Enabled = false;
            this.cbxEANUPC_IsUseCheckCode.Location = new System.Drawing.Point(383, 7);
            this.cbxEANUPC_IsUseCheckCode.Name = "cbxEANUPC_IsUseCheckCode";
            this.cbxEANUPC_IsUseCheckCode.Size = new System.Drawing.Size(84, 16);
            this.cbxEANUPC_IsUseCheckCode.TabIndex = 63;
            this.cbxEANUPC_IsUseCheckCode.Text = "启用校验码";
            this.cbxEANUPC_IsUseCheckCode.UseVisualStyleBackColor = true;
            // 
            // pictureBox5
            // 
            this.pictureBox5.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox5.Image = global::DesignCore.Properties.Resources.supp_5;
            this.pictureBox5.Location = new System.Drawing.Point(388, 102);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(70, 37);
            this.pictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox5.TabIndex = 62;
            this.pictureBox5.TabStop = false;
            // 
            // pictureBox4
            // 
            this.pictureBox4.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox4.Image = global::DesignCore.Properties.Resources.supp_4;
            this.pictureBox4.Location = new System.Drawing.Point(312, 102);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(70, 37);
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox4.TabIndex = 61;
            this.pictureBox4.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox2.Image = global::DesignCore.Properties.Resources.supp_3;
            this.pictureBox2.Location = new System.Drawing.Point(236, 102);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(70, 37);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox2.TabIndex = 60;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = global::DesignCore.Properties.Resources.supp_2;
            this.pictureBox1.Location = new System.Drawing.Point(160, 102);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(70, 37);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 59;
            this.pictureBox1.TabStop = false;
            // 
            // radEANUPC_Supp5
            // 
            this.radEANUPC_Supp5.AutoSize = true;
            this.radEANUPC_Supp5.Location = new System.Drawing.Point(416, 83);
            this.radEANUPC_Supp5.Name = "radEANUPC_Supp5";
            this.radEANUPC_Supp5.Size = new System.Drawing.Size(14, 13);
            this.radEANUPC_Supp5.TabIndex = 58;
            this.radEANUPC_Supp5.UseVisualStyleBackColor = true;
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox3.Image = global::DesignCore.Properties.Resources.supp_1;
            this.pictureBox3.Location = new System.Drawing.Point(84, 102);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(70, 37);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox3.TabIndex = 57;
            this.pictureBox3.TabStop = false;
            // 
            // cbxEANUPC_SupplementalLenght
            // 
            this.cbxEANUPC_SupplementalLenght.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxEANUPC_SupplementalLenght.FormattingEnabled = true;
            this.cbxEANUPC_SupplementalLenght.Items.AddRange(new object[] {
            "0",
            "2",
            "5"});
            this.cbxEANUPC_SupplementalLenght.Location = new System.Drawing.Point(90, 59);
            this.cbxEANUPC_SupplementalLenght.Name = "cbxEANUPC_SupplementalLenght";
            this.cbxEANUPC_SupplementalLenght.Size = new System.Drawing.Size(67, 20);
            this.cbxEANUPC_SupplementalLenght.TabIndex = 15;
            // 
            // label77
            // 
            this.label77.AutoSize = true;
            this.label77.Location = new System.Drawing.Point(35, 111);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(35, 12);
            this.label77.TabIndex = 55;
            this.label77.Text = "样式:";
            // 
            // radEANUPC_Supp4
            // 
            this.radEANUPC_Supp4.AutoSize = true;
            this.radEANUPC_Supp4.Location = new System.Drawing.Point(340, 83);
            this.radEANUPC_Supp4.Name = "radEANUPC_Supp4";
            this.radEANUPC_Supp4.Size = new System.Drawing.Size(14, 13);
            this.radEANUPC_Supp4.TabIndex = 54;
            this.radEANUPC_Supp4.UseVisualStyleBackColor = true;
            // 
            // radEANUPC_Supp3
            // 
            this.radEANUPC_Supp3.AutoSize = true;
            this.radEANUPC_Supp3.Location = new System.Drawing.Point(264, 83);
            this.radEANUPC_Supp3.Name = "radEANUPC_Supp3";
            this.radEANUPC_Supp3.Size = new System.Drawing.Size(14, 13);
            this.radEANUPC_Supp3.TabIndex = 52;
            this.radEANUPC_Supp3.UseVisualStyleBackColor = true;
            // 
            // radEANUPC_Supp2
            // 
            this.radEANUPC_Supp2.AutoSize = true;
            this.radEANUPC_Supp2.Location = new System.Drawing.Point(188, 83);
            this.radEANUPC_Supp2.Name = "radEANUPC_Supp2";
            this.radEANUPC_Supp2.Size = new System.Drawing.Size(14, 13);
            this.radEANUPC_Supp2.TabIndex = 50;
            this.radEANUPC_Supp2.UseVisualStyleBackColor = true;
            // 
            // radEANUPC_Supp1
            // 
            this.radEANUPC_Supp1.AutoSize = true;
            this.radEANUPC_Supp1.Checked = true;
            this.radEANUPC_Supp1.Location = new System.Drawing.Point(112, 83);
            this.radEANUPC_Supp1.Name = "radEANUPC_Supp1";
            this.radEANUPC_Supp1.Size = new System.Drawing.Size(14, 13);
            this.radEANUPC_Supp1.TabIndex = 48;
            this.radEANUPC_Supp1.TabStop = true;
            this.radEANUPC_Supp1.UseVisualStyleBackColor = true;
            // 
            // cbxEANUPC_IsShowCheckCode
            // 
            this.cbxEANUPC_IsShowCheckCode.AutoSize = true;
            this.cbxEANUPC_IsShowCheckCode.Checked = true;
            this.cbxEANUPC_IsShowCheckCode.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbxEANUPC_IsShowCheckCode.Location = new System.Drawing.Point(383, 30);
            this.cbxEANUPC_IsShowCheckCode.Name = "cbxEANUPC_IsShowCheckCode";
            this.cbxEANUPC_IsShowCheckCode.Size = new System.Drawing.Size(84, 16);
            this.cbxEANUPC_IsShowCheckCode.TabIndex = 45;
            this.cbxEANUPC_IsShowCheckCode.Text = "显示校验码";
            this.cbxEANUPC_IsShowCheckCode.UseVisualStyleBackColor = true;
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.Location = new System.Drawing.Point(21, 9);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(47, 12);
            this.label69.TabIndex = 42;
            this.label69.Text = "警戒栏:";
            // 
            // nudEANUPC_GuardBar
            // 
            this.nudEANUPC_GuardBar.DecimalPlaces = 1;
            this.nudEANUPC_GuardBar.Location = new System.Drawing.Point(84, 5);
            this.nudEANUPC_GuardBar.Maximum = new decimal(new int[] {
            1000000000,
            0,
            0,
            0});
            this.nudEANUPC_GuardBar.Name = "nudEANUPC_GuardBar";
            this.nudEANUPC_GuardBar.Size = new System.Drawing.Size(73, 21);
            this.nudEANUPC_GuardBar.TabIndex = 43;
            this.nudEANUPC_GuardBar.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.Location = new System.Drawing.Point(163, 9);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(29, 12);
            this.label70.TabIndex = 44;
            this.label70.Text = "毫米";
            // 
            // splitLine1
            // 
            this.splitLine1.Location = new System.Drawing.Point(8, 59);
            this.splitLine1.Name = "splitLine1";
            this.splitLine1.ShowText = "附加码长度";
            this.splitLine1.ShowTextX = 10;
            this.splitLine1.Size = new System.Drawing.Size(469, 20);
            this.splitLine1.TabIndex = 46;
            this.splitLine1.TabStop = false;
            this.splitLine1.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            // 
            // ITF25
            // 
            this.ITF25.Controls.Add(this.ckxITF25_Ratio);
            this.ITF25.Controls.Add(this.label90);
            this.ITF25.Controls.Add(this.label81);
            this.ITF25.Controls.Add(this.label80);
            this.ITF25.Controls.Add(this.ckxITF25_IsShowCheckCode);
            this.ITF25.Controls.Add(this.label79);
            this.ITF25.Controls.Add(this.ckxITF25_SupportingStripsSize);
            this.ITF25.Controls.Add(this.label78);
            this.ITF25.Controls.Add(this.cbxITF25_NonPrintAreaSize);
            this.ITF25.Controls.Add(this.label76);
            this.ITF25.Controls.Add(this.ckxITF25_SupportingStripsType);
            this.ITF25.Controls.Add(this.cbxITF25_IsUseCheckCode);
            this.ITF25.Controls.Add(this.splitLine2);
            this.ITF25.Location = new System.Drawing.Point(4, 21);
            this.ITF25.Name = "ITF25";
            this.ITF25.Size = new System.Drawing.Size(482, 147);
            this.ITF25.TabIndex = 4;
            this.ITF25.Text = "编码特殊选项ITF25";
            this.ITF25.UseVisualStyleBackColor = true;
            // 
            // ckxITF25_Ratio
            // 
            this.ckxITF25_Ratio.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ckxITF25_Ratio.FormattingEnabled = true;
            this.ckxITF25_Ratio.Items.AddRange(new object[] {
            "2.0",
            "2.1",
            "2.2",
            "2.3",
            "2.4",
            "2.5",
            "2.6",
            "2.7",
            "2.8",
            "2.9",
            "3.0"});
            this.ckxITF25_Ratio.Location = new System.Drawing.Point(398, 12);
            this.ckxITF25_Ratio.Name = "ckxITF25_Ratio";
            this.ckxITF25_Ratio.Size = new System.Drawing.Size(60, 20);
            this.ckxITF25_Ratio.TabIndex = 58;
            // 
            // label90
            // 
            this.label90.AutoSize = true;
            this.label90.Location = new System.Drawing.Point(257, 16);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(137, 12);
            this.label90.TabIndex = 57;
            this.label90.Text = "宽/窄单元比(或长宽比):";
            // 
            // label81
            // 
            this.label81.AutoSize = true;
            this.label81.Location = new System.Drawing.Point(195, 101);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(11, 12);
            this.label81.TabIndex = 56;
            this.label81.Text = "X";
            // 
            // label80
            // 
            this.label80.AutoSize = true;
            this.label80.Location = new System.Drawing.Point(443, 74);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(11, 12);
            this.label80.TabIndex = 55;
            this.label80.Text = "X";
            // 
            // ckxITF25_IsShowCheckCode
            // 
            this.ckxITF25_IsShowCheckCode.AutoSize = true;
            this.ckxITF25_IsShowCheckCode.Enabled = false;
            this.ckxITF25_IsShowCheckCode.Location = new System.Drawing.Point(131, 14);
            this.ckxITF25_IsShowCheckCode.Name = "ckxITF25_IsShowCheckCode";
            this.ckxITF25_IsShowCheckCode.Size = new System.Drawing.Size(84, 16);
            this.ckxITF25_IsShowCheckCode.TabIndex = 54;
            this.ckxITF25_IsShowCheckCode.Text = "显示校验码";
            this.ckxITF25_IsShowCheckCode.UseVisualStyleBackColor = true;
            // 
            // label79
            // 
            this.label79.AutoSize = true;
            this.label79.Location = new System.Drawing.Point(40, 101);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(35, 12);
            this.label79.TabIndex = 53;
            this.label79.Text = "粗细:";
            // 
            // ckxITF25_SupportingStripsSize
            // 
            this.ckxITF25_SupportingStripsSize.BackColor = System.Drawing.SystemColors.Window;
            this.ckxITF25_SupportingStripsSize.Cursor = System.Windows.Forms.Cursors.Default;
            this.ckxITF25_SupportingStripsSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ckxITF25_SupportingStripsSize.FormattingEnabled = true;
            this.ckxITF25_SupportingStripsSize.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15"});
            this.ckxITF25_SupportingStripsSize.Location = new System.Drawing.Point(78, 97);
            this.ckxITF25_SupportingStripsSize.MaxDropDownItems = 20;
            this.ckxITF25_SupportingStripsSize.Name = "ckxITF25_SupportingStripsSize";
            this.ckxITF25_SupportingStripsSize.Size = new System.Drawing.Size(114, 20);
            this.ckxITF25_SupportingStripsSize.TabIndex = 52;
            // 
            // label78
            // 
            this.label78.AutoSize = true;
            this.label78.Location = new System.Drawing.Point(269, 74);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(71, 12);
            this.label78.TabIndex = 51;
            this.label78.Text = "非打印区域:";
            // 
            // cbxITF25_NonPrintAreaSize
            // 
            this.cbxITF25_NonPrintAreaSize.BackColor = System.Drawing.SystemColors.Window;
            this.cbxITF25_NonPrintAreaSize.Cursor = System.Windows.Forms.Cursors.Default;
            this.cbxITF25_NonPrintAreaSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxITF25_NonPrintAreaSize.FormattingEnabled = true;
            this.cbxITF25_NonPrintAreaSize.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15"});
            this.cbxITF25_NonPrintAreaSize.Location = new System.Drawing.Point(342, 70);
            this.cbxITF25_NonPrintAreaSize.MaxDropDownItems = 20;
            this.cbxITF25_NonPrintAreaSize.Name = "cbxITF25_NonPrintAreaSize";
            this.cbxITF25_NonPrintAreaSize.Size = new System.Drawing.Size(98, 20);
            this.cbxITF25_NonPrintAreaSize.TabIndex = 50;
            // 
            // label76
            // 
            this.label76.AutoSize = true;
            this.label76.Location = new System.Drawing.Point(40, 74);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(35, 12);
            this.label76.TabIndex = 49;
            this.label76.Text = "类型:";
            // 
            // ckxITF25_SupportingStripsType
            // 
            this.ckxITF25_SupportingStripsType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ckxITF25_SupportingStripsType.FormattingEnabled = true;
            this.ckxITF25_SupportingStripsType.Items.AddRange(new object[] {
            "无",
            "顶部/底部",
            "方框"});
            this.ckxITF25_SupportingStripsType.Location = new System.Drawing.Point(78, 70);
            this.ckxITF25_SupportingStripsType.Name = "ckxITF25_SupportingStripsType";
            this.ckxITF25_SupportingStripsType.Size = new System.Drawing.Size(114, 20);
            this.ckxITF25_SupportingStripsType.TabIndex = 48;
            // 
            // cbxITF25_IsUseCheckCode
            // 
            this.cbxITF25_IsUseCheckCode.AutoSize = true;
            this.cbxITF25_IsUseCheckCode.Location = new System.Drawing.Point(20, 14);
            this.cbxITF25_IsUseCheckCode.Name = "cbxITF25_IsUseCheckCode";
            this.cbxITF25_IsUseCheckCode.Size = new System.Drawing.Size(84, 16);
            this.cbxITF25_IsUseCheckCode.TabIndex = 39;
            this.cbxITF25_IsUseCheckCode.Text = "启用校验码";
            this.cbxITF25_IsUseCheckCode.UseVisualStyleBackColor = true;
            this.cbxITF25_IsUseCheckCode.CheckedChanged += new System.EventHandler(this.cbxITF25_IsUseCheckCode_CheckedChanged);
            // 
            // splitLine2
            // 
            this.splitLine2.Location = new System.Drawing.Point(7, 40);
            this.splitLine2.Name = "splitLine2";
            this.splitLine2.ShowText = "支承条";
            this.splitLine2.ShowTextX = 10;
            this.splitLine2.Size = new System.Drawing.Size(469, 20);
            this.splitLine2.TabIndex = 47;
            this.splitLine2.TabStop = false;
            this.splitLine2.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            // 
            // QR
            // 
            this.QR.Controls.Add(this.cbxQR_ErrorLevel);
            this.QR.Controls.Add(this.label84);
            this.QR.Controls.Add(this.cbxQR_VirMask);
            this.QR.Controls.Add(this.label83);
            this.QR.Controls.Add(this.cbxQR_VirVersion);
            this.QR.Controls.Add(this.label82);
            this.QR.Location = new System.Drawing.Point(4, 21);
            this.QR.Name = "QR";
            this.QR.Size = new System.Drawing.Size(482, 147);
            this.QR.TabIndex = 5;
            this.QR.Text = "编码特殊选项QR";
            this.QR.UseVisualStyleBackColor = true;
            // 
            // cbxQR_ErrorLevel
            // 
            this.cbxQR_ErrorLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxQR_ErrorLevel.FormattingEnabled = true;
            this.cbxQR_ErrorLevel.Items.AddRange(new object[] {
            "L - 7%",
            "M - 15%",
            "Q - 25%",
            "H - 30%"});
            this.cbxQR_ErrorLevel.Location = new System.Drawing.Point(215, 87);
            this.cbxQR_ErrorLevel.Name = "cbxQR_ErrorLevel";
            this.cbxQR_ErrorLevel.Size = new System.Drawing.Size(116, 20);
            this.cbxQR_ErrorLevel.TabIndex = 21;
            // 
            // label84
            // 
            this.label84.AutoSize = true;
            this.label84.Location = new System.Drawing.Point(138, 90);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(35, 12);
            this.label84.TabIndex = 20;
            this.label84.Text = "纠错:";
            // 
            // cbxQR_VirMask
            // 
            this.cbxQR_VirMask.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxQR_VirMask.FormattingEnabled = true;
            this.cbxQR_VirMask.Items.AddRange(new object[] {
            "Auto",
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7"});
            this.cbxQR_VirMask.Location = new System.Drawing.Point(215, 61);
            this.cbxQR_VirMask.Name = "cbxQR_VirMask";
            this.cbxQR_VirMask.Size = new System.Drawing.Size(116, 20);
            this.cbxQR_VirMask.TabIndex = 19;
            // 
            // label83
            // 
            this.label83.AutoSize = true;
            this.label83.Location = new System.Drawing.Point(138, 64);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(35, 12);
            this.label83.TabIndex = 18;
            this.label83.Text = "掩码:";
            // 
            // cbxQR_VirVersion
            // 
            this.cbxQR_VirVersion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxQR_VirVersion.FormattingEnabled = true;
            this.cbxQR_VirVersion.Items.AddRange(new object[] {
            "1  (21×21)",
            "2  (25×25)",
            "3  (29×29)",
            "4  (33×33)",
            "5  (37×37)",
            "6  (41×41)",
            "7  (45×45)",
            "8  (49×49)",
            "9  (53×53)",
            "10 (57×57)",
            "11 (61×61)",
            "12 (65×65)",
            "13 (69×69)",
            "14 (73×73)",
            "15 (77×77)",
            "16 (81×81)",
            "17 (85×85)",
            "18 (89×89)",
            "19 (93×93)",
            "20 (97×97)",
            "21 (101×101)",
            "22 (105×105)",
            "23 (109×109)",
            "24 (113×113)",
            "25 (117×117)",
            "26 (121×121)",
            "27 (125×125)",
            "28 (129×129)",
            "29 (133×133)",
            "30 (137×137)",
            "31 (141×141)",
            "32 (145×145)",
            "33 (149×149)",
            "34 (153×153)",
            "35 (157×157)",
            "36 (161×161)",
            "37 (165×165)",
            "38 (169×169)",
            "39 (173×173)",
            "40 (177×177)"});
            this.cbxQR_VirVersion.Location = new System.Drawing.Point(215, 35);
            this.cbxQR_VirVersion.Name = "cbxQR_VirVersion";
            this.cbxQR_VirVersion.Size = new System.Drawing.Size(116, 20);
            this.cbxQR_VirVersion.TabIndex = 17;
            // 
            // label82
            // 
            this.label82.AutoSize = true;
            this.label82.Location = new System.Drawing.Point(138, 38);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(71, 12);
            this.label82.TabIndex = 16;
            this.label82.Text = "符号与版本:";
            // 
            // PDF417
            // 
            this.PDF417.Controls.Add(this.label88);
            this.PDF417.Controls.Add(this.ckxPDF417_TruncateSymbol);
            this.PDF417.Controls.Add(this.cbxPDF417_ErrorCorrectionLevel);
            this.PDF417.Controls.Add(this.label85);
            this.PDF417.Controls.Add(this.cbxPDF417_Columns);
            this.PDF417.Controls.Add(this.label86);
            this.PDF417.Controls.Add(this.cbxPDF417_XtoYRatio);
            this.PDF417.Controls.Add(this.label87);
            this.PDF417.Location = new System.Drawing.Point(4, 21);
            this.PDF417.Name = "PDF417";
            this.PDF417.Size = new System.Drawing.Size(482, 147);
            this.PDF417.TabIndex = 6;
            this.PDF417.Text = "编码特殊选项PDF";
            this.PDF417.UseVisualStyleBackColor = true;
            // 
            // label88
            // 
            this.label88.AutoSize = true;
            this.label88.Location = new System.Drawing.Point(322, 57);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(23, 12);
            this.label88.TabIndex = 42;
            this.label88.Text = "(X)";
            // 
            // ckxPDF417_TruncateSymbol
            // 
            this.ckxPDF417_TruncateSymbol.AutoSize = true;
            this.ckxPDF417_TruncateSymbol.Location = new System.Drawing.Point(271, 108);
            this.ckxPDF417_TruncateSymbol.Name = "ckxPDF417_TruncateSymbol";
            this.ckxPDF417_TruncateSymbol.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ckxPDF417_TruncateSymbol.Size = new System.Drawing.Size(48, 16);
            this.ckxPDF417_TruncateSymbol.TabIndex = 55;
            this.ckxPDF417_TruncateSymbol.Text = "截短";
            this.ckxPDF417_TruncateSymbol.UseVisualStyleBackColor = true;
            // 
            // cbxPDF417_ErrorCorrectionLevel
            // 
            this.cbxPDF417_ErrorCorrectionLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxPDF417_ErrorCorrectionLevel.FormattingEnabled = true;
            this.cbxPDF417_ErrorCorrectionLevel.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8"});
            this.cbxPDF417_ErrorCorrectionLevel.Location = new System.Drawing.Point(206, 29);
            this.cbxPDF417_ErrorCorrectionLevel.Name = "cbxPDF417_ErrorCorrectionLevel";
            this.cbxPDF417_ErrorCorrectionLevel.Size = new System.Drawing.Size(116, 20);
            this.cbxPDF417_ErrorCorrectionLevel.TabIndex = 27;
            // 
            // label85
            // 
            this.label85.AutoSize = true;
            this.label85.Location = new System.Drawing.Point(126, 29);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(59, 12);
            this.label85.TabIndex = 26;
            this.label85.Text = "纠错级别:";
            // 
            // cbxPDF417_Columns
            // 
            this.cbxPDF417_Columns.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxPDF417_Columns.FormattingEnabled = true;
            this.cbxPDF417_Columns.Items.AddRange(new object[] {
            "0(自动)",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "24",
            "25",
            "26",
            "27",
            "28",
            "29",
            "30"});
            this.cbxPDF417_Columns.Location = new System.Drawing.Point(206, 82);
            this.cbxPDF417_Columns.Name = "cbxPDF417_Columns";
            this.cbxPDF417_Columns.Size = new System.Drawing.Size(116, 20);
            this.cbxPDF417_Columns.TabIndex = 25;
            // 
            // label86
            // 
            this.label86.AutoSize = true;
            this.label86.Location = new System.Drawing.Point(126, 82);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(35, 12);
            this.label86.TabIndex = 24;
            this.label86.Text = "列数:";
            // 
            // cbxPDF417_XtoYRatio
            // 
            this.cbxPDF417_XtoYRatio.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxPDF417_XtoYRatio.FormattingEnabled = true;
            this.cbxPDF417_XtoYRatio.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10"});
            this.cbxPDF417_XtoYRatio.Location = new System.Drawing.Point(206, 56);
            this.cbxPDF417_XtoYRatio.Name = "cbxPDF417_XtoYRatio";
            this.cbxPDF417_XtoYRatio.Size = new System.Drawing.Size(116, 20);
            this.cbxPDF417_XtoYRatio.TabIndex = 23;
            // 
            // label87
            // 
            this.label87.AutoSize = true;
            this.label87.Location = new System.Drawing.Point(126, 57);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(35, 12);
            this.label87.TabIndex = 22;
            this.label87.Text = "行宽:";
            // 
            // DataMatrix
            // 
            this.DataMatrix.Controls.Add(this.cbxDataMatrix_PreferredFormat);
            this.DataMatrix.Controls.Add(this.label89);
            this.DataMatrix.Location = new System.Drawing.Point(4, 21);
            this.DataMatrix.Name = "DataMatrix";
            this.DataMatrix.Size = new System.Drawing.Size(482, 147);
            this.DataMatrix.TabIndex = 7;
            this.DataMatrix.Text = "编码特殊选项DataMatrix";
            this.DataMatrix.UseVisualStyleBackColor = true;
            // 
            // cbxDataMatrix_PreferredFormat
            // 
            this.cbxDataMatrix_PreferredFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxDataMatrix_PreferredFormat.FormattingEnabled = true;
            this.cbxDataMatrix_PreferredFormat.Items.AddRange(new object[] {
            "Auto",
            "10X10",
            "12X12",
            "14X14",
            "16X16",
            "18X18",
            "20X20",
            "22X22",
            "24X24",
            "26X26",
            "32X32",
            "40X40",
            "44X44",
            "48X48",
            "52X52",
            "64X64",
            "72X72",
            "80X80",
            "88X88",
            "96X96",
            "104X104",
            "120X120",
            "132X132",
            "144X144",
            "8X18",
            "8X32",
            "12X26",
            "12X36",
            "16X36",
            "16X48"});
            this.cbxDataMatrix_PreferredFormat.Location = new System.Drawing.Point(61, 19);
            this.cbxDataMatrix_PreferredFormat.Name = "cbxDataMatrix_PreferredFormat";
            this.cbxDataMatrix_PreferredFormat.Size = new System.Drawing.Size(116, 20);
            this.cbxDataMatrix_PreferredFormat.TabIndex = 29;
            // 
            // label89
            // 
            this.label89.AutoSize = true;
            this.label89.Location = new System.Drawing.Point(18, 20);
            this.label89.Name = "label89";
            this.label89.Size = new System.Drawing.Size(35, 12);
            this.label89.TabIndex = 28;
            this.label89.Text = "大小:";
            // 
            // btnCode_Color
            // 
            this.btnCode_Color.BackColor = System.Drawing.Color.Black;
            this.btnCode_Color.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnCode_Color.ForeColor = System.Drawing.Color.White;
            this.btnCode_Color.Location = new System.Drawing.Point(93, 278);
            this.btnCode_Color.Name = "btnCode_Color";
            this.btnCode_Color.Size = new System.Drawing.Size(91, 23);
            this.btnCode_Color.TabIndex = 43;
            this.btnCode_Color.UseVisualStyleBackColor = false;
            this.btnCode_Color.Click += new System.EventHandler(this.btnCode_Color_Click);
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Location = new System.Drawing.Point(35, 283);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(53, 12);
            this.label65.TabIndex = 42;
            this.label65.Text = "颜色(C):";
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.cbxMil);
            this.groupBox10.Controls.Add(this.label95);
            this.groupBox10.Controls.Add(this.label63);
            this.groupBox10.Controls.Add(this.nudCode_Height);
            this.groupBox10.Controls.Add(this.label64);
            this.groupBox10.Controls.Add(this.label2);
            this.groupBox10.Location = new System.Drawing.Point(35, 40);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(490, 49);
            this.groupBox10.TabIndex = 16;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "尺寸";
            // 
            // cbxMil
            // 
            this.cbxMil.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxMil.FormattingEnabled = true;
            this.cbxMil.Location = new System.Drawing.Point(330, 19);
            this.cbxMil.Name = "cbxMil";
            this.cbxMil.Size = new System.Drawing.Size(94, 20);
            this.cbxMil.TabIndex = 15;
            // 
            // label95
            // 
            this.label95.AutoSize = true;
            this.label95.Location = new System.Drawing.Point(428, 23);
            this.label95.Name = "label95";
            this.label95.Size = new System.Drawing.Size(59, 12);
            this.label95.TabIndex = 42;
            this.label95.Text = "mil(密尔)";
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Location = new System.Drawing.Point(22, 23);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(35, 12);
            this.label63.TabIndex = 39;
            this.label63.Text = "高度:";
            // 
            // nudCode_Height
            // 
            this.nudCode_Height.DecimalPlaces = 1;
            this.nudCode_Height.Location = new System.Drawing.Point(57, 19);
            this.nudCode_Height.Maximum = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            this.nudCode_Height.Name = "nudCode_Height";
            this.nudCode_Height.Size = new System.Drawing.Size(120, 21);
            this.nudCode_Height.TabIndex = 40;
            this.nudCode_Height.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Location = new System.Drawing.Point(182, 23);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(29, 12);
            this.label64.TabIndex = 41;
            this.label64.Text = "毫米";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(243, 23);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(89, 12);
            this.label2.TabIndex = 14;
            this.label2.Text = "窄单元尺寸(X):";
            // 
            // cbxCodeType
            // 
            this.cbxCodeType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxCodeType.Enabled = false;
            this.cbxCodeType.FormattingEnabled = true;
            this.cbxCodeType.Items.AddRange(new object[] {
            "Code128Auto",
            "Code128A",
            "Code128B",
            "Code128C",
            "CodeEAN128A",
            "CodeEAN128B",
            "CodeEAN128C",
            "EAN13",
            "EAN8",
            "UPCA",
            "UPCE",
            "Code39",
            "Codabar",
            "ITF25",
            "药品监管码",
            "电子监管码",
            "DataMatrix",
            "PDF417",
            "QRCode"});
            this.cbxCodeType.Location = new System.Drawing.Point(96, 14);
            this.cbxCodeType.Name = "cbxCodeType";
            this.cbxCodeType.Size = new System.Drawing.Size(431, 20);
            this.cbxCodeType.TabIndex = 13;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(35, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 12);
            this.label1.TabIndex = 12;
            this.label1.Text = "条码码制:";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.条形码);
            this.tabControl1.Controls.Add(this.可读性);
            this.tabControl1.Controls.Add(this.文本);
            this.tabControl1.Controls.Add(this.线条);
            this.tabControl1.Controls.Add(this.方框);
            this.tabControl1.Controls.Add(this.椭圆);
            this.tabControl1.Controls.Add(this.图片);
            this.tabControl1.Controls.Add(this.数据源);
            this.tabControl1.Controls.Add(this.位置);
            this.tabControl1.Controls.Add(this.常规);
            this.tabControl1.Location = new System.Drawing.Point(12, 12);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(580, 329);
            this.tabControl1.TabIndex = 0;
            // 
            // DesignPropertyForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(604, 380);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DesignPropertyForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "绘制对象属性";
            this.Load += new System.EventHandler(this.DesignPropertyForm_Load);
            this.常规.ResumeLayout(false);
            this.常规.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudGeneral_DisplayOrder)).EndInit();
            this.位置.ResumeLayout(false);
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPosition_Radius)).EndInit();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPosition_X)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPosition_Y)).EndInit();
            this.数据源.ResumeLayout(false);
            this.数据源.PerformLayout();
            this.groupBox_Datetime.ResumeLayout(false);
            this.groupBox_Datetime.PerformLayout();
            this.groupBox_DatabaseData.ResumeLayout(false);
            this.groupBox_DatabaseData.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudCurrentDataIndex)).EndInit();
            this.groupBox_ScreenData.ResumeLayout(false);
            this.groupBox_ScreenData.PerformLayout();
            this.groupBox_SerialNumberData.ResumeLayout(false);
            this.groupBox_SerialNumberData.PerformLayout();
            this.图片.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudImage_Width)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudImage_Height)).EndInit();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.椭圆.ResumeLayout(false);
            this.groupBox14.ResumeLayout(false);
            this.groupBox14.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudEllipse_Width)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudEllipse_Height)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudEllipse_LineWidth)).EndInit();
            this.方框.ResumeLayout(false);
            this.groupBox15.ResumeLayout(false);
            this.groupBox15.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudRectangle_Radius)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRectangle_Width)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRectangle_Height)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRectangle_LineWidth)).EndInit();
            this.线条.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudLine_Width)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudLine_EndPointX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLine_EndPointY)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudLine_StartPointX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLine_StartPointY)).EndInit();
            this.文本.ResumeLayout(false);
            this.文本.PerformLayout();
            this.groupBox16.ResumeLayout(false);
            this.groupBox16.PerformLayout();
            this.可读性.ResumeLayout(false);
            this.可读性.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudCodeText_VerticalMove)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCodeText_HorizontalMove)).EndInit();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.条形码.ResumeLayout(false);
            this.条形码.PerformLayout();
            this.tabControl2.ResumeLayout(false);
            this.Code128.ResumeLayout(false);
            this.Code128.PerformLayout();
            this.Codabar.ResumeLayout(false);
            this.Codabar.PerformLayout();
            this.Code39.ResumeLayout(false);
            this.Code39.PerformLayout();
            this.EAN.ResumeLayout(false);
            this.EAN.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudEANUPC_SuppCodeInterval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudEANUPC_PrepositionCodeInterval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudEANUPC_GuardBar)).EndInit();
            this.ITF25.ResumeLayout(false);
            this.ITF25.PerformLayout();
            this.QR.ResumeLayout(false);
            this.QR.PerformLayout();
            this.PDF417.ResumeLayout(false);
            this.PDF417.PerformLayout();
            this.DataMatrix.ResumeLayout(false);
            this.DataMatrix.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudCode_Height)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
