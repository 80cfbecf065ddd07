/*
 * Declares a serializable Code11 barcode type whose only member rebuilds it from serialized data
 * through the base class.
 */
using System;

using System.Drawing.Printing;
using System.Windows.Forms;

namespace DesignCore.Barcode.D1
{
    [Serializable]
    public class Code11 : CodeBase
    {
        public Code11(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) :
            base(info, context)
        {
        }
    }
}
