/*
 * Static and instance helpers for a label-printing designer. DesignDraw turns a tool name into a
 * new selected design item with placeholder content and appends it to the active designer.
 * GetDesignToolFromName maps the same tool strings to enumDesignTool values. Drawing helpers
 * rotate a Graphics about a rectangle, build rounded-rectangle paths, normalize corner pairs into
 * rectangles and convert between pixels, millimetres and paper units using Const._Dpi or an
 * explicit dpi. Template and system-parameter files are read and written as whole byte arrays
 * through Utility.SysSerialize binary serialization, and opening a template into a form also
 * pushes its DPI and editor settings into the static Label.PrintDpi and Const fields. Data-source
 * helpers rebuild the shared Const.CurrentLabelDataSourcesList DataSet from text, Excel or SQL
 * Server sources and rebind design items to them, while a static minimum-bar-width cache follows
 * Label.PrintDpi only when NeedChangeMinBar is raised.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using DesignCore.Barcode.D1;
using DesignCore.Barcode.D2;
using DesignCore.Control;
using DesignCore.Charts;
using DesignCore.Other;
using DesignCore.UI.Core;
using Utility.DataFile_Transform;
using Utility.DataSource;

namespace DesignCore
{
    /// <summary>
    /// 打印模板工具集
    /// </summary>
    public class DesignCoreUtility
    {
        /// <summary>
        /// 设计工作区绘图
        /// </summary>
        /// <param name="ActiveLabelDesigner">当前设计器</param>
        /// <param name="rectangle">区域</param>
        /// <param name="DesignItemName">设计对象名称</param>
        public void DesignDraw(LabelDesigner ActiveLabelDesigner, RectangleF rectangle, string DesignItemName)
        {
            // Clearing the existing selection first means only the item created below ends up
            // selected; this runs even when the name matches no case or encoding later fails, and
            // in those cases nothing is left selected.
            ActiveLabelDesigner.DesignItemsList.ClearItemSelected();
            // Every case follows the same order: construct, set ObjectType, mark selected, place
            // it, set content and zoom, encode (barcodes only), then name and order it from the
            // current item count and add it. ObjectName and ObjectDisplayOrder both read
            // DesignItemsList.Count before Add, so with 3 items already present an EAN13 is named
            // "EAN133" with display order 3, and the list grows to 4. An unmatched name adds
            // nothing but still sorts and repaints.
            switch (DesignItemName)
            {
                case "Code128Auto":
                    // The constructor receives the Code128 variant as an enumBarcodeType, while
                    // ObjectType records the enumDesignTool member of the same name; the other
                    // Code128-family cases below repeat this pairing.
                    DesignCore.Barcode.D1.Code128 _code128Auto = new Barcode.D1.Code128(enumBarcodeType.Code128Auto);
                    _code128Auto.ObjectType = enumDesignTool.Code128Auto;
                    _code128Auto.Selected = true;
                    // Barcodes get the full dragged rectangle as both their barcode area and their
                    // item bounds.
                    _code128Auto.RectangleBarcode = rectangle;
                    _code128Auto.Rectangle = rectangle;
                    // Placeholder content gives the new barcode something to encode and display
                    // until the user changes it.
                    _code128Auto.CodeText = "123456";
                    // Enlarge carries the designer's current zoom so the item is drawn at the same
                    // scale as the rest of the label.
                    _code128Auto.Enlarge = ActiveLabelDesigner.Zoom;
                    // If encoding the placeholder fails, the method returns at once: the item is
                    // not added and neither ItemSort nor Invalidate runs, although the selection
                    // was already cleared.
                    if (!_code128Auto.Encode()) return;
                    _code128Auto.ObjectName = "Code128Auto" + ActiveLabelDesigner.DesignItemsList.Count;
                    _code128Auto.ObjectDisplayOrder = ActiveLabelDesigner.DesignItemsList.Count;
                    ActiveLabelDesigner.DesignItemsList.Add(_code128Auto);
                    break;
                case "Code128A":
                    DesignCore.Barcode.D1.Code128 _code128A = new Barcode.D1.Code128(enumBarcodeType.Code128A);
                    _code128A.ObjectType = enumDesignTool.Code128A;
                    _code128A.Selected = true;
                    _code128A.RectangleBarcode = rectangle;
                    _code128A.Rectangle = rectangle;
                    _code128A.CodeText = "123456";
                    _code128A.Enlarge = ActiveLabelDesigner.Zoom;
                    if (!_code128A.Encode()) return;
                    _code128A.ObjectName = "Code128A" + ActiveLabelDesigner.DesignItemsList.Count;
                    _code128A.ObjectDisplayOrder = ActiveLabelDesigner.DesignItemsList.Count;
                    ActiveLabelDesigner.DesignItemsList.Add(_code128A);
                    break;
                case "Code128B":
                    DesignCore.Barcode.D1.Code128 _code128B = new Barcode.D1.Code128(enumBarcodeType.Code128B);
                    _code128B.ObjectType = enumDesignTool.Code128B;
                    _code128B.Selected = true;
                    _code128B.RectangleBarcode = rectangle;
                    _code128B.Rectangle = rectangle;
                    _code128B.CodeText = "123456";
                    _code128B.Enlarge = ActiveLabelDesigner.Zoom;
                    if (!_code128B.Encode()) return;
                    _code128B.ObjectName = "Code128B" + ActiveLabelDesigner.DesignItemsList.Count;
                    _code128B.ObjectDisplayOrder = ActiveLabelDesigner.DesignItemsList.Count;
                    ActiveLabelDesigner.DesignItemsList.Add(_code128B);
                    break;
                case "Code128C":
                    DesignCore.Barcode.D1.Code128 _code128C = new Barcode.D1.Code128(enumBarcodeType.Code128C);
                    _code128C.ObjectType = enumDesignTool.Code128C;
                    _code128C.Selected = true;
                    _code128C.RectangleBarcode = rectangle;
                    _code128C.Rectangle = rectangle;
                    _code128C.CodeText = "123456";
                    _code128C.Enlarge = ActiveLabelDesigner.Zoom;
                    if (!_code128C.Encode()) return;
                    _code128C.ObjectName = "Code128C" + ActiveLabelDesigner.DesignItemsList.Count;
                    _code128C.ObjectDisplayOrder = ActiveLabelDesigner.DesignItemsList.Count;
                    ActiveLabelDesigner.DesignItemsList.Add(_code128C);
                    break;
                case "CodeEAN128Auto":
                    DesignCore.Barcode.D1.Code128 _codeEAN128Auto = new Barcode.D1.Code128(enumBarcodeType.CodeEAN128Auto);
                    _codeEAN128Auto.ObjectType = enumDesignTool.CodeEAN128Auto;
                    _codeEAN128Auto.Selected = true;
                    _codeEAN128Auto.RectangleBarcode = rectangle;
                    _codeEAN128Auto.Rectangle = rectangle;
                    _codeEAN128Auto.CodeText = "123456";
                    _codeEAN128Auto.Enlarge = ActiveLabelDesigner.Zoom;
                    if (!_codeEAN128Auto.Encode()) return;
                    _codeEAN128Auto.ObjectName = "CodeEAN128Auto" + ActiveLabelDesigner.DesignItemsList.Count;
                    _codeEAN128Auto.ObjectDisplayOrder = ActiveLabelDesigner.DesignItemsList.Count;
                    ActiveLabelDesigner.DesignItemsList.Add(_codeEAN128Auto);
                    break;
                case "CodeEAN128A":
                    DesignCore.Barcode.D1.Code128 _codeEAN128A = new Barcode.D1.Code128(enumBarcodeType.CodeEAN128A);
                    _codeEAN128A.ObjectType = enumDesignTool.CodeEAN128A;
                    _codeEAN128A.Selected = true;
                    _codeEAN128A.RectangleBarcode = rectangle;
                    _codeEAN128A.Rectangle = rectangle;
                    _codeEAN128A.CodeText = "123456";
                    _codeEAN128A.Enlarge = ActiveLabelDesigner.Zoom;
                    if (!_codeEAN128A.Encode()) return;
                    _codeEAN128A.ObjectName = "CodeEAN128A" + ActiveLabelDesigner.DesignItemsList.Count;
                    _codeEAN128A.ObjectDisplayOrder = ActiveLabelDesigner.DesignItemsList.Count;
                    ActiveLabelDesigner.DesignItemsList.Add(_codeEAN128A);
                    break;
                case "CodeEAN128B":
                    DesignCore.Barcode.D1.Code128 _codeEAN128B = new Barcode.D1.Code128(enumBarcodeType.CodeEAN128B);
                    _codeEAN128B.ObjectType = enumDesignTool.CodeEAN128B;
                    _codeEAN128B.Selected = true;
                    _codeEAN128B.RectangleBarcode = rectangle;
                    _codeEAN128B.Rectangle = rectangle;
                    _codeEAN128B.CodeText = "123456";
                    _codeEAN128B.Enlarge = ActiveLabelDesigner.Zoom;
                    if (!_codeEAN128B.Encode()) return;
                    _codeEAN128B.ObjectName = "CodeEAN128B" + ActiveLabelDesigner.DesignItemsList.Count;
                    _codeEAN128B.ObjectDisplayOrder = ActiveLabelDesigner.DesignItemsList.Count;
                    ActiveLabelDesigner.DesignItemsList.Add(_codeEAN128B);
                    break;
                case "CodeEAN128C":
                    DesignCore.Barcode.D1.Code128 _codeEAN128C = new Barcode.D1.Code128(enumBarcodeType.CodeEAN128C);
                    _codeEAN128C.ObjectType = enumDesignTool.CodeEAN128C;
                    _codeEAN128C.Selected = true;
                    _codeEAN128C.RectangleBarcode = rectangle;
                    _codeEAN128C.Rectangle = rectangle;
                    _codeEAN128C.CodeText = "123456";
                    _codeEAN128C.Enlarge = ActiveLabelDesigner.Zoom;
                    if (!_codeEAN128C.Encode()) return;
                    _codeEAN128C.ObjectName = "CodeEAN128C" + ActiveLabelDesigner.DesignItemsList.Count;
                    _codeEAN128C.ObjectDisplayOrder = ActiveLabelDesigner.DesignItemsList.Count;
                    ActiveLabelDesigner.DesignItemsList.Add(_codeEAN128C);
                    break;
                case "EAN13":
                    DesignCore.Barcode.D1.EAN13 _eAN13 = new Barcode.D1.EAN13();
                    _eAN13.ObjectType = enumDesignTool.EAN13;
                    _eAN13.Selected = true;
                    _eAN13.RectangleBarcode = rectangle;
                    _eAN13.Rectangle = rectangle;
                    // EAN13, EAN8 and UPCA take placeholders of 12, 7 and 11 digits instead of
                    // six; whatever text is set here has to pass Encode or the item is discarded.
                    _eAN13.CodeText = "123456789012";
                    _eAN13.Enlarge = ActiveLabelDesigner.Zoom;
                    if (!_eAN13.Encode()) return;
                    _eAN13.ObjectName = "EAN13" + ActiveLabelDesigner.DesignItemsList.Count;
                    _eAN13.ObjectDisplayOrder = ActiveLabelDesigner.DesignItemsList.Count;
                    ActiveLabelDesigner.DesignItemsList.Add(_eAN13);
                    break;
                case "EAN8":
                    DesignCore.Barcode.D1.EAN8 _eAN8 = new Barcode.D1.EAN8();
                    _eAN8.ObjectType = enumDesignTool.EAN8;
                    _eAN8.Selected = true;
                    _eAN8.RectangleBarcode = rectangle;
                    _eAN8.Rectangle = rectangle;
                    _eAN8.CodeText = "1234567";
                    _eAN8.Enlarge = ActiveLabelDesigner.Zoom;
                    if (!_eAN8.Encode()) return;
                    _eAN8.ObjectName = "EAN8" + ActiveLabelDesigner.DesignItemsList.Count;
                    _eAN8.ObjectDisplayOrder = ActiveLabelDesigner.DesignItemsList.Count;
                    ActiveLabelDesigner.DesignItemsList.Add(_eAN8);
                    break;
                case "UPCA":
                    DesignCore.Barcode.D1.UPCA _uPCA = new Barcode.D1.UPCA();
                    _uPCA.ObjectType = enumDesignTool.UPCA;
                    _uPCA.Selected = true;
                    _uPCA.RectangleBarcode = rectangle;
                    _uPCA.Rectangle = rectangle;
                    _uPCA.CodeText = "12345678901";
                    _uPCA.Enlarge = ActiveLabelDesigner.Zoom;
                    if (!_uPCA.Encode()) return;
                    _uPCA.ObjectName = "UPCA" + ActiveLabelDesigner.DesignItemsList.Count;
                    _uPCA.ObjectDisplayOrder = ActiveLabelDesigner.DesignItemsList.Count;
                    ActiveLabelDesigner.DesignItemsList.Add(_uPCA);
                    break;
                case "UPCE":
                    DesignCore.Barcode.D1.UPCE _uPCE = new Barcode.D1.UPCE();
                    _uPCE.ObjectType = enumDesignTool.UPCE;
                    _uPCE.Selected = true;
                    _uPCE.RectangleBarcode = rectangle;
                    _uPCE.Rectangle = rectangle;
                    _uPCE.CodeText = "123456";
                    _uPCE.Enlarge = ActiveLabelDesigner.Zoom;
                    if (!_uPCE.Encode()) return;
                    _uPCE.ObjectName = "UPCE" + ActiveLabelDesigner.DesignItemsList.Count;
                    _uPCE.ObjectDisplayOrder = ActiveLabelDesigner.DesignItemsList.Count;
                    ActiveLabelDesigner.DesignItemsList.Add(_uPCE);
                    break;
                case "Code39":
                    DesignCore.Barcode.D1.Code39 _code39 = new Barcode.D1.Code39();
                    _code39.ObjectType = enumDesignTool.Code39;
                    _code39.Selected = true;
                    _code39.RectangleBarcode = rectangle;
                    _code39.Rectangle = rectangle;
                    _code39.CodeText = "123456";
                    _code39.Enlarge = ActiveLabelDesigner.Zoom;
                    if (!_code39.Encode()) return;
                    _code39.ObjectName = "Code39" + ActiveLabelDesigner.DesignItemsList.Count;
                    _code39.ObjectDisplayOrder = ActiveLabelDesigner.DesignItemsList.Count;
                    ActiveLabelDesigner.DesignItemsList.Add(_code39);
                    break;
                case "Codabar":
                    DesignCore.Barcode.D1.Codabar _codabar = new Barcode.D1.Codabar();
                    _codabar.ObjectType = enumDesignTool.Codabar;
                    _codabar.Selected = true;
                    _codabar.RectangleBarcode = rectangle;
                    _codabar.Rectangle = rectangle;
                    _codabar.CodeText = "123456";
                    _codabar.Enlarge = ActiveLabelDesigner.Zoom;
                    if (!_codabar.Encode()) return;
                    _codabar.ObjectName = "Codabar" + ActiveLabelDesigner.DesignItemsList.Count;
                    _codabar.ObjectDisplayOrder = ActiveLabelDesigner.DesignItemsList.Count;
                    ActiveLabelDesigner.DesignItemsList.Add(_codabar);
                    break;
                case "ITF25":
                    DesignCore.Barcode.D1.ITF25 _iTF25 = new Barcode.D1.ITF25();
                    _iTF25.ObjectType = enumDesignTool.ITF25;
                    _iTF25.Selected = true;
                    _iTF25.RectangleBarcode = rectangle;
                    _iTF25.Rectangle = rectangle;
                    _iTF25.CodeText = "123456";
                    _iTF25.Enlarge = ActiveLabelDesigner.Zoom;
                    if (!_iTF25.Encode()) return;
                    _iTF25.ObjectName = "ITF25" + ActiveLabelDesigner.DesignItemsList.Count;
                    _iTF25.ObjectDisplayOrder = ActiveLabelDesigner.DesignItemsList.Count;
                    ActiveLabelDesigner.DesignItemsList.Add(_iTF25);
                    break;
                case "药品监管码":
                    // The 药品监管码 and 电子监管码 tools are both Code128 instances, told apart only by
                    // their enumBarcodeType and ObjectType values.
                    DesignCore.Barcode.D1.Code128 _drugSupervisionCode = new Barcode.D1.Code128(enumBarcodeType.药品监管码);
                    _drugSupervisionCode.ObjectType = enumDesignTool.药品监管码;
                    _drugSupervisionCode.Selected = true;
                    _drugSupervisionCode.RectangleBarcode = rectangle;
                    _drugSupervisionCode.Rectangle = rectangle;
                    _drugSupervisionCode.CodeText = "123456";
                    _drugSupervisionCode.Enlarge = ActiveLabelDesigner.Zoom;
                    if (!_drugSupervisionCode.Encode()) return;
                    _drugSupervisionCode.ObjectName = "药品监管码" + ActiveLabelDesigner.DesignItemsList.Count;
                    _drugSupervisionCode.ObjectDisplayOrder = ActiveLabelDesigner.DesignItemsList.Count;
                    ActiveLabelDesigner.DesignItemsList.Add(_drugSupervisionCode);
                    break;
                case "电子监管码":
                    DesignCore.Barcode.D1.Code128 _electronicSupervisionCode = new Barcode.D1.Code128(enumBarcodeType.电子监管码);
                    _electronicSupervisionCode.ObjectType = enumDesignTool.电子监管码;
                    _electronicSupervisionCode.Selected = true;
                    _electronicSupervisionCode.RectangleBarcode = rectangle;
                    _electronicSupervisionCode.Rectangle = rectangle;
                    _electronicSupervisionCode.CodeText = "123456";
                    _electronicSupervisionCode.Enlarge = ActiveLabelDesigner.Zoom;
                    if (!_electronicSupervisionCode.Encode()) return;
                    _electronicSupervisionCode.ObjectName = "电子监管码" + ActiveLabelDesigner.DesignItemsList.Count;
                    _electronicSupervisionCode.ObjectDisplayOrder = ActiveLabelDesigner.DesignItemsList.Count;
                    ActiveLabelDesigner.DesignItemsList.Add(_electronicSupervisionCode);
                    break;
                case "DataMatrix":
                    DesignCore.Barcode.D2.DataMatrix _dataMatrix = new Barcode.D2.DataMatrix();
                    _dataMatrix.ObjectType = enumDesignTool.DataMatrix;
                    _dataMatrix.Selected = true;
                    _dataMatrix.RectangleBarcode = rectangle;
                    _dataMatrix.Rectangle = rectangle;
                    _dataMatrix.CodeText = "123456";
                    _dataMatrix.Enlarge = ActiveLabelDesigner.Zoom;
                    if (!_dataMatrix.Encode()) return;
                    _dataMatrix.ObjectName = "DataMatrix" + ActiveLabelDesigner.DesignItemsList.Count;
                    _dataMatrix.ObjectDisplayOrder = ActiveLabelDesigner.DesignItemsList.Count;
                    ActiveLabelDesigner.DesignItemsList.Add(_dataMatrix);
                    break;
                case "QRCode":
                    DesignCore.Barcode.D2.QRCode _qRCode = new Barcode.D2.QRCode();
                    _qRCode.ObjectType = enumDesignTool.QRCode;
                    _qRCode.Selected = true;
                    _qRCode.RectangleBarcode = rectangle;
                    _qRCode.Rectangle = rectangle;
                    _qRCode.CodeText = "123456";
                    _qRCode.Enlarge = ActiveLabelDesigner.Zoom;
                    if (!_qRCode.Encode()) return;
                    // QRCode and PDF417 items use the shorter name prefixes "QR" and "PDF", while
                    // every other barcode case uses its tool name as the prefix.
                    _qRCode.ObjectName = "QR" + ActiveLabelDesigner.DesignItemsList.Count;
                    _qRCode.ObjectDisplayOrder = ActiveLabelDesigner.DesignItemsList.Count;
                    ActiveLabelDesigner.DesignItemsList.Add(_qRCode);
                    break;
                case "PDF417":
                    DesignCore.Barcode.D2.PDF417 _pDFCode = new Barcode.D2.PDF417();
                    _pDFCode.ObjectType = enumDesignTool.PDF417;
                    _pDFCode.Selected = true;
                    _pDFCode.RectangleBarcode = rectangle;
                    _pDFCode.Rectangle = rectangle;
                    _pDFCode.CodeText = "123456";
                    _pDFCode.Enlarge = ActiveLabelDesigner.Zoom;
                    if (!_pDFCode.Encode()) return;
                    _pDFCode.ObjectName = "PDF" + ActiveLabelDesigner.DesignItemsList.Count;
                    _pDFCode.ObjectDisplayOrder = ActiveLabelDesigner.DesignItemsList.Count;
                    ActiveLabelDesigner.DesignItemsList.Add(_pDFCode);
                    break;
                case "Line":
                    // A line gets no Rectangle from the dragged area and is not encoded; only
                    // selection, zoom, name and order are set.
                    DesignCore.Charts.Line _line = new Charts.Line();
                    _line.ObjectType = enumDesignTool.Line;
                    _line.Selected = true;
                    _line.Enlarge = ActiveLabelDesigner.Zoom;
                    // The line, text and shape cases use a fixed Chinese prefix plus the item
                    // count for ObjectName instead of the tool name.
                    _line.ObjectName = "线条" + ActiveLabelDesigner.DesignItemsList.Count;
                    _line.ObjectDisplayOrder = ActiveLabelDesigner.DesignItemsList.Count;
                    ActiveLabelDesigner.DesignItemsList.Add(_line);
                    break;
                case "Text":
                    DesignCore.Charts.Text _text = new Charts.Text();
                    _text.ObjectType = enumDesignTool.Text;
                    _text.Selected = true;
                    // Text is the only non-barcode item that keeps the whole dragged rectangle;
                    // its placeholder value is eight digits.
                    _text.Rectangle = rectangle;
                    _text.TextValue = "12345678";
                    _text.Enlarge = ActiveLabelDesigner.Zoom;
                    _text.ObjectName = "文本" + ActiveLabelDesigner.DesignItemsList.Count;
                    _text.ObjectDisplayOrder = ActiveLabelDesigner.DesignItemsList.Count;
                    ActiveLabelDesigner.DesignItemsList.Add(_text);
                    break;
                case "Rectangle":
                    DesignCore.Charts.Rectangle _rectangle = new Charts.Rectangle();
                    _rectangle.ObjectType = enumDesignTool.Rectangle;
                    _rectangle.Selected = true;
                    // Rectangle, Image and Polygon keep only the drag's top-left corner and start
                    // at a fixed 10 by 10 size, and Ellipse uses 20 by 10; for a drag starting at
                    // (40, 25), the rectangle item becomes (40, 25, 10, 10) whatever the drag's
                    // size.
                    _rectangle.Rectangle = new RectangleF(new PointF(rectangle.X, rectangle.Y), new SizeF(10, 10));
                    _rectangle.Enlarge = ActiveLabelDesigner.Zoom;
                    _rectangle.ObjectName = "矩形" + ActiveLabelDesigner.DesignItemsList.Count;
                    _rectangle.ObjectDisplayOrder = ActiveLabelDesigner.DesignItemsList.Count;
                    ActiveLabelDesigner.DesignItemsList.Add(_rectangle);
                    break;
                case "Ellipse":
                    DesignCore.Charts.Ellipse _ellipse = new Charts.Ellipse();
                    _ellipse.ObjectType = enumDesignTool.Ellipse;
                    _ellipse.Selected = true;
                    _ellipse.Rectangle = new RectangleF(new PointF(rectangle.X, rectangle.Y), new SizeF(20, 10));
                    _ellipse.Enlarge = ActiveLabelDesigner.Zoom;
                    _ellipse.ObjectName = "椭圆" + ActiveLabelDesigner.DesignItemsList.Count;
                    _ellipse.ObjectDisplayOrder = ActiveLabelDesigner.DesignItemsList.Count;
                    ActiveLabelDesigner.DesignItemsList.Add(_ellipse);
                    break;
                case "Image":
                    DesignCore.Charts.Image _image = new Charts.Image();
                    _image.ObjectType = enumDesignTool.Image;
                    _image.Selected = true;
                    _image.Rectangle = new RectangleF(new PointF(rectangle.X, rectangle.Y), new SizeF(10, 10));
                    _image.Enlarge = ActiveLabelDesigner.Zoom;
                    _image.ObjectName = "图片" + ActiveLabelDesigner.DesignItemsList.Count;
                    _image.ObjectDisplayOrder = ActiveLabelDesigner.DesignItemsList.Count;
                    ActiveLabelDesigner.DesignItemsList.Add(_image);
                    break;
                case "Polygon":
                    DesignCore.Charts.Polygon _polygon = new Charts.Polygon();
                    _polygon.ObjectType = enumDesignTool.Polygon;
                    _polygon.Selected = true;
                    // Polygon builds the same 10 by 10 box with the four-argument RectangleF
                    // constructor.
                    _polygon.Rectangle = new RectangleF(rectangle.X, rectangle.Y, 10, 10);
                    _polygon.Enlarge = ActiveLabelDesigner.Zoom;
                    _polygon.ObjectName = "多边形" + ActiveLabelDesigner.DesignItemsList.Count;
                    _polygon.ObjectDisplayOrder = ActiveLabelDesigner.DesignItemsList.Count;
                    ActiveLabelDesigner.DesignItemsList.Add(_polygon);
                    break;
            }
            // ItemSort runs after the append so the new item takes its place in the list's
            // ordering, then Invalidate is called so the designer redraws with it.
            ActiveLabelDesigner.DesignItemsList.ItemSort();
            ActiveLabelDesigner.Invalidate();
        }
        /// <summary>
        /// Maps a tool name string to its enumDesignTool; the accepted strings are the ones
        /// DesignDraw switches on. Matching is exact and case-sensitive, and any other string,
        /// including null, yields enumDesignTool.选择.
        /// </summary>
        public static enumDesignTool GetDesignToolFromName(string name)
        {
            DesignCore.enumDesignTool _enumDesignTool = enumDesignTool.选择;
            switch (name)
            {
                case "Code128Auto": _enumDesignTool = enumDesignTool.Code128Auto; break;
                case "Code128A": _enumDesignTool = enumDesignTool.Code128A; break;
                case "Code128B": _enumDesignTool = enumDesignTool.Code128B; break;
                case "Code128C": _enumDesignTool = enumDesignTool.Code128C; break;
                case "CodeEAN128Auto": _enumDesignTool = enumDesignTool.CodeEAN128Auto; break;
                case "CodeEAN128A": _enumDesignTool = enumDesignTool.CodeEAN128A; break;
                case "CodeEAN128B": _enumDesignTool = enumDesignTool.CodeEAN128B; break;
                case "CodeEAN128C": _enumDesignTool = enumDesignTool.CodeEAN128C; break;
                case "EAN13": _enumDesignTool = enumDesignTool.EAN13; break;
                case "EAN8": _enumDesignTool = enumDesignTool.EAN8; break;
                case "UPCA": _enumDesignTool = enumDesignTool.UPCA; break;
                case "UPCE": _enumDesignTool = enumDesignTool.UPCE; break;
                case "Code39": _enumDesignTool = enumDesignTool.Code39; break;
                case "Codabar": _enumDesignTool = enumDesignTool.Codabar; break;
                case "ITF25": _enumDesignTool = enumDesignTool.ITF25; break;
                case "药品监管码": _enumDesignTool = enumDesignTool.药品监管码; break;
                case "电子监管码": _enumDesignTool = enumDesignTool.电子监管码; break;
                case "DataMatrix": _enumDesignTool = enumDesignTool.DataMatrix; break;
                case "PDF417": _enumDesignTool = enumDesignTool.PDF417; break;
                case "QRCode": _enumDesignTool = enumDesignTool.QRCode; break;
                case "Ellipse": _enumDesignTool = enumDesignTool.Ellipse; break;
                case "Image": _enumDesignTool = enumDesignTool.Image; break;
                case "Line": _enumDesignTool = enumDesignTool.Line; break;
                case "Polygon": _enumDesignTool = enumDesignTool.Polygon; break;
                case "Rectangle": _enumDesignTool = enumDesignTool.Rectangle; break;
                case "Text": _enumDesignTool = enumDesignTool.Text; break;
            }
            return _enumDesignTool;
        }
        /// <summary>
        /// Applies a rotation to g about rectangle and returns the same Graphics object, not a new
        /// one. The transforms are added to g's existing matrix and nothing here restores them, so
        /// a caller must reset or restore the transform before drawing unrotated content. Any
        /// RotationAngle other than the three handled values leaves g untouched.
        /// </summary>
        public static Graphics RatrionGraphics(Graphics g, RectangleF rectangle, RotationAngle rotationangle)
        {
            switch (rotationangle)
            {
                case RotationAngle.Rotation90:
                    // Each case is translate, rotate, translate. Because GDI+ prepends by default,
                    // the last translation acts on points first: it shifts a chosen corner to the
                    // origin, the rotation turns about it, and the first translation moves it back
                    // to (X, Y). With X=10, Y=20 and Width=30, the point (10, 50) ends at (10, 20)
                    // and (10, 20) ends at (40, 20), so the left edge is laid along the top.
                    g.TranslateTransform(rectangle.X, rectangle.Y);
                    g.RotateTransform(90);
                    g.TranslateTransform(-rectangle.X, -(rectangle.Y + rectangle.Width));
                    break;
                case RotationAngle.Rotation180:
                    // For 180 degrees the far corner (X+Width, Y+Height) is shifted to the origin,
                    // so after turning and moving back the content fills the same rectangle upside
                    // down: (X, Y) lands on (X+Width, Y+Height).
                    g.TranslateTransform(rectangle.X, rectangle.Y);
                    g.RotateTransform(180);
                    g.TranslateTransform(-(rectangle.X + rectangle.Width), -(rectangle.Y + rectangle.Height));
                    break;
                case RotationAngle.Rotation270:
                    // For 270 degrees the shift uses Height along x: (X+Height, Y) maps to (X, Y),
                    // and (X, Y) maps to (X, Y+Height).
                    g.TranslateTransform(rectangle.X, rectangle.Y);
                    g.RotateTransform(270);
                    g.TranslateTransform(-(rectangle.Height + rectangle.X), -rectangle.Y);
                    break;
            }
            return g;
        }
        /// <summary>
        /// 克建圆角矩形路径
        /// </summary>
        /// <param name="rect"></param>
        /// <param name="radius"></param>
        /// <returns></returns>
        public static GraphicsPath CreateRoundRectanglePath(RectangleF rect, float radius)
        {
            // The path is four quarter arcs, each in a square of side radius*2 set into a corner,
            // going clockwise from the top-left (180 to 270 degrees) through the top-right,
            // bottom-right and bottom-left. AddArc joins each arc to the previous one with a
            // straight segment, forming the top, right and bottom edges, and CloseFigure draws the
            // left edge. For rect (0, 0, 100, 50) with radius 10, the 20 by 20 arc squares sit at
            // (0, 0), (80, 0), (80, 30) and (0, 30).
            GraphicsPath roundedRect = new GraphicsPath();
            roundedRect.AddArc(rect.X, rect.Y, radius * 2, radius * 2, 180, 90);
            roundedRect.AddArc(rect.X + rect.Width - radius * 2, rect.Y, radius * 2, radius * 2, 270, 90);
            roundedRect.AddArc(rect.X + rect.Width - radius * 2, rect.Y + rect.Height - radius * 2, radius * 2, radius * 2, 0, 90);
            roundedRect.AddArc(rect.X, rect.Bottom - radius * 2, radius * 2, radius * 2, 90, 90);
            roundedRect.CloseFigure();
            // The returned GraphicsPath is IDisposable, and the caller that receives it is
            // responsible for disposing it.
            return roundedRect;
        }
        /// <summary>
        /// 由象素转换为毫米
        /// </summary>
        /// <param name="Pixel"></param>
        /// <returns></returns>
        public static float PixelConvertMillimeter(float Pixel)
        {
            // Converts through inches: pixels divided by Const._Dpi gives inches, and times 25.4
            // gives millimetres. The result is rounded to one decimal with Math.Round's default
            // rule, which sends midpoints to the even digit.
            return (float)Math.Round((double)(Pixel / Const._Dpi * 25.4f), 1);
        }
        /// <summary>
        /// 由象素转换为毫米
        /// </summary>
        /// <param name="Pixel"></param>
        /// <returns></returns>
        public static float PixelConvertMillimeter(float Pixel, int precision)
        {
            // Same conversion with a chosen number of decimals, delegating to the explicit-dpi
            // overload with Const._Dpi.
            return PixelConvertMillimeter(Pixel, precision, Const._Dpi);
        }
        public static float PixelConvertMillimeter(float Pixel, int precision, int dpi)
        {
            // Multiplies before dividing by dpi: 100 pixels at 203 dpi is 2540 / 203 = 12.51...,
            // returned as 12.5 with precision 1. Math.Round throws ArgumentOutOfRangeException for
            // a precision outside 0 to 15.
            return (float)Math.Round((double)(Pixel * 25.4f / dpi), precision);
        }
        /// <summary>
        /// 纸张转毫米
        /// </summary>
        /// <param name="size"></param>
        /// <returns></returns>
        public static float PagperToMM(int size)
        {
            // Treats size as hundredths of an inch: 850 becomes 8.5 inches, which is 215.9 mm
            // after rounding to one decimal.
            return (float)Math.Round(Convert.ToDouble(size) * 25.4 / 100.0, 1);
        }
        /// <summary>
        /// 由毫米转换为象素
        /// </summary>
        /// <param name="Millimeter"></param>
        /// <returns></returns>
        public static int MillimeterConvertPixel(float Millimeter)
        {
            // Math.Ceiling rounds any fractional pixel up, so the result never falls short of the
            // requested length; if Const._Dpi were 300, 10 mm would be 118.11 pixels and return
            // 119.
            return Convert.ToInt32(Math.Ceiling(Millimeter / 25.4 * Const._Dpi));
        }
        /// <summary>
        /// 由毫米转换为象素
        /// </summary>
        /// <param name="Millimeter"></param>
        /// <returns></returns>
        public static int MillimeterConvertPixel(decimal Millimeter)
        {
            // Decimal overload of the same ceiling conversion; working in decimal means an input
            // like 25.4 gives exactly Const._Dpi pixels, with no binary rounding error before
            // Ceiling.
            return (int)Math.Ceiling(Millimeter / 25.4M * (decimal)Const._Dpi);
        }
        public static int MillimeterConvertPixel(float Millimeter, int dpi)
        {
            // Unlike the Ceiling overloads, this one multiplies by a dpi-scaled factor and lets
            // Convert.ToInt32 round to the nearest integer, with halves going to the even
            // neighbour. A value can therefore come out one pixel smaller than
            // MillimeterConvertPixel(float) gives for the same dpi.
            double scale = 0.03937007874015748 * dpi;
            return Convert.ToInt32(scale * Millimeter);
        }
        /// <summary>
        /// 由毫米转换为象素
        /// </summary>
        /// <param name="Millimeter"></param>
        /// <returns></returns>
        public static float MillimeterToPixel(float Millimeter)
        {
            // No rounding is applied, so fractional pixel positions are kept; this overload uses
            // Const._Dpi and the next takes the dpi as an argument.
            return (Millimeter / 25.4f) * Const._Dpi;
        }
        public static float MillimeterToPixel(float Millimeter, int dpi)
        {
            return (Millimeter / 25.4f) * dpi;
        }
        public static float MillimeterToPixel(float Millimeter, int precision, int dpi)
        {
            // The arithmetic is done in double and rounded to precision decimals before narrowing
            // to float; 10 mm at 300 dpi is 118.110..., giving 118.11 with precision 2.
            return (float)Math.Round(Millimeter / 25.4 * dpi, precision);
        }

        /// <summary>
        /// Cache of minimum bar widths keyed 0 to 99, shared by every caller through the static
        /// getter below; its values reflect Label.PrintDpi at the time it was last filled.
        /// </summary>
        static Dictionary<int, string> minBar = new Dictionary<int, string>();
        /// <summary>
        /// Setting this to true makes the next MinBarWidthList read rebuild the cache. Changing
        /// Label.PrintDpi alone does not, so code that changes the print DPI has to raise this flag
        /// for the widths to follow.
        /// </summary>
        public static bool NeedChangeMinBar = true;
        public static Dictionary<int, string> MinBarWidthList
        {
            get
            {
                // Rebuilds when the cache is empty or the flag is set. The Clear is needed because
                // InitMinBar adds fixed keys starting at 0, and Dictionary.Add throws on a
                // duplicate key.
                if (minBar.Count == 0 || NeedChangeMinBar == true)
                {
                    if (minBar.Count > 0)
                    {
                        minBar.Clear();
                    }
                    InitMinBar(1);
                    // Lowering the flag makes later reads return the cached dictionary without
                    // recomputing.
                    NeedChangeMinBar = false;
                }
                return minBar;
            }
        }
        /// <summary>
        /// Recursively adds one entry per call until the dictionary holds 100, so the stop depends
        /// on Count, not on i. Key i-1 maps to i*1000/PrintDpi rounded to two decimals and
        /// formatted with the G specifier: at PrintDpi 300, key 0 is 3.33 and key 2 is 10. A
        /// PrintDpi of 0 makes the decimal division throw DivideByZeroException.
        /// </summary>
        private static void InitMinBar(int i)
        {
            if (minBar.Count < 100)
            {
                minBar.Add(i - 1, Math.Round((decimal)(i * 1000) / (decimal)DesignCore.Other.Label.PrintDpi, 2).ToString("G"));
                i++;
                InitMinBar(i);
            }
        }

        /// <summary>
        /// Loads a template file into the given form's designer: the file is read whole into memory
        /// and binary-deserialized, and its items, label settings and data sources replace the
        /// designer's current ones.
        /// </summary>
        public static void OpenPrintingTemplate(string filePath, DesignForm _designForm)
        {
            PrintingTemplate _printingTemplate = new PrintingTemplate();

            // FileShare.ReadWrite lets other handles keep the file open for reading or writing
            // during the read. FileMode.OpenOrCreate means a missing path is created as an empty
            // file, so the buffer below has length zero.
            System.IO.FileStream stream = new System.IO.FileStream(filePath, System.IO.FileMode.OpenOrCreate, System.IO.FileAccess.Read, System.IO.FileShare.ReadWrite); //实例化 FileStream  
            byte[] buff = new byte[stream.Length];

            stream.Read(buff, 0, buff.Length);
            stream.Close();
            stream.Dispose();
            stream = null;
            // Deserialization happens after the stream is closed, so the file is no longer held
            // open while the object graph is rebuilt.
            _printingTemplate = Utility.SysSerialize.DeserializeBinary<PrintingTemplate>(buff);

            // The designer takes the deserialized collections as they are; LabelInfo has to be
            // assigned before the path is recorded on it and before its Dpi is read below.
            _designForm.labelDesigner1.DesignItemsList = _printingTemplate.DesignItems;
            _designForm.labelDesigner1.LabelInfo = _printingTemplate.Label;
            _designForm.labelDesigner1.DataSourceList = _printingTemplate.DataSourceList;
            _designForm.labelDesigner1.LabelInfo.PrintingTemplateFilePath = filePath;

            // The template's DPI becomes the process-wide Label.PrintDpi, which MinBarWidthList
            // reads when it next rebuilds.
            DesignCore.Other.Label.PrintDpi = _designForm.labelDesigner1.LabelInfo.Dpi;
            // Keyboard step and alignment-guide settings are then copied from the label into the
            // static Const fields.
            LoadSysPublicParameter(_designForm.labelDesigner1.LabelInfo);
        }

        /// <summary>
        /// Reads and deserializes a template the same way but returns it without touching any
        /// designer, Label.PrintDpi or Const.
        /// </summary>
        public static PrintingTemplate OpenPrintingTemplate(string filePath)
        {
            PrintingTemplate _printingTemplate = new PrintingTemplate();
            System.IO.FileStream stream = new System.IO.FileStream(filePath, System.IO.FileMode.OpenOrCreate, System.IO.FileAccess.Read, System.IO.FileShare.ReadWrite); //实例化 FileStream  
            byte[] buff = new byte[stream.Length];

            stream.Read(buff, 0, buff.Length);
            stream.Close();
            stream.Dispose();
            stream = null;
            _printingTemplate = Utility.SysSerialize.DeserializeBinary<PrintingTemplate>(buff);

            return _printingTemplate;
        }
        /// <summary>
        /// 获取打印模板文件中的数据源信息
        /// </summary>
        /// <param name="filePath"></param>
        /// <returns></returns>
        public static DataSources OpenPrintingTemplate_GetDataSources(string filePath)
        {
            // Deserializes the whole template and returns only its DataSourceList; the rest of the
            // template is discarded.
            PrintingTemplate _printingTemplate = new PrintingTemplate();
            System.IO.FileStream stream = new System.IO.FileStream(filePath, System.IO.FileMode.OpenOrCreate, System.IO.FileAccess.Read, System.IO.FileShare.ReadWrite); //实例化 FileStream  
            byte[] buff = new byte[stream.Length];

            stream.Read(buff, 0, buff.Length);
            stream.Close();
            stream.Dispose();
            stream = null;
            _printingTemplate = Utility.SysSerialize.DeserializeBinary<PrintingTemplate>(buff);

            return _printingTemplate.DataSourceList;
        }

        /// <summary>
        /// Copies label-level editor settings into static Const fields, so they apply globally and
        /// the most recently loaded label's values win.
        /// </summary>
        public static void LoadSysPublicParameter(DesignCore.Other.Label LabelInfo)
        {
            Const.KeyboardSmallMoveSize = LabelInfo.KeyboardSmallMoveSize;
            Const.IsShowLeftTopAline = LabelInfo.IsShowLeftTopAline;
            Const.IsShowRightTopAline = LabelInfo.IsShowRightTopAline;
            Const.IsShowLeftBottomAline = LabelInfo.IsShowLeftBottomAline;
            Const.IsShowRightBottomAline = LabelInfo.IsShowRightBottomAline;
        }
        /// <summary>
        /// Serializes before opening the file, so a serialization exception leaves any existing
        /// file untouched. FileMode.Create then truncates or creates the file, and the whole byte
        /// array is written in one call.
        /// </summary>
        public static void SavePrintingTemplate(string filePath, PrintingTemplate _obj)
        {
            byte[] buff = Utility.SysSerialize.SerializeBinary<PrintingTemplate>(_obj);
            System.IO.FileStream stream = new System.IO.FileStream(filePath, System.IO.FileMode.Create, System.IO.FileAccess.Write, System.IO.FileShare.ReadWrite);//实例化 FileStream  
            stream.Write(buff, 0, buff.Length);
            stream.Close();
            stream.Dispose();
            stream = null;
        }
        /// <summary>
        /// Serializes a test object to a fixed file path rather than one the caller supplies,
        /// overwriting that file each time.
        /// </summary>
        public static void SavePrintingTemplate(test _obj)
        {
            byte[] buff = Utility.SysSerialize.SerializeBinary<test>(_obj);
            System.IO.FileStream stream = new System.IO.FileStream("c:\\1.txt", System.IO.FileMode.Create, System.IO.FileAccess.Write, System.IO.FileShare.ReadWrite);//实例化 FileStream  
            stream.Write(buff, 0, buff.Length);
            stream.Close();
            stream.Dispose();
            stream = null;
        }

        /// <summary>
        /// Maps the label's alignment to a GDI+ StringAlignment: Left becomes Near and Right
        /// becomes Far. Under a right-to-left StringFormat these place text on the opposite sides.
        /// Any unlisted value falls back to Center.
        /// </summary>
        public static StringAlignment enumTextAlignmentToStringAlignment(enumTextAlignment alignment)
        {
            StringAlignment _StringAlignment = StringAlignment.Center;
            switch (alignment)
            {
                case enumTextAlignment.Left: _StringAlignment = StringAlignment.Near; break;
                case enumTextAlignment.Right: _StringAlignment = StringAlignment.Far; break;
                case enumTextAlignment.Center: _StringAlignment = StringAlignment.Center; break;
            }
            return _StringAlignment;
        }


        /// <summary>
        /// Builds a rectangle with non-negative width and height from two corner points given in
        /// either order; for (50, 40) and (10, 60), the x values are swapped and the result is (10,
        /// 40, 40, 20).
        /// </summary>
        public static System.Drawing.Rectangle GetNormalizedRectangle(int x1, int y1, int x2, int y2)
        {
            if (x2 < x1)
            {

                // The x pair and the y pair are checked separately, so either one, both or neither
                // may be swapped.
                int tmp = x2;
                x2 = x1;
                x1 = tmp;


            }

            if (y2 < y1)
            {

                int tmp = y2;
                y2 = y1;
                y1 = tmp;



            }



            return new System.Drawing.Rectangle(x1, y1, x2 - x1, y2 - y1);
        }
        /// <summary>
        /// Float version with the same swapping; equal coordinates give a zero width or height
        /// rather than an error.
        /// </summary>
        public static RectangleF GetNormalizedRectangle(float x1, float y1, float x2, float y2)
        {
            if (x2 < x1)
            {

                float tmp = x2;
                x2 = x1;
                x1 = tmp;


            }

            if (y2 < y1)
            {

                float tmp = y2;
                y2 = y1;
                y1 = tmp;



            }



            return new RectangleF(x1, y1, x2 - x1, y2 - y1);
        }


        /// <summary>
        /// Replaces the shared Const.CurrentLabelDataSourcesList with a fresh DataSet, so tables
        /// from earlier calls are dropped even if a load below throws partway.
        /// </summary>
        public static void GetDataSources(DataSources _itemDataSources)
        {
            Const.CurrentLabelDataSourcesList = new DataSet();
            DataTable _dt;
            foreach (DataSource _itemDataSource in _itemDataSources)
            {
                // Sources with IsUse false are skipped and keep their previous TotalCount.
                if (_itemDataSource.IsUse)
                {
                    _dt = GetDataSource(_itemDataSource);
                    // Each table is renamed to its source's DataSourceName; two used sources with
                    // the same name make Tables.Add throw DuplicateNameException.
                    _dt.TableName = _itemDataSource.DataSourceName;
                    // TotalCount records the loaded row count on the source object itself.
                    _itemDataSource.TotalCount = _dt.Rows.Count;
                    Const.CurrentLabelDataSourcesList.Tables.Add(_dt);
                }
            }
        }

        /// <summary>
        /// Returns an empty DataTable for a null source or for any DataSourceType other than Text,
        /// Excel, MSSQL and GTSSQL, so callers always get a table they can name and count.
        /// </summary>
        public static DataTable GetDataSource(DataSource _itemDataSource)
        {
            DataTable _dt = new DataTable();
            if (_itemDataSource != null)
                switch (_itemDataSource.DataSourceType)
                {
                    case "Text":
                        // Text sources pass the file path, separator and header-row flag; Excel
                        // sources pass DataBaseTableName as the second argument along with the
                        // same header flag.
                        _dt = ImportDataFromExcelText.ReadTextFileToDataTable(_itemDataSource.DataSourceFilePath, _itemDataSource.Separator, _itemDataSource.IsFirstRowColumnName);
                        break;
                    case "Excel":
                        _dt = ImportDataFromExcelText.ReadExcelToDataTable(_itemDataSource.DataSourceFilePath, _itemDataSource.DataBaseTableName, _itemDataSource.IsFirstRowColumnName);
                        break;
                    case "MSSQL":  //Microsoft SQL Server
                    // MSSQL and GTSSQL share one branch and connect with the same server, port,
                    // database and credential fields.
                    case "GTSSQL":
                        MSSQL_OP _MSSQL_OP = new MSSQL_OP(_itemDataSource.DBServerName, _itemDataSource.DBServerPort, _itemDataSource.DataBaseName, _itemDataSource.UserName, _itemDataSource.PassWord);
                        // With IsUseCustomSQL, the stored Script is run as written; otherwise
                        // every row and column of DataBaseTableName is selected.
                        if (_itemDataSource.IsUseCustomSQL)
                        {
                            _dt = _MSSQL_OP.Query_dt(_itemDataSource.Script);
                        }
                        else
                        {
                            _dt = _MSSQL_OP.Query_dt(String.Format("select * from {0}", _itemDataSource.DataBaseTableName));
                        }
                        break;
                }
            return _dt;
        }

        /// <summary>
        /// 设计对象使用的数据源发生了改变
        /// </summary>
        /// <returns></returns>
        public static bool DesignItemsDBSourceChangeAnalyse(DesignItems _DesignItems, DataSources _itemDataSources)
        {
            // Reloads every used data source as GetDataSources does, then rebinds each design item
            // whose ItemDataSource name matches a reloaded source. Any exception inside the try,
            // such as a failed load or an item with a null ItemDataSource, returns false. Tables
            // already added and items already rebound before the failure stay as they are.
            try
            {
                Const.CurrentLabelDataSourcesList = new DataSet();
                DataTable _dt;
                DataSource _itemDataSource_copy;

                foreach (DataSource _itemDataSource in _itemDataSources)
                {
                    if (_itemDataSource.IsUse)
                    {
                        _dt = GetDataSource(_itemDataSource);
                        _dt.TableName = _itemDataSource.DataSourceName;
                        _itemDataSource.TotalCount = _dt.Rows.Count;
                        Const.CurrentLabelDataSourcesList.Tables.Add(_dt);

                        foreach (DesignItemBase _itemDesignItemBase in _DesignItems)
                        {
                            // Matching is by DataSourceName only; items pointing at a source that
                            // is missing from the list or not in use keep their old
                            // ItemDataSource.
                            if (_itemDesignItemBase.ItemDataSource.DataSourceName == _itemDataSource.DataSourceName)
                            {
                                // The item is bound to a Clone() of the reloaded source. The
                                // item's previous column choice and current row index are copied
                                // onto that clone, and IsUse is forced true, so the list entry
                                // itself is not changed.
                                _itemDataSource_copy = _itemDataSource.Clone() as DataSource;
                                _itemDataSource_copy.IsUse = true;
                                _itemDataSource_copy.UseDataSourceColumn = _itemDesignItemBase.ItemDataSource.UseDataSourceColumn;
                                _itemDataSource_copy.CurrentDataIndex = _itemDesignItemBase.ItemDataSource.CurrentDataIndex;
                                _itemDesignItemBase.ItemDataSource = _itemDataSource_copy;
                            }
                        }
                    }
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// 计算缩放比率
        /// </summary>
        /// <param name="Ovalue"></param>
        /// <param name="TValue"></param>
        /// <returns></returns>
        public static float CalculateScalingRate(float Ovalue, float TValue)
        {
            // Computes TValue/Ovalue as a scaling rate with two decimals and a minimum of 0.01.
            // The ratio is first cut to two decimals through an F2 string round trip, then moved
            // to the nearest multiple of 0.005: remainders above 0.0025 round up and others round
            // down. For Ovalue 3 and TValue 2, the ratio 0.666... becomes 0.67; for Ovalue 1000
            // and TValue 1, the ratio 0.001 becomes 0.00 and is raised to 0.01.
            float result = 0;
            float scalingrate = float.Parse((TValue / Ovalue).ToString("F2"));

            if (scalingrate % 0.005F == 0F)
            {
                result = scalingrate;
            }
            else
            {
                float remainder = scalingrate % 0.005F;

                if (remainder > 0.0025F)
                {
                    result = scalingrate + (0.005F - remainder);
                }
                else
                {
                    result = scalingrate - remainder;
                }
            }
            // Zero and negative results, including ratios that rounded down to 0.00, are replaced
            // by 0.01, so a rate of zero is never returned.
            result = result <= 0 ? 0.01F : result;
            // The final F2 round trip trims any float residue the snapping leaves; ToString and
            // float.Parse both use the current culture, so the decimal separator matches.
            return float.Parse(result.ToString("F2"));
        }


        /// <summary>
        /// Moves every data-bound text and barcode item to row _index of its data source. An item
        /// qualifies if its class is named Text or sits in the DesignCore.Barcode.D1 or D2
        /// namespace, and its DataSourceType is DatabaseData. Lines, shapes, images and items with
        /// other data source types are left alone.
        /// </summary>
        public static void SetDesignItemsDataSource_CurrentDataIndex(DesignItems _DesignItemsList, int _index)
        {
            foreach (DesignItemBase item in _DesignItemsList)
            {
                // The Text test compares the runtime class name with the enum member's name, so it
                // matches a class named Text in any namespace.
                if ((item.GetType().Name.Equals(enumDesignTool.Text.ToString())
                    || item.GetType().Namespace.Equals("DesignCore.Barcode.D1")
                    || item.GetType().Namespace.Equals("DesignCore.Barcode.D2")
                    ) && item.DataSourceType.Equals(enumDataSourceType.DatabaseData))
                {
                    // _index is stored as given; nothing here compares it with the source's row
                    // count.
                    item.ItemDataSource.CurrentDataIndex = _index;
                }
            }
        }

        /// <summary>
        /// Loads system parameters from _info.sys in the application's startup folder and replaces
        /// the caller's variable through ref. A missing file is created empty by OpenOrCreate, and
        /// the deserializer is then given zero bytes.
        /// </summary>
        public static void LoadSystemParameterInfo(ref SystemParameterInfoManage _systemParameterInfoManage)
        {
            // Application.StartupPath is the folder of the running executable, so the file sits
            // beside it.
            string filePath = Application.StartupPath + "\\" + "_info.sys";
            System.IO.FileStream stream = new System.IO.FileStream(filePath, System.IO.FileMode.OpenOrCreate, System.IO.FileAccess.Read, System.IO.FileShare.ReadWrite); //实例化 FileStream  
            byte[] buff = new byte[stream.Length];

            stream.Read(buff, 0, buff.Length);
            // Here deserialization runs before the stream is closed; the buffer is already filled,
            // so the order does not change the result.
            _systemParameterInfoManage = Utility.SysSerialize.DeserializeBinary<SystemParameterInfoManage>(buff);
            stream.Close();
            stream.Dispose();
            stream = null;
        }

        /// <summary>
        /// Writes the same _info.sys file that LoadSystemParameterInfo reads, serializing first and
        /// then truncating or creating the file with FileMode.Create.
        /// </summary>
        public static void SaveSystemParameterInfo(SystemParameterInfoManage _systemParameterInfoManage)
        {
            string filePath = Application.StartupPath + "\\" + "_info.sys";
            byte[] buff = Utility.SysSerialize.SerializeBinary<SystemParameterInfoManage>(_systemParameterInfoManage);
            System.IO.FileStream stream = new System.IO.FileStream(filePath, System.IO.FileMode.Create, System.IO.FileAccess.Write, System.IO.FileShare.ReadWrite);//实例化 FileStream  
            stream.Write(buff, 0, buff.Length);
            stream.Close();
            stream.Dispose();
            stream = null;
        }
    }
}
