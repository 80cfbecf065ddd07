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
        public string DataConversion(string fromAlphabet, string toAlphabet, string value)
        {
            throw new NotImplementedException();
        }
    }
}
