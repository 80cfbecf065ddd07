using System;
using System.Runtime.Serialization;

namespace DesignCore.Charts
{
    [Serializable]
    public class Polygon : ChartBase
    {
        public Polygon()
        {
        }

        public Polygon(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
