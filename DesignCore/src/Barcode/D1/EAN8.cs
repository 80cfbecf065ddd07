/*
 * Turns CodeText into the EAN-8 pattern string and draws it. Encode validates the text, then
 * builds CodeEncodeValue by joining the start code, four digits in set A, the middle separator,
 * three digits in set C, the encoded check digit, the end code and any supplemental part.
 * DesignDraw runs Encode again before each draw. MiddleSeparateCode is the one value this class
 * adds to serialization.
 */
using System;
using System.Text;
using System.Drawing;
using System.Runtime.Serialization;

namespace DesignCore.Barcode.D1
{
    /// <summary>
    /// 条码类型：EAN-8
    /// </summary>
    [Serializable]
    public class EAN8 : CodeBase
    {
        private string _middleSeparateCode = "ABABA";
        public EAN8(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // The key must match the one written in GetObjectData, since GetString throws when it
            // is absent.
            _middleSeparateCode = info.GetString("MiddleSeparateCode");
        }
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("MiddleSeparateCode", this.MiddleSeparateCode);
        }

        public EAN8()
        {
            StartCode = "BAB";
            EndCode = "BAB";
            IsUseCheckCode = true;
            IsShowCheckCode = true;
            CodeGuardBar = (decimal)1.7;
            // Seven data digits are expected; Encode computes the eighth, the check digit.
            CodeTextStandardLenght = 7;
        }
        /// <summary>
        /// Middle separate code string
        /// </summary>
        public string MiddleSeparateCode
        {
            get { return _middleSeparateCode; }
            set { _middleSeparateCode = value; }
        }
        /// <summary>
        /// 生成条码
        /// </summary>
        public override bool Encode()
        {
            string CodeEncodeValue_Code = string.Empty;
            string AnalyseCode = CodeText;
            base.ObjectErrorInfo = "";
            if (AnalyseCode == "")
            {
                base.ObjectErrorInfo = "错误：条码内容为空";
                // Encoding continues with this placeholder, and the message stays in
                // ObjectErrorInfo unless a failed verification replaces it.
                AnalyseCode = "000000";
            }

            #region 进行验证处理，看是不是符合条码的规则，不符合的返回为""
            string errorInfo = "";
            string correctedText = "";

            if (!BarcodeUtility.EANUPCCharacterVerification(enumBarcodeType.EAN8, AnalyseCode, this.CodeSupplementalLenght, ref errorInfo, ref  correctedText))
            {
                base.ObjectErrorInfo = errorInfo;
                // The loops below read characters 0 to 6, so the text that reaches them must hold
                // at least seven characters.
                AnalyseCode = correctedText;
            }
            #endregion 进行验证处理，看是不是符合条码的规则，不符合的返回为""

            #region 进行编码
            //获取数据
            for (int i = 0; i < 4; i++)
            {
                // For example, "1234567" encodes 1, 2, 3, 4 with set A here and 5, 6, 7 with set C
                // below. The check digit comes from all seven, and Substring(7) leaves an empty
                // supplemental text.
                CodeEncodeValue_Code += BarcodeUtility.GetEANUPCCharacterEncoded("A", AnalyseCode[i].ToString());
            }
            CodeEncodeValue_Code += this.MiddleSeparateCode;

            for (int i = 4; i < 7; i++)
            {
                CodeEncodeValue_Code += BarcodeUtility.GetEANUPCCharacterEncoded("C", AnalyseCode[i].ToString());
            }

            //获取条码的检验码数据
            string checkCode = BarcodeUtility.CheckValueEANUPC(AnalyseCode.Substring(0, 7));

            //显示检验码
            base.CheckCode = checkCode;
            // CheckCode keeps the plain digit for display, while CheckValue holds its set C
            // pattern, which is placed before the end code.
            CheckValue = BarcodeUtility.GetEANUPCCharacterEncoded("C", checkCode);

            //获取副助条码的数据
            string CodeEncodeValue_Supp = "";
            //获取副助条码的字符，剩下来的就是了


            string subCodeText = AnalyseCode.Substring(7);
            CodeEncodeValue_Supp = this.EANUPC_SUPP_Encode(this.CodeSupplementalLenght, subCodeText);

            //给最终的条码数据赋值
            CodeEncodeValue = this.StartCode + CodeEncodeValue_Code + this.CheckValue + this.EndCode + CodeEncodeValue_Supp;
            #endregion 进行编码
            return true;
        }
        /// <summary>
        /// 设计工作台的画图方法
        /// </summary>
        /// <param name="g">画布</param>
        public override void DesignDraw(Graphics g)
        {
            if (!Encode()) return;
            DrawBarCode_Binary(g, this.Rectangle, enumBarcodeType.EAN8, CodeEncodeValue, this.TextObject);
        }
    }

}
