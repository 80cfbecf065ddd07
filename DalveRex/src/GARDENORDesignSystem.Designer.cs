namespace DalveRex
{
    partial class GARDENORDesignSystem
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.menuFile = new System.Windows.Forms.ToolStripMenuItem();
            this.menuNewLabel = new System.Windows.Forms.ToolStripMenuItem();
            this.menuOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSave = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSaveAs = new System.Windows.Forms.ToolStripMenuItem();
            this.menuPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.menuPrintView = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStopPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.menuExit = new System.Windows.Forms.ToolStripMenuItem();
            this.menuEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.menuProperty = new System.Windows.Forms.ToolStripMenuItem();
            this.menuCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.menuPaste = new System.Windows.Forms.ToolStripMenuItem();
            this.menuDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.menuColor = new System.Windows.Forms.ToolStripMenuItem();
            this.menuData = new System.Windows.Forms.ToolStripMenuItem();
            this.menuDataSource = new System.Windows.Forms.ToolStripMenuItem();
            this.menuRecordBack = new System.Windows.Forms.ToolStripMenuItem();
            this.menuRecordForward = new System.Windows.Forms.ToolStripMenuItem();
            this.menuApp = new System.Windows.Forms.ToolStripMenuItem();
            this.menuAppDBSet = new System.Windows.Forms.ToolStripMenuItem();
            this.menuAppImport = new System.Windows.Forms.ToolStripMenuItem();
            this.menuAppMassPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.menuAppTemplate = new System.Windows.Forms.ToolStripMenuItem();
            this.menuCheck = new System.Windows.Forms.ToolStripMenuItem();
            this.menuDataCheck = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.lblZoom = new System.Windows.Forms.ToolStripLabel();
            this.cbxZoom = new System.Windows.Forms.ToolStripComboBox();
            this.toolBox = new System.Windows.Forms.ToolStrip();
            this.menuStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuFile,
            this.menuEdit,
            this.menuData,
            this.menuApp,
            this.menuCheck});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1024, 25);
            this.menuStrip1.TabIndex = 0;
            // 
            // menuFile
            // 
            this.menuFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuNewLabel,
            this.menuOpen,
            this.menuSave,
            this.menuSaveAs,
            this.menuPrint,
            this.menuPrintView,
            this.menuStopPrint,
            this.menuExit});
            this.menuFile.Name = "menuFile";
            this.menuFile.Text = "文件(&F)";
            // 
            // menuNewLabel
            // 
            this.menuNewLabel.Name = "menuNewLabel";
            this.menuNewLabel.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
            this.menuNewLabel.Text = "新建标签(&N)";
            this.menuNewLabel.Click += new System.EventHandler(this.menuNewLabel_Click);
            // 
            // menuOpen
            // 
            this.menuOpen.Name = "menuOpen";
            this.menuOpen.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.menuOpen.Text = "打开(&O)...";
            this.menuOpen.Click += new System.EventHandler(this.menuOpen_Click);
            // 
            // menuSave
            // 
            this.menuSave.Name = "menuSave";
            this.menuSave.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.menuSave.Text = "保存(&S)";
            this.menuSave.Click += new System.EventHandler(this.menuSave_Click);
            // 
            // menuSaveAs
            // 
            this.menuSaveAs.Name = "menuSaveAs";
            this.menuSaveAs.Text = "另存为(&A)...";
            this.menuSaveAs.Click += new System.EventHandler(this.menuSaveAs_Click);
            // 
            // menuPrint
            // 
            this.menuPrint.Name = "menuPrint";
            this.menuPrint.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.menuPrint.Text = "打印(&P)...";
            this.menuPrint.Click += new System.EventHandler(this.menuPrint_Click);
            // 
            // menuPrintView
            // 
            this.menuPrintView.Name = "menuPrintView";
            this.menuPrintView.Text = "打印预览(&V)...";
            this.menuPrintView.Click += new System.EventHandler(this.menuPrintView_Click);
            // 
            // menuStopPrint
            // 
            this.menuStopPrint.Name = "menuStopPrint";
            this.menuStopPrint.Text = "停止打印(&T)";
            this.menuStopPrint.Click += new System.EventHandler(this.menuStopPrint_Click);
            // 
            // menuExit
            // 
            this.menuExit.Name = "menuExit";
            this.menuExit.Text = "退出(&X)";
            this.menuExit.Click += new System.EventHandler(this.menuExit_Click);
            // 
            // menuEdit
            // 
            this.menuEdit.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuProperty,
            this.menuCopy,
            this.menuPaste,
            this.menuDelete,
            this.menuColor});
            this.menuEdit.Name = "menuEdit";
            this.menuEdit.Text = "编辑(&E)";
            // 
            // menuProperty
            // 
            this.menuProperty.Name = "menuProperty";
            this.menuProperty.Text = "属性(&P)";
            this.menuProperty.Click += new System.EventHandler(this.menuProperty_Click);
            // 
            // menuCopy
            // 
            this.menuCopy.Name = "menuCopy";
            this.menuCopy.Text = "复制(&C)";
            this.menuCopy.Click += new System.EventHandler(this.menuCopy_Click);
            // 
            // menuPaste
            // 
            this.menuPaste.Name = "menuPaste";
            this.menuPaste.Text = "粘贴(&V)";
            this.menuPaste.Click += new System.EventHandler(this.menuPaste_Click);
            // 
            // menuDelete
            // 
            this.menuDelete.Name = "menuDelete";
            this.menuDelete.Text = "删除(&D)";
            this.menuDelete.Click += new System.EventHandler(this.menuDelete_Click);
            // 
            // menuColor
            // 
            this.menuColor.Name = "menuColor";
            this.menuColor.Text = "颜色(&O)...";
            this.menuColor.Click += new System.EventHandler(this.menuColor_Click);
            // 
            // menuData
            // 
            this.menuData.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuDataSource,
            this.menuRecordBack,
            this.menuRecordForward});
            this.menuData.Name = "menuData";
            this.menuData.Text = "数据(&D)";
            // 
            // menuDataSource
            // 
            this.menuDataSource.Name = "menuDataSource";
            this.menuDataSource.Text = "数据源(&S)...";
            this.menuDataSource.Click += new System.EventHandler(this.menuDataSource_Click);
            // 
            // menuRecordBack
            // 
            this.menuRecordBack.Name = "menuRecordBack";
            this.menuRecordBack.Text = "上一条记录";
            this.menuRecordBack.Click += new System.EventHandler(this.menuRecordBack_Click);
            // 
            // menuRecordForward
            // 
            this.menuRecordForward.Name = "menuRecordForward";
            this.menuRecordForward.Text = "下一条记录";
            this.menuRecordForward.Click += new System.EventHandler(this.menuRecordForward_Click);
            // 
            // menuApp
            // 
            this.menuApp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuAppDBSet,
            this.menuAppImport,
            this.menuAppMassPrint,
            this.menuAppTemplate});
            this.menuApp.Name = "menuApp";
            this.menuApp.Text = "应用管理(&A)";
            // 
            // menuAppDBSet
            // 
            this.menuAppDBSet.Name = "menuAppDBSet";
            this.menuAppDBSet.Text = "数据库连接(&D)...";
            this.menuAppDBSet.Click += new System.EventHandler(this.menuAppDBSet_Click);
            // 
            // menuAppImport
            // 
            this.menuAppImport.Name = "menuAppImport";
            this.menuAppImport.Text = "导入打印内容(&I)...";
            this.menuAppImport.Click += new System.EventHandler(this.menuAppImport_Click);
            // 
            // menuAppMassPrint
            // 
            this.menuAppMassPrint.Name = "menuAppMassPrint";
            this.menuAppMassPrint.Text = "批量打印(&P)...";
            this.menuAppMassPrint.Click += new System.EventHandler(this.menuAppMassPrint_Click);
            // 
            // menuAppTemplate
            // 
            this.menuAppTemplate.Name = "menuAppTemplate";
            this.menuAppTemplate.Text = "应用打印模板(&T)...";
            this.menuAppTemplate.Click += new System.EventHandler(this.menuAppTemplate_Click);
            // 
            // menuCheck
            // 
            this.menuCheck.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuDataCheck});
            this.menuCheck.Name = "menuCheck";
            this.menuCheck.Text = "数据检查(&C)";
            // 
            // menuDataCheck
            // 
            this.menuDataCheck.Name = "menuDataCheck";
            this.menuDataCheck.Text = "条码数据检查(&B)";
            this.menuDataCheck.Click += new System.EventHandler(this.menuDataCheck_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblZoom,
            this.cbxZoom});
            this.toolStrip1.Location = new System.Drawing.Point(0, 25);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1024, 25);
            this.toolStrip1.TabIndex = 1;
            // 
            // lblZoom
            // 
            this.lblZoom.Name = "lblZoom";
            this.lblZoom.Text = "缩放";
            // 
            // cbxZoom
            // 
            this.cbxZoom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxZoom.Items.AddRange(new object[] {
            "50%",
            "75%",
            "100%",
            "150%",
            "200%",
            "300%",
            "400%"});
            this.cbxZoom.Name = "cbxZoom";
            this.cbxZoom.Size = new System.Drawing.Size(80, 25);
            this.cbxZoom.Text = "100%";
            this.cbxZoom.SelectedIndexChanged += new System.EventHandler(this.cbxZoom_SelectedIndexChanged);
            // 
            // toolBox
            // 
            this.toolBox.Dock = System.Windows.Forms.DockStyle.Left;
            this.toolBox.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.toolBox.Location = new System.Drawing.Point(0, 50);
            this.toolBox.Name = "toolBox";
            this.toolBox.Size = new System.Drawing.Size(110, 650);
            this.toolBox.TabIndex = 2;
            this.toolBox.Text = "工具箱";
            // 
            // GARDENORDesignSystem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 700);
            this.Controls.Add(this.toolBox);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.menuStrip1);
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "GARDENORDesignSystem";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "DalveRex 标签设计打印系统";
            this.Shown += new System.EventHandler(this.GARDENORDesignSystem_Shown);
            this.MdiChildActivate += new System.EventHandler(this.GARDENORDesignSystem_MdiChildActivate);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }


        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem menuFile;
        private System.Windows.Forms.ToolStripMenuItem menuNewLabel;
        private System.Windows.Forms.ToolStripMenuItem menuOpen;
        private System.Windows.Forms.ToolStripMenuItem menuSave;
        private System.Windows.Forms.ToolStripMenuItem menuSaveAs;
        private System.Windows.Forms.ToolStripMenuItem menuPrint;
        private System.Windows.Forms.ToolStripMenuItem menuPrintView;
        private System.Windows.Forms.ToolStripMenuItem menuStopPrint;
        private System.Windows.Forms.ToolStripMenuItem menuExit;
        private System.Windows.Forms.ToolStripMenuItem menuEdit;
        private System.Windows.Forms.ToolStripMenuItem menuProperty;
        private System.Windows.Forms.ToolStripMenuItem menuCopy;
        private System.Windows.Forms.ToolStripMenuItem menuPaste;
        private System.Windows.Forms.ToolStripMenuItem menuDelete;
        private System.Windows.Forms.ToolStripMenuItem menuColor;
        private System.Windows.Forms.ToolStripMenuItem menuData;
        private System.Windows.Forms.ToolStripMenuItem menuDataSource;
        private System.Windows.Forms.ToolStripMenuItem menuRecordBack;
        private System.Windows.Forms.ToolStripMenuItem menuRecordForward;
        private System.Windows.Forms.ToolStripMenuItem menuApp;
        private System.Windows.Forms.ToolStripMenuItem menuAppDBSet;
        private System.Windows.Forms.ToolStripMenuItem menuAppImport;
        private System.Windows.Forms.ToolStripMenuItem menuAppMassPrint;
        private System.Windows.Forms.ToolStripMenuItem menuAppTemplate;
        private System.Windows.Forms.ToolStripMenuItem menuCheck;
        private System.Windows.Forms.ToolStripMenuItem menuDataCheck;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripLabel lblZoom;
        private System.Windows.Forms.ToolStripComboBox cbxZoom;
        private System.Windows.Forms.ToolStrip toolBox;
    }
}
