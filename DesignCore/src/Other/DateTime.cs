/*
 * Builds the current date and time text for a label object from a separately stored date format
 * and time format, and keeps the last result in DateTimeValue. CreateDateTime cuts each format at
 * its first parenthesis, joins the two parts with a space, and formats the current clock time with
 * the result.
 */
using System;

namespace DesignCore.Other
{
    /// <summary>
    /// 对象的日期时间数据来源
    /// </summary>
    [Serializable]
    public class DateTime
    {
        private string _dateFormat = "";
        /// <summary>
        /// 日期格式，如 "yyyy-MM-dd(2015-01-30)"
        /// </summary>
        public string DateFormat
        {
            get { return _dateFormat; }
            set { _dateFormat = value; }
        }

        private string _timeFormat = "";
        /// <summary>
        /// 时间格式，如 "HH:mm:ss(06:09:09)"
        /// </summary>
        public string TimeFormat
        {
            get { return _timeFormat; }
            set { _timeFormat = value; }
        }

        private string _dateTimeValue = "";
        /// <summary>
        /// 最近生成的日期时间文本
        /// </summary>
        public string DateTimeValue
        {
            get { return _dateTimeValue; }
            set { _dateTimeValue = value; }
        }

        /// <summary>
        /// 按日期、时间格式（括号前的部分）生成当前时间文本
        /// </summary>
        public string CreateDateTime()
        {
            // Example: DateFormat "yyyy-MM-dd(2015-01-30)" with an empty TimeFormat gives
            // "yyyy-MM-dd " before Trim and "yyyy-MM-dd" after it.
            string format = (FormatPart(DateFormat) + " " + FormatPart(TimeFormat)).Trim();
            // When both formats are empty or null, the value becomes an empty string, because
            // formatting the time with an empty format would give the general format instead.
            _dateTimeValue = format.Length == 0 ? "" : System.DateTime.Now.ToString(format);
            return _dateTimeValue;
        }

        private static string FormatPart(string format)
        {
            if (string.IsNullOrEmpty(format)) return "";
            int i = format.IndexOf('(');
            return (i >= 0 ? format.Substring(0, i) : format).Trim();
        }
    }
}
