/*
 * Prints or previews sheets of labels, laid out on each page as a grid of LabelRow by LabelColumn.
 * Print and PrintView both call SetPrintDocument, which wires the four PrintDocument events,
 * optionally shows the print settings dialog, sets the paper and margins, and works out how many
 * labels and pages the job needs. The PrintPage handler then walks the grid cell by cell, drawing
 * DesignItemsList through PrintItem. It also counts copies, so that with several copies only the
 * first copy of each label gets changeData true. The static Const.OutputMode, Const.PrintCopiesQty
 * and Const.StopPrint carry the job state that the items and the rest of the program share.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using DesignCore.Other;
using System.ComponentModel;
using DesignCore.UI.Core;

namespace DesignCore
{
    /// <summary>
    /// 设计文档打印控制类
    /// </summary>
    public class DocumentPrint
    {
        /// <summary>
        /// 数据源数据记录总条数
        /// </summary>
        private int printDataRecordTotalQty = 0;
        /// <summary>
        /// 当前打印数据记录索引号
        /// </summary>
        private int currentPrintDataRecordIndex = 0;
        /// <summary>
        /// 当前打印序列索引号
        /// </summary>
        private int currentPrintSequenceIndex = 0;
        /// <summary>
        /// 打印标签总数量
        /// </summary>
        private int printLabelTotalQty = 0;
        /// <summary>
        /// 当前打印标签索引号
        /// </summary>
        private int currentPrintLabelIndex = 0;
        /// <summary>
        /// 打印纸总数量
        /// </summary>
        private int printPageTotalQty = 0;
        /// <summary>
        /// 当前打印页索引号
        /// </summary>
        private int currentPrintPageIndex = 0;
        /// <summary>
        /// 每页纸可打印的标签数量
        /// </summary>
        private int labelQtyInPage = 0;
        /// <summary>
        /// 是否切换数据
        /// </summary>
        private bool changeData = true;
        /// <summary>
        /// 当前标签已打印份数
        /// </summary>
        private int _printCopiesCount = 0;
        /// <summary>
        /// 数据源数据
        /// </summary>
        public DataSources DataSourceList = null;
        /// <summary>
        /// 标签属性信息
        /// </summary>
        public Label LabelInfo = null;
        /// <summary>
        /// 设计对象集合
        /// </summary>
        public DesignItems DesignItemsList = null;
        /// <summary>
        /// 是否打开打印设置窗体
        /// </summary>
        public bool IsOpenPrintSetForm = true;
        /// <summary>
        /// 设置打印实例内容
        /// </summary>
        /// <returns></returns>
        private System.Drawing.Printing.PrintDocument SetPrintDocument(string setType, out bool isCancel)
        {
            // A new document is made on every call, and its handlers are bound to this instance,
            // so the counters below are shared between the document's events and this object.
            PrintDocument _printDocument = new PrintDocument();
            _printDocument.BeginPrint += new PrintEventHandler(_PrintDocument_BeginPrint);
            _printDocument.PrintPage += new PrintPageEventHandler(_PrintDocument_PrintPage);
            _printDocument.QueryPageSettings += new QueryPageSettingsEventHandler(_PrintDocument_QueryPageSettings);
            _printDocument.EndPrint += new PrintEventHandler(_PrintDocument_EndPrint);

            // Cleared at every set-up, so a stop raised for an earlier job does not cancel this
            // one. QueryPageSettings and PrintPage both check it.
            Const.StopPrint = false;

            // Only a source whose DataSourceFrom is "内部定义数据源" is reloaded here through
            // GetDataSources, before the counts below read it.
            if (DataSourceList.DataSourceFrom.Equals("内部定义数据源"))
                DesignCoreUtility.GetDataSources(DataSourceList);

            if (IsOpenPrintSetForm)
            {
                PrintSetForm printSetForm = new PrintSetForm();
                printSetForm.LabelInfo = LabelInfo;
                printSetForm.DesignItemsList = DesignItemsList;
                printSetForm.Text = setType;
                // If the dialog is cancelled, isCancel becomes true and the document is left
                // unconfigured, so Print and PrintView skip it.
                if (printSetForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    isCancel = false;
                    // PaperSize takes its width and height in hundredths of an inch, which is why
                    // this conversion is called with a second argument while PrintItem calls it
                    // with one.
                    PaperSize ps = new PaperSize("MyPage", DesignCoreUtility.MillimeterConvertPixel(LabelInfo.PaperWidth, 100), DesignCoreUtility.MillimeterConvertPixel(LabelInfo.PaperHeight, 100));
                    _printDocument.DefaultPageSettings.PaperSize = ps;
                    _printDocument.DefaultPageSettings.Color = LabelInfo.IsColorPrint;
                    _printDocument.DefaultPageSettings.Margins.Top = 0;
                    _printDocument.DefaultPageSettings.Margins.Bottom = 0;
                    _printDocument.DefaultPageSettings.Margins.Left = 0;
                    _printDocument.DefaultPageSettings.Margins.Right = 0;
                    _printDocument.PrinterSettings.DefaultPageSettings.Margins.Top = 0;
                    _printDocument.PrinterSettings.DefaultPageSettings.Margins.Left = 0;
                    _printDocument.PrinterSettings.PrinterName = LabelInfo.PrinterName;

                    // Copies are put in a static field because PrintPage reads them from Const
                    // rather than from LabelInfo.
                    Const.PrintCopiesQty = LabelInfo.printCopiesQty;
                    currentPrintLabelIndex = 0;
                    currentPrintPageIndex = 0;
                    currentPrintDataRecordIndex = 0;
                    currentPrintSequenceIndex = 0;
                    // LabelRow and LabelColumn must both be positive, because a zero product makes
                    // the page count below divide by zero.
                    labelQtyInPage = LabelInfo.LabelRow * LabelInfo.LabelColumn;
                    if (LabelInfo.printSequenceQty == 1 && !LabelInfo.isUseDataSource)
                    {
                        // With one sequence and no data source, each label is a copy of the same
                        // content, so 3 copies give 3 labels.
                        printLabelTotalQty = LabelInfo.printCopiesQty;
                    }
                    else if (LabelInfo.printSequenceQty > 1 && LabelInfo.isUseDataSource)
                    {
                        // The record range is inclusive. For start 6 and end 10 that is 5 records,
                        // and with 3 sequences and 2 copies it gives 3*5*2 = 30 labels. Printing
                        // all data takes the TotalCount of the source in use instead.
                        printDataRecordTotalQty = LabelInfo.isPrintAllData ? DataSourceList.Find(t => t.IsUse).TotalCount : LabelInfo.printEndNo - LabelInfo.printStartNo + 1;
                        printLabelTotalQty = LabelInfo.printSequenceQty * printDataRecordTotalQty * LabelInfo.printCopiesQty;
                    }
                    else if (LabelInfo.printSequenceQty > 1)
                    {
                        // With several sequences and no data source, 4 sequences of 2 copies each
                        // give 8 labels.
                        printLabelTotalQty = LabelInfo.printCopiesQty * LabelInfo.printSequenceQty;
                    }
                    else if (LabelInfo.isUseDataSource)
                    {
                        if (LabelInfo.isPrintAllData)
                        {
                            // The first data source marked IsUse supplies the record count, so 50
                            // records with 2 copies give 100 labels.
                            DesignCore.Other.DataSource ds = DataSourceList.Find(t => t.IsUse);
                            printDataRecordTotalQty = ds.TotalCount;
                            printLabelTotalQty = printDataRecordTotalQty * LabelInfo.printCopiesQty;
                        }
                        else
                        {
                            // Start 1, end 20 and 3 copies give 20 records and 60 labels.
                            printDataRecordTotalQty = LabelInfo.printEndNo - LabelInfo.printStartNo + 1;
                            printLabelTotalQty = printDataRecordTotalQty * LabelInfo.printCopiesQty;
                        }
                    }
                    // Ceiling division: 30 labels on a 2 by 4 grid of 8 per page leave a remainder
                    // of 6, so 30/8 = 3 full pages plus 1 gives 4.
                    printPageTotalQty = printLabelTotalQty % labelQtyInPage == 0 ? printLabelTotalQty / labelQtyInPage : (printLabelTotalQty / labelQtyInPage) + 1;
                }
                else
                {
                    isCancel = true;
                }
                // The dialog is disposed whether it was accepted or cancelled.
                printSetForm.Dispose();
            }
            else
            {
                // Without the dialog, this branch repeats the same set-up using the LabelInfo
                // already held, so any change to one branch must also be made to the other.
                isCancel = false;
                PaperSize ps = new PaperSize("MyPage", DesignCoreUtility.MillimeterConvertPixel(LabelInfo.PaperWidth, 100), DesignCoreUtility.MillimeterConvertPixel(LabelInfo.PaperHeight, 100));
                _printDocument.DefaultPageSettings.PaperSize = ps;
                _printDocument.DefaultPageSettings.Color = LabelInfo.IsColorPrint;
                _printDocument.DefaultPageSettings.Margins.Top = 0;
                _printDocument.DefaultPageSettings.Margins.Bottom = 0;
                _printDocument.DefaultPageSettings.Margins.Left = 0;
                _printDocument.DefaultPageSettings.Margins.Right = 0;
                _printDocument.PrinterSettings.DefaultPageSettings.Margins.Top = 0;
                _printDocument.PrinterSettings.DefaultPageSettings.Margins.Left = 0;
                _printDocument.PrinterSettings.PrinterName = LabelInfo.PrinterName;

                Const.PrintCopiesQty = LabelInfo.printCopiesQty;
                currentPrintLabelIndex = 0;
                currentPrintPageIndex = 0;
                currentPrintDataRecordIndex = 0;
                currentPrintSequenceIndex = 0;
                labelQtyInPage = LabelInfo.LabelRow * LabelInfo.LabelColumn;
                if (LabelInfo.printSequenceQty == 1 && !LabelInfo.isUseDataSource)
                {
                    printLabelTotalQty = LabelInfo.printCopiesQty;
                }
                else if (LabelInfo.printSequenceQty > 1 && LabelInfo.isUseDataSource)
                {
                    printDataRecordTotalQty = LabelInfo.isPrintAllData ? DataSourceList.Find(t => t.IsUse).TotalCount : LabelInfo.printEndNo - LabelInfo.printStartNo + 1;
                    printLabelTotalQty = LabelInfo.printSequenceQty * printDataRecordTotalQty * LabelInfo.printCopiesQty;
                }
                else if (LabelInfo.printSequenceQty > 1)
                {
                    printLabelTotalQty = LabelInfo.printCopiesQty * LabelInfo.printSequenceQty;
                }
                else if (LabelInfo.isUseDataSource)
                {
                    if (LabelInfo.isPrintAllData)
                    {
                        DesignCore.Other.DataSource ds = DataSourceList.Find(t => t.IsUse);
                        printDataRecordTotalQty = ds.TotalCount;
                        printLabelTotalQty = printDataRecordTotalQty * LabelInfo.printCopiesQty;
                    }
                    else
                    {
                        printDataRecordTotalQty = LabelInfo.printEndNo - LabelInfo.printStartNo + 1;
                        printLabelTotalQty = printDataRecordTotalQty * LabelInfo.printCopiesQty;
                    }
                }
                printPageTotalQty = printLabelTotalQty % labelQtyInPage == 0 ? printLabelTotalQty / labelQtyInPage : (printLabelTotalQty / labelQtyInPage) + 1;
            }
            return _printDocument;
        }
        /// <summary>
        /// 打印之前
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void _PrintDocument_BeginPrint(object sender, PrintEventArgs e)
        {
            // The copy counter persists across pages, so it is reset only here and in EndPrint.
            // The label and page indexes restart too, because the preview's print button runs the
            // same document again after the preview has counted them up.
            changeData = true;
            _printCopiesCount = 0;
            currentPrintLabelIndex = 0;
            currentPrintPageIndex = 0;
            // Clearing the selection keeps selection handles out of the output, since items such
            // as Rectangle draw them whenever Selected is true.
            DesignItemsList.ClearItemSelected();
        }
        /// <summary>
        /// 打印页面事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void _PrintDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            // Mono ignores Cancel in QueryPageSettings; cancelling the page stops the job there too.
            if (Const.StopPrint) { e.Cancel = true; return; }
            // Items are sized in screen pixels (Const._Dpi per inch); the page counts in 1/100 inch.
            e.Graphics.ScaleTransform(100f / Const._Dpi, 100f / Const._Dpi);
            // Cells are filled row by row, left to right, so on a 2 by 3 grid the fourth label on
            // a page lands in row 1, column 0.
            for (int j = 0; j < LabelInfo.LabelRow; j++)
            {
                for (int i = 0; i < LabelInfo.LabelColumn; i++)
                {
                    if (Const.PrintCopiesQty == 1)
                        changeData = true;
                    else if (Const.PrintCopiesQty > 1)
                    {
                        // With 3 copies the counter goes 0→1 (changeData true), then 1→2 and 2→3,
                        // which resets to 0 (both false). Each record is drawn three times, and
                        // only the first draw gets true. The counter carries over page breaks.
                        if (_printCopiesCount == 0)
                        {
                            changeData = true;
                            _printCopiesCount++;
                        }
                        else
                        {
                            changeData = false;
                            _printCopiesCount++;
                            if (_printCopiesCount >= Const.PrintCopiesQty)
                                _printCopiesCount = 0;
                        }
                    }
                    PrintItem(e.Graphics, i, j, changeData);
                    currentPrintLabelIndex = currentPrintLabelIndex + 1;
                    // Reaching the total stops the loop mid-page and leaves the remaining cells
                    // empty. The row loop checks again because this break only leaves the column
                    // loop.
                    if (currentPrintLabelIndex >= printLabelTotalQty)
                        break;
                }
                if (currentPrintLabelIndex >= printLabelTotalQty)
                    break;
            }
            currentPrintPageIndex = currentPrintPageIndex + 1;
            // Once the computed page count is reached, HasMorePages is false and the job ends;
            // with 4 pages that happens after the fourth call.
            if (currentPrintPageIndex >= printPageTotalQty)
                e.HasMorePages = false;
            else
                e.HasMorePages = true;
            // Removing the scale hands the Graphics back without the pixel-to-page conversion
            // applied above.
            e.Graphics.ResetTransform();
        }
        /// <summary>
        /// 打印页面设置前
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void _PrintDocument_QueryPageSettings(object sender, QueryPageSettingsEventArgs e)
        {
            // Set while StopPrint is raised, which stops the job before the next page where the
            // platform honours it.
            if (Const.StopPrint) e.Cancel = true;
        }
        /// <summary>
        /// 打印完成之后
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void _PrintDocument_EndPrint(object sender, PrintEventArgs e)
        {
            changeData = true;
            _printCopiesCount = 0;
            // The job ends in screen mode, so items draw their handles and lock icons on the
            // design surface again.
            Const.OutputMode = DesignCore.enumOutputMode.OutputMode_Screen;
        }
        /// <summary>
        /// 打印
        /// </summary>
        public bool Print()
        {
            bool isCancel = false;
            PrintDocument _printDocument = SetPrintDocument("打印", out isCancel);
            if (!isCancel)
            {
                // Printing runs on a worker thread, so this method returns true once the job has
                // started, not when it has finished. A job that fails there ends in screen output
                // mode with its error shown.
                BackgroundWorker bgw = new BackgroundWorker();
                bgw.DoWork += new DoWorkEventHandler(delegate(object sender, DoWorkEventArgs e)
                {
                    bgw_DoWork(_printDocument);
                });
                bgw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(delegate(object sender, RunWorkerCompletedEventArgs e)
                {
                    // Set again here because an exception in Print skips the reset inside
                    // bgw_DoWork, which would leave the mode on print.
                    Const.OutputMode = DesignCore.enumOutputMode.OutputMode_Screen;
                    if (e.Error != null) System.Windows.Forms.MessageBox.Show("打印失败，请检查!" + e.Error.Message);
                });
                bgw.RunWorkerAsync();
                return true;
            }
            // A cancelled dialog returns false without starting anything.
            return false;
        }
        private void bgw_DoWork(PrintDocument _printDocument)
        {
            // Items read this mode while drawing; in print mode Rectangle, for example, skips its
            // handles and lock icon.
            Const.OutputMode = DesignCore.enumOutputMode.OutputMode_Print;
            _printDocument.Print();
            Const.OutputMode = DesignCore.enumOutputMode.OutputMode_Screen;
        }
        /// <summary>
        /// 打印预览
        /// </summary>
        public void PrintView()
        {
            bool isCancel = false;

            PrintDocument _printDocument = SetPrintDocument("打印预览", out isCancel);
            if (!isCancel)
            {
                // Preview mode is not screen mode, so the preview pages also leave out handles and
                // lock icons.
                Const.OutputMode = DesignCore.enumOutputMode.OutputMode_PrintView;
                System.Windows.Forms.PrintPreviewDialog ppd = new System.Windows.Forms.PrintPreviewDialog();
                // The pages are rendered from a copy and the items are restored afterwards, so any
                // item state changed while pages are rendered (serial numbers, records) is discarded.
                DesignItems designItems = DesignItemsList;
                DesignItemsList = DesignItemsList.Clone();
                ppd.Document = _printDocument;
                // ShowDialog blocks until the preview closes, so the original items are put back
                // only after all rendering, including any printing started from the preview.
                ppd.ShowDialog();
                ppd.Dispose();
                DesignItemsList = designItems;
                Const.OutputMode = DesignCore.enumOutputMode.OutputMode_Screen;
            }
        }
        /// <summary>
        /// 打印单个标签
        /// </summary>
        /// <param name="g"></param>
        /// <param name="i"></param>
        /// <param name="j"></param>
        private void PrintItem(System.Drawing.Graphics g, int i, int j, bool changeData)
        {
            System.Drawing.Drawing2D.GraphicsState state = g.Save();
            // Cell offset in screen pixels: for column 2, with label width W, left offset L and
            // gap G, x is 2W + L + 2G. The ScaleTransform in PrintPage turns these pixels into
            // page units.
            float x = (i * DesignCoreUtility.MillimeterConvertPixel(LabelInfo.LabelWidth) + DesignCoreUtility.MillimeterConvertPixel(LabelInfo.LabelLeft));
            float y = (j * DesignCoreUtility.MillimeterConvertPixel(LabelInfo.LabelHeight) + DesignCoreUtility.MillimeterConvertPixel(LabelInfo.LabelTop));
            if (i > 0)
            {
                x += DesignCoreUtility.MillimeterConvertPixel(LabelInfo.LabelInterval_V) * i;
            }
            if (j > 0)
            {
                y += DesignCoreUtility.MillimeterConvertPixel(LabelInfo.LabelInterval_H) * j;
            }
            g.TranslateTransform(x, y);
            // Passes on the copy flag that PrintPage worked out for this cell.
            DesignItemsList.DesignDraw(g, changeData);
            g.Restore(state);
        }
    }
}
