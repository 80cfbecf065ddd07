/*
 * Shows the SameDataSources table of a caller-supplied SystemParameterInfoManage in an editable
 * grid, where rows are typed, double-clicked to change or removed with Delete. On Load it makes
 * sure the table exists and has a column, then binds the grid to that same table object. Saving
 * hands the whole parameter object to DesignCoreUtility and closes. Each finished cell edit is
 * pushed into its DataTable row at once, and row numbers are drawn as the grid paints.
 */
#region 命名空间

using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DesignCore.Other;

#endregion

namespace DesignCore.UI.DataCheck
{
    /// <summary>
    ///     相同数据检查设置
    /// </summary>
    public class SameDataSetForm : Form
    {
        private Button btnExit;
        private DataGridView dataGridView_DataSource;
        private Button btnOK;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        /// <summary>
        /// Must be assigned by whoever creates the form before it is shown, because the Load
        /// handler reads it; Save later passes this same instance on.
        /// </summary>
        public SystemParameterInfoManage _systemParameterInfoManage;

        private IContainer components = null;

        public SameDataSetForm()
        {
            InitializeComponent();
        }

        #region 窗体设计器生成的代码

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            btnExit = new Button();
            dataGridView_DataSource = new DataGridView();
            btnOK = new Button();
            label1 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            ((ISupportInitialize)dataGridView_DataSource).BeginInit();
            SuspendLayout();
            // 
            // btnExit
            // 
            btnExit.Location = new Point(458, 273);
            btnExit.Name = "btnExit";
            btnExit.Size = new Size(75, 23);
            btnExit.TabIndex = 5;
            btnExit.Text = "退出";
            btnExit.UseVisualStyleBackColor = true;
            btnExit.Click += btnExit_Click;
            // 
            // dataGridView_DataSource
            // 
            dataGridView_DataSource.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridView_DataSource.Location = new Point(12, 10);
            dataGridView_DataSource.Name = "dataGridView_DataSource";
            dataGridView_DataSource.RowTemplate.Height = 23;
            dataGridView_DataSource.Size = new Size(440, 284);
            dataGridView_DataSource.TabIndex = 6;
            dataGridView_DataSource.RowPostPaint += dataGridView_DataSource_RowPostPaint;
            dataGridView_DataSource.CellEndEdit += dataGridView_DataSource_CellEndEdit;
            // 
            // btnOK
            // 
            btnOK.Location = new Point(458, 244);
            btnOK.Name = "btnOK";
            btnOK.Size = new Size(75, 23);
            btnOK.TabIndex = 8;
            btnOK.Text = "保存";
            btnOK.UseVisualStyleBackColor = true;
            btnOK.Click += btnOK_Click;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.ForeColor = Color.Blue;
            label1.Location = new Point(458, 18);
            label1.Name = "label1";
            label1.Size = new Size(41, 12);
            label1.TabIndex = 9;
            label1.Text = "说明：";
            // 
            // label2
            // 
            label2.ForeColor = Color.Blue;
            label2.Location = new Point(458, 168);
            label2.Name = "label2";
            label2.Size = new Size(79, 59);
            label2.TabIndex = 10;
            label2.Text = "删除 选中要删除的行序号，按键盘删除键即可。";
            // 
            // label3
            // 
            label3.ForeColor = Color.Blue;
            label3.Location = new Point(458, 37);
            label3.Name = "label3";
            label3.Size = new Size(79, 54);
            label3.TabIndex = 11;
            label3.Text = "新增 直接在表格行中输入校对数据 即可。";
            // 
            // label4
            // 
            label4.ForeColor = Color.Blue;
            label4.Location = new Point(458, 96);
            label4.Name = "label4";
            label4.Size = new Size(79, 66);
            label4.TabIndex = 12;
            label4.Text = "修改 双击要修改的行内容，重新输入校对数据 即可。";
            // 
            // SameDataSetForm
            // 
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = SystemColors.Window;
            ClientSize = new Size(544, 305);
            Controls.Add(label4);
            Controls.Add(label3);
            Controls.Add(label2);
            Controls.Add(label1);
            Controls.Add(btnOK);
            Controls.Add(dataGridView_DataSource);
            Controls.Add(btnExit);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "SameDataSetForm";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "相同数据检查校对源管理";
            TopMost = true;
            Load += SameDataSetForm_Load;
            ((ISupportInitialize)dataGridView_DataSource).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        #region 窗口启动

        private void SameDataSetForm_Load(object sender, EventArgs e)
        {
            // Binding is done on Load, not in the constructor, so the caller can set
            // _systemParameterInfoManage after constructing the form.
            IniInfo();
        }

        #endregion

        #region 基本信息初始化

        /// <summary>
        ///     基本信息初始化
        /// </summary>
        private void IniInfo()
        {
            // The caller must set _systemParameterInfoManage before the form loads; a null value
            // throws here.
            if (_systemParameterInfoManage.SameDataSources == null)
            {
                // A missing table is created with the single column the grid edits, so new rows
                // have a cell to type into.
                _systemParameterInfoManage.SameDataSources = new DataTable("SameDataSources");
                _systemParameterInfoManage.SameDataSources.Columns.Add("校对数据");
            }
            else if (_systemParameterInfoManage.SameDataSources.Columns.Count == 0)
            {
                // An existing table with no columns gets the same column; one with columns is used
                // as is.
                _systemParameterInfoManage.SameDataSources.Columns.Add("校对数据");
            }
            // The grid edits this shared table in place, and Exit only closes the form.
            dataGridView_DataSource.DataSource = _systemParameterInfoManage.SameDataSources;
            // Fill splits the grid width among the columns, so a one-column table spans the whole
            // grid.
            dataGridView_DataSource.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        }

        #endregion

        #region 保存按钮事件

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The whole parameter object is handed over, not only the grid's table.
            DesignCoreUtility.SaveSystemParameterInfo(_systemParameterInfoManage);
            MessageBox.Show("保存成功！");
            Close();
        }
        #endregion

        #region 退出按钮事件

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion
        /// <summary>
        /// 立即提交单元格的输入（Mono 在移到新行时会取消行上未提交的编辑）
        /// </summary>
        private void dataGridView_DataSource_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // The currency manager for the bound table ends the pending edit on its current row,
            // writing the typed value into the DataTable before focus moves elsewhere.
            dataGridView_DataSource.BindingContext[dataGridView_DataSource.DataSource].EndCurrentEdit();
        }

        #region 序号赋值

        private void dataGridView_DataSource_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // Row numbers are painted on every row repaint rather than stored in the table.
            Utility.SysUtility.ShowGridViewRowNumber(e, dataGridView_DataSource);
        }

        #endregion
    }
}
