/*
 * Builds a Data Matrix symbol through ZXing and draws its module grid. Encode turns CodeText and
 * PreferredFormat into encoder hints and stores the resulting BitMatrix in _moduleMatrix. It also
 * sets CodeEncodeValue to one '1' per module column. DesignDraw calls Encode first, so the drawn
 * grid always matches the current text and format.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.Serialization;
using ZXing;
using ZXing.Common;
using ZXing.Datamatrix.Encoder;

namespace DesignCore.Barcode.D2
{
    [Serializable]
    public class DataMatrix : CodeBase
    {
        private enumPreferredFormat _preferredFormat = enumPreferredFormat.pfAuto;

        /// <summary>
        /// 模块矩阵，由 Encode 生成
        /// </summary>
        private BitMatrix _moduleMatrix;

        public DataMatrix()
        {
            CodeGuardBar = 0;
            CurrentMinbarSeq = 3;
            TextObject.IsShow = false;
        }

        public DataMatrix(SerializationInfo info, StreamingContext context) :
            base(info, context)
        {
            // This key must match the one written by GetObjectData.
            _preferredFormat = (enumPreferredFormat)info.GetValue("PreferredFormat", typeof(enumPreferredFormat));
        }

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("PreferredFormat", this.PreferredFormat);
        }

        public enumPreferredFormat PreferredFormat
        {
            get { return _preferredFormat; }
            set { _preferredFormat = value; }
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
            Dictionary<EncodeHintType, object> hints = new Dictionary<EncodeHintType, object>();
            hints.Add(EncodeHintType.MARGIN, 0);
            // ISO-8859-1 以外的内容（如中文）须用 UTF-8 紧凑编码
            foreach (char c in codeText)
            {
                if (c > 255)
                {
                    // The indexer is used instead of Add, so several characters above 255 can set
                    // the same keys again without a duplicate-key exception.
                    hints[EncodeHintType.CHARACTER_SET] = "UTF-8";
                    hints[EncodeHintType.DATA_MATRIX_COMPACT] = true;
                }
            }
            // 1-23 为正方形，24-29 为长方形；名称为 行X列，如 pf8X18 为 8 行 18 列
            hints.Add(EncodeHintType.DATA_MATRIX_SHAPE, PreferredFormat > enumPreferredFormat.pf144X144 ? SymbolShapeHint.FORCE_RECTANGLE : SymbolShapeHint.FORCE_SQUARE);
            if (PreferredFormat != enumPreferredFormat.pfAuto)
            {
                // Example: pf8X18 becomes "8X18" and splits into rows "8" and columns "18", giving
                // Dimension(18, 8) as width then height. Setting both MIN_SIZE and MAX_SIZE to it
                // pins the symbol to that one size.
                string[] size = PreferredFormat.ToString().Substring(2).Split('X');
                Dimension dimension = new Dimension(int.Parse(size[1]), int.Parse(size[0]));
                hints.Add(EncodeHintType.MIN_SIZE, dimension);
                hints.Add(EncodeHintType.MAX_SIZE, dimension);
            }
            // The two size keys are named here together with the message for content that does not
            // fit the chosen size.
            _moduleMatrix = EncodeMatrix(codeText, BarcodeFormat.DATA_MATRIX, hints, "错误：内容无法按所选尺寸编码，已自动选择尺寸", EncodeHintType.MIN_SIZE, EncodeHintType.MAX_SIZE);
            CodeEncodeValue = new string('1', _moduleMatrix.Width);
            return true;
        }

        public override void DesignDraw(Graphics g)
        {
            if (!Encode()) return;
            DrawBarCode_Matrix(g, _moduleMatrix, 1, TextObject);
        }
    }
}
