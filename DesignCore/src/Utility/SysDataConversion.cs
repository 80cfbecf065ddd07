/*
 * Rewrites a number from one digit alphabet into another, each character's index being its digit
 * value, by passing it through a long.
 */
using System;

namespace Utility
{
    /// <summary>
    /// 数字在不同字符集（进制）之间的转换，字符集中每个字符的位置即其数值
    /// </summary>
    public class SysDataConversion
    {
        /// <summary>
        /// 把以 fromAlphabet 表示的数字 value 改用 toAlphabet 表示
        /// </summary>
        /// <remarks>
        /// 空值为 0；结果不带前导的零字符（由调用方补位）；前导“-”保留（递减计数越过 0 时出现）
        /// </remarks>
        public string DataConversion(string fromAlphabet, string toAlphabet, string value)
        {
            bool isNegative = value.StartsWith("-");
            long number = 0;
            foreach (char c in isNegative ? value.Substring(1) : value)
                number = number * fromAlphabet.Length + fromAlphabet.IndexOf(c);

            string ret = "";
            do
            {
                // Digits come out least significant first and are prepended, e.g. "5" from
                // "0123456789" into "01" gives 5, then "1", "01", "101"; the do-while gives zero
                // one digit.
                ret = toAlphabet[(int)(number % toAlphabet.Length)] + ret;
                number /= toAlphabet.Length;
            } while (number > 0);
            return isNegative ? "-" + ret : ret;
        }
    }
}
