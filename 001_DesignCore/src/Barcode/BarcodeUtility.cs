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
        /// 当前条码 1-4 模块宽度（像素）
        /// </summary>
        public static List<float> ModulesList = new List<float>();

        public static void MakeModules(enumBarcodeType barcodeType)
        {
            throw new NotImplementedException();
        }

        public static bool EANUPCCharacterVerification(enumBarcodeType barcodeType, string codeText, int supplementalLength, ref string errorInfo, ref string correctedText)
        {
            throw new NotImplementedException();
        }

        public static string GetEANUPCCharacterEncoded(string table, string character)
        {
            throw new NotImplementedException();
        }

        public static string CheckValueEANUPC(string code)
        {
            throw new NotImplementedException();
        }

        public static string CheckValueEANUPC_SUPP(string code)
        {
            throw new NotImplementedException();
        }

        public static bool CodeCodabarCharacterVerification(string codeText, ref string errorInfo)
        {
            throw new NotImplementedException();
        }

        public static string GetCodabarCharacterEncoded(string column, string character)
        {
            throw new NotImplementedException();
        }

        public static bool Code128CharacterVerification(enumBarcodeType barcodeType, string codeText, ref string errorInfo)
        {
            throw new NotImplementedException();
        }

        public static bool IsStartsContainsCode128SpecialControlCharacter(string content, ref string controlCharacter)
        {
            throw new NotImplementedException();
        }

        public static string GetCode128CharacterEncoded(enumBarcodeType barcodeType, string character, ref int checkSum, ref int checkBitWeighted)
        {
            throw new NotImplementedException();
        }

        public static string GetCode128CharacterEncoded(int checkValue)
        {
            throw new NotImplementedException();
        }

        public static List<string> Code128AutoSplit(string content)
        {
            throw new NotImplementedException();
        }

        public static string ConvertCodeEncodeValue(string codeEncodeValue)
        {
            throw new NotImplementedException();
        }
    }
}
