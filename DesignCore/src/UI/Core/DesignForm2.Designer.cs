using System;
using DesignCore.Control;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using DesignCore.Other;

namespace DesignCore.UI.Core
{
    partial class DesignForm2
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private float _zoom = 1f;

        private int _printDataRecordTotalQty=0;
        private int _currentPrintDataRecordIndex=0;
        private int _currentPrintSequenceIndex = 0;
        private int _printLabelTotalQty= 0;
        private int _currentPrintLabelIndex=0;
        private int _printPageTotalQty=0;
        private int _currentPrintPageIndex=0;
        private int _labelQtyInPage=0;
        private bool changeData = true;
        private int _printCopiesCount = 0;

        public DesignForm2()
        {
            InitializeComponent();
            this.labelDesigner1.OnDesignItemChange += new DesignItemChange(labelDesigner1_OnDesignItemChange);
            this.panelDesigner.MouseWheel += new MouseEventHandler(panelDesigner_MouseWheel);
        }

        /// <summary>
        /// 缩放比例
        /// </summary>
        public float Zoom
        {
            get { return _zoom; }
            set
            {
                _zoom = value;
                rulerH.Zoom = value;
                rulerV.Zoom = value;
                labelDesigner1.Zoom = value;
            }
        }

        public int printDataRecordTotalQty
        {
            get { return _printDataRecordTotalQty; }
            set { _printDataRecordTotalQty=value; }
        }
        public int currentPrintDataRecordIndex
        {
            get { return _currentPrintDataRecordIndex; }
            set { _currentPrintDataRecordIndex = value; }
        }
        public int currentPrintSequenceIndex
        {
            get { return _currentPrintSequenceIndex; }
            set { _currentPrintSequenceIndex = value; }
        }
        public int printLabelTotalQty
        {
            get { return _printLabelTotalQty; }
            set { _printLabelTotalQty=value; }
        }
        public int currentPrintLabelIndex
        {
            get { return _currentPrintLabelIndex; }
            set { _currentPrintLabelIndex= value; }
        }
        public int printPageTotalQty
        {
            get { return _printPageTotalQty; }
            set { _printPageTotalQty = value; }
        }
        public int currentPrintPageIndex
        {
            get { return _currentPrintPageIndex; }
            set { _currentPrintPageIndex = value; }
        }
        public int labelQtyInPage
        {
            get { return _labelQtyInPage; }
            set { _labelQtyInPage = value; }
        }



        /// <summary>
        /// 窗体载入时发生
        /// </summary>
        private void DesignForm2_Load(object sender, EventArgs e)
        {

        }



        /// <summary>
        /// 发生设计项目变化时
        /// </summary>
        private void labelDesigner1_OnDesignItemChange()
        {
            //更新位置长度信息
            this.Invalidate();
        }

        /// <summary>
        /// 标尺单位改变时发生
        /// </summary>
        private void lblRuleUnitType_Click(object sender, EventArgs e)
        {
            int v = (int)Const.RuleUnitType;
            if (v == (int)enumRuleUnit.Inch)
            {
                v = (int)enumRuleUnit.MM;
            }
            else
            {
                v = v + 1;
            }
            Const.RuleUnitType = (enumRuleUnit)v;
            //更新标尺
            rulerH.Initialize();
            rulerH.Invalidate();
            rulerV.Initialize();
            rulerV.Invalidate();
            lblRuleUnitType.Text = Const.RuleUnitType.ToString();
        }

