using DesignCore.Control;
using DesignCore.Other;
using System;
using System.Windows.Forms;
using System.Drawing.Printing;
namespace DesignCore.UI.Core
{
    partial class DesignForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private float _zoom = 1f;

        public DesignForm()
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

        /// <summary>
        /// 窗体载入时发生
        /// </summary>
        private void DesignForm_Load(object sender, EventArgs e)
        {
            lblRuleUnitType.Text = Const.RuleUnitType.ToString();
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
        /// 打印，调用打印服务
        /// </summary>
        public void Print()
        {
            DocumentPrint dp = new DocumentPrint()
            {
                LabelInfo = labelDesigner1.LabelInfo,
                DesignItemsList = labelDesigner1.DesignItemsList,
                DataSourceList=labelDesigner1.DataSourceList
            };
            dp.Print();            
        }

        /// <summary>
        /// 打印预览
        /// </summary>
        public void PrintView()
        {
            DocumentPrint dp = new DocumentPrint()
            {
                LabelInfo = labelDesigner1.LabelInfo,
                DesignItemsList = labelDesigner1.DesignItemsList,
                DataSourceList=labelDesigner1.DataSourceList
            };
            dp.PrintView();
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
        private void DesignForm_FormClosed(object sender, FormClosedEventArgs e)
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DesignForm));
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
            // DesignForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.DarkGray;
            this.ClientSize = new System.Drawing.Size(696, 449);
            this.Controls.Add(this.panelDesigner);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "DesignForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "DesignForm";
            this.Load += new System.EventHandler(this.DesignForm_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.DesignForm_FormClosed);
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
