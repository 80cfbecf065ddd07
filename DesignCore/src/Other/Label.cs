/*
 * Holds one label template's page and print settings and is serialized with the template. These
 * cover paper and label sizes in millimetres, rows and columns of labels per page with margins and
 * gaps, printer choice, copy and sequence counts, the data record range, and designer move and
 * alignment-guide options. Every instance member is a field with a pass-through property, except
 * PrinterName, which falls back to the system default printer. PrintDpi is static, so it is shared
 * by all labels, kept apart from each template's own Dpi, and not serialized with the fields.
 */
using System;

namespace DesignCore.Other
{
    /// <summary>
    /// 标签（纸张与打印）设置，随模板保存
    /// </summary>
    [Serializable]
    public class Label
    {
        /// <summary>
        /// 当前打印分辨率，用于计算最小条宽列表
        /// </summary>
        public static int PrintDpi = 300;

        /// <summary>
        /// Per-template resolution. Its default equals PrintDpi, but the two are separate values
        /// and setting one does not change the other.
        /// </summary>
        private int _dpi = 300;
        public int Dpi
        {
            get { return _dpi; }
            set { _dpi = value; }
        }

        private string _printerName = "";
        public string PrinterName
        {
            // A label that no print dialog has set (new, or saved so) prints on the default printer.
            get { return _printerName == "" ? new System.Drawing.Printing.PrinterSettings().PrinterName : _printerName; }
            // Storing an empty string brings back the default-printer fallback in the getter.
            set { _printerName = value; }
        }

        private bool _isColorPrint = false;
        public bool IsColorPrint
        {
            get { return _isColorPrint; }
            set { _isColorPrint = value; }
        }

        //纸张尺寸（毫米）
        private float _paperWidth = 100f;
        /// <summary>
        /// The defaults of 100 x 60 mm for both paper and label, with one row, one column and zero
        /// margins, make a new template hold one label that fills the page.
        /// </summary>
        public float PaperWidth
        {
            get { return _paperWidth; }
            set { _paperWidth = value; }
        }

        private float _paperHeight = 60f;
        public float PaperHeight
        {
            get { return _paperHeight; }
            set { _paperHeight = value; }
        }

        //每页标签行列数
        private int _labelRow = 1;
        /// <summary>
        /// PrintSetForm keeps LabelRow and LabelColumn in the range 1 to 100.
        /// </summary>
        public int LabelRow
        {
            get { return _labelRow; }
            set { _labelRow = value; }
        }

        private int _labelColumn = 1;
        public int LabelColumn
        {
            get { return _labelColumn; }
            set { _labelColumn = value; }
        }

        //标签尺寸、边距、间隔（毫米）
        private float _labelWidth = 100f;
        public float LabelWidth
        {
            get { return _labelWidth; }
            set { _labelWidth = value; }
        }

        private float _labelHeight = 60f;
        public float LabelHeight
        {
            get { return _labelHeight; }
            set { _labelHeight = value; }
        }

        private float _labelLeft = 0f;
        public float LabelLeft
        {
            get { return _labelLeft; }
            set { _labelLeft = value; }
        }

        private float _labelTop = 0f;
        public float LabelTop
        {
            get { return _labelTop; }
            set { _labelTop = value; }
        }

        private float _labelInterval_V = 0f;
        /// <summary>
        /// PrintSetForm captions LabelInterval_V as the gap between columns and LabelInterval_H as
        /// the gap between rows.
        /// </summary>
        public float LabelInterval_V
        {
            get { return _labelInterval_V; }
            set { _labelInterval_V = value; }
        }

        private float _labelInterval_H = 0f;
        public float LabelInterval_H
        {
            get { return _labelInterval_H; }
            set { _labelInterval_H = value; }
        }

        //打印数量
        private int _printCopiesQty = 1;
        /// <summary>
        /// PrintSetForm keeps both quantities at 1 or more (up to 100000).
        /// </summary>
        public int printCopiesQty
        {
            get { return _printCopiesQty; }
            set { _printCopiesQty = value; }
        }

        private int _printSequenceQty = 1;
        public int printSequenceQty
        {
            get { return _printSequenceQty; }
            set { _printSequenceQty = value; }
        }

        private int _printStartNo = 1;
        /// <summary>
        /// printStartNo and printEndNo are 1-based record numbers. When a data source is used and
        /// not all data is printed, PrintSetForm starts the design items' data at printStartNo.
        /// </summary>
        public int printStartNo
        {
            get { return _printStartNo; }
            set { _printStartNo = value; }
        }

        private int _printEndNo = 1;
        public int printEndNo
        {
            get { return _printEndNo; }
            set { _printEndNo = value; }
        }

        private bool _isUseDataSource = false;
        public bool isUseDataSource
        {
            get { return _isUseDataSource; }
            set { _isUseDataSource = value; }
        }

        private bool _isPrintAllData = false;
        /// <summary>
        /// When true, PrintSetForm starts the data at record 1 whatever printStartNo holds.
        /// </summary>
        public bool isPrintAllData
        {
            get { return _isPrintAllData; }
            set { _isPrintAllData = value; }
        }

        private string _printingTemplateFilePath = "";
        public string PrintingTemplateFilePath
        {
            get { return _printingTemplateFilePath; }
            set { _printingTemplateFilePath = value; }
        }

        //设计器参数
        private int _keyboardSmallMoveSize = 1;
        public int KeyboardSmallMoveSize
        {
            get { return _keyboardSmallMoveSize; }
            set { _keyboardSmallMoveSize = value; }
        }

        private bool _isShowLeftTopAline = true;
        /// <summary>
        /// Of the four alignment-guide flags, only this one defaults to true.
        /// </summary>
        public bool IsShowLeftTopAline
        {
            get { return _isShowLeftTopAline; }
            set { _isShowLeftTopAline = value; }
        }

        private bool _isShowRightTopAline = false;
        public bool IsShowRightTopAline
        {
            get { return _isShowRightTopAline; }
            set { _isShowRightTopAline = value; }
        }

        private bool _isShowLeftBottomAline = false;
        public bool IsShowLeftBottomAline
        {
            get { return _isShowLeftBottomAline; }
            set { _isShowLeftBottomAline = value; }
        }

        private bool _isShowRightBottomAline = false;
        public bool IsShowRightBottomAline
        {
            get { return _isShowRightBottomAline; }
            set { _isShowRightBottomAline = value; }
        }
    }
}
