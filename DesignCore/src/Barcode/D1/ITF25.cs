/*
 * Encodes a digit string as Interleaved 2 of 5. Each pair of digits shares one block: the first
 * digit is drawn in the bars and the second in the spaces between them. DesignDraw re-encodes on
 * every draw.
 */
using System;
using System.Drawing;
using System.Runtime.Serialization;

namespace DesignCore.Barcode.D1
{
    [Serializable]
    public class ITF25 : CodeBase
    {
        /// <summary>
        /// 数字 0-9 的 5 个单元（1 为宽单元）；成对数字中前一位用条、后一位用空
        /// </summary>
        private static readonly string[] _itfEncoded = { "00110", "10001", "01001", "11000", "00101", "10100", "01100", "00011", "10010", "01010" };

        public ITF25()
        {
        }

        public ITF25(SerializationInfo info, StreamingContext context) :
            base(info, context)
        {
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
            // Text that is not numeric falls back to "000000" with an error message, as empty text
            // does, and Encode still returns true.
            if (!Utility.SysUtility.IsNumber(codeText))
            {
                ObjectErrorInfo = "错误：ITF25条码只能包含数字";
                codeText = "000000";
            }

            // 校验位与 EAN/UPC 相同：从最右一位起权值 3、1 交替
            CheckCode = IsUseCheckCode ? BarcodeUtility.CheckValueEANUPC(codeText) : "";
            // The check digit is added before padding, so "123" plus its check digit is already
            // even and gets no leading zero.
            codeText += CheckCode;
            // 数字成对交叉编码，奇数位时前补 0
            if (codeText.Length % 2 != 0)
                codeText = "0" + codeText;

            StartCode = "1010";
            EndCode = "T01";
            string valueEncode = "";
            for (int i = 0; i < codeText.Length; i += 2)
            {
                // The length is even here, so i + 1 is always in range. codeText[i] - '0' maps
                // '0'-'9' to table rows 0-9. Each pair yields ten letters: bar j of the first
                // digit, then space j of the second.
                string bars = _itfEncoded[codeText[i] - '0'];
                string spaces = _itfEncoded[codeText[i + 1] - '0'];
                for (int j = 0; j < 5; j++)
                    valueEncode += (bars[j].Equals('1') ? "T" : "1") + (spaces[j].Equals('1') ? "F" : "0");
            }
            CodeEncodeValue = StartCode + valueEncode + EndCode;
            return true;
        }

        public override void DesignDraw(Graphics g)
        {
            if (!Encode()) return;
            DrawBarCode_Binary(g, Rectangle, enumBarcodeType.ITF25, CodeEncodeValue, TextObject);
        }
    }
}
