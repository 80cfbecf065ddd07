using System;
using System.Runtime.Serialization;

namespace DesignCore.Barcode.D2
{
    [Serializable]
    public class PDF417 : CodeBase
    {
        private enumECLevel _errorCorrectionLevel = enumECLevel.ecl_2;
        private int _xtoYRatio = 3;
        private int _columns = 0;
        private bool _truncateSymbol = false;

        public PDF417()
        {
        }

        public PDF417(SerializationInfo info, StreamingContext context) :
            base(info, context)
        {
            _errorCorrectionLevel = (enumECLevel)info.GetValue("ErrorCorrectionLevel", typeof(enumECLevel));
            _xtoYRatio = info.GetInt32("XtoYRatio");
            _columns = info.GetInt32("Columns");
            _truncateSymbol = info.GetBoolean("TruncateSymbol");
        }

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("ErrorCorrectionLevel", this.ErrorCorrectionLevel);
            info.AddValue("XtoYRatio", this.XtoYRatio);
            info.AddValue("Columns", this.Columns);
            info.AddValue("TruncateSymbol", this.TruncateSymbol);
        }

        public enumECLevel ErrorCorrectionLevel
        {
            get { return _errorCorrectionLevel; }
            set { _errorCorrectionLevel = value; }
        }

        public int XtoYRatio
        {
            get { return _xtoYRatio; }
            set { _xtoYRatio = value; }
        }

        public int Columns
        {
            get { return _columns; }
            set { _columns = value; }
        }

        public bool TruncateSymbol
        {
            get { return _truncateSymbol; }
            set { _truncateSymbol = value; }
        }

        public override bool Encode()
        {
            throw new NotImplementedException();
        }
    }
}
