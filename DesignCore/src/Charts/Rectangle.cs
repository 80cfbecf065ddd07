/*
 * Draws a rectangle chart item, square-cornered or rounded, optionally filled and rotated about
 * its rotation base, and tests whether a point hits it. DesignDraw builds the outline into
 * ItemDesignGraphicsPath. PointInRectangle uses that same path and then disposes it, so each hit
 * test relies on a draw since the previous test. The radius, pen width, colours and fill flag pass
 * through the serialization constructor and GetObjectData under matching keys.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Runtime.Serialization;
using DesignCore;

namespace DesignCore.Charts
{
    /// <summary>
    /// 矩形
    /// </summary>
    [Serializable()]
    public class Rectangle : ChartBase
    {
        /// <summary>
        /// Corner radius, which MillimeterConvertPixel turns into pixels; 0 makes DesignDraw use a
        /// plain rectangle path.
        /// </summary>
        private decimal _radius = 0;
        /// <summary>
        /// 初始化矩形设计对象
        /// </summary>
        public Rectangle()
        {

        }
        /// <summary>
        /// 基础数据对像反序列化
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        public Rectangle(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            // These keys must match the ones GetObjectData writes, because a missing key makes
            // deserialization throw.
            _radius = info.GetDecimal("Radius");
            _penWidth = info.GetDecimal("PenWidth");
            _foreColor = (Color)info.GetValue("ForeColor", typeof(Color));
            _backColor = (Color)info.GetValue("BackColor", typeof(Color));
            _isFill = info.GetBoolean("IsFill");
        }
        /// <summary>
        /// 基础数据对像序列化
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Base data is written first, matching the deserializing constructor, which runs the
            // base constructor before it reads these five values.
            base.GetObjectData(info, context);

            info.AddValue("Radius", this.Radius);
            info.AddValue("PenWidth", this.PenWidth);
            info.AddValue("ForeColor", this.ForeColor);
            info.AddValue("BackColor", this.BackColor);
            info.AddValue("IsFill", this.IsFill);
        }
        /// <summary>
        /// 圆角弧度
        /// </summary>
        public decimal Radius
        {
            get { return this._radius; }
            set
            {
                _radius = value;
            }
        }
        /// <summary>
        /// 圆角像素值
        /// </summary>
        public int RadiusPixelValue
        {
            // Worked out on every read, so a new Radius takes effect at the next draw.
            get { return DesignCoreUtility.MillimeterConvertPixel(this._radius); }
        }

        /// <summary>
        /// 设计绘制
        /// </summary>
        /// <param name="g"></param>
        public override void DesignDraw(Graphics g)
        {
            GraphicsState state = g.Save();
            // These three transforms rotate the drawing by ObjectRadius degrees about
            // ObjectRotatBase rather than about the page origin. The path itself keeps the
            // unrotated coordinates of _rectangle.
            g.TranslateTransform(ObjectRotatBase.X, ObjectRotatBase.Y);
            g.RotateTransform(this.ObjectRadius);
            g.TranslateTransform(-ObjectRotatBase.X, -ObjectRotatBase.Y);
            g.InterpolationMode = InterpolationMode.NearestNeighbor;
            ItemDesignPen = new Pen(this.ForeColor, PenWidthPixelValue);
            ItemDesignGraphicsPath = new GraphicsPath();
            if (this.Radius == 0)
                ItemDesignGraphicsPath.AddRectangle(_rectangle);
            else
                ItemDesignGraphicsPath = DesignCoreUtility.CreateRoundRectanglePath(_rectangle, this.RadiusPixelValue);

            // The fill is painted before the outline, so the outline stays visible.
            if (this.IsFill)
            {
                ItemDesignSolidBrush = new SolidBrush(this.BackColor);
                g.FillPath(ItemDesignSolidBrush, this.ItemDesignGraphicsPath);
            }
            g.DrawPath(ItemDesignPen, ItemDesignGraphicsPath);
            // The state is restored before the lock icon is drawn, so the icon stays upright at
            // the rectangle's unrotated top-left corner.
            g.Restore(state);
            if (Const.OutputMode == DesignCore.enumOutputMode.OutputMode_Screen)
            {
                // Outside screen output mode, which DocumentPrint sets while printing or
                // previewing, the handles, dashed box and lock icon are skipped. This matrix
                // repeats the rotation so they line up with the drawn shape.
                Matrix oMatrix = new Matrix();
                oMatrix.RotateAt(this.ObjectRadius, this.ObjectRotatBase);
                CreateControlHandleGraphicsPath(oMatrix);
                CreateItemDashedBox(oMatrix);
                //处理锁定图片
                if (this.ObjectLock)
                {
                    g.DrawImage(DesignCore.Properties.Resources.Lock, new PointF(_rectangle.X, _rectangle.Y));
                }
            }
            if (this.Selected)
            {
                DesignControlHandle(g);
            }
        }
        /// <summary>
        /// 检查鼠标点是否在当前矩形内
        /// </summary>
        /// <param name="point"></param>
        /// <returns></returns>
        public override bool PointInRectangle(Point point)
        {
            bool _isSelect = false;
            if (this.IsFill)
                _isSelect = ItemDesignGraphicsPath.IsVisible(point);
            else
            {
                // An unfilled rectangle counts as hit only near its outline. The path is widened
                // by a pen two pixels thicker than the drawn one, so a click slightly off the
                // stroke still counts.
                ItemDesignPen = new Pen(this.ForeColor, this.PenWidthPixelValue + 2);
                ItemDesignGraphicsPath.Widen(ItemDesignPen);
                _isSelect = ItemDesignGraphicsPath.IsVisible(point);
            }
            if (ItemDesignGraphicsPath != null)
            {
                // The path is disposed after every test, so the next test depends on DesignDraw
                // having rebuilt it.
                ItemDesignGraphicsPath.Dispose();
                ItemDesignGraphicsPath = null;
            }
            return _isSelect;
        }
    }
}