        /// <summary>
        /// 设置打印文档的参数信息
        /// </summary>
        private PrintDocument SetPrintDocument(string setType,out bool isCancel)
        {
            PrintDocument printDocument = new PrintDocument();
            printDocument.BeginPrint += new PrintEventHandler(_PrintDocument_BeginPrint);
            printDocument.PrintPage += new PrintPageEventHandler(_PrintDocument_PrintPage);
            printDocument.QueryPageSettings += new QueryPageSettingsEventHandler(_PrintDocument_QueryPageSettings);          
            printDocument.EndPrint += new PrintEventHandler(_PrintDocument_EndPrint);

            Const.StopPrint = false;

            //如果是内部定义数据源 要获取数据
            if(labelDesigner1.DataSourceList.DataSourceFrom.Equals("内部定义数据源"))
                DesignCoreUtility.GetDataSources(labelDesigner1.DataSourceList);

            PrintSetForm pForm = new PrintSetForm();
            pForm.LabelInfo = labelDesigner1.LabelInfo;
            pForm.DesignItemsList = labelDesigner1.DesignItemsList;
            pForm.Text = setType;
            if (pForm.ShowDialog() == DialogResult.OK)
            {
                isCancel = false;
                PaperSize PaperSize1 = new PaperSize("MyPage",
                                DesignCoreUtility.MillimeterConvertPixel(labelDesigner1.LabelInfo.PaperWidth, 100),
                                DesignCoreUtility.MillimeterConvertPixel(labelDesigner1.LabelInfo.PaperHeight, 100));
                printDocument.DefaultPageSettings.PaperSize = PaperSize1;
                printDocument.DefaultPageSettings.Color = labelDesigner1.LabelInfo.IsColorPrint;
                printDocument.PrinterSettings.PrinterName = labelDesigner1.LabelInfo.PrinterName;
                Const.PrintCopiesQty = labelDesigner1.LabelInfo.printCopiesQty;
                

                //确定打印总份数
                currentPrintLabelIndex = 0;
                currentPrintPageIndex = 0;
                //输出数据的索引
                currentPrintDataRecordIndex = 0;
                this._currentPrintSequenceIndex = 0;

                //页上的标签数
                labelQtyInPage = labelDesigner1.LabelInfo.LabelRow * labelDesigner1.LabelInfo.LabelColumn;

                //如果是顺序打印
                if (labelDesigner1.LabelInfo.printSequenceQty == 1 && (!labelDesigner1.LabelInfo.isUseDataSource))    //如果是单张打印而且不使用数据源
                {
                    printLabelTotalQty = labelDesigner1.LabelInfo.printCopiesQty;
                }
                else if (labelDesigner1.LabelInfo.printSequenceQty > 1 && labelDesigner1.LabelInfo.isUseDataSource)  //如果顺序打印条码数大于1  并且使用数据源
                {
                    printDataRecordTotalQty = labelDesigner1.LabelInfo.isPrintAllData ? labelDesigner1.DataSourceList.Find(t => t.IsUse).TotalCount : labelDesigner1.LabelInfo.printEndNo - labelDesigner1.LabelInfo.printStartNo + 1;

                    printLabelTotalQty = labelDesigner1.LabelInfo.printSequenceQty * printDataRecordTotalQty * labelDesigner1.LabelInfo.printCopiesQty;
                }
                else if (labelDesigner1.LabelInfo.printSequenceQty > 1)                       //如果顺序打印大于1
                {
                    printLabelTotalQty = labelDesigner1.LabelInfo.printCopiesQty * labelDesigner1.LabelInfo.printSequenceQty;
                }
                else if (labelDesigner1.LabelInfo.isUseDataSource)                           //使用数据源
                {
                    //如果是打印所有数据
                    if (labelDesigner1.LabelInfo.isPrintAllData)
                    {
                        printDataRecordTotalQty = labelDesigner1.DataSourceList.Find(t => t.IsUse).TotalCount;
                        printLabelTotalQty = printDataRecordTotalQty * labelDesigner1.LabelInfo.printCopiesQty;
                    }
                    else if (!labelDesigner1.LabelInfo.isPrintAllData)
                    {
                        printDataRecordTotalQty = labelDesigner1.LabelInfo.printEndNo - labelDesigner1.LabelInfo.printStartNo + 1;
                        printLabelTotalQty = printDataRecordTotalQty * labelDesigner1.LabelInfo.printCopiesQty;
                    }
                }


                //计算总共的打印页数
                printPageTotalQty = printLabelTotalQty % labelQtyInPage == 0 ? printLabelTotalQty / labelQtyInPage : (printLabelTotalQty / labelQtyInPage) + 1;
            }
            else
            {
                isCancel = true;
            }
            pForm.Dispose();
            return printDocument;
        }

