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

        public void Initialize()
        {
            throw new NotImplementedException();
        }
    }
}
