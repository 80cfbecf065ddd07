/*
 * Builds a PDF417 symbol through ZXing from CodeText and the error correction, column and compact
 * settings, and keeps the module grid in _moduleMatrix. The grid is drawn with each module row
 * stretched by XtoYRatio. Encode turns a symbol returned rotated back to horizontal before storing
 * it, and DesignDraw always re-encodes before drawing.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.Serialization;
using ZXing;
using ZXing.Common;
using ZXing.PDF417.Internal;

namespace DesignCore.Barcode.D2
{
    [Serializable]
    public class PDF417 : CodeBase
    {
        private enumECLevel _errorCorrectionLevel = enumECLevel.ecl_2;
        private int _xtoYRatio = 3;
        private int _columns = 0;
        private bool _truncateSymbol = false;

        /// <summary>
        /// 模块矩阵（每个符号行一行），由 Encode 生成
        /// </summary>
        private BitMatrix _moduleMatrix;

        public PDF417()
        {
            CodeGuardBar = 0;
            CurrentMinbarSeq = 3;
            TextObject.IsShow = false;
        }

        public PDF417(SerializationInfo info, StreamingContext context) :
            base(info, context)
        {
            // These four keys must match the ones written in GetObjectData, because
            // SerializationInfo throws when a key is missing.
            _errorCorrectionLevel = (enumECLevel)info.GetValue("ErrorCorrectionLevel", typeof(enumECLevel));
            _xtoYRatio = info.GetInt32("XtoYRatio");
            _columns = info.GetInt32("Columns");
            _truncateSymbol = info.GetBoolean("TruncateSymbol");
        }

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("ErrorCorrectionLevel", this.ErrorCorrectionLevel);
            info.AddValue("XtoYRatio", this.XtoYRatio);
            info.AddValue("Columns", this.Columns);
            info.AddValue("TruncateSymbol", this.TruncateSymbol);
        }

        public enumECLevel ErrorCorrectionLevel
        {
            get { return _errorCorrectionLevel; }
            set { _errorCorrectionLevel = value; }
        }

        public int XtoYRatio
        {
            get { return _xtoYRatio; }
            set { _xtoYRatio = value; }
        }

        public int Columns
        {
            get { return _columns; }
            set { _columns = value; }
        }

        public bool TruncateSymbol
        {
            get { return _truncateSymbol; }
            set { _truncateSymbol = value; }
        }

        public override bool Encode()
        {
            string codeText = CodeText;
            ObjectErrorInfo = "";
            if (codeText == "")
            {
                ObjectErrorInfo = "错误：条码内容为空";
                codeText = "000000";
            }
            // 纠错等级 ecl_0-ecl_8 即 0-8；每个符号行生成一行模块，行高 XtoYRatio 在绘制时放大
            Dictionary<EncodeHintType, object> hints = new Dictionary<EncodeHintType, object>();
            hints.Add(EncodeHintType.MARGIN, 0);
            hints.Add(EncodeHintType.CHARACTER_SET, "UTF-8");
            hints.Add(EncodeHintType.ERROR_CORRECTION, (int)ErrorCorrectionLevel);
            hints.Add(EncodeHintType.PDF417_ASPECT_RATIO, 1);
            hints.Add(EncodeHintType.PDF417_COMPACT, TruncateSymbol);
            // A Columns value of 0 leaves the column count to the encoder. A positive value fixes
            // the data columns at exactly that number, with rows allowed from 3 to 90.
            if (Columns > 0)
                hints.Add(EncodeHintType.PDF417_DIMENSIONS, new Dimensions(Columns, Columns, 3, 90));
            BitMatrix matrix = EncodeMatrix(codeText, BarcodeFormat.PDF_417, hints, "错误：内容无法按所选列数编码，已自动选择列数", EncodeHintType.PDF417_DIMENSIONS);
            // 行数多于模块列数时编码器把符号旋转了 90 度：此时左上角第 9 个模块是终止符的条，
            // 而横排时是起始符 "111111110..." 的空，据此转回横排
            if (matrix[8, 0])
            {
                // The rotated grid is copied into a grid of swapped size, where new (x, y) takes
                // old (y, Height - 1 - x). Example: an old grid 5 wide and 3 high becomes 3 wide
                // and 5 high, and new (0, 0) comes from old (0, 2), the old bottom-left corner.
                BitMatrix rotated = matrix;
                matrix = new BitMatrix(rotated.Height, rotated.Width);
                for (int x = 0; x < matrix.Width; x++)
                    for (int y = 0; y < matrix.Height; y++)
                        matrix[x, y] = rotated[y, rotated.Height - 1 - x];
            }
            _moduleMatrix = matrix;
            // CodeEncodeValue carries only the column count, as a run of '1's; the modules
            // themselves come from _moduleMatrix.
            CodeEncodeValue = new string('1', _moduleMatrix.Width);
            return true;
        }

        public override void DesignDraw(Graphics g)
        {
            if (!Encode()) return;
            DrawBarCode_Matrix(g, _moduleMatrix, XtoYRatio, TextObject);
        }
    }
}
