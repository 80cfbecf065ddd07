using System;
using System.Drawing;
using System.Runtime.Serialization;

namespace DesignCore.Barcode.D1
{
    [Serializable]
    public class ITF25 : CodeBase
    {
        public ITF25()
        {
        }

        public ITF25(SerializationInfo info, StreamingContext context) :
            base(info, context)
        {
        }

        public override bool Encode()
        {
            throw new NotImplementedException();
        }
    }
}
