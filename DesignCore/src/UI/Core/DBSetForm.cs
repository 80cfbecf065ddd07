/*
 * Drives a two-step dialog that creates or edits a DataSource record for one of seven source
 * types: text file, Excel, Access, SQL Server, Oracle, MySQL and GTSSQL. The caller sets
 * JoinInModule, OPType and, for editing, DataSource before showing the form; DBSetForm_Load reads
 * them to decide which type choices are visible and whether to start on the type list or jump
 * straight to a settings panel. The radio-button handlers store the chosen type in _dbType, and
 * btnNext_Click, btnPro_Click and btnOK_Click all switch on that string to show, hide or read the
 * matching panel. btnOK_Click copies the visible panel's fields into DataSource and closes with
 * DialogResult.OK, so the caller reads the result from the same DataSource object it passed in or
 * from the one created lazily.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.OleDb;
using DesignCore.Other;
using Utility;
using Utility.DataSource;

namespace DesignCore.UI.Core
{
    public partial class DBSetForm : Form
    {
        /// <summary>
        /// Load compares this against "数据检查接入" to show only the GTSSQL choice; the default value,
        /// or any other value, shows all seven choices.
        /// </summary>
        public string JoinInModule = "模板设计接入";
        /// <summary>
        /// Only "Add" and "Modify" are acted on in Load and btnOK_Click. Any other value skips both
        /// Load branches, leaving panel_DBSelect at its designer position, and in btnOK_Click keeps
        /// the existing DataSourceName the same way "Modify" does.
        /// </summary>
        public string OPType = ""; //操作类型，分为：Add与Modify
        /// <summary>
        /// Holds the key every switch in this class uses. It is empty until a radio button fires or
        /// Load copies DataSourceType in "Modify" mode, and btnNext_Click refuses to advance while
        /// it is empty.
        /// </summary>
        private string _dbType = ""; //数据库类型分为："Text"，"Excel"，"MSSQL"，"MySQL"，"Oracle"，"Access"，"GTSSQL"

        /// <summary>
        /// Backing field for the DataSource property; it is public, so a caller may assign it
        /// directly and bypass the lazy creation in the getter.
        /// </summary>
        public DataSource _dataSource;

        #region Construct Method

        public DBSetForm()
        {
            InitializeComponent();
        }

        #endregion Construct Method

        /// <summary>
        /// Creates an empty DataSource on first read, so in "Add" mode btnOK_Click always has an
        /// object to fill. In "Modify" mode the caller must assign the record before Load runs,
        /// because Load reads its type and fields.
        /// </summary>
        public DataSource DataSource
        {
            get
            {
                if (_dataSource == null)
                {
                    _dataSource = new DataSource();
                }
                return _dataSource;
            }
            set
            {
                _dataSource = value;
            }
        }

        /// <summary>
        /// Sets visibility of the type choices from JoinInModule, then places or fills the panels
        /// according to OPType. In data-check mode only GTSSQL is offered, but nothing checks it,
        /// so the user must still click it before btnNext_Click will accept the choice.
        /// </summary>
        private void DBSetForm_Load(object sender, EventArgs e)
        {
            if (JoinInModule.Equals("数据检查接入")) { //数据检查接入
                radioButton_GTSSQL.Visible = true;
                radioButton_Access.Visible = false;
                radioButton_Excel.Visible = false;
                radioButton_MSSQL.Visible = false;
                radioButton_Oracle.Visible = false;
                radioButton_MySQL.Visible = false;
                radioButton_Text.Visible = false;

                label_GTS.Visible = true;
                label_Access.Visible = false;
                label_Excel.Visible = false;
                label_SQL.Visible = false;
                label_Oracle.Visible = false;
                label_MySQL.Visible = false;
                label_文本文件.Visible = false;
            }
            else { //模板设计
                radioButton_GTSSQL.Visible = true;
                radioButton_Access.Visible = true;
                radioButton_Excel.Visible = true;
                radioButton_MSSQL.Visible = true;
                radioButton_Oracle.Visible = true;
                radioButton_MySQL.Visible = true;
                radioButton_Text.Visible = true;
                
                label_GTS.Visible = true;
                label_Access.Visible = true;
                label_Excel.Visible = true;
                label_SQL.Visible = true;
                label_Oracle.Visible = true;
                label_MySQL.Visible = true;
                label_文本文件.Visible = true;
            }

            if (OPType.Equals("Add"))
            {
                // The designer leaves panel_DBSelect off to one side; this moves it to the same
                // (18, 20) spot that btnNext_Click uses for the settings panels.
                panel_DBSelect.Location = new System.Drawing.Point(18, 20);
            }
            else if(OPType.Equals("Modify"))
            {
                // Taking the type from the stored record instead of a radio button means the radio
                // handlers never run in this mode.
                _dbType = DataSource.DataSourceType;

                // Reuses the Next handler to show the type's panel and enable btnOK. If the stored
                // type is empty it shows the selection prompt instead and the dialog stays on the
                // type list.
                btnNext_Click(null, null);

                // Hiding the Back button keeps an edited record on its original type, since there
                // is no way back to the type list.
                btnPro.Visible = false;

                switch (_dbType)
                {
                    case "Text":
                        txtTextDBSourcePath.Text = DataSource.DataSourceFilePath;
                        // Setting the separator type first matters: it raises
                        // cbxSeparatorType_TextChanged, which overwrites txtSeparator, so the
                        // stored separator must be written on the next line and not before.
                        cbxSeparatorType.Text = DataSource.SeparatorType;
                        txtSeparator.Text = DataSource.Separator;
                        ckxIsFirstRowColumnName_txt.Checked = DataSource.IsFirstRowColumnName;
                        break;
                    case "Excel":
                        txtExcelDBSourcePath.Text = DataSource.DataSourceFilePath;
                        cbxExcelSheet.Text = DataSource.DataBaseTableName;
                        ckxIsFirstRowColumnName_xls.Checked = DataSource.IsFirstRowColumnName;
                        break;
                    case "MSSQL":
                        txtMSSQLDBServerName.Text = DataSource.DBServerName;
                        // decimal.Parse throws on a port string that is not a number, and
                        // NumericUpDown.Value throws ArgumentOutOfRangeException outside the
                        // designer's range of 0 to 100000. Either exception escapes Load. The same
                        // holds for the MySQL, Oracle and GTSSQL cases.
                        txtMSSQLDBServerPort.Value = decimal.Parse(DataSource.DBServerPort);
                        txtMSSQLDataBaseName.Text = DataSource.DataBaseName;
                        txtMSSQLDataBaseTableName.Text = DataSource.DataBaseTableName;
                        txtMSSQLUserName.Text = DataSource.UserName;
                        txtMSSQLPassWord.Text = DataSource.PassWord;
                        cbxMSSQLIsSaveUserAndPass.Checked = DataSource.IsSaveUserAndPass;
                        break;
                    case "MySQL":
                        txtMySQLDBServerName.Text = DataSource.DBServerName;
                        txtMySQLDBServerPort.Value = decimal.Parse(DataSource.DBServerPort);
                        txtMySQLDataBaseName.Text = DataSource.DataBaseName;
                        txtMySQLDataBaseTableName.Text = DataSource.DataBaseTableName;
                        txtMySQLUserName.Text = DataSource.UserName;
                        txtMySQLPassWord.Text = DataSource.PassWord;
                        cbxMySQLIsSaveUserAndPass.Checked = DataSource.IsSaveUserAndPass;
                        break;
                    case "Access":
                        txtAccessDBSourcePath.Text = DataSource.DataSourceFilePath;
                        txtAccessDataBaseTableName.Text = DataSource.DataBaseTableName;
                        txtAccessUserName.Text = DataSource.UserName;
                        txtAccessPassWord.Text = DataSource.PassWord;
                        cbxAccessIsSaveUserAndPass.Checked = DataSource.IsSaveUserAndPass;
                        break;
                    case "Oracle":
                        txtOracleDBServerName.Text = DataSource.DBServerName;
                        txtOracleDBServerPort.Value = decimal.Parse(DataSource.DBServerPort);
                        txtOracleDataBaseName.Text = DataSource.DataBaseName;
                        txtOracleDataBaseTableName.Text = DataSource.DataBaseTableName;
                        txtOracleUserName.Text = DataSource.UserName;
                        txtOraclePassWord.Text = DataSource.PassWord;
                        cbxOracleIsSaveUserAndPass.Checked = DataSource.IsSaveUserAndPass;
                        break;
                    case "GTSSQL":
                        txtGTSSQLDBServerName.Text = DataSource.DBServerName;
                        txtGTSSQLDBServerPort.Value = decimal.Parse(DataSource.DBServerPort);
                        txtGTSSQLDataBaseName.Text = DataSource.DataBaseName;
                        txtGTSSQLDataBaseTableName.Text = DataSource.DataBaseTableName;
                        txtGTSSQLUserName.Text = DataSource.UserName;
                        txtGTSSQLPassWord.Text = DataSource.PassWord;
                        cbxGTSSQLIsSaveUserAndPass.Checked = DataSource.IsSaveUserAndPass;
                        cbxGTSSQLIsSignPrinted.Checked = DataSource.IsSignPrinted;
                        break;
                }
            }
        }

        /// <summary>
        /// Writes the visible panel's fields into DataSource and closes with OK. This button is
        /// enabled only after btnNext_Click accepts a non-empty type, and btnPro_Click disables it
        /// again.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // The comparison is ordinal and case-sensitive, so "code" or " Code" is rejected.
            // Rejection only shows the message and leaves the dialog open with nothing written.
            if (_dbType.Equals("GTSSQL") && !txtGTSSQLDataBaseTableName.Text.Equals("Code"))
            {
                MessageBox.Show("数据库须使用专用数据库,数据库表须指定为Code");
            }
            else
            {

                switch (_dbType)
                {
                    case "Text":
                        // New records get a name built from the type prefix, a space, then the
                        // current time as a four-digit year, month, day, hour, minute, second and
                        // four fractional-second digits. Editing keeps the existing name. Every
                        // case then copies the name into the alias.
                        DataSource.DataSourceName = OPType.Equals("Add") ? "Text " + System.DateTime.Now.ToString("yyyyMMddHHmmssffff") : DataSource.DataSourceName;
                        DataSource.DataSourceAliasName = DataSource.DataSourceName;
                        DataSource.DataSourceType = _dbType;
                        DataSource.DataSourceFilePath = txtTextDBSourcePath.Text;
                        DataSource.SeparatorType = cbxSeparatorType.Text;
                        DataSource.Separator = txtSeparator.Text;
                        DataSource.IsFirstRowColumnName = ckxIsFirstRowColumnName_txt.Checked;
                        // The Text and Excel cases leave Script untouched; only the database cases
                        // build one.
                        break;
                    case "Excel":
                        DataSource.DataSourceName = OPType.Equals("Add") ? "Excel " + System.DateTime.Now.ToString("yyyyMMddHHmmssffff") : DataSource.DataSourceName;
                        DataSource.DataSourceAliasName = DataSource.DataSourceName;
                        DataSource.DataSourceType = _dbType;
                        DataSource.DataSourceFilePath = txtExcelDBSourcePath.Text;
                        DataSource.DataBaseTableName = cbxExcelSheet.Text;
                        DataSource.IsFirstRowColumnName = ckxIsFirstRowColumnName_xls.Checked;
                        break;
                    case "MSSQL":
                        DataSource.DataSourceName = OPType.Equals("Add") ? "MSSQL " + System.DateTime.Now.ToString("yyyyMMddHHmmssffff") : DataSource.DataSourceName;
                        DataSource.DataSourceAliasName = DataSource.DataSourceName;
                        DataSource.DataSourceType = _dbType;
                        DataSource.DBServerName = txtMSSQLDBServerName.Text;
                        DataSource.DBServerPort = txtMSSQLDBServerPort.Value.ToString();
                        DataSource.DataBaseName = txtMSSQLDataBaseName.Text;
                        DataSource.DataBaseTableName = txtMSSQLDataBaseTableName.Text;
                        DataSource.UserName = txtMSSQLUserName.Text;

                        DataSource.PassWord = txtMSSQLPassWord.Text;
                        DataSource.IsSaveUserAndPass = cbxMSSQLIsSaveUserAndPass.Checked;
                        // The script is the table text inserted as-is: a table box holding Orders
                        // gives "select * from Orders". The Access, Oracle and MySQL cases build
                        // theirs the same way.
                        DataSource.Script = string.Format("select * from {0}", txtMSSQLDataBaseTableName.Text);
                        break;
                    case "MySQL":
                        DataSource.DataSourceName = OPType.Equals("Add") ? "MySQL " + System.DateTime.Now.ToString("yyyyMMddHHmmssffff") : DataSource.DataSourceName;
                        DataSource.DataSourceAliasName = DataSource.DataSourceName;
                        DataSource.DataSourceType = _dbType;
                        DataSource.DBServerName = txtMySQLDBServerName.Text;
                        DataSource.DBServerPort = txtMySQLDBServerPort.Value.ToString();
                        DataSource.DataBaseName = txtMySQLDataBaseName.Text;
                        DataSource.DataBaseTableName = txtMySQLDataBaseTableName.Text;
                        DataSource.UserName = txtMySQLUserName.Text;
                        DataSource.PassWord = txtMySQLPassWord.Text;
                        DataSource.IsSaveUserAndPass = cbxMySQLIsSaveUserAndPass.Checked;
                        DataSource.Script = string.Format("select * from {0}", txtMySQLDataBaseTableName.Text);
                        break;
                    case "Access":
                        DataSource.DataSourceName = OPType.Equals("Add") ? "Access " + System.DateTime.Now.ToString("yyyyMMddHHmmssffff") : DataSource.DataSourceName;
                        DataSource.DataSourceAliasName = DataSource.DataSourceName;
                        DataSource.DataSourceType = _dbType;
                        DataSource.DataSourceFilePath = txtAccessDBSourcePath.Text;
                        DataSource.DataBaseTableName = txtAccessDataBaseTableName.Text;
                        DataSource.UserName = txtAccessUserName.Text;
                        DataSource.PassWord = txtAccessPassWord.Text;
                        DataSource.IsSaveUserAndPass = cbxAccessIsSaveUserAndPass.Checked;
                        DataSource.Script = string.Format("select * from {0}", txtAccessDataBaseTableName.Text);
                        break;
                    case "Oracle":
                        DataSource.DataSourceName = OPType.Equals("Add") ? "Oracle " + System.DateTime.Now.ToString("yyyyMMddHHmmssffff") : DataSource.DataSourceName;
                        DataSource.DataSourceAliasName = DataSource.DataSourceName;
                        DataSource.DataSourceType = _dbType;
                        DataSource.DBServerName = txtOracleDBServerName.Text;
                        DataSource.DBServerPort = txtOracleDBServerPort.Value.ToString();
                        DataSource.DataBaseName = txtOracleDataBaseName.Text;
                        DataSource.DataBaseTableName = txtOracleDataBaseTableName.Text;
                        DataSource.UserName = txtOracleUserName.Text;
                        DataSource.PassWord = txtOraclePassWord.Text;
                        DataSource.IsSaveUserAndPass = cbxOracleIsSaveUserAndPass.Checked;
                        DataSource.Script = string.Format("select * from {0}", txtOracleDataBaseTableName.Text);
                        break;
                    case "GTSSQL":
                        DataSource.DataSourceName = OPType.Equals("Add") ? "GTSSQL " + System.DateTime.Now.ToString("yyyyMMddHHmmssffff") : DataSource.DataSourceName;
                        DataSource.DataSourceAliasName = DataSource.DataSourceName;
                        DataSource.DataSourceType = _dbType;
                        DataSource.DBServerName = txtGTSSQLDBServerName.Text;
                        DataSource.DBServerPort = txtGTSSQLDBServerPort.Value.ToString();
                        DataSource.DataBaseName = txtGTSSQLDataBaseName.Text;
                        DataSource.DataBaseTableName = txtGTSSQLDataBaseTableName.Text;
                        DataSource.UserName = txtGTSSQLUserName.Text;
                        DataSource.PassWord = txtGTSSQLPassWord.Text;
                        DataSource.IsSaveUserAndPass = cbxGTSSQLIsSaveUserAndPass.Checked;
                        DataSource.IsSignPrinted = cbxGTSSQLIsSignPrinted.Checked;
                        // GTSSQL alone turns on IsUseCustomSQL and selects a fixed column list,
                        // SubAutoID and Data1 through Data5, from the table that the check above
                        // requires to be Code.
                        DataSource.IsUseCustomSQL = true;
                        DataSource.Script = string.Format("select SubAutoID,Data1,Data2,Data3,Data4,Data5 from {0}", txtGTSSQLDataBaseTableName.Text);
                        break;
                        
                }

                // Setting DialogResult before Close lets a caller using ShowDialog tell a
                // completed setup from a cancel.
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        /// <summary>
        /// Returns to the type list. It hides only the panel for the current _dbType; that panel
        /// keeps the (18, 20) location set by btnNext_Click, so choosing Next again shows it in
        /// place.
        /// </summary>
        private void btnPro_Click(object sender, EventArgs e)
        {
            switch (_dbType)
            {
                case "Text":
                    panel_TextSet.Visible = false;
                    break;
                case "Excel":
                    panel_ExcelSet.Visible = false;
                    break;
                case "Access":
                    panel_AccessSet.Visible = false;
                    break;
                case "MSSQL":
                    panel_MSSQLSet.Visible = false;
                    break;
                case "Oracle":
                    panel_OracleSet.Visible = false;
                    break;
                case "MySQL":
                    panel_MySQLSet.Visible = false;
                    break;
                case "GTSSQL":
                    panel_GTSSQLSet.Visible = false;
                    break;
                
            }

            // The button states here are the reverse of those set by btnNext_Click, so only one of
            // Back, Next and Finish's step is active at a time.
            panel_DBSelect.Visible = true;
            btnPro.Enabled = false;
            btnNext.Enabled = true;
            btnOK.Enabled = false;
        }

        /// <summary>
        /// Moves from the type list to the settings panel for _dbType. Each panel starts hidden at
        /// a scattered designer location and is moved to (18, 20) so it occupies the same area the
        /// type list used.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            // An empty type means no radio button has fired yet; returning here leaves every
            // button state unchanged.
            if (_dbType.Equals(""))
            {
                MessageBox.Show("请选择数据库平台类型。");
                return;
            }

            switch (_dbType)
            {
                case "Text":
                    panel_TextSet.Visible = true;
                    panel_TextSet.Location = new System.Drawing.Point(18, 20);
                    break;
                case "Excel":
                    panel_ExcelSet.Visible = true;
                    panel_ExcelSet.Location = new System.Drawing.Point(18, 20);
                    break;
                case "Access":
                    panel_AccessSet.Visible = true;
                    panel_AccessSet.Location = new System.Drawing.Point(18, 20);
                    break;
                case "MSSQL":
                    panel_MSSQLSet.Visible = true;
                    panel_MSSQLSet.Location = new System.Drawing.Point(18, 20);
                    break;
                case "Oracle":
                    panel_OracleSet.Visible = true;
                    panel_OracleSet.Location = new System.Drawing.Point(18, 20);
                    break;
                case "MySQL":
                    panel_MySQLSet.Visible = true;
                    panel_MySQLSet.Location = new System.Drawing.Point(18, 20);
                    break;
                case "GTSSQL":
                    panel_GTSSQLSet.Visible = true;
                    panel_GTSSQLSet.Location = new System.Drawing.Point(18, 20);
                    break;
            }

            panel_DBSelect.Visible = false;
            btnPro.Enabled = true;
            btnNext.Enabled = false;
            // Enabling Finish only here is what lets btnOK_Click assume a panel for _dbType has
            // been shown.
            btnOK.Enabled = true;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Cancel writes nothing into DataSource; any fields filled so far are discarded with
            // the form.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        #region DataSource Class Type Select

        /// <summary>
        /// Each type handler below sets _dbType without checking Checked, so the event from a
        /// button being unchecked also writes its own type; _dbType ends up as whichever handler
        /// ran last.
        /// </summary>
        private void radioButton_Access_CheckedChanged(object sender, EventArgs e)
        {
            _dbType = "Access";
        }

        private void radioButton_Excel_CheckedChanged(object sender, EventArgs e)
        {
            _dbType = "Excel";
        }

        private void radioButton_MSSQL_CheckedChanged(object sender, EventArgs e)
        {
            _dbType = "MSSQL";
        }

        private void radioButton_Oracle_CheckedChanged(object sender, EventArgs e)
        {
            _dbType = "Oracle";
        }

        private void radioButton_MySQL_CheckedChanged(object sender, EventArgs e)
        {
            _dbType = "MySQL";
        }

        private void radioButton_Text_CheckedChanged(object sender, EventArgs e)
        {
            _dbType = "Text";
        }

        private void radioButton_GTSSQL_CheckedChanged(object sender, EventArgs e)
        {
            _dbType = "GTSSQL";
        }

        #endregion

        #region Event :DataSource TextFile

        /// <summary>
        /// Fills the path box only when the user confirms; cancelling the dialog leaves the typed
        /// path as it was.
        /// </summary>
        private void btnSelectTxt_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.InitialDirectory = Application.StartupPath;
            ofd.Filter = "文本文件(*.txt)|*.txt|所有文件(*.*)|*.*";

            if (ofd.ShowDialog(this) == DialogResult.OK)
            {
                this.txtTextDBSourcePath.Text = ofd.FileName;
            }
        }
        /// <summary>
        /// Opens the path in Notepad for inspection. An empty path stops with a prompt, and any
        /// exception from starting the process is shown as its message instead of escaping the
        /// handler.
        /// </summary>
        private void btnOpenTxt_Click(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(txtTextDBSourcePath.Text))
                {
                    MessageBox.Show("请选择(或输入)要从中读取的文本文件完整路径");
                    return;
                }
                System.Diagnostics.Process.Start("notepad.exe",txtTextDBSourcePath.Text);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }
        }
        /// <summary>
        /// Maps each fixed list entry to its single-character separator and locks the box; the
        /// custom entry clears and unlocks it for typing. Text that matches no entry, such as the
        /// empty text before a choice, leaves the box unchanged.
        /// </summary>
        private void cbxSeparatorType_TextChanged(object sender, EventArgs e)
        {
            switch (cbxSeparatorType.Text)
            {
                case "逗号(,)":
                    txtSeparator.Text = ",";
                    txtSeparator.Enabled = false;
                    break;
                case "竖线(|)":
                    txtSeparator.Text = "|";
                    txtSeparator.Enabled = false;
                    break;
                case "分号(;)":
                    txtSeparator.Text = ";";
                    txtSeparator.Enabled = false;
                    break;
                case "点号(.)":
                    txtSeparator.Text = ".";
                    txtSeparator.Enabled = false;
                    break;
                case "空格( )":
                    txtSeparator.Text = " ";
                    txtSeparator.Enabled = false;
                    break;
                case "顿号(、)":
                    txtSeparator.Text = "、";
                    txtSeparator.Enabled = false;
                    break;
                case "斜线号(/)":
                    txtSeparator.Text = "/";
                    txtSeparator.Enabled = false;
                    break;
                case "用户自定义分隔符":
                    // Clearing here is why Load must restore a saved custom separator after
                    // setting the type, not before.
                    txtSeparator.Text = "";
                    txtSeparator.Enabled = true;
                    break;
            }
        }

        #endregion

        #region Event : DataSource Excel

        /// <summary>
        /// After the user picks a file, reads its sheet names into the sheet combo and selects the
        /// first. If the reader returns null or no rows, the combo keeps whatever list it had
        /// before.
        /// </summary>
        private void btnSelectExcel_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.InitialDirectory = Application.StartupPath;
            ofd.Filter = "Excel(*.xls)|*.xls|所有文件(*.*)|*.*";

            if (ofd.ShowDialog(this) == DialogResult.OK)
            {
                this.txtExcelDBSourcePath.Text = ofd.FileName;

                DataTable dtInfo = Utility.DataFile_Transform.ImportDataFromExcelText.ReadExcelSheetName(txtExcelDBSourcePath.Text);

                if (dtInfo != null && dtInfo.Rows.Count > 0)
                {
                    cbxExcelSheet.DataSource = dtInfo;
                    // Binding to the TABLE_NAME column makes the combo's Text the sheet name,
                    // which btnOK_Click stores as DataBaseTableName.
                    cbxExcelSheet.DisplayMember = "TABLE_NAME";
                    cbxExcelSheet.ValueMember = "TABLE_NAME";
                    cbxExcelSheet.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// Only a true result gives feedback here; a false result shows nothing from this handler.
        /// </summary>
        private void btnTestConnectExcel_Click(object sender, EventArgs e)
        {
            bool isConnect = Utility.DataFile_Transform.ImportDataFromExcelText.ExcelConnectTest(txtExcelDBSourcePath.Text);

            if (isConnect)
            {
                MessageBox.Show("已成功连接到数据库。");
            }
        }

        /// <summary>
        /// Starts the file by path, so the program registered for its type opens it. An empty path
        /// stops with a prompt and start failures are shown as their message.
        /// </summary>
        private void btnOpenExcel_Click(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(txtExcelDBSourcePath.Text))
                {
                    MessageBox.Show("请选择(或输入)要从中读取的Excel文件完整路径");
                    return;
                }
                System.Diagnostics.Process.Start(txtExcelDBSourcePath.Text);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }
        }

        /// <summary>
        /// Re-reads sheet names from the current path text, which may have been typed instead of
        /// picked. Unlike btnSelectExcel_Click, an empty or null result unbinds the combo and
        /// confirms nothing.
        /// </summary>
        private void btnRefresh_xls_Click(object sender, EventArgs e)
        {
            DataTable dtInfo = Utility.DataFile_Transform.ImportDataFromExcelText.ReadExcelSheetName(txtExcelDBSourcePath.Text);

            if (dtInfo != null && dtInfo.Rows.Count > 0)
            {
                cbxExcelSheet.DataSource = dtInfo;
                cbxExcelSheet.DisplayMember = "TABLE_NAME";
                cbxExcelSheet.ValueMember = "TABLE_NAME";
                cbxExcelSheet.SelectedIndex = 0;

                MessageBox.Show("已成功刷新数据库。");
            }
            else
            {
                cbxExcelSheet.DataSource = null;
            }
        }

        #endregion 

        #region Event : DataSource MSSQL

        /// <summary>
        /// Builds a connection helper from the panel's current values, with the port passed as the
        /// decimal's string form, and reports the outcome. A false result and an exception both end
        /// in a failure message, and the wait cursor is reset on either path.
        /// </summary>
        private void btnTestConnectMSSQL_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            MSSQL_OP op = new MSSQL_OP(txtMSSQLDBServerName.Text, txtMSSQLDBServerPort.Value.ToString(), txtMSSQLDataBaseName.Text,
                                txtMSSQLUserName.Text, txtMSSQLPassWord.Text);
            try
            {
                if (op.CheckConnection())
                    MessageBox.Show("连接测试正常。");
                else
                    MessageBox.Show("连接测试失败。");
            }
            catch (Exception ex)
            {
                MessageBox.Show("连接测试失败。 " + ex.Message);
            }

            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// The list is merged, not replaced: names already present are skipped, so repeated
        /// refreshes add no duplicates and never remove a server. The success message is shown
        /// whatever the lookup returned.
        /// </summary>
        private void btnMSSQLServerRefrsh_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            //先处理数据源发现
            //只查本地实例
            string[] names = SqlLocator.GetLocalSqlServerNamesWithSqlClientFactory();
            foreach (string name in names)
            {
                if (!txtMSSQLDBServerName.Items.Contains(name))
                    txtMSSQLDBServerName.Items.Add(name);
            }

            this.Cursor = Cursors.Default;

            MessageBox.Show("刷新成功。");
        }

        /// <summary>
        /// Lists databases by connecting to master through the sqloledb OLE DB provider with the
        /// typed server, user and password. The port box is not part of this connection string, so
        /// Data Source is the server text alone.
        /// </summary>
        private void btnMSSQLDatabaseRefrsh_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            try
            {
                OleDbConnectionStringBuilder sConn = new OleDbConnectionStringBuilder();
                sConn.Provider = "sqloledb";
                sConn["Data Source"] = txtMSSQLDBServerName.Text;
                sConn["User Id"] = txtMSSQLUserName.Text;
                sConn["Password"] = txtMSSQLPassWord.Text;
                sConn["Initial Catalog"] = "master";
                OleDbConnection cnn = new OleDbConnection(sConn.ConnectionString);
                // Names from the query are merged into the combo like the server list. The Close
                // below runs only when no exception occurs, and the catch resets the cursor before
                // showing the error.
                if (cnn.State != ConnectionState.Open) cnn.Open();
                using (OleDbCommand cmd = new OleDbCommand())
                {
                    cmd.CommandText = "SELECT Name FROM Master..SysDatabases ORDER BY Name ";
                    cmd.Connection = cnn;
                    OleDbDataAdapter da = new OleDbDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    foreach (DataRow row in dt.Rows)
                    {
                        if (!txtMSSQLDataBaseName.Items.Contains(row[0].ToString()))
                            txtMSSQLDataBaseName.Items.Add(row[0].ToString());
                    }
                }
                if (cnn.State != System.Data.ConnectionState.Closed) cnn.Close();

                MessageBox.Show("刷新成功。");
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show(ex.Message);
            }

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Clearing first means the table list reflects only the latest query; if the query throws,
        /// the list is left empty and the error is shown. Only the first column of each returned
        /// row is used as a table name.
        /// </summary>
        private void btnMSSQLTableRefrsh_Click(object sender, EventArgs e)
        {
            txtMSSQLDataBaseTableName.Items.Clear();

            try
            {
                MSSQL_OP op = new MSSQL_OP(txtMSSQLDBServerName.Text, txtMSSQLDBServerPort.Value.ToString(), txtMSSQLDataBaseName.Text,
                                txtMSSQLUserName.Text, txtMSSQLPassWord.Text);
                DataTable dt = op.GetDataTable();
                foreach (DataRow row in dt.Rows)
                {
                    txtMSSQLDataBaseTableName.Items.Add(row[0].ToString());
                }

                MessageBox.Show("刷新成功。");
            }
            catch (Exception ex)
            {
                MessageBox.Show("刷新失败。 " + ex.Message);
            }
        }

        #endregion 
        #region Event : DataSource GTSSQL

        /// <summary>
        /// Same merge of local server names as the SQL Server panel, feeding the GTSSQL server
        /// combo.
        /// </summary>
        private void btnGTSSQLServerRefrsh_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            //先处理数据源发现
            //只查本地实例
            string[] names = SqlLocator.GetLocalSqlServerNamesWithSqlClientFactory();
            foreach (string name in names)
            {
                if (!txtGTSSQLDBServerName.Items.Contains(name))
                    txtGTSSQLDBServerName.Items.Add(name);
            }

            this.Cursor = Cursors.Default;

            MessageBox.Show("刷新成功。");
        }
        /// <summary>
        /// Mirrors the SQL Server database refresh against master, using the GTSSQL panel's server,
        /// user and password; the port is again left out of the connection string.
        /// </summary>
        private void btnGTSSQLDatabaseRefrsh_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            try
            {
                OleDbConnectionStringBuilder sConn = new OleDbConnectionStringBuilder();
                sConn.Provider = "sqloledb";
                sConn["Data Source"] = txtGTSSQLDBServerName.Text;
                sConn["User Id"] = txtGTSSQLUserName.Text;
                sConn["Password"] = txtGTSSQLPassWord.Text;
                sConn["Initial Catalog"] = "master";
                OleDbConnection cnn = new OleDbConnection(sConn.ConnectionString);
                if (cnn.State != ConnectionState.Open) cnn.Open();
                using (OleDbCommand cmd = new OleDbCommand())
                {
                    cmd.CommandText = "SELECT Name FROM Master..SysDatabases ORDER BY Name ";
                    cmd.Connection = cnn;
                    OleDbDataAdapter da = new OleDbDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    foreach (DataRow row in dt.Rows)
                    {
                        if (!txtGTSSQLDataBaseName.Items.Contains(row[0].ToString()))
                            txtGTSSQLDataBaseName.Items.Add(row[0].ToString());
                    }
                }
                if (cnn.State != System.Data.ConnectionState.Closed) cnn.Close();

                MessageBox.Show("刷新成功。");
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show(ex.Message);
            }

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Clears and refills the GTSSQL table list from the first column of each row. The name
        /// chosen here must be exactly Code, or btnOK_Click will refuse to finish.
        /// </summary>
        private void btnGTSSQLTableRefrsh_Click(object sender, EventArgs e)
        {
            txtGTSSQLDataBaseTableName.Items.Clear();

            try
            {
                MSSQL_OP op = new MSSQL_OP(txtGTSSQLDBServerName.Text, txtGTSSQLDBServerPort.Value.ToString(), txtGTSSQLDataBaseName.Text,
                                txtGTSSQLUserName.Text, txtGTSSQLPassWord.Text);
                DataTable dt = op.GetDataTable();
                foreach (DataRow row in dt.Rows)
                {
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
        /// Same test as the SQL Server panel, built from the GTSSQL fields; a failure result or an
        /// exception both report failure, and the cursor is reset after either.
        /// </summary>
        private void btnTestConnectGTSSQL_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            MSSQL_OP op = new MSSQL_OP(txtGTSSQLDBServerName.Text, txtGTSSQLDBServerPort.Value.ToString(), txtGTSSQLDataBaseName.Text,
                                txtGTSSQLUserName.Text, txtGTSSQLPassWord.Text);
            try
            {
                if (op.CheckConnection())
                    MessageBox.Show("连接测试正常。");
                else
                    MessageBox.Show("连接测试失败。");
            }
            catch (Exception ex)
            {
                MessageBox.Show("连接测试失败。 " + ex.Message);
            }

            this.Cursor = Cursors.Default;
        }
        #endregion 
    }
}
