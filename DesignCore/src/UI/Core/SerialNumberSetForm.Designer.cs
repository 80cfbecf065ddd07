namespace DesignCore.UI.Core
{
    partial class SerialNumberSetForm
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
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.cbxSNType = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtSNDataContent = new System.Windows.Forms.TextBox();
            this.rbnSNDESC = new System.Windows.Forms.RadioButton();
            this.rbnSNASC = new System.Windows.Forms.RadioButton();
            this.label3 = new System.Windows.Forms.Label();
            this.nunSNStep = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtSNPrefix = new System.Windows.Forms.TextBox();
            this.txtSNSuffix = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnDateFormatSet = new System.Windows.Forms.Button();
            this.btnSetCurrentValue = new System.Windows.Forms.Button();
            this.txtSNCurrentValue = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtSNAllFormat = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.cbxSNDateFormat = new System.Windows.Forms.ComboBox();
            this.txtSNFillCharacter = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.nunSNLength = new System.Windows.Forms.NumericUpDown();
            this.label8 = new System.Windows.Forms.Label();
            this.txtSNEndValue = new System.Windows.Forms.TextBox();
            this.txtSNStartValue = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnOK2 = new System.Windows.Forms.Button();
            this.btnCance2 = new System.Windows.Forms.Button();
            this.txtSNCurrentValueN = new System.Windows.Forms.TextBox();
            this.txtSNCurrentValueO = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.splitLine1 = new DesignCore.Control.SplitLine();
            ((System.ComponentModel.ISupportInitialize)(this.nunSNStep)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nunSNLength)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(247, 325);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "确认";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(323, 325);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // cbxSNType
            // 
            this.cbxSNType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxSNType.FormattingEnabled = true;
            this.cbxSNType.Items.AddRange(new object[] {
            "数字(10进制)",
            "字符(26个字母)",
            "字符数字(36进制)",
            "十六进制数(16进制)",
            "不包括I和O的字符数字",
            "自定义",
            ""});
            this.cbxSNType.Location = new System.Drawing.Point(87, 9);
            this.cbxSNType.Name = "cbxSNType";
            this.cbxSNType.Size = new System.Drawing.Size(285, 20);
            this.cbxSNType.TabIndex = 6;
            this.cbxSNType.SelectedIndexChanged += new System.EventHandler(this.cbxSNType_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 12);
            this.label1.TabIndex = 7;
            this.label1.Text = "类型";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(15, 36);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 8;
            this.label2.Text = "序列值顺序";
            // 
            // txtSNDataContent
            // 
            this.txtSNDataContent.Location = new System.Drawing.Point(87, 32);
            this.txtSNDataContent.Name = "txtSNDataContent";
            this.txtSNDataContent.Size = new System.Drawing.Size(285, 21);
            this.txtSNDataContent.TabIndex = 9;
            // 
            // rbnSNDESC
            // 
            this.rbnSNDESC.AutoSize = true;
            this.rbnSNDESC.Location = new System.Drawing.Point(240, 60);
            this.rbnSNDESC.Name = "rbnSNDESC";
            this.rbnSNDESC.Size = new System.Drawing.Size(47, 16);
            this.rbnSNDESC.TabIndex = 10;
            this.rbnSNDESC.Text = "减量";
            this.rbnSNDESC.UseVisualStyleBackColor = true;
            // 
            // rbnSNASC
            // 
            this.rbnSNASC.AutoSize = true;
            this.rbnSNASC.Checked = true;
            this.rbnSNASC.Location = new System.Drawing.Point(126, 60);
            this.rbnSNASC.Name = "rbnSNASC";
            this.rbnSNASC.Size = new System.Drawing.Size(47, 16);
            this.rbnSNASC.TabIndex = 11;
            this.rbnSNASC.TabStop = true;
            this.rbnSNASC.Text = "增量";
            this.rbnSNASC.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(15, 86);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 12);
            this.label3.TabIndex = 12;
            this.label3.Text = "间隔";
            // 
            // nunSNStep
            // 
            this.nunSNStep.Location = new System.Drawing.Point(87, 82);
            this.nunSNStep.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nunSNStep.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nunSNStep.Name = "nunSNStep";
            this.nunSNStep.Size = new System.Drawing.Size(86, 21);
            this.nunSNStep.TabIndex = 13;
            this.nunSNStep.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(15, 110);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(29, 12);
            this.label4.TabIndex = 14;
            this.label4.Text = "前缀";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(15, 134);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(29, 12);
            this.label5.TabIndex = 15;
            this.label5.Text = "后缀";
            // 
            // txtSNPrefix
            // 
            this.txtSNPrefix.Location = new System.Drawing.Point(87, 106);
            this.txtSNPrefix.Name = "txtSNPrefix";
            this.txtSNPrefix.Size = new System.Drawing.Size(285, 21);
            this.txtSNPrefix.TabIndex = 16;
            // 
            // txtSNSuffix
            // 
            this.txtSNSuffix.Location = new System.Drawing.Point(87, 130);
            this.txtSNSuffix.Name = "txtSNSuffix";
            this.txtSNSuffix.Size = new System.Drawing.Size(285, 21);
            this.txtSNSuffix.TabIndex = 17;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.btnDateFormatSet);
            this.panel1.Controls.Add(this.btnSetCurrentValue);
            this.panel1.Controls.Add(this.txtSNCurrentValue);
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.nunSNStep);
            this.panel1.Controls.Add(this.txtSNAllFormat);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.cbxSNDateFormat);
            this.panel1.Controls.Add(this.txtSNFillCharacter);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.nunSNLength);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.txtSNEndValue);
            this.panel1.Controls.Add(this.txtSNStartValue);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.txtSNSuffix);
            this.panel1.Controls.Add(this.cbxSNType);
            this.panel1.Controls.Add(this.txtSNPrefix);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.txtSNDataContent);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.rbnSNDESC);
            this.panel1.Controls.Add(this.rbnSNASC);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Location = new System.Drawing.Point(12, 10);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(388, 306);
            this.panel1.TabIndex = 18;
            this.panel1.Visible = false;
            // 
            // btnDateFormatSet
            // 
            this.btnDateFormatSet.Location = new System.Drawing.Point(308, 179);
            this.btnDateFormatSet.Name = "btnDateFormatSet";
            this.btnDateFormatSet.Size = new System.Drawing.Size(64, 23);
            this.btnDateFormatSet.TabIndex = 32;
            this.btnDateFormatSet.Text = "特殊设置";
            this.btnDateFormatSet.UseVisualStyleBackColor = true;
            this.btnDateFormatSet.Click += new System.EventHandler(this.btnDateFormatSet_Click);
            // 
            // btnSetCurrentValue
            // 
            this.btnSetCurrentValue.Location = new System.Drawing.Point(297, 278);
            this.btnSetCurrentValue.Name = "btnSetCurrentValue";
            this.btnSetCurrentValue.Size = new System.Drawing.Size(75, 23);
            this.btnSetCurrentValue.TabIndex = 19;
            this.btnSetCurrentValue.Text = "设置当前值";
            this.btnSetCurrentValue.UseVisualStyleBackColor = true;
            this.btnSetCurrentValue.Click += new System.EventHandler(this.btnSetCurrentValue_Click);
            // 
            // txtSNCurrentValue
            // 
            this.txtSNCurrentValue.Location = new System.Drawing.Point(87, 279);
            this.txtSNCurrentValue.Name = "txtSNCurrentValue";
            this.txtSNCurrentValue.ReadOnly = true;
            this.txtSNCurrentValue.Size = new System.Drawing.Size(208, 21);
            this.txtSNCurrentValue.TabIndex = 31;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(15, 283);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(41, 12);
            this.label12.TabIndex = 30;
            this.label12.Text = "当前值";
            // 
            // txtSNAllFormat
            // 
            this.txtSNAllFormat.Location = new System.Drawing.Point(87, 254);
            this.txtSNAllFormat.Name = "txtSNAllFormat";
            this.txtSNAllFormat.Size = new System.Drawing.Size(285, 21);
            this.txtSNAllFormat.TabIndex = 29;
            this.txtSNAllFormat.Text = "前缀|日期|序列号|后缀";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(15, 258);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(65, 12);
            this.label11.TabIndex = 28;
            this.label11.Text = "序列号格式";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(15, 184);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(53, 12);
            this.label10.TabIndex = 27;
            this.label10.Text = "日期格式";
            // 
            // cbxSNDateFormat
            // 
            this.cbxSNDateFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxSNDateFormat.FormattingEnabled = true;
            this.cbxSNDateFormat.Items.AddRange(new object[] {
            "",
            "yy",
            "yyMM",
            "yyMMdd",
            "MMyy",
            "MMddyy",
            "ddMMyy",
            "yyyy",
            "yyyyMM",
            "yyyyMMdd",
            "MMyyyy",
            "MMddyyyy",
            "ddMMyyyy",
            "自定义"});
            this.cbxSNDateFormat.Location = new System.Drawing.Point(87, 180);
            this.cbxSNDateFormat.Name = "cbxSNDateFormat";
            this.cbxSNDateFormat.Size = new System.Drawing.Size(221, 20);
            this.cbxSNDateFormat.TabIndex = 26;
            this.cbxSNDateFormat.SelectedIndexChanged += new System.EventHandler(this.cbxSNDateFormat_SelectedIndexChanged);
            // 
            // txtSNFillCharacter
            // 
            this.txtSNFillCharacter.Location = new System.Drawing.Point(271, 154);
            this.txtSNFillCharacter.Name = "txtSNFillCharacter";
            this.txtSNFillCharacter.Size = new System.Drawing.Size(101, 21);
            this.txtSNFillCharacter.TabIndex = 25;
            this.txtSNFillCharacter.Text = "0";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(212, 158);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(53, 12);
            this.label9.TabIndex = 24;
            this.label9.Text = "补位字符";
            // 
            // nunSNLength
            // 
            this.nunSNLength.Location = new System.Drawing.Point(87, 154);
            this.nunSNLength.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nunSNLength.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nunSNLength.Name = "nunSNLength";
            this.nunSNLength.Size = new System.Drawing.Size(86, 21);
            this.nunSNLength.TabIndex = 23;
            this.nunSNLength.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(15, 158);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 12);
            this.label8.TabIndex = 22;
            this.label8.Text = "序列号长度";
            // 
            // txtSNEndValue
            // 
            this.txtSNEndValue.Location = new System.Drawing.Point(87, 229);
            this.txtSNEndValue.Name = "txtSNEndValue";
            this.txtSNEndValue.Size = new System.Drawing.Size(285, 21);
            this.txtSNEndValue.TabIndex = 21;
            // 
            // txtSNStartValue
            // 
            this.txtSNStartValue.Location = new System.Drawing.Point(87, 204);
            this.txtSNStartValue.Name = "txtSNStartValue";
            this.txtSNStartValue.Size = new System.Drawing.Size(285, 21);
            this.txtSNStartValue.TabIndex = 20;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(15, 233);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(41, 12);
            this.label6.TabIndex = 19;
            this.label6.Text = "结束值";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(15, 208);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(41, 12);
            this.label7.TabIndex = 18;
            this.label7.Text = "起始值";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Controls.Add(this.btnOK2);
            this.panel2.Controls.Add(this.btnCance2);
            this.panel2.Controls.Add(this.txtSNCurrentValueN);
            this.panel2.Controls.Add(this.txtSNCurrentValueO);
            this.panel2.Controls.Add(this.label20);
            this.panel2.Controls.Add(this.label21);
            this.panel2.Location = new System.Drawing.Point(150, 2);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(388, 289);
            this.panel2.TabIndex = 30;
            this.panel2.Visible = false;
            // 
            // btnOK2
            // 
            this.btnOK2.Location = new System.Drawing.Point(175, 130);
            this.btnOK2.Name = "btnOK2";
            this.btnOK2.Size = new System.Drawing.Size(62, 23);
            this.btnOK2.TabIndex = 18;
            this.btnOK2.Text = "确认";
            this.btnOK2.UseVisualStyleBackColor = true;
            this.btnOK2.Click += new System.EventHandler(this.btnOK2_Click);
            // 
            // btnCance2
            // 
            this.btnCance2.Location = new System.Drawing.Point(239, 130);
            this.btnCance2.Name = "btnCance2";
            this.btnCance2.Size = new System.Drawing.Size(62, 23);
            this.btnCance2.TabIndex = 19;
            this.btnCance2.Text = "取消";
            this.btnCance2.UseVisualStyleBackColor = true;
            this.btnCance2.Click += new System.EventHandler(this.btnCance2_Click);
            // 
            // txtSNCurrentValueN
            // 
            this.txtSNCurrentValueN.Location = new System.Drawing.Point(134, 100);
            this.txtSNCurrentValueN.Name = "txtSNCurrentValueN";
            this.txtSNCurrentValueN.Size = new System.Drawing.Size(170, 21);
            this.txtSNCurrentValueN.TabIndex = 17;
            // 
            // txtSNCurrentValueO
            // 
            this.txtSNCurrentValueO.Location = new System.Drawing.Point(134, 69);
            this.txtSNCurrentValueO.Name = "txtSNCurrentValueO";
            this.txtSNCurrentValueO.ReadOnly = true;
            this.txtSNCurrentValueO.Size = new System.Drawing.Size(170, 21);
            this.txtSNCurrentValueO.TabIndex = 16;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(87, 104);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(41, 12);
            this.label20.TabIndex = 15;
            this.label20.Text = "设置为";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(87, 73);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(41, 12);
            this.label21.TabIndex = 14;
            this.label21.Text = "当前值";
            // 
            // splitLine1
            // 
            this.splitLine1.Location = new System.Drawing.Point(0, 313);
            this.splitLine1.Name = "splitLine1";
            this.splitLine1.ShowText = "";
            this.splitLine1.ShowTextX = 10;
            this.splitLine1.Size = new System.Drawing.Size(411, 15);
            this.splitLine1.TabIndex = 31;
            this.splitLine1.TabStop = false;
            this.splitLine1.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            // 
            // SerialNumberSetForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(411, 358);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.splitLine1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SerialNumberSetForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "序列号设置";
            this.Load += new System.EventHandler(this.SerialNumberSetForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.nunSNStep)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nunSNLength)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.ComboBox cbxSNType;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtSNDataContent;
        private System.Windows.Forms.RadioButton rbnSNDESC;
        private System.Windows.Forms.RadioButton rbnSNASC;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown nunSNStep;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtSNPrefix;
        private System.Windows.Forms.TextBox txtSNSuffix;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox txtSNEndValue;
        private System.Windows.Forms.TextBox txtSNStartValue;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtSNAllFormat;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox cbxSNDateFormat;
        private System.Windows.Forms.TextBox txtSNFillCharacter;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.NumericUpDown nunSNLength;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button btnSetCurrentValue;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button btnOK2;
        private System.Windows.Forms.Button btnCance2;
        private System.Windows.Forms.TextBox txtSNCurrentValueN;
        private System.Windows.Forms.TextBox txtSNCurrentValueO;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox txtSNCurrentValue;
        private System.Windows.Forms.Label label12;
        private DesignCore.Control.SplitLine splitLine1;
        private System.Windows.Forms.Button btnDateFormatSet;
    }
}
