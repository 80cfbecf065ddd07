/*
 * Draws a horizontal divider through the control's vertical middle, with an optional caption set
 * into the line at a chosen horizontal offset. Setting any of the three properties repaints the
 * control. With a caption, the line is a grey stroke over a white one, broken around the measured
 * text. Without one, it is a single grey line.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
 
namespace DesignCore.Control
{
    public class SplitLine:UserControl
    {

        public SplitLine()
        {

            InitializeComponent();
            // Keeps the divider out of the keyboard tab order.
            this.TabStop = false;
        }
        private Font _textFont = new Font("Verdana",9f);
        public Font TextFont
        {
            get { return _textFont; }
            set
            {
                _textFont = value;
                Invalidate();
            }
        }

        private string _showText = "分割线";
        public string ShowText
        {
            get { return _showText; }
            set
            {
                _showText = value;
                Invalidate();
            }
        }

        private int _showTextX = 10;
        public int ShowTextX
        {
            get { return _showTextX; }
            set
            {
                _showTextX = value;
                Invalidate();
            }
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Color borderColor = Color.FromArgb(167, 166, 170);
            // Every line and the caption are centred on this row. At the designer's default height
            // of 15 this is 7.
            int vY = Height / 2;
            if (ShowText.Length > 0)
            {
                float textW = g.MeasureString(ShowText, TextFont).Width + 1;
                float textH = g.MeasureString(ShowText, TextFont).Height;
                // The caption box starts at ShowTextX and is vertically centred on vY.
                Rectangle rectText = new Rectangle(ShowTextX, vY - Convert.ToInt32(textH) / 2,
                    Convert.ToInt32(textW), Convert.ToInt32(textH));

                // The left segment ends 3 pixels before the caption. With the default ShowTextX of
                // 10, it runs from 0 to 7.
                g.DrawLine(new Pen(borderColor), 0, vY, rectText.Left - 3, vY);
                g.DrawLine(Pens.White, 0, vY + 1, rectText.Left - 3, vY + 1);

                // The right segment starts right at the caption's right edge, with no gap.
                g.DrawLine(new Pen(borderColor), rectText.Right, vY, Width, vY);
                g.DrawLine(Pens.White, rectText.Right, vY + 1, Width, vY + 1);

                g.DrawString(ShowText, TextFont, Brushes.Black, rectText);
            }
            else
            {
                // With no caption, only the grey stroke is drawn, without the white line beneath
                // it.
                g.DrawLine(new Pen(borderColor), 0, vY, Width, vY);
            }
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent() {
            this.SuspendLayout();
            // 
            // SplitLine
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "SplitLine";
            this.Size = new System.Drawing.Size(320, 15);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
