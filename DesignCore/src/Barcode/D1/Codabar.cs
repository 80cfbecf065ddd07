/*
 * Turns CodeText into a string of bar symbols for Codabar and draws it. Encode checks the text
 * and, when it is empty or fails the character check, records an error message and encodes a fixed
 * all-zero value instead. It then looks up each character's pattern, with the start character
 * first and the end character last, converts every pattern through TransBarcodeEncode and joins
 * them with gap runs. DesignDraw re-encodes on every draw before passing CodeEncodeValue to the
 * base drawing routine.
 */
using System;

using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace DesignCore.Barcode.D1
{
    [Serializable]
    public class Codabar : CodeBase
    {
        /// <summary>
        /// Adds no state of its own, so serialization is left entirely to the base class.
        /// </summary>
        public Codabar(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) :
            base(info, context)
        {
        }

        public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            base.GetObjectData(info, context);
        }

        public Codabar()
        {
            X_Value = 1;
            StartCharacter = "A";
            EndCharacter = "A";
        }
    	public override bool Encode()
        {
            string valueEncode = string.Empty;
            string codeText = CodeText;
            ObjectErrorInfo = "";
            if (codeText == "")
            {
                ObjectErrorInfo = "错误：条码内容为空";
                codeText = "000000";
            } 
            string err = "";
            if (!BarcodeUtility.CodeCodabarCharacterVerification(codeText, ref err))
            {
                ObjectErrorInfo = err;
                codeText = "000000";
            }
         
            //开始分隔符
            StartCode = BarcodeUtility.GetCodabarCharacterEncoded("Encoded", StartCharacter);
            EndCode = BarcodeUtility.GetCodabarCharacterEncoded("Encoded", EndCharacter);


            for (int cn = 0; cn < codeText.Length; cn++)
            {
                // Each data character is followed by a gap, and "0".PadLeft yields a single zero
                // when SeparateCodeSize is 1 or less, so the gap is never empty.
                valueEncode += TransBarcodeEncode(BarcodeUtility.GetCodabarCharacterEncoded("Encoded", codeText[cn].ToString()))
                    + "0".PadLeft(SeparateCodeSize, '0');
            }
            //结束分隔符
            CodeEncodeValue = TransBarcodeEncode(StartCode) + "0".PadLeft(SeparateCodeSize, '0') + valueEncode + TransBarcodeEncode(EndCode);
            return true;
        }
        /// <summary>
        /// 转化为条码字符 1F = Visible   0T = Invisible
        /// </summary>
        private string TransBarcodeEncode(string encoded)
        {
            if (string.IsNullOrEmpty(encoded)) return "";
            string strValue = "";
            int len = encoded.Length;

            for (int i = 0; i < encoded.Length; i++)
            {
                // Parity comes from the count of characters still left, so the last character
                // always takes the odd branch; for "101" the output is "T0T".
                if (len % 2 == 0)
                {
                    strValue += encoded[i].Equals('1') ? "F" : "0";
                }
                else
                {
                    strValue += encoded[i].Equals('1') ? "T" : "1";
                }
                len--;
            }
            return strValue;
        }
        public override void DesignDraw(Graphics g)
        {
            if (!Encode()) return;
DrawBarCode_Binary(g, Rectangle, enumBarcodeType.Codabar, CodeEncodeValue,TextObject);


        }

    }
}
