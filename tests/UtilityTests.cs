/*
 * Unit tests for the utility routines behind labels and data sources: serial counting in a custom
 * alphabet, conversion between digit alphabets, the XML round trip for DataSets, and reading text
 * files, Excel sheets and hex command strings. Excel test files come from a data folder beside
 * this source file, located through DataFile.
 */
using System.Data;
using System.IO;
using System.Runtime.CompilerServices;
using System.Text;
using DesignCore;
using DesignCore.Other;
using Utility;
using Utility.DataFile_Transform;
using Xunit;

namespace DalveRex.Tests
{
    public class UtilityTests
    {
        private static string DataFile(string name, [CallerFilePath] string sourcePath = "")
        {
            // CallerFilePath fills sourcePath at compile time with this source file's path, so the
            // data folder is found next to the source rather than next to the build output.
            return Path.Combine(Path.GetDirectoryName(sourcePath), "data", name);
        }

        [Theory]
        [InlineData("ASC", "ZZ", "YXX", "00ZZ|0YXX|")]
        [InlineData("DESC", "Y", "X", "000Y|000X|")]
        public void SerialNumberStepsInItsOwnAlphabetAndStopsPastTheEnd(string sort, string current, string end, string expected)
        {
            SerialNumber sn = new SerialNumber();
            sn.SNDataContent = "XYZ";
            sn.SNSort = sort;
            sn.SNCurrentValue = current;
            sn.SNEndValue = end;
            // The alphabet XYZ counts in base 3 (X 0, Y 1, Z 2) and values are padded to four
            // characters with 0. ASC: ZZ (8) gives 00ZZ, then 9 = YXX gives 0YXX, the end, and the
            // third call gives an empty string. DESC: Y (1), then X (0), then empty.
            sn.SNLength = 4;
            enumOutputMode mode = Const.OutputMode;
            // Print mode is set so that each call advances; the old mode is put back in finally
            // because it is static.
            Const.OutputMode = enumOutputMode.OutputMode_Print;
            try
            {
                Assert.Equal(expected, sn.CreateSerialNumber() + "|" + sn.CreateSerialNumber() + "|" + sn.CreateSerialNumber());
            }
            finally
            {
                Const.OutputMode = mode;
            }
        }

        [Theory]
        [InlineData("0123456789ABCDEF", "0123456789", "00FF", "255")]
        [InlineData("0123456789", "ABCDEFGHIJKLMNOPQRSTUVWXYZ", "0", "A")]
        public void DataConversionReadsLeadingZerosAndWritesZeroAsFirstDigit(string from, string to, string value, string expected)
        {
            // 00FF in base 16 is 255, with the leading zeros read as zero digits; 0 in base 10
            // becomes A, the first digit of the target alphabet, not an empty string.
            Assert.Equal(expected, new SysDataConversion().DataConversion(from, to, value));
        }

        [Fact]
        public void XmlRoundTripKeepsEmptyTables()
        {
            DataSet ds = new DataSet("ds");
            DataTable main = ds.Tables.Add("DateMain");
            main.Columns.Add("ID", typeof(string));
            main.Columns.Add("Name", typeof(string));
            main.Rows.Add("1", "批号");
            DataTable year = ds.Tables.Add("Year");
            year.Columns.Add("ID", typeof(string));
            year.Columns.Add("YearValue", typeof(string));
            string path = Path.GetTempFileName();
            try
            {
                DataToXml.CDataToXmlFile(ds, path);
                DataSet read = XmlToData.CXmlFileToDataSet(path);
                Assert.Single(read.Tables["DateMain"].Select("Name='批号'"));
                // Year has columns but no rows; after the round trip it must still exist with its
                // YearValue column, or this lookup would fail.
                Assert.Empty(read.Tables["Year"].Select("ID='1'"));
                Assert.True(read.Tables["Year"].Columns.Contains("YearValue"));
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Theory]
        [InlineData(936)]
        [InlineData(65001)]
        public void TextFileIsReadAsGbkOrUtf8WithSeparatorAndHeader(int codePage)
        {
            string path = Path.GetTempFileName();
            try
            {
                // 936 is the GBK code page and 65001 is UTF-8; the same header and row must read
                // the same either way, split on | with the first line as column names.
                File.WriteAllText(path, "编号|名称\r\nA001|中文\r\n", Encoding.GetEncoding(codePage));
                DataTable dt = ImportDataFromExcelText.ReadTextFileToDataTable(path, "|", true);
                Assert.Equal("编号", dt.Columns[0].ColumnName);
                Assert.Single(dt.Rows);
                Assert.Equal("中文", dt.Rows[0]["名称"]);
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Theory]
        [InlineData("small.xls")]
        [InlineData("small.xlsx")]
        public void ExcelSheetNamesGoBackIntoTheSheetReader(string fileName)
        {
            string path = DataFile(fileName);
            DataTable sheets = ImportDataFromExcelText.ReadExcelSheetName(path);
            // Sheet names come back with a trailing $, and the second one is passed straight back
            // to the reader.
            Assert.Equal(new object[] { "说明$", "My Sheet$" }, new object[] { sheets.Rows[0]["TABLE_NAME"], sheets.Rows[1]["TABLE_NAME"] });

            DataTable dt = ImportDataFromExcelText.ReadExcelToDataTable(path, sheets.Rows[1]["TABLE_NAME"].ToString(), true);
            Assert.Equal(2, dt.Rows.Count);
            Assert.Equal("中文", dt.Rows[0]["名称"]);
            // The quantity comes back as the text 12, not as a number.
            Assert.Equal("12", dt.Rows[0]["数量"]);

            // 首行不作列名时列名为 F1…；Windows 版存下的 OLE DB 带引号的表名也能用
            dt = ImportDataFromExcelText.ReadExcelToDataTable(path, "'My Sheet$'", false);
            // Without a header row, the header line is read as a third data row.
            Assert.Equal(3, dt.Rows.Count);
            Assert.Equal("编号", dt.Rows[0]["F1"]);
        }

        [Theory]
        [InlineData("4F 28 30 30 35 2C 31 29", new byte[] { 0x4F, 0x28, 0x30, 0x30, 0x35, 0x2C, 0x31, 0x29 })]
        [InlineData("", new byte[0])]
        public void HexCommandTextBecomesBytes(string command, byte[] expected)
        {
            // Space-separated hex pairs become one byte each, and an empty command gives an empty
            // array.
            Assert.Equal(expected, SysUtility.strToToHexByte(command));
        }
    }
}
