/*
 * Lets the user view and edit the database connection settings kept in the system parameters. On
 * load, the saved settings are read into one shared _systemParameterInfoManage object and copied
 * into the controls. The three refresh buttons fill the server, database and table lists from live
 * lookups, and the test button tries the entered settings without saving them. OK copies the
 * controls back into the same object, saves it and closes with DialogResult.OK. Cancel closes
 * without writing anything back.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using DesignCore.Control;
using DesignCore.Other;
using Utility.DataSource;

namespace DesignCore.UI.ApplicationManagement
{
    /// <summary>
    /// 数据库连接设置窗口类
    /// </summary>
    public partial class DBSetForm : Form
    {
        /// <summary>
        /// Loaded in DBSetForm_Load and saved in btnOK_Click; because the same instance is saved,
        /// parameters this form does not show keep the values that were loaded.
        /// </summary>
        private SystemParameterInfoManage _systemParameterInfoManage = new SystemParameterInfoManage();
        /// <summary>
        /// 构造函数
        /// </summary>
        public DBSetForm()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 窗口加载触发事件类
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DBSetForm_Load(object sender, EventArgs e)
        {
            DesignCoreUtility.LoadSystemParameterInfo(ref _systemParameterInfoManage);
            txtGTSSQLDBServerName.Text = _systemParameterInfoManage.SysDataSourceParameter.DBServerName;
            // decimal.Parse throws if the stored port is null or not numeric, and NumericUpDown
            // rejects values outside 0 to 100000, so a bad stored port stops the load at this
            // line.
            txtGTSSQLDBServerPort.Value = decimal.Parse(_systemParameterInfoManage.SysDataSourceParameter.DBServerPort);
            txtGTSSQLDataBaseName.Text = _systemParameterInfoManage.SysDataSourceParameter.DataBaseName;
            txtGTSSQLDataBaseTableName.Text = _systemParameterInfoManage.SysDataSourceParameter.DataBaseTableName;
            txtGTSSQLUserName.Text = _systemParameterInfoManage.SysDataSourceParameter.UserName;
            txtGTSSQLPassWord.Text = _systemParameterInfoManage.SysDataSourceParameter.PassWord;
            cbxGTSSQLIsSaveUserAndPass.Checked = _systemParameterInfoManage.SysDataSourceParameter.IsSaveUserAndPass;
        }
        /// <summary>
        /// 服务器刷新触发事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnGTSSQLServerRefrsh_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            string[] localSqlServerNames = SqlLocator.GetLocalSqlServerNamesWithSqlClientFactory();
            // Existing entries, including ones the user typed or an earlier refresh added, are
            // kept; only names not already listed are appended, so repeated clicks add no
            // duplicates.
            foreach (string localSqlServerName in localSqlServerNames)
            {
                if (!txtGTSSQLDBServerName.Items.Contains(localSqlServerName))
                    txtGTSSQLDBServerName.Items.Add(localSqlServerName);
            }
            Cursor = Cursors.Default;
            MessageBox.Show("刷新成功。");
        }
        /// <summary>
        /// 数据库刷新触发事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnGTSSQLDatabaseRefrsh_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                // The server text is used as the data source exactly as typed; the port box is not
                // part of this connection string.
                var builder = new OleDbConnectionStringBuilder { Provider = "sqloledb", DataSource = txtGTSSQLDBServerName.Text };
                builder["User Id"] = txtGTSSQLUserName.Text;
                builder["Password"] = txtGTSSQLPassWord.Text;
                // Connects to master so the database list can be read before a database has been
                // chosen.
                builder["Initial Catalog"] = "master";
                var conn = new OleDbConnection(builder.ConnectionString);
                if (conn.State != ConnectionState.Open) conn.Open();
                using (var cmd = new OleDbCommand { CommandText = "SELECT Name FROM Master..SysDatabases ORDER BY Name ", Connection = conn })
                {
                    var adapter = new OleDbDataAdapter(cmd);
                    var dataTable = new DataTable();
                    adapter.Fill(dataTable);
                    foreach (DataRow row in dataTable.Rows)
                    {
                        // Adds only names not yet listed, the same rule as the server refresh.
                        if (!txtGTSSQLDataBaseName.Items.Contains(row[0].ToString()))
                            txtGTSSQLDataBaseName.Items.Add(row[0].ToString());
                    }
                }

                if (conn.State != ConnectionState.Closed) conn.Close();
                MessageBox.Show("刷新成功。");
            }
            catch (Exception ex)
            {
                // Restores the cursor before the error box is shown, so the user does not see a
                // wait cursor over the message.
                Cursor = Cursors.Default;
                MessageBox.Show(ex.Message);
            }
            Cursor = Cursors.Default;
        }
        /// <summary>
        /// 刷新GTS数据库表触发事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnGTSSQLTableRefrsh_Click(object sender, EventArgs e)
        {
            // Unlike the server and database lists, this list is cleared first, so it shows only
            // the latest result, or nothing if the lookup fails.
            txtGTSSQLDataBaseTableName.Items.Clear();
            try
            {
                // The port goes in as the NumericUpDown value's text, e.g. 1433 becomes "1433".
                var op = new MSSQL_OP(txtGTSSQLDBServerName.Text, txtGTSSQLDBServerPort.Value.ToString(), txtGTSSQLDataBaseName.Text, txtGTSSQLUserName.Text, txtGTSSQLPassWord.Text);
                DataTable dt = op.GetDataTable();
                foreach (DataRow row in dt.Rows)
                {
                    // Only the first column of each returned row is used as the table name.
                    txtGTSSQLDataBaseTableName.Items.Add(row[0].ToString());
                }
                MessageBox.Show("刷新成功。");
            }
            catch (Exception ex)
            {
                MessageBox.Show("刷新失败。 " + ex.Message);
            }
        }
        /// <summary>
        /// 当前GTS数据库连接测试
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnTestConnectGTSSQL_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            var op = new MSSQL_OP(txtGTSSQLDBServerName.Text, txtGTSSQLDBServerPort.Value.ToString(), txtGTSSQLDataBaseName.Text, txtGTSSQLUserName.Text, txtGTSSQLPassWord.Text);
            try
            {
                // A false result and a thrown exception both count as a failed test; only the
                // exception path adds the error text.
                if (op.CheckConnection())
                    MessageBox.Show("连接测试正常。");
                else
                    MessageBox.Show("连接测试失败。");
            }
            catch (Exception ex)
            {
                MessageBox.Show("连接测试失败。 " + ex.Message);
            }
            Cursor = Cursors.Default;
        }
        /// <summary>
        /// 确认按钮触发事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOK_Click(object sender, EventArgs e)
        {
            _systemParameterInfoManage.SysDataSourceParameter.DBServerName = txtGTSSQLDBServerName.Text;
            // The port is stored back as a string, e.g. a value of 1433 is saved as "1433", which
            // is the form DBSetForm_Load parses again.
            _systemParameterInfoManage.SysDataSourceParameter.DBServerPort = txtGTSSQLDBServerPort.Value.ToString();
            _systemParameterInfoManage.SysDataSourceParameter.DataBaseName = txtGTSSQLDataBaseName.Text;
            _systemParameterInfoManage.SysDataSourceParameter.DataBaseTableName = txtGTSSQLDataBaseTableName.Text;
            _systemParameterInfoManage.SysDataSourceParameter.UserName = txtGTSSQLUserName.Text;
            _systemParameterInfoManage.SysDataSourceParameter.PassWord = txtGTSSQLPassWord.Text;
            _systemParameterInfoManage.SysDataSourceParameter.IsSaveUserAndPass = cbxGTSSQLIsSaveUserAndPass.Checked;
            // Saving happens before DialogResult is set, so the caller sees OK only after the
            // settings have been written.
            DesignCoreUtility.SaveSystemParameterInfo(_systemParameterInfoManage);
            MessageBox.Show("保存成功。");
            DialogResult = DialogResult.OK;
            Close();
        }
        /// <summary>
        /// 退出窗口事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Nothing is copied back to _systemParameterInfoManage, so all edits made in the form
            // are discarded.
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
