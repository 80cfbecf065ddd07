/*
 * Builds a QR Code through ZXing with the chosen error correction level, minimum version and
 * optional mask, and draws the resulting module grid. Encode fills _moduleMatrix and sets
 * CodeEncodeValue to one '1' per module column. DesignDraw re-encodes on every draw, so the symbol
 * follows the current properties.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.Serialization;
using ZXing;
using ZXing.Common;

namespace DesignCore.Barcode.D2
{
    [Serializable]
    public class QRCode : CodeBase
    {
        private enumVersion _virVersion = enumVersion.vr1;
        private enumMask _virMask = enumMask.mkAuto;
        private enumLevel _errorLevel = enumLevel.lvM;

        /// <summary>
        /// 模块矩阵，由 Encode 生成
        /// </summary>
        private BitMatrix _moduleMatrix;

        public QRCode()
        {
            CodeGuardBar = 0;
            CurrentMinbarSeq = 3;
            TextObject.IsShow = false;
        }

        public QRCode(SerializationInfo info, StreamingContext context) :
            base(info, context)
        {
            // These keys must match those written by GetObjectData.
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
            string codeText = CodeText;
            ObjectErrorInfo = "";
            if (codeText == "")
            {
                ObjectErrorInfo = "错误：条码内容为空";
                codeText = "000000";
            }
            // 中文等内容按 UTF-8 编码；掩码 mk0-mk7 的值为 1-8，对应 QR 掩码 0-7
            Dictionary<EncodeHintType, object> hints = new Dictionary<EncodeHintType, object>();
            hints.Add(EncodeHintType.MARGIN, 0);
            hints.Add(EncodeHintType.CHARACTER_SET, "UTF-8");
            // ErrorLevel indexes an L, M, Q, H array, so its integer value must be 0-3. Example: a
            // value of 2 picks Q, while a value outside that range throws
            // IndexOutOfRangeException.
            hints.Add(EncodeHintType.ERROR_CORRECTION, new ZXing.QrCode.Internal.ErrorCorrectionLevel[] { ZXing.QrCode.Internal.ErrorCorrectionLevel.L, ZXing.QrCode.Internal.ErrorCorrectionLevel.M, ZXing.QrCode.Internal.ErrorCorrectionLevel.Q, ZXing.QrCode.Internal.ErrorCorrectionLevel.H }[(int)ErrorLevel]);
            hints.Add(EncodeHintType.QR_VERSION, (int)VirVersion);
            if (VirMask != enumMask.mkAuto)
                hints.Add(EncodeHintType.QR_MASK_PATTERN, (int)VirMask - 1);
            // 版本是最小版本：内容放不下时自动选用能放下的版本
            _moduleMatrix = EncodeMatrix(codeText, BarcodeFormat.QR_CODE, hints, "", EncodeHintType.QR_VERSION);
            CodeEncodeValue = new string('1', _moduleMatrix.Width);
            return true;
        }

        public override void DesignDraw(Graphics g)
        {
            if (!Encode()) return;
            DrawBarCode_Matrix(g, _moduleMatrix, 1, TextObject);
        }
    }
}
