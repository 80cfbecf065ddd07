/*
 * Places each barcode tool on a fresh LabelDesigner, prints it to a white bitmap and reads the
 * symbol back with the ZXing reader, so a test passes only if the drawn bars decode to the
 * expected text. PlaceBarcode creates and configures the item, Print flips the static
 * Const.OutputMode to print, draws, then returns it to screen mode, and Decode restricts the
 * reader to a single format. Other tests check the check character, the Code 128 start code the
 * encoder picks, and the "错误" prefix that ObjectErrorInfo gets for content the symbology cannot
 * hold.
 */
using System.Collections.Generic;
using System.Drawing;
using DesignCore;
using DesignCore.Barcode;
using DesignCore.Control;
using Xunit;
using ZXing;

namespace DalveRex.Tests
{
    public class BarcodeTests
    {
        /// <summary>
        /// 像工具箱一样把条码放到标签上，再像属性窗口一样改内容；最小条宽取 25 个打印点（96 dpi 下 8 像素）
        /// </summary>
        private static CodeBase PlaceBarcode(string tool, string content)
        {
            LabelDesigner designer = new LabelDesigner();
            // The tool draws one item into the new designer's DesignItemsList, so index 0 is the
            // barcode just placed at (100,100).
            new DesignCoreUtility().DesignDraw(designer, new RectangleF(100, 100, 10, 10), tool);
            CodeBase item = (CodeBase)designer.DesignItemsList[0];
            // The item is deselected before its content is set, so later drawings show it as it
            // looks when not selected.
            item.Selected = false;
            item.CodeText = content;
            item.CurrentMinbarSeq = 24;
            return item;
        }

        /// <summary>
        /// 以打印方式画到白底位图上（先画一次得到尺寸），四周留 100 像素静区；画完恢复屏幕方式
        /// </summary>
        private static Bitmap Print(CodeBase item)
        {
            // OutputMode lives on Const and is read by every item, so each test must leave it back
            // in screen mode. The probe drawing exists only so that item.Rectangle holds the
            // printed size before the bitmap is made.
            Const.OutputMode = enumOutputMode.OutputMode_Print;
            using (Bitmap probe = new Bitmap(1, 1))
            using (Graphics g = Graphics.FromImage(probe))
                item.DesignDraw(g);
            // The item sits at (100,100), so the left and top margins also come to 100. For
            // example, a Rectangle ending at Right 300 and Bottom 180 gives a 400×280 bitmap.
            Bitmap bitmap = new Bitmap((int)item.Rectangle.Right + 100, (int)item.Rectangle.Bottom + 100);
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                g.Clear(Color.White);
                item.DesignDraw(g);
            }
            Const.OutputMode = enumOutputMode.OutputMode_Screen;
            return bitmap;
        }

        private static string Decode(Bitmap bitmap, BarcodeFormat format)
        {
            BarcodeReader reader = new BarcodeReader();
            // Limiting the reader to the expected format stops it from reporting a different
            // symbology found in the same bars. TryHarder makes it search the whole image more
            // thoroughly.
            reader.Options.PossibleFormats = new List<BarcodeFormat> { format };
            reader.Options.TryHarder = true;
            Result result = reader.Decode(bitmap);
            // A failed read returns null, so the assertion reports the null text rather than
            // throwing.
            return result == null ? null : result.Text;
        }

        /// <summary>
        /// The expected text is what the reader returns, which can differ from the content: EAN-13,
        /// EAN-8 and UPC-A gain their check digit, UPC-E "654321" reads as "06543217", and 电子监管码
        /// "1234567890" reads with "21" in front.
        /// </summary>
        [Theory]
        [InlineData("Code128Auto", "Auto-128", BarcodeFormat.CODE_128, "Auto-128")]
        [InlineData("Code128A", "CODE 128A", BarcodeFormat.CODE_128, "CODE 128A")]
        [InlineData("Code128B", "Code128b", BarcodeFormat.CODE_128, "Code128b")]
        [InlineData("Code128C", "12345678", BarcodeFormat.CODE_128, "12345678")]
        [InlineData("CodeEAN128Auto", "0101234567", BarcodeFormat.CODE_128, "0101234567")]
        [InlineData("CodeEAN128A", "ABC123", BarcodeFormat.CODE_128, "ABC123")]
        [InlineData("CodeEAN128B", "Abc123", BarcodeFormat.CODE_128, "Abc123")]
        [InlineData("CodeEAN128C", "1234", BarcodeFormat.CODE_128, "1234")]
        [InlineData("EAN13", "690123456789", BarcodeFormat.EAN_13, "6901234567892")]
        [InlineData("EAN8", "1234567", BarcodeFormat.EAN_8, "12345670")]
        [InlineData("UPCA", "03600029145", BarcodeFormat.UPC_A, "036000291452")]
        [InlineData("UPCE", "654321", BarcodeFormat.UPC_E, "06543217")]
        [InlineData("Code39", "CODE-39", BarcodeFormat.CODE_39, "CODE-39")]
        [InlineData("Codabar", "12-34$56", BarcodeFormat.CODABAR, "12-34$56")]
        [InlineData("ITF25", "123456", BarcodeFormat.ITF, "123456")]
        [InlineData("药品监管码", "81234567890123456789", BarcodeFormat.CODE_128, "81234567890123456789")]
        [InlineData("电子监管码", "1234567890", BarcodeFormat.CODE_128, "211234567890")]
        [InlineData("DataMatrix", "标签123", BarcodeFormat.DATA_MATRIX, "标签123")]
        [InlineData("QRCode", "标签 DalveRex 123", BarcodeFormat.QR_CODE, "标签 DalveRex 123")]
        [InlineData("PDF417", "PDF417 标签", BarcodeFormat.PDF_417, "PDF417 标签")]
        public void EveryBarcodeToolDrawsASymbolTheReaderDecodes(string tool, string content, BarcodeFormat format, string expected)
        {
            CodeBase item = PlaceBarcode(tool, content);
            using (Bitmap bitmap = Print(item))
            {
                // An empty ObjectErrorInfo means the encoder accepted the content; it is checked
                // alongside the decode so that a fallback drawing cannot pass unnoticed.
                Assert.Equal("", item.ObjectErrorInfo);
                Assert.Equal(expected, Decode(bitmap, format));
            }
        }

