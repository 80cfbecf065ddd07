namespace DesignCore.UI.ApplicationManagement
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

        private void InitializeComponent()
        {
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.panel_GTSSQLSet = new System.Windows.Forms.Panel();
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
            this.splitLine2 = new DesignCore.Control.SplitLine();
            this.splitLine9 = new DesignCore.Control.SplitLine();
            this.panel_GTSSQLSet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtGTSSQLDBServerPort)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(395, 361);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "确认";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(471, 361);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "退出";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // panel_GTSSQLSet
            // 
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
            this.panel_GTSSQLSet.Location = new System.Drawing.Point(20, 23);
            this.panel_GTSSQLSet.Name = "panel_GTSSQLSet";
            this.panel_GTSSQLSet.Size = new System.Drawing.Size(532, 310);
            this.panel_GTSSQLSet.TabIndex = 24;
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.ForeColor = System.Drawing.Color.Red;
            this.label60.Location = new System.Drawing.Point(139, 263);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(317, 12);
            this.label60.TabIndex = 36;
            this.label60.Text = "数据库须使用专用数据库；数据库表须指定为PrintContent";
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
            this.btnTestConnectGTSSQL.Location = new System.Drawing.Point(415, 280);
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
            // splitLine2
            // 
            this.splitLine2.Location = new System.Drawing.Point(2, 338);
            this.splitLine2.Name = "splitLine2";
            this.splitLine2.ShowText = "";
            this.splitLine2.ShowTextX = 10;
            this.splitLine2.Size = new System.Drawing.Size(569, 19);
            this.splitLine2.TabIndex = 14;
            this.splitLine2.TabStop = false;
            this.splitLine2.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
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
            // DBSetForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(569, 397);
            this.Controls.Add(this.splitLine2);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.panel_GTSSQLSet);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DBSetForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "数据库连接设置";
            this.Load += new System.EventHandler(this.DBSetForm_Load);
            this.panel_GTSSQLSet.ResumeLayout(false);
            this.panel_GTSSQLSet.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtGTSSQLDBServerPort)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private DesignCore.Control.SplitLine splitLine2;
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
    }
}
