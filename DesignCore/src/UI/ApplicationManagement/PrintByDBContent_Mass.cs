/*
 * Lets the user filter rows of the PrintContent table by product fields, lists the matches in a
 * read-only grid, and prints one label per listed row with a label template. On load the system
 * parameters are read, the template file is opened into labelDesigner1, and the first query runs.
 * The query result is kept in the shared field dt, which the grid shows and which the print button
 * binds to the designer as "PrintInfo". The print button then hands the designer's label, items
 * and data sources to a new DocumentPrint. A print only has rows to use after a load that found
 * the template and ran a query.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DesignCore ;
using DesignCore.Other ;
using DesignCore.Control ;
namespace DesignCore.UI.ApplicationManagement
{
    /// <summary>
    /// 通过数据源批量打印
    /// </summary>
    public class PrintByDBContent_Mass : System.Windows.Forms.Form
    {
        /// <summary>
        /// Set only when the configured template file exists at load time. Printing reads the
        /// template through labelDesigner1, not through this field.
        /// </summary>
        DesignCore.Other.PrintingTemplate _CurrentPrintingTemplate;

        #region GUI

        /// <summary>
        /// Not placed on the form in InitializeComponent. It holds the loaded template objects and
        /// the bound table between the load and each print.
        /// </summary>
        private DesignCore.Control.LabelDesigner labelDesigner1 = new DesignCore.Control.LabelDesigner();
        /// <summary>
        /// Filled on load through a ref call. Both the template path and the database connection
        /// settings used by LoadData are read from it.
        /// </summary>
        private Other.SystemParameterInfoManage _systemParameterInfoManage = new SystemParameterInfoManage() ;
        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitializeComponent()
        {
            this.gtsTabControl1 = new System.Windows.Forms.TabControl();
            this.打印内容 = new System.Windows.Forms.TabPage();
            this.gtsPanel4 = new System.Windows.Forms.Panel();
            this.DataSource = new System.Windows.Forms.DataGridView();
            this.gtsPanel2 = new System.Windows.Forms.Panel();
            this.lblGTSCout = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txtRemark = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtFactoryName = new System.Windows.Forms.TextBox();
            this.txtStandard = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.txtModel = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtTypes = new System.Windows.Forms.TextBox();
            this.txtSKU = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txtGbCode = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtGoodsNo = new System.Windows.Forms.TextBox();
            this.txtGoodsName = new System.Windows.Forms.TextBox();
            this.gtsBtnExit = new System.Windows.Forms.Button();
            this.gtsBtnPrint = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.btnSearch = new System.Windows.Forms.Button();
            this.gtsTabControl1.SuspendLayout();
            this.打印内容.SuspendLayout();
            this.gtsPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DataSource)).BeginInit();
            this.gtsPanel2.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // gtsTabControl1
            // 
            this.gtsTabControl1.Controls.Add(this.打印内容);
            this.gtsTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gtsTabControl1.Location = new System.Drawing.Point(0, 0);
            this.gtsTabControl1.Name = "gtsTabControl1";
            this.gtsTabControl1.SelectedIndex = 0;
            this.gtsTabControl1.Size = new System.Drawing.Size(661, 422);
            this.gtsTabControl1.TabIndex = 0;
            // 
            // 打印内容
            // 
            this.打印内容.Controls.Add(this.gtsPanel4);
            this.打印内容.Controls.Add(this.gtsPanel2);
            this.打印内容.Location = new System.Drawing.Point(4, 21);
            this.打印内容.Name = "打印内容";
            this.打印内容.Padding = new System.Windows.Forms.Padding(3);
            this.打印内容.Size = new System.Drawing.Size(653, 397);
            this.打印内容.TabIndex = 0;
            this.打印内容.Text = "打印内容";
            this.打印内容.UseVisualStyleBackColor = true;
            // 
            // gtsPanel4
            // 
            this.gtsPanel4.BackColor = System.Drawing.Color.Transparent;
            this.gtsPanel4.Controls.Add(this.DataSource);
            this.gtsPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gtsPanel4.Location = new System.Drawing.Point(3, 110);
            this.gtsPanel4.Name = "gtsPanel4";
            this.gtsPanel4.Size = new System.Drawing.Size(647, 284);
            this.gtsPanel4.TabIndex = 30;
            // 
            // DataSource
            // 
            this.DataSource.AllowUserToAddRows = false;
            this.DataSource.AllowUserToDeleteRows = false;
            this.DataSource.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DataSource.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DataSource.Location = new System.Drawing.Point(0, 0);
            this.DataSource.Name = "DataSource";
            this.DataSource.ReadOnly = true;
            this.DataSource.RowTemplate.Height = 23;
            this.DataSource.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DataSource.Size = new System.Drawing.Size(647, 284);
            this.DataSource.TabIndex = 0;
            this.DataSource.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.DataSource_RowPostPaint);
            // 
            // gtsPanel2
            // 
            this.gtsPanel2.BackColor = System.Drawing.Color.Transparent;
            this.gtsPanel2.Controls.Add(this.lblGTSCout);
            this.gtsPanel2.Controls.Add(this.groupBox2);
            this.gtsPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.gtsPanel2.Location = new System.Drawing.Point(3, 3);
            this.gtsPanel2.Name = "gtsPanel2";
            this.gtsPanel2.Size = new System.Drawing.Size(647, 107);
            this.gtsPanel2.TabIndex = 29;
            // 
            // lblGTSCout
            // 
            this.lblGTSCout.AutoSize = true;
            this.lblGTSCout.ForeColor = System.Drawing.Color.Red;
            this.lblGTSCout.Location = new System.Drawing.Point(524, 91);
            this.lblGTSCout.Name = "lblGTSCout";
            this.lblGTSCout.Size = new System.Drawing.Size(71, 12);
            this.lblGTSCout.TabIndex = 54;
            this.lblGTSCout.Text = "总内容数量:";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txtRemark);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.txtFactoryName);
            this.groupBox2.Controls.Add(this.txtStandard);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.txtModel);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.txtTypes);
            this.groupBox2.Controls.Add(this.txtSKU);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.txtGbCode);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.txtGoodsNo);
            this.groupBox2.Controls.Add(this.txtGoodsName);
            this.groupBox2.Controls.Add(this.gtsBtnExit);
            this.groupBox2.Controls.Add(this.gtsBtnPrint);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.label54);
            this.groupBox2.Controls.Add(this.btnSearch);
            this.groupBox2.Location = new System.Drawing.Point(7, 4);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(632, 79);
            this.groupBox2.TabIndex = 28;
            this.groupBox2.TabStop = false;
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(437, 55);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(116, 21);
            this.txtRemark.TabIndex = 66;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(381, 59);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(29, 12);
            this.label7.TabIndex = 65;
            this.label7.Text = "备注";
            // 
            // txtFactoryName
            // 
            this.txtFactoryName.Location = new System.Drawing.Point(249, 55);
            this.txtFactoryName.Name = "txtFactoryName";
            this.txtFactoryName.Size = new System.Drawing.Size(116, 21);
            this.txtFactoryName.TabIndex = 64;
            // 
            // txtStandard
            // 
            this.txtStandard.Location = new System.Drawing.Point(65, 55);
            this.txtStandard.Name = "txtStandard";
            this.txtStandard.Size = new System.Drawing.Size(116, 21);
            this.txtStandard.TabIndex = 63;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(193, 59);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(29, 12);
            this.label8.TabIndex = 62;
            this.label8.Text = "工厂";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(9, 59);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(29, 12);
            this.label9.TabIndex = 61;
            this.label9.Text = "规格";
            // 
            // txtModel
            // 
            this.txtModel.Location = new System.Drawing.Point(437, 33);
            this.txtModel.Name = "txtModel";
            this.txtModel.Size = new System.Drawing.Size(116, 21);
            this.txtModel.TabIndex = 60;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(381, 37);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 12);
            this.label3.TabIndex = 59;
            this.label3.Text = "型号";
            // 
            // txtTypes
            // 
            this.txtTypes.Location = new System.Drawing.Point(249, 33);
            this.txtTypes.Name = "txtTypes";
            this.txtTypes.Size = new System.Drawing.Size(116, 21);
            this.txtTypes.TabIndex = 58;
            // 
            // txtSKU
            // 
            this.txtSKU.Location = new System.Drawing.Point(65, 33);
            this.txtSKU.Name = "txtSKU";
            this.txtSKU.Size = new System.Drawing.Size(116, 21);
            this.txtSKU.TabIndex = 57;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(193, 37);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(29, 12);
            this.label5.TabIndex = 56;
            this.label5.Text = "类型";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(9, 37);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(23, 12);
            this.label6.TabIndex = 55;
            this.label6.Text = "SKU";
            // 
            // txtGbCode
            // 
            this.txtGbCode.Location = new System.Drawing.Point(437, 11);
            this.txtGbCode.Name = "txtGbCode";
            this.txtGbCode.Size = new System.Drawing.Size(116, 21);
            this.txtGbCode.TabIndex = 54;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(381, 15);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 53;
            this.label2.Text = "商品条码";
            // 
            // txtGoodsNo
            // 
            this.txtGoodsNo.Location = new System.Drawing.Point(249, 11);
            this.txtGoodsNo.Name = "txtGoodsNo";
            this.txtGoodsNo.Size = new System.Drawing.Size(116, 21);
            this.txtGoodsNo.TabIndex = 52;
            // 
            // txtGoodsName
            // 
            this.txtGoodsName.Location = new System.Drawing.Point(65, 11);
            this.txtGoodsName.Name = "txtGoodsName";
            this.txtGoodsName.Size = new System.Drawing.Size(116, 21);
            this.txtGoodsName.TabIndex = 51;
            // 
            // gtsBtnExit
            // 
            this.gtsBtnExit.Location = new System.Drawing.Point(565, 54);
            this.gtsBtnExit.Name = "gtsBtnExit";
            this.gtsBtnExit.Size = new System.Drawing.Size(58, 23);
            this.gtsBtnExit.TabIndex = 16;
            this.gtsBtnExit.Text = "退出(&E)";
            this.gtsBtnExit.UseVisualStyleBackColor = true;
            this.gtsBtnExit.Click += new System.EventHandler(this.gtsBtnExit_Click);
            // 
            // gtsBtnPrint
            // 
            this.gtsBtnPrint.Location = new System.Drawing.Point(565, 32);
            this.gtsBtnPrint.Name = "gtsBtnPrint";
            this.gtsBtnPrint.Size = new System.Drawing.Size(58, 23);
            this.gtsBtnPrint.TabIndex = 17;
            this.gtsBtnPrint.Text = "打印(&P)";
            this.gtsBtnPrint.UseVisualStyleBackColor = true;
            this.gtsBtnPrint.Click += new System.EventHandler(this.gtsBtnPrint_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(193, 15);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 49;
            this.label4.Text = "货品编号";
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(9, 15);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(53, 12);
            this.label54.TabIndex = 47;
            this.label54.Text = "货品名称";
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(565, 10);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(58, 23);
            this.btnSearch.TabIndex = 46;
            this.btnSearch.Text = "查询(&F)";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // PrintByDBContent_Mass
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(661, 422);
            this.Controls.Add(this.gtsTabControl1);
            this.Name = "PrintByDBContent_Mass";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "批量打印";
            this.Load += new System.EventHandler(this.PrintByDBContent_Mass_Load);
            this.gtsTabControl1.ResumeLayout(false);
            this.打印内容.ResumeLayout(false);
            this.gtsPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DataSource)).EndInit();
            this.gtsPanel2.ResumeLayout(false);
            this.gtsPanel2.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }
		#endregion

		#region  WindowsForm代码
        private System.Windows.Forms.TabControl gtsTabControl1;
        private System.Windows.Forms.TabPage 打印内容;
        private System.Windows.Forms.Panel gtsPanel2;
        private System.Windows.Forms.Panel gtsPanel4;
        /// <summary>
        /// This name is the grid control, so DataSource.DataSource in LoadData means the grid's
        /// bound data, which is dt.
        /// </summary>
        private System.Windows.Forms.DataGridView DataSource;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button gtsBtnPrint;
        private System.Windows.Forms.Button gtsBtnExit;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.TextBox txtGoodsNo;
        private System.Windows.Forms.TextBox txtGoodsName;
        private System.Windows.Forms.Label lblGTSCout;
        private System.Windows.Forms.TextBox txtModel;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtTypes;
        private System.Windows.Forms.TextBox txtSKU;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtGbCode;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtRemark;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtFactoryName;
        private System.Windows.Forms.TextBox txtStandard;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Only builds the controls. The template and the data are read later, in the Load handler.
		/// </summary>
		public PrintByDBContent_Mass()
		{
			InitializeComponent();
        }

		/// <summary>
		/// The disposing flag is true on an explicit Dispose. In that case the component container
		/// is released before the base form disposes its controls.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
        }
        #endregion

        /// <summary>
        /// Loads the system parameters before anything else, because LoadData needs the database
        /// settings and printing needs the template path. Without a usable template it returns
        /// early, so LoadData never runs and the grid stays empty.
        /// </summary>
        private void PrintByDBContent_Mass_Load(object sender, EventArgs e)
        {
            // Passed by ref so the utility may replace the instance. Every later read of the
            // template path or database settings uses whatever instance it leaves here.
            DesignCoreUtility.LoadSystemParameterInfo(ref _systemParameterInfoManage);
            if (!string.IsNullOrEmpty(_systemParameterInfoManage.AppPrintTempletPath))
            {
                if (System.IO.File.Exists(_systemParameterInfoManage.AppPrintTempletPath))
                {        
                    _CurrentPrintingTemplate = DesignCoreUtility.OpenPrintingTemplate(_systemParameterInfoManage.AppPrintTempletPath);
                    // The designer takes the template's items, label and data sources. Printing
                    // later passes these same objects on, so this must run before any print.
                    labelDesigner1.DesignItemsList = _CurrentPrintingTemplate.DesignItems;
                    labelDesigner1.LabelInfo = _CurrentPrintingTemplate.Label;
                    labelDesigner1.DataSourceList = _CurrentPrintingTemplate.DataSourceList;
                    labelDesigner1.LabelInfo.PrintingTemplateFilePath = _systemParameterInfoManage.AppPrintTempletPath;
                    // The label DPI is copied into the static Label.PrintDpi, so it applies to
                    // every label, not just this form.
                    Other.Label.PrintDpi = labelDesigner1.LabelInfo.Dpi ;
                    DesignCoreUtility.LoadSysPublicParameter(labelDesigner1.LabelInfo);       
                }
                else
                {
                    MessageBox.Show("设置的打印模板不存在,请重新设置.");
                    return;
                }
            }
            else 
            {
                MessageBox.Show("没有设置打印模板。");
                return;
            }
            // At load every filter box is still empty, so this first query lists all rows of
            // PrintContent.
            LoadData();
        }

        private void gtsBtnPrint_Click(object sender, EventArgs e)
        {
            // Set first so the cursor shows busy during the binding and printing below.
            Cursor = System.Windows.Forms.Cursors.WaitCursor;
            // dt starts as an empty table, so when the load stopped early this check blocks
            // printing. The cursor is reset before the message box so it does not stay busy.
            if (dt == null || dt.Rows.Count == 0)
            {
                Cursor = System.Windows.Forms.Cursors.Default;
                MessageBox.Show("没有打印信息，不能进行打印。");
                return;
            }
            else
            {
                // The template path is checked again because the file may have been removed since
                // the form loaded.
                if (!string.IsNullOrEmpty(_systemParameterInfoManage.AppPrintTempletPath))
                {
                    if (System.IO.File.Exists(_systemParameterInfoManage.AppPrintTempletPath))
                    {
                        // The table name, the data-source name and the name used to link items
                        // must all be "PrintInfo". Changing only one of them breaks the link
                        // between items and columns.
                        dt.TableName = "PrintInfo";
                        // Puts dt into the designer's data sources under the shared name. That
                        // same DataSourceList is the one passed to Print.
                        labelDesigner1.SetPrintDBSource("PrintInfo", dt);
                        labelDesigner1.AutoSetItemsDBSourceRelevanceForItemName("PrintInfo");
                        // The end number comes from dt.Rows.Count, so the number of labels equals
                        // the rows of the last search, not the rows the user selected in the grid.
                        Print(labelDesigner1.LabelInfo, labelDesigner1.DesignItemsList, labelDesigner1.DataSourceList, dt.Rows.Count);
                    }
                    else
                    {
                        MessageBox.Show("设置的打印模板不存在,请重新设置.");
                    }
                }
                else 
                {
                    MessageBox.Show("没有设置打印模板。");
                }
                // Reached from both message branches and after printing, so the wait cursor is
                // always cleared here.
                Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// Prints one label per row. The range runs from 1 to infoQty with one copy and one
        /// sequence each. Example: 25 rows gives labels 1 to 25, 25 sheets in total.
        /// </summary>
        private bool Print(DesignCore.Other.Label _LabelInfo, DesignItems _DesignItemsList, DesignCore.Other.DataSources _DataSourceList, int infoQty)
        {
            // A new printer object is made on each call. It is given the label, items and data
            // sources that the caller passes in.
            DocumentPrint documentPrint1 = new DocumentPrint();
            documentPrint1.LabelInfo = _LabelInfo;
            documentPrint1.DesignItemsList = _DesignItemsList;
            documentPrint1.DataSourceList = _DataSourceList;
            // From the print click, _LabelInfo is labelDesigner1.LabelInfo, so these settings are
            // written onto the label the designer holds.
            documentPrint1.LabelInfo.IsColorPrint = false;
            _LabelInfo.printSequenceQty = 1;
            documentPrint1.LabelInfo.printStartNo = 1;
            documentPrint1.LabelInfo.printEndNo = infoQty;
            documentPrint1.LabelInfo.isPrintAllData = true;
            // Together with isUseDataSource and isPrintAllData, this marks the data as coming from
            // the table bound under "PrintInfo" rather than from the template's own sources.
            documentPrint1.DataSourceList.DataSourceFrom = "外部定义数据源";
            documentPrint1.LabelInfo.printCopiesQty = 1;
            documentPrint1.LabelInfo.isUseDataSource = true;
            // No print-setup dialog is shown. The whole batch goes to print directly.
            documentPrint1.IsOpenPrintSetForm = false;
            return documentPrint1.Print();
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Reruns the query with the boxes' current text. This replaces dt, so the next print
            // uses this result.
            LoadData();
        }

        private void gtsBtnExit_Click(object sender, EventArgs e)
        {
            // Closing ends the form. A print already started by the print button has returned by
            // then, because Print runs on the same thread.
            this.Close();
        }

        private void DataSource_RowPostPaint(object sender, System.Windows.Forms.DataGridViewRowPostPaintEventArgs e)
        {
            // The row number is drawn after the row is painted, because the grid's row headers are
            // otherwise blank.
            try
            {
                // The rectangle covers the row header, 4 px narrower than the header. The drawn
                // number is 1-based, so RowIndex 0 shows as 1.
                System.Drawing.Rectangle rectangle = new System.Drawing.Rectangle(e.RowBounds.Location.X, e.RowBounds.Location.Y, this.DataSource.RowHeadersWidth - 4, e.RowBounds.Height);
                System.Windows.Forms.TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(), this.DataSource.RowHeadersDefaultCellStyle.Font, rectangle, this.DataSource.RowHeadersDefaultCellStyle.ForeColor,
                TextFormatFlags.VerticalCenter | TextFormatFlags.HorizontalCenter);
            }
            catch (Exception ex)
            {
                // A drawing error is reported with its message instead of leaving the paint event.
                MessageBox.Show("网格设置行标出错:" + ex.Message, "提示", MessageBoxButtons.AbortRetryIgnore, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Starts as an empty table, not null, so the print check sees zero rows until a query has
        /// run. It is replaced by each LoadData.
        /// </summary>
        DataTable dt = new DataTable();

        /// <summary>
        /// Doubles single quotes so the value stays inside its SQL literal, e.g. O'Neil becomes
        /// O''Neil. The characters % and _ are left as they are, so they still act as LIKE
        /// wildcards.
        /// </summary>
        static string SqlText(string value)
        {
            // Only called after a string.IsNullOrEmpty check on the same text, so value is never
            // null or empty here.
            return value.Replace("'", "''");
        }

        void LoadData()
        {
            // Reset at the end of this method.
            Cursor = Cursors.WaitCursor;
            // A new connection object is built on each query from the loaded database settings.
            Utility.DataSource.MSSQL_OP dbMSSQL = new Utility.DataSource.MSSQL_OP(_systemParameterInfoManage.SysDataSourceParameter.DBServerName,_systemParameterInfoManage.SysDataSourceParameter.DBServerPort,_systemParameterInfoManage.SysDataSourceParameter.DataBaseName,_systemParameterInfoManage.SysDataSourceParameter.UserName,_systemParameterInfoManage.SysDataSourceParameter.PassWord );
            // "1=1" lets every filter below be appended with a leading " and ", in any
            // combination.
            string w = " where 1=1 ";
            // An empty box adds no filter, so with every box empty all rows of PrintContent are
            // listed. Name, type, model, spec, factory and remark match as substrings. Number,
            // barcode and SKU must match exactly.
            if (!string.IsNullOrEmpty(txtGoodsName.Text))
            {
                // Example with the name box set to Tom's: the filter " and GoodsName like
                // '%Tom''s%' " is added. Adding SKU A1 as well gives " where 1=1  and GoodsName
                // like '%Tom''s%'  and SKU='A1' ".
                w += string.Format(" and GoodsName like '%{0}%' ", SqlText(txtGoodsName.Text));
            }
            if (!string.IsNullOrEmpty(txtGoodsNo.Text))
            {
                // An exact match, so trailing spaces typed in the box also have to match the
                // stored value.
                w += string.Format(" and GoodsNo='{0}' ", SqlText(txtGoodsNo.Text));
            }
            if (!string.IsNullOrEmpty(txtGbCode.Text))
            {
                w += string.Format(" and GbCode='{0}' ", SqlText(txtGbCode.Text));
            }
            if (!string.IsNullOrEmpty(txtSKU.Text))
            {
                w += string.Format(" and SKU='{0}' ", SqlText(txtSKU.Text));
            }
            if (!string.IsNullOrEmpty(txtTypes.Text))
            {
                w += string.Format(" and Types like '%{0}%' ", SqlText(txtTypes.Text));
            }
            if (!string.IsNullOrEmpty(txtModel.Text))
            {
                w += string.Format(" and Model like '%{0}%' ", SqlText(txtModel.Text));
            }
            if (!string.IsNullOrEmpty(txtStandard.Text))
            {
                w += string.Format(" and Standard like '%{0}%' ", SqlText(txtStandard.Text));
            }
            if (!string.IsNullOrEmpty(txtFactoryName.Text))
            {
                w += string.Format(" and FactoryName like '%{0}%' ", SqlText(txtFactoryName.Text));
            }
            if (!string.IsNullOrEmpty(txtRemark.Text))
            {
                w += string.Format(" and Remark like '%{0}%' ", SqlText(txtRemark.Text));
            }
            // The aliases become the DataTable column names, which the grid shows and the print
            // items are matched against by name. Renaming an alias changes what the template can
            // bind to.
            string sql = "select 系统编号=AutoID,货品编号=GoodsNo,货品名称=GoodsName,SKU,商品条码=GbCode,单位=Unit,类型=Types,  型号=Model,规格=Standard,包装数量=PackagesNumber,货品图片路径=GoodsImg,工厂=FactoryName,  打印模板路径=PrintTemplet,备注=Remark,自定义1=Custom1,自定义2=Custom2,自定义3=Custom3,自定义4=Custom4,  自定义5=Custom5,自定义6=Custom6,自定义7=Custom7,自定义8=Custom8,自定义9=Custom9,自定义10=Custom10  from dbo.PrintContent " + w;

            // dt is replaced on every search, and printing uses whatever the last search returned.
            dt = dbMSSQL.Query_dt(sql);

            // The grid builds its columns from dt's columns, so it shows the aliased names of the
            // select list.
            DataSource.DataSource = dt;
            // The count shows the rows of the last search, which is also the number of labels
            // Print will produce.
            lblGTSCout.Text = "总内容数量:" + dt.Rows.Count.ToString();
            // Reached only when the query returns without throwing.
            Cursor = System.Windows.Forms.Cursors.Default;
        }
    }
}