        void _PrintDocument_BeginPrint(object sender, PrintEventArgs e)
        {
            changeData=true;
            _printCopiesCount = 0;
            currentPrintLabelIndex = 0;
            currentPrintPageIndex = 0;
            labelDesigner1.DesignItemsList.ClearItemSelected();
        }

        void _PrintDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            //如果是第二次打印此数据 就不要重新计算
            for (int i = 0; i < labelDesigner1.LabelInfo.LabelRow; i++)
            {
                for (int k = 0; k < labelDesigner1.LabelInfo.LabelColumn; k++)
                {                    
                    //打印数据
                    if (Const.PrintCopiesQty == 1)
                        changeData = true;
                    else if (Const.PrintCopiesQty > 1)
                    {
                        if (_printCopiesCount == 0)
                        {
                            changeData = true;
                            _printCopiesCount++;                            
                        }
                        else
                        {
                            changeData = false;
                            _printCopiesCount++;
                            if (_printCopiesCount >= Const.PrintCopiesQty) _printCopiesCount = 0;
                        }
                    }
                    PrintItem(e.Graphics, k, i,changeData);

                    currentPrintLabelIndex += 1;
                    if (currentPrintLabelIndex >= printLabelTotalQty)
                    {
                        break;
                    }
                }
                if (currentPrintLabelIndex >= printLabelTotalQty)
                {
                    break;
                }
            }

            currentPrintPageIndex += 1;
            if (currentPrintPageIndex >= printPageTotalQty)
                e.HasMorePages = false;
            else
                e.HasMorePages = true;

