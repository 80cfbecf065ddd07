namespace DesignCore.UI.DataCheck
{
    partial class ScannerSetForm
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
            this.groupBox_Scanner = new System.Windows.Forms.GroupBox();
            this.ckxIsUseScaner = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.gtscbxScanerType = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtIPAddress = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.gtsNumIPPoint = new System.Windows.Forms.NumericUpDown();
            this.groupBox_ScanerProtocol = new System.Windows.Forms.GroupBox();
            this.propertyGrid_ScanerProtocol = new System.Windows.Forms.PropertyGrid();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.groupBox_Scanner.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gtsNumIPPoint)).BeginInit();
            this.groupBox_ScanerProtocol.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_Scanner
            // 
            this.groupBox_Scanner.Controls.Add(this.ckxIsUseScaner);
            this.groupBox_Scanner.Controls.Add(this.label1);
            this.groupBox_Scanner.Controls.Add(this.gtscbxScanerType);
            this.groupBox_Scanner.Controls.Add(this.label2);
            this.groupBox_Scanner.Controls.Add(this.txtIPAddress);
            this.groupBox_Scanner.Controls.Add(this.label3);
            this.groupBox_Scanner.Controls.Add(this.gtsNumIPPoint);
            this.groupBox_Scanner.Location = new System.Drawing.Point(12, 12);
            this.groupBox_Scanner.Name = "groupBox_Scanner";
            this.groupBox_Scanner.Size = new System.Drawing.Size(396, 110);
            this.groupBox_Scanner.TabIndex = 0;
            this.groupBox_Scanner.TabStop = false;
            this.groupBox_Scanner.Text = "扫描设备";
            // 
            // ckxIsUseScaner
            // 
            this.ckxIsUseScaner.AutoSize = true;
            this.ckxIsUseScaner.Location = new System.Drawing.Point(15, 22);
            this.ckxIsUseScaner.Name = "ckxIsUseScaner";
            this.ckxIsUseScaner.Size = new System.Drawing.Size(96, 16);
            this.ckxIsUseScaner.TabIndex = 0;
            this.ckxIsUseScaner.Text = "启用扫描设备";
            this.ckxIsUseScaner.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 51);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "扫描设备类型";
            // 
            // gtscbxScanerType
            // 
            this.gtscbxScanerType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gtscbxScanerType.FormattingEnabled = true;
            this.gtscbxScanerType.Items.AddRange(new object[] {
            "RS232串口扫描设备",
            "RJ45网口扫描设备",
            "USB口扫描设备"});
            this.gtscbxScanerType.Location = new System.Drawing.Point(110, 47);
            this.gtscbxScanerType.Name = "gtscbxScanerType";
            this.gtscbxScanerType.Size = new System.Drawing.Size(150, 20);
            this.gtscbxScanerType.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(15, 79);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(89, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "网口扫描设备IP";
            // 
            // txtIPAddress
            // 
            this.txtIPAddress.Location = new System.Drawing.Point(110, 75);
            this.txtIPAddress.Name = "txtIPAddress";
            this.txtIPAddress.Size = new System.Drawing.Size(150, 21);
            this.txtIPAddress.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(272, 79);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 12);
            this.label3.TabIndex = 5;
            this.label3.Text = "端口";
            // 
            // gtsNumIPPoint
            // 
            this.gtsNumIPPoint.Location = new System.Drawing.Point(307, 75);
            this.gtsNumIPPoint.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.gtsNumIPPoint.Name = "gtsNumIPPoint";
            this.gtsNumIPPoint.Size = new System.Drawing.Size(75, 21);
            this.gtsNumIPPoint.TabIndex = 6;
            // 
            // groupBox_ScanerProtocol
            // 
            this.groupBox_ScanerProtocol.Controls.Add(this.propertyGrid_ScanerProtocol);
            this.groupBox_ScanerProtocol.Location = new System.Drawing.Point(12, 128);
            this.groupBox_ScanerProtocol.Name = "groupBox_ScanerProtocol";
            this.groupBox_ScanerProtocol.Size = new System.Drawing.Size(396, 250);
            this.groupBox_ScanerProtocol.TabIndex = 1;
            this.groupBox_ScanerProtocol.TabStop = false;
            this.groupBox_ScanerProtocol.Text = "RS232串口扫描设备通讯协议";
            // 
            // propertyGrid_ScanerProtocol
            // 
            this.propertyGrid_ScanerProtocol.Dock = System.Windows.Forms.DockStyle.Fill;
            this.propertyGrid_ScanerProtocol.HelpVisible = false;
            this.propertyGrid_ScanerProtocol.Name = "propertyGrid_ScanerProtocol";
            this.propertyGrid_ScanerProtocol.TabIndex = 0;
            this.propertyGrid_ScanerProtocol.ToolbarVisible = false;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(252, 388);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "确定";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(333, 388);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(75, 23);
            this.btnExit.TabIndex = 3;
            this.btnExit.Text = "退出";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // ScannerSetForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 420);
            this.Controls.Add(this.groupBox_Scanner);
            this.Controls.Add(this.groupBox_ScanerProtocol);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnExit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ScannerSetForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "扫描设备设置管理";
            this.Load += new System.EventHandler(this.ScannerSetForm_Load);
            this.groupBox_Scanner.ResumeLayout(false);
            this.groupBox_Scanner.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gtsNumIPPoint)).EndInit();
            this.groupBox_ScanerProtocol.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox_Scanner;
        private System.Windows.Forms.CheckBox ckxIsUseScaner;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox gtscbxScanerType;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtIPAddress;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown gtsNumIPPoint;
        private System.Windows.Forms.GroupBox groupBox_ScanerProtocol;
        private System.Windows.Forms.PropertyGrid propertyGrid_ScanerProtocol;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnExit;
    }
}
