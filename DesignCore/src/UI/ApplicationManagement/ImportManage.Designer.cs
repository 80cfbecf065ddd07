namespace DesignCore.UI.ApplicationManagement
{
    partial class ImportManage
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.gtsTabControl1 = new System.Windows.Forms.TabControl();
            this.导入管理 = new System.Windows.Forms.TabPage();
            this.gtsPanel4 = new System.Windows.Forms.Panel();
            this.DataSource = new System.Windows.Forms.DataGridView();
            this.gtsPanelText = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.gtstxtSeparator = new System.Windows.Forms.TextBox();
            this.gtsPanelExcel = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.gtscbxSheetName = new System.Windows.Forms.ComboBox();
            this.gtsPanel2 = new System.Windows.Forms.Panel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.linLblTemplate = new System.Windows.Forms.LinkLabel();
            this.label3 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.gtscbxHDR = new System.Windows.Forms.CheckBox();
            this.gtsBtnSearch = new System.Windows.Forms.Button();
            this.gtsRadioExcel = new System.Windows.Forms.RadioButton();
            this.gtsTxtImportFilePath = new System.Windows.Forms.TextBox();
            this.gtsRadioText = new System.Windows.Forms.RadioButton();
            this.gtsPanel5 = new System.Windows.Forms.Panel();
            this.btnClear = new System.Windows.Forms.Button();
            this.gtsBtnImport = new System.Windows.Forms.Button();
            this.gtsbtnSave = new System.Windows.Forms.Button();
            this.gtsBtnExit = new System.Windows.Forms.Button();
            this.gtsTabControl1.SuspendLayout();
            this.导入管理.SuspendLayout();
            this.gtsPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DataSource)).BeginInit();
            this.gtsPanelText.SuspendLayout();
            this.gtsPanelExcel.SuspendLayout();
            this.gtsPanel2.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.gtsPanel5.SuspendLayout();
            this.SuspendLayout();
            // 
            // gtsTabControl1
            // 
            this.gtsTabControl1.Controls.Add(this.导入管理);
            this.gtsTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gtsTabControl1.Location = new System.Drawing.Point(0, 0);
            this.gtsTabControl1.Name = "gtsTabControl1";
            this.gtsTabControl1.SelectedIndex = 0;
            this.gtsTabControl1.Size = new System.Drawing.Size(661, 422);
            this.gtsTabControl1.TabIndex = 0;
            // 
            // 导入管理
            // 
            this.导入管理.Controls.Add(this.gtsPanel4);
            this.导入管理.Controls.Add(this.gtsPanelText);
            this.导入管理.Controls.Add(this.gtsPanelExcel);
            this.导入管理.Controls.Add(this.gtsPanel2);
            this.导入管理.Controls.Add(this.gtsPanel5);
            this.导入管理.Location = new System.Drawing.Point(4, 21);
            this.导入管理.Name = "导入管理";
            this.导入管理.Padding = new System.Windows.Forms.Padding(3);
            this.导入管理.Size = new System.Drawing.Size(653, 397);
            this.导入管理.TabIndex = 0;
            this.导入管理.Text = "导入管理";
            this.导入管理.UseVisualStyleBackColor = true;
            // 
            // gtsPanel4
            // 
            this.gtsPanel4.BackColor = System.Drawing.Color.Transparent;
            this.gtsPanel4.Controls.Add(this.DataSource);
            this.gtsPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gtsPanel4.Location = new System.Drawing.Point(3, 135);
            this.gtsPanel4.Name = "gtsPanel4";
            this.gtsPanel4.Size = new System.Drawing.Size(647, 224);
            this.gtsPanel4.TabIndex = 30;
            // 
            // DataSource
            // 
            this.DataSource.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DataSource.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DataSource.Location = new System.Drawing.Point(0, 0);
            this.DataSource.Name = "DataSource";
            this.DataSource.RowTemplate.Height = 23;
            this.DataSource.Size = new System.Drawing.Size(647, 224);
            this.DataSource.TabIndex = 0;
            this.DataSource.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.DataSource_RowPostPaint);
            // 
            // gtsPanelText
            // 
            this.gtsPanelText.BackColor = System.Drawing.Color.Transparent;
            this.gtsPanelText.Controls.Add(this.label7);
            this.gtsPanelText.Controls.Add(this.gtstxtSeparator);
            this.gtsPanelText.Dock = System.Windows.Forms.DockStyle.Top;
            this.gtsPanelText.Location = new System.Drawing.Point(3, 106);
            this.gtsPanelText.Name = "gtsPanelText";
            this.gtsPanelText.Size = new System.Drawing.Size(647, 29);
            this.gtsPanelText.TabIndex = 29;
            this.gtsPanelText.Visible = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(49, 8);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(41, 12);
            this.label7.TabIndex = 51;
            this.label7.Text = "分隔符";
            // 
            // gtstxtSeparator
            // 
            this.gtstxtSeparator.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.gtstxtSeparator.Location = new System.Drawing.Point(106, 4);
            this.gtstxtSeparator.MaxLength = 60;
            this.gtstxtSeparator.Name = "gtstxtSeparator";
            this.gtstxtSeparator.Size = new System.Drawing.Size(392, 21);
            this.gtstxtSeparator.TabIndex = 26;
            // 
            // gtsPanelExcel
            // 
            this.gtsPanelExcel.BackColor = System.Drawing.Color.Transparent;
            this.gtsPanelExcel.Controls.Add(this.label6);
            this.gtsPanelExcel.Controls.Add(this.gtscbxSheetName);
            this.gtsPanelExcel.Dock = System.Windows.Forms.DockStyle.Top;
            this.gtsPanelExcel.Location = new System.Drawing.Point(3, 77);
            this.gtsPanelExcel.Name = "gtsPanelExcel";
            this.gtsPanelExcel.Size = new System.Drawing.Size(647, 29);
            this.gtsPanelExcel.TabIndex = 28;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(31, 8);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(59, 12);
            this.label6.TabIndex = 50;
            this.label6.Text = "Sheet名称";
            // 
            // gtscbxSheetName
            // 
            this.gtscbxSheetName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gtscbxSheetName.FormattingEnabled = true;
            this.gtscbxSheetName.Location = new System.Drawing.Point(107, 4);
            this.gtscbxSheetName.Name = "gtscbxSheetName";
            this.gtscbxSheetName.Size = new System.Drawing.Size(392, 20);
            this.gtscbxSheetName.TabIndex = 27;
            // 
            // gtsPanel2
            // 
            this.gtsPanel2.BackColor = System.Drawing.Color.Transparent;
            this.gtsPanel2.Controls.Add(this.groupBox2);
            this.gtsPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.gtsPanel2.Location = new System.Drawing.Point(3, 3);
            this.gtsPanel2.Name = "gtsPanel2";
            this.gtsPanel2.Size = new System.Drawing.Size(647, 74);
            this.gtsPanel2.TabIndex = 29;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.linLblTemplate);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.gtscbxHDR);
            this.groupBox2.Controls.Add(this.gtsBtnSearch);
            this.groupBox2.Controls.Add(this.gtsRadioExcel);
            this.groupBox2.Controls.Add(this.gtsTxtImportFilePath);
            this.groupBox2.Controls.Add(this.gtsRadioText);
            this.groupBox2.Location = new System.Drawing.Point(7, 4);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(632, 61);
            this.groupBox2.TabIndex = 28;
            this.groupBox2.TabStop = false;
            // 
            // linLblTemplate
            // 
            this.linLblTemplate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.linLblTemplate.AutoSize = true;
            this.linLblTemplate.Location = new System.Drawing.Point(540, 15);
            this.linLblTemplate.Name = "linLblTemplate";
            this.linLblTemplate.Size = new System.Drawing.Size(77, 12);
            this.linLblTemplate.TabIndex = 50;
            this.linLblTemplate.TabStop = true;
            this.linLblTemplate.Text = "下载导入模板";
            this.linLblTemplate.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linLblTemplate_LinkClicked);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(13, 17);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(77, 12);
            this.label3.TabIndex = 48;
            this.label3.Text = "导入文件类型";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(13, 39);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(77, 12);
            this.label5.TabIndex = 49;
            this.label5.Text = "导入文件路径";
            // 
            // gtscbxHDR
            // 
            this.gtscbxHDR.AutoSize = true;
            this.gtscbxHDR.Checked = true;
            this.gtscbxHDR.CheckState = System.Windows.Forms.CheckState.Checked;
            this.gtscbxHDR.Location = new System.Drawing.Point(545, 37);
            this.gtscbxHDR.Name = "gtscbxHDR";
            this.gtscbxHDR.Size = new System.Drawing.Size(72, 16);
            this.gtscbxHDR.TabIndex = 27;
            this.gtscbxHDR.Text = "首行标题";
            this.gtscbxHDR.UseVisualStyleBackColor = true;
            // 
            // gtsBtnSearch
            // 
            this.gtsBtnSearch.Location = new System.Drawing.Point(495, 34);
            this.gtsBtnSearch.Name = "gtsBtnSearch";
            this.gtsBtnSearch.Size = new System.Drawing.Size(37, 23);
            this.gtsBtnSearch.TabIndex = 21;
            this.gtsBtnSearch.Text = "浏览";
            this.gtsBtnSearch.UseVisualStyleBackColor = true;
            this.gtsBtnSearch.Click += new System.EventHandler(this.gtsBtnSearch_Click);
            // 
            // gtsRadioExcel
            // 
            this.gtsRadioExcel.AutoSize = true;
            this.gtsRadioExcel.Checked = true;
            this.gtsRadioExcel.Location = new System.Drawing.Point(130, 15);
            this.gtsRadioExcel.Name = "gtsRadioExcel";
            this.gtsRadioExcel.Size = new System.Drawing.Size(53, 16);
            this.gtsRadioExcel.TabIndex = 25;
            this.gtsRadioExcel.TabStop = true;
            this.gtsRadioExcel.Text = "Excel";
            this.gtsRadioExcel.UseVisualStyleBackColor = true;
            this.gtsRadioExcel.CheckedChanged += new System.EventHandler(this.gtsRadioExcel_CheckedChanged);
            // 
            // gtsTxtImportFilePath
            // 
            this.gtsTxtImportFilePath.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.gtsTxtImportFilePath.Location = new System.Drawing.Point(102, 35);
            this.gtsTxtImportFilePath.MaxLength = 60;
            this.gtsTxtImportFilePath.Name = "gtsTxtImportFilePath";
            this.gtsTxtImportFilePath.Size = new System.Drawing.Size(392, 21);
            this.gtsTxtImportFilePath.TabIndex = 22;
            // 
            // gtsRadioText
            // 
            this.gtsRadioText.AutoSize = true;
            this.gtsRadioText.Location = new System.Drawing.Point(246, 15);
            this.gtsRadioText.Name = "gtsRadioText";
            this.gtsRadioText.Size = new System.Drawing.Size(47, 16);
            this.gtsRadioText.TabIndex = 24;
            this.gtsRadioText.Text = "Text";
            this.gtsRadioText.UseVisualStyleBackColor = true;
            this.gtsRadioText.Visible = false;
            this.gtsRadioText.CheckedChanged += new System.EventHandler(this.gtsRadioText_CheckedChanged);
            // 
            // gtsPanel5
            // 
            this.gtsPanel5.BackColor = System.Drawing.Color.Transparent;
            this.gtsPanel5.Controls.Add(this.btnClear);
            this.gtsPanel5.Controls.Add(this.gtsBtnImport);
            this.gtsPanel5.Controls.Add(this.gtsbtnSave);
            this.gtsPanel5.Controls.Add(this.gtsBtnExit);
            this.gtsPanel5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gtsPanel5.Location = new System.Drawing.Point(3, 359);
            this.gtsPanel5.Name = "gtsPanel5";
            this.gtsPanel5.Size = new System.Drawing.Size(647, 35);
            this.gtsPanel5.TabIndex = 31;
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(164, 8);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(75, 23);
            this.btnClear.TabIndex = 32;
            this.btnClear.Text = "清空";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // gtsBtnImport
            // 
            this.gtsBtnImport.Location = new System.Drawing.Point(14, 8);
            this.gtsBtnImport.Name = "gtsBtnImport";
            this.gtsBtnImport.Size = new System.Drawing.Size(75, 23);
            this.gtsBtnImport.TabIndex = 17;
            this.gtsBtnImport.Text = "导入预览";
            this.gtsBtnImport.UseVisualStyleBackColor = true;
            this.gtsBtnImport.Click += new System.EventHandler(this.gtsBtnImport_Click);
            // 
            // gtsbtnSave
            // 
            this.gtsbtnSave.Location = new System.Drawing.Point(89, 8);
            this.gtsbtnSave.Name = "gtsbtnSave";
            this.gtsbtnSave.Size = new System.Drawing.Size(75, 23);
            this.gtsbtnSave.TabIndex = 31;
            this.gtsbtnSave.Text = "保存";
            this.gtsbtnSave.UseVisualStyleBackColor = true;
            this.gtsbtnSave.Click += new System.EventHandler(this.gtsbtnSave_Click);
            // 
            // gtsBtnExit
            // 
            this.gtsBtnExit.Location = new System.Drawing.Point(239, 8);
            this.gtsBtnExit.Name = "gtsBtnExit";
            this.gtsBtnExit.Size = new System.Drawing.Size(75, 23);
            this.gtsBtnExit.TabIndex = 16;
            this.gtsBtnExit.Text = "退出";
            this.gtsBtnExit.UseVisualStyleBackColor = true;
            this.gtsBtnExit.Click += new System.EventHandler(this.gtsBtnExit_Click);
            // 
            // ImportManage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(661, 422);
            this.Controls.Add(this.gtsTabControl1);
            this.Name = "ImportManage";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "打印信息管理";
            this.Load += new System.EventHandler(this.ImportManage_Load);
            this.gtsTabControl1.ResumeLayout(false);
            this.导入管理.ResumeLayout(false);
            this.gtsPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DataSource)).EndInit();
            this.gtsPanelText.ResumeLayout(false);
            this.gtsPanelText.PerformLayout();
            this.gtsPanelExcel.ResumeLayout(false);
            this.gtsPanelExcel.PerformLayout();
            this.gtsPanel2.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.gtsPanel5.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl gtsTabControl1;
        private System.Windows.Forms.TabPage 导入管理;
        private System.Windows.Forms.Button gtsBtnImport;
        private System.Windows.Forms.Button gtsBtnExit;
        private System.Windows.Forms.RadioButton gtsRadioExcel;
        private System.Windows.Forms.RadioButton gtsRadioText;
        private System.Windows.Forms.Button gtsBtnSearch;
        private System.Windows.Forms.Panel gtsPanel2;
        private System.Windows.Forms.Panel gtsPanelExcel;
        private System.Windows.Forms.ComboBox gtscbxSheetName;
        private System.Windows.Forms.Panel gtsPanelText;
        private System.Windows.Forms.TextBox gtstxtSeparator;
        private System.Windows.Forms.Panel gtsPanel4;
        private System.Windows.Forms.Panel gtsPanel5;
        private System.Windows.Forms.Button gtsbtnSave;
        private System.Windows.Forms.DataGridView DataSource;
        private System.Windows.Forms.CheckBox gtscbxHDR;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox gtsTxtImportFilePath;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.LinkLabel linLblTemplate;
    }
}
