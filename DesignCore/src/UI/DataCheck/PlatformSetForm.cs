/*
 * Lets the user view and edit the drive-machine settings, plus the platform serial protocol. The
 * settings are an enable flag with start and stop command strings for the main machine, its alarm,
 * and three auxiliaries. The caller must assign the public _systemParameterInfoManage field before
 * the form loads, since Load reads every value from it. OK writes the controls back onto that same
 * object, swaps in the edited protocol copy, persists the whole parameter object and closes. Exit
 * only closes, so the shared object keeps the values it had when the form opened.
 */
using System;
using System.Windows.Forms;
using Utility;

namespace DesignCore.UI.DataCheck
{
    /// <summary>
    /// 平台设备设置管理
    /// </summary>
    public partial class PlatformSetForm : Form
    {
        /// <summary>系统参数信息管理。</summary>
        public DesignCore.Other.SystemParameterInfoManage _systemParameterInfoManage;

        public PlatformSetForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs on the Load event, so the field must already be set between construction and Show
        /// or ShowDialog; if it is still null, the first read here throws NullReferenceException.
        /// </summary>
        private void PlatformSetForm_Load(object sender, EventArgs e)
        {
            // Each of the five groups pairs a checkbox with start and stop text boxes; btnOK_Click
            // repeats this mapping in reverse, so any new group must be added in both methods.
            ckxIsUseDriveMachine.Checked = _systemParameterInfoManage.IsUseDriveMachine;
            txtDriveMachineStartCommand.Text = _systemParameterInfoManage.DriveMachineStartCommand;
            txtDriveMachineStopCommand.Text = _systemParameterInfoManage.DriveMachineStopCommand;

            ckxIsUseDriveMachineAlarm.Checked = _systemParameterInfoManage.IsUseDriveMachineAlarm;
            txtDriveMachineAlarmStartCommand.Text = _systemParameterInfoManage.DriveMachineAlarmStartCommand;
            txtDriveMachineAlarmStopCommand.Text = _systemParameterInfoManage.DriveMachineAlarmStopCommand;

            ckxIsUseDriveMachineAuxiliary1.Checked = _systemParameterInfoManage.IsUseDriveMachineAuxiliary1;
            txtDriveMachineAuxiliary1StartCommand.Text = _systemParameterInfoManage.DriveMachineAuxiliary1StartCommand;
            txtDriveMachineAuxiliary1StopCommand.Text = _systemParameterInfoManage.DriveMachineAuxiliary1StopCommand;

            ckxIsUseDriveMachineAuxiliary2.Checked = _systemParameterInfoManage.IsUseDriveMachineAuxiliary2;
            txtDriveMachineAuxiliary2StartCommand.Text = _systemParameterInfoManage.DriveMachineAuxiliary2StartCommand;
            txtDriveMachineAuxiliary2StopCommand.Text = _systemParameterInfoManage.DriveMachineAuxiliary2StopCommand;

            ckxIsUseDriveMachineAuxiliary3.Checked = _systemParameterInfoManage.IsUseDriveMachineAuxiliary3;
            txtDriveMachineAuxiliary3StartCommand.Text = _systemParameterInfoManage.DriveMachineAuxiliary3StartCommand;
            txtDriveMachineAuxiliary3StopCommand.Text = _systemParameterInfoManage.DriveMachineAuxiliary3StopCommand;

            // 表格编辑串口协议的副本，按“退出”时原设置不变。
            propertyGrid_PlatformProtocol.SelectedObject = SysSerialize.DeserializeBinary<DesignCore.Other.SerialCommunicationProtocol>(SysSerialize.SerializeBinary(_systemParameterInfoManage.PlatformProtocol));
        }

        /// <summary>
        /// Writes straight into the caller's parameter object, so the caller sees the new values
        /// even before the save below completes.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            _systemParameterInfoManage.IsUseDriveMachine = ckxIsUseDriveMachine.Checked;
            _systemParameterInfoManage.DriveMachineStartCommand = txtDriveMachineStartCommand.Text;
            _systemParameterInfoManage.DriveMachineStopCommand = txtDriveMachineStopCommand.Text;

            _systemParameterInfoManage.IsUseDriveMachineAlarm = ckxIsUseDriveMachineAlarm.Checked;
            _systemParameterInfoManage.DriveMachineAlarmStartCommand = txtDriveMachineAlarmStartCommand.Text;
            _systemParameterInfoManage.DriveMachineAlarmStopCommand = txtDriveMachineAlarmStopCommand.Text;

            _systemParameterInfoManage.IsUseDriveMachineAuxiliary1 = ckxIsUseDriveMachineAuxiliary1.Checked;
            _systemParameterInfoManage.DriveMachineAuxiliary1StartCommand = txtDriveMachineAuxiliary1StartCommand.Text;
            _systemParameterInfoManage.DriveMachineAuxiliary1StopCommand = txtDriveMachineAuxiliary1StopCommand.Text;

            _systemParameterInfoManage.IsUseDriveMachineAuxiliary2 = ckxIsUseDriveMachineAuxiliary2.Checked;
            _systemParameterInfoManage.DriveMachineAuxiliary2StartCommand = txtDriveMachineAuxiliary2StartCommand.Text;
            _systemParameterInfoManage.DriveMachineAuxiliary2StopCommand = txtDriveMachineAuxiliary2StopCommand.Text;

            _systemParameterInfoManage.IsUseDriveMachineAuxiliary3 = ckxIsUseDriveMachineAuxiliary3.Checked;
            _systemParameterInfoManage.DriveMachineAuxiliary3StartCommand = txtDriveMachineAuxiliary3StartCommand.Text;
            _systemParameterInfoManage.DriveMachineAuxiliary3StopCommand = txtDriveMachineAuxiliary3StopCommand.Text;

            // The grid holds the copy made in Load, now carrying the user's edits; this replaces
            // the original protocol object instead of changing it in place.
            _systemParameterInfoManage.PlatformProtocol = (DesignCore.Other.SerialCommunicationProtocol)propertyGrid_PlatformProtocol.SelectedObject;

            //配置信息 存储
            DesignCoreUtility.SaveSystemParameterInfo(_systemParameterInfoManage);

            // Reached only after the save returns; if saving throws, no message or close happens,
            // yet the in-memory object already holds the new values.
            MessageBox.Show("设置成功！");

            this.Close();
        }

        /// <summary>
        /// The grid's protocol copy and the control values are simply dropped, leaving the
        /// parameter object and the saved configuration untouched.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
