namespace DesignCore.UI.DataCheck
{
    partial class PlatformSetForm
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
            this.groupBox_Command = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.ckxIsUseDriveMachine = new System.Windows.Forms.CheckBox();
            this.txtDriveMachineStartCommand = new System.Windows.Forms.TextBox();
            this.txtDriveMachineStopCommand = new System.Windows.Forms.TextBox();
            this.ckxIsUseDriveMachineAlarm = new System.Windows.Forms.CheckBox();
            this.txtDriveMachineAlarmStartCommand = new System.Windows.Forms.TextBox();
            this.txtDriveMachineAlarmStopCommand = new System.Windows.Forms.TextBox();
            this.ckxIsUseDriveMachineAuxiliary1 = new System.Windows.Forms.CheckBox();
            this.txtDriveMachineAuxiliary1StartCommand = new System.Windows.Forms.TextBox();
            this.txtDriveMachineAuxiliary1StopCommand = new System.Windows.Forms.TextBox();
            this.ckxIsUseDriveMachineAuxiliary2 = new System.Windows.Forms.CheckBox();
            this.txtDriveMachineAuxiliary2StartCommand = new System.Windows.Forms.TextBox();
            this.txtDriveMachineAuxiliary2StopCommand = new System.Windows.Forms.TextBox();
            this.ckxIsUseDriveMachineAuxiliary3 = new System.Windows.Forms.CheckBox();
            this.txtDriveMachineAuxiliary3StartCommand = new System.Windows.Forms.TextBox();
            this.txtDriveMachineAuxiliary3StopCommand = new System.Windows.Forms.TextBox();
            this.groupBox_PlatformProtocol = new System.Windows.Forms.GroupBox();
            this.propertyGrid_PlatformProtocol = new System.Windows.Forms.PropertyGrid();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.groupBox_Command.SuspendLayout();
            this.groupBox_PlatformProtocol.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_Command
            // 
            this.groupBox_Command.Controls.Add(this.label1);
            this.groupBox_Command.Controls.Add(this.label2);
            this.groupBox_Command.Controls.Add(this.ckxIsUseDriveMachine);
            this.groupBox_Command.Controls.Add(this.txtDriveMachineStartCommand);
            this.groupBox_Command.Controls.Add(this.txtDriveMachineStopCommand);
            this.groupBox_Command.Controls.Add(this.ckxIsUseDriveMachineAlarm);
            this.groupBox_Command.Controls.Add(this.txtDriveMachineAlarmStartCommand);
            this.groupBox_Command.Controls.Add(this.txtDriveMachineAlarmStopCommand);
            this.groupBox_Command.Controls.Add(this.ckxIsUseDriveMachineAuxiliary1);
            this.groupBox_Command.Controls.Add(this.txtDriveMachineAuxiliary1StartCommand);
            this.groupBox_Command.Controls.Add(this.txtDriveMachineAuxiliary1StopCommand);
            this.groupBox_Command.Controls.Add(this.ckxIsUseDriveMachineAuxiliary2);
            this.groupBox_Command.Controls.Add(this.txtDriveMachineAuxiliary2StartCommand);
            this.groupBox_Command.Controls.Add(this.txtDriveMachineAuxiliary2StopCommand);
            this.groupBox_Command.Controls.Add(this.ckxIsUseDriveMachineAuxiliary3);
            this.groupBox_Command.Controls.Add(this.txtDriveMachineAuxiliary3StartCommand);
            this.groupBox_Command.Controls.Add(this.txtDriveMachineAuxiliary3StopCommand);
            this.groupBox_Command.Location = new System.Drawing.Point(12, 12);
            this.groupBox_Command.Name = "groupBox_Command";
            this.groupBox_Command.Size = new System.Drawing.Size(456, 180);
            this.groupBox_Command.TabIndex = 0;
            this.groupBox_Command.TabStop = false;
            this.groupBox_Command.Text = "平台设备指令(16进制字节指令)";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(150, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "启动指令";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(300, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "停止指令";
            // 
            // ckxIsUseDriveMachine
            // 
            this.ckxIsUseDriveMachine.AutoSize = true;
            this.ckxIsUseDriveMachine.Location = new System.Drawing.Point(15, 43);
            this.ckxIsUseDriveMachine.Name = "ckxIsUseDriveMachine";
            this.ckxIsUseDriveMachine.Size = new System.Drawing.Size(96, 16);
            this.ckxIsUseDriveMachine.TabIndex = 2;
            this.ckxIsUseDriveMachine.Text = "平台带动电机";
            this.ckxIsUseDriveMachine.UseVisualStyleBackColor = true;
            // 
            // txtDriveMachineStartCommand
            // 
            this.txtDriveMachineStartCommand.Location = new System.Drawing.Point(150, 40);
            this.txtDriveMachineStartCommand.Name = "txtDriveMachineStartCommand";
            this.txtDriveMachineStartCommand.Size = new System.Drawing.Size(140, 21);
            this.txtDriveMachineStartCommand.TabIndex = 3;
            // 
            // txtDriveMachineStopCommand
            // 
            this.txtDriveMachineStopCommand.Location = new System.Drawing.Point(300, 40);
            this.txtDriveMachineStopCommand.Name = "txtDriveMachineStopCommand";
            this.txtDriveMachineStopCommand.Size = new System.Drawing.Size(140, 21);
            this.txtDriveMachineStopCommand.TabIndex = 4;
            // 
            // ckxIsUseDriveMachineAlarm
            // 
            this.ckxIsUseDriveMachineAlarm.AutoSize = true;
            this.ckxIsUseDriveMachineAlarm.Location = new System.Drawing.Point(15, 70);
            this.ckxIsUseDriveMachineAlarm.Name = "ckxIsUseDriveMachineAlarm";
            this.ckxIsUseDriveMachineAlarm.Size = new System.Drawing.Size(96, 16);
            this.ckxIsUseDriveMachineAlarm.TabIndex = 5;
            this.ckxIsUseDriveMachineAlarm.Text = "平台报警设备";
            this.ckxIsUseDriveMachineAlarm.UseVisualStyleBackColor = true;
            // 
            // txtDriveMachineAlarmStartCommand
            // 
            this.txtDriveMachineAlarmStartCommand.Location = new System.Drawing.Point(150, 67);
            this.txtDriveMachineAlarmStartCommand.Name = "txtDriveMachineAlarmStartCommand";
            this.txtDriveMachineAlarmStartCommand.Size = new System.Drawing.Size(140, 21);
            this.txtDriveMachineAlarmStartCommand.TabIndex = 6;
            // 
            // txtDriveMachineAlarmStopCommand
            // 
            this.txtDriveMachineAlarmStopCommand.Location = new System.Drawing.Point(300, 67);
            this.txtDriveMachineAlarmStopCommand.Name = "txtDriveMachineAlarmStopCommand";
            this.txtDriveMachineAlarmStopCommand.Size = new System.Drawing.Size(140, 21);
            this.txtDriveMachineAlarmStopCommand.TabIndex = 7;
            // 
            // ckxIsUseDriveMachineAuxiliary1
            // 
            this.ckxIsUseDriveMachineAuxiliary1.AutoSize = true;
            this.ckxIsUseDriveMachineAuxiliary1.Location = new System.Drawing.Point(15, 97);
            this.ckxIsUseDriveMachineAuxiliary1.Name = "ckxIsUseDriveMachineAuxiliary1";
            this.ckxIsUseDriveMachineAuxiliary1.Size = new System.Drawing.Size(96, 16);
            this.ckxIsUseDriveMachineAuxiliary1.TabIndex = 8;
            this.ckxIsUseDriveMachineAuxiliary1.Text = "平台辅助指令1";
            this.ckxIsUseDriveMachineAuxiliary1.UseVisualStyleBackColor = true;
            // 
            // txtDriveMachineAuxiliary1StartCommand
            // 
            this.txtDriveMachineAuxiliary1StartCommand.Location = new System.Drawing.Point(150, 94);
            this.txtDriveMachineAuxiliary1StartCommand.Name = "txtDriveMachineAuxiliary1StartCommand";
            this.txtDriveMachineAuxiliary1StartCommand.Size = new System.Drawing.Size(140, 21);
            this.txtDriveMachineAuxiliary1StartCommand.TabIndex = 9;
            // 
            // txtDriveMachineAuxiliary1StopCommand
            // 
            this.txtDriveMachineAuxiliary1StopCommand.Location = new System.Drawing.Point(300, 94);
            this.txtDriveMachineAuxiliary1StopCommand.Name = "txtDriveMachineAuxiliary1StopCommand";
            this.txtDriveMachineAuxiliary1StopCommand.Size = new System.Drawing.Size(140, 21);
            this.txtDriveMachineAuxiliary1StopCommand.TabIndex = 10;
            // 
            // ckxIsUseDriveMachineAuxiliary2
            // 
            this.ckxIsUseDriveMachineAuxiliary2.AutoSize = true;
            this.ckxIsUseDriveMachineAuxiliary2.Location = new System.Drawing.Point(15, 124);
            this.ckxIsUseDriveMachineAuxiliary2.Name = "ckxIsUseDriveMachineAuxiliary2";
            this.ckxIsUseDriveMachineAuxiliary2.Size = new System.Drawing.Size(96, 16);
            this.ckxIsUseDriveMachineAuxiliary2.TabIndex = 11;
            this.ckxIsUseDriveMachineAuxiliary2.Text = "平台辅助指令2";
            this.ckxIsUseDriveMachineAuxiliary2.UseVisualStyleBackColor = true;
            // 
            // txtDriveMachineAuxiliary2StartCommand
            // 
            this.txtDriveMachineAuxiliary2StartCommand.Location = new System.Drawing.Point(150, 121);
            this.txtDriveMachineAuxiliary2StartCommand.Name = "txtDriveMachineAuxiliary2StartCommand";
            this.txtDriveMachineAuxiliary2StartCommand.Size = new System.Drawing.Size(140, 21);
            this.txtDriveMachineAuxiliary2StartCommand.TabIndex = 12;
            // 
            // txtDriveMachineAuxiliary2StopCommand
            // 
            this.txtDriveMachineAuxiliary2StopCommand.Location = new System.Drawing.Point(300, 121);
            this.txtDriveMachineAuxiliary2StopCommand.Name = "txtDriveMachineAuxiliary2StopCommand";
            this.txtDriveMachineAuxiliary2StopCommand.Size = new System.Drawing.Size(140, 21);
            this.txtDriveMachineAuxiliary2StopCommand.TabIndex = 13;
            // 
            // ckxIsUseDriveMachineAuxiliary3
            // 
            this.ckxIsUseDriveMachineAuxiliary3.AutoSize = true;
            this.ckxIsUseDriveMachineAuxiliary3.Location = new System.Drawing.Point(15, 151);
            this.ckxIsUseDriveMachineAuxiliary3.Name = "ckxIsUseDriveMachineAuxiliary3";
            this.ckxIsUseDriveMachineAuxiliary3.Size = new System.Drawing.Size(96, 16);
            this.ckxIsUseDriveMachineAuxiliary3.TabIndex = 14;
            this.ckxIsUseDriveMachineAuxiliary3.Text = "平台辅助指令3";
            this.ckxIsUseDriveMachineAuxiliary3.UseVisualStyleBackColor = true;
            // 
            // txtDriveMachineAuxiliary3StartCommand
            // 
            this.txtDriveMachineAuxiliary3StartCommand.Location = new System.Drawing.Point(150, 148);
            this.txtDriveMachineAuxiliary3StartCommand.Name = "txtDriveMachineAuxiliary3StartCommand";
            this.txtDriveMachineAuxiliary3StartCommand.Size = new System.Drawing.Size(140, 21);
            this.txtDriveMachineAuxiliary3StartCommand.TabIndex = 15;
            // 
            // txtDriveMachineAuxiliary3StopCommand
            // 
            this.txtDriveMachineAuxiliary3StopCommand.Location = new System.Drawing.Point(300, 148);
            this.txtDriveMachineAuxiliary3StopCommand.Name = "txtDriveMachineAuxiliary3StopCommand";
            this.txtDriveMachineAuxiliary3StopCommand.Size = new System.Drawing.Size(140, 21);
            this.txtDriveMachineAuxiliary3StopCommand.TabIndex = 16;
            // 
            // groupBox_PlatformProtocol
            // 
            this.groupBox_PlatformProtocol.Controls.Add(this.propertyGrid_PlatformProtocol);
            this.groupBox_PlatformProtocol.Location = new System.Drawing.Point(12, 198);
            this.groupBox_PlatformProtocol.Name = "groupBox_PlatformProtocol";
            this.groupBox_PlatformProtocol.Size = new System.Drawing.Size(456, 250);
            this.groupBox_PlatformProtocol.TabIndex = 1;
            this.groupBox_PlatformProtocol.TabStop = false;
            this.groupBox_PlatformProtocol.Text = "RS232串口平台设备通讯协议";
            // 
            // propertyGrid_PlatformProtocol
            // 
            this.propertyGrid_PlatformProtocol.Dock = System.Windows.Forms.DockStyle.Fill;
            this.propertyGrid_PlatformProtocol.HelpVisible = false;
            this.propertyGrid_PlatformProtocol.Name = "propertyGrid_PlatformProtocol";
            this.propertyGrid_PlatformProtocol.TabIndex = 0;
            this.propertyGrid_PlatformProtocol.ToolbarVisible = false;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(312, 458);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "确定";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(393, 458);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(75, 23);
            this.btnExit.TabIndex = 3;
            this.btnExit.Text = "退出";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // PlatformSetForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(480, 490);
            this.Controls.Add(this.groupBox_Command);
            this.Controls.Add(this.groupBox_PlatformProtocol);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnExit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PlatformSetForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "平台设备设置管理";
            this.Load += new System.EventHandler(this.PlatformSetForm_Load);
            this.groupBox_Command.ResumeLayout(false);
            this.groupBox_Command.PerformLayout();
            this.groupBox_PlatformProtocol.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox_Command;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox ckxIsUseDriveMachine;
        private System.Windows.Forms.TextBox txtDriveMachineStartCommand;
        private System.Windows.Forms.TextBox txtDriveMachineStopCommand;
        private System.Windows.Forms.CheckBox ckxIsUseDriveMachineAlarm;
        private System.Windows.Forms.TextBox txtDriveMachineAlarmStartCommand;
        private System.Windows.Forms.TextBox txtDriveMachineAlarmStopCommand;
        private System.Windows.Forms.CheckBox ckxIsUseDriveMachineAuxiliary1;
        private System.Windows.Forms.TextBox txtDriveMachineAuxiliary1StartCommand;
        private System.Windows.Forms.TextBox txtDriveMachineAuxiliary1StopCommand;
        private System.Windows.Forms.CheckBox ckxIsUseDriveMachineAuxiliary2;
        private System.Windows.Forms.TextBox txtDriveMachineAuxiliary2StartCommand;
        private System.Windows.Forms.TextBox txtDriveMachineAuxiliary2StopCommand;
        private System.Windows.Forms.CheckBox ckxIsUseDriveMachineAuxiliary3;
        private System.Windows.Forms.TextBox txtDriveMachineAuxiliary3StartCommand;
        private System.Windows.Forms.TextBox txtDriveMachineAuxiliary3StopCommand;
        private System.Windows.Forms.GroupBox groupBox_PlatformProtocol;
        private System.Windows.Forms.PropertyGrid propertyGrid_PlatformProtocol;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnExit;
    }
}
