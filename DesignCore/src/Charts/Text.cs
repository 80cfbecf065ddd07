/*
 * Holds a text object's content, font, layout flags and two scaling rates. It draws the text
 * rotated about ObjectRotatBase and stretched by those rates. The rectangle stores the scaled,
 * on-screen size, while the text is laid out in the unscaled size (rectangle divided by rate) and
 * then stretched back by a scale transform, so the glyphs fill the rectangle. Both auto size and
 * handle dragging write the rectangle: auto size derives it from the measured text, and dragging
 * keeps the unscaled size and recomputes the rates instead. Serialization round-trips every field
 * plus colours and the fill flag.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.Serialization;

namespace DesignCore.Charts
{
    /// <summary>
    /// 文本对象；也是条码的可读文本设置（CodeBase.TextObject）
    /// </summary>
    [Serializable]
    public class Text : ChartBase
    {
        private string _textValue = "";
        private Font _textFont = new Font("宋体", 9F);
        private enumTextAlignment _alignment = enumTextAlignment.Center;
        private bool _isSingleLine = true;
        private bool _isBlackAndWhite = false;
        private bool _isAutoSize = false;
        /// <summary>
        /// The scaling rates relate layout size to on-screen size: rectangle width = layout width ×
        /// ScalingRateX. Both rates are used as divisors in DesignDraw and MoveHandleTo.
        /// </summary>
        private float _scalingRateX = 1F;
        private float _scalingRateY = 1F;
        private bool _isShow = true;
        private enumTextPosition _showPosition = enumTextPosition.Bottom;
        /// <summary>
        /// The offsets are kept in millimetres. VerticalMovePixelValue and HorizontalMovePixelValue
        /// convert them to pixels.
        /// </summary>
        private decimal _verticalMove = 0m;
        private decimal _horizontalMove = 0m;
        private bool _isCharacterTemplate = false;
        private string _characterTemplate = "";

        public Text()
        {
        }

        /// <summary>
        /// Reads the same keys GetObjectData writes, including the colour and fill keys.
        /// </summary>
        public Text(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            _textValue = info.GetString("TextValue");
            _textFont = (Font)info.GetValue("TextFont", typeof(Font));
            _alignment = (enumTextAlignment)info.GetValue("Alignment", typeof(enumTextAlignment));
            _isSingleLine = info.GetBoolean("IsSingleLine");
            _isBlackAndWhite = info.GetBoolean("IsBlackAndWhite");
            _isAutoSize = info.GetBoolean("IsAutoSize");
            _scalingRateX = info.GetSingle("ScalingRateX");
            _scalingRateY = info.GetSingle("ScalingRateY");
            _isShow = info.GetBoolean("IsShow");
            _showPosition = (enumTextPosition)info.GetValue("ShowPosition", typeof(enumTextPosition));
            _verticalMove = info.GetDecimal("VerticalMove");
            _horizontalMove = info.GetDecimal("HorizontalMove");
            _isCharacterTemplate = info.GetBoolean("IsCharacterTemplate");
            _characterTemplate = info.GetString("CharacterTemplate");
            _foreColor = (Color)info.GetValue("ForeColor", typeof(Color));
            _backColor = (Color)info.GetValue("BackColor", typeof(Color));
            _isFill = info.GetBoolean("IsFill");
        }

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("TextValue", this.TextValue);
            info.AddValue("TextFont", this.TextFont);
            info.AddValue("Alignment", this.Alignment);
            info.AddValue("IsSingleLine", this.IsSingleLine);
            info.AddValue("IsBlackAndWhite", this.IsBlackAndWhite);
            info.AddValue("IsAutoSize", this.IsAutoSize);
            info.AddValue("ScalingRateX", this.ScalingRateX);
            info.AddValue("ScalingRateY", this.ScalingRateY);
            info.AddValue("IsShow", this.IsShow);
            info.AddValue("ShowPosition", this.ShowPosition);
            info.AddValue("VerticalMove", this.VerticalMove);
            info.AddValue("HorizontalMove", this.HorizontalMove);
            info.AddValue("IsCharacterTemplate", this.IsCharacterTemplate);
            info.AddValue("CharacterTemplate", this.CharacterTemplate);
            info.AddValue("ForeColor", this.ForeColor);
            info.AddValue("BackColor", this.BackColor);
            info.AddValue("IsFill", this.IsFill);
        }

        public string TextValue
        {
            get { return _textValue; }
            set { _textValue = value; }
        }

        public Font TextFont
        {
            get { return _textFont; }
            set { _textFont = value; }
        }

        public enumTextAlignment Alignment
        {
            get { return _alignment; }
            set { _alignment = value; }
        }

        public bool IsSingleLine
        {
            get { return _isSingleLine; }
            set { _isSingleLine = value; }
        }

        public bool IsBlackAndWhite
        {
            get { return _isBlackAndWhite; }
            set { _isBlackAndWhite = value; }
        }

        public bool IsAutoSize
        {
            get { return _isAutoSize; }
            set { _isAutoSize = value; }
        }

        public float ScalingRateX
        {
            get { return _scalingRateX; }
            set { _scalingRateX = value; }
        }

        public float ScalingRateY
        {
            get { return _scalingRateY; }
            set { _scalingRateY = value; }
        }

        public bool IsShow
        {
            get { return _isShow; }
            set { _isShow = value; }
        }

        public enumTextPosition ShowPosition
        {
            get { return _showPosition; }
            set { _showPosition = value; }
        }

        public decimal VerticalMove
        {
            get { return _verticalMove; }
            set { _verticalMove = value; }
        }

        public decimal HorizontalMove
        {
            get { return _horizontalMove; }
            set { _horizontalMove = value; }
        }

        public bool IsCharacterTemplate
        {
            get { return _isCharacterTemplate; }
            set { _isCharacterTemplate = value; }
        }

        public string CharacterTemplate
        {
            get { return _characterTemplate; }
            set { _characterTemplate = value; }
        }

        public int VerticalMovePixelValue
        {
            // Converted on every read rather than cached, so it always reflects the current
            // millimetre value.
            get { return DesignCoreUtility.MillimeterConvertPixel(_verticalMove); }
        }

        public int HorizontalMovePixelValue
        {
            get { return DesignCoreUtility.MillimeterConvertPixel(_horizontalMove); }
        }

        public override void DesignDraw(Graphics g)
        {
            using (StringFormat sf = new StringFormat())
            {
                // With single-line text set, NoWrap stops wrapping both in the measurement below
                // and in DrawString.
                sf.Alignment = DesignCoreUtility.enumTextAlignmentToStringAlignment(_alignment);
                if (_isSingleLine)
                    sf.FormatFlags = StringFormatFlags.NoWrap;
                // 自动大小：矩形随文本（按缩放比率）改变
                if (_isAutoSize)
                {
                    // The text is measured at the origin with the same StringFormat it is drawn
                    // with. For example, a measured size of 40×12 with rates 2 and 1.5 sets the
                    // rectangle to 80×18.
                    SizeF size = g.MeasureString(_textValue, _textFont, PointF.Empty, sf);
                    _rectangle.Width = size.Width * _scalingRateX;
                    _rectangle.Height = size.Height * _scalingRateY;
                }
                // Saving the state lets Restore undo the rotation, both translations and the scale
                // in a single step.
                GraphicsState state = g.Save();
                // Translate, rotate, then translate back turns the drawing about ObjectRotatBase
                // instead of about the graphics origin.
                g.TranslateTransform(ObjectRotatBase.X, ObjectRotatBase.Y);
                g.RotateTransform(this.ObjectRadius);
                g.TranslateTransform(-ObjectRotatBase.X, -ObjectRotatBase.Y);
                // 黑白反显：黑底白字；否则按 IsFill 填充背景色
                if (_isBlackAndWhite)
                    g.FillRectangle(Brushes.Black, _rectangle);
                else if (this.IsFill)
                {
                    ItemDesignSolidBrush = new SolidBrush(this.BackColor);
                    g.FillRectangle(ItemDesignSolidBrush, _rectangle);
                }
                // In black-and-white mode the text is drawn in white so it shows on the black
                // fill.
                ItemDesignSolidBrush = new SolidBrush(_isBlackAndWhite ? Color.White : this.ForeColor);
                // 文本按缩放比率拉伸，在未缩放的矩形内排版
                g.TranslateTransform(_rectangle.X, _rectangle.Y);
                // The origin moves to the rectangle corner before scaling, so the scale does not
                // shift the rectangle's position. For example, a width of 80 at rate 2 lays out in
                // 40 units, which draw 80 pixels wide.
                g.ScaleTransform(_scalingRateX, _scalingRateY);
                g.DrawString(_textValue, _textFont, ItemDesignSolidBrush,
                    new RectangleF(0, 0, _rectangle.Width / _scalingRateX, _rectangle.Height / _scalingRateY), sf);
                g.Restore(state);
            }
            // Control handles are drawn after Restore, so they are outside the rotation and scale.
            DesignDrawControlHandle(g);
        }

        /// <summary>
        /// 拖动控制点改变大小时，文本随矩形缩放
        /// </summary>
        public override void MoveHandleTo(PointF point, int handleIndex)
        {
            // The unscaled size must be captured before the base call changes the rectangle. The
            // new rates are then computed from this old layout size and the new rectangle size, so
            // the text stretches rather than re-wraps.
            float w = _rectangle.Width / _scalingRateX;
            float h = _rectangle.Height / _scalingRateY;
            base.MoveHandleTo(point, handleIndex);
            _scalingRateX = DesignCoreUtility.CalculateScalingRate(w, _rectangle.Width);
            _scalingRateY = DesignCoreUtility.CalculateScalingRate(h, _rectangle.Height);
        }
    }
}
