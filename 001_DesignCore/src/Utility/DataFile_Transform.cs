using System;
using System.Data;

namespace Utility.DataFile_Transform
{
    /// <summary>
    /// 从 Excel、文本文件导入数据
    /// </summary>
    public static class ImportDataFromExcelText
    {
        public static DataTable ReadTextFileToDataTable(string filePath, string separator, bool isFirstRowColumnName)
        {
            throw new NotImplementedException();
        }

        public static DataTable ReadExcelToDataTable(string filePath, string sheetName, bool isFirstRowColumnName)
        {
            throw new NotImplementedException();
        }

        public static DataTable ReadExcelSheetName(string filePath)
        {
            throw new NotImplementedException();
        }

        public static bool ExcelConnectTest(string filePath)
        {
            throw new NotImplementedException();
        }
    }

    /// <summary>
    /// XML 文件读入 DataSet
    /// </summary>
    public static class XmlToData
    {
        public static DataSet CXmlFileToDataSet(string xmlFilePath)
        {
            throw new NotImplementedException();
        }
    }

    /// <summary>
    /// DataSet 写入 XML 文件
    /// </summary>
    public static class DataToXml
    {
        public static void CDataToXmlFile(DataSet ds, string xmlFilePath)
        {
            throw new NotImplementedException();
        }
    }
}
