using System;
using System.Drawing;
using System.Runtime.Serialization;

namespace DesignCore.Barcode.D1
{
    [Serializable]
    public class Code39 : CodeBase
    {
        public Code39()
        {
        }

        public Code39(SerializationInfo info, StreamingContext context) :
            base(info, context)
        {
        }

        public override bool Encode()
        {
            throw new NotImplementedException();
        }
    }
}
