/*
 * A settings dialog for the data-check parameters, editing a shared system parameter object that
 * the caller assigns to _systemParameterInfoManage before showing the form. Load copies each
 * parameter into its control. OK copies the controls back, persists the object through
 * DesignCoreUtility and closes. Exit closes without touching the object.
 */
using System;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace DesignCore.UI.DataCheck
{
    /// <summary>
    /// 控制设置管理（数据检查参数）
    /// </summary>
    public partial class DataCheckParametersSetForm : Form
    {
        /// <summary>系统参数信息管理。</summary>
        public DesignCore.Other.SystemParameterInfoManage _systemParameterInfoManage;

        public DataCheckParametersSetForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Installed printers are added to the list first, so a saved printer name can be shown as
        /// one of the entries.
        /// </summary>
        private void DataCheckParametersSetForm_Load(object sender, EventArgs e)
        {
            foreach (string printerName in PrinterSettings.InstalledPrinters)
                gtscbxPrinterName.Items.Add(printerName);

            // Load dereferences _systemParameterInfoManage on every line, so the caller must set
            // it before the form loads or a NullReferenceException is thrown.
            gtscbxAnalyseDataType.Text = _systemParameterInfoManage.AnalyseDataType;
            gtscbxCheckOPType.Text = _systemParameterInfoManage.CheckOPType;
            ckxHasVerifyDataSource.Checked = _systemParameterInfoManage.HasVerifyDataSource;

            txtPrintTemplatePath.Text = _systemParameterInfoManage.PrintTemplatePath;
            gtscbxPrinterName.Text = _systemParameterInfoManage.PrinterName;

            ckxErrorContinueScan.Checked = _systemParameterInfoManage.ErrorContinueScan;
            ckxErrorNotContinueSendJob.Checked = _systemParameterInfoManage.ErrorNotContinueSendJob;
            ckxIsAllowFirstNoRead.Checked = _systemParameterInfoManage.IsAllowFirstNoRead;
            // NumericUpDown.Value throws ArgumentOutOfRangeException if a stored count lies
            // outside the control's Minimum..Maximum range.
            gtsNumLossTriggerCount.Value = _systemParameterInfoManage.LossTriggerCount;
            gtsNumScanIntervalTime.Value = _systemParameterInfoManage.ScanIntervalTime;
            gtsNumCodeRepeatCount.Value = _systemParameterInfoManage.CodeRepeatCount;
            // DataCheckForm 只认“过滤”，其它值都不过滤。
            ckxFilterModel.Checked = _systemParameterInfoManage.FilterModel.Equals("过滤");
            txtFilterContent.Text = _systemParameterInfoManage.FilterContent;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            _systemParameterInfoManage.AnalyseDataType = gtscbxAnalyseDataType.Text;
            _systemParameterInfoManage.CheckOPType = gtscbxCheckOPType.Text;
            _systemParameterInfoManage.HasVerifyDataSource = ckxHasVerifyDataSource.Checked;

            _systemParameterInfoManage.PrintTemplatePath = txtPrintTemplatePath.Text;
            _systemParameterInfoManage.PrinterName = gtscbxPrinterName.Text;

            _systemParameterInfoManage.ErrorContinueScan = ckxErrorContinueScan.Checked;
            _systemParameterInfoManage.ErrorNotContinueSendJob = ckxErrorNotContinueSendJob.Checked;
            _systemParameterInfoManage.IsAllowFirstNoRead = ckxIsAllowFirstNoRead.Checked;
            // The decimal-to-int cast drops any fraction, e.g. 2.7 becomes 2.
            _systemParameterInfoManage.LossTriggerCount = (int)gtsNumLossTriggerCount.Value;
            _systemParameterInfoManage.ScanIntervalTime = (int)gtsNumScanIntervalTime.Value;
            _systemParameterInfoManage.CodeRepeatCount = (int)gtsNumCodeRepeatCount.Value;
            // An unchecked box stores an empty string, which Load reads back as unchecked, so the
            // value round-trips.
            _systemParameterInfoManage.FilterModel = ckxFilterModel.Checked ? "过滤" : "";
            _systemParameterInfoManage.FilterContent = txtFilterContent.Text;

            //配置信息 存储
            DesignCoreUtility.SaveSystemParameterInfo(_systemParameterInfoManage);

            // The success message appears only if the save call returns without throwing.
            MessageBox.Show("设置成功！");

            this.Close();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            // Closing here leaves the shared object unchanged, because values are written back
            // only in btnOK_Click.
            this.Close();
        }

        private void btnPrintTemplatePathFind_Click(object sender, EventArgs e)
        {
            OpenFileDialog OpenFileDialogCtrl = new OpenFileDialog();
            OpenFileDialogCtrl.InitialDirectory = AppDomain.CurrentDomain.BaseDirectory;
            // CheckFileExists makes the dialog reject a typed name that does not exist.
            OpenFileDialogCtrl.CheckFileExists = true;
            OpenFileDialogCtrl.Filter = "所有文件 (*.*)|*.*";

            if (OpenFileDialogCtrl.ShowDialog() == DialogResult.OK)
            {
                // The chosen path only fills the text box; it is stored when OK is pressed.
                txtPrintTemplatePath.Text = OpenFileDialogCtrl.FileName;
            }
        }
    }
}
