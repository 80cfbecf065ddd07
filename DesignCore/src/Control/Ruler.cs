/*
 * Draws a horizontal or vertical ruler whose ticks follow the configured unit and the zoom.
 * Initialize turns Const.RuleUnitType into the three scale fields, and OnPaint only reads them, so
 * it must be called again after the unit changes. OnPaint places zero at StartPosition minus
 * StartValue and walks ticks from the first visible one to the far edge. Setting Zoom, StartValue
 * or StartPosition repaints; the orientation and font setters do not.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DesignCore.Control
{
    /// <summary>
    /// 标尺
    /// </summary>
    public class Ruler : System.Windows.Forms.Control
    {
        //刻度：每小格的像素（缩放前）、每个标数字的大格含小格数、大格的数字步长
        private float _divisionPixel;
        /// <summary>
        /// How many small divisions make one numbered division.
        /// </summary>
        private int _divisionCount;
        /// <summary>
        /// The number added to the label at each numbered division.
        /// </summary>
        private int _unitValue;

        public Ruler()
        {
            // ResizeRedraw repaints the ticks when the control changes size, and the buffering
            // flags avoid flicker.
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
            Initialize();
        }

        private float _zoom = 1f;
        public float Zoom
        {
            get { return _zoom; }
            set { _zoom = value; Invalidate(); }
        }

        private int _startValue = 0;
        public int StartValue
        {
            get { return _startValue; }
            set { _startValue = value; Invalidate(); }
        }

        private int _startPosition = 0;
        public int StartPosition
        {
            get { return _startPosition; }
            set { _startPosition = value; Invalidate(); }
        }

        private int _referLineSpace = 1;
        public int ReferLineSpace
        {
            get { return _referLineSpace; }
            set { _referLineSpace = value; }
        }

        private Orientation _rulerOrientation = Orientation.Horizontal;
        public Orientation RulerOrientation
        {
            get { return _rulerOrientation; }
            set { _rulerOrientation = value; }
        }

        private Font _rulerTextFont = new Font("Verdana", 7F);
        public Font RulerTextFont
        {
            get { return _rulerTextFont; }
            set { _rulerTextFont = value; }
        }

        /// <summary>
        /// 按 Const.RuleUnitType 重建刻度：毫米、厘米每小格 1 毫米，英寸每小格 1/8 英寸
        /// </summary>
        public void Initialize()
        {
            switch (Const.RuleUnitType)
            {
                // In millimetres every tenth tick is labelled 0, 10, 20…; centimetres use the same
                // ticks, labelled 0, 1, 2….
                case enumRuleUnit.MM:
                    _divisionPixel = DesignCoreUtility.MillimeterToPixel(1);
                    _divisionCount = 10;
                    _unitValue = 10;
                    break;
                case enumRuleUnit.CM:
                    _divisionPixel = DesignCoreUtility.MillimeterToPixel(1);
                    _divisionCount = 10;
                    _unitValue = 1;
                    break;
                case enumRuleUnit.Inch:
                    // Eight small divisions make one labelled inch.
                    _divisionPixel = Const._Dpi / 8f;
                    _divisionCount = 8;
                    _unitValue = 1;
                    break;
            }
        }

        /// <summary>
        /// 零点在 StartPosition，随滚动（StartValue，像素）移动
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            bool horizontal = _rulerOrientation == Orientation.Horizontal;
            float length = horizontal ? Width : Height;
            float depth = horizontal ? Height : Width;
            // For example, StartPosition 20 and StartValue 50 give an origin of −30. With a step
            // of 5, the loop starts at i = 6, which draws at position 0.
            float origin = _startPosition - _startValue;
            float step = _divisionPixel * _zoom;
            using (Pen pen = new Pen(ForeColor))
            using (SolidBrush brush = new SolidBrush(ForeColor))
            {
                // Starting i at the first visible index, rather than resetting it, keeps the
                // labels tied to the true distance from zero.
                for (int i = origin < 0 ? (int)(-origin / step) : 0; origin + i * step <= length; i++)
                {
                    float position = origin + i * step;
                    float tick = depth / 5;
                    // Ticks take three heights: numbered ones are half the depth, half-division
                    // ones a third, and the rest a fifth.
                    if (i % _divisionCount == 0)
                    {
                        tick = depth / 2;
                        // Integer division: in millimetres, i = 20 gives 20 / 10 × 10 = 20.
                        string value = (i / _divisionCount * _unitValue).ToString();
                        if (horizontal)
                            g.DrawString(value, _rulerTextFont, brush, position + 1, 1);
                        else
                            g.DrawString(value, _rulerTextFont, brush, 1, position + 1);
                    }
                    else if (i % (_divisionCount / 2) == 0)
                        tick = depth / 3;
                    if (horizontal)
                        g.DrawLine(pen, position, depth - tick, position, depth);
                    else
                        g.DrawLine(pen, depth - tick, position, depth, position);
                }
                // A baseline along the inner edge, under the tick ends.
                if (horizontal)
                    g.DrawLine(pen, 0, depth - 1, length, depth - 1);
                else
                    g.DrawLine(pen, depth - 1, 0, depth - 1, length);
            }
        }
    }
}
