/*
 * Builds a hexagon from fixed fractions of the object rectangle, so the shape stretches with the
 * rectangle. The same path serves for drawing through DesignDrawShape and for hit testing through
 * PointInShape. Serialization adds pen width, colours and the fill flag to the base data under
 * fixed keys, and the constructor reads them back.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.Serialization;

namespace DesignCore.Charts
{
    /// <summary>
    /// 多边形（内接于对象矩形的六边形）
    /// </summary>
    [Serializable]
    public class Polygon : ChartBase
    {
        public Polygon()
        {
        }

        /// <summary>
        /// Deserialization constructor. The keys it reads must match the ones GetObjectData writes.
        /// </summary>
        public Polygon(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            _penWidth = info.GetDecimal("PenWidth");
            _foreColor = (Color)info.GetValue("ForeColor", typeof(Color));
            _backColor = (Color)info.GetValue("BackColor", typeof(Color));
            _isFill = info.GetBoolean("IsFill");
        }

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("PenWidth", this.PenWidth);
            info.AddValue("ForeColor", this.ForeColor);
            info.AddValue("BackColor", this.BackColor);
            info.AddValue("IsFill", this.IsFill);
        }

        /// <summary>
        /// 多边形路径：顶点按对象矩形比例取，随矩形缩放
        /// </summary>
        private GraphicsPath CreatePolygonPath()
        {
            // The path is rebuilt from the current rectangle on every call, so it never keeps
            // stale geometry.
            float x = _rectangle.X, y = _rectangle.Y, w = _rectangle.Width, h = _rectangle.Height;
            GraphicsPath path = new GraphicsPath();
            // For a rectangle of (0,0,100,40) the vertices are (25,0), (75,0), (100,20), (75,40),
            // (25,40) and (0,20). The top and bottom edges span the middle half of the rectangle,
            // and the side points sit at half height.
            path.AddPolygon(new PointF[] {
                new PointF(x + w / 4, y), new PointF(x + w * 3 / 4, y), new PointF(x + w, y + h / 2),
                new PointF(x + w * 3 / 4, y + h), new PointF(x + w / 4, y + h), new PointF(x, y + h / 2) });
            return path;
        }

        public override void DesignDraw(Graphics g)
        {
            using (GraphicsPath path = CreatePolygonPath())
                DesignDrawShape(g, path);
        }

        public override bool PointInRectangle(Point point)
        {
            // The hit test uses a freshly built path, so it follows any move or resize made since
            // the last paint.
            return PointInShape(point, CreatePolygonPath());
        }
    }
}
