/*
 * Encodes the text as Code 39 and passes the result to the shared binary-bar drawing routine.
 * Encode checks CodeText, can add a MOD 43 check character, then maps each character through
 * TransBarcodeEncode into bar and space letters stored in CodeEncodeValue. DesignDraw runs Encode
 * before every draw, so the symbol follows the current text and check setting.
 */
using System;
using System.Drawing;
using System.Runtime.Serialization;

namespace DesignCore.Barcode.D1
{
    [Serializable]
    public class Code39 : CodeBase
    {
        /// <summary>
        /// Code39 字符集，字符的序号即 MOD 43 校验用的值
        /// </summary>
        private const string Code39Characters = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ-. $/+%*";

        /// <summary>
        /// 每个字符的 9 个单元（条空交替，以条开始，1 为宽单元）
        /// </summary>
        private static readonly string[] _code39Encoded = {
            "000110100", "100100001", "001100001", "101100000", "000110001", "100110000", "001110000", "000100101", "100100100", "001100100",
            "100001001", "001001001", "101001000", "000011001", "100011000", "001011000", "000001101", "100001100", "001001100", "000011100",
            "100000011", "001000011", "101000010", "000010011", "100010010", "001010010", "000000111", "100000110", "001000110", "000010110",
            "110000001", "011000001", "111000000", "010010001", "110010000", "011010000", "010000101", "110000100", "011000100", "010101000",
            "010100010", "010001010", "000101010", "010010100" };

        public Code39()
        {
            StartCharacter = "*";
            EndCharacter = "*";
        }

        public Code39(SerializationInfo info, StreamingContext context) :
            base(info, context)
        {
        }

        public override bool Encode()
        {
            string codeText = CodeText;
            ObjectErrorInfo = "";
            // Empty or invalid text is replaced by "000000" and ObjectErrorInfo is set. Encode
            // still returns true, so a placeholder symbol is drawn and the message stays
            // available.
            if (codeText == "")
            {
                ObjectErrorInfo = "错误：条码内容为空";
                codeText = "000000";
            }
            // "*" 只作启停符，内容中不能出现
            foreach (char c in codeText)
            {
                // '*' is in Code39Characters at index 43, so it would pass the IndexOf test on its
                // own. The loop stops at the first bad character.
                if (Code39Characters.IndexOf(c) < 0 || c == '*')
                {
                    ObjectErrorInfo = "错误：Code39条码只能包含数字、大写字母和 - . 空格 $ / + %";
                    codeText = "000000";
                    break;
                }
            }

            // MOD 43：各字符值之和除以 43 的余数对应的字符
            CheckCode = "";
            CheckValue = "";
            if (IsUseCheckCode)
            {
                int sum = 0;
                foreach (char c in codeText)
                    sum += Code39Characters.IndexOf(c);
                // Example: "AB1" gives 10 + 11 + 1 = 22, and 22 % 43 = 22 selects 'M'. The
                // remainder is at most 42, so '*' can never be the check character.
                CheckCode = Code39Characters[sum % 43].ToString();
                // "0".PadLeft(SeparateCodeSize, '0') gives SeparateCodeSize narrow spaces, never
                // fewer than one: a size of 0 or 1 both give "0".
                CheckValue = TransBarcodeEncode(CheckCode) + "0".PadLeft(SeparateCodeSize, '0');
            }

            // 启停符总是编码为 "*"，选择"无"只影响显示
            StartCode = TransBarcodeEncode("*");
            EndCode = StartCode;
            string valueEncode = "";
            foreach (char c in codeText)
                valueEncode += TransBarcodeEncode(c.ToString()) + "0".PadLeft(SeparateCodeSize, '0');
            // The order is start, gap, each data character with its gap, the check character with
            // its gap when enabled, then stop. No gap follows the stop pattern.
            CodeEncodeValue = StartCode + "0".PadLeft(SeparateCodeSize, '0') + valueEncode + CheckValue + EndCode;
            return true;
        }

        /// <summary>
        /// 转化为条码字符：条为 1/T（窄/宽），空为 0/F（窄/宽）
        /// </summary>
        private string TransBarcodeEncode(string character)
        {
            // IndexOf returns -1 for a character outside the set, and that index would throw, so
            // only validated characters or "*" may be passed.
            string encoded = _code39Encoded[Code39Characters.IndexOf(character)];
            string strValue = "";
            for (int i = 0; i < encoded.Length; i++)
            {
                // Each pattern starts with a bar, so even positions are bars and odd positions are
                // spaces. For example, a pattern beginning "01" becomes "1F": a narrow bar, then a
                // wide space.
                if (i % 2 == 0)
                    strValue += encoded[i].Equals('1') ? "T" : "1";
                else
                    strValue += encoded[i].Equals('1') ? "F" : "0";
            }
            return strValue;
        }

        public override void DesignDraw(Graphics g)
        {
            if (!Encode()) return;
            DrawBarCode_Binary(g, Rectangle, enumBarcodeType.Code39, CodeEncodeValue, TextObject);
        }
    }
}
