/*
 * Shared drawing and hit testing for rotated shapes. A subclass builds an unrotated GraphicsPath
 * from _rectangle. DesignDrawShape rotates the Graphics around ObjectRotatBase by ObjectRadius to
 * fill and stroke that path. DesignDrawControlHandle builds the handle and dashed-box paths with
 * the same rotation, and PointInShape rotates the path itself to test a mouse point.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.Serialization;

namespace DesignCore.Charts
{
    /// <summary>
    /// 图形、文本、图片对象的基类
    /// </summary>
    [Serializable]
    public class ChartBase : DesignItemBase
    {
        public ChartBase()
        {
        }

        public ChartBase(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// 按旋转角度绘制图形路径：先填充后画边框，再绘制控制柄
        /// </summary>
        /// <param name="g"></param>
        /// <param name="path">未旋转的图形路径</param>
        protected void DesignDrawShape(Graphics g, GraphicsPath path)
        {
            // Rotating about ObjectRotatBase needs a translate, a rotate and a translate back.
            // Save and Restore keep that transform out of later drawing. Handles are drawn after
            // Restore because they use their own rotation matrix.
            GraphicsState state = g.Save();
            g.TranslateTransform(ObjectRotatBase.X, ObjectRotatBase.Y);
            g.RotateTransform(this.ObjectRadius);
            g.TranslateTransform(-ObjectRotatBase.X, -ObjectRotatBase.Y);
            if (this.IsFill)
            {
                ItemDesignSolidBrush = new SolidBrush(this.BackColor);
                g.FillPath(ItemDesignSolidBrush, path);
            }
            ItemDesignPen = new Pen(this.ForeColor, PenWidthPixelValue);
            g.DrawPath(ItemDesignPen, path);
            g.Restore(state);
            DesignDrawControlHandle(g);
        }

        /// <summary>
        /// 屏幕模式下生成控制点、虚线框并绘制锁定图片；选中时绘制控制柄
        /// </summary>
        /// <param name="g"></param>
        protected void DesignDrawControlHandle(Graphics g)
        {
            if (Const.OutputMode == enumOutputMode.OutputMode_Screen)
            {
                Matrix oMatrix = new Matrix();
                oMatrix.RotateAt(this.ObjectRadius, this.ObjectRotatBase);
                CreateControlHandleGraphicsPath(oMatrix);
                CreateItemDashedBox(oMatrix);
                //处理锁定图片
                if (this.ObjectLock)
                {
                    // The lock image is drawn at the unrotated top-left corner of _rectangle.
                    g.DrawImage(DesignCore.Properties.Resources.Lock, new PointF(_rectangle.X, _rectangle.Y));
                }
            }
            // Handles of a selected item are drawn in every output mode, not only on screen.
            if (this.Selected)
            {
                DesignControlHandle(g);
            }
        }

        /// <summary>
        /// 检查鼠标点是否在图形内：填充时为内部，否则为加宽的边框
        /// </summary>
        /// <param name="point"></param>
        /// <param name="path">未旋转的图形路径</param>
        /// <returns></returns>
        protected bool PointInShape(Point point, GraphicsPath path)
        {
            using (Matrix oMatrix = new Matrix())
            {
                oMatrix.RotateAt(this.ObjectRadius, this.ObjectRotatBase);
                // The path is rotated in place and disposed at the end, so the caller must pass a
                // fresh path it will not use again.
                path.Transform(oMatrix);
            }
            bool _isSelect;
            if (this.IsFill)
                _isSelect = path.IsVisible(point);
            else
            {
                // 边框加宽 2 像素便于选中细线（Mono 未实现 GraphicsPath.Widen，用 IsOutlineVisible）
                using (Pen pen = new Pen(this.ForeColor, this.PenWidthPixelValue + 2))
                    _isSelect = path.IsOutlineVisible(point, pen);
            }
            path.Dispose();
            return _isSelect;
        }
    }
}
