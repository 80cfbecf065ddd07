/*
 * Builds and draws the bar pattern for a UPC-A barcode. Encode reads CodeText and lets
 * BarcodeUtility check it and, where needed, correct it. It then joins, in order: the start guard,
 * six left digits coded by the rule for a leading 0, MiddleSeparateCode, five right digits in set
 * C, the encoded check digit, the end guard and any supplement. The result is stored in
 * CodeEncodeValue. DesignDraw calls Encode before every draw, so the picture always follows the
 * current text.
 */
using System;
using System.Text;
using System.Drawing;

namespace DesignCore.Barcode.D1 
{
    [Serializable]
    public class UPCA : CodeBase
    {
        /// <summary>
        /// Middle guard written in the same A/B letters as StartCode and EndCode; it is serialized
        /// under its own key, so a changed value travels with saved objects.
        /// </summary>
        private string _middleSeparateCode = "ABABA"; //中间分隔字符串A，B模式

        //反序列化
        public UPCA(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
            // The key must match the one written in GetObjectData; SerializationInfo.GetString
            // throws when the name is not present.
            _middleSeparateCode = info.GetString("MiddleSeparateCode");
        }
        //序列化
        public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("MiddleSeparateCode", this.MiddleSeparateCode);
        }

        public UPCA()
        {
            StartCode = "BAB";
            EndCode = "BAB";
            IsUseCheckCode = true;
            IsShowCheckCode = true;
            CodeGuardBar = 1.7M;
            // Eleven data digits: six go to the left half and five to the right, and the check
            // digit is computed rather than typed.
            CodeTextStandardLenght = 11;
        }

        public string MiddleSeparateCode
        {
            get { return _middleSeparateCode; }
            set { _middleSeparateCode = value; }
        }

        /// <summary>
        /// UPCA 编码
        /// </summary>
        /// <returns></returns>
        public override bool Encode()
        {
            //UPCA条码内容验证，全数字，UPCA为11个字符
            string strEncodeCode = string.Empty;
            string CodeContent = CodeText;
            ObjectErrorInfo = "";

            // Empty text still yields a drawable code, because the error is recorded and six zeros
            // are encoded in its place.
            if (CodeContent == "")
            {
                ObjectErrorInfo = "错误：条码内容为空";
                CodeContent = "000000";

            }

            string strReturnError = "";      //错误提示信息接受
            string strReturnString = "";  //修正后内容接受
            // When validation fails, the message goes to ObjectErrorInfo and the returned string
            // replaces the content; encoding goes on either way.
            if (!BarcodeUtility.EANUPCCharacterVerification(enumBarcodeType.UPCA, CodeContent, CodeSupplementalLenght, ref strReturnError, ref strReturnString))
            {
                ObjectErrorInfo = strReturnError;
                CodeContent = strReturnString;
            }

            // The rule string for this digit gives one set name per left-hand position, and
            // character i picks how digit i is encoded.
            string RuleCharacter = "0";   //UPCA条码前面必须有字符0
            string RuleEncodeValue = BarcodeUtility.GetEANUPCCharacterEncoded("Rule", RuleCharacter);

            //通过验证后，前6位数进行A,B模式编码
            for (int i = 0; i < 6; i++)
            {
                if (i == 0)
                {
                    // The first digit starts strEncodeCode afresh, and its 0 and 1 are rewritten
                    // as A and B, as is done for the check value; later digits are appended as
                    // returned.
                    strEncodeCode = BarcodeUtility.GetEANUPCCharacterEncoded(RuleEncodeValue[i].ToString(), CodeContent[i].ToString()).Replace('0', 'A').Replace('1', 'B');
                }
                else
                {
                    strEncodeCode += BarcodeUtility.GetEANUPCCharacterEncoded(RuleEncodeValue[i].ToString(), CodeContent[i].ToString());
                }
            }

            //赋值中间模式
            strEncodeCode += MiddleSeparateCode;

            //后5位皆为C模式
            for (int i = 6; i < 11; i++)
            {
                strEncodeCode += BarcodeUtility.GetEANUPCCharacterEncoded("C", CodeContent[i].ToString());
            }

            //获取校验位
            string checkValue = BarcodeUtility.CheckValueEANUPC(CodeContent.Substring(0, 11));
            // CheckCode keeps the digit itself, while CheckValue holds its encoded form, which is
            // the part that enters the bar string.
            this.CheckCode = checkValue;
            this.CheckValue = BarcodeUtility.GetEANUPCCharacterEncoded("C", checkValue);
            this.CheckValue = this.CheckValue.Replace('0', 'A').Replace('1', 'B');

            //11位之后为辅助码
            string CodeSupplementalContent = CodeContent.Substring(11);
            string SupplementalValue = EANUPC_SUPP_Encode(this.CodeSupplementalLenght, CodeSupplementalContent);

            this.CodeEncodeValue = this.StartCode + strEncodeCode + this.CheckValue + this.EndCode + SupplementalValue;
 
            return true;

        }

        //设计时绘画
        public override void DesignDraw(Graphics g)
        {
            if (!this.Encode()) return;

            //绘画标识
            DrawBarCode_Binary(g, this.Rectangle, enumBarcodeType.UPCA, this.CodeEncodeValue, this.TextObject);
        }

    }

}
