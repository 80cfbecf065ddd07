/*
 * Holds the settings of a serial number field and produces its next text. CreateSerialNumber first
 * compares the current value with the end value in the direction given by SNSort, and returns an
 * empty string once the value is past the end. Otherwise it joins the prefix, a date part chosen
 * by SNDateFormat, the left-padded current value and the suffix. Unless the output mode is screen,
 * it then moves SNCurrentValue on by SNStep. Each such call that returns text therefore uses up
 * one number, and the object carries its state from call to call.
 */
using System;
using System.Data;

namespace DesignCore.Other
{
    [Serializable]
    public class SerialNumber
    {
        private string _SNType = "";
        /// <summary>
        /// S=软件处理；P=打印机处理，N=为不是序列号
        /// </summary>
        public string SNType
        {
            get { return _SNType; }
            set { _SNType = value; }
        }
        private string _SNDataContent = "";
        /// <summary>
        /// 取数据类型，数字=1234567890
        /// </summary>
        public string SNDataContent
        {
            get { return _SNDataContent; }
            set { _SNDataContent = value; }
        }
        private string _SNSort = "ASC";
        /// <summary>
        /// ASC=顺序，DESC=倒序
        /// </summary>
        public string SNSort
        {
            get { return _SNSort; }
            set { _SNSort = value; }
        }
        private decimal _SNStep = 1;
        /// <summary>
        /// 步进值
        /// </summary>
        public decimal SNStep
        {
            get { return _SNStep; }
            set { _SNStep = value; }
        }
        private string _SNPrefix = "";
        /// <summary>
        /// 前缀
        /// </summary>
        public string SNPrefix
        {
            get { return _SNPrefix; }
            set { _SNPrefix = value; }
        }
        private string _SNSuffix = "";
        /// <summary>
        /// 后缀
        /// </summary>
        public string SNSuffix
        {
            get { return _SNSuffix; }
            set { _SNSuffix = value; }
        }
        private decimal _SNLength = 1;
        /// <summary>
        /// 序列号长度
        /// </summary>
        public decimal SNLength
        {
            get { return _SNLength; }
            set { _SNLength = value; }
        }
        private string _SNFillCharacter = "0";
        /// <summary>
        /// 填充字符
        /// </summary>
        public string SNFillCharacter
        {
            get { return _SNFillCharacter; }
            set { _SNFillCharacter = value; }
        }
        private string _SNDateFormat = "";
        /// <summary>
        /// 日期格式
        /// </summary>
        public string SNDateFormat
        {
            get { return _SNDateFormat; }
            set { _SNDateFormat = value; }
        }
        private string _SNUserDefinedDateFormat = "";
        /// <summary>
        /// 自定义日期格式
        /// </summary>
        public string SNUserDefinedDateFormat
        {
            get { return _SNUserDefinedDateFormat; }
            set { _SNUserDefinedDateFormat = value; }
        }
        private string _SNStartValue = "";
        /// <summary>
        /// 起始值
        /// </summary>
        public string SNStartValue
        {
            get { return _SNStartValue; }
            set { _SNStartValue = value; }
        }
        private string _SNEndValue = "";
        /// <summary>
        /// 结束值
        /// </summary>
        public string SNEndValue
        {
            get { return _SNEndValue; }
            set { _SNEndValue = value; }
        }
        private string _SNAllFormat = "前缀|日期|序列号|后缀";
        /// <summary>
        /// 整体格式(前缀|日期|序列号|后缀)
        /// </summary>
        public string SNAllFormat
        {
            get { return _SNAllFormat; }
            set { _SNAllFormat = value; }
        }
        private string _SNCurrentValue = "";
        /// <summary>
        /// 当前值
        /// </summary>
        public string SNCurrentValue
        {
            get { return _SNCurrentValue; }
            set { _SNCurrentValue = value; }
        }