        /// <summary>
        /// A filled item must paint its background before the bars and text; the light yellow fill
        /// stays light enough for the reader to find the dark bars.
        /// </summary>
        [Theory]
        [InlineData("Code128B", "Fill128", BarcodeFormat.CODE_128, "Fill128")]
        [InlineData("EAN13", "690123456789", BarcodeFormat.EAN_13, "6901234567892")]
        public void AnItemFillLiesUnderTheBarsAndText(string tool, string content, BarcodeFormat format, string expected)
        {
            CodeBase item = PlaceBarcode(tool, content);
            item.IsFill = true;
            item.BackColor = Color.LightYellow;
            using (Bitmap bitmap = Print(item))
                Assert.Equal(expected, Decode(bitmap, format));
        }

        /// <summary>
        /// Worked examples: for EAN-13 "690123456789" the digits in odd positions sum to 26 and
        /// those in even positions to 34, so 26 + 3×34 = 128 and the check digit is (10 − 8) mod 10
        /// = 2. For Code 39 "CODE39" the character values are 12+24+13+14+3+9 = 75, and 75 mod 43 =
        /// 32, which is "W". The UPC-E row with supplemental length 2 must ignore the last two
        /// digits and still give 7.
        /// </summary>
        [Theory]
        [InlineData("EAN13", "690123456789", 0, "2")]
        [InlineData("EAN8", "1234567", 0, "0")]
        [InlineData("UPCA", "03600029145", 0, "2")]
        [InlineData("UPCE", "654321", 0, "7")]
        [InlineData("UPCE", "65432155", 2, "7")]
        [InlineData("ITF25", "123456", 0, "5")]
        [InlineData("Code39", "CODE39", 0, "W")]
        public void CheckCharacterFollowsTheSymbologyStandard(string tool, string content, int supplementalLength, string check)
        {
            CodeBase item = PlaceBarcode(tool, content);
            item.CodeSupplementalLenght = supplementalLength;
            item.IsUseCheckCode = true;
            item.Encode();
            Assert.Equal(check, item.CheckCode);
        }

        /// <summary>
        /// "12AB" and "AB123456cd" expect the same start code while "1234AB" expects another, so a
        /// leading digit pair alone must not switch the encoder to subset C. Each row must also
        /// decode back to its content unchanged.
        /// </summary>
        [Theory]
        [InlineData("12AB", "211214")]
        [InlineData("1234AB", "211232")]
        [InlineData("AB123456cd", "211214")]
        public void Code128AutoUsesSubsetCOnlyWhereAReaderExpectsIt(string content, string startCode)
        {
            CodeBase item = PlaceBarcode("Code128Auto", content);
            using (Bitmap bitmap = Print(item))
            {
                Assert.Equal(startCode, item.StartCode);
                Assert.Equal(content, Decode(bitmap, BarcodeFormat.CODE_128));
            }
        }

        [Theory]
        [InlineData("Code128C", "12345")]
        [InlineData("Code128B", "条码")]
        [InlineData("EAN13", "12345")]
        [InlineData("Code39", "code39")]
        [InlineData("ITF25", "12A4")]
        [InlineData("Codabar", "12A4")]
        [InlineData("QRCode", "")]
        public void ContentThatCannotBeEncodedIsMarkedAsAnError(string tool, string content)
        {
            CodeBase item = PlaceBarcode(tool, content);
            // Errors are found while drawing, so a screen-mode draw on a scratch bitmap is enough
            // to fill ObjectErrorInfo. The rows include odd-length digits for the pair-based Code
            // 128C, non-ASCII text, lowercase for Code 39, letters in digit-only symbologies, and
            // an empty QR code.
            Const.OutputMode = enumOutputMode.OutputMode_Screen;
            using (Bitmap bitmap = new Bitmap(800, 400))
            using (Graphics g = Graphics.FromImage(bitmap))
                item.DesignDraw(g);
            Assert.StartsWith("错误", item.ObjectErrorInfo);
        }

        [Fact]
        public void DataMatrixTooSmallForItsContentFallsBackToAnAutomaticSizeWithANote()
        {
            DesignCore.Barcode.D2.DataMatrix item = (DesignCore.Barcode.D2.DataMatrix)PlaceBarcode("DataMatrix", "DalveRex label 0123456789");
            // A 10×10 symbol cannot hold the 25-character text. The item must still print a
            // readable symbol in a larger size while reporting the "错误" note.
            item.PreferredFormat = enumPreferredFormat.pf10X10;
            using (Bitmap bitmap = Print(item))
            {
                Assert.StartsWith("错误", item.ObjectErrorInfo);
                Assert.Equal("DalveRex label 0123456789", Decode(bitmap, BarcodeFormat.DATA_MATRIX));
            }
        }
    }
}
