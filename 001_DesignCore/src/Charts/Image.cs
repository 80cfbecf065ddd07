using System;
using System.Runtime.Serialization;

namespace DesignCore.Charts
{
    [Serializable]
    public class Image : ChartBase
    {
        private enumImageType _imageType = enumImageType.embedType;
        private string _imagePath = "";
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
    }
}
