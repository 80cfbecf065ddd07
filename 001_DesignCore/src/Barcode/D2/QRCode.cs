using System;
using System.Runtime.Serialization;

namespace DesignCore.Barcode.D2
{
    [Serializable]
    public class QRCode : CodeBase
    {
        private enumVersion _virVersion = enumVersion.vr1;
        private enumMask _virMask = enumMask.mkAuto;
        private enumLevel _errorLevel = enumLevel.lvM;

        public QRCode()
        {
        }

        public QRCode(SerializationInfo info, StreamingContext context) :
            base(info, context)
        {
            _virVersion = (enumVersion)info.GetValue("VirVersion", typeof(enumVersion));
            _virMask = (enumMask)info.GetValue("VirMask", typeof(enumMask));
            _errorLevel = (enumLevel)info.GetValue("ErrorLevel", typeof(enumLevel));
        }

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("VirVersion", this.VirVersion);
            info.AddValue("VirMask", this.VirMask);
            info.AddValue("ErrorLevel", this.ErrorLevel);
        }

        public enumVersion VirVersion
        {
            get { return _virVersion; }
            set { _virVersion = value; }
        }

        public enumMask VirMask
        {
            get { return _virMask; }
            set { _virMask = value; }
        }

        public enumLevel ErrorLevel
        {
            get { return _errorLevel; }
            set { _errorLevel = value; }
        }

        public override bool Encode()
        {
            throw new NotImplementedException();
        }
    }
}
