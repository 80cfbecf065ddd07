/*
 * Static helpers for one-dimensional barcodes: they check content for a symbology, look up bar and
 * space patterns in fixed tables, compute check digits and reshape width strings for drawing. The
 * Verification methods return false and put a message, and for EAN/UPC a replacement text, into
 * ref parameters, which are left untouched on success. Code128 characters are encoded one at a
 * time, with the caller's running checksum and weight passed by reference, so they must be encoded
 * in symbol order before the int overload looks up the check pattern. ModulesList is shared static
 * state rebuilt by MakeModules.
 */
using System;
using System.Collections.Generic;

namespace DesignCore.Barcode
{
    /// <summary>
    /// 一维条码编码表与辅助方法
    /// </summary>
    public static class BarcodeUtility
    {
        /// <summary>
        /// 当前条码 1-4 模块宽度（模块数，绘制时乘最小条宽）
        /// </summary>
        public static List<float> ModulesList = new List<float>();

        /// <summary>
        /// EAN/UPC 编码表：A(奇)、B(偶)、C(右侧) 数字图案；Rule 为 EAN13 首位决定的左侧奇偶规则；
        /// UPCERule0/1 为 UPC-E 号码系统 0/1 按校验位的奇偶规则；SUPP_5 为 5 位附加码按校验值的奇偶规则
        /// </summary>
        private static readonly Dictionary<string, string[]> _eanUpcTable = new Dictionary<string, string[]>
        {
            { "A", new string[] { "0001101", "0011001", "0010011", "0111101", "0100011", "0110001", "0101111", "0111011", "0110111", "0001011" } },
            { "B", new string[] { "0100111", "0110011", "0011011", "0100001", "0011101", "0111001", "0000101", "0010001", "0001001", "0010111" } },
            { "C", new string[] { "1110010", "1100110", "1101100", "1000010", "1011100", "1001110", "1010000", "1000100", "1001000", "1110100" } },
            { "Rule", new string[] { "AAAAAA", "AABABB", "AABBAB", "AABBBA", "ABAABB", "ABBAAB", "ABBBAA", "ABABAB", "ABABBA", "ABBABA" } },
            { "UPCERule0", new string[] { "BBBAAA", "BBABAA", "BBAABA", "BBAAAB", "BABBAA", "BAABBA", "BAAABB", "BABABA", "BABAAB", "BAABAB" } },
            { "UPCERule1", new string[] { "AAABBB", "AABABB", "AABBAB", "AABBBA", "ABAABB", "ABBAAB", "ABBBAA", "ABABAB", "ABABBA", "ABBABA" } },
            { "SUPP_5", new string[] { "BBAAA", "BABAA", "BAABA", "BAAAB", "ABBAA", "AABBA", "AAABB", "ABABA", "ABAAB", "AABAB" } }
        };

        /// <summary>
        /// Codabar 字符集及 7 个单元（条空交替，1 为宽单元）
        /// </summary>
        private const string CodabarCharacters = "0123456789-$:/.+ABCD";
        /// <summary>
        /// Entries line up by index with CodabarCharacters, one pattern for each of its 20
        /// characters, so a character's position selects its pattern.
        /// </summary>
        private static readonly string[] _codabarEncoded = { "0000011", "0000110", "0001001", "1100000", "0010010", "1000010", "0100001", "0100100", "0110000", "1001000",
                                                             "0001100", "0011000", "1000101", "1010001", "1010100", "0010101", "0011010", "0101001", "0001011", "0001110" };

        /// <summary>
        /// Code128 值 0-105 的条空宽度（条空交替，每位 1-4 模块）
        /// </summary>
        private static readonly string[] _code128Encoded = {
            "212222", "222122", "222221", "121223", "121322", "131222", "122213", "122312", "132212", "221213",
            "221312", "231212", "112232", "122132", "122231", "113222", "123122", "123221", "223211", "221132",
            "221231", "213212", "223112", "312131", "311222", "321122", "321221", "312212", "322112", "322211",
            "212123", "212321", "232121", "111323", "131123", "131321", "112313", "132113", "132311", "211313",
            "231113", "231311", "112133", "112331", "132131", "113123", "113321", "133121", "313121", "211331",
            "231131", "213113", "213311", "213131", "311123", "311321", "331121", "312113", "312311", "332111",
            "314111", "221411", "431111", "111224", "111422", "121124", "121421", "141122", "141221", "112214",
            "112412", "122114", "122411", "142112", "142211", "241211", "221114", "413111", "241112", "134111",
            "111242", "121142", "121241", "114212", "124112", "124211", "411212", "421112", "421211", "212141",
            "214121", "412121", "111143", "111341", "131141", "114113", "114311", "411113", "411311", "113141",
            "114131", "311141", "411131", "211412", "211214", "211232" };

