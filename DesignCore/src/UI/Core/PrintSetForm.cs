/*
 * Dialog that edits a Label's paper, layout, printer, quantity and record-range settings. Load
 * copies LabelInfo into controls built at runtime and clamps each number into its control's range.
 * OK writes the values back and, when a data source is used, moves every design item's data to the
 * first record to print. LabelInfo must be set before the dialog is shown; DesignItemsList may be
 * null. Cancel leaves LabelInfo untouched, because nothing is written until OK.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using DesignCore.Other;

namespace DesignCore.UI.Core
{
    /// <summary>
    /// 打印设置：纸张、标签排列、打印机、数量与数据记录范围
    /// </summary>
    public class PrintSetForm : Form
    {
        public DesignCore.Other.Label LabelInfo { get; set; }

        public DesignItems DesignItemsList { get; set; }

        private TableLayoutPanel tableLayoutPanel1;
        private NumericUpDown nudPaperWidth, nudPaperHeight, nudLabelWidth, nudLabelHeight;
        private NumericUpDown nudLabelRow, nudLabelColumn, nudLabelLeft, nudLabelTop;
        private NumericUpDown nudLabelInterval_V, nudLabelInterval_H;
        private NumericUpDown nudCopiesQty, nudSequenceQty, nudStartNo, nudEndNo;
        private ComboBox cbxPrinterName;
        private CheckBox chkColorPrint, chkUseDataSource, chkPrintAllData;
        private Button btnOK, btnCancel;

        public PrintSetForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The Minimum and Maximum set here are the bounds that InRange and ReadNumber later clamp
        /// to.
        /// </summary>
        private NumericUpDown AddNumber(string caption, decimal min, decimal max, int decimalPlaces)
        {
            NumericUpDown nud = new NumericUpDown();
            nud.Minimum = min;
            nud.Maximum = max;
            nud.DecimalPlaces = decimalPlaces;
            nud.Width = 100;
            AddRow(caption, nud);
            return nud;
        }

        private CheckBox AddCheck(string caption)
        {
            CheckBox chk = new CheckBox();
            chk.Text = caption;
            chk.AutoSize = true;
            // A check box shows its own text, so its caption cell stays empty.
            AddRow("", chk);
            return chk;
        }

        /// <summary>
        /// Adds a caption and a control as two cells of the four-column table, so each visual row
        /// holds two caption/control pairs in call order.
        /// </summary>
        private void AddRow(string caption, System.Windows.Forms.Control control)
        {
            System.Windows.Forms.Label label = new System.Windows.Forms.Label();
            label.Text = caption;
            label.AutoSize = true;
            label.Anchor = AnchorStyles.Left;
            tableLayoutPanel1.Controls.Add(label);
            tableLayoutPanel1.Controls.Add(control);
        }

        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Padding = new Padding(10);
            this.nudPaperWidth = AddNumber("纸张宽度(mm)", 1, 2000, 1);
            this.nudPaperHeight = AddNumber("纸张高度(mm)", 1, 2000, 1);
            this.nudLabelWidth = AddNumber("标签宽度(mm)", 1, 2000, 1);
            this.nudLabelHeight = AddNumber("标签高度(mm)", 1, 2000, 1);
            this.nudLabelRow = AddNumber("行数", 1, 100, 0);
            this.nudLabelColumn = AddNumber("列数", 1, 100, 0);
            this.nudLabelLeft = AddNumber("左边距(mm)", 0, 1000, 1);
            this.nudLabelTop = AddNumber("上边距(mm)", 0, 1000, 1);
            this.nudLabelInterval_V = AddNumber("列间距(mm)", 0, 1000, 1);
            this.nudLabelInterval_H = AddNumber("行间距(mm)", 0, 1000, 1);
            this.cbxPrinterName = new ComboBox();
            this.cbxPrinterName.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbxPrinterName.Width = 200;
            AddRow("打印机", this.cbxPrinterName);
            this.chkColorPrint = AddCheck("彩色打印");
            this.nudCopiesQty = AddNumber("每张份数", 1, 100000, 0);
            this.nudSequenceQty = AddNumber("序列数量", 1, 100000, 0);
            this.chkUseDataSource = AddCheck("使用数据源");
            this.chkPrintAllData = AddCheck("打印全部记录");
            this.nudStartNo = AddNumber("起始记录", 1, 10000000, 0);
            this.nudEndNo = AddNumber("结束记录", 1, 10000000, 0);
            this.btnOK = new Button();
            this.btnOK.Text = "确定";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel = new Button();
            this.btnCancel.Text = "取消";
            this.btnCancel.DialogResult = DialogResult.Cancel;
            AddRow("", this.btnOK);
            AddRow("", this.btnCancel);
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(560, 420);
            this.Controls.Add(this.tableLayoutPanel1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "打印设置";
            this.Load += new EventHandler(this.PrintSetForm_Load);
        }

        /// <summary>
        /// Clamps to the control's range, because assigning Value outside Minimum..Maximum throws.
        /// Example: a stored LabelRow of 0 shows as 1, and a paper width of 2500 shows as 2000.
        /// </summary>
        private static decimal InRange(NumericUpDown nud, decimal value)
        {
            return Math.Max(nud.Minimum, Math.Min(nud.Maximum, value));
        }

        /// <summary>
        /// 读取数值框中输入的值（Mono 的数值框在失去焦点时不一定确认输入）
        /// </summary>
        private static decimal ReadNumber(NumericUpDown nud)
        {
            decimal value;
            // Parses the typed text in the current culture and falls back to Value when the text
            // is not a number. Example: "150.5" typed into a 1 to 100 box gives 100.
            return decimal.TryParse(nud.Text, out value) ? InRange(nud, value) : nud.Value;
        }

        private void PrintSetForm_Load(object sender, EventArgs e)
        {
            // PrinterName already reports the default printer when none is stored. If the stored
            // name is not installed, the system default is selected instead.
            foreach (string printer in PrinterSettings.InstalledPrinters)
                cbxPrinterName.Items.Add(printer);
            if (cbxPrinterName.Items.Contains(LabelInfo.PrinterName))
                cbxPrinterName.SelectedItem = LabelInfo.PrinterName;
            else if (cbxPrinterName.Items.Count > 0)
                cbxPrinterName.SelectedItem = new PrinterSettings().PrinterName;

            nudPaperWidth.Value = InRange(nudPaperWidth, (decimal)LabelInfo.PaperWidth);
            nudPaperHeight.Value = InRange(nudPaperHeight, (decimal)LabelInfo.PaperHeight);
            nudLabelWidth.Value = InRange(nudLabelWidth, (decimal)LabelInfo.LabelWidth);
            nudLabelHeight.Value = InRange(nudLabelHeight, (decimal)LabelInfo.LabelHeight);
            nudLabelRow.Value = InRange(nudLabelRow, LabelInfo.LabelRow);
            nudLabelColumn.Value = InRange(nudLabelColumn, LabelInfo.LabelColumn);
            nudLabelLeft.Value = InRange(nudLabelLeft, (decimal)LabelInfo.LabelLeft);
            nudLabelTop.Value = InRange(nudLabelTop, (decimal)LabelInfo.LabelTop);
            nudLabelInterval_V.Value = InRange(nudLabelInterval_V, (decimal)LabelInfo.LabelInterval_V);
            nudLabelInterval_H.Value = InRange(nudLabelInterval_H, (decimal)LabelInfo.LabelInterval_H);
            chkColorPrint.Checked = LabelInfo.IsColorPrint;
            nudCopiesQty.Value = InRange(nudCopiesQty, LabelInfo.printCopiesQty);
            nudSequenceQty.Value = InRange(nudSequenceQty, LabelInfo.printSequenceQty);
            chkUseDataSource.Checked = LabelInfo.isUseDataSource;
            chkPrintAllData.Checked = LabelInfo.isPrintAllData;
            nudStartNo.Value = InRange(nudStartNo, LabelInfo.printStartNo);
            nudEndNo.Value = InRange(nudEndNo, LabelInfo.printEndNo);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Every number comes from the control's text rather than Value, so an entry typed but
            // not yet committed is still taken.
            LabelInfo.PaperWidth = (float)ReadNumber(nudPaperWidth);
            LabelInfo.PaperHeight = (float)ReadNumber(nudPaperHeight);
            LabelInfo.LabelWidth = (float)ReadNumber(nudLabelWidth);
            LabelInfo.LabelHeight = (float)ReadNumber(nudLabelHeight);
            // The int casts truncate, so "2.7" typed into the row box is stored as 2.
            LabelInfo.LabelRow = (int)ReadNumber(nudLabelRow);
            LabelInfo.LabelColumn = (int)ReadNumber(nudLabelColumn);
            LabelInfo.LabelLeft = (float)ReadNumber(nudLabelLeft);
            LabelInfo.LabelTop = (float)ReadNumber(nudLabelTop);
            LabelInfo.LabelInterval_V = (float)ReadNumber(nudLabelInterval_V);
            LabelInfo.LabelInterval_H = (float)ReadNumber(nudLabelInterval_H);
            // The combo text is stored as shown. An empty choice stores "", which the Label getter
            // turns back into the default printer.
            LabelInfo.PrinterName = cbxPrinterName.Text;
            LabelInfo.IsColorPrint = chkColorPrint.Checked;
            LabelInfo.printCopiesQty = (int)ReadNumber(nudCopiesQty);
            LabelInfo.printSequenceQty = (int)ReadNumber(nudSequenceQty);
            LabelInfo.isUseDataSource = chkUseDataSource.Checked;
            LabelInfo.isPrintAllData = chkPrintAllData.Checked;
            LabelInfo.printStartNo = (int)ReadNumber(nudStartNo);
            LabelInfo.printEndNo = (int)ReadNumber(nudEndNo);
            //从起始记录开始打印
            if (LabelInfo.isUseDataSource && DesignItemsList != null)
                DesignCoreUtility.SetDesignItemsDataSource_CurrentDataIndex(DesignItemsList, LabelInfo.isPrintAllData ? 1 : LabelInfo.printStartNo);
            // The call just above has already handed each design item its starting record: 1 when
            // printing all data, otherwise printStartNo. Setting DialogResult on a modal dialog
            // closes it, and ShowDialog then returns OK.
            DialogResult = DialogResult.OK;
        }
    }
}
