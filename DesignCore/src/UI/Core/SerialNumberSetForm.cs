/*
 * Edits a SerialNumber object in a dialog. Load copies its fields into the controls, creating a
 * default object if none was assigned. btnOK_Click validates the inputs and copies them back, then
 * closes with DialogResult.OK. Two panels sit on top of each other and act as pages: panel1 holds
 * the main settings and panel2 is a sub-page for overriding the current value. The pages are
 * swapped by toggling Visible. A custom date format picked through DateFormatSet is held in
 * _UserDefinedDateFormat until OK saves it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DesignCore.Other;
using Utility;
namespace DesignCore.UI.Core
{
    /// <summary>
    /// 序列号设置窗体
    /// </summary>
    public partial class SerialNumberSetForm : Form
    {

        public SerialNumberSetForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 序列号对象
        /// </summary>
        public SerialNumber _SerialNumber;

        /// <summary>
        /// 自定义日期格式
        /// </summary>
        private string _UserDefinedDateFormat = "";


        /// <summary>
        /// 载入事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SerialNumberSetForm_Load(object sender, EventArgs e)
        {
            // Both panels are moved to the same point so that toggling Visible swaps them like
            // pages. The designer leaves both hidden, so panel1 has to be shown here.
            this.panel1.Location = new Point(12, 10);
            this.panel2.Location = new Point(12, 10);
            this.panel1.Visible = true;
            // When the caller assigned no object, a default one is edited. The OK handler and the
            // current-value sub-page can then always dereference _SerialNumber.
            if (_SerialNumber == null)
            {
                _SerialNumber = new SerialNumber();
            }
            // When the text matches an item, selecting it raises cbxSNType_SelectedIndexChanged,
            // which overwrites or clears txtSNDataContent. That is why the stored data content is
            // assigned on the next line, after the type.
            this.cbxSNType.Text = _SerialNumber.SNType;
            this.txtSNDataContent.Text = _SerialNumber.SNDataContent;
            // The order is stored as "ASC" or "DESC". Any other stored value leaves the descending
            // button checked.
            this.rbnSNASC.Checked = _SerialNumber.SNSort.Equals("ASC");
            this.rbnSNDESC.Checked = !this.rbnSNASC.Checked;
            // NumericUpDown throws ArgumentOutOfRangeException for a value outside its range,
            // which the designer sets to 1 to 10000 for both step and length.
            this.nunSNStep.Value = _SerialNumber.SNStep;
            this.txtSNPrefix.Text = _SerialNumber.SNPrefix;
            this.txtSNSuffix.Text = _SerialNumber.SNSuffix;
            this.nunSNLength.Value = _SerialNumber.SNLength;
            this.txtSNFillCharacter.Text = _SerialNumber.SNFillCharacter;
            this.cbxSNDateFormat.Text = _SerialNumber.SNDateFormat;
            this.txtSNStartValue.Text = _SerialNumber.SNStartValue;
            this.txtSNEndValue.Text = _SerialNumber.SNEndValue;
            this.txtSNAllFormat.Text = _SerialNumber.SNAllFormat;
            this.txtSNCurrentValue.Text = _SerialNumber.SNCurrentValue;

            // The stored custom date format is only taken over when "自定义" is the selected format;
            // otherwise it is cleared.
            if (this.cbxSNDateFormat.Text.Equals("自定义"))
            {
                this.btnDateFormatSet.Enabled = true;
                _UserDefinedDateFormat = _SerialNumber.SNUserDefinedDateFormat;
            }
            else
            {
                this.btnDateFormatSet.Enabled = false;
                _UserDefinedDateFormat = "";
            }
        }

        /// <summary>
        /// 确认按钮处理事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Checks run in order and stop at the first failure with a message, leaving
            // _SerialNumber unchanged.
            if (this.cbxSNType.Text.Equals("自定义") && this.txtSNDataContent.Text.Length == 0)
            {
                MessageBox.Show("请填写序列值内容!");
                return;
            }
            if (this.txtSNStartValue.Text.Length == 0)
            {
                MessageBox.Show("起始值不能为空!");
                return;
            }
            if (this.txtSNEndValue.Text.Length == 0)
            {
                MessageBox.Show("结束值不能为空!");
                return;
            }
            //验证起始值是否在序列数据中
            string checkValue = txtSNStartValue.Text;
            char ch;
            // Each character of the start value must occur somewhere in the data content. For
            // example, with "0123456789ABCDEF" the start value "1G" fails at "G".
            for (int i = 0; i < checkValue.Length; i++)
            {
                ch = checkValue[i];
                if (!txtSNDataContent.Text.Contains(ch.ToString()))
                {
                    MessageBox.Show("起始值中的“" + ch.ToString() + "”不在序列值内容中,请重新设置");
                    return;
                }
            }
            //验证结束值是否在序列数据中
            checkValue = txtSNEndValue.Text;
            for (int i = 0; i < checkValue.Length; i++)
            {
                ch = checkValue[i];
                if (!txtSNDataContent.Text.Contains(ch.ToString()))
                {
                    MessageBox.Show("结束值中的“" + ch.ToString() + "”不在序列值内容中,请重新设置");
                    return;
                }
            }
            //验证当前值是否在序列数据中
            checkValue = txtSNCurrentValue.Text;
            // The current value may be empty, in which case the loop runs zero times and the check
            // passes.
            for (int i = 0; i < checkValue.Length; i++)
            {
                ch = checkValue[i];
                if (!txtSNDataContent.Text.Contains(ch.ToString()))
                {
                    MessageBox.Show("当前值中的“" + ch.ToString() + "”不在序列值内容中,请重新设置");
                    return;
                }
            }
            // Only an upper bound is checked, so start and end values shorter than the set length
            // pass.
            if (this.txtSNStartValue.Text.Length > (int)this.nunSNLength.Value)
            {
                MessageBox.Show("起始值长度不能大于" + this.nunSNLength.Value.ToString());
                return;
            }
            if (this.txtSNEndValue.Text.Length > (int)this.nunSNLength.Value)
            {
                MessageBox.Show("结束值长度不能大于" + this.nunSNLength.Value.ToString());
                return;
            }
            if (this.cbxSNDateFormat.Text.Equals("自定义") && string.IsNullOrEmpty(_UserDefinedDateFormat))
            {
                MessageBox.Show("请自定义日期格式");
                return;
            }
            //判断起始值是否大于结束值
            SysDataConversion DataConversion = new SysDataConversion();
            long MinValue = 0;
            long MaxValue = 0;
            // The data content, the decimal digit string and the trimmed value are passed to the
            // converter, and the result is parsed as a long. long.Parse throws if the result is
            // not a decimal integer that fits in a long.
            MinValue = long.Parse(DataConversion.DataConversion(this.txtSNDataContent.Text, "0123456789", this.txtSNStartValue.Text.Trim()));
            MaxValue = long.Parse(DataConversion.DataConversion(this.txtSNDataContent.Text, "0123456789", this.txtSNEndValue.Text.Trim()));
            // Ascending requires start <= end and descending requires end <= start. Equal values
            // pass in both modes.
            if (this.rbnSNASC.Checked && MinValue > MaxValue)
            {
                MessageBox.Show("递增模式时，“起始值”不能大于“结束值”!");
                return;
            }
            if (this.rbnSNDESC.Checked && MaxValue > MinValue)
            {
                MessageBox.Show("递减模式时，“结束值”不能大于“起始值”!");
                return;
            }
            // With no current value yet, it is seeded with the first character of the data content
            // when ascending and the last when descending. For example, "0123456789" gives "0" or
            // "9". The data content cannot be empty here, because the start value is non-empty and
            // every one of its characters was found in it.
            if (_SerialNumber.SNCurrentValue.Equals(""))
            {
                if (this.rbnSNASC.Checked)
                {
                    _SerialNumber.SNCurrentValue = this.txtSNDataContent.Text.Substring(0, 1);
                }
                else if (this.rbnSNDESC.Checked)
                {
                    _SerialNumber.SNCurrentValue = this.txtSNDataContent.Text.Substring(this.txtSNDataContent.Text.Length - 1, 1);
                }
            }
            // Fields are copied back only after every check has passed.
            _SerialNumber.SNType = this.cbxSNType.Text;
            _SerialNumber.SNDataContent = this.txtSNDataContent.Text;
            _SerialNumber.SNSort = this.rbnSNASC.Checked ? "ASC" : "DESC";
            _SerialNumber.SNStep = this.nunSNStep.Value;
            _SerialNumber.SNPrefix = this.txtSNPrefix.Text;
            _SerialNumber.SNSuffix = this.txtSNSuffix.Text;
            _SerialNumber.SNLength = this.nunSNLength.Value;
            _SerialNumber.SNFillCharacter = this.txtSNFillCharacter.Text;
            _SerialNumber.SNDateFormat = this.cbxSNDateFormat.Text;
            _SerialNumber.SNStartValue = this.txtSNStartValue.Text;
            _SerialNumber.SNEndValue = this.txtSNEndValue.Text;
            _SerialNumber.SNAllFormat = this.txtSNAllFormat.Text;
            // The custom format is kept only while "自定义" is selected, even if one was picked
            // earlier and the selection then changed.
            _SerialNumber.SNUserDefinedDateFormat = this.cbxSNDateFormat.Text.Equals("自定义") ? _UserDefinedDateFormat : "";
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// 取消按钮处理事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // DialogResult is not set, so a form shown with ShowDialog reports Cancel and the
            // caller keeps the object as it was, apart from any current value set on the sub-page.
            this.Close();
        }

        /// <summary>
        /// 选择类型改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbxSNType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each preset fills the allowed characters and locks the text box, while "自定义" clears
            // it and unlocks it for typing. The blank item matches no case, so content and enabled
            // state stay as they were.
            switch (this.cbxSNType.Text)
            {
                case "数字(10进制)":
                    this.txtSNDataContent.Text = "0123456789";
                    this.txtSNDataContent.Enabled = false;
                    break;
                case "字符(26个字母)":
                    this.txtSNDataContent.Text = "ABCDEFGHIJKLMNOPQRSTUVWXYZ";
                    this.txtSNDataContent.Enabled = false;
                    break;
                case "字符数字(36进制)":
                    this.txtSNDataContent.Text = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ";
                    this.txtSNDataContent.Enabled = false;
                    break;
                case "十六进制数(16进制)":
                    this.txtSNDataContent.Text = "0123456789ABCDEF";
                    this.txtSNDataContent.Enabled = false;
                    break;
                case "不包括I和O的字符数字":
                    // 34 characters: ten digits plus 24 letters.
                    this.txtSNDataContent.Text = "0123456789ABCDEFGHJKLMNPQRSTUVWXYZ";
                    this.txtSNDataContent.Enabled = false;
                    break;
                case "自定义":
                    this.txtSNDataContent.Text = "";
                    this.txtSNDataContent.Enabled = true;
                    break;
            }
        }

        /// <summary>
        /// 设置当前值点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSetCurrentValue_Click(object sender, EventArgs e)
        {
            // Shows the saved current value or, if there is none, the value OK would seed, using
            // the order and content currently on the form. An empty data content shows blank
            // instead of calling Substring on it.
            if (_SerialNumber.SNCurrentValue.Equals(""))
            {
                if (this.txtSNDataContent.Text.Length == 0)
                {
                    this.txtSNCurrentValueO.Text = "";
                }
                else if (this.rbnSNASC.Checked)
                {
                    this.txtSNCurrentValueO.Text = this.txtSNDataContent.Text.Substring(0, 1);
                }
                else if (this.rbnSNDESC.Checked)
                {
                    this.txtSNCurrentValueO.Text = this.txtSNDataContent.Text.Substring(this.txtSNDataContent.Text.Length - 1, 1);
                }
            }
            else
            {
                this.txtSNCurrentValueO.Text = _SerialNumber.SNCurrentValue;
            }
            // The new value starts as a copy of the old one for editing.
            this.txtSNCurrentValueN.Text = this.txtSNCurrentValueO.Text;
            this.panel1.Visible = false;
            this.panel2.Visible = true;
        }

        /// <summary>
        /// 设置当前值取消按钮点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCance2_Click(object sender, EventArgs e)
        {
            this.panel1.Visible = true;
            this.panel2.Visible = false;
        }

        /// <summary>
        /// 设置当前值确定按钮点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOK2_Click(object sender, EventArgs e)
        {
            if (this.txtSNCurrentValueN.Text.Equals(""))
            {
                MessageBox.Show("请填写'设置为'值!");
                return;
            }
            // Written straight to _SerialNumber rather than held until the main OK, so it stays
            // even if the dialog is then cancelled. It is not checked against the data content
            // here, but btnOK_Click checks txtSNCurrentValue.
            _SerialNumber.SNCurrentValue = this.txtSNCurrentValueN.Text;
            this.txtSNCurrentValue.Text = _SerialNumber.SNCurrentValue;
            this.panel1.Visible = true;
            this.panel2.Visible = false;
        }

        /// <summary>
        /// 日期格式特殊设置按钮点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDateFormatSet_Click(object sender, EventArgs e)
        {
            // The picker opens with the current custom format, and its choice is kept only when it
            // returns OK. It is disposed explicitly because a form shown with ShowDialog is not
            // disposed when it closes.
            DateFormatSet dateFormatSet = new DateFormatSet();
            dateFormatSet.SelectedDateFormat = _UserDefinedDateFormat;
            if (dateFormatSet.ShowDialog() == DialogResult.OK)
            {
                _UserDefinedDateFormat = dateFormatSet.SelectedDateFormat;
            }
            dateFormatSet.Dispose();
        }

        /// <summary>
        /// 日期格式选择改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbxSNDateFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the button state changes here. _UserDefinedDateFormat survives switching away
            // and back, and btnOK_Click decides whether it is saved.
            if (this.cbxSNDateFormat.Text.Equals("自定义"))
            {
                this.btnDateFormatSet.Enabled = true;
            }
            else
            {
                this.btnDateFormatSet.Enabled = false;
            }
        }
    }
}
