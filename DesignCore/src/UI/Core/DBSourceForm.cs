/*
 * Dialog that lists the data sources in DataSourceList and lets the user add, modify or delete
 * them through DBSetForm. On OK it sets CurrentDataSource to the selected source. After an add or
 * modify confirmed with OK, the source is read once to fill DataSourceColumnsList with column
 * names and first-row sample values. DataSourceList must be set before the form loads, because
 * Load fills the view from it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DesignCore.Other;

namespace DesignCore.UI.Core
{
    /// <summary>
    /// 数据源列表管理：新增、修改（经 DBSetForm）、删除数据源，确定时返回选中的数据源。
    /// 列表就地修改，调用者无论返回结果如何都应重新读取。
    /// </summary>
    public class DBSourceForm : Form
    {
        private ListView lvDataSource;
        private Button btnAdd;
        private Button btnModify;
        private Button btnDelete;
        private Button btnOK;
        private Button btnCancel;

        /// <summary>
        /// Any value other than "数据检查接入" lists every source and applies no type limit.
        /// </summary>
        private string _joinInModule = "模板设计接入";
        /// <summary>
        /// "数据检查接入" 时只列出、只能新增 GTSSQL 数据源（与 DBSetForm.JoinInModule 相同约定）
        /// </summary>
        public string JoinInModule
        {
            get { return _joinInModule; }
            set { _joinInModule = value; }
        }

        public DataSources DataSourceList { get; set; }

        public DataSource CurrentDataSource { get; set; }

        public DBSourceForm()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            lvDataSource = new ListView();
            btnAdd = new Button();
            btnModify = new Button();
            btnDelete = new Button();
            btnOK = new Button();
            btnCancel = new Button();
            SuspendLayout();
            // 
            // lvDataSource
            // 
            lvDataSource.Columns.Add("名称", 180);
            lvDataSource.Columns.Add("类型", 60);
            lvDataSource.Columns.Add("文件/服务器", 150);
            lvDataSource.Columns.Add("表", 80);
            lvDataSource.FullRowSelect = true;
            lvDataSource.HideSelection = false;
            lvDataSource.MultiSelect = false;
            lvDataSource.View = View.Details;
            lvDataSource.Location = new Point(12, 12);
            lvDataSource.Name = "lvDataSource";
            lvDataSource.Size = new Size(500, 260);
            lvDataSource.TabIndex = 0;
            // 
            // btnAdd
            // 
            btnAdd.Location = new Point(524, 12);
            btnAdd.Name = "btnAdd";
            btnAdd.Size = new Size(75, 23);
            btnAdd.TabIndex = 1;
            btnAdd.Text = "新增";
            btnAdd.Click += btnAdd_Click;
            // 
            // btnModify
            // 
            btnModify.Location = new Point(524, 41);
            btnModify.Name = "btnModify";
            btnModify.Size = new Size(75, 23);
            btnModify.TabIndex = 2;
            btnModify.Text = "修改";
            btnModify.Click += btnModify_Click;
            // 
            // btnDelete
            // 
            btnDelete.Location = new Point(524, 70);
            btnDelete.Name = "btnDelete";
            btnDelete.Size = new Size(75, 23);
            btnDelete.TabIndex = 3;
            btnDelete.Text = "删除";
            btnDelete.Click += btnDelete_Click;
            // 
            // btnOK
            // 
            btnOK.Location = new Point(524, 220);
            btnOK.Name = "btnOK";
            btnOK.Size = new Size(75, 23);
            btnOK.TabIndex = 4;
            btnOK.Text = "确定";
            btnOK.Click += btnOK_Click;
            // 
            // btnCancel
            // 
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new Point(524, 249);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(75, 23);
            btnCancel.TabIndex = 5;
            btnCancel.Text = "取消";
            // 
            // DBSourceForm
            // 
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(611, 284);
            Controls.Add(lvDataSource);
            Controls.Add(btnAdd);
            Controls.Add(btnModify);
            Controls.Add(btnDelete);
            Controls.Add(btnOK);
            Controls.Add(btnCancel);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "DBSourceForm";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "数据源管理";
            Load += DBSourceForm_Load;
            ResumeLayout(false);
        }

        private void DBSourceForm_Load(object sender, EventArgs e)
        {
            LoadDataSourceList(null);
        }

        /// <summary>
        /// 重新填列表并选中 selected；数据检查接入时只列 GTSSQL
        /// </summary>
        private void LoadDataSourceList(DataSource selected)
        {
            lvDataSource.Items.Clear();
            foreach (DataSource ds in DataSourceList)
            {
                // This filter only hides non-GTSSQL sources from the view; they remain in
                // DataSourceList.
                if (JoinInModule.Equals("数据检查接入") && !ds.DataSourceType.Equals("GTSSQL")) continue;

                ListViewItem lvi = new ListViewItem(new string[] { ds.DataSourceName, ds.DataSourceType,
                    string.IsNullOrEmpty(ds.DataSourceFilePath) ? ds.DBServerName + "/" + ds.DataBaseName : ds.DataSourceFilePath,
                    ds.DataBaseTableName });
                // The Tag holds the DataSource itself, so the selection maps back to the list
                // object by reference. Reloading with that reference reselects it.
                lvi.Tag = ds;
                lvDataSource.Items.Add(lvi);
                lvi.Selected = ds == selected;
            }
        }

        private DataSource SelectedDataSource
        {
            // MultiSelect is off, so at most one row can be selected; null means none.
            get { return lvDataSource.SelectedItems.Count > 0 ? (DataSource)lvDataSource.SelectedItems[0].Tag : null; }
        }

        /// <summary>
        /// 读取数据源，列名为键、首条记录的值为示例数据（DesignPropertyForm 的列选择和预览用）
        /// </summary>
        private void FillDataSourceColumns(DataSource ds)
        {
            // The dictionary is replaced before reading, so a failed read leaves an empty column
            // list, not old columns. Example: columns Code and Name with first row A01, Box give
            // {Code: A01, Name: Box}; a table with no rows gives empty values.
            ds.DataSourceColumnsList = new Dictionary<string, string>();
            try
            {
                DataTable dt = DesignCoreUtility.GetDataSource(ds);
                foreach (DataColumn col in dt.Columns)
                {
                    ds.DataSourceColumnsList.Add(col.ColumnName, dt.Rows.Count > 0 ? dt.Rows[0][col].ToString() : "");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("读取数据源失败。 " + ex.Message);
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            DBSetForm dlg = new DBSetForm();
            dlg.JoinInModule = JoinInModule;
            dlg.OPType = "Add";
            if (dlg.ShowDialog(this) == DialogResult.OK)
            {
                // Columns are filled before the add, so the source enters the list with its column
                // list already set.
                FillDataSourceColumns(dlg.DataSource);
                DataSourceList.Add(dlg.DataSource);
                LoadDataSourceList(dlg.DataSource);
            }
        }

        /// <summary>
        /// DBSetForm 只在确定时写入，所以直接修改列表中的对象
        /// </summary>
        private void btnModify_Click(object sender, EventArgs e)
        {
            DataSource ds = SelectedDataSource;
            if (ds == null)
            {
                MessageBox.Show("请选择要修改的数据源。");
                return;
            }
            DBSetForm dlg = new DBSetForm();
            dlg.JoinInModule = JoinInModule;
            dlg.OPType = "Modify";
            dlg.DataSource = ds;
            if (dlg.ShowDialog(this) == DialogResult.OK)
            {
                // Columns are read again after every OK, since the source's connection or table
                // settings may now differ.
                FillDataSourceColumns(ds);
                LoadDataSourceList(ds);
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            DataSource ds = SelectedDataSource;
            if (ds == null)
            {
                MessageBox.Show("请选择要删除的数据源。");
                return;
            }
            // The source is removed at once with no confirmation, and the reload clears the
            // selection.
            DataSourceList.Remove(ds);
            LoadDataSourceList(null);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // OK with nothing selected shows a message and keeps the dialog open.
            if (SelectedDataSource == null)
            {
                MessageBox.Show("请选择数据源。");
                return;
            }
            CurrentDataSource = SelectedDataSource;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
