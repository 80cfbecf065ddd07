/*
 * Edits the scanner settings in the same way as the platform form. Load fills the enable checkbox,
 * type combo, IP text box and port spinner from the caller-set _systemParameterInfoManage. It also
 * gives the grid a serialized copy of the scanner protocol. OK writes everything back, persists
 * and closes, while Exit closes without writing.
 */
using System;
using System.Windows.Forms;
using Utility;

namespace DesignCore.UI.DataCheck
{
    /// <summary>
    /// 扫描设备设置管理
    /// </summary>
    public partial class ScannerSetForm : Form
    {
        /// <summary>系统参数信息管理。</summary>
        public DesignCore.Other.SystemParameterInfoManage _systemParameterInfoManage;

        public ScannerSetForm()
        {
            InitializeComponent();
        }

        private void ScannerSetForm_Load(object sender, EventArgs e)
        {
            ckxIsUseScaner.Checked = _systemParameterInfoManage.IsUseScaner;
            // The combo is a DropDownList, so the stored ScanerType must match one of its three
            // item strings exactly to show as selected.
            gtscbxScanerType.Text = _systemParameterInfoManage.ScanerType;
            txtIPAddress.Text = _systemParameterInfoManage.IPAddress;
            // The designer limits the spinner to 0–65535, so a stored port outside that range
            // makes the Value setter throw ArgumentOutOfRangeException.
            gtsNumIPPoint.Value = _systemParameterInfoManage.IPPoint;
            // 表格编辑串口协议的副本，按“退出”时原设置不变。
            propertyGrid_ScanerProtocol.SelectedObject = SysSerialize.DeserializeBinary<DesignCore.Other.SerialCommunicationProtocol>(SysSerialize.SerializeBinary(_systemParameterInfoManage.ScanerProtocol));
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            _systemParameterInfoManage.IsUseScaner = ckxIsUseScaner.Checked;
            _systemParameterInfoManage.ScanerType = gtscbxScanerType.Text;
            _systemParameterInfoManage.IPAddress = txtIPAddress.Text;
            // The spinner shows no decimal places, so the cast to int keeps the whole port number.
            _systemParameterInfoManage.IPPoint = (int)gtsNumIPPoint.Value;
            _systemParameterInfoManage.ScanerProtocol = (DesignCore.Other.SerialCommunicationProtocol)propertyGrid_ScanerProtocol.SelectedObject;

            //配置信息 存储
            DesignCoreUtility.SaveSystemParameterInfo(_systemParameterInfoManage);

            MessageBox.Show("设置成功！");

            this.Close();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
