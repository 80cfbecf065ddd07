/*
 * A dialog for managing named date formats and picking one of them. Each format is a row in the
 * DataSet's "DateMain" table, with an ID and a Name. Its year, month and day rows sit in the
 * "Year", "Month" and "Day" tables and carry the same ID. The three grids edit copies of one
 * format's rows, held in dtYear, dtMonth and dtDay. Selecting a list entry copies that format's
 * rows into these tables, and create, save and delete copy them back into ds and write ds out
 * through DateFormatDefine.SaveData. The caller can preset SelectedDateFormat before showing the
 * form and reads it back after a DialogResult of OK.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace DesignCore.UI.Core
{
    public partial class DateFormatSet : Form
    {
        public DateFormatSet()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shared store of every format, replaced by each LoadDateFormatDefine; all lookups and
        /// saves go through whichever instance it currently holds.
        /// </summary>
        DataSet ds = new DataSet();
        /// <summary>
        /// Working copies bound to the grids; their column names must match the "Year", "Month" and
        /// "Day" tables in ds, since every copy loop uses the same names.
        /// </summary>
        DataTable dtYear = new DataTable();
        DataTable dtMonth = new DataTable();
        DataTable dtDay = new DataTable();

        /// <summary>
        /// Input and output: before showing it names the format to preselect, and after OK it holds
        /// the chosen name.
        /// </summary>
        public string SelectedDateFormat = "";

        private void DateFormatSet_Load(object sender, EventArgs e)
        {
            // The columns must exist before loading, because selecting list entries during the
            // load adds rows to these tables.
            InitYearMonthDayTableStruct();
            LoadDateFormatDefine();
            // If this names a listed format, it replaces the last-loaded selection and its rows
            // fill the grids.
            lbxFormatList.SelectedItem = SelectedDateFormat;
        }

        private void InitYearMonthDayTableStruct()
        {
            // The guard keeps a second call from adding the same column names again, which the
            // column collection would reject.
            if (dtYear.Columns.Count <= 0)
            {
                dtYear.Columns.Add("Year", typeof(string));
                dtYear.Columns.Add("YearValue", typeof(string));
            }
            if (dtMonth.Columns.Count <= 0)
            {
                dtMonth.Columns.Add("Month", typeof(string));
                dtMonth.Columns.Add("MonthValue", typeof(string));
            }
            if (dtDay.Columns.Count <= 0)
            {
                dtDay.Columns.Add("Day", typeof(string));
                dtDay.Columns.Add("DayValue", typeof(string));
            }
            dataGridView_Year.DataSource = dtYear;
            dataGridView_Month.DataSource = dtMonth;
            dataGridView_Day.DataSource = dtDay;
        }

        /// <summary>
        /// Clears the list and grids, rereads the store into a new ds, and refills the list from
        /// "DateMain".
        /// </summary>
        private void LoadDateFormatDefine()
        {
            lbxFormatList.Items.Clear();
            dtYear.Rows.Clear();
            dtMonth.Rows.Clear();
            dtDay.Rows.Clear();
            DesignCore.Other.DateFormatDefine dateFormatDef = new DesignCore.Other.DateFormatDefine();
            dateFormatDef.ReadData();
            ds = dateFormatDef.ds;
            foreach (DataRow dr in ds.Tables["DateMain"].Rows)
            {
                lbxFormatList.Items.Add(dr["Name"]);
                // Each name is selected as it is added, so the last row wins; for rows A, B, C, C
                // ends selected and its rows are the ones in the grids.
                lbxFormatList.SelectedItem = dr["Name"];
            }
        }

        /// <summary>
        /// Fills the grids with default rows whose custom value equals the key, as a starting point
        /// for a new format.
        /// </summary>
        private void CreateYearMontDayData()
        {
            //create auto data for year.
            dtYear.Rows.Clear();
            // For current year Y this gives Y-5 through Y+30, 36 rows.
            for (int i = -5; i <= 30; i++)
            {
                DataRow dr_insert = dtYear.NewRow();
                dr_insert["Year"] = (DateTime.Today.Year + i).ToString();
                dr_insert["YearValue"] = (DateTime.Today.Year + i).ToString();
                dtYear.Rows.Add(dr_insert);
            }
            //create data for month.
            dtMonth.Rows.Clear();
            for (int i = 1; i <= 12; i++)
            {
                DataRow dr_month = dtMonth.NewRow();
                dr_month["Month"] = i.ToString();
                dr_month["MonthValue"] = i.ToString();
                dtMonth.Rows.Add(dr_month);
            }
            //create data for day
            dtDay.Rows.Clear();
            // Always 31 day rows, whatever the month.
            for (int i = 1; i <= 31; i++)
            {
                DataRow dr_day = dtDay.NewRow();
                dr_day["Day"] = i.ToString();
                dr_day["DayValue"] = i.ToString();
                dtDay.Rows.Add(dr_day);
            }
        }

        private void btnCreate_Click(object sender, EventArgs e)
        {
            // Quotes are doubled for the filter expression, so a name like O'Neil becomes
            // Name='O''Neil' and cannot end the literal early.
            DataRow[] drFind = ds.Tables["DateMain"].Select(string.Format("Name='{0}'", txtDateFormatName.Text.Replace("'", "''")));
            if (drFind.Length == 0)
            {
                lbxFormatList.Items.Add(txtDateFormatName.Text);
                // The defaults replace whatever the grids showed, and SaveNew then stores exactly
                // these rows under the new format.
                CreateYearMontDayData();

                SaveNew();
                // Selecting the new entry fires the selection handler, which reloads the grids
                // from the rows just saved in ds.
                lbxFormatList.SelectedItem = txtDateFormatName.Text;
            }
            else
            {
                MessageBox.Show("格式名称已存在，请重新定义。");
            }
        }

        /// <summary>
        /// Adds a "DateMain" row with a fresh GUID ID and copies every grid row into the child
        /// tables under that ID, then writes the whole ds.
        /// </summary>
        private void SaveNew()
        {
            DataRow dr = ds.Tables["DateMain"].NewRow();
            string idValue = Guid.NewGuid().ToString();
            dr["ID"] = idValue;
            dr["Name"] = txtDateFormatName.Text;
            ds.Tables["DateMain"].Rows.Add(dr);
            DataRow dr_new;
            foreach (DataRow dr_old in dtYear.Rows)
            {
                dr_new = ds.Tables["Year"].NewRow();
                dr_new["ID"] = idValue;
                dr_new["Year"] = dr_old["Year"].ToString();
                dr_new["YearValue"] = dr_old["YearValue"].ToString();
                ds.Tables["Year"].Rows.Add(dr_new);
            }
            foreach (DataRow dr_old in dtMonth.Rows)
            {
                dr_new = ds.Tables["Month"].NewRow();
                dr_new["ID"] = idValue;
                dr_new["Month"] = dr_old["Month"].ToString();
                dr_new["MonthValue"] = dr_old["MonthValue"].ToString();
                ds.Tables["Month"].Rows.Add(dr_new);
            }
            foreach (DataRow dr_old in dtDay.Rows)
            {
                dr_new = ds.Tables["Day"].NewRow();
                dr_new["ID"] = idValue;
                dr_new["Day"] = dr_old["Day"].ToString();
                dr_new["DayValue"] = dr_old["DayValue"].ToString();
                ds.Tables["Day"].Rows.Add(dr_new);
            }
            DesignCore.Other.DateFormatDefine dateFormatDef = new DesignCore.Other.DateFormatDefine();
            dateFormatDef.ds = ds;
            dateFormatDef.SaveData();
        }

        private void btnSaveSetInfo_Click(object sender, EventArgs e)
        {
            if (lbxFormatList.Items.Count > 0 && lbxFormatList.SelectedItem != null)
            {
                string selectedFormatName = lbxFormatList.SelectedItem.ToString();
                // A new name that another stored format already has is refused, as in btnCreate.
                if (!txtDateFormatName.Text.Equals(selectedFormatName) && ds.Tables["DateMain"].Select(string.Format("Name='{0}'", txtDateFormatName.Text.Replace("'", "''"))).Length > 0)
                {
                    MessageBox.Show("格式名称已存在，请重新定义。");
                    return;
                }
                DataRow[] dr_Info = ds.Tables["DateMain"].Select(string.Format("Name='{0}'", selectedFormatName.Replace("'", "''")));
                if (dr_Info.Length > 0)
                {
                    string idValue = dr_Info[0]["ID"].ToString();
                    // The chained assignment renames the stored row and also updates the local
                    // name, so the reload below can select the format under its new name.
                    dr_Info[0]["Name"] = selectedFormatName = txtDateFormatName.Text;
                    DataRow drLatter;
                    // Old child rows are deleted before the grid rows are added, so the grid rows
                    // replace them. Doing it the other way round would let this ID lookup find the
                    // new rows and delete them too.
                    DataRow[] findOld = ds.Tables["Year"].Select(string.Format("ID='{0}'", idValue));
                    foreach (DataRow dr in findOld)
                    {
                        // Delete only marks rows that came from the store, and later Select calls
                        // skip rows in the Deleted state.
                        dr.Delete();
                    }
                    //month
                    findOld = ds.Tables["Month"].Select(string.Format("ID='{0}'", idValue));
                    foreach (DataRow dr in findOld)
                    {
                        dr.Delete();
                    }
                    //day
                    findOld = ds.Tables["Day"].Select(string.Format("ID='{0}'", idValue));
                    foreach (DataRow dr in findOld)
                    {
                        dr.Delete();
                    }

                    // The grid rows go back into ds under the same ID, so the format keeps its
                    // identity through a rename.
                    foreach (DataRow dr in dtYear.Rows)
                    {
                        drLatter = ds.Tables["Year"].NewRow();
                        drLatter["ID"] = idValue;
                        drLatter["Year"] = dr["Year"].ToString();
                        drLatter["YearValue"] = dr["YearValue"].ToString();
                        ds.Tables["Year"].Rows.Add(drLatter);
                    }
                    foreach (DataRow dr in dtMonth.Rows)
                    {
                        drLatter = ds.Tables["Month"].NewRow();
                        drLatter["ID"] = idValue;
                        drLatter["Month"] = dr["Month"].ToString();
                        drLatter["MonthValue"] = dr["MonthValue"].ToString();
                        ds.Tables["Month"].Rows.Add(drLatter);
                    }
                    foreach (DataRow dr in dtDay.Rows)
                    {
                        drLatter = ds.Tables["Day"].NewRow();
                        drLatter["ID"] = idValue;
                        drLatter["Day"] = dr["Day"].ToString();
                        drLatter["DayValue"] = dr["DayValue"].ToString();
                        ds.Tables["Day"].Rows.Add(drLatter);
                    }
                    DesignCore.Other.DateFormatDefine dateFormatDef = new DesignCore.Other.DateFormatDefine();
                    dateFormatDef.ds = ds;
                    dateFormatDef.SaveData();
                    // Reloading rebuilds the list and grids from the store; the saved format,
                    // under its new name, is selected again.
                    LoadDateFormatDefine();
                    lbxFormatList.SelectedItem = selectedFormatName;
                }
            }
            else
            {
                MessageBox.Show("请选择格式名称");
            }
        }

        /// <summary>
        /// Removes the selected format's "DateMain" row and every child row with its ID, saves ds,
        /// then reloads. The reload selects the last remaining format, or leaves the grids empty
        /// when none remain.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (lbxFormatList.Items.Count > 0 && lbxFormatList.SelectedItem != null)
            {
                string selectedFormatName = lbxFormatList.SelectedItem.ToString();
                DataRow[] dr_Info = ds.Tables["DateMain"].Select(string.Format("Name='{0}'", selectedFormatName.Replace("'", "''")));
                if (dr_Info.Length > 0)
                {
                    string idValue = dr_Info[0]["ID"].ToString();
                    // The ID is read before Delete, because a row marked Deleted no longer gives
                    // its current values through the indexer.
                    dr_Info[0].Delete();
                    DataRow[] findOld = ds.Tables["Year"].Select(string.Format("ID='{0}'", idValue));
                    foreach (var item in findOld)
                    {
                        item.Delete();
                    }
                    findOld = ds.Tables["Month"].Select(string.Format("ID='{0}'", idValue));
                    foreach (var item in findOld)
                    {
                        item.Delete();
                    }
                    findOld = ds.Tables["Day"].Select(string.Format("ID='{0}'", idValue));
                    foreach (var item in findOld)
                    {
                        item.Delete();
                    }
                    DesignCore.Other.DateFormatDefine dateFormatDef = new DesignCore.Other.DateFormatDefine();
                    dateFormatDef.ds = ds;
                    dateFormatDef.SaveData();
                    LoadDateFormatDefine();
                }
            }
            else
            {
                MessageBox.Show("请选择要删除的项。");
            }
        }

        private void btnSelete_Click(object sender, EventArgs e)
        {
            if (lbxFormatList.Items.Count > 0 && lbxFormatList.SelectedItem != null)
            {
                // Stores the chosen name for the caller. Grid edits that were not saved are not
                // kept, since only the name is returned.
                SelectedDateFormat = lbxFormatList.SelectedItem.ToString();
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                MessageBox.Show("请选择日期格式。");
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // SelectedDateFormat keeps its preset value when the dialog is cancelled.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Shows the chosen format: it clears the grids, puts its name in the text box as the start
        /// of a rename, and copies that format's year, month and day rows in from ds.
        /// </summary>
        private void lbxFormatList_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lbxFormatList.Items.Count > 0 && lbxFormatList.SelectedItem != null)
            {
                // Clearing first means a name with no "DateMain" row leaves empty grids rather
                // than the previous format's rows.
                dtYear.Rows.Clear();
                dtMonth.Rows.Clear();
                dtDay.Rows.Clear();
                string selectedFormatName = lbxFormatList.SelectedItem.ToString();
                txtDateFormatName.Text = selectedFormatName;
                DataRow[] dr_Info = ds.Tables["DateMain"].Select(string.Format("Name='{0}'", selectedFormatName.Replace("'", "''")));
                if (dr_Info.Length > 0)
                {
                    string idValue = dr_Info[0]["ID"].ToString();
                    DataRow drFormer, dr2;
                    DataRow[] findOld = ds.Tables["Year"].Select(string.Format("ID='{0}'", idValue));
                    foreach (var item in findOld)
                    {
                        drFormer = item;
                        // New rows are built in the working tables, so grid edits don't reach ds
                        // until the save button copies them back.
                        dr2 = dtYear.NewRow();
                        dr2["Year"] = drFormer["Year"].ToString();
                        dr2["YearValue"] = drFormer["YearValue"].ToString();
                        dtYear.Rows.Add(dr2);
                    }
                    findOld = ds.Tables["Month"].Select(string.Format("ID='{0}'", idValue));
                    foreach (var item in findOld)
                    {
                        drFormer = item;
                        dr2 = dtMonth.NewRow();
                        dr2["Month"] = drFormer["Month"].ToString();
                        dr2["MonthValue"] = drFormer["MonthValue"].ToString();
                        dtMonth.Rows.Add(dr2);
                    }
                    findOld = ds.Tables["Day"].Select(string.Format("ID='{0}'", idValue));
                    foreach (var item in findOld)
                    {
                        drFormer = item;
                        dr2 = dtDay.NewRow();
                        dr2["Day"] = drFormer["Day"].ToString();
                        dr2["DayValue"] = drFormer["DayValue"].ToString();
                        dtDay.Rows.Add(dr2);
                    }
                }
            }
        }
    }
}
