/*
 * A chart item that draws a straight line segment. Its two endpoints are stored in millimetres and
 * converted to pixels whenever it is drawn or hit-tested. DesignDraw strokes the line with
 * ForeColor, the pixel pen width and the dash style. In screen output mode it adds a lock icon
 * when the item is locked, and it draws two handles when the item is selected. Drawing the handles
 * also records their pixel rectangles, which PointInControlHandleRectangle reads later. So handle
 * hit-testing reflects the last draw made while the item was selected. Move and MoveHandleTo take
 * pixel input and update the millimetre endpoints, clamping them at zero.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.Serialization;
using DesignCore.Other;

namespace DesignCore.Charts
{
    /// <summary>
    /// 创建日期：2008/9/15
    /// 功能描述：线
    /// </summary>
    [Serializable]
    public class Line : ChartBase
    {
        /// <summary>
        /// Endpoint coordinates are in millimetres; the defaults give a 10 mm horizontal line lying
        /// 10 mm down.
        /// </summary>
        private PointF pointStart = new PointF(5, 10);
        private PointF pointEnd = new PointF(15, 10);

        private DashStyle _lineDashStyle = DashStyle.Solid;

        /// <summary>
        /// Pixel-space handle rectangles, with index 0 for the start and 1 for the end; the list
        /// stays empty until handles have been drawn once.
        /// </summary>
        private List<RectangleF> lineControlHandleRectangleFList = new List<RectangleF>();//添加横纵坐标


        #region 构造函数
        public Line()
            : base()
        {
        }

        /// <summary>
        /// Reads the keys written by GetObjectData, so the names and types on both sides must
        /// match.
        /// </summary>
        public Line(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            pointStart = (PointF)info.GetValue("PointStart", typeof(PointF));
            pointEnd = (PointF)info.GetValue("PointEnd", typeof(PointF));
            _foreColor = (Color)info.GetValue("ForeColor", typeof(Color));
            _penWidth = info.GetDecimal("PenWidth");
        }

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("PointStart", pointStart);
            info.AddValue("PointEnd", pointEnd);
            info.AddValue("ForeColor", ForeColor);
            info.AddValue("PenWidth", PenWidth);
        }
        #endregion


        #region 属性
        /// <summary>
        /// 起点
        /// </summary>
        public PointF PointStart
        {
            get { return pointStart; }
            set { pointStart = value; }
        }

        /// <summary>
        /// 起点转换
        /// </summary>
        public PointF PointStartPixelValue
        {
            get { return new PointF((float)DesignCoreUtility.MillimeterConvertPixel(pointStart.X), (float)DesignCoreUtility.MillimeterConvertPixel(pointStart.Y)); }
        }

        /// <summary>
        /// 终点
        /// </summary>
        public PointF PointEnd
        {
            get { return pointEnd; }
            set { pointEnd = value; }
        }
        /// <summary>
        /// 终点转换
        /// </summary>
        public PointF PointEndPixelValue
        {
            get { return new PointF((float)DesignCoreUtility.MillimeterConvertPixel(pointEnd.X), (float)DesignCoreUtility.MillimeterConvertPixel(pointEnd.Y)); }
        }

        /// <summary>
        /// 线条样式
        /// </summary>
        public DashStyle LineDashStyle
        {
            get { return _lineDashStyle; }
            set { _lineDashStyle = value; }
        }

        #endregion

        #region 方法
        public override void DesignDraw(Graphics g)
        {
            // A new pen is made on every draw; ShowAlignmentLine later changes the colour, width
            // and dash of this same pen.
            ItemDesignPen = new Pen(ForeColor, (float)PenWidthPixelValue);
            ItemDesignPen.DashStyle = _lineDashStyle;
            g.DrawLine(ItemDesignPen, PointStartPixelValue, PointEndPixelValue);
            // The lock icon is drawn only in screen output mode, only for a locked item, and
            // placed at the start point.
            if (Const.OutputMode == enumOutputMode.OutputMode_Screen)
            {
                if (ObjectLock)
                {
                    g.DrawImage(Properties.Resources.Lock, PointStartPixelValue);
                }
            }
            if (Selected)
            {
                DesignControlHandle(g);
            }
        }
        public override bool PointInRectangle(Point point)
        {
            // Any exception during the test counts as a miss.
            try
            {
                // The path is built in pixels, the same space as the mouse point it is tested
                // against.
                ItemDesignGraphicsPath = new GraphicsPath();
                ItemDesignGraphicsPath.AddLine(PointStartPixelValue, PointEndPixelValue);
                // The outline is tested with a pen two pixels wider so a click just beside a thin
                // line still hits it (libgdiplus has no Widen, so IsOutlineVisible, not Widen).
                ItemDesignPen = new Pen(ForeColor, (float)(PenWidthPixelValue + 2));
                bool res = ItemDesignGraphicsPath.IsOutlineVisible(point, ItemDesignPen);
                ReleaseItemRegion();
                return res;
            }
            catch (Exception) { return false; }
        }
        public override bool IsItemInRectangle(RectangleF rectangle)
        {
            CreateItemRegion();
            // True when any part of the rectangle touches the widened line region, so a selection
            // box only has to cross the line.
            bool flag = ItemDesignRegion.IsVisible(rectangle);
            ReleaseItemRegion();
            return flag;
        }

        public override void Move(int moveX, int moveY)
        {
            // The deltas arrive in pixels and are converted to millimetres; each coordinate is
            // then clamped to 0 on its own. For example, if the conversion gives -3 mm, a start X
            // of 1 mm becomes 0 while the end point moves the full 3 mm, so the line's shape
            // changes at the edge.
            pointStart.X += DesignCoreUtility.PixelConvertMillimeter(moveX);
            pointStart.Y += DesignCoreUtility.PixelConvertMillimeter(moveY);
            pointEnd.X += DesignCoreUtility.PixelConvertMillimeter(moveX);
            pointEnd.Y += DesignCoreUtility.PixelConvertMillimeter(moveY);
            if (pointStart.X < 0) pointStart.X = 0;
            if (pointStart.Y < 0) pointStart.Y = 0;
            if (pointEnd.X < 0) pointEnd.X = 0;
            if (pointEnd.Y < 0) pointEnd.Y = 0;
        }



        protected override void DesignControlHandle(Graphics g)
        {
            GraphicsPath gp = new GraphicsPath();
            // The list is replaced on each draw, so handle hit-testing uses the current endpoint
            // positions.
            lineControlHandleRectangleFList = new List<RectangleF>();//添加横纵坐标
            lineControlHandleRectangleFList.Add(GetControlHandleRectangle(PointStartPixelValue));
            lineControlHandleRectangleFList.Add(GetControlHandleRectangle(PointEndPixelValue));
            gp.AddRectangle(GetControlHandleRectangle(PointStartPixelValue));
            gp.AddRectangle(GetControlHandleRectangle(PointEndPixelValue));
            gp.FillMode = FillMode.Winding;
            g.FillPath(Brushes.DarkGreen, gp);
            gp.Dispose();



            //添加横纵坐标，主要用于小部件定位
            ShowAlignmentLine(g);
            ReleaseItemRegion();//释放区域
        }


        //添加横纵坐标，主要用于小部件定位
        protected override void ShowAlignmentLine(Graphics g)
        {

            //绘制横纵线坐标
            ItemDesignPen.Color = Color.Blue;
            // Width and dash lengths are divided by Enlarge; with Enlarge 2 the pen is 0.5 wide,
            // with 2.5-unit dashes and gaps.
            ItemDesignPen.Width = 1f/Enlarge;
            ItemDesignPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            ItemDesignPen.DashPattern = new float[] { 5f / Enlarge, 5f / Enlarge };
            // For each endpoint, one line runs from the left edge (x = 0) and one from the top
            // edge (y = 0) to that point.
            g.DrawLine(ItemDesignPen, 0, PointStartPixelValue.Y, PointStartPixelValue.X, PointStartPixelValue.Y);
            g.DrawLine(ItemDesignPen, PointStartPixelValue.X, 0, PointStartPixelValue.X, PointStartPixelValue.Y);

            g.DrawLine(ItemDesignPen, 0, PointEndPixelValue.Y, PointEndPixelValue.X, PointEndPixelValue.Y);
            g.DrawLine(ItemDesignPen, PointEndPixelValue.X, 0, PointEndPixelValue.X, PointEndPixelValue.Y);

        }

        /// <summary>
        /// Returns 0 for the start handle, 1 for the end handle, or -1 for neither; if both contain
        /// the point, the start wins.
        /// </summary>
        public override int PointInControlHandleRectangle(Point point)
        {

            for (int i = 0; i < lineControlHandleRectangleFList.Count; i++)
            {
                if (lineControlHandleRectangleFList[i].Contains((PointF)point))
                    return i;
            }
            return -1;
        }

        public override void MoveHandleTo(PointF point, int handleIndex)
        {
            // Only indices 3 and 4 move an endpoint; any other index leaves both points unchanged
            // before the closeness check.
            switch (handleIndex)
            {
                case 3:
                    // A negative pixel coordinate is clamped to 0 before it is converted to
                    // millimetres.
                    PointStart = new PointF(DesignCoreUtility.PixelConvertMillimeter(point.X < 0 ? 0 : point.X),
                        DesignCoreUtility.PixelConvertMillimeter(point.Y < 0 ? 0 : point.Y));
                    break;
                case 4:
                    PointEnd = new PointF(DesignCoreUtility.PixelConvertMillimeter(point.X < 0 ? 0 : point.X),
                        DesignCoreUtility.PixelConvertMillimeter(point.Y < 0 ? 0 : point.Y));
                    break;
            }
            // If the endpoints come within 3 pixels of each other on both axes, the end is reset
            // to 0.2 mm right of and below the start. For example, a start of (10,10) mm gives an
            // end of (10.2,10.2) mm, which keeps the line from collapsing to a point.
            if (Math.Abs(PointStartPixelValue.X - PointEndPixelValue.X) < 3 && Math.Abs(PointStartPixelValue.Y - PointEndPixelValue.Y) < 3)
                PointEnd = new PointF(PointStart.X + 0.2f, PointStart.Y + 0.2f);
        }
        private void CreateItemRegion()
        {
            // The pen is 7 pixels wider than the line, so the region for rectangle tests is
            // generous; the using block disposes the pen once the region is built.
            using (ItemDesignPen = new Pen(Color.Blue, (float)(PenWidthPixelValue + 7)))
            {
                ItemDesignGraphicsPath = new GraphicsPath();
                ItemDesignGraphicsPath.AddLine(PointStartPixelValue, PointEndPixelValue);
                // Widen turns the one-dimensional line into a filled outline that a Region can be
                // built from.
                ItemDesignGraphicsPath.Widen(ItemDesignPen);
                ItemDesignRegion = new Region(ItemDesignGraphicsPath);
            }
        }
        #endregion
    }
}