        public static void MakeModules(enumBarcodeType barcodeType)
        {
            // The shared list is cleared and refilled on every call, so it always holds 1, 2, 3
            // and 4 in that order; the barcode type does not change the result.
            ModulesList.Clear();
            for (int i = 1; i <= 4; i++)
                ModulesList.Add(i);
        }

        /// <summary>
        /// EAN/UPC 内容验证：须为标准长度（EAN13 12、EAN8 7、UPCA 11、UPCE 6 位）加附加码长度的数字，
        /// 不符合时返回错误信息和同长度的全 0 内容
        /// </summary>
        public static bool EANUPCCharacterVerification(enumBarcodeType barcodeType, string codeText, int supplementalLength, ref string errorInfo, ref string correctedText)
        {
            // Any type other than EAN13, EAN8 or UPCA falls through to 6.
            int standardLength = barcodeType == enumBarcodeType.EAN13 ? 12 : barcodeType == enumBarcodeType.EAN8 ? 7 : barcodeType == enumBarcodeType.UPCA ? 11 : 6;
            // For example, EAN13 with a 2-digit supplement must have 12 + 2 = 14 digits.
            int length = standardLength + supplementalLength;
            if (codeText.Length == length && Utility.SysUtility.IsNumber(codeText))
                return true;
            errorInfo = "错误：" + barcodeType.ToString() + "条码内容须为" + length + "位数字";
            // The replacement is all zeros at the required length, for example fourteen '0'
            // characters for EAN13 with a 2-digit supplement.
            correctedText = new string('0', length);
            return false;
        }

        public static string GetEANUPCCharacterEncoded(string table, string character)
        {
            // The table name must be one of the dictionary keys, or a KeyNotFoundException is
            // thrown, and the character must parse as an integer, or int.Parse throws; the digit
            // selects an entry 0-9.
            return _eanUpcTable[table][int.Parse(character)];
        }

        /// <summary>
        /// EAN/UPC 校验位：从最右一位起权值 3、1 交替
        /// </summary>
        public static string CheckValueEANUPC(string code)
        {
            int sum = 0;
            for (int i = 0; i < code.Length; i++)
                sum += (code[code.Length - 1 - i] - '0') * (i % 2 == 0 ? 3 : 1);
            // The outer % 10 turns 10 into 0 when the sum ends in 0; 22 gives (10-2)%10 = 8.
            return ((10 - sum % 10) % 10).ToString();
        }

        /// <summary>
        /// 5 位附加码校验值：奇数位权值 3、偶数位权值 9，和取个位
        /// </summary>
        public static string CheckValueEANUPC_SUPP(string code)
        {
            int sum = 0;
            // i counts from the leftmost digit; "12345" gives 1×3 + 2×9 + 3×3 + 4×9 + 5×3 = 81, so
            // the result is "1".
            for (int i = 0; i < code.Length; i++)
                sum += (code[i] - '0') * (i % 2 == 0 ? 3 : 9);
            return (sum % 10).ToString();
        }

        public static bool CodeCodabarCharacterVerification(string codeText, ref string errorInfo)
        {
            foreach (char c in codeText)
            {
                // Only the first 16 characters pass, so the letters A-D at positions 16-19 are
                // rejected as content, as is any character outside the set.
                if (CodabarCharacters.IndexOf(c) < 0 || CodabarCharacters.IndexOf(c) > 15)
                {
                    errorInfo = "错误：Codabar条码只能包含数字和 - $ : / . +";
                    return false;
                }
            }
            return true;
        }

        public static string GetCodabarCharacterEncoded(string column, string character)
        {
            int index = CodabarCharacters.IndexOf(character);
            // A character not found in the set gives an empty pattern instead of an exception.
            return index < 0 ? "" : _codabarEncoded[index];
        }

