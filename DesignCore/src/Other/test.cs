using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.Serialization;
namespace DesignCore.Other
{
    /// <summary>
    /// The serializable surface is the GetObjectData method below, which adds no values, so
    /// rectangle, width and colours do not travel with the object.
    /// </summary>
    [Serializable]
    public class test : ISerializable
    {
        #region === Design Rectangle


        //--------------------------------------------------------------------------
        /// <summary>
        /// The Export view of Design class  and The initialize value.
        /// </summary>
        private RectangleF _rectangle = new RectangleF();

        /// <summary>
        /// Gets or sets the design rectangle of design class.
        /// </summary>
        /// <value>The Design rectangle.</value>
        public RectangleF Rectangle
        {
            get
            {
                return _rectangle;
            }
            set
            {
                // This stores a copy of the value, so changing the caller's rectangle afterwards
                // has no effect here.
                _rectangle = value;
            }
        }

        #endregion END of Design Rectangle

        #region === ASSIGN VALUE
        //--------------------------------------------------------------------------
        /// <summary>
        /// The Export view of the Item class  and The initialize value.
        /// </summary>
        private float _penWidth = 1;

        /// <summary>
        /// Gets or sets the width of the pen.
        /// </summary>
        /// <value>The width of the pen.</value>
        public float PenWidth
        {
            get { return _penWidth; }
            // Only the stored value changes, so a pen that already exists keeps its old width.
            set { _penWidth = value; }
        }

        /// <summary>
        /// The Export view of the Item class  and The initialize value.
        /// </summary>
        private Color _foreColor = Color.Black;

        /// <summary>
        /// Gets or sets the color of the pen.
        /// </summary>
        /// <value>The color of the pen.</value>
        public Color ForeColor
        {
            get
            {
                return _foreColor;
            }
            set { _foreColor = value; }
        }

        /// <summary>
        /// The Export view of the Item class  and The initialize value.
        /// </summary>
        private Pen _itemDesignPen = null;

        /// <summary>
        /// Gets or sets the design pen.
        /// </summary>
        /// <value>The design pen.</value>
        public Pen ItemDesignPen
        {
            get
            {
                // The pen takes the fore colour and width at the moment of this first read, so
                // later changes to ForeColor or PenWidth do not reach an existing pen until it is
                // set to null again.
                if (_itemDesignPen == null)
                    this.ItemDesignPen = new Pen(this._foreColor, this._penWidth);
                return _itemDesignPen;
            }
            // Setting null makes the next read build a new pen from the current colour and width,
            // so null never comes back out of the getter.
            set { _itemDesignPen = value; }
        }

        /// <summary>
        /// The Export view of the Item class  and The initialize value.
        /// </summary>
        private Color _backColor = Color.Black;

        /// <summary>
        /// Gets or sets the color of the filling.
        /// </summary>
        /// <value>The color of the filling.</value>
        public Color BackColor
        {
            get
            {
                return _backColor;
            }
            set { _backColor = value; }
        }

        /// <summary>
        /// The Export view of the Item class  and The initialize value.
        /// </summary>
        private SolidBrush _itemDesignSolidBrush = null;

        /// <summary>
        /// Gets or sets the design brush that is used for calc the field area.
        /// </summary>
        /// <value>The design solid brush.</value>
        public SolidBrush ItemDesignSolidBrush
        {
            get
            {
                // The brush takes BackColor only on first read, so a later BackColor change leaves
                // an existing brush with its old colour until the brush is set to null.
                if (_itemDesignSolidBrush == null)
                    _itemDesignSolidBrush = new SolidBrush(this.BackColor);
                return _itemDesignSolidBrush;
            }
            // Setting null makes the next read build a fresh brush from the current BackColor.
            set { _itemDesignSolidBrush = value; }
        }

        /// <summary>
        /// The Export view of the Item class  and The initialize value.
        /// </summary>
        private Region _itemDesignRegion = null;

        /// <summary>
        /// Gets or sets the item design region.
        /// </summary>
        /// <value>The item design region.</value>
        public Region ItemDesignRegion
        {
            get
            {
                // A Region built with no arguments is infinite, so until a real shape is assigned
                // every point hit-tests as inside.
                if (_itemDesignRegion == null)
                    _itemDesignRegion = new Region();
                return _itemDesignRegion;
            }
            // Assigning null here means the next read builds a new infinite region.
            set { _itemDesignRegion = value; }
        }

        /// <summary>
        /// The Export view of the Item class  and The initialize value.
        /// </summary>
        private System.Drawing.Drawing2D.GraphicsPath _itemDesignGraphicsPath = null;

        /// <summary>
        /// Gets or sets the item design graphics path.
        /// </summary>
        /// <value>The item design graphics path.</value>
        public System.Drawing.Drawing2D.GraphicsPath ItemDesignGraphicsPath
        {
            get
            {
                // A new GraphicsPath holds no figures, so the outline draws nothing until figures
                // are added.
                if (_itemDesignGraphicsPath == null)
                    _itemDesignGraphicsPath = new System.Drawing.Drawing2D.GraphicsPath();

                return _itemDesignGraphicsPath;
            }
            set { _itemDesignGraphicsPath = value; }
        }

        #endregion END of ASSIGN VALUE

        #region === New Sirializable Initialize

        /// <summary>
        /// Populates the serialization info; no data is written.
        /// </summary>
        /// <param name="info">The info.</param>
        /// <param name="context">The context.</param>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
        }

        #endregion END of New Sirializable Initialize
    }
}
