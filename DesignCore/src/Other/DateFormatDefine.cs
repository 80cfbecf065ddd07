/*
 * Keeps four related tables (DateMain, Year, Month and Day) in one DataSet and loads or stores
 * them as an XML file in the application's startup folder. ReadData either fills the set from that
 * file or builds the empty structure, and SaveData writes the set back to the same path. The
 * public table fields refer to the same table objects held in ds, so edits made through them are
 * what SaveData writes. ReadData has to run before SaveData so that ds is set.
 */
using System;
using System.IO;
using System.Data;
using Utility.DataFile_Transform;
using System.Windows.Forms;

namespace DesignCore.Other
{
    public class DateFormatDefine
    {
        #region 日期再组合对应表

        public DataSet ds;
        public DataTable dtDateMain;
        public DataTable dtYear;
        public DataTable dtMonth;
        public DataTable dtDay;
        public DateFormatDefine()
        {

        }

        /// <summary>
        /// Each step is guarded, so a second call only creates objects, adds columns or registers
        /// tables where something is still missing.
        /// </summary>
        private void InitTableStruct()
        {
            #region 初始化数据表结构
            if (ds == null) ds = new DataSet("ds");

            if (dtDateMain == null) dtDateMain = new DataTable("DateMain");
            if (dtYear == null) dtYear = new DataTable("Year");
            if (dtMonth == null) dtMonth = new DataTable("Month");
            if (dtDay == null) dtDay = new DataTable("Day");

            // Columns are added only to a table that has none, so a table that already has any
            // columns keeps them as they are.
            if (!(dtDateMain.Columns.Count > 0))
            {
                dtDateMain.Columns.Add("ID", typeof(string));
                dtDateMain.Columns.Add("Name", typeof(string));
            }

            if (!(dtYear.Columns.Count > 0))
            {
                dtYear.Columns.Add("ID", typeof(string));
                dtYear.Columns.Add("Year", typeof(string));
                dtYear.Columns.Add("YearValue", typeof(string));
            }
            if (!(dtMonth.Columns.Count > 0))
            {
                dtMonth.Columns.Add("ID", typeof(string));
                dtMonth.Columns.Add("Month", typeof(string));
                dtMonth.Columns.Add("MonthValue", typeof(string));
            }
            if (!(dtDay.Columns.Count > 0))
            {
                dtDay.Columns.Add("ID", typeof(string));
                dtDay.Columns.Add("Day", typeof(string));
                dtDay.Columns.Add("DayValue", typeof(string));
            }

            // Registration is checked by table name, so a different table already in ds under the
            // same name stops the field's table from being added.
            if (!ds.Tables.Contains("DateMain")) ds.Tables.Add(dtDateMain);
            if (!ds.Tables.Contains("Year")) ds.Tables.Add(dtYear);
            if (!ds.Tables.Contains("Month")) ds.Tables.Add(dtMonth);
            if (!ds.Tables.Contains("Day")) ds.Tables.Add(dtDay);
            #endregion
        }

        public void ReadData()
        {
            String XmlFilePath = Application.StartupPath + "\\_DateFormatDefine.xml";
            if (!File.Exists(XmlFilePath))
            {
                // Only when the XML file is missing does it build empty tables; otherwise the
                // whole set comes from the file and the table fields point at its tables.
                InitTableStruct();
            }
            else
            {
                // The DataTableCollection name indexer returns null for a name the file does not
                // contain, so any of the four fields can be null after loading.
                ds = Utility.DataFile_Transform.XmlToData.CXmlFileToDataSet(XmlFilePath);
                dtDateMain = ds.Tables["DateMain"];
                dtYear = ds.Tables["Year"];
                dtMonth = ds.Tables["Month"];
                dtDay = ds.Tables["Day"];
            }
        }

        public void SaveData()
        {
            String XmlFilePath = Application.StartupPath + "\\_DateFormatDefine.xml";
            // Writes ds as it stands.
            Utility.DataFile_Transform.DataToXml.CDataToXmlFile(ds, XmlFilePath);
        }
        #endregion
    }
}
