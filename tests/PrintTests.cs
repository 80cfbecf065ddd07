/*
 * End-to-end print tests that send labels to a PDF print queue and read the results back through
 * Run with the pdfinfo, pdftotext and lpstat command-line tools. Each test builds a LabelDesigner
 * in code, draws a Text item with DesignDraw, sets the label's page and data options, and hands
 * the designer's label, items and sources to a DocumentPrint made by Printer. Output is found by
 * listing the queue's output folder before printing and letting WaitForPdf pick the first new,
 * non-empty PDF once the queue has drained. Two tests watch a preview or an error box through a
 * Windows Forms timer, and others read or set the static Const.OutputMode and Const.StopPrint.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using DesignCore;
using DesignCore.Control;
using DesignCore.Other;
using Xunit;

namespace DalveRex.Tests
{
    public class PrintTests
    {
        /// <summary>
        /// Where the PDF queue (stubs/Printer/start.sh) writes its jobs.
        /// </summary>
        internal const string PdfOut = "/var/spool/cups-pdf/out";

        /// <summary>
        /// Runs a command without the shell and returns its standard output; standard error is not
        /// captured. The output is read to the end before WaitForExit, so a command that writes
        /// more than the pipe buffer holds cannot block while the test waits for it to exit.
        /// </summary>
        internal static string Run(string file, string args)
        {
            ProcessStartInfo psi = new ProcessStartInfo(file, args);
            psi.UseShellExecute = false;
            psi.RedirectStandardOutput = true;
            using (Process p = Process.Start(psi))
            {
                string output = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                return output;
            }
        }

        [Fact]
        public void ADataDrivenJobPrintsEachRecordCopiesTimesOverTheSheetsPages()
        {
            string dataFile = Path.GetTempFileName();
            // The first row, name, becomes the column name, which leaves four records: ALPHA is 1,
            // BRAVO 2, CHARLIE 3 and DELTA 4.
            File.WriteAllText(dataFile, "name\nALPHA\nBRAVO\nCHARLIE\nDELTA\n", Encoding.UTF8);
            LabelDesigner ld = new LabelDesigner();
            ld.DataSourceList.Add(new DataSource
            {
                DataSourceName = "names",
                DataSourceType = "Text",
                DataSourceFilePath = dataFile,
                Separator = ",",
                IsFirstRowColumnName = true,
                IsUse = true
            });
            new DesignCoreUtility().DesignDraw(ld, new RectangleF(10, 10, 200, 40), "Text");
            DesignCore.Charts.Text text = (DesignCore.Charts.Text)ld.DesignItemsList[0];
            text.TextFont = new Font("DejaVu Sans", 14F);
            text.DataSourceType = enumDataSourceType.DatabaseData;
            // The item reads its text from column name of its own copy of the source, not from the
            // entry kept in DataSourceList.
            text.ItemDataSource = ld.DataSourceList[0].Clone() as DataSource;
            text.ItemDataSource.UseDataSourceColumn = "name";

            DesignCore.Other.Label label = ld.LabelInfo;
            label.PrinterName = "PDF";
            // A 120 × 60 mm sheet holds a 2 × 2 grid of 60 × 30 mm labels, so each page has room
            // for four labels.
            label.PaperWidth = 120;
            label.PaperHeight = 60;
            label.LabelWidth = 60;
            label.LabelHeight = 30;
            label.LabelRow = 2;
            label.LabelColumn = 2;
            label.isUseDataSource = true;
            label.printStartNo = 2;
            label.printEndNo = 4;
            label.printCopiesQty = 2;
            // Records 2 to 4, two copies each: 6 labels, 4 to a sheet.
            DesignCoreUtility.SetDesignItemsDataSource_CurrentDataIndex(ld.DesignItemsList, label.printStartNo);

            // Files already in the queue's folder are recorded so that WaitForPdf can tell this
            // job's PDF from earlier ones.
            string[] before = Directory.GetFiles(PdfOut);
            DocumentPrint dp = Printer(ld);
            Assert.True(dp.Print());

            string pdf = WaitForPdf(before);
            // pdfinfo pads the value after Pages:, so the whole padded text is matched.
            Assert.Contains("Pages:           2", Run("pdfinfo", pdf));
            // pdftotext ends each page with a form feed, so splitting on it gives one string per
            // page: BRAVO, BRAVO, CHARLIE, CHARLIE fill page one in order and the remaining DELTA
            // pair lands on page two.
            string[] pages = Run("pdftotext", "-layout " + pdf + " -").Split('\f');
            Assert.Equal(new[] { "BRAVO", "BRAVO", "CHARLIE", "CHARLIE" }, Words(pages[0]));
            Assert.Equal(new[] { "DELTA", "DELTA" }, Words(pages[1]));
            // The second column starts one label width (60 mm = 170.1 pt) right of the first.
            float[] xMin = System.Text.RegularExpressions.Regex.Matches(Run("pdftotext", "-bbox -f 1 -l 1 " + pdf + " -"), "xMin=\"([0-9.]+)\"")
                .Cast<System.Text.RegularExpressions.Match>().Select(m => float.Parse(m.Groups[1].Value, System.Globalization.CultureInfo.InvariantCulture)).ToArray();
            // The test takes the first two word boxes of page one as the two labels of the top
            // row; 60 mm at 72 points per 25.4 mm is about 170.1 pt.
            Assert.InRange(xMin[1] - xMin[0], 170.1f - 1.4f, 170.1f + 1.4f);
            File.Delete(dataFile);
        }

        [Fact]
        public void PrintingAllDataInSequencesCountsEveryRecordOfTheSource()
        {
            string dataFile = Path.GetTempFileName();
            File.WriteAllText(dataFile, "name\nALPHA\nBRAVO\nCHARLIE\nDELTA\n", Encoding.UTF8);
            LabelDesigner ld = new LabelDesigner();
            ld.DataSourceList.Add(new DataSource { DataSourceName = "names", DataSourceType = "Text", DataSourceFilePath = dataFile, Separator = ",", IsFirstRowColumnName = true, IsUse = true });
            // No item is bound to the source here; the test checks only how many pages the record
            // count yields.
            new DesignCoreUtility().DesignDraw(ld, new RectangleF(10, 10, 200, 40), "Text");
            DesignCore.Other.Label label = ld.LabelInfo;
            label.PrinterName = "PDF";
            label.isUseDataSource = true;
            label.isPrintAllData = true;
            label.printSequenceQty = 2;

            string[] before = Directory.GetFiles(PdfOut);
            DocumentPrint dp = Printer(ld);
            Assert.True(dp.Print());
            // Four records in two sequences, one label a sheet.
            Assert.Contains("Pages:           8", Run("pdfinfo", WaitForPdf(before)));
            File.Delete(dataFile);
        }

        [Fact]
        public void APreviewLeavesTheSerialNumbersForThePrint()
        {
            LabelDesigner ld = new LabelDesigner();
            new DesignCoreUtility().DesignDraw(ld, new RectangleF(10, 10, 200, 40), "Text");
            DesignCore.Charts.Text text = (DesignCore.Charts.Text)ld.DesignItemsList[0];
            // The end value 99 leaves room for all three sequences, so the range does not hold the
            // counter back; the assertion then shows that previewing leaves the current value at
            // 7.
            text.DataSourceType = enumDataSourceType.SerialData;
            text.ItemSerialNumber.SNDataContent = "0123456789";
            text.ItemSerialNumber.SNCurrentValue = "7";
            text.ItemSerialNumber.SNEndValue = "99";
            ld.LabelInfo.PrinterName = "PDF";
            ld.LabelInfo.printSequenceQty = 3;

            DocumentPrint dp = Printer(ld);
            // The preview is closed half a second after it opens, when it has rendered its pages.
            System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer { Interval = 500 };
            // A Windows Forms timer raises Tick on this thread's message loop, so it fires only
            // while PrintView pumps messages. It returns right after Close so that OpenForms is
            // not enumerated further once a form has gone.
            closer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                    if (f is PrintPreviewDialog) { f.Close(); return; }
            };
            closer.Start();
            dp.PrintView();
            closer.Dispose();
            Assert.Equal("7", text.ItemSerialNumber.SNCurrentValue);
        }

        [Fact]
        public void AJobThatFailsWhilePrintingEndsInScreenModeWithItsError()
        {
            LabelDesigner ld = new LabelDesigner();
            new DesignCoreUtility().DesignDraw(ld, new RectangleF(10, 10, 200, 40), "Text");
            // A serial number without a fill character cannot be built, so the first page fails.
            ld.DesignItemsList[0].DataSourceType = enumDataSourceType.SerialData;
            ld.DesignItemsList[0].ItemSerialNumber.SNFillCharacter = "";
            ld.LabelInfo.PrinterName = "PDF";
            DocumentPrint dp = Printer(ld);
            // Filled by the timer with the message box's control texts and its title, so a
            // non-null value proves the error was shown.
            string shown = null;
            System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer { Interval = 100 };
            closer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                    if (f.GetType().Name.Contains("MessageBox"))
                    {
                        shown = string.Join(" ", f.Controls.Cast<Control>().Select(c => c.Text)) + f.Text;
                        f.Close();
                        return;
                    }
            };
            closer.Start();
            // Print returns true although the first page fails, so the error arrives after the
            // call returns and is waited for below.
            Assert.True(dp.Print());
            // Pumps messages for up to 100 × 50 ms = 5 s, which gives the timer its chance to tick
            // and close the box.
            for (int i = 0; i < 100 && shown == null; i++)
            {
                Application.DoEvents();
                Thread.Sleep(50);
            }
            closer.Dispose();
            Assert.NotNull(shown);
            // Const.OutputMode is static; after the failure it must be back in screen mode, the
            // value the serial-number tests restore in their finally blocks.
            Assert.Equal(enumOutputMode.OutputMode_Screen, Const.OutputMode);
        }

        [Fact]
        public void StopPrintingEndsALongJobEarly()
        {
            LabelDesigner ld = new LabelDesigner();
            new DesignCoreUtility().DesignDraw(ld, new RectangleF(10, 10, 200, 40), "Text");
            DesignCore.Other.Label label = ld.LabelInfo;
            label.PrinterName = "PDF";
            // 20000 copies keep the job running long enough for it to be stopped after 300 ms.
            label.printCopiesQty = 20000;

            string[] before = Directory.GetFiles(PdfOut);
            DocumentPrint dp = Printer(ld);
            Assert.True(dp.Print());
            Thread.Sleep(300);
            // Set from the test thread while the job started by Print is still running.
            Const.StopPrint = true;

            string pdf = WaitForPdf(before);
            string info = Run("pdfinfo", pdf);
            File.Delete(pdf);
            // The Pages line is found and the six characters of Pages: are cut off before the
            // padded count is parsed.
            int pages = int.Parse(info.Split('\n').First(l => l.StartsWith("Pages:")).Substring(6).Trim());
            // At least one page but fewer than the 20000 asked for shows that the job started and
            // then ended early.
            Assert.InRange(pages, 1, 19999);
        }

        /// <summary>
        /// Prints the designer's label, items and sources as the design window does, without the
        /// print dialog.
        /// </summary>
        private static DocumentPrint Printer(LabelDesigner ld)
        {
            return new DocumentPrint { LabelInfo = ld.LabelInfo, DesignItemsList = ld.DesignItemsList, DataSourceList = ld.DataSourceList, IsOpenPrintSetForm = false };
        }

        /// <summary>
        /// The first new PDF the queue writes after the files listed in before.
        /// </summary>
        internal static string WaitForPdf(string[] before)
        {
            string pdf = null;
            // Polls every 100 ms, up to 300 tries or about 30 s, for a PDF path not in before
            // whose file is no longer empty; an empty new file means the job has not started
            // writing.
            for (int i = 0; i < 300 && pdf == null; i++)
            {
                Thread.Sleep(100);
                // Except compares full paths, and before was listed without a pattern, so every
                // file present earlier is excluded.
                pdf = Directory.GetFiles(PdfOut, "*.pdf").Except(before).FirstOrDefault(f => new FileInfo(f).Length > 0);
            }
            // Fails the test if no new PDF appeared in time; the wait below then allows up to 600
            // × 100 ms = 60 s for lpstat to report no jobs on the queue.
            Assert.NotNull(pdf);
            // cups-pdf writes the file while the job runs; it is done when the queue is empty.
            for (int i = 0; i < 600 && Run("lpstat", "-o PDF").Trim().Length > 0; i++)
                Thread.Sleep(100);
            return pdf;
        }

        private static string[] Words(string page)
        {
            // Splits on spaces and line breaks and drops the empty pieces left by pdftotext's
            // layout padding, so each label's text is one entry.
            return page.Split(new[] { ' ', '\n', '\r' }, StringSplitOptions.RemoveEmptyEntries);
        }
    }
}
