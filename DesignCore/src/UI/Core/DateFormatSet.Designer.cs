namespace DesignCore.UI.Core
{
    partial class DateFormatSet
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
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnSelete = new System.Windows.Forms.Button();
            this.btnSaveSetInfo = new System.Windows.Forms.Button();
            this.btnCreate = new System.Windows.Forms.Button();
            this.dataGridView_Day = new System.Windows.Forms.DataGridView();
            this.day = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dayValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtDateFormatName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.dataGridView_Month = new System.Windows.Forms.DataGridView();
            this.Month = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.monthValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnClose = new System.Windows.Forms.Button();
            this.dataGridView_Year = new System.Windows.Forms.DataGridView();
            this.year = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.yearValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnDelete = new System.Windows.Forms.Button();
            this.lbxFormatList = new System.Windows.Forms.ListBox();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Day)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Month)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Year)).BeginInit();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btnSelete);
            this.panel2.Controls.Add(this.btnSaveSetInfo);
            this.panel2.Controls.Add(this.btnCreate);
            this.panel2.Controls.Add(this.dataGridView_Day);
            this.panel2.Controls.Add(this.txtDateFormatName);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.dataGridView_Month);
            this.panel2.Controls.Add(this.btnClose);
            this.panel2.Controls.Add(this.dataGridView_Year);
            this.panel2.Controls.Add(this.btnDelete);
            this.panel2.Controls.Add(this.lbxFormatList);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(652, 397);
            this.panel2.TabIndex = 1;
            // 
            // btnSelete
            // 
            this.btnSelete.Location = new System.Drawing.Point(486, 366);
            this.btnSelete.Name = "btnSelete";
            this.btnSelete.Size = new System.Drawing.Size(75, 23);
            this.btnSelete.TabIndex = 7;
            this.btnSelete.Text = "选定";
            this.btnSelete.UseVisualStyleBackColor = true;
            this.btnSelete.Click += new System.EventHandler(this.btnSelete_Click);
            // 
            // btnSaveSetInfo
            // 
            this.btnSaveSetInfo.Location = new System.Drawing.Point(562, 6);
            this.btnSaveSetInfo.Name = "btnSaveSetInfo";
            this.btnSaveSetInfo.Size = new System.Drawing.Size(75, 23);
            this.btnSaveSetInfo.TabIndex = 6;
            this.btnSaveSetInfo.Text = "保存设置";
            this.btnSaveSetInfo.UseVisualStyleBackColor = true;
            this.btnSaveSetInfo.Click += new System.EventHandler(this.btnSaveSetInfo_Click);
            // 
            // btnCreate
            // 
            this.btnCreate.Location = new System.Drawing.Point(216, 6);
            this.btnCreate.Name = "btnCreate";
            this.btnCreate.Size = new System.Drawing.Size(53, 23);
            this.btnCreate.TabIndex = 5;
            this.btnCreate.Text = "创建";
            this.btnCreate.UseVisualStyleBackColor = true;
            this.btnCreate.Click += new System.EventHandler(this.btnCreate_Click);
            // 
            // dataGridView_Day
            // 
            this.dataGridView_Day.AllowUserToAddRows = false;
            this.dataGridView_Day.AllowUserToDeleteRows = false;
            this.dataGridView_Day.AllowUserToResizeColumns = false;
            this.dataGridView_Day.AllowUserToResizeRows = false;
            this.dataGridView_Day.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView_Day.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_Day.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.day,
            this.dayValue});
            this.dataGridView_Day.Location = new System.Drawing.Point(500, 34);
            this.dataGridView_Day.Name = "dataGridView_Day";
            this.dataGridView_Day.RowHeadersVisible = false;
            this.dataGridView_Day.RowTemplate.Height = 23;
            this.dataGridView_Day.Size = new System.Drawing.Size(137, 328);
            this.dataGridView_Day.TabIndex = 2;
            // 
            // day
            // 
            this.day.DataPropertyName = "day";
            this.day.FillWeight = 71.06599F;
            this.day.HeaderText = "日";
            this.day.Name = "day";
            this.day.ReadOnly = true;
            // 
            // dayValue
            // 
            this.dayValue.DataPropertyName = "dayValue";
            this.dayValue.FillWeight = 128.934F;
            this.dayValue.HeaderText = "自定义值";
            this.dayValue.Name = "dayValue";
            // 
            // txtDateFormatName
            // 
            this.txtDateFormatName.Location = new System.Drawing.Point(66, 7);
            this.txtDateFormatName.Name = "txtDateFormatName";
            this.txtDateFormatName.Size = new System.Drawing.Size(144, 21);
            this.txtDateFormatName.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 11);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "格式名称";
            // 
            // dataGridView_Month
            // 
            this.dataGridView_Month.AllowUserToAddRows = false;
            this.dataGridView_Month.AllowUserToDeleteRows = false;
            this.dataGridView_Month.AllowUserToResizeColumns = false;
            this.dataGridView_Month.AllowUserToResizeRows = false;
            this.dataGridView_Month.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView_Month.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_Month.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Month,
            this.monthValue});
            this.dataGridView_Month.Location = new System.Drawing.Point(358, 34);
            this.dataGridView_Month.Name = "dataGridView_Month";
            this.dataGridView_Month.RowHeadersVisible = false;
            this.dataGridView_Month.RowTemplate.Height = 23;
            this.dataGridView_Month.Size = new System.Drawing.Size(137, 328);
            this.dataGridView_Month.TabIndex = 1;
            // 
            // Month
            // 
            this.Month.DataPropertyName = "Month";
            this.Month.FillWeight = 71.06599F;
            this.Month.HeaderText = "月";
            this.Month.Name = "Month";
            this.Month.ReadOnly = true;
            // 
            // monthValue
            // 
            this.monthValue.DataPropertyName = "MonthValue";
            this.monthValue.FillWeight = 128.934F;
            this.monthValue.HeaderText = "自定义值";
            this.monthValue.Name = "monthValue";
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(562, 366);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "退出";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // dataGridView_Year
            // 
            this.dataGridView_Year.AllowUserToAddRows = false;
            this.dataGridView_Year.AllowUserToDeleteRows = false;
            this.dataGridView_Year.AllowUserToResizeColumns = false;
            this.dataGridView_Year.AllowUserToResizeRows = false;
            this.dataGridView_Year.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView_Year.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_Year.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.year,
            this.yearValue});
            this.dataGridView_Year.Location = new System.Drawing.Point(216, 34);
            this.dataGridView_Year.Name = "dataGridView_Year";
            this.dataGridView_Year.RowHeadersVisible = false;
            this.dataGridView_Year.RowTemplate.Height = 23;
            this.dataGridView_Year.Size = new System.Drawing.Size(137, 328);
            this.dataGridView_Year.TabIndex = 0;
            // 
            // year
            // 
            this.year.DataPropertyName = "year";
            this.year.FillWeight = 71.06599F;
            this.year.HeaderText = "年";
            this.year.Name = "year";
            this.year.ReadOnly = true;
            // 
            // yearValue
            // 
            this.yearValue.DataPropertyName = "yearValue";
            this.yearValue.FillWeight = 128.934F;
            this.yearValue.HeaderText = "自定义值";
            this.yearValue.Name = "yearValue";
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(135, 366);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.TabIndex = 3;
            this.btnDelete.Text = "删除";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // lbxFormatList
            // 
            this.lbxFormatList.FormattingEnabled = true;
            this.lbxFormatList.ItemHeight = 12;
            this.lbxFormatList.Location = new System.Drawing.Point(13, 34);
            this.lbxFormatList.Name = "lbxFormatList";
            this.lbxFormatList.Size = new System.Drawing.Size(197, 328);
            this.lbxFormatList.TabIndex = 3;
            this.lbxFormatList.SelectedIndexChanged += new System.EventHandler(this.lbxFormatList_SelectedIndexChanged);
            // 
            // DateFormatSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(652, 397);
            this.Controls.Add(this.panel2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DateFormatSet";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "日期格式设置";
            this.Load += new System.EventHandler(this.DateFormatSet_Load);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Day)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Month)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Year)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.ListBox lbxFormatList;
        private System.Windows.Forms.DataGridView dataGridView_Day;
        private System.Windows.Forms.DataGridView dataGridView_Month;
        private System.Windows.Forms.DataGridView dataGridView_Year;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnCreate;
        private System.Windows.Forms.TextBox txtDateFormatName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnSelete;
        private System.Windows.Forms.Button btnSaveSetInfo;
        private System.Windows.Forms.DataGridViewTextBoxColumn year;
        private System.Windows.Forms.DataGridViewTextBoxColumn yearValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn day;
        private System.Windows.Forms.DataGridViewTextBoxColumn dayValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn Month;
        private System.Windows.Forms.DataGridViewTextBoxColumn monthValue;
    }
}
