using System;
using System.Runtime.Serialization;

namespace DesignCore.Barcode.D2
{
    [Serializable]
    public class DataMatrix : CodeBase
    {
        private enumPreferredFormat _preferredFormat = enumPreferredFormat.pfAuto;

        public DataMatrix()
        {
        }

        public DataMatrix(SerializationInfo info, StreamingContext context) :
            base(info, context)
        {
            _preferredFormat = (enumPreferredFormat)info.GetValue("PreferredFormat", typeof(enumPreferredFormat));
        }

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("PreferredFormat", this.PreferredFormat);
        }

        public enumPreferredFormat PreferredFormat
        {
            get { return _preferredFormat; }
            set { _preferredFormat = value; }
        }

        public override bool Encode()
        {
            throw new NotImplementedException();
        }
    }
}
