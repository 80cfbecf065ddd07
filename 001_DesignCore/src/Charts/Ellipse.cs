using System;
using System.Drawing;
using System.Runtime.Serialization;

namespace DesignCore.Charts
{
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
            _isCircle = info.GetBoolean("IsCircle");
        }

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("IsCircle", this.IsCircle);
        }

        public bool IsCircle
        {
            get { return _isCircle; }
            set { _isCircle = value; }
        }
    }
}