            e.Graphics.ResetTransform();
        }

        void _PrintDocument_QueryPageSettings(object sender, QueryPageSettingsEventArgs e)
        {
            if (Const.StopPrint) e.Cancel = true;
        }

        void _PrintDocument_EndPrint(object sender, PrintEventArgs e)
        {
            changeData = true;
            _printCopiesCount = 0;
            Const.OutputMode = enumOutputMode.OutputMode_Screen;
        }



        public void PrintItem(Graphics g,int i,int j,bool changeData)
        {
            GraphicsState gs;
            gs = g.Save();

            float r_Left = i * DesignCoreUtility.MillimeterConvertPixel(labelDesigner1.LabelInfo.LabelWidth) + DesignCoreUtility.MillimeterConvertPixel(labelDesigner1.LabelInfo.LabelLeft);
            float r_Top = j * DesignCoreUtility.MillimeterConvertPixel(labelDesigner1.LabelInfo.LabelHeight) + DesignCoreUtility.MillimeterConvertPixel(labelDesigner1.LabelInfo.LabelTop);

            if (i > 0)
            {
                r_Left += DesignCoreUtility.MillimeterConvertPixel(labelDesigner1.LabelInfo.LabelInterval_V) * i;
            }

            if (j > 0)
            {
                r_Top += DesignCoreUtility.MillimeterConvertPixel(labelDesigner1.LabelInfo.LabelInterval_H) * j;
            }

            g.TranslateTransform(r_Left, r_Top);
            labelDesigner1.DesignItemsList.DesignDraw(g, changeData);

            g.Restore(gs);
        }

        /// <summary>
        /// 打印，调用打印服务
        /// </summary>
        public void Print()
        {
            bool isCancel;
            PrintDocument _printDocument = SetPrintDocument("打印", out isCancel);
            if (!isCancel)
            {
                BackgroundWorker bgw = new BackgroundWorker();
                bgw.DoWork += delegate
                {
                    bgw_DoWork(_printDocument);
                };
                // 打印出错时回到屏幕输出方式并提示错误
                bgw.RunWorkerCompleted += delegate(object sender, RunWorkerCompletedEventArgs e)
                {
                    Const.OutputMode = enumOutputMode.OutputMode_Screen;
                    if (e.Error != null) MessageBox.Show("打印失败，请检查!" + e.Error.Message);
                };
                bgw.RunWorkerAsync();
            }
        }

        //后台打印：
        private void bgw_DoWork(PrintDocument _printDocument)//参数由上而来
        {
            Const.OutputMode = enumOutputMode.OutputMode_Print;
            _printDocument.Print();
            Const.OutputMode = enumOutputMode.OutputMode_Screen;
        }



        /// <summary>
        /// 打印预览
        /// </summary>
        public void PrintView()
        {
            bool isCancel;
            PrintDocument ppv =SetPrintDocument("打印预览",out isCancel);
            if (!isCancel)
            {
                Const.OutputMode = enumOutputMode.OutputMode_PrintView;

                DesignItems copyDesignItems = labelDesigner1.DesignItemsList.Clone();
                
                PrintPreviewDialog ppd = new PrintPreviewDialog();
                ppd.Document = ppv;
                ppd.ShowDialog();
                ppd.Dispose();

                labelDesigner1.DesignItemsList = copyDesignItems;
                Const.OutputMode = enumOutputMode.OutputMode_Screen;
            }            
        }

        /// <summary>
        /// 滚动块移动滚动数据时发生
        /// </summary>
        private void panelDesigner_Scroll(object sender, ScrollEventArgs e)
        {
            if (e.ScrollOrientation == ScrollOrientation.HorizontalScroll)
            {
                rulerH.StartValue = e.NewValue;

                panelDesigner.HorizontalScroll.Value = e.NewValue;
            }
            else
            {
                rulerV.StartValue = e.NewValue;

                panelDesigner.VerticalScroll.Value = e.NewValue;
            }
            
        }

        /// <summary>
        /// 滚动滚轮时发生
        /// </summary>
        private void panelDesigner_MouseWheel(object sender, MouseEventArgs e)
        {
            rulerV.StartValue = panelDesigner.VerticalScroll.Value;
        }

        /// <summary>
        /// 关闭窗口前更新有关数据
        /// </summary>
        private void DesignForm2_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.labelDesigner1.copyDesignItems.DeleteAllItem();
            this.labelDesigner1.DesignItemsList.DeleteAllItem();
            this.labelDesigner1.CurrentSelectedDesignItem = null;

            this.labelDesigner1.ChangeToolBoxStatus();
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DesignForm2));
            this.panel2 = new System.Windows.Forms.Panel();
            this.rulerH = new DesignCore.Control.Ruler();
            this.panel1 = new System.Windows.Forms.Panel();
            this.rulerV = new DesignCore.Control.Ruler();
            this.lblRuleUnitType = new System.Windows.Forms.Label();
            this.panelDesigner = new System.Windows.Forms.Panel();
            this.labelDesigner1 = new DesignCore.Control.LabelDesigner();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panelDesigner.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.rulerH);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(35, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(661, 35);
            this.panel2.TabIndex = 9;
            // 
            // rulerH
            // 
            this.rulerH.BackColor = System.Drawing.Color.White;
            this.rulerH.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rulerH.ForeColor = System.Drawing.Color.Black;
            this.rulerH.Location = new System.Drawing.Point(0, 0);
            this.rulerH.Name = "rulerH";
            this.rulerH.ReferLineSpace = 1;
            this.rulerH.RulerOrientation = System.Windows.Forms.Orientation.Horizontal;
            this.rulerH.RulerTextFont = new System.Drawing.Font("Verdana", 7F);
            this.rulerH.Size = new System.Drawing.Size(661, 35);
            this.rulerH.StartPosition = 20;
            this.rulerH.StartValue = 0;
            this.rulerH.TabIndex = 4;
            this.rulerH.Text = "ruler1";
            this.rulerH.Zoom = 1F;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.rulerV);
            this.panel1.Controls.Add(this.lblRuleUnitType);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(35, 449);
            this.panel1.TabIndex = 8;
            // 
            // rulerV
            // 
            this.rulerV.BackColor = System.Drawing.Color.White;
            this.rulerV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rulerV.ForeColor = System.Drawing.Color.Black;
            this.rulerV.Location = new System.Drawing.Point(0, 35);
            this.rulerV.Name = "rulerV";
            this.rulerV.ReferLineSpace = 1;
            this.rulerV.RulerOrientation = System.Windows.Forms.Orientation.Vertical;
            this.rulerV.RulerTextFont = new System.Drawing.Font("Verdana", 7F);
            this.rulerV.Size = new System.Drawing.Size(35, 414);
            this.rulerV.StartPosition = 20;
            this.rulerV.StartValue = 0;
            this.rulerV.TabIndex = 6;
            this.rulerV.Zoom = 1F;
            // 
            // lblRuleUnitType
            // 
            this.lblRuleUnitType.BackColor = System.Drawing.Color.White;
            this.lblRuleUnitType.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblRuleUnitType.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.lblRuleUnitType.ForeColor = System.Drawing.Color.Red;
            this.lblRuleUnitType.Location = new System.Drawing.Point(0, 0);
            this.lblRuleUnitType.Name = "lblRuleUnitType";
            this.lblRuleUnitType.Size = new System.Drawing.Size(35, 35);
            this.lblRuleUnitType.TabIndex = 5;
            this.lblRuleUnitType.Text = "MM";
            this.lblRuleUnitType.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblRuleUnitType.Click += new System.EventHandler(this.lblRuleUnitType_Click);
            // 
            // panelDesigner
            // 
            this.panelDesigner.AutoScroll = true;
            this.panelDesigner.BackColor = System.Drawing.Color.DarkGray;
            this.panelDesigner.Controls.Add(this.labelDesigner1);
            this.panelDesigner.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelDesigner.Location = new System.Drawing.Point(35, 35);
            this.panelDesigner.Name = "panelDesigner";
            this.panelDesigner.Size = new System.Drawing.Size(661, 414);
            this.panelDesigner.TabIndex = 10;
            this.panelDesigner.Scroll += new System.Windows.Forms.ScrollEventHandler(this.panelDesigner_Scroll);
            // 
            // labelDesigner1
            // 
            this.labelDesigner1.AutoScroll = true;
            this.labelDesigner1.BackColor = System.Drawing.Color.DarkGray;
            this.labelDesigner1.CurrentDesignTool = enumDesignTool.选择;
            this.labelDesigner1.CurrentSelectedDesignItem = null;
            this.labelDesigner1.DesignItemsList = ((DesignCore.Other.DesignItems)(resources.GetObject("labelDesigner1.DesignItemsList")));
            this.labelDesigner1.IsDrawSelectRectangle = false;
            this.labelDesigner1.LabelInfo = ((DesignCore.Other.Label)(resources.GetObject("labelDesigner1.LabelInfo")));
            this.labelDesigner1.Location = new System.Drawing.Point(0, 0);
            this.labelDesigner1.Name = "labelDesigner1";
            this.labelDesigner1.Size = new System.Drawing.Size(1575, 1575);
            this.labelDesigner1.TabIndex = 0;
            this.labelDesigner1.Zoom = 1F;
            // 
            // DesignForm2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.DarkGray;
            this.ClientSize = new System.Drawing.Size(696, 449);
            this.Controls.Add(this.panelDesigner);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "DesignForm2";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "DesignForm2";
            this.Load += new System.EventHandler(this.DesignForm2_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.DesignForm2_FormClosed);
            this.panel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panelDesigner.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblRuleUnitType;
        private DesignCore.Control.Ruler rulerV;
        private DesignCore.Control.Ruler rulerH;
        private Panel panelDesigner;
        public LabelDesigner labelDesigner1;
    }
}
