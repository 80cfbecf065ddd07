/*
 * Models a UPC-E barcode whose NumberSystem ("0" or "1") is kept across serialization next to the
 * base state. Encode expands the six-digit CodeText to its UPC-A form to compute the check digit.
 * That check digit then selects the parity pattern for encoding the six digits between the guard
 * patterns, and any supplemental digits are appended. DesignDraw runs Encode and draws the
 * resulting pattern.
 */
using System;
using System.Xml.Schema;
using System.Drawing;
using System.Xml.Serialization;
using System.Drawing.Design;
using System.Windows.Forms.Design;
using DesignCore;
using System.Runtime.Serialization;

namespace DesignCore.Barcode.D1
{
	[Serializable()]
	public class UPCE : CodeBase
	{
		
		
		
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
			// The key must match the one read in the deserialization constructor.
			info.AddValue("NumberSystem", NumberSystem);
		}

		public UPCE(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			_numberSystem = info.GetString("NumberSystem");
		}

		public UPCE()
		{
			StartCode = "BAB";
			EndCode = "ABABAB";
			IsUseCheckCode = true;
			IsShowCheckCode = true;
			CodeGuardBar = 1.7M;
			CodeTextStandardLenght = 6;
		}

		private string _numberSystem = "0";
		public string NumberSystem
		{
			get{return _numberSystem; }
			set{_numberSystem = value; }
		}
		
		public override bool Encode()
		{
			
			string strCodeSection = string.Empty;
			string text = CodeText;
			this.ObjectErrorInfo = "";
			if (text == "")
			{
				this.ObjectErrorInfo = "错误：条码内容为空";
				// Encoding continues with zeros so a symbol is still drawn while ObjectErrorInfo
				// reports the problem.
				text = "000000";
			}
			string eanupcMessage = "";
			string eanupcVerifyCodeText = "";
			if (!BarcodeUtility.EANUPCCharacterVerification(enumBarcodeType.UPCE, text, this.CodeSupplementalLenght, ref eanupcMessage, ref eanupcVerifyCodeText))
			{
				this.ObjectErrorInfo = eanupcMessage;
				// Invalid input is replaced by the corrected text returned from the verification.
				text = eanupcVerifyCodeText;
			}

			string enddigit = text[5].ToString();
			string upcaExpanded = "00000000000";
			// The sixth digit decides where the zeros go; for example, "123455" ends in 5 and
			// expands to "01234500005".
			switch (enddigit)
			{
				case "0":
				case "1":
				case "2":
					upcaExpanded = "0" + text[0] + text[1] + text[5] + "0000" + text[2] + text[3] + text[4];
					break;
				case "3":
					upcaExpanded = "0" + text[0] + text[1] + text[2] + "00000" + text[3] + text[4];
					break;
				case "4":
					upcaExpanded = "0" + text[0] + text[1] + text[2] + text[3] + "00000" + text[4];
					break;
				case "5":
				case "6":
				case "7":
				case "8":
				case "9":
					upcaExpanded = "0" + text[0] + text[1] + text[2] + text[3] + text[4] + "0000" + text[5];
					break;
			}

			string checkDigit = "";
			if (NumberSystem.Equals ("0"))
				checkDigit = BarcodeUtility.CheckValueEANUPC(upcaExpanded);
			else if (NumberSystem.Equals ("1"))
				checkDigit = BarcodeUtility.CheckValueEANUPC("1" + upcaExpanded.Substring(1));
				
			CheckCode = checkDigit;			
			string parityPattern = "";
			if (NumberSystem.Equals ("0"))
				parityPattern = BarcodeUtility.GetEANUPCCharacterEncoded("UPCERule0", checkDigit);
			else if (NumberSystem.Equals ("1"))
				parityPattern = BarcodeUtility.GetEANUPCCharacterEncoded("UPCERule1", checkDigit);

			// Each parity letter names the table used to encode the digit at the same position.
			for (int i = 0; i < 6; i++)
			{
				strCodeSection += BarcodeUtility.GetEANUPCCharacterEncoded(parityPattern[i].ToString(), text[i].ToString());
			}
			
			// Characters after the sixth are treated as supplemental digits.
			string codesupplemental = text.Substring(6);
			string supplementalCode = EANUPC_SUPP_Encode(CodeSupplementalLenght, codesupplemental);
			CodeEncodeValue = StartCode + strCodeSection + EndCode + supplementalCode;

			return true;
		}
		
		public override void DesignDraw(Graphics g)
		{
			if (!Encode()) return;
			DrawBarCode_Binary(g, this.Rectangle, enumBarcodeType.UPCE,this.CodeEncodeValue, this.TextObject);
		}
				
	}
}