        /// <summary>
        /// 根据序列号设置，生成相应的条码数据
        /// </summary>
        /// <returns></returns>
        public string CreateSerialNumber()
        {
            Utility.SysDataConversion da = new Utility.SysDataConversion();
            string ret = "";

            //如果大于或小于结束值了，那么就返回空字符串了
            if (SNSort.Equals("ASC"))
            {
                //从小到大的排序
                if (long.Parse(da.DataConversion(SNDataContent, "0123456789", SNCurrentValue)) >
                    long.Parse(da.DataConversion(SNDataContent, "0123456789", SNEndValue)))
                {
                    // With ASC, the empty string marks the end once the current value exceeds
                    // SNEndValue. Equal values still produce output, so the end value itself is
                    // included.
                    return ret;
                }
            }
            else if (SNSort.Equals("DESC"))
            {
                //从大到小的排序
                if (long.Parse(da.DataConversion(SNDataContent, "0123456789", SNCurrentValue)) <
                    long.Parse(da.DataConversion(SNDataContent, "0123456789", SNEndValue)))
                {
                    // DESC mirrors this: output stops once the current value falls below
                    // SNEndValue. Any SNSort other than ASC or DESC skips both checks.
                    return ret;
                }
            }

            //如果没有超出结束值，那就进行步进处理

            string _SNDateFormatStr = "";

            // Only the listed pattern names produce a date part, each formatted from the local
            // current time. Any other name, including empty, yields no date part. For example,
            // "yyMMdd" gives six digits of year, month and day.
            switch (this.SNDateFormat)
            {
                case "yy":
                    _SNDateFormatStr = System.DateTime.Now.ToString("yy");
                    break;
                case "yyMM":
                    _SNDateFormatStr = System.DateTime.Now.ToString("yyMM");
                    break;
                case "yyMMdd":
                    _SNDateFormatStr = System.DateTime.Now.ToString("yyMMdd");
                    break;
                case "MMyy":
                    _SNDateFormatStr = System.DateTime.Now.ToString("MMyy");
                    break;
                case "MMddyy":
                    _SNDateFormatStr = System.DateTime.Now.ToString("MMddyy");
                    break;
                case "ddMMyy":
                    _SNDateFormatStr = System.DateTime.Now.ToString("ddMMyy");
                    break;
                case "yyyy":
                    _SNDateFormatStr = System.DateTime.Now.ToString("yyyy");
                    break;
                case "yyyyMM":
                    _SNDateFormatStr = System.DateTime.Now.ToString("yyyyMM");
                    break;
                case "yyyyMMdd":
                    _SNDateFormatStr = System.DateTime.Now.ToString("yyyyMMdd");
                    break;
                case "MMyyyy":
                    _SNDateFormatStr = System.DateTime.Now.ToString("MMyyyy");
                    break;
                case "MMddyyyy":
                    _SNDateFormatStr = System.DateTime.Now.ToString("MMddyyyy");
                    break;
                case "ddMMyyyy":
                    _SNDateFormatStr = System.DateTime.Now.ToString("ddMMyyyy");
                    break;
                // The custom format builds the date part from lookup tables instead of DateTime
                // formatting. If SNUserDefinedDateFormat is empty, the date part stays empty.
                case "自定义":
                    //自定义处理
                    if (!string.IsNullOrEmpty(SNUserDefinedDateFormat))
                    {
                        _SNDateFormatStr = "";

                        //选择了具体的格式组合
                        //1、先读取数据
                        DateFormatDefine da1 = new DateFormatDefine();
                        // The DataSet exposed as da1.ds must hold tables named DateMain, Year,
                        // Month and Day, because the lookups below index them by name.
                        da1.ReadData();
                        DataSet ds = da1.ds;

                        //2、查询出序列数据
                        DataRow[] dr_ret = ds.Tables["DateMain"].Select(string.Format("Name='{0}'", SNUserDefinedDateFormat.Replace("'", "''")));
                        // Single quotes are doubled because DataTable.Select parses its argument
                        // as a filter expression. Only the first matching row is used, so among
                        // duplicate names the first row found wins.
                        if (dr_ret.Length > 0)
                        {
                            string TableID = dr_ret[0]["ID"].ToString().Replace("'", "''");
                            //查询匹配年月日的数据
                            DataRow[] dr_Year = ds.Tables["Year"].Select(string.Format("ID='{0}' and Year='{1}'", TableID, System.DateTime.Now.Year.ToString()));
                            // Year, month and day are matched by their unpadded numeric text, so
                            // month 3 is looked up as '3', not '03'. A missing row drops only that
                            // part, so the date part can hold any subset of the year, month and
                            // day values.
                            if (dr_Year.Length > 0) _SNDateFormatStr = _SNDateFormatStr + dr_Year[0]["YearValue"].ToString();

                            DataRow[] dr_Month = ds.Tables["Month"].Select(string.Format("ID='{0}' and Month='{1}'", TableID, System.DateTime.Now.Month.ToString()));
                            if (dr_Month.Length > 0) _SNDateFormatStr = _SNDateFormatStr + dr_Month[0]["MonthValue"].ToString();

                            DataRow[] dr_Day = ds.Tables["Day"].Select(string.Format("ID='{0}' and Day='{1}'", TableID, System.DateTime.Now.Day.ToString()));
                            if (dr_Day.Length > 0) _SNDateFormatStr = _SNDateFormatStr + dr_Day[0]["DayValue"].ToString();

                        }
                    }
                    break;
                default:
                    _SNDateFormatStr = "";
                    break;
            }

            // PadLeft only widens: a current value longer than SNLength is kept whole, and any
            // fraction in SNLength is dropped by the cast. SNFillCharacter must not be empty,
            // since its first character is read. For example, current "42", SNLength 5, fill "0",
            // prefix "A", suffix "B" and no date give "A00042B".
            ret = SNPrefix +
                  _SNDateFormatStr +
                  SNCurrentValue.PadLeft((int)SNLength, SNFillCharacter[0]) +
                  SNSuffix;


            // In screen mode the value is left unchanged, so repeated calls keep returning the
            // same text. In other modes the step happens after the text is built, so the returned
            // text carries the value from before the step.
            if (Const.OutputMode != enumOutputMode.OutputMode_Screen)
            {
                // The current value is mapped from the SNDataContent alphabet to decimal digits,
                // stepped by SNStep, then mapped back.
                long currentValue = long.Parse(da.DataConversion(SNDataContent, "0123456789", SNCurrentValue));
                // The decimal step is cast to long, which drops any fraction, so a step of 1.9
                // moves by 1. Any SNSort other than ASC subtracts the step.
                if (this.SNSort == "ASC") currentValue += (long)SNStep; else currentValue -= (long)SNStep;
                // The stepped number is written back in the SNDataContent alphabet, the form the
                // next call converts again for its end-value comparison.
                SNCurrentValue = da.DataConversion("0123456789", SNDataContent, currentValue.ToString());
            }

            return ret;
        }
    }
}
