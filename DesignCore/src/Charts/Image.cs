/*
 * A picture item, either embedded as ImageObject or loaded from ImagePath, drawn rotated inside
 * _rectangle. DesignDraw picks the source and can resize _rectangle to the picture's physical
 * size. It draws under the same rotation ChartBase uses for shapes, disposes any picture loaded
 * from disk, then draws the control handles.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Runtime.Serialization;

namespace DesignCore.Charts
{
    /// <summary>
    /// 图片（内嵌、链接文件或数据源文件）
    /// </summary>
    [Serializable]
    public class Image : ChartBase
    {
        private enumImageType _imageType = enumImageType.embedType;
        private string _imagePath = "";
        /// <summary>
        /// Only "原始大小" changes behavior in DesignDraw; any other value leaves _rectangle as it is.
        /// </summary>
        private string _adjustWay = "自定义";
        private System.Drawing.Image _imageObject = null;

        public Image()
        {
        }

        public Image(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            _imageType = (enumImageType)info.GetValue("ImageType", typeof(enumImageType));
            _imagePath = info.GetString("ImagePath");
            _adjustWay = info.GetString("AdjustWay");
            _imageObject = (System.Drawing.Image)info.GetValue("ImageObject", typeof(System.Drawing.Image));
        }

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("ImageType", this.ImageType);
            info.AddValue("ImagePath", this.ImagePath);
            info.AddValue("AdjustWay", this.AdjustWay);
            info.AddValue("ImageObject", this.ImageObject);
        }

        public enumImageType ImageType
        {
            get { return _imageType; }
            set { _imageType = value; }
        }

        public string ImagePath
        {
            get { return _imagePath; }
            set { _imagePath = value; }
        }

        public string AdjustWay
        {
            get { return _adjustWay; }
            set { _adjustWay = value; }
        }

        public System.Drawing.Image ImageObject
        {
            get { return _imageObject; }
            set { _imageObject = value; }
        }

        public override void DesignDraw(Graphics g)
        {
            // 内嵌取 ImageObject，链接和数据源取 ImagePath 文件
            System.Drawing.Image img = _imageObject;
            if (_imageType != enumImageType.embedType)
                img = File.Exists(_imagePath) ? System.Drawing.Image.FromFile(_imagePath) : null;
            // 原始大小：按图片自身分辨率换算成设计像素
            if (img != null && _adjustWay.Equals("原始大小"))
            {
                // Example: 300 pixels at 300 dpi with a Const._Dpi of 96 gives a width of 96. The
                // new size stays in _rectangle after the draw.
                _rectangle.Width = img.Width / img.HorizontalResolution * Const._Dpi;
                _rectangle.Height = img.Height / img.VerticalResolution * Const._Dpi;
            }
            GraphicsState state = g.Save();
            g.TranslateTransform(ObjectRotatBase.X, ObjectRotatBase.Y);
            g.RotateTransform(this.ObjectRadius);
            g.TranslateTransform(-ObjectRotatBase.X, -ObjectRotatBase.Y);
            if (img != null)
                g.DrawImage(img, _rectangle);
            else if (Const.OutputMode == enumOutputMode.OutputMode_Screen)
                g.DrawRectangle(Pens.Gray, _rectangle.X, _rectangle.Y, _rectangle.Width, _rectangle.Height);
            g.Restore(state);
            // Only a picture loaded from a file is disposed; the embedded ImageObject stays with
            // the item.
            if (img != null && img != _imageObject)
                img.Dispose();
            DesignDrawControlHandle(g);
        }
    }
}
