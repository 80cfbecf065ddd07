namespace DesignCore.UI.DataCheck
{
    partial class DataCheckParametersSetForm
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
            this.groupBox_CheckType = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.gtscbxAnalyseDataType = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.gtscbxCheckOPType = new System.Windows.Forms.ComboBox();
            this.ckxHasVerifyDataSource = new System.Windows.Forms.CheckBox();
            this.groupBox_Print = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtPrintTemplatePath = new System.Windows.Forms.TextBox();
            this.btnPrintTemplatePathFind = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.gtscbxPrinterName = new System.Windows.Forms.ComboBox();
            this.groupBox_Rule = new System.Windows.Forms.GroupBox();
            this.ckxErrorContinueScan = new System.Windows.Forms.CheckBox();
            this.ckxErrorNotContinueSendJob = new System.Windows.Forms.CheckBox();
            this.ckxIsAllowFirstNoRead = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.gtsNumLossTriggerCount = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.gtsNumScanIntervalTime = new System.Windows.Forms.NumericUpDown();
            this.label7 = new System.Windows.Forms.Label();
            this.gtsNumCodeRepeatCount = new System.Windows.Forms.NumericUpDown();
            this.ckxFilterModel = new System.Windows.Forms.CheckBox();
            this.txtFilterContent = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.groupBox_CheckType.SuspendLayout();
            this.groupBox_Print.SuspendLayout();
            this.groupBox_Rule.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gtsNumLossTriggerCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gtsNumScanIntervalTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gtsNumCodeRepeatCount)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox_CheckType
            // 
            this.groupBox_CheckType.Controls.Add(this.label1);
            this.groupBox_CheckType.Controls.Add(this.gtscbxAnalyseDataType);
            this.groupBox_CheckType.Controls.Add(this.label2);
            this.groupBox_CheckType.Controls.Add(this.gtscbxCheckOPType);
            this.groupBox_CheckType.Controls.Add(this.ckxHasVerifyDataSource);
            this.groupBox_CheckType.Location = new System.Drawing.Point(12, 12);
            this.groupBox_CheckType.Name = "groupBox_CheckType";
            this.groupBox_CheckType.Size = new System.Drawing.Size(456, 80);
            this.groupBox_CheckType.TabIndex = 0;
            this.groupBox_CheckType.TabStop = false;
            this.groupBox_CheckType.Text = "检查方式";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "数据特性";
            // 
            // gtscbxAnalyseDataType
            // 
            this.gtscbxAnalyseDataType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gtscbxAnalyseDataType.FormattingEnabled = true;
            this.gtscbxAnalyseDataType.Items.AddRange(new object[] {
            "数据唯一",
            "数据相同"});
            this.gtscbxAnalyseDataType.Location = new System.Drawing.Point(80, 20);
            this.gtscbxAnalyseDataType.Name = "gtscbxAnalyseDataType";
            this.gtscbxAnalyseDataType.Size = new System.Drawing.Size(110, 20);
            this.gtscbxAnalyseDataType.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(215, 24);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "校验动作";
            // 
            // gtscbxCheckOPType
            // 
            this.gtscbxCheckOPType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gtscbxCheckOPType.FormattingEnabled = true;
            this.gtscbxCheckOPType.Items.AddRange(new object[] {
            "仅检查",
            "打印&检查"});
            this.gtscbxCheckOPType.Location = new System.Drawing.Point(280, 20);
            this.gtscbxCheckOPType.Name = "gtscbxCheckOPType";
            this.gtscbxCheckOPType.Size = new System.Drawing.Size(110, 20);
            this.gtscbxCheckOPType.TabIndex = 3;
            // 
            // ckxHasVerifyDataSource
            // 
            this.ckxHasVerifyDataSource.AutoSize = true;
            this.ckxHasVerifyDataSource.Location = new System.Drawing.Point(15, 52);
            this.ckxHasVerifyDataSource.Name = "ckxHasVerifyDataSource";
            this.ckxHasVerifyDataSource.Size = new System.Drawing.Size(108, 16);
            this.ckxHasVerifyDataSource.TabIndex = 4;
            this.ckxHasVerifyDataSource.Text = "使用检查数据源";
            this.ckxHasVerifyDataSource.UseVisualStyleBackColor = true;
            // 
            // groupBox_Print
            // 
            this.groupBox_Print.Controls.Add(this.label3);
            this.groupBox_Print.Controls.Add(this.txtPrintTemplatePath);
            this.groupBox_Print.Controls.Add(this.btnPrintTemplatePathFind);
            this.groupBox_Print.Controls.Add(this.label4);
            this.groupBox_Print.Controls.Add(this.gtscbxPrinterName);
            this.groupBox_Print.Location = new System.Drawing.Point(12, 98);
            this.groupBox_Print.Name = "groupBox_Print";
            this.groupBox_Print.Size = new System.Drawing.Size(456, 80);
            this.groupBox_Print.TabIndex = 1;
            this.groupBox_Print.TabStop = false;
            this.groupBox_Print.Text = "打印";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(15, 24);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 0;
            this.label3.Text = "打印模板";
            // 
            // txtPrintTemplatePath
            // 
            this.txtPrintTemplatePath.Location = new System.Drawing.Point(80, 20);
            this.txtPrintTemplatePath.Name = "txtPrintTemplatePath";
            this.txtPrintTemplatePath.Size = new System.Drawing.Size(320, 21);
            this.txtPrintTemplatePath.TabIndex = 1;
            // 
            // btnPrintTemplatePathFind
            // 
            this.btnPrintTemplatePathFind.Location = new System.Drawing.Point(406, 19);
            this.btnPrintTemplatePathFind.Name = "btnPrintTemplatePathFind";
            this.btnPrintTemplatePathFind.Size = new System.Drawing.Size(35, 23);
            this.btnPrintTemplatePathFind.TabIndex = 2;
            this.btnPrintTemplatePathFind.Text = "...";
            this.btnPrintTemplatePathFind.UseVisualStyleBackColor = true;
            this.btnPrintTemplatePathFind.Click += new System.EventHandler(this.btnPrintTemplatePathFind_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(15, 52);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 12);
            this.label4.TabIndex = 3;
            this.label4.Text = "打印机";
            // 
            // gtscbxPrinterName
            // 
            this.gtscbxPrinterName.FormattingEnabled = true;
            this.gtscbxPrinterName.Location = new System.Drawing.Point(80, 48);
            this.gtscbxPrinterName.Name = "gtscbxPrinterName";
            this.gtscbxPrinterName.Size = new System.Drawing.Size(320, 20);
            this.gtscbxPrinterName.TabIndex = 4;
            // 
            // groupBox_Rule
            // 
            this.groupBox_Rule.Controls.Add(this.ckxErrorContinueScan);
            this.groupBox_Rule.Controls.Add(this.ckxErrorNotContinueSendJob);
            this.groupBox_Rule.Controls.Add(this.ckxIsAllowFirstNoRead);
            this.groupBox_Rule.Controls.Add(this.label5);
            this.groupBox_Rule.Controls.Add(this.gtsNumLossTriggerCount);
            this.groupBox_Rule.Controls.Add(this.label6);
            this.groupBox_Rule.Controls.Add(this.gtsNumScanIntervalTime);
            this.groupBox_Rule.Controls.Add(this.label7);
            this.groupBox_Rule.Controls.Add(this.gtsNumCodeRepeatCount);
            this.groupBox_Rule.Controls.Add(this.ckxFilterModel);
            this.groupBox_Rule.Controls.Add(this.txtFilterContent);
            this.groupBox_Rule.Location = new System.Drawing.Point(12, 184);
            this.groupBox_Rule.Name = "groupBox_Rule";
            this.groupBox_Rule.Size = new System.Drawing.Size(456, 160);
            this.groupBox_Rule.TabIndex = 2;
            this.groupBox_Rule.TabStop = false;
            this.groupBox_Rule.Text = "检查规则";
            // 
            // ckxErrorContinueScan
            // 
            this.ckxErrorContinueScan.AutoSize = true;
            this.ckxErrorContinueScan.Location = new System.Drawing.Point(15, 22);
            this.ckxErrorContinueScan.Name = "ckxErrorContinueScan";
            this.ckxErrorContinueScan.Size = new System.Drawing.Size(108, 16);
            this.ckxErrorContinueScan.TabIndex = 0;
            this.ckxErrorContinueScan.Text = "出错后继续读取";
            this.ckxErrorContinueScan.UseVisualStyleBackColor = true;
            // 
            // ckxErrorNotContinueSendJob
            // 
            this.ckxErrorNotContinueSendJob.AutoSize = true;
            this.ckxErrorNotContinueSendJob.Location = new System.Drawing.Point(215, 22);
            this.ckxErrorNotContinueSendJob.Name = "ckxErrorNotContinueSendJob";
            this.ckxErrorNotContinueSendJob.Size = new System.Drawing.Size(168, 16);
            this.ckxErrorNotContinueSendJob.TabIndex = 1;
            this.ckxErrorNotContinueSendJob.Text = "出错后不再继续发送打印任务";
            this.ckxErrorNotContinueSendJob.UseVisualStyleBackColor = true;
            // 
            // ckxIsAllowFirstNoRead
            // 
            this.ckxIsAllowFirstNoRead.AutoSize = true;
            this.ckxIsAllowFirstNoRead.Location = new System.Drawing.Point(15, 44);
            this.ckxIsAllowFirstNoRead.Name = "ckxIsAllowFirstNoRead";
            this.ckxIsAllowFirstNoRead.Size = new System.Drawing.Size(180, 16);
            this.ckxIsAllowFirstNoRead.TabIndex = 2;
            this.ckxIsAllowFirstNoRead.Text = "允许开始后首次读取为NOREAD";
            this.ckxIsAllowFirstNoRead.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(15, 72);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(89, 12);
            this.label5.TabIndex = 3;
            this.label5.Text = "漏码最大触发数";
            // 
            // gtsNumLossTriggerCount
            // 
            this.gtsNumLossTriggerCount.Location = new System.Drawing.Point(130, 68);
            this.gtsNumLossTriggerCount.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.gtsNumLossTriggerCount.Name = "gtsNumLossTriggerCount";
            this.gtsNumLossTriggerCount.Size = new System.Drawing.Size(80, 21);
            this.gtsNumLossTriggerCount.TabIndex = 4;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(215, 72);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(113, 12);
            this.label6.TabIndex = 5;
            this.label6.Text = "扫描间隔时间(毫秒)";
            // 
            // gtsNumScanIntervalTime
            // 
            this.gtsNumScanIntervalTime.Location = new System.Drawing.Point(340, 68);
            this.gtsNumScanIntervalTime.Maximum = new decimal(new int[] {
            86400000,
            0,
            0,
            0});
            this.gtsNumScanIntervalTime.Name = "gtsNumScanIntervalTime";
            this.gtsNumScanIntervalTime.Size = new System.Drawing.Size(100, 21);
            this.gtsNumScanIntervalTime.TabIndex = 6;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(15, 100);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(113, 12);
            this.label7.TabIndex = 7;
            this.label7.Text = "同一条码允许读取次数";
            // 
            // gtsNumCodeRepeatCount
            // 
            this.gtsNumCodeRepeatCount.Location = new System.Drawing.Point(140, 96);
            this.gtsNumCodeRepeatCount.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.gtsNumCodeRepeatCount.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.gtsNumCodeRepeatCount.Name = "gtsNumCodeRepeatCount";
            this.gtsNumCodeRepeatCount.Size = new System.Drawing.Size(70, 21);
            this.gtsNumCodeRepeatCount.TabIndex = 8;
            this.gtsNumCodeRepeatCount.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // ckxFilterModel
            // 
            this.ckxFilterModel.AutoSize = true;
            this.ckxFilterModel.Location = new System.Drawing.Point(15, 128);
            this.ckxFilterModel.Name = "ckxFilterModel";
            this.ckxFilterModel.Size = new System.Drawing.Size(108, 16);
            this.ckxFilterModel.TabIndex = 9;
            this.ckxFilterModel.Text = "过滤以下字符";
            this.ckxFilterModel.UseVisualStyleBackColor = true;
            // 
            // txtFilterContent
            // 
            this.txtFilterContent.Location = new System.Drawing.Point(130, 124);
            this.txtFilterContent.Name = "txtFilterContent";
            this.txtFilterContent.Size = new System.Drawing.Size(310, 21);
            this.txtFilterContent.TabIndex = 10;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(312, 354);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "确定";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(393, 354);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(75, 23);
            this.btnExit.TabIndex = 4;
            this.btnExit.Text = "退出";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // DataCheckParametersSetForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(480, 388);
            this.Controls.Add(this.groupBox_CheckType);
            this.Controls.Add(this.groupBox_Print);
            this.Controls.Add(this.groupBox_Rule);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnExit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DataCheckParametersSetForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "控制设置管理";
            this.Load += new System.EventHandler(this.DataCheckParametersSetForm_Load);
            this.groupBox_CheckType.ResumeLayout(false);
            this.groupBox_CheckType.PerformLayout();
            this.groupBox_Print.ResumeLayout(false);
            this.groupBox_Print.PerformLayout();
            this.groupBox_Rule.ResumeLayout(false);
            this.groupBox_Rule.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gtsNumLossTriggerCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gtsNumScanIntervalTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gtsNumCodeRepeatCount)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox_CheckType;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox gtscbxAnalyseDataType;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox gtscbxCheckOPType;
        private System.Windows.Forms.CheckBox ckxHasVerifyDataSource;
        private System.Windows.Forms.GroupBox groupBox_Print;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtPrintTemplatePath;
        private System.Windows.Forms.Button btnPrintTemplatePathFind;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox gtscbxPrinterName;
        private System.Windows.Forms.GroupBox groupBox_Rule;
        private System.Windows.Forms.CheckBox ckxErrorContinueScan;
        private System.Windows.Forms.CheckBox ckxErrorNotContinueSendJob;
        private System.Windows.Forms.CheckBox ckxIsAllowFirstNoRead;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown gtsNumLossTriggerCount;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.NumericUpDown gtsNumScanIntervalTime;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.NumericUpDown gtsNumCodeRepeatCount;
        private System.Windows.Forms.CheckBox ckxFilterModel;
        private System.Windows.Forms.TextBox txtFilterContent;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnExit;
    }
}
