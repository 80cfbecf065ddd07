/*
 * Runs the MDI main window of the label designer, which hosts one DesignForm per label and routes
 * menu and toolbox commands to whichever one is active. The toolbox buttons are built from
 * ToolNames, and their enabled and checked state is recomputed by ChangeToolBoxStatus whenever the
 * active child, the chosen tool or the shared Const.ToolBoxStatusChange event changes. Each design
 * window gets its double-click and close handlers in ShowDesignForm, and its current data record
 * is kept in _currentDataIndex until it closes. System parameters are loaded and saved through
 * DesignCoreUtility to give the database port a default and to record the batch-print template. A
 * template path passed at startup is opened once the window is first shown.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using CustomControls;
using DesignCore;
using DesignCore.Control;
using DesignCore.Other;
using DesignCore.UI.Core;

namespace DalveRex
{
    /// <summary>
    /// 主窗口：标签设计与打印系统（MDI 容器）
    /// </summary>
    public partial class GARDENORDesignSystem : Form
    {
        /// <summary>
        /// 工具箱中的工具（按钮名称即 DesignCoreUtility.GetDesignToolFromName 的名称）
        /// </summary>
        private static readonly string[] ToolNames = new string[] {
            "选择", "Text", "Line", "Rectangle", "Ellipse", "Polygon", "Image",
            "Code128Auto", "Code128A", "Code128B", "Code128C",
            "CodeEAN128Auto", "CodeEAN128A", "CodeEAN128B", "CodeEAN128C",
            "EAN13", "EAN8", "UPCA", "UPCE", "Code39", "Codabar", "ITF25",
            "药品监管码", "电子监管码", "DataMatrix", "PDF417", "QRCode" };

        /// <summary>
        /// 启动参数（模板文件路径或空）
        /// </summary>
        private readonly string _startupArgument;

        /// <summary>
        /// Builds the menus, records the screen DPI globally, adds one toolbox button per entry of
        /// ToolNames and starts with every tool disabled, because no design window exists yet.
        /// </summary>
        public GARDENORDesignSystem(string startupArgument)
        {
            _startupArgument = startupArgument;
            InitializeComponent();
            using (Graphics g = CreateGraphics())
            {
                // DpiX is truncated to an int, so a screen at 96 DPI stores 96, and this runs
                // before any label window is created.
                Const._Dpi = (int)g.DpiX;
            }
            foreach (string name in ToolNames)
            {
                // The button's Name is what toolButton_Click and ChangeToolBoxStatus pass to
                // GetDesignToolFromName, so each entry of ToolNames must be a name that method
                // recognises.
                ToolStripButton button = new ToolStripButton(name);
                button.Name = name;
                // Checked is driven only by ChangeToolBoxStatus from the designer's current tool,
                // not by the click itself.
                button.CheckOnClick = false;
                button.Click += new EventHandler(toolButton_Click);
                this.toolBox.Items.Add(button);
            }
            // Subscribes to a static event, so the toolbox is refreshed whenever another part of
            // the program raises it.
            Const.ToolBoxStatusChange += new EventHandler(Const_ToolBoxStatusChange);
            ChangeToolBoxStatus();
            InitSystemParameterInfo();
        }

        /// <summary>
        /// 新机器上 _info.sys 为空：保存默认参数，并给管理数据库端口一个默认值
        /// </summary>
        private static void InitSystemParameterInfo()
        {
            // LoadSystemParameterInfo fills p by reference, and the next line reads it without a
            // null check.
            SystemParameterInfoManage p = null;
            DesignCoreUtility.LoadSystemParameterInfo(ref p);
            // The port is written and saved only when it is empty, so a port already configured is
            // never overwritten.
            if (string.IsNullOrEmpty(p.SysDataSourceParameter.DBServerPort))
            {
                p.SysDataSourceParameter.DBServerPort = "1433";
                DesignCoreUtility.SaveSystemParameterInfo(p);
            }
        }

        /// <summary>
        /// 当前活动的设计窗口
        /// </summary>
        public DesignForm ActiveDesignForm
        {
            // The as-cast gives null when the active child is not a DesignForm, such as the data
            // check window, so every command then acts as if no label is open.
            get { return this.ActiveMdiChild as DesignForm; }
        }

        /// <summary>
        /// 新建标签
        /// </summary>
        public DesignForm NewLabel()
        {
            DesignForm f = new DesignForm();
            f.MdiParent = this;
            // MdiChildren already includes the new form, so with no other children the first title
            // is "新标签1"; the count includes children of any type and drops closed ones, so a
            // number can repeat after a window closes.
            f.Text = "新标签" + (this.MdiChildren.Length);
            // Sets a shared print DPI from the new label, so it follows whichever label was
            // created last.
            DesignCore.Other.Label.PrintDpi = f.labelDesigner1.LabelInfo.Dpi;
            DesignCoreUtility.NeedChangeMinBar = true;
            DesignCoreUtility.LoadSysPublicParameter(f.labelDesigner1.LabelInfo);
            ShowDesignForm(f);
            return f;
        }

        private void ShowDesignForm(DesignForm f)
        {
            // Every design window, whether new or opened from a file, passes through here, so the
            // item double-click, the record bookkeeping and the zoom are set up in one place.
            f.labelDesigner1.OnDesignItemDoubleClick += new EventHandler(labelDesigner_OnDesignItemDoubleClick);
            //关闭的窗口不再保留其当前记录
            f.FormClosed += delegate { _currentDataIndex.Remove(f); };
            f.WindowState = FormWindowState.Maximized;
            f.Show();
            // A new window takes the zoom currently shown in the combo box, not a fixed 100%.
            f.Zoom = ZoomValue;
            ChangeToolBoxStatus();
        }

        /// <summary>
        /// 按当前设计窗口刷新工具箱、菜单状态
        /// </summary>
        private void ChangeToolBoxStatus()
        {
            DesignForm f = ActiveDesignForm;
            // IsDisposed is checked too, so a child that is closing already counts as absent.
            bool hasDesign = f != null && !f.IsDisposed;
            enumDesignTool tool = hasDesign ? f.labelDesigner1.CurrentDesignTool : enumDesignTool.选择;
            foreach (ToolStripItem item in this.toolBox.Items)
            {
                ToolStripButton button = item as ToolStripButton;
                if (button == null) continue;
                button.Enabled = hasDesign;
                // A button is checked only while a label is open and its name maps to the
                // designer's current tool; with no label, every button is unchecked and disabled.
                button.Checked = hasDesign && DesignCoreUtility.GetDesignToolFromName(button.Name) == tool;
            }
            this.menuEdit.Enabled = hasDesign;
            this.cbxZoom.Enabled = hasDesign;
        }

        private void Const_ToolBoxStatusChange(object sender, EventArgs e)
        {
            ChangeToolBoxStatus();
        }

        private void GARDENORDesignSystem_MdiChildActivate(object sender, EventArgs e)
        {
            DesignForm f = ActiveDesignForm;
            // Shows the activated window's own zoom in the combo box, for example Zoom 1.5 gives
            // "150%", so switching windows keeps each label's zoom.
            if (f != null) this.cbxZoom.Text = ((int)Math.Round(f.Zoom * 100)).ToString() + "%";
            ChangeToolBoxStatus();
        }

        private void toolButton_Click(object sender, EventArgs e)
        {
            DesignForm f = ActiveDesignForm;
            if (f == null) return;
            // Maps the clicked button's name to a tool and hands it to the active designer, then
            // refreshes the buttons so only that tool shows as checked.
            f.labelDesigner1.CurrentDesignTool = DesignCoreUtility.GetDesignToolFromName(((ToolStripItem)sender).Name);
            ChangeToolBoxStatus();
        }

        private void menuNewLabel_Click(object sender, EventArgs e)
        {
            NewLabel();
        }

        /// <summary>
        /// 打开打印模板文件
        /// </summary>
        public DesignForm OpenTemplate(string filePath)
        {
            DesignForm f = new DesignForm();
            f.MdiParent = this;
            // The template is loaded into the form before it is shown, and the title becomes the
            // file path.
            DesignCoreUtility.OpenPrintingTemplate(filePath, f);
            DesignCoreUtility.NeedChangeMinBar = true;
            f.Text = filePath;
            ShowDesignForm(f);
            return f;
        }

        /// <summary>
        /// 保存当前标签；路径为空时另存为
        /// </summary>
        public void SaveTemplate(string filePath)
        {
            DesignForm f = ActiveDesignForm;
            if (f == null) return;
            LabelDesigner ld = f.labelDesigner1;
            // A null or empty path opens a Save dialog, and cancelling it returns with nothing
            // written.
            if (string.IsNullOrEmpty(filePath))
            {
                SaveFileDialog sfd = new SaveFileDialog();
                sfd.Filter = TemplateFilter;
                if (sfd.ShowDialog(this) != DialogResult.OK) return;
                filePath = sfd.FileName;
            }
            PrintingTemplate template = new PrintingTemplate();
            template.DesignItems = ld.DesignItemsList;
            template.Label = ld.LabelInfo;
            template.DataSourceList = ld.DataSourceList;
            // The path is stored in the label info before saving, so it is written into the file
            // and later Save commands reuse it without asking.
            ld.LabelInfo.PrintingTemplateFilePath = filePath;
            DesignCoreUtility.SavePrintingTemplate(filePath, template);
            f.Text = filePath;
        }

        private const string TemplateFilter = "打印模板(*.lab)|*.lab|所有文件(*.*)|*.*";

        private void GARDENORDesignSystem_Shown(object sender, EventArgs e)
        {
            // A missing or empty startup path is ignored without any message.
            if (!string.IsNullOrEmpty(_startupArgument) && File.Exists(_startupArgument))
                OpenTemplate(_startupArgument);
        }

        private void menuOpen_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = TemplateFilter;
            if (ofd.ShowDialog(this) == DialogResult.OK)
                OpenTemplate(ofd.FileName);
        }

        private void menuSave_Click(object sender, EventArgs e)
        {
            // A label that was never saved has no stored path, so SaveTemplate falls back to the
            // Save dialog.
            if (ActiveDesignForm != null) SaveTemplate(ActiveDesignForm.labelDesigner1.LabelInfo.PrintingTemplateFilePath);
        }

        private void menuSaveAs_Click(object sender, EventArgs e)
        {
            // Passing null always forces the Save dialog.
            SaveTemplate(null);
        }

        /// <summary>
        /// 管理当前标签的数据源，之后按数据源重新关联对象
        /// </summary>
        private void menuDataSource_Click(object sender, EventArgs e)
        {
            DesignForm f = ActiveDesignForm;
            if (f == null) return;
            LabelDesigner ld = f.labelDesigner1;
            DBSourceForm form = new DBSourceForm();
            // The dialog edits the designer's own list, so its changes apply without being copied
            // back.
            form.DataSourceList = ld.DataSourceList;
            form.ShowDialog(this);
            // Runs after the dialog closes whatever the result, re-linking items to the sources in
            // the list and repainting.
            DesignCoreUtility.DesignItemsDBSourceChangeAnalyse(ld.DesignItemsList, ld.DataSourceList);
            ld.Invalidate();
        }

        /// <summary>
        /// 数据记录前后翻：画布显示第 n 条记录
        /// </summary>
        public void MoveDataRecord(int step)
        {
            DesignForm f = ActiveDesignForm;
            if (f == null) return;
            LabelDesigner ld = f.labelDesigner1;
            //读取在用的数据源（属性框可能已换用另一个数据源）
            DesignCoreUtility.GetDataSources(ld.DataSourceList);
            //每个设计窗口从自己的当前记录（新建或打开时为第 1 条）翻到 1..在用数据源的末条
            int index;
            // A window with no entry yet, new or just opened, starts from record 1.
            if (!_currentDataIndex.TryGetValue(f, out index)) index = 1;
            DataSource inUse = ld.DataSourceList.Find(t => t.IsUse);
            // Clamps to 1 through the in-use source's TotalCount; at 3 of 3, step +1 gives
            // Min(4,3)=3, and at 1, step -1 gives Max(1,0)=1. With no source in use only the lower
            // bound applies, and a TotalCount of 0 still gives 1.
            index = Math.Max(1, Math.Min(index + step, inUse == null ? int.MaxValue : inUse.TotalCount));
            _currentDataIndex[f] = index;
            DesignCoreUtility.SetDesignItemsDataSource_CurrentDataIndex(ld.DesignItemsList, index);
            //取出该记录的数据（绘制时取数后会前进一条，所以再设回）
            using (Bitmap bmp = new Bitmap(1, 1))
            using (Graphics g = Graphics.FromImage(bmp))
            {
                // Drawing onto a throwaway 1×1 bitmap makes the items fetch the record's values
                // without touching the screen.
                ld.DesignItemsList.DesignDraw(g, true);
            }
            DesignCoreUtility.SetDesignItemsDataSource_CurrentDataIndex(ld.DesignItemsList, index);
            // Repaints the visible canvas with the values just fetched.
            ld.Invalidate();
        }

        /// <summary>
        /// Keyed by design window so each label pages through its data on its own; entries are
        /// removed in the FormClosed handler added by ShowDesignForm.
        /// </summary>
        private readonly System.Collections.Generic.Dictionary<DesignForm, int> _currentDataIndex = new System.Collections.Generic.Dictionary<DesignForm, int>();

        private void menuRecordBack_Click(object sender, EventArgs e)
        {
            MoveDataRecord(-1);
        }

        private void menuRecordForward_Click(object sender, EventArgs e)
        {
            MoveDataRecord(1);
        }

        private void menuPrint_Click(object sender, EventArgs e)
        {
            if (ActiveDesignForm != null) ActiveDesignForm.Print();
        }

        private void menuPrintView_Click(object sender, EventArgs e)
        {
            if (ActiveDesignForm != null) ActiveDesignForm.PrintView();
        }

        private void menuStopPrint_Click(object sender, EventArgs e)
        {
            // Sets only a shared flag; it does not refer to any window.
            Const.StopPrint = true;
        }

        private void menuAppDBSet_Click(object sender, EventArgs e)
        {
            // The application dialogs are modal and owned by the main window.
            new DesignCore.UI.ApplicationManagement.DBSetForm().ShowDialog(this);
        }

        private void menuAppImport_Click(object sender, EventArgs e)
        {
            new DesignCore.UI.ApplicationManagement.ImportManage().ShowDialog(this);
        }

        private void menuAppMassPrint_Click(object sender, EventArgs e)
        {
            new DesignCore.UI.ApplicationManagement.PrintByDBContent_Mass().ShowDialog(this);
        }

        /// <summary>
        /// 设置批量打印使用的打印模板
        /// </summary>
        private void menuAppTemplate_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = TemplateFilter;
            // Cancelling leaves the stored batch-print template unchanged.
            if (ofd.ShowDialog(this) != DialogResult.OK) return;
            SystemParameterInfoManage p = null;
            DesignCoreUtility.LoadSystemParameterInfo(ref p);
            // Records the chosen path in the system parameters and saves it; the template is not
            // opened here.
            p.AppPrintTempletPath = ofd.FileName;
            DesignCoreUtility.SaveSystemParameterInfo(p);
        }

        /// <summary>
        /// 打开条码数据检查窗口
        /// </summary>
        public DesignCore.UI.DataCheck.DataCheckForm OpenDataCheck()
        {
            DesignCore.UI.DataCheck.DataCheckForm f = new DesignCore.UI.DataCheck.DataCheckForm();
            // This child is not a DesignForm, so while it is active the toolbox and Edit menu are
            // disabled.
            f.MdiParent = this;
            f.Show();
            return f;
        }

        private void menuDataCheck_Click(object sender, EventArgs e)
        {
            OpenDataCheck();
        }

        private void menuExit_Click(object sender, EventArgs e)
        {
            // Closing the MDI parent also closes its child windows.
            Close();
        }

        /// <summary>
        /// 打开当前选中对象的属性窗口
        /// </summary>
        public void ShowItemProperty()
        {
            DesignForm f = ActiveDesignForm;
            // Needs both an active label and a selected item; otherwise nothing opens.
            if (f == null || f.labelDesigner1.CurrentSelectedDesignItem == null) return;
            LabelDesigner ld = f.labelDesigner1;
            DesignPropertyForm p = new DesignPropertyForm();
            p.CurrentDesignItem = ld.CurrentSelectedDesignItem;
            p.DataSourceList = ld.DataSourceList;
            // The canvas is repainted only when the property dialog returns OK.
            if (p.ShowDialog(this) == DialogResult.OK)
            {
                ld.Invalidate();
            }
        }

        private void labelDesigner_OnDesignItemDoubleClick(object sender, EventArgs e)
        {
            ShowItemProperty();
        }

        private void menuProperty_Click(object sender, EventArgs e)
        {
            ShowItemProperty();
        }

        private void menuCopy_Click(object sender, EventArgs e)
        {
            if (ActiveDesignForm != null) ActiveDesignForm.labelDesigner1.Copy();
        }

        private void menuPaste_Click(object sender, EventArgs e)
        {
            if (ActiveDesignForm != null) ActiveDesignForm.labelDesigner1.Paste();
        }

        private void menuDelete_Click(object sender, EventArgs e)
        {
            if (ActiveDesignForm != null) ActiveDesignForm.labelDesigner1.DeleteSelectedItems();
        }

        /// <summary>
        /// 缩放比例（下拉框中的百分数）
        /// </summary>
        private float ZoomValue
        {
            get
            {
                float percent;
                // Strips the percent sign and parses the rest, so "150%" gives 150 and then 1.5;
                // text that fails to parse or is 0 or less falls back to 100, which is 1.0.
                if (!float.TryParse(this.cbxZoom.Text.Replace("%", ""), out percent) || percent <= 0) percent = 100;
                return percent / 100f;
            }
        }

        private void cbxZoom_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changes only the active window; the others keep their zoom, which shows again in the
            // combo box when they are activated.
            if (ActiveDesignForm != null) ActiveDesignForm.Zoom = ZoomValue;
        }

        private void menuColor_Click(object sender, EventArgs e)
        {
            if (ActiveDesignForm == null) return;
            // Uses the shared instance exposed by frmColorBuild, so position, colour and handlers
            // are set again on every call.
            frmColor fc = frmColor.frmColorBuild;
            // Places the pop-up at the horizontal centre of the client area, just below the menu
            // bar, in screen coordinates.
            Point p = this.PointToScreen(new Point(this.ClientSize.Width / 2, this.menuStrip1.Bottom));
            fc.X = p.X;
            fc.Y = p.Y;
            // Closing the pop-up without a pick hands back this colour, so the item keeps its own.
            if (ActiveDesignForm.labelDesigner1.CurrentSelectedDesignItem != null) fc.SelectColor = ActiveDesignForm.labelDesigner1.CurrentSelectedDesignItem.ForeColor;
            // Removing before adding keeps one subscription on the shared pop-up however many
            // times it is opened; removing a handler that is not attached does nothing.
            fc.SelectedColor -= new SelectedColorEventHandler(frmColor_SelectedColor);
            fc.SelectedColor += new SelectedColorEventHandler(frmColor_SelectedColor);
            fc.Show();
        }

        /// <summary>
        /// 选中的颜色用于当前选中对象
        /// </summary>
        private void frmColor_SelectedColor(Color color)
        {
            DesignForm f = ActiveDesignForm;
            // Applies to whichever label and item are active when the colour is picked, which may
            // differ from when the pop-up was opened.
            if (f == null || f.labelDesigner1.CurrentSelectedDesignItem == null) return;
            f.labelDesigner1.CurrentSelectedDesignItem.ForeColor = color;
            f.labelDesigner1.Invalidate();
        }
    }
}
