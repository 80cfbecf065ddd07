/*
 * Turns CodeText into the encoded pattern string of a 13-digit EAN barcode and draws it. Encode
 * validates the text and lets the first digit pick a rule for the six left digits. It then adds
 * the middle pattern and five right digits, appends a computed check symbol, the guards and any
 * supplemental code, and stores the result in CodeEncodeValue. DesignDraw re-encodes on every draw
 * and passes that string to the base renderer.
 */
using System;
using System.Drawing;
using Utility;
using System.Runtime.Serialization;

namespace DesignCore.Barcode.D1
{
    /// <summary>
    /// EAN13 条码
    /// </summary>
    [Serializable()]
    public class EAN13 : CodeBase
    {
        private string _middleSeparateCode = "ABABA";		     //中间分隔符

        /// <summary>
        /// The key read here must match the one GetObjectData writes, or GetString throws during
        /// deserialization.
        /// </summary>
        public EAN13(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            _middleSeparateCode = info.GetString("MiddleSeparateCode");
        }

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("MiddleSeparateCode", this.MiddleSeparateCode);
        }

        public EAN13()
            : base()
        {
            this.StartCode = "BAB";
            this.EndCode = "BAB";
            this.IsUseCheckCode = true;
            this.IsShowCheckCode = true;
            this.CodeGuardBar = 1.7m;			//监视线(护线)。通常一维码护线0.7，二维码护线1.7
            this.CodeTextStandardLenght = 12;   //编码文本标准长度为12
        }

        /// <summary>
        /// 中间分隔符 ABABA
        /// </summary>
        public string MiddleSeparateCode
        {
            get { return _middleSeparateCode; }
            set { _middleSeparateCode = value; }
        }

        /// <summary>
        /// 通过此方法得到条码编码后的值。 保存为CodeValue
        /// </summary>
        /// <returns>是否编码成功</returns>
        public override bool Encode()
        {
            string CODEString = string.Empty;
            string strValue = this.CodeText;
            ObjectErrorInfo = "";
            if (strValue == "")
            {
                ObjectErrorInfo = "错误：条码内容为空";
                strValue = "000000";
            }

            // 验证输入内容正确性，并基本修改内容
            string strReturnError = "";
            string strReturnString = "";
            if (!BarcodeUtility.EANUPCCharacterVerification(enumBarcodeType.EAN13, strValue, this.CodeSupplementalLenght, ref strReturnError, ref strReturnString))
            {
                ObjectErrorInfo = strReturnError;
                strValue = strReturnString;
            }

            // The first digit gets no symbol of its own; it only selects the rule string whose
            // first six characters choose the encoding table for each left digit.
            string strFirstCharacter = strValue.Substring(0, 1);

            // 得到第一字符对应的规则
            string strRule = BarcodeUtility.GetEANUPCCharacterEncoded("Rule", strFirstCharacter);

            // 得到左侧字符 2-7的编码并加入条码
            for (int i = 0; i < 6; i++)
            {
                CODEString += BarcodeUtility.GetEANUPCCharacterEncoded(strRule[i].ToString(), strValue[i + 1].ToString());
            }

            // 加入中间编码
            CODEString += this.MiddleSeparateCode;
            // 得到右侧C编码并加入条码
            for (int i = 6; i < 11; i++)
            {
                // Covers indices 7 to 11, which is five digits; the check symbol appended later is
                // the sixth symbol on the right.
                CODEString += BarcodeUtility.GetEANUPCCharacterEncoded("C", strValue[i + 1].ToString());
            }

            // 计算校验码(前面的第13位)
            string strCheckValue = BarcodeUtility.CheckValueEANUPC(strValue.Substring(0, 12));
            // Indexing to position 11 and Substring(0, 12) need strValue to hold at least 12
            // characters by this point. CheckCode keeps the digit itself, while CheckValue keeps
            // its encoded pattern, which goes into CodeEncodeValue.
            this.CheckCode = strCheckValue;
            this.CheckValue = BarcodeUtility.GetEANUPCCharacterEncoded("C", strCheckValue);

            // Everything after the twelfth character is supplemental content: 12 digits followed
            // by 25 give "25", and exactly 12 characters give an empty string.
            string strSuppContent = strValue.Substring(12);

            // 生成附加码
            string strSupp = this.EANUPC_SUPP_Encode(this.CodeSupplementalLenght, strSuppContent);

            this.CodeEncodeValue = this.StartCode + CODEString + CheckValue + this.EndCode + strSupp;

            return true;
        }

        /// <summary>
        /// 绘制条码
        /// </summary>
        /// <param name="g">绘图容器</param>
        public override void DesignDraw(Graphics g)
        {
            // Encode returns true on every path, so drawing goes ahead even when ObjectErrorInfo
            // holds a validation message.
            if (!Encode()) return;

            this.DrawBarCode_Binary(g, Rectangle, enumBarcodeType.EAN13, this.CodeEncodeValue, TextObject);
        }
    }
}
