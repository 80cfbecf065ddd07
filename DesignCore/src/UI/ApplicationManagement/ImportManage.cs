/*
 * A form that loads rows from an Excel sheet or a delimited text file into a grid for preview,
 * then writes them to the TempPrintContent table of the configured database and runs a stored
 * procedure. The flow is Browse (choose a file and, for Excel, a sheet), then Import (read into
 * dt, trim to 23 columns, show), then Save (insert dt, execute the procedure, close). dt is the
 * state shared between Import and Save, and switching the file type clears it along with the path.
 * Database settings come from the parameters loaded in the Load handler.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DesignCore.Other;
using System.Data;
using System.IO;
using Utility.DataFile_Transform;

namespace DesignCore.UI.ApplicationManagement
{
    public partial class ImportManage : Form
    {
        /// <summary>
        /// Holds the last imported table; null until an import runs and again after a file type
        /// switch, so Save asks for an import first.
        /// </summary>
        private DataTable dt;
        /// <summary>
        /// Filled by ImportManage_Load; Save reads its server, port, database and credential
        /// settings from here, so it must be loaded before Save runs.
        /// </summary>
        private SystemParameterInfoManage _systemParameterInfoManage = new SystemParameterInfoManage();
        /// <summary>
        /// Starts with the Excel filter because the Excel radio button is checked when the form
        /// opens; each radio handler swaps it.
        /// </summary>
        private string filter = "Excel 97-2003 工作簿(*.xls)|*.xls|Excel 工作簿(*.xlsx)|*.xlsx";

        public ImportManage()
        {
            InitializeComponent();
        }

        private void ImportManage_Load(object sender, EventArgs e)
        {
            DesignCoreUtility.LoadSystemParameterInfo(ref _systemParameterInfoManage);
        }
        private void gtsRadioText_CheckedChanged(object sender, EventArgs e)
        {
            gtsPanelText.Visible = true;
            gtsPanelExcel.Visible = false;
            filter = "文体文档(*.txt)|*.txt";
            // Clearing the grid, dt and the path keeps Save from writing rows that were read under
            // the other file type.
            DataSource.DataSource = null;
            dt = null;
            gtsTxtImportFilePath.Text = "";
        }
        private void gtsRadioExcel_CheckedChanged(object sender, EventArgs e)
        {
            gtsPanelText.Visible = false;
            gtsPanelExcel.Visible = true;
            filter = "Excel 97-2003 工作簿(*.xls)|*.xls|Excel 工作簿(*.xlsx)|*.xlsx";
            DataSource.DataSource = null;
            dt = null;
            gtsTxtImportFilePath.Text = "";
        }
        private void gtsBtnSearch_Click(object sender, EventArgs e)
        {
            OpenFileDialog fileDialog = new OpenFileDialog();
            fileDialog.Filter = filter;
            if (fileDialog.ShowDialog() == DialogResult.OK)
            {
                // The old sheet names and preview are dropped before the new path is shown, even
                // when a text file is chosen.
                gtscbxSheetName.DataSource = null;
                DataSource.DataSource = null;
                gtsTxtImportFilePath.Text = fileDialog.FileName;
                if (gtsRadioExcel.Checked)
                {
                    DataTable objDT = ImportDataFromExcelText.ReadExcelSheetName(gtsTxtImportFilePath.Text);
                    // If no sheets come back the combo stays empty, and Import then stops at the
                    // sheet-name message.
                    if (objDT != null && objDT.Rows.Count > 0)
                    {
                        gtscbxSheetName.DataSource = objDT;
                        gtscbxSheetName.DisplayMember = "TABLE_NAME";
                        gtscbxSheetName.ValueMember = "TABLE_NAME";
                        gtscbxSheetName.SelectedIndex = 0;
                    }
                }
            }
        }
        private void gtsBtnImport_Click(object sender, EventArgs e)
        {
            // The checks run in order: a path is required for both file types, and a sheet name
            // only for Excel.
            if (string.IsNullOrEmpty(gtsTxtImportFilePath.Text))
            {
                MessageBox.Show("请选择导入文件路径！");
            }
            else if (gtsRadioExcel.Checked && string.IsNullOrEmpty(gtscbxSheetName.Text))
            {
                MessageBox.Show("请选择Sheet名称！");
            }
            else
            {
                Cursor = Cursors.WaitCursor;
                DataSource.DataSource = null;
                if (gtsRadioExcel.Checked)
                    dt = ImportDataFromExcelText.ReadExcelToDataTable(gtsTxtImportFilePath.Text, gtscbxSheetName.Text, gtscbxHDR.Checked);
                else
                {
                    dt = ImportDataFromExcelText.ReadTextFileToDataTable(gtsTxtImportFilePath.Text, gtstxtSeparator.Text, gtscbxHDR.Checked);

                }
                int count = dt.Columns.Count;
                // Column trim: index 23 is removed count - 23 times, and each removal shifts the
                // next column into that slot. With 26 columns the loop runs for i = 23, 24 and 25
                // and leaves columns 0 to 22.
                if (dt.Columns.Count > 23)
                {
                    for (int i = 23; i < count; i++)
                    {
                        dt.Columns.RemoveAt(23);
                    }
                }
                DataSource.DataSource = dt;
                Cursor = Cursors.Default;
                MessageBox.Show("导入成功，请保存！");
            }
        }
        private void gtsbtnSave_Click(object sender, EventArgs e)
        {
            if (dt == null)
            {
                MessageBox.Show("请先导入数据！");
                return;
            }
            Cursor = Cursors.WaitCursor;
            int count = dt.Columns.Count;
            // Repeats the trim from Import so dt holds at most 23 columns when it is inserted;
            // after an Import it changes nothing.
            if (dt.Columns.Count > 23)
            {
                for (int i = 23; i < count; i++)
                {
                    dt.Columns.RemoveAt(23);
                }
            }
            string connectionString = string.Format("Data Source={0};User ID={1};Password={2};Initial Catalog={3};", _systemParameterInfoManage.SysDataSourceParameter.DBServerName,
                               _systemParameterInfoManage.SysDataSourceParameter.UserName, _systemParameterInfoManage.SysDataSourceParameter.PassWord, _systemParameterInfoManage.SysDataSourceParameter.DataBaseName);
            // Rows are written to TempPrintContent first, and the stored procedure is executed
            // only after that call returns, through a second client built from the same settings.
            Utility.SysUtility.InsertDataToServerDB(connectionString, dt, "TempPrintContent");
            Utility.DataSource.MSSQL_OP client = new Utility.DataSource.MSSQL_OP(_systemParameterInfoManage.SysDataSourceParameter.DBServerName, _systemParameterInfoManage.SysDataSourceParameter.DBServerPort, _systemParameterInfoManage.SysDataSourceParameter.DataBaseName, _systemParameterInfoManage.SysDataSourceParameter.UserName, _systemParameterInfoManage.SysDataSourceParameter.PassWord);
            DataTable objDT = client.Query_dt(string.Format("exec [usp_CreatePrintContentByImport] "));
            Cursor = Cursors.Default;
            MessageBox.Show("保存成功！");
            // The form closes after a save, so another import needs the form to be opened again.
            Close();
        }

        private void gtsBtnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            // Only unbinds the grid; dt keeps the last import, so Save still writes it after a
            // clear.
            DataSource.DataSource = null;
        }

        private void DataSource_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            try
            {
                // Draws the 1-based row number centred in the row header, so row index 0 shows
                // "1"; the drawing area is 4 pixels narrower than the header.
                Rectangle rectangle = new Rectangle(e.RowBounds.Location.X, e.RowBounds.Location.Y, DataSource.RowHeadersWidth - 4, e.RowBounds.Height);
                TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(), DataSource.RowHeadersDefaultCellStyle.Font, rectangle, DataSource.RowHeadersDefaultCellStyle.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.HorizontalCenter);
            }
            catch (Exception strEx)
            {
                MessageBox.Show("网格设置行标出错:" + strEx.Message, "提示", MessageBoxButtons.AbortRetryIgnore, MessageBoxIcon.Hand);
            }
        }

        private void linLblTemplate_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The template is looked up in the application's startup folder, next to the
            // executable.
            string FileName = Application.StartupPath + "\\导入打印内容模板.xls";
            if (!File.Exists(FileName))
            {
                MessageBox.Show("未找到数据导入标准模板！");
            }
            else
            {
                SaveFileDialog saveFileDialog = new SaveFileDialog();
                saveFileDialog.Filter = @" Excel files(*.xls)|*.xls|All files(*.*)|*.*";
                saveFileDialog.RestoreDirectory = true;
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    string tableFileName = saveFileDialog.FileName;
                    // Passing true overwrites any existing file at the chosen target path.
                    File.Copy(FileName, tableFileName, true);
                    DialogResult result = MessageBox.Show("下载导入模板成功,是否打开下载的模板？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                    if (result == DialogResult.Yes)
                    {
                        // Process.Start opens the copied file with whatever program is associated
                        // with its extension.
                        System.Diagnostics.Process.Start(tableFileName);
                    }
                }
            }
        }
    }
}