        /// <summary>
        /// Code128 内容验证：A 型为 ASCII 0-95（小写字母随后转大写），B 型为 ASCII 32-127，
        /// 自动型为 ASCII 0-127，C 型及监管码为偶数位数字
        /// </summary>
        public static bool Code128CharacterVerification(enumBarcodeType barcodeType, string codeText, ref string errorInfo)
        {
            // The numeric types need only a digit-only, even-length check, so they return before
            // the per-character loop.
            switch (barcodeType)
            {
                case enumBarcodeType.Code128C:
                case enumBarcodeType.CodeEAN128C:
                case enumBarcodeType.药品监管码:
                case enumBarcodeType.电子监管码:
                    if (!Utility.SysUtility.IsNumber(codeText) || codeText.Length % 2 != 0)
                    {
                        errorInfo = "错误：Code128C条码内容须为偶数位数字";
                        return false;
                    }
                    return true;
            }
            foreach (char c in codeText)
            {
                bool valid;
                if (barcodeType == enumBarcodeType.Code128A || barcodeType == enumBarcodeType.CodeEAN128A)
                    valid = c < 96 || (c >= 'a' && c <= 'z');
                else if (barcodeType == enumBarcodeType.Code128B || barcodeType == enumBarcodeType.CodeEAN128B)
                    valid = c >= 32 && c < 128;
                else
                    valid = c < 128;
                if (!valid)
                {
                    errorInfo = "错误：Code128条码不能包含字符“" + c + "”";
                    return false;
                }
            }
            // Content with no offending character passes, and so does an empty string for the
            // non-numeric types.
            return true;
        }

        /// <summary>
        /// 内容是否以控制字符（ASCII 0-31，只能用 A 子集编码）开头
        /// </summary>
        public static bool IsStartsContainsCode128SpecialControlCharacter(string content, ref string controlCharacter)
        {
            // Only the first character is checked; controlCharacter is set only when the method
            // returns true.
            if (content.Length > 0 && content[0] < 32)
            {
                controlCharacter = content.Substring(0, 1);
                return true;
            }
            return false;
        }

        /// <summary>
        /// 取一个 Code128 字符（C 子集为两位数字）的宽度编码，并把 值×权值 计入校验和、权值加 1
        /// </summary>
        public static string GetCode128CharacterEncoded(enumBarcodeType barcodeType, string character, ref int checkSum, ref int checkBitWeighted)
        {
            int value;
            if (barcodeType == enumBarcodeType.Code128C)
                value = int.Parse(character);
            else if (character[0] < 32)
                value = character[0] + 64;
            else
                value = character[0] - 32;
            // With the weight at 1, 'A' adds 33×1 to checkSum and leaves the weight at 2 for the
            // next character.
            checkSum += value * checkBitWeighted;
            checkBitWeighted++;
            // The value indexes a 106-entry table, so anything outside 0-105 throws
            // IndexOutOfRangeException.
            return _code128Encoded[value];
        }

        public static string GetCode128CharacterEncoded(int checkValue)
        {
            // The value is used directly as an index, so it must already lie within 0-105.
            return _code128Encoded[checkValue];
        }

        /// <summary>
        /// 把内容拆分为连续数字段和非数字段，例如 "AB1234C" 拆为 "AB"、"1234"、"C"
        /// </summary>
        public static List<string> Code128AutoSplit(string content)
        {
            List<string> list = new List<string>();
            int start = 0;
            // Running to content.Length closes the final segment; an empty string never enters the
            // loop and gives an empty list.
            for (int i = 1; i <= content.Length; i++)
            {
                // A new segment starts whenever the character's digit-ness differs from the
                // previous one, so "12A" splits into "12" and "A".
                if (i == content.Length || char.IsDigit(content[i]) != char.IsDigit(content[i - 1]))
                {
                    list.Add(content.Substring(start, i - start));
                    start = i;
                }
            }
            return list;
        }

        /// <summary>
        /// 把 Code128 的条空宽度串（"211412..."，条空交替）转为绘制字符：条宽 1-4 为 '5'-'8'，空宽 1-4 为 '0'-'3'
        /// </summary>
        public static string ConvertCodeEncodeValue(string codeEncodeValue)
        {
            char[] drawCode = new char[codeEncodeValue.Length];
            for (int i = 0; i < codeEncodeValue.Length; i++)
                drawCode[i] = (char)((i % 2 == 0 ? '5' : '0') + codeEncodeValue[i] - '1');
            return new string(drawCode);
        }
    }
}
