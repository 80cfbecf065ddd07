/*
 * An ellipse inscribed in _rectangle, drawn and hit-tested through the ChartBase helpers. An
 * option keeps width and height equal while resizing.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.Serialization;

namespace DesignCore.Charts
{
    /// <summary>
    /// 椭圆
    /// </summary>
    [Serializable]
    public class Ellipse : ChartBase
    {
        private bool _isCircle = false;

        public Ellipse()
        {
        }

        public Ellipse(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // Besides IsCircle, this restores pen and fill fields held by the base, under the same
            // keys GetObjectData writes.
            _isCircle = info.GetBoolean("IsCircle");
            _penWidth = info.GetDecimal("PenWidth");
            _foreColor = (Color)info.GetValue("ForeColor", typeof(Color));
            _backColor = (Color)info.GetValue("BackColor", typeof(Color));
            _isFill = info.GetBoolean("IsFill");
        }

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("IsCircle", this.IsCircle);
            info.AddValue("PenWidth", this.PenWidth);
            info.AddValue("ForeColor", this.ForeColor);
            info.AddValue("BackColor", this.BackColor);
            info.AddValue("IsFill", this.IsFill);
        }

        /// <summary>
        /// 正圆（宽 = 高）
        /// </summary>
        public bool IsCircle
        {
            get { return _isCircle; }
            set { _isCircle = value; }
        }

        /// <summary>
        /// 椭圆路径
        /// </summary>
        private GraphicsPath CreateEllipsePath()
        {
            GraphicsPath path = new GraphicsPath();
            path.AddEllipse(_rectangle);
            return path;
        }

        public override void DesignDraw(Graphics g)
        {
            // The path is disposed here after drawing. PointInRectangle passes a new path instead,
            // because PointInShape disposes the path it receives.
            using (GraphicsPath path = CreateEllipsePath())
                DesignDrawShape(g, path);
        }

        public override bool PointInRectangle(Point point)
        {
            return PointInShape(point, CreateEllipsePath());
        }

        /// <summary>
        /// 正圆时拖动上下边以高为准，其余以宽为准
        /// </summary>
        public override void MoveHandleTo(PointF point, int handleIndex)
        {
            // The base applies the drag first, then one side is copied to the other. Example:
            // dragging handle 1 to 40 by 60 gives 60 by 60, while another handle giving 80 by 50
            // gives 80 by 80.
            base.MoveHandleTo(point, handleIndex);
            if (this.IsCircle)
            {
                if (handleIndex == 1 || handleIndex == 6)
                    _rectangle.Width = _rectangle.Height;
                else
                    _rectangle.Height = _rectangle.Width;
            }
        }
    }
}
