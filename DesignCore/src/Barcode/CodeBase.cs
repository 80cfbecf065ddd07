/*
 * Lays out and paints barcode items on a design surface with GDI+. It paints one-dimensional codes
 * from a string of module characters, two-dimensional codes from a ZXing bit matrix, and the
 * readable text next to them. Each draw method rotates the Graphics about ObjectRotatBase, paints
 * into _rectangleBarcode and resets _rectangleText and _rectangle to that box. When text is drawn
 * it calls MeasureFullBarcodeTextSize, which places the text and grows _rectangle to the full
 * bounds; after the transform is restored it adds handles and lock or error marks on screen. The
 * width-measuring methods repeat the drawing arithmetic without painting, and the fill and the
 * left resize handle depend on them. CurrentMinbarSeq and CodeHeight set module width and bar
 * height; the handles change them, and the next draw recomputes every rectangle.
 */
namespace DesignCore.Barcode
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Runtime.Serialization;
    using Text = DesignCore.Charts.Text;
    using ZXing.Common;

    /// <summary>
    /// Type-specific layout in this class is chosen by comparing GetType().Name with fixed class
    /// names such as EAN13, EAN8, UPCA, UPCE, ITF25, Code39, Codabar and Code128. A subclass gets
    /// that layout only when its class name matches exactly; any other name takes the generic path.
    /// </summary>
    [Serializable]
    public class CodeBase : DesignItemBase
    {
        # region 字段

        /// <summary>
        /// Box of the bars alone, in pixels. Its X and Y are the anchor that Move and the resize
        /// handles change. Width and Height are rewritten on each draw from the module widths and
        /// CodeHeight.
        /// </summary>
        public RectangleF _rectangleBarcode = new RectangleF();
        /// <summary>
        /// Box of the readable text. MeasureFullBarcodeTextSize places it relative to the bar box,
        /// or to the grown ITF25 strip box, and the per-type layouts read its Top and Height.
        /// </summary>
        public RectangleF _rectangleText = new RectangleF();
        /// <summary>
        /// Default content. Change it through CodeText so that TextObject.TextValue, which is what
        /// actually gets drawn, follows.
        /// </summary>
        protected string _codeText = "123456";
        /// <summary>
        /// Count of leading text characters kept before CheckCode when EAN/UPC text is assembled.
        /// The text must be at least this long, or Substring throws in both the drawing and the
        /// measuring code.
        /// </summary>
        private int _codeTextStandardLenght;
        /// <summary>
        /// Module string that both width-measuring methods walk. It must be set before either is
        /// called, because they read its Length.
        /// </summary>
        private string _codeEncodeValue;
        /// <summary>
        /// Added before the text, with EndCharacter after it, only for Codabar and Code39 and only
        /// when IsShowStartEndCodeCharacter is set.
        /// </summary>
        private string _startCharacter = "";
        private string _startCode;
        private string _endCharacter = "";
        private string _endCode;
        private bool _isShowStartEndCodeCharacter = false;
        private int _separateCodeSize = 1;
        /// <summary>
        /// Clearing this flag through its setter also empties CheckValue.
        /// </summary>
        private bool _isUseCheckCode = false;
        /// <summary>
        /// Check character(s) appended to Code39/ITF25 text or spliced into EAN/UPC text when
        /// IsShowCheckCode is set.
        /// </summary>
        private string _checkCode = "";
        private string _checkValue = "";
        private string _checkCodeAlgorithmName;
        private bool _isShowCheckCode = false;
        private decimal _x_Value;
        /// <summary>
        /// Width, in modules, of each 'F' and 'T' character in the binary module string. With the
        /// default 2 those draw twice as wide as '0' or '1'.
        /// </summary>
        private float _ratio = 2;

        protected Text _textObject = new Text();
        /// <summary>
        /// Bar height passed to DesignCoreUtility.MillimeterConvertPixel to get pixels. The top and
        /// bottom handles rewrite it.
        /// </summary>
        protected decimal _codeHeight = 10;
        /// <summary>
        /// Extra length for 'A'/'B' guard bars and for type-3 supplement bars, read in pixels
        /// through CodeGuardBarPixelValue. The outer box also reserves it below the bars.
        /// </summary>
        protected decimal _codeGuardBar = 1.7m;
        /// <summary>
        /// Zero means no supplement. The text layouts and EANUPC_SUPP_Encode handle lengths 2 and
        /// 5; any other non-zero length draws no supplement layout.
        /// </summary>
        protected int _codeSupplementalLenght = 0;
        /// <summary>
        /// The default -1 matches no case. Values 1 to 5 choose the supplement bar heights and
        /// where its text goes: 1 below, 2 above, 3 above with guard-length bars, 4 bars
        /// bottom-aligned with text inside the top, 5 shortened bars placed by the main text
        /// position.
        /// </summary>
        protected int _codeSupplementalType = -1;
        /// <summary>
        /// Gap, in modules, between the bars and a digit drawn outside them (the EAN13/UPCA/UPCE
        /// leading digit and the UPC check digit). It is multiplied by the module width wherever it
        /// is used.
        /// </summary>
        protected float _prepositionCodeInterval = 4;
        /// <summary>
        /// Number of '0' characters EANUPC_SUPP_Encode puts before the supplement. The binary
        /// drawing renders them as a gap of that many module widths between the main bars and the
        /// supplement.
        /// </summary>
        protected int _suppCodeInterval = 8;
        /// <summary>
        /// ITF25 strip style, compared with three literal strings. "无" draws nothing, "顶部/底部" draws
        /// a line above and below, and "方框" draws a frame. Any other value draws nothing, but
        /// MeasureFullBarcodeTextSize still grows the box vertically.
        /// </summary>
        protected string _codeSupportingStripsType = "无";
        /// <summary>
        /// Clear space, in modules, between the ITF25 bars and the ends of the strips or the sides
        /// of the frame.
        /// </summary>
        protected int _codeNonPrintAreaSize = 10;
        /// <summary>
        /// Strip thickness in modules, used both as the pen width when drawing and as the growth of
        /// the text-placement box.
        /// </summary>
        protected int _codeSupportingStripsSize = 3;
        /// <summary>
        /// Index into DesignCoreUtility.MinBarWidthList that sets the module width. The left and
        /// right handles keep it between 0 and Count - 1.
        /// </summary>
        protected int _currentMinbarSeq = 1;

        /// <summary>
        /// Every method below that uses minW or minH declares a local with the same name, which
        /// hides these fields inside that method.
        /// </summary>
        private int minW = 4;
        private int minH = 4;

        #endregion

        /// <summary>
        /// Field initializers provide all the defaults; nothing else happens here.
        /// </summary>
        public CodeBase()
        {            
        }

        /// <summary>
        /// Deserialization constructor. The keys must match those written by GetObjectData exactly,
        /// because SerializationInfo throws SerializationException for a missing name, so stored
        /// data lacking any key cannot be loaded.
        /// </summary>
        public CodeBase(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            _rectangleBarcode = (RectangleF)info.GetValue("RectangleBarcode", typeof(System.Drawing.RectangleF));
            _rectangleText = (RectangleF)info.GetValue("RectangleText", typeof(System.Drawing.RectangleF));
            // Fields are assigned directly, so the CodeText setter does not run here. The text
            // object is restored separately from its own TextObject entry.
            _codeText = info.GetString("CodeText");
            _codeTextStandardLenght = info.GetInt32("CodeTextStandardLenght");
            _codeEncodeValue = info.GetString("CodeEncodeValue");
            _startCharacter = info.GetString("StartCharacter");
            _startCode = info.GetString("StartCode");
            _endCharacter = info.GetString("EndCharacter");
            _endCode = info.GetString("EndCode");
            _separateCodeSize = info.GetInt32("SeparateCodeSize");
            _isShowStartEndCodeCharacter = info.GetBoolean("IsShowStartEndCodeCharacter");
            _isUseCheckCode = info.GetBoolean("IsUseCheckCode");
            _checkCode = info.GetString("CheckCode");
            _checkValue = info.GetString("CheckValue");
            _checkCodeAlgorithmName = info.GetString("CheckCodeAlgorithmName");
            _isShowCheckCode = info.GetBoolean("IsShowCheckCode");
            _x_Value = info.GetDecimal("X_Value");

            _codeGuardBar = info.GetDecimal("CodeGuardBar");
            _codeSupplementalLenght = info.GetInt32("CodeSupplementalLenght");
            _codeSupplementalType = info.GetInt32("CodeSupplementalType");
            _codeSupportingStripsType = info.GetString("CodeSupportingStripsType");
            _codeNonPrintAreaSize = info.GetInt32("CodeNonPrintAreaSize");
            _codeSupportingStripsSize = info.GetInt32("CodeSupportingStripsSize");
            _suppCodeInterval = info.GetInt32("SuppCodeInterval");
            _prepositionCodeInterval = info.GetSingle("PrepositionCodeInterval");
            // ForeColor belongs to the base class but is stored and restored here, because the
            // bars are painted with it.
            _foreColor = (Color)info.GetValue("ForeColor", typeof(Color));
            _codeHeight = info.GetDecimal("CodeHeight");
            _currentMinbarSeq = info.GetInt32("CurrentMinbarSeq");
            _ratio = info.GetSingle("Ratio");
            _textObject = (Text)info.GetValue("TextObject", typeof(Text));
        }

        /// <summary>
        /// Writes every setting under the keys the deserialization constructor reads, after the
        /// base class stores its own. Values are read through the properties, so a subclass that
        /// overrides a virtual property changes what gets stored.
        /// </summary>
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);

            info.AddValue("RectangleBarcode", RectangleBarcode);
            info.AddValue("RectangleText", RectangleText);
            info.AddValue("CodeText", CodeText);
            info.AddValue("CodeTextStandardLenght", CodeTextStandardLenght);
            info.AddValue("CodeEncodeValue", CodeEncodeValue);
            info.AddValue("StartCharacter", StartCharacter);
            info.AddValue("StartCode", StartCode);
            info.AddValue("EndCharacter", EndCharacter);
            info.AddValue("EndCode", EndCode);
            info.AddValue("SeparateCodeSize", SeparateCodeSize);
            info.AddValue("IsShowStartEndCodeCharacter", IsShowStartEndCodeCharacter);
            info.AddValue("IsUseCheckCode", IsUseCheckCode);
            info.AddValue("CheckCode", CheckCode);
            info.AddValue("CheckValue", CheckValue);
            info.AddValue("CheckCodeAlgorithmName", CheckCodeAlgorithmName);
            info.AddValue("IsShowCheckCode", IsShowCheckCode);
            info.AddValue("X_Value", X_Value);

            info.AddValue("CodeGuardBar", CodeGuardBar);
            info.AddValue("CodeSupplementalLenght", CodeSupplementalLenght);
            info.AddValue("CodeSupplementalType", CodeSupplementalType);
            info.AddValue("CodeSupportingStripsType", CodeSupportingStripsType);
            info.AddValue("CodeNonPrintAreaSize", CodeNonPrintAreaSize);
            info.AddValue("CodeSupportingStripsSize", CodeSupportingStripsSize);
            info.AddValue("PrepositionCodeInterval", PrepositionCodeInterval);
            info.AddValue("SuppCodeInterval", SuppCodeInterval);
            info.AddValue("ForeColor", ForeColor);
            info.AddValue("CodeHeight", CodeHeight);
            info.AddValue("CurrentMinbarSeq", CurrentMinbarSeq);
            info.AddValue("Ratio", Ratio);
            info.AddValue("TextObject", TextObject);
        }

        #region 属性

        /// <summary>
        /// Barcode矩形框
        /// </summary>
        public virtual RectangleF RectangleBarcode
        {
            get
            {
                return this._rectangleBarcode;
            }
            set
            {
                this._rectangleBarcode = value;
            }
        }

        /// <summary>
        /// Text矩形框
        /// </summary>
        public virtual RectangleF RectangleText
        {
            get
            {
                return this._rectangleText;
            }
            set
            {
                this._rectangleText = value;
            }
        }

        /// <summary>
        /// 条码Text
        /// </summary>
        public virtual string CodeText
        {
            get
            {
                return this._codeText;
            }
            // Mirrors the value into the text object, because the painters and
            // MeasureFullBarcodeTextSize read TextObject.TextValue, not _codeText.
            set
            {
                this._codeText = value;
                this._textObject.TextValue = this._codeText;
            }
        }

        /// <summary>
        /// 条码文本标准长度
        /// </summary>
        public int CodeTextStandardLenght
        {
            get
            {
                return this._codeTextStandardLenght;
            }
            set
            {
                this._codeTextStandardLenght = value;
            }
        }

        /// <summary>
        /// 条码编码
        /// </summary>
        public string CodeEncodeValue
        {
            get
            {
                return this._codeEncodeValue;
            }
            set
            {
                this._codeEncodeValue = value;
            }
        }

        /// <summary>
        /// 开始编码字符
        /// </summary>
        public virtual string StartCharacter
        {
            get
            {
                return this._startCharacter;
            }
            set
            {
                this._startCharacter = value;
            }
        }

        /// <summary>
        /// 开始编码
        /// </summary>
        public virtual string StartCode
        {
            get
            {
                return this._startCode;
            }
            set
            {
                this._startCode = value;
            }
        }

        /// <summary>
        /// 结束编码字符
        /// </summary>
        public virtual string EndCharacter
        {
            get
            {
                return this._endCharacter;
            }
            set
            {
                this._endCharacter = value;
            }
        }

        /// <summary>
        /// 结束编码
        /// </summary>
        public virtual string EndCode
        {
            get
            {
                return this._endCode;
            }
            set
            {
                this._endCode = value;
            }
        }

        /// <summary>
        /// 是否显示启停符
        /// </summary>
        public bool IsShowStartEndCodeCharacter
        {
            get
            {
                return this._isShowStartEndCodeCharacter;
            }
            set
            {
                this._isShowStartEndCodeCharacter = value;
            }
        }

        /// <summary>
        /// 字符间隔长度
        /// </summary>
        public int SeparateCodeSize
        {
            get
            {
                return this._separateCodeSize;
            }
            set
            {
                this._separateCodeSize = value;
            }
        }

        /// <summary>
        /// 使用校验符
        /// </summary>
        public bool IsUseCheckCode
        {
            get
            {
                return this._isUseCheckCode;
            }
            // Turning the check code off empties CheckValue. Turning it on leaves CheckValue
            // unchanged.
            set
            {
                this._isUseCheckCode = value;
                if (value == false)
                    CheckValue = "";
            }
        }

        /// <summary>
        /// 校验码
        /// </summary>
        public string CheckCode
        {
            get
            {
                return this._checkCode;
            }
            set
            {
                this._checkCode = value;
            }
        }

        /// <summary>
        /// 校验值
        /// </summary>
        public string CheckValue
        {
            get
            {
                return this._checkValue;
            }
            set
            {
                this._checkValue = value;
            }
        }

        /// <summary>
        /// 校验码- 算法名称
        /// </summary>
        public string CheckCodeAlgorithmName
        {
            get
            {
                return this._checkCodeAlgorithmName;
            }
            set
            {
                this._checkCodeAlgorithmName = value;
            }
        }

        /// <summary>
        /// 是否显示校验码
        /// </summary> 
        public bool IsShowCheckCode
        {
            get
            {
                return this._isShowCheckCode;
            }
            set
            {
                this._isShowCheckCode = value;
            }
        }

        /// <summary>
        /// Codel0变化系数X_Value
        /// </summary>
        public decimal X_Value
        {
            get
            {
                return this._x_Value;
            }
            set
            {
                this._x_Value = value;
            }
        }

        /// <summary>
        /// 条码上的点离散系数
        /// </summary>
        public float Ratio
        {
            get
            {
                return this._ratio;
            }
            set
            {
                this._ratio = value;
            }
        }

        /// <summary>
        /// 编码
        /// </summary>
        public virtual bool Encode()
        {
            // Virtual hook that reports success without touching any field.
            return true;
        }

        /// <summary>
        /// Text属性对象
        /// </summary>
        public Text TextObject
        {
            get
            {
                return this._textObject;
            }
            set
            {
                this._textObject = value;
            }
        }

        /// <summary>
        /// 条码高
        /// </summary>
        public decimal CodeHeight
        {
            get
            {
                return this._codeHeight;
            }
            set
            {
                this._codeHeight = value;
            }
        }

        /// <summary>
        /// 辅条码保护条
        /// </summary>
        public decimal CodeGuardBar
        {
            get
            {
                return this._codeGuardBar;
            }
            set
            {
                this._codeGuardBar = value;
            }
        }

        /// <summary>
        /// 辅条码保护栏长(pixel)
        /// </summary>
        public int CodeGuardBarPixelValue
        {
            // Converted again on every read. The result is an int, so fractions of a pixel are
            // dropped before it is added to the float bar heights.
            get
            {
                return DesignCoreUtility.MillimeterConvertPixel(this._codeGuardBar);
            }
        }

        /// <summary>
        /// 辅条码字符长度
        /// </summary>
        public int CodeSupplementalLenght
        {
            get
            {
                return this._codeSupplementalLenght;
            }
            set
            {
                this._codeSupplementalLenght = value;
            }
        }

        /// <summary>
        /// 辅条码位置
        /// </summary>
        public int CodeSupplementalType
        {
            get
            {
                return this._codeSupplementalType;
            }
            set
            {
                this._codeSupplementalType = value;
            }
        }

        /// <summary>
        /// 前置符与条码间隔
        /// </summary>
        public float PrepositionCodeInterval
        {
            get
            {
                return this._prepositionCodeInterval;
            }
            set
            {
                this._prepositionCodeInterval = value;
            }
        }

        /// <summary>
        /// 辅条码间隔
        /// </summary>
        public int SuppCodeInterval
        {
            get
            {
                return this._suppCodeInterval;
            }
            set
            {
                this._suppCodeInterval = value;
            }
        }

        /// <summary>
        /// 条码支持带类型
        /// </summary>
        public string CodeSupportingStripsType
        {
            get
            {
                return this._codeSupportingStripsType;
            }
            set
            {
                this._codeSupportingStripsType = value;
            }
        }

        /// <summary>
        /// 非打印区尺寸
        /// </summary>
        public int CodeNonPrintAreaSize
        {
            get
            {
                return this._codeNonPrintAreaSize;
            }
            set
            {
                this._codeNonPrintAreaSize = value;
            }
        }

        /// <summary>
        /// 条码支持带尺寸
        /// </summary>
        public int CodeSupportingStripsSize
        {
            get
            {
                return this._codeSupportingStripsSize;
            }
            set
            {
                this._codeSupportingStripsSize = value;
            }
        }

        /// <summary>
        /// 最小单元宽度序号
        /// </summary>
        public int CurrentMinbarSeq
        {
            get
            {
                return this._currentMinbarSeq;
            }
            set
            {
                this._currentMinbarSeq = value;
            }
        }


        #endregion

        #region 方法
        /// <summary>
        /// 绘制Code_128ab条码
        /// </summary>
        /// <param name="g"></param>
        /// <param name="r"></param>
        /// <param name="barcodeType"></param>
        /// <param name="drawBarCode"></param>
        /// <param name="textObj"></param>
        public virtual void DrawBarCode128(Graphics g, RectangleF r, enumBarcodeType barcodeType, string drawBarCode, Text textObj)
        {
            // Saves the state so that the rotation about ObjectRotatBase applies only to the bars
            // and text. Restore near the end removes it before the handles are drawn; the handles
            // get the rotation through a Matrix instead.
            GraphicsState state = g.Save();
            g.TranslateTransform(ObjectRotatBase.X, ObjectRotatBase.Y);
            g.RotateTransform(ObjectRadius);
            g.TranslateTransform(-ObjectRotatBase.X, -ObjectRotatBase.Y);

            g.InterpolationMode = InterpolationMode.NearestNeighbor;//系统划线插补值方式为紧邻像素

            float startX = this._rectangleBarcode.X;
            float startY = this._rectangleBarcode.Y;
            float startW = 0;
            float minW = 1.478f;//最小条宽
            float minH = 30f;

            // Module width in pixels. The MinBarWidthList entry at CurrentMinbarSeq is parsed with
            // the current culture, scaled by 0.0254 and converted by MillimeterToPixel at
            // Const._Dpi. The starting values 1.478 and 30 are always replaced on these two lines.
            minW = DesignCoreUtility.MillimeterToPixel(float.Parse(DesignCoreUtility.MinBarWidthList[CurrentMinbarSeq]) * 0.0254f, 3, Const._Dpi);
            // Bar height in pixels. Every bar in this method uses this single height.
            minH = DesignCoreUtility.MillimeterConvertPixel(this.CodeHeight);

            // The item fill covers the whole outer rectangle and lies under the bars and text, so
            // that rectangle is measured before they are drawn. It reuses the shared path, and
            // Reset drops any text-background shape the path still holds.
            if (IsFill == true)
            {
                // The width is measured from CodeEncodeValue, not from drawBarCode, so the filled
                // area matches the bars only when the caller passes that same string.
                this._rectangleBarcode.Width = MeasureBarcode128Size(barcodeType);
                this._rectangleBarcode.Height = minH;
                // Text and outer boxes restart from the bar box, so MeasureFullBarcodeTextSize can
                // grow _rectangle around the text before the fill is painted.
                this._rectangleText = this._rectangle = this._rectangleBarcode;
                MeasureFullBarcodeTextSize(g);
                ItemDesignSolidBrush = new SolidBrush(BackColor);

                ItemDesignGraphicsPath.Reset();
                ItemDesignGraphicsPath.AddRectangle(this._rectangle);
                g.FillPath(ItemDesignSolidBrush, ItemDesignGraphicsPath);
            }

            // Spaces use a transparent brush that is never painted; they only advance startX.
            // Whatever lies under them, the item fill or the page, shows through.
            using (Brush brushW = new SolidBrush(Color.Transparent))
            {
                Brush currentBrush = brushW;
                using (Brush brushB = new SolidBrush(this.ForeColor))
                {
                    for (int i = 0; i < drawBarCode.Length; i++)
                    {
                        // MakeModules runs for every character, and ModulesList is read right
                        // after it. Indexes 0 to 3 give the four module counts.
                        BarcodeUtility.MakeModules(barcodeType);
                        // '0' to '3' are spaces and '5' to '8' are bars of widths
                        // ModulesList[0..3]. 'A' to 'D' are bars of the same widths, 'E' is the
                        // narrowest space and 'F' the narrowest bar. Any other character matches
                        // no case and reuses the previous width and brush; for the first character
                        // those are 0 and the transparent brush.
                        switch (drawBarCode[i])
                        {
                            case '0':
                                startW = BarcodeUtility.ModulesList[0];
                                currentBrush = brushW;
                                break;
                            case '1':
                                startW = BarcodeUtility.ModulesList[1];
                                currentBrush = brushW;
                                break;
                            case '2':
                                startW = BarcodeUtility.ModulesList[2];
                                currentBrush = brushW;
                                break;
                            case '3':
                                startW = BarcodeUtility.ModulesList[3];
                                currentBrush = brushW;
                                break;
                            case '5':
                                startW = BarcodeUtility.ModulesList[0];
                                currentBrush = brushB;
                                break;
                            case '6':
                                startW = BarcodeUtility.ModulesList[1];
                                currentBrush = brushB;
                                break;
                            case '7':
                                startW = BarcodeUtility.ModulesList[2];
                                currentBrush = brushB;
                                break;
                            case '8':
                                startW = BarcodeUtility.ModulesList[3];
                                currentBrush = brushB;
                                break;
                            case 'A':
                                startW = BarcodeUtility.ModulesList[0];
                                currentBrush = brushB;
                                break;
                            case 'B':
                                startW = BarcodeUtility.ModulesList[1];
                                currentBrush = brushB;
                                break;
                            case 'C':
                                startW = BarcodeUtility.ModulesList[2];
                                currentBrush = brushB;
                                break;
                            case 'D':
                                startW = BarcodeUtility.ModulesList[3];
                                currentBrush = brushB;
                                break;
                            case 'E':
                                startW = BarcodeUtility.ModulesList[0];
                                currentBrush = brushW;
                                break;
                            case 'F':
                                startW = BarcodeUtility.ModulesList[0];
                                currentBrush = brushB;
                                break;

                        }

                        // Width in pixels, rounded to two decimals through a string round trip.
                        // For example, 3 modules × 1.478 = 4.434, which becomes "4.43" and then
                        // 4.43. MeasureBarcode128Size rounds the same way.
                        startW = startW * minW;
                        startW = float.Parse(startW.ToString("F2"));

                        // Only bar brushes paint. Each bar runs the full minH from the top of the
                        // bar box.
                        if ((currentBrush as SolidBrush).Color != Color.Transparent)
                        {
                            g.FillRectangle(currentBrush, startX, startY, startW, minH);
                        }

                        // The running x is rounded again after each addition, so fractions do not
                        // accumulate between bars. Its final value minus the box X is the bar-box
                        // width.
                        startX = float.Parse((startX + startW).ToString("F2"));
                    }
                    // The bar box now has its drawn size, and the text and outer boxes are reset
                    // to it. With the text hidden, the outer box is just the bars.
                    this._rectangleBarcode.Height = minH;
                    this._rectangleBarcode.Width = startX - this._rectangleBarcode.X;
                    this._rectangleText = this._rectangleBarcode;
                    this._rectangle = this._rectangleBarcode;

                }

                //绘制Text                     
                if (textObj.IsShow)
                {
                    // Places _rectangleText and grows _rectangle. This call reads this.TextObject,
                    // while the checks here use the textObj argument.
                    MeasureFullBarcodeTextSize(g);

                    using (StringFormat sf = new StringFormat())
                    {
                        // NoClip lets glyphs overhang the text box instead of being cut off at its
                        // edge.
                        sf.FormatFlags = StringFormatFlags.NoClip;

                        // Black-and-white text is inverted, a black box with white glyphs, and it
                        // takes precedence over the text fill colour.
                        if (textObj.IsBlackAndWhite)
                        {
                            // A new path is assigned here, replacing the shared
                            // ItemDesignGraphicsPath that the item fill used.
                            ItemDesignGraphicsPath = new GraphicsPath();
                            ItemDesignGraphicsPath.AddRectangle(this._rectangleText);

                            ItemDesignSolidBrush = new SolidBrush(Color.Black);
                            g.FillPath(ItemDesignSolidBrush, ItemDesignGraphicsPath);
                        }
                        else if (textObj.IsFill)
                        {
                            ItemDesignGraphicsPath = new GraphicsPath();
                            ItemDesignGraphicsPath.AddRectangle(this._rectangleText);

                            ItemDesignSolidBrush = new SolidBrush(textObj.BackColor);
                            g.FillPath(ItemDesignSolidBrush, ItemDesignGraphicsPath);
                        }

                        // This brush is used only by the DrawString branch; DrawTextInRectangle
                        // chooses its own brush by the same rule.
                        if (textObj.IsBlackAndWhite)
                            ItemDesignSolidBrush = new SolidBrush(Color.White);
                        else
                            ItemDesignSolidBrush = new SolidBrush(textObj.ForeColor);

                        // Fill alignment spreads the characters evenly across the bar-wide box
                        // that MeasureFullBarcodeTextSize made. Other alignments draw the string
                        // once in its measured box. This test reads TextObject, not textObj.
                        if (TextObject.Alignment == enumTextAlignment.Fill)
                            DrawTextInRectangle(g, this._rectangleText, textObj.TextValue, sf, false);
                        else
                            g.DrawString(textObj.TextValue, textObj.TextFont, ItemDesignSolidBrush, this._rectangleText, sf);
                    }
                }
            }

            // Restore removes the rotation, so the handles, lock icon and error message below are
            // placed in unrotated page coordinates.
            g.Restore(state);            
            #region 控制柄
            // Handles, dashed box, lock icon and error text appear only in screen output mode;
            // other output shows the barcode alone.
            if (Const.OutputMode == enumOutputMode.OutputMode_Screen)
            {
                //绘制控制柄
                Matrix rotaMatrix = new Matrix();
                // The handle paths get the same rotation about ObjectRotatBase through this
                // matrix, because the graphics transform has already been restored.
                rotaMatrix.RotateAt(ObjectRadius, ObjectRotatBase);
                CreateControlHandleGraphicsPath(rotaMatrix);
                CreateItemDashedBox(rotaMatrix);

                if (this.ObjectLock)
                {
                    Image lockImage = DesignCore.Properties.Resources.Lock;
                    // The lock icon sits at the top-left corner of the outer box.
                    g.DrawImage(lockImage, new PointF(this._rectangle.X, this._rectangle.Y));
                }

                // The error icon goes one Arial 9 line height plus 2 pixels above the outer box,
                // and the message starts 30 pixels to its right.
                if (this.ObjectErrorInfo.Length > 0)
                {
                    Font font = new Font("Arial", 9);
                    float fontHeight = font.GetHeight(g) + 2;
                    ItemDesignSolidBrush = new SolidBrush(Color.Red);

                    Image errorImage = DesignCore.Properties.Resources.Error;
                    g.DrawImage(errorImage, new PointF(this._rectangle.X, this._rectangle.Y - fontHeight));
                    g.DrawString(ObjectErrorInfo, font, ItemDesignSolidBrush, new PointF(this._rectangle.X + 30, this._rectangle.Y - fontHeight));
                    font.Dispose();
                }
            }


            // Selection handles are drawn whenever Selected is set, in every output mode.
            if (this.Selected)
            {
                DesignControlHandle(g);
            }
            #endregion

        }        

        /// <summary>
        /// 绘制Binary条码
        /// </summary>
        /// <param name="g"></param>
        /// <param name="r"></param>
        public virtual void DrawBarCode_Binary(Graphics g, RectangleF r, enumBarcodeType barcodeType, string drawBarCode, Text textObj)
        {
            // Uses the same rotate, draw and restore frame as DrawBarCode128. Here each character
            // is one module wide unless it is 'F' or 'T'.
            GraphicsState state = g.Save();
            g.TranslateTransform(ObjectRotatBase.X, ObjectRotatBase.Y);
            g.RotateTransform(ObjectRadius);
            g.TranslateTransform(-ObjectRotatBase.X, -ObjectRotatBase.Y);

            g.InterpolationMode = InterpolationMode.NearestNeighbor;//系统划线插补值方式为紧邻像素

            // Left x of each module, keyed by its character index as a float; dicX.Count converts
            // implicitly. The text layout looks up fixed indexes such as 3 or 92, so the module
            // string must be long enough for the class, or the lookup throws KeyNotFoundException.
            Dictionary<float, float> dicX = new Dictionary<float, float>();
            float startX = this._rectangleBarcode.X;
            float startY = this._rectangleBarcode.Y;
            float startW = 0f;
            float minW = 1.478f;//最小条宽

            // Height of the current bar. It changes per character for guard and supplement bars,
            // while the bar box itself keeps minH.
            float rectHeight = 30f;
            float minH = 30f;

            minW = DesignCoreUtility.MillimeterToPixel(float.Parse(DesignCoreUtility.MinBarWidthList[CurrentMinbarSeq]) * 0.0254f, 3, Const._Dpi);
            minH = DesignCoreUtility.MillimeterConvertPixel(this.CodeHeight);
            rectHeight = minH;

            // Same outer fill as in DrawBarCode128, painted under the bars and text.
            if (IsFill == true)
            {
                this._rectangleBarcode.Width = MeasureBarcode_BinarySize();
                this._rectangleBarcode.Height = minH;
                this._rectangleText = this._rectangle = this._rectangleBarcode;
                MeasureFullBarcodeTextSize(g);
                ItemDesignSolidBrush = new SolidBrush(BackColor);

                ItemDesignGraphicsPath.Reset();
                ItemDesignGraphicsPath.AddRectangle(this._rectangle);
                g.FillPath(ItemDesignSolidBrush, ItemDesignGraphicsPath);
            }

            using (Brush brushW = new SolidBrush(Color.Transparent))
            {
                Brush currentBrush = brushW;
                // Font line height used to shorten type-4 and type-5 supplement bars so their text
                // fits within the bar height. It comes from TextObject, not textObj.
                float fontHeigth = TextObject.TextFont.GetHeight(g);
                using (Brush brushB = new SolidBrush(this.ForeColor))
                {

                    for (int i = 0; i < drawBarCode.Length; i++)
                    {
                        // '0' and '1' are a plain space and bar one module wide. 'A' and 'B' are a
                        // space and bar lengthened by the guard bar. 'N' and 'M' are supplement
                        // modules whose height follows CodeSupplementalType. 'F' and 'T' are Ratio
                        // modules wide. Other characters keep the previous settings.
                        switch (drawBarCode[i])
                        {
                            case '0':
                                startW = 1f;
                                rectHeight = minH;
                                currentBrush = brushW;
                                break;

                            case '1':
                                startW = 1f;
                                rectHeight = minH;
                                currentBrush = brushB;
                                break;

                            case 'A':
                                startW = 1f;
                                rectHeight = minH + CodeGuardBarPixelValue;
                                currentBrush = brushW;
                                break;

                            case 'B':
                                startW = 1f;
                                rectHeight = minH + CodeGuardBarPixelValue;
                                currentBrush = brushB;
                                break;

                            // Supplement heights: types 1 and 2 use minH, type 3 adds the guard
                            // length, type 4 subtracts one text line, and type 5 adds the guard
                            // and subtracts the line. A type outside 1 to 5 leaves width, height
                            // and brush as the previous character set them.
                            case 'N':
                                switch (CodeSupplementalType)
                                {
                                    case 1:
                                        startW = 1f;
                                        rectHeight = minH;
                                        currentBrush = brushW;
                                        break;
                                    case 2:
                                        startW = 1f;
                                        rectHeight = minH;
                                        currentBrush = brushW;
                                        break;
                                    case 3:
                                        startW = 1f;
                                        rectHeight = minH + CodeGuardBarPixelValue;
                                        currentBrush = brushW;
                                        break;
                                    case 4:
                                        startW = 1f;
                                        rectHeight = minH - fontHeigth;
                                        currentBrush = brushW;
                                        break;
                                    case 5:
                                        startW = 1f;
                                        rectHeight = minH + CodeGuardBarPixelValue - fontHeigth;
                                        currentBrush = brushW;
                                        break;
                                }
                                break;

                            case 'M':
                                switch (CodeSupplementalType)
                                {
                                    case 1:
                                        startW = 1f;
                                        rectHeight = minH;
                                        currentBrush = brushB;
                                        break;
                                    case 2:
                                        startW = 1f;
                                        rectHeight = minH;
                                        currentBrush = brushB;
                                        break;
                                    case 3:
                                        startW = 1f;
                                        rectHeight = minH + CodeGuardBarPixelValue;
                                        currentBrush = brushB;
                                        break;
                                    case 4:
                                        startW = 1f;
                                        rectHeight = minH - fontHeigth;
                                        currentBrush = brushB;
                                        break;
                                    case 5:
                                        startW = 1f;
                                        // Type-5 bars also lose the text's vertical offset,
                                        // matching their placement below, where with bottom text
                                        // they start below one text line plus that offset.
                                        rectHeight = minH + CodeGuardBarPixelValue - fontHeigth - TextObject.VerticalMovePixelValue;
                                        currentBrush = brushB;
                                        break;
                                }
                                break;

                            case 'F':
                                // Worked width: Ratio 2 and a 1.478 px module give 2.956, which
                                // the rounding below stores as 2.96.
                                startW = 1f * this.Ratio;
                                rectHeight = minH;
                                currentBrush = brushW;
                                break;

                            case 'T':
                                startW = 1f * this.Ratio;
                                rectHeight = minH;
                                currentBrush = brushB;
                                break;
                        }

                        startW = startW * minW;
                        startW = float.Parse(startW.ToString("F2"));

                        if ((currentBrush as SolidBrush).Color != Color.Transparent)
                        {
                            // Guard bars and type-3 supplement bars are longer than minH. With the
                            // text on top they are raised by the guard length so the extra shows
                            // above; otherwise it hangs below the bar box.
                            if (drawBarCode[i].Equals('A')
                                || drawBarCode[i].Equals('B')
                                || ((drawBarCode[i].Equals('N') || drawBarCode[i].Equals('M')) && this.CodeSupplementalType.Equals(3)))
                            {
                                if (TextObject.ShowPosition == enumTextPosition.Top)
                                {
                                    g.FillRectangle(currentBrush, startX, startY - CodeGuardBarPixelValue, startW, rectHeight);
                                }
                                else
                                {
                                    g.FillRectangle(currentBrush, startX, startY, startW, rectHeight);
                                }
                            }
                            else if ((drawBarCode[i].Equals('N') || drawBarCode[i].Equals('M')) && this.CodeSupplementalType.Equals(4))
                            {
                                // Type-4 supplement bars are bottom-aligned to the bar box. This
                                // leaves one text line free at the top, which is where the type-4
                                // supplement text is placed.
                                g.FillRectangle(currentBrush, startX, this._rectangleBarcode.Bottom - rectHeight, startW, rectHeight);
                            }
                            else if ((drawBarCode[i].Equals('N') || drawBarCode[i].Equals('M')) && this.CodeSupplementalType.Equals(5))
                            {
                                // Type-5 bars are bottom-aligned when the text is on top. When the
                                // text is at the bottom they start one text line plus the vertical
                                // offset below the bar top; either way the supplement text fills
                                // the freed strip.
                                if (TextObject.ShowPosition == enumTextPosition.Top)
                                {
                                    g.FillRectangle(currentBrush, startX, this._rectangleBarcode.Bottom - rectHeight, startW, rectHeight);
                                }
                                else
                                {
                                    g.FillRectangle(currentBrush, startX, this._rectangleBarcode.Y + fontHeigth + TextObject.VerticalMovePixelValue, startW, rectHeight);
                                }
                            }
                            else
                            {
                                g.FillRectangle(currentBrush, startX, startY, startW, rectHeight);
                            }
                        }

                        // Recorded before startX advances, so each entry is the module's left
                        // edge; spaces are recorded too.
                        dicX.Add(dicX.Count, startX);
                        startX = float.Parse((startX + startW).ToString("F2"));
                    }
                    // Height stays minH even where guard or supplement bars reach past it.
                    // MeasureFullBarcodeTextSize adds the guard length when it sizes the outer
                    // box.
                    this._rectangleBarcode.Height = minH;
                    this._rectangleBarcode.Width = startX - this._rectangleBarcode.X;
                    this._rectangleText = this._rectangleBarcode;
                    this._rectangle = this._rectangleBarcode;

                    //画支持带
                    if (GetType().Name.Equals("ITF25"))
                    {
                        // Strip thickness and clear margin in pixels. With the defaults 3 and 10
                        // and a 2 px module these are 6 and 20.
                        float lineHeight = this.CodeSupportingStripsSize * minW;
                        float nonPrintAreaWidth = this.CodeNonPrintAreaSize * minW;
                        switch (this.CodeSupportingStripsType)
                        {
                            case "无":
                                break;
                            case "顶部/底部":
                                // Each line is stroked with pen width lineHeight, centred
                                // lineHeight/2 outside the bar box, so its inner edge touches the
                                // bar top or bottom. Each line extends nonPrintAreaWidth past both
                                // sides of the bars.
                                g.DrawLine(new Pen(this.ForeColor, lineHeight), this._rectangleBarcode.X - nonPrintAreaWidth, this._rectangleBarcode.Y - lineHeight / 2, this._rectangleBarcode.Right + nonPrintAreaWidth, this._rectangleBarcode.Y - lineHeight / 2);//上线
                                g.DrawLine(new Pen(this.ForeColor, lineHeight), this._rectangleBarcode.X - nonPrintAreaWidth, this._rectangleBarcode.Bottom + lineHeight / 2, this._rectangleBarcode.Right + nonPrintAreaWidth, this._rectangleBarcode.Bottom + lineHeight / 2);//下线
                                break;
                            case "方框":
                                // The frame path lies half a pen width outside the clear margin,
                                // so the stroke's inner edge is exactly nonPrintAreaWidth from the
                                // bars at the sides and touches them top and bottom. Example: bars
                                // at x 100, width 200, 2 px module: path x = 100 − 20 − 3 = 77,
                                // width 200 + 40 + 6 = 246, inner edges at 80 and 320.
                                g.DrawRectangle(new Pen(this.ForeColor, lineHeight), this._rectangleBarcode.X - nonPrintAreaWidth - lineHeight / 2, this._rectangleBarcode.Y - lineHeight / 2, this._rectangleBarcode.Width + nonPrintAreaWidth * 2 + lineHeight, this._rectangleBarcode.Height + lineHeight);//矩形
                                break;
                        }
                    }
                }

                //绘制Text                     
                if (textObj.IsShow && string.IsNullOrEmpty(ObjectErrorInfo))
                {
                    // Runs only while no error is recorded. It positions the text and outer boxes
                    // before the per-class layout reads _rectangleText.Top and Height.
                    MeasureFullBarcodeTextSize(g);

                    ItemDesignSolidBrush = new SolidBrush(textObj.ForeColor);
                    string text = textObj.TextValue;
                    // Text is assembled as in MeasureFullBarcodeTextSize, so the measured and
                    // drawn strings match. Code39 and ITF25 append CheckCode. EAN/UPC classes keep
                    // CodeTextStandardLenght characters, add CheckCode, then add the last
                    // CodeSupplementalLenght characters: "12345678901234" with length 12,
                    // CheckCode "8" and supplement 2 gives "123456789012834".
                    if ((GetType().Name.Equals("Code39") || GetType().Name.Equals("ITF25")) && IsShowCheckCode)
                    {
                        text += CheckCode;
                    }
                    else if ((GetType().Name.Equals("EAN13") || GetType().Name.Equals("EAN8") || GetType().Name.Equals("UPCA") || GetType().Name.Equals("UPCE"))
                             && IsShowCheckCode)
                    {
                        text = text.Substring(0, CodeTextStandardLenght) + CheckCode + text.Substring(text.Length - CodeSupplementalLenght, CodeSupplementalLenght);
                    }

                    // Start and end characters wrap the text only for Codabar and Code39, after
                    // any check code has been added.
                    if ((GetType().Name.Equals("Codabar") || GetType().Name.Equals("Code39")) && IsShowStartEndCodeCharacter)
                    {
                        text = StartCharacter + text + EndCharacter;
                    }

                    string drawText = "";
                    float drawTextWidth = 0;
                    float rectWidth = 0;
                    RectangleF rectText = new RectangleF();

                    using (StringFormat sf = new StringFormat())
                    {
                        sf.FormatFlags = StringFormatFlags.NoClip;

                        // The switch is on the exact class name. Every other class falls to
                        // default, which draws the whole string in _rectangleText.
                        switch (GetType().Name)
                        {
                            case "EAN13":
                                // The first digit sits left of the bars in a box its measured
                                // width plus two preposition gaps wide; its background covers only
                                // from one gap in up to the bars. With a 10 px glyph, gap 4 and a
                                // 2 px module: box 26 wide from 74 to 100 for bars at 100,
                                // background from 82 to 100.
                                drawText = text.Substring(0, 1);
                                drawTextWidth = g.MeasureString(drawText, TextObject.TextFont, new Point(0, 0), sf).Width;
                                rectWidth = drawTextWidth + PrepositionCodeInterval * minW * 2;
                                rectText = new RectangleF(_rectangleBarcode.Left - rectWidth, this._rectangleText.Top, rectWidth, this._rectangleText.Height);
                                if (textObj.IsFill || textObj.IsBlackAndWhite)
                                {
                                    ItemDesignGraphicsPath = new GraphicsPath();
                                    ItemDesignGraphicsPath.AddRectangle(new RectangleF(rectText.X + PrepositionCodeInterval * minW, rectText.Y, drawTextWidth + PrepositionCodeInterval * minW, rectText.Height));

                                    if (textObj.IsBlackAndWhite)
                                        ItemDesignSolidBrush = new SolidBrush(Color.Black);
                                    else
                                        ItemDesignSolidBrush = new SolidBrush(textObj.BackColor);
                                    g.FillPath(ItemDesignSolidBrush, ItemDesignGraphicsPath);
                                }

                                // DrawTextInRectangle centres the digit in the whole box, at x 87
                                // in the example above.
                                DrawTextInRectangle(g, rectText, drawText, sf, false);

                                // Digits 2 to 7 span from the left edge of module 3 to the left
                                // edge of module 46.
                                drawText = text.Substring(1, 6);
                                rectWidth = dicX[46f] - dicX[3f];
                                rectText = new RectangleF(dicX[3f], this._rectangleText.Top, rectWidth, this._rectangleText.Height);
                                if (textObj.IsFill || textObj.IsBlackAndWhite)
                                {
                                    ItemDesignGraphicsPath = new GraphicsPath();
                                    ItemDesignGraphicsPath.AddRectangle(rectText);

                                    if (textObj.IsBlackAndWhite)
                                        ItemDesignSolidBrush = new SolidBrush(Color.Black);
                                    else
                                        ItemDesignSolidBrush = new SolidBrush(textObj.BackColor);
                                    g.FillPath(ItemDesignSolidBrush, ItemDesignGraphicsPath);
                                }

                                DrawTextInRectangle(g, rectText, drawText, sf, false);

                                // The last group has 6 digits when the check code is shown and 5
                                // otherwise. The text must be at least that long, or Substring
                                // throws.
                                drawText = text.Substring(7, IsShowCheckCode ? 6 : 5);
                                // The second group spans modules 49 to 92, so the module string
                                // must have at least 93 characters.
                                rectWidth = dicX[92f] - dicX[49f];
                                rectText = new RectangleF(dicX[49f], this._rectangleText.Top, rectWidth, this._rectangleText.Height);
                                if (textObj.IsFill || textObj.IsBlackAndWhite)
                                {
                                    ItemDesignGraphicsPath = new GraphicsPath();
                                    ItemDesignGraphicsPath.AddRectangle(rectText);

                                    if (textObj.IsBlackAndWhite)
                                        ItemDesignSolidBrush = new SolidBrush(Color.Black);
                                    else
                                        ItemDesignSolidBrush = new SolidBrush(textObj.BackColor);
                                    g.FillPath(ItemDesignSolidBrush, ItemDesignGraphicsPath);
                                }

                                DrawTextInRectangle(g, rectText, drawText, sf, false);

                                // Supplement text is the last CodeSupplementalLenght characters of
                                // the assembled text. Its box runs from the supplement's first
                                // module to the right edge of the bar box.
                                if (CodeSupplementalLenght > 0)
                                {
                                    drawText = text.Substring(text.Length - CodeSupplementalLenght, CodeSupplementalLenght);
                                    if (CodeSupplementalLenght == 2)
                                    {
                                        // Count − 20 is the first module of a two-digit
                                        // supplement. When each encoded digit is seven characters,
                                        // EANUPC_SUPP_Encode emits 4 + 7 + 2 + 7 = 20 characters
                                        // after its padding, so the padding gap stays outside the
                                        // box.
                                        rectWidth = this._rectangleBarcode.Right - dicX[dicX.Count - 20];
                                        switch (CodeSupplementalType)
                                        {
                                            // Type 1 puts the text below the bars. Type 2 puts it
                                            // above them, past the vertical offset. Type 3 also
                                            // puts it above, raised further by the guard length
                                            // when the main text is on top. Type 4 puts it inside
                                            // the top of the bar box.
                                            case 1:
                                                rectText = new RectangleF(dicX[dicX.Count - 20], this._rectangleBarcode.Bottom, rectWidth, this._rectangleText.Height);
                                                break;
                                            case 2:
                                                rectText = new RectangleF(dicX[dicX.Count - 20], this._rectangleBarcode.Top - this._rectangleText.Height - TextObject.VerticalMovePixelValue, rectWidth, this._rectangleText.Height);
                                                break;
                                            case 3:
                                                if (TextObject.ShowPosition == enumTextPosition.Top)
                                                    rectText = new RectangleF(dicX[dicX.Count - 20], this._rectangleBarcode.Top - CodeGuardBarPixelValue - this._rectangleText.Height - TextObject.VerticalMovePixelValue, rectWidth, this._rectangleText.Height);
                                                else
                                                    rectText = new RectangleF(dicX[dicX.Count - 20], this._rectangleBarcode.Top - this._rectangleText.Height - TextObject.VerticalMovePixelValue, rectWidth, this._rectangleText.Height);
                                                break;
                                            case 4:
                                                rectText = new RectangleF(dicX[dicX.Count - 20], this._rectangleBarcode.Top, rectWidth, this._rectangleText.Height);
                                                break;
                                            // Type 5 puts the box at the bar top, or raised by the
                                            // guard length when the main text is on top. In that
                                            // case the bottom-aligned bars start at Y + fontHeight
                                            // − guard, right where this box ends.
                                            case 5:
                                                if (TextObject.ShowPosition == enumTextPosition.Bottom)
                                                    rectText = new RectangleF(dicX[dicX.Count - 20], this._rectangleBarcode.Top, rectWidth, this._rectangleText.Height);
                                                else
                                                    rectText = new RectangleF(dicX[dicX.Count - 20], this._rectangleBarcode.Top - CodeGuardBarPixelValue, rectWidth, this._rectangleText.Height);
                                                break;
                                        }
                                    }
                                    else if (CodeSupplementalLenght == 5)
                                    {
                                        // Count − 47 is the first module of a five-digit
                                        // supplement: 4 + 7 + 4 × (2 + 7) = 47 characters, under
                                        // the same seven-character assumption.
                                        rectWidth = this._rectangleBarcode.Right - dicX[dicX.Count - 47];
                                        switch (CodeSupplementalType)
                                        {
                                            case 1:
                                                rectText = new RectangleF(dicX[dicX.Count - 47], this._rectangleBarcode.Bottom, rectWidth, this._rectangleText.Height);
                                                break;
                                            case 2:
                                                rectText = new RectangleF(dicX[dicX.Count - 47], this._rectangleBarcode.Top - this._rectangleText.Height - TextObject.VerticalMovePixelValue, rectWidth, this._rectangleText.Height);
                                                break;
                                            case 3:
                                                if (TextObject.ShowPosition == enumTextPosition.Top)
                                                    rectText = new RectangleF(dicX[dicX.Count - 47], this._rectangleBarcode.Top - CodeGuardBarPixelValue - this._rectangleText.Height - TextObject.VerticalMovePixelValue, rectWidth, this._rectangleText.Height);
                                                else
                                                    rectText = new RectangleF(dicX[dicX.Count - 47], this._rectangleBarcode.Top - this._rectangleText.Height - TextObject.VerticalMovePixelValue, rectWidth, this._rectangleText.Height);
                                                break;
                                            case 4:
                                                rectText = new RectangleF(dicX[dicX.Count - 47], this._rectangleBarcode.Top, rectWidth, this._rectangleText.Height);
                                                break;
                                            case 5:
                                                if (TextObject.ShowPosition == enumTextPosition.Bottom)
                                                    rectText = new RectangleF(dicX[dicX.Count - 47], this._rectangleBarcode.Top, rectWidth, this._rectangleText.Height);
                                                else
                                                    rectText = new RectangleF(dicX[dicX.Count - 47], this._rectangleBarcode.Top - CodeGuardBarPixelValue, rectWidth, this._rectangleText.Height);
                                                break;
                                        }
                                    }
                                    // The supplement background uses the same black-and-white or
                                    // BackColor rule as the main digit groups.
                                    if (textObj.IsFill || textObj.IsBlackAndWhite)
                                    {
                                        ItemDesignGraphicsPath = new GraphicsPath();
                                        ItemDesignGraphicsPath.AddRectangle(rectText);

                                        if (textObj.IsBlackAndWhite)
                                            ItemDesignSolidBrush = new SolidBrush(Color.Black);
                                        else
                                            ItemDesignSolidBrush = new SolidBrush(textObj.BackColor);
                                        g.FillPath(ItemDesignSolidBrush, ItemDesignGraphicsPath);
                                    }
                                    DrawTextInRectangle(g, rectText, drawText, sf, false);
                                }
                                break;

                            case "EAN8":
                                // EAN8 has no digit outside the bars. The first four digits span
                                // modules 3 to 32, and the next three or four span modules 35 to
                                // 64.
                                drawText = text.Substring(0, 4);
                                rectWidth = dicX[32f] - dicX[3f];
                                rectText = new RectangleF(dicX[3f], this._rectangleText.Top, rectWidth, this._rectangleText.Height);
                                if (textObj.IsFill || textObj.IsBlackAndWhite)
                                {
                                    ItemDesignGraphicsPath = new GraphicsPath();
                                    ItemDesignGraphicsPath.AddRectangle(rectText);

                                    if (textObj.IsBlackAndWhite)
                                        ItemDesignSolidBrush = new SolidBrush(Color.Black);
                                    else
                                        ItemDesignSolidBrush = new SolidBrush(textObj.BackColor);
                                    g.FillPath(ItemDesignSolidBrush, ItemDesignGraphicsPath);
                                }

                                DrawTextInRectangle(g, rectText, drawText, sf, false);

                                drawText = text.Substring(4, IsShowCheckCode ? 4 : 3);
                                rectWidth = dicX[64f] - dicX[35f];
                                rectText = new RectangleF(dicX[35f], this._rectangleText.Top, rectWidth, this._rectangleText.Height);
                                if (textObj.IsFill || textObj.IsBlackAndWhite)
                                {
                                    ItemDesignGraphicsPath = new GraphicsPath();
                                    ItemDesignGraphicsPath.AddRectangle(rectText);

                                    if (textObj.IsBlackAndWhite)
                                        ItemDesignSolidBrush = new SolidBrush(Color.Black);
                                    else
                                        ItemDesignSolidBrush = new SolidBrush(textObj.BackColor);
                                    g.FillPath(ItemDesignSolidBrush, ItemDesignGraphicsPath);
                                }

                                DrawTextInRectangle(g, rectText, drawText, sf, false);

                                if (CodeSupplementalLenght > 0)
                                {
                                    drawText = text.Substring(text.Length - CodeSupplementalLenght, CodeSupplementalLenght);
                                    if (CodeSupplementalLenght == 2)
                                    {
                                        rectWidth = this._rectangleBarcode.Right - dicX[dicX.Count - 20];
                                        switch (CodeSupplementalType)
                                        {
                                            case 1:
                                                rectText = new RectangleF(dicX[dicX.Count - 20], this._rectangleBarcode.Bottom, rectWidth, this._rectangleText.Height);
                                                break;
                                            case 2:
                                                rectText = new RectangleF(dicX[dicX.Count - 20], this._rectangleBarcode.Top - this._rectangleText.Height - TextObject.VerticalMovePixelValue, rectWidth, this._rectangleText.Height);
                                                break;
                                            case 3:
                                                if (TextObject.ShowPosition == enumTextPosition.Top)
                                                    rectText = new RectangleF(dicX[dicX.Count - 20], this._rectangleBarcode.Top - CodeGuardBarPixelValue - this._rectangleText.Height - TextObject.VerticalMovePixelValue, rectWidth, this._rectangleText.Height);
                                                else
                                                    rectText = new RectangleF(dicX[dicX.Count - 20], this._rectangleBarcode.Top - this._rectangleText.Height - TextObject.VerticalMovePixelValue, rectWidth, this._rectangleText.Height);
                                                break;
                                            case 4:
                                                rectText = new RectangleF(dicX[dicX.Count - 20], this._rectangleBarcode.Top, rectWidth, this._rectangleText.Height);
                                                break;
                                            case 5:
                                                if (TextObject.ShowPosition == enumTextPosition.Bottom)
                                                    rectText = new RectangleF(dicX[dicX.Count - 20], this._rectangleBarcode.Top, rectWidth, this._rectangleText.Height);
                                                else
                                                    rectText = new RectangleF(dicX[dicX.Count - 20], this._rectangleBarcode.Top - CodeGuardBarPixelValue, rectWidth, this._rectangleText.Height);
                                                break;
                                        }
                                    }
                                    else if (CodeSupplementalLenght == 5)
                                    {
                                        rectWidth = this._rectangleBarcode.Right - dicX[dicX.Count - 47];
                                        switch (CodeSupplementalType)
                                        {
                                            case 1:
                                                rectText = new RectangleF(dicX[dicX.Count - 47], this._rectangleBarcode.Bottom, rectWidth, this._rectangleText.Height);
                                                break;
                                            case 2:
                                                rectText = new RectangleF(dicX[dicX.Count - 47], this._rectangleBarcode.Top - this._rectangleText.Height - TextObject.VerticalMovePixelValue, rectWidth, this._rectangleText.Height);
                                                break;
                                            case 3:
                                                if (TextObject.ShowPosition == enumTextPosition.Top)
                                                    rectText = new RectangleF(dicX[dicX.Count - 47], this._rectangleBarcode.Top - CodeGuardBarPixelValue - this._rectangleText.Height - TextObject.VerticalMovePixelValue, rectWidth, this._rectangleText.Height);
                                                else
                                                    rectText = new RectangleF(dicX[dicX.Count - 47], this._rectangleBarcode.Top - this._rectangleText.Height - TextObject.VerticalMovePixelValue, rectWidth, this._rectangleText.Height);
                                                break;
                                            case 4:
                                                rectText = new RectangleF(dicX[dicX.Count - 47], this._rectangleBarcode.Top, rectWidth, this._rectangleText.Height);
                                                break;
                                            case 5:
                                                if (TextObject.ShowPosition == enumTextPosition.Bottom)
                                                    rectText = new RectangleF(dicX[dicX.Count - 47], this._rectangleBarcode.Top, rectWidth, this._rectangleText.Height);
                                                else
                                                    rectText = new RectangleF(dicX[dicX.Count - 47], this._rectangleBarcode.Top - CodeGuardBarPixelValue, rectWidth, this._rectangleText.Height);
                                                break;
                                        }
                                    }

                                    if (textObj.IsFill || textObj.IsBlackAndWhite)
                                    {
                                        ItemDesignGraphicsPath = new GraphicsPath();
                                        ItemDesignGraphicsPath.AddRectangle(rectText);

                                        if (textObj.IsBlackAndWhite)
                                            ItemDesignSolidBrush = new SolidBrush(Color.Black);
                                        else
                                            ItemDesignSolidBrush = new SolidBrush(textObj.BackColor);
                                        g.FillPath(ItemDesignSolidBrush, ItemDesignGraphicsPath);
                                    }
                                    DrawTextInRectangle(g, rectText, drawText, sf, false);
                                }
                                break;

                            case "UPCA":
                                // The UPCA leading digit uses the same box arithmetic as EAN13,
                                // but is drawn at three quarters of the font size (isShrink is
                                // true).
                                drawText = text.Substring(0, 1);
                                drawTextWidth = g.MeasureString(drawText, TextObject.TextFont, new Point(0, 0), sf).Width;
                                rectWidth = drawTextWidth + PrepositionCodeInterval * minW * 2;
                                rectText = new RectangleF(_rectangleBarcode.Left - rectWidth, this._rectangleText.Top, rectWidth, this._rectangleText.Height);
                                if (textObj.IsFill || textObj.IsBlackAndWhite)
                                {
                                    ItemDesignGraphicsPath = new GraphicsPath();
                                    ItemDesignGraphicsPath.AddRectangle(new RectangleF(rectText.X + PrepositionCodeInterval * minW, rectText.Y, drawTextWidth + PrepositionCodeInterval * minW, rectText.Height));

                                    if (textObj.IsBlackAndWhite)
                                        ItemDesignSolidBrush = new SolidBrush(Color.Black);
                                    else
                                        ItemDesignSolidBrush = new SolidBrush(textObj.BackColor);
                                    g.FillPath(ItemDesignSolidBrush, ItemDesignGraphicsPath);
                                }

                                DrawTextInRectangle(g, rectText, drawText, sf, true);

                                // Digits 2 to 6 span modules 10 to 46, and digits 7 to 11 span
                                // modules 49 to 85.
                                drawText = text.Substring(1, 5);
                                rectWidth = dicX[46f] - dicX[10f];
                                rectText = new RectangleF(dicX[10f], this._rectangleText.Top, rectWidth, this._rectangleText.Height);
                                if (textObj.IsFill || textObj.IsBlackAndWhite)
                                {
                                    ItemDesignGraphicsPath = new GraphicsPath();
                                    ItemDesignGraphicsPath.AddRectangle(rectText);

                                    if (textObj.IsBlackAndWhite)
                                        ItemDesignSolidBrush = new SolidBrush(Color.Black);
                                    else
                                        ItemDesignSolidBrush = new SolidBrush(textObj.BackColor);
                                    g.FillPath(ItemDesignSolidBrush, ItemDesignGraphicsPath);
                                }

                                DrawTextInRectangle(g, rectText, drawText, sf, false);

                                drawText = text.Substring(6, 5);
                                rectWidth = dicX[85f] - dicX[49f];
                                rectText = new RectangleF(dicX[49f], this._rectangleText.Top, rectWidth, this._rectangleText.Height);
                                if (textObj.IsFill || textObj.IsBlackAndWhite)
                                {
                                    ItemDesignGraphicsPath = new GraphicsPath();
                                    ItemDesignGraphicsPath.AddRectangle(rectText);

                                    if (textObj.IsBlackAndWhite)
                                        ItemDesignSolidBrush = new SolidBrush(Color.Black);
                                    else
                                        ItemDesignSolidBrush = new SolidBrush(textObj.BackColor);
                                    g.FillPath(ItemDesignSolidBrush, ItemDesignGraphicsPath);
                                }

                                DrawTextInRectangle(g, rectText, drawText, sf, false);

                                // The check digit at text index 11 goes to the right. Without a
                                // supplement it starts at the bar box's right edge; with one it
                                // starts at the left edge of module 95, because the bar box then
                                // extends over the supplement. Its background starts at that edge
                                // and is one gap narrower than its box.
                                if (IsShowCheckCode)
                                {
                                    drawText = text.Substring(11, 1);
                                    drawTextWidth = g.MeasureString(drawText, TextObject.TextFont, new Point(0, 0), sf).Width;
                                    rectWidth = drawTextWidth + PrepositionCodeInterval * minW * 2;
                                    rectText = new RectangleF(CodeSupplementalLenght == 0 ? this._rectangleBarcode.Right : dicX[95f], this._rectangleText.Top, rectWidth, this._rectangleText.Height);
                                    if (textObj.IsFill || textObj.IsBlackAndWhite)
                                    {
                                        ItemDesignGraphicsPath = new GraphicsPath();
                                        ItemDesignGraphicsPath.AddRectangle(new RectangleF(rectText.X, rectText.Y, drawTextWidth + PrepositionCodeInterval * minW, rectText.Height));

                                        if (textObj.IsBlackAndWhite)
                                            ItemDesignSolidBrush = new SolidBrush(Color.Black);
                                        else
                                            ItemDesignSolidBrush = new SolidBrush(textObj.BackColor);
                                        g.FillPath(ItemDesignSolidBrush, ItemDesignGraphicsPath);
                                    }

                                    DrawTextInRectangle(g, rectText, drawText, sf, true);
                                }

                                if (CodeSupplementalLenght > 0)
                                {
                                    drawText = text.Substring(text.Length - CodeSupplementalLenght, CodeSupplementalLenght);
                                    if (CodeSupplementalLenght == 2)
                                    {
                                        rectWidth = this._rectangleBarcode.Right - dicX[dicX.Count - 20];
                                        switch (CodeSupplementalType)
                                        {
                                            case 1:
                                                rectText = new RectangleF(dicX[dicX.Count - 20], this._rectangleBarcode.Bottom, rectWidth, this._rectangleText.Height);
                                                break;
                                            case 2:
                                                rectText = new RectangleF(dicX[dicX.Count - 20], this._rectangleBarcode.Top - this._rectangleText.Height - TextObject.VerticalMovePixelValue, rectWidth, this._rectangleText.Height);
                                                break;
                                            case 3:
                                                if (TextObject.ShowPosition == enumTextPosition.Top)
                                                    rectText = new RectangleF(dicX[dicX.Count - 20], this._rectangleBarcode.Top - CodeGuardBarPixelValue - this._rectangleText.Height - TextObject.VerticalMovePixelValue, rectWidth, this._rectangleText.Height);
                                                else
                                                    rectText = new RectangleF(dicX[dicX.Count - 20], this._rectangleBarcode.Top - this._rectangleText.Height - TextObject.VerticalMovePixelValue, rectWidth, this._rectangleText.Height);
                                                break;
                                            case 4:
                                                rectText = new RectangleF(dicX[dicX.Count - 20], this._rectangleBarcode.Top, rectWidth, this._rectangleText.Height);
                                                break;
                                            case 5:
                                                if (TextObject.ShowPosition == enumTextPosition.Bottom)
                                                    rectText = new RectangleF(dicX[dicX.Count - 20], this._rectangleBarcode.Top, rectWidth, this._rectangleText.Height);
                                                else
                                                    rectText = new RectangleF(dicX[dicX.Count - 20], this._rectangleBarcode.Top - CodeGuardBarPixelValue, rectWidth, this._rectangleText.Height);
                                                break;
                                        }
                                    }
                                    else if (CodeSupplementalLenght == 5)
                                    {
                                        rectWidth = this._rectangleBarcode.Right - dicX[dicX.Count - 47];
                                        switch (CodeSupplementalType)
                                        {
                                            case 1:
                                                rectText = new RectangleF(dicX[dicX.Count - 47], this._rectangleBarcode.Bottom, rectWidth, this._rectangleText.Height);
                                                break;
                                            case 2:
                                                rectText = new RectangleF(dicX[dicX.Count - 47], this._rectangleBarcode.Top - this._rectangleText.Height - TextObject.VerticalMovePixelValue, rectWidth, this._rectangleText.Height);
                                                break;
                                            case 3:
                                                if (TextObject.ShowPosition == enumTextPosition.Top)
                                                    rectText = new RectangleF(dicX[dicX.Count - 47], this._rectangleBarcode.Top - CodeGuardBarPixelValue - this._rectangleText.Height - TextObject.VerticalMovePixelValue, rectWidth, this._rectangleText.Height);
                                                else
                                                    rectText = new RectangleF(dicX[dicX.Count - 47], this._rectangleBarcode.Top - this._rectangleText.Height - TextObject.VerticalMovePixelValue, rectWidth, this._rectangleText.Height);
                                                break;
                                            case 4:
                                                rectText = new RectangleF(dicX[dicX.Count - 47], this._rectangleBarcode.Top, rectWidth, this._rectangleText.Height);
                                                break;
                                            case 5:
                                                if (TextObject.ShowPosition == enumTextPosition.Bottom)
                                                    rectText = new RectangleF(dicX[dicX.Count - 47], this._rectangleBarcode.Top, rectWidth, this._rectangleText.Height);
                                                else
                                                    rectText = new RectangleF(dicX[dicX.Count - 47], this._rectangleBarcode.Top - CodeGuardBarPixelValue, rectWidth, this._rectangleText.Height);
                                                break;
                                        }
                                    }
                                    if (textObj.IsFill || textObj.IsBlackAndWhite)
                                    {
                                        ItemDesignGraphicsPath = new GraphicsPath();
                                        ItemDesignGraphicsPath.AddRectangle(rectText);

                                        if (textObj.IsBlackAndWhite)
                                            ItemDesignSolidBrush = new SolidBrush(Color.Black);
                                        else
                                            ItemDesignSolidBrush = new SolidBrush(textObj.BackColor);
                                        g.FillPath(ItemDesignSolidBrush, ItemDesignGraphicsPath);
                                    }
                                    DrawTextInRectangle(g, rectText, drawText, sf, false);
                                }
                                break;

                            case "UPCE":
                                // The leading digit comes from the UPCE subclass's NumberSystem
                                // rather than from the text, so this object must be a
                                // DesignCore.Barcode.D1.UPCE or the cast throws. The six text
                                // digits then span modules 3 to 46.
                                drawText = ((DesignCore.Barcode.D1.UPCE)this).NumberSystem;
                                drawTextWidth = g.MeasureString(drawText, TextObject.TextFont, new Point(0, 0), sf).Width;
                                rectWidth = drawTextWidth + PrepositionCodeInterval * minW * 2;
                                rectText = new RectangleF(_rectangleBarcode.Left - rectWidth, this._rectangleText.Top, rectWidth, this._rectangleText.Height);
                                if (textObj.IsFill || textObj.IsBlackAndWhite)
                                {
                                    ItemDesignGraphicsPath = new GraphicsPath();
                                    ItemDesignGraphicsPath.AddRectangle(new RectangleF(rectText.X + PrepositionCodeInterval * minW, rectText.Y, drawTextWidth + PrepositionCodeInterval * minW, rectText.Height));

                                    if (textObj.IsBlackAndWhite)
                                        ItemDesignSolidBrush = new SolidBrush(Color.Black);
                                    else
                                        ItemDesignSolidBrush = new SolidBrush(textObj.BackColor);
                                    g.FillPath(ItemDesignSolidBrush, ItemDesignGraphicsPath);
                                }
                                DrawTextInRectangle(g, rectText, drawText, sf, true);

                                drawText = text.Substring(0, 6);
                                rectWidth = dicX[46f] - dicX[3f];
                                rectText = new RectangleF(dicX[3f], this._rectangleText.Top, rectWidth, this._rectangleText.Height);
                                if (textObj.IsFill || textObj.IsBlackAndWhite)
                                {
                                    ItemDesignGraphicsPath = new GraphicsPath();
                                    ItemDesignGraphicsPath.AddRectangle(rectText);

                                    if (textObj.IsBlackAndWhite)
                                        ItemDesignSolidBrush = new SolidBrush(Color.Black);
                                    else
                                        ItemDesignSolidBrush = new SolidBrush(textObj.BackColor);
                                    g.FillPath(ItemDesignSolidBrush, ItemDesignGraphicsPath);
                                }

                                DrawTextInRectangle(g, rectText, drawText, sf, false);

                                // Check digit at text index 6, in the shrunken font. It goes at
                                // the bar box's right edge, or at module 51 when a supplement
                                // follows.
                                if (IsShowCheckCode)
                                {
                                    drawText = text.Substring(6, 1);
                                    drawTextWidth = g.MeasureString(drawText, TextObject.TextFont, new Point(0, 0), sf).Width;
                                    rectWidth = drawTextWidth + PrepositionCodeInterval * minW * 2;
                                    rectText = new RectangleF(CodeSupplementalLenght == 0 ? this._rectangleBarcode.Right : dicX[51f], this._rectangleText.Top, rectWidth, this._rectangleText.Height);
                                    if (textObj.IsFill || textObj.IsBlackAndWhite)
                                    {
                                        ItemDesignGraphicsPath = new GraphicsPath();
                                        ItemDesignGraphicsPath.AddRectangle(new RectangleF(rectText.X, rectText.Y, drawTextWidth + PrepositionCodeInterval * minW, rectText.Height));

                                        if (textObj.IsBlackAndWhite)
                                            ItemDesignSolidBrush = new SolidBrush(Color.Black);
                                        else
                                            ItemDesignSolidBrush = new SolidBrush(textObj.BackColor);
                                        g.FillPath(ItemDesignSolidBrush, ItemDesignGraphicsPath);
                                    }

                                    DrawTextInRectangle(g, rectText, drawText, sf, true);
                                }

                                if (CodeSupplementalLenght > 0)
                                {
                                    drawText = text.Substring(text.Length - CodeSupplementalLenght, CodeSupplementalLenght);
                                    if (CodeSupplementalLenght == 2)
                                    {
                                        rectWidth = this._rectangleBarcode.Right - dicX[dicX.Count - 20];
                                        switch (CodeSupplementalType)
                                        {
                                            case 1:
                                                rectText = new RectangleF(dicX[dicX.Count - 20], this._rectangleBarcode.Bottom, rectWidth, this._rectangleText.Height);
                                                break;
                                            case 2:
                                                rectText = new RectangleF(dicX[dicX.Count - 20], this._rectangleBarcode.Top - this._rectangleText.Height - TextObject.VerticalMovePixelValue, rectWidth, this._rectangleText.Height);
                                                break;
                                            case 3:
                                                if (TextObject.ShowPosition == enumTextPosition.Top)
                                                    rectText = new RectangleF(dicX[dicX.Count - 20], this._rectangleBarcode.Top - CodeGuardBarPixelValue - this._rectangleText.Height - TextObject.VerticalMovePixelValue, rectWidth, this._rectangleText.Height);
                                                else
                                                    rectText = new RectangleF(dicX[dicX.Count - 20], this._rectangleBarcode.Top - this._rectangleText.Height - TextObject.VerticalMovePixelValue, rectWidth, this._rectangleText.Height);
                                                break;
                                            case 4:
                                                rectText = new RectangleF(dicX[dicX.Count - 20], this._rectangleBarcode.Top, rectWidth, this._rectangleText.Height);
                                                break;
                                            case 5:
                                                if (TextObject.ShowPosition == enumTextPosition.Bottom)
                                                    rectText = new RectangleF(dicX[dicX.Count - 20], this._rectangleBarcode.Top, rectWidth, this._rectangleText.Height);
                                                else
                                                    rectText = new RectangleF(dicX[dicX.Count - 20], this._rectangleBarcode.Top - CodeGuardBarPixelValue, rectWidth, this._rectangleText.Height);
                                                break;
                                        }
                                    }
                                    else if (CodeSupplementalLenght == 5)
                                    {
                                        rectWidth = this._rectangleBarcode.Right - dicX[dicX.Count - 47];
                                        switch (CodeSupplementalType)
                                        {
                                            case 1:
                                                rectText = new RectangleF(dicX[dicX.Count - 47], this._rectangleBarcode.Bottom, rectWidth, this._rectangleText.Height);
                                                break;
                                            case 2:
                                                rectText = new RectangleF(dicX[dicX.Count - 47], this._rectangleBarcode.Top - this._rectangleText.Height - TextObject.VerticalMovePixelValue, rectWidth, this._rectangleText.Height);
                                                break;
                                            case 3:
                                                if (TextObject.ShowPosition == enumTextPosition.Top)
                                                    rectText = new RectangleF(dicX[dicX.Count - 47], this._rectangleBarcode.Top - CodeGuardBarPixelValue - this._rectangleText.Height - TextObject.VerticalMovePixelValue, rectWidth, this._rectangleText.Height);
                                                else
                                                    rectText = new RectangleF(dicX[dicX.Count - 47], this._rectangleBarcode.Top - this._rectangleText.Height - TextObject.VerticalMovePixelValue, rectWidth, this._rectangleText.Height);
                                                break;
                                            case 4:
                                                rectText = new RectangleF(dicX[dicX.Count - 47], this._rectangleBarcode.Top, rectWidth, this._rectangleText.Height);
                                                break;
                                            case 5:
                                                if (TextObject.ShowPosition == enumTextPosition.Bottom)
                                                    rectText = new RectangleF(dicX[dicX.Count - 47], this._rectangleBarcode.Top, rectWidth, this._rectangleText.Height);
                                                else
                                                    rectText = new RectangleF(dicX[dicX.Count - 47], this._rectangleBarcode.Top - CodeGuardBarPixelValue, rectWidth, this._rectangleText.Height);
                                                break;
                                        }
                                    }
                                    if (textObj.IsFill || textObj.IsBlackAndWhite)
                                    {
                                        ItemDesignGraphicsPath = new GraphicsPath();
                                        ItemDesignGraphicsPath.AddRectangle(rectText);

                                        if (textObj.IsBlackAndWhite)
                                            ItemDesignSolidBrush = new SolidBrush(Color.Black);
                                        else
                                            ItemDesignSolidBrush = new SolidBrush(textObj.BackColor);
                                        g.FillPath(ItemDesignSolidBrush, ItemDesignGraphicsPath);
                                    }
                                    DrawTextInRectangle(g, rectText, drawText, sf, false);
                                }
                                break;

                            default:
                                // Generic layout: an optional background over the whole text box,
                                // then white glyphs in black-and-white mode or glyphs in the text
                                // colour otherwise.
                                if (textObj.IsFill || textObj.IsBlackAndWhite)
                                {
                                    ItemDesignGraphicsPath = new GraphicsPath();
                                    ItemDesignGraphicsPath.AddRectangle(this._rectangleText);

                                    if (textObj.IsBlackAndWhite)
                                        ItemDesignSolidBrush = new SolidBrush(Color.Black);
                                    else
                                        ItemDesignSolidBrush = new SolidBrush(textObj.BackColor);
                                    g.FillPath(ItemDesignSolidBrush, ItemDesignGraphicsPath);
                                }
                                if (textObj.IsBlackAndWhite)
                                    ItemDesignSolidBrush = new SolidBrush(Color.White);
                                else
                                    ItemDesignSolidBrush = new SolidBrush(textObj.ForeColor);

                                // Fill alignment spreads the characters over the text box, which
                                // MeasureFullBarcodeTextSize made as wide as the bars or the ITF25
                                // strip box.
                                if (TextObject.Alignment == enumTextAlignment.Fill)
                                    DrawTextInRectangle(g, this._rectangleText, text, sf, false);
                                else
                                    g.DrawString(text, textObj.TextFont, ItemDesignSolidBrush, this._rectangleText, sf);
                                break;
                        }

                    }
                }
            }

            // Restores the transform before the unrotated handles and marks, as in DrawBarCode128.
            g.Restore(state);             
            #region 控制柄
            if (Const.OutputMode == enumOutputMode.OutputMode_Screen)
            {
                //绘制控制柄
                Matrix rotaMatrix = new Matrix();
                rotaMatrix.RotateAt(ObjectRadius, ObjectRotatBase);
                CreateControlHandleGraphicsPath(rotaMatrix);
                CreateItemDashedBox(rotaMatrix);

                if (this.ObjectLock)
                {
                    Image lockImage = DesignCore.Properties.Resources.Lock;
                    g.DrawImage(lockImage, new PointF(this._rectangle.X, this._rectangle.Y));
                }

                if (this.ObjectErrorInfo.Length > 0)
                {
                    Font font = new Font("Arial", 9);
                    float fontHeight = font.GetHeight(g) + 2;
                    ItemDesignSolidBrush = new SolidBrush(Color.Red);

                    Image errorImage = DesignCore.Properties.Resources.Error;
                    g.DrawImage(errorImage, new PointF(this._rectangle.X, this._rectangle.Y - fontHeight));
                    g.DrawString(ObjectErrorInfo, font, ItemDesignSolidBrush, new PointF(this._rectangle.X + 30, this._rectangle.Y - fontHeight));
                    font.Dispose();
                }

            }

            if (this.Selected)
            {
                DesignControlHandle(g);
            }
            #endregion
        }

        /// <summary>
        /// EAN || UPC 扩展位
        /// </summary>
        /// <param name="CodeSupplementalLenght">扩展位长度</param>
        /// <param name="code">扩展位值</param>
        /// <returns>扩展位编码</returns>
        public string EANUPC_SUPP_Encode(int CodeSupplementalLenght, string code)
        {
            // Builds the supplement module string. Each digit's pattern is preceded by 1011 for
            // the first digit or 01 for the others, and the parity string picks the set each digit
            // is encoded with.
            string parity = "";
            string oddEvenStr = "";
            string drawCode = "";
            if (CodeSupplementalLenght == 2) //2位扩展码
            {
                // Two-digit parity is the value modulo 4. For "34": 34 % 4 = 2, which selects
                // "BA", set B for the first digit and A for the second. int.Parse throws on a
                // non-numeric code.
                parity = (int.Parse(code) % 4).ToString();
                switch (parity)
                {
                    case "0":
                        oddEvenStr = "AA";
                        break;
                    case "1":
                        oddEvenStr = "AB";
                        break;
                    case "2":
                        oddEvenStr = "BA";
                        break;
                    case "3":
                        oddEvenStr = "BB";
                        break;

                }
                for (int i = 0; i < 2; i++)
                {
                    if (i == 0)
                        drawCode += "1011";
                    else
                        drawCode += "01";

                    drawCode += BarcodeUtility.GetEANUPCCharacterEncoded(oddEvenStr[i].ToString(), code[i].ToString());
                }
            }
            else if (CodeSupplementalLenght == 5) //5位扩展码
            {
                // Five-digit parity comes from CheckValueEANUPC_SUPP, and the set pattern from the
                // SUPP_5 entry for that parity. Both that pattern and code need at least five
                // characters.
                parity = BarcodeUtility.CheckValueEANUPC_SUPP(code);
                oddEvenStr = BarcodeUtility.GetEANUPCCharacterEncoded("SUPP_5", parity);
                for (int i = 0; i < 5; i++)
                {
                    if (i == 0)
                        drawCode += "1011";
                    else
                        drawCode += "01";

                    drawCode += BarcodeUtility.GetEANUPCCharacterEncoded(oddEvenStr[i].ToString(), code[i].ToString());
                }
            }

            // Ones and zeros become 'M' and 'N', so DrawBarCode_Binary draws them as supplement
            // bars and spaces. The replace runs before the padding is added, so the
            // _suppCodeInterval leading '0's (8 by default) stay plain one-module spaces. Any
            // length other than 2 or 5 leaves drawCode empty, and "" is returned.
            drawCode = drawCode.Replace('0', 'N').Replace('1', 'M');
            return drawCode.Length <= 0 ? "" : "0".PadLeft(_suppCodeInterval, '0') + drawCode;
        }

        /// <summary>
        /// 二维码编码：生成无静区的模块矩阵。内容放不下 sizeHints 所选的尺寸时，去掉这些提示按自动尺寸
        /// 重新编码（sizeError 不为空时记入 ObjectErrorInfo）；仍无法编码时记录错误并以占位内容编码
        /// </summary>
        protected BitMatrix EncodeMatrix(string content, ZXing.BarcodeFormat format, IDictionary<ZXing.EncodeHintType, object> hints, string sizeError, params ZXing.EncodeHintType[] sizeHints)
        {
            // Width and height are passed as 0, leaving the matrix size to the writer, the content
            // and the hints.
            ZXing.MultiFormatWriter writer = new ZXing.MultiFormatWriter();
            try
            {
                return writer.encode(content, format, 0, 0, hints);
            }
            catch (Exception)
            {
                // Removing the size hints changes the caller's dictionary, so any later use of the
                // same dictionary also runs without them.
                foreach (ZXing.EncodeHintType hint in sizeHints)
                    hints.Remove(hint);
            }
            try
            {
                BitMatrix matrix = writer.encode(content, format, 0, 0, hints);
                // A successful retry means the chosen size was dropped, and a non-empty sizeError
                // reports that through ObjectErrorInfo. A success on the first try leaves
                // ObjectErrorInfo untouched.
                if (sizeError != "")
                    ObjectErrorInfo = sizeError;
                return matrix;
            }
            catch (Exception ex)
            {
                ObjectErrorInfo = "错误：" + ex.Message;
                // The placeholder is encoded with the reduced hints. If that also throws, the
                // exception leaves this method.
                return writer.encode("000000", format, 0, 0, hints);
            }
        }

        /// <summary>
        /// 绘制二维码模块矩阵：模块宽为最小条宽，行高为 rowHeight 个模块宽
        /// </summary>
        public virtual void DrawBarCode_Matrix(Graphics g, BitMatrix matrix, int rowHeight, Text textObj)
        {
            GraphicsState state = g.Save();
            g.TranslateTransform(ObjectRotatBase.X, ObjectRotatBase.Y);
            g.RotateTransform(ObjectRadius);
            g.TranslateTransform(-ObjectRotatBase.X, -ObjectRotatBase.Y);

            // Same module width as the one-dimensional painters, from CurrentMinbarSeq.
            float minW = DesignCoreUtility.MillimeterToPixel(float.Parse(DesignCoreUtility.MinBarWidthList[CurrentMinbarSeq]) * 0.0254f, 3, Const._Dpi);
            // Row height in pixels is rowHeight modules. A 2 px module with rowHeight 3 gives 6 px
            // rows; rowHeight 1 gives square modules.
            float minH = minW * rowHeight;
            using (Brush brushB = new SolidBrush(this.ForeColor))
            {
                for (int y = 0; y < matrix.Height; y++)
                {
                    // 同一行相连的深色模块合成一个矩形，避免模块之间出现细缝
                    int x = 0;
                    while (x < matrix.Width)
                    {
                        int start = x;
                        while (x < matrix.Width && matrix[x, y])
                            x++;
                        // Trace for the row 1,1,0,1: the run from x 0 to 2 fills two modules, x =
                        // 2 is light and steps on to 3, and the run from 3 to 4 fills one module.
                        if (x > start)
                            g.FillRectangle(brushB, this._rectangleBarcode.X + start * minW, this._rectangleBarcode.Y + y * minH, (x - start) * minW, minH);
                        else
                            x++;
                    }
                }
            }
            // Sizes come from the matrix after drawing. A 21 × 21 matrix with 2 px modules and
            // rowHeight 1 gives a 42 × 42 bar box, and the text and outer boxes restart from it.
            this._rectangleBarcode.Width = matrix.Width * minW;
            this._rectangleBarcode.Height = matrix.Height * minH;
            this._rectangleText = this._rectangleBarcode;
            this._rectangle = this._rectangleBarcode;

            //绘制Text
            if (textObj.IsShow)
            {
                // Unlike the one-dimensional painters there is no item background fill here, and
                // the text is drawn even when an error is recorded.
                MeasureFullBarcodeTextSize(g);
                using (StringFormat sf = new StringFormat())
                {
                    sf.FormatFlags = StringFormatFlags.NoClip;
                    if (textObj.IsFill || textObj.IsBlackAndWhite)
                        g.FillRectangle(new SolidBrush(textObj.IsBlackAndWhite ? Color.Black : textObj.BackColor), this._rectangleText);
                    ItemDesignSolidBrush = new SolidBrush(textObj.IsBlackAndWhite ? Color.White : textObj.ForeColor);
                    if (textObj.Alignment == enumTextAlignment.Fill)
                        DrawTextInRectangle(g, this._rectangleText, textObj.TextValue, sf, false);
                    else
                        g.DrawString(textObj.TextValue, textObj.TextFont, ItemDesignSolidBrush, this._rectangleText, sf);
                }
            }
            g.Restore(state);

            if (Const.OutputMode == enumOutputMode.OutputMode_Screen)
            {
                Matrix rotaMatrix = new Matrix();
                rotaMatrix.RotateAt(ObjectRadius, ObjectRotatBase);
                CreateControlHandleGraphicsPath(rotaMatrix);
                CreateItemDashedBox(rotaMatrix);

                if (this.ObjectLock)
                    g.DrawImage(DesignCore.Properties.Resources.Lock, new PointF(this._rectangle.X, this._rectangle.Y));

                if (this.ObjectErrorInfo.Length > 0)
                {
                    Font font = new Font("Arial", 9);
                    float fontHeight = font.GetHeight(g) + 2;
                    g.DrawImage(DesignCore.Properties.Resources.Error, new PointF(this._rectangle.X, this._rectangle.Y - fontHeight));
                    g.DrawString(ObjectErrorInfo, font, new SolidBrush(Color.Red), new PointF(this._rectangle.X + 30, this._rectangle.Y - fontHeight));
                    font.Dispose();
                }
            }

            if (this.Selected)
            {
                DesignControlHandle(g);
            }
        }

        /// <summary>
        /// 测量Code128条码的宽
        /// </summary>
        /// <returns></returns>
        public float MeasureBarcode128Size(enumBarcodeType barcodeType)
        {
            // Returns only the total width. minH and the brushes do not affect the result; only
            // the per-character widths from the same switch as DrawBarCode128 do.
            float startW = 0;
            float currentW = 0;
            float minW = 1.478f;//最小条宽
            float minH = 30f;

            minW = DesignCoreUtility.MillimeterToPixel(float.Parse(DesignCoreUtility.MinBarWidthList[CurrentMinbarSeq]) * 0.0254f, 3, Const._Dpi);
            minH = DesignCoreUtility.MillimeterConvertPixel(this.CodeHeight);

            using (Brush brushW = new SolidBrush(Color.Transparent))
            {
                Brush currentBrush = brushW;
                using (Brush brushB = new SolidBrush(this.ForeColor))
                {
                    // CodeEncodeValue must be set before this is called, because the loop reads
                    // its Length.
                    for (int i = 0; i < this.CodeEncodeValue.Length; i++)
                    {
                        BarcodeUtility.MakeModules(barcodeType);
                        switch (this.CodeEncodeValue[i])
                        {
                            case '0':
                                currentW = BarcodeUtility.ModulesList[0];
                                currentBrush = brushW;
                                break;
                            case '1':
                                currentW = BarcodeUtility.ModulesList[1];
                                currentBrush = brushW;
                                break;
                            case '2':
                                currentW = BarcodeUtility.ModulesList[2];
                                currentBrush = brushW;
                                break;
                            case '3':
                                currentW = BarcodeUtility.ModulesList[3];
                                currentBrush = brushW;
                                break;
                            case '5':
                                currentW = BarcodeUtility.ModulesList[0];
                                currentBrush = brushB;
                                break;
                            case '6':
                                currentW = BarcodeUtility.ModulesList[1];
                                currentBrush = brushB;
                                break;
                            case '7':
                                currentW = BarcodeUtility.ModulesList[2];
                                currentBrush = brushB;
                                break;
                            case '8':
                                currentW = BarcodeUtility.ModulesList[3];
                                currentBrush = brushB;
                                break;
                            case 'A':
                                currentW = BarcodeUtility.ModulesList[0];
                                currentBrush = brushB;
                                break;
                            case 'B':
                                currentW = BarcodeUtility.ModulesList[1];
                                currentBrush = brushB;
                                break;
                            case 'C':
                                currentW = BarcodeUtility.ModulesList[2];
                                currentBrush = brushB;
                                break;
                            case 'D':
                                currentW = BarcodeUtility.ModulesList[3];
                                currentBrush = brushB;
                                break;
                            case 'E':
                                currentW = BarcodeUtility.ModulesList[0];
                                currentBrush = brushW;
                                break;
                            case 'F':
                                currentW = BarcodeUtility.ModulesList[0];
                                currentBrush = brushB;
                                break;
                        }

                        currentW = currentW * minW;
                        currentW = float.Parse(currentW.ToString("F2"));

                        // Rounded after every addition, like startX in DrawBarCode128. For
                        // example, widths 1.48 and 4.43 sum to 5.91.
                        startW = float.Parse((startW + currentW).ToString("F2"));
                    }
                }
            }
            return startW;

        }

        /// <summary>
        /// 测量Binary条码的宽
        /// </summary>
        /// <returns></returns>
        public float MeasureBarcode_BinarySize()
        {
            // Width of CodeEncodeValue as DrawBarCode_Binary draws it: one module per character,
            // and Ratio modules for 'F' and 'T'. For "1T0" with a 1.478 px module and Ratio 2:
            // 1.48 + 2.96 + 1.48 = 5.92.
            float startW = 0;
            float currentW = 0;
            float minW = 1.478f;//最小条宽
            float rectHeight = 30f;
            float minH = 30f;

            minW = DesignCoreUtility.MillimeterToPixel(float.Parse(DesignCoreUtility.MinBarWidthList[CurrentMinbarSeq]) * 0.0254f, 3, Const._Dpi);
            minH = DesignCoreUtility.MillimeterConvertPixel(this.CodeHeight);
            rectHeight = minH;

            using (Brush brushW = new SolidBrush(Color.Transparent))
            {
                Brush currentBrush = brushW;
                using (Brush brushB = new SolidBrush(this.ForeColor))
                {

                    for (int i = 0; i < this.CodeEncodeValue.Length; i++)
                    {
                        switch (this.CodeEncodeValue[i])
                        {
                            case '0':
                                currentW = 1f;
                                rectHeight = minH;
                                currentBrush = brushW;
                                break;

                            case '1':
                                currentW = 1f;
                                rectHeight = minH;
                                currentBrush = brushB;
                                break;

                            case 'A':
                                currentW = 1f;
                                rectHeight = minH + CodeGuardBarPixelValue;
                                currentBrush = brushW;
                                break;

                            case 'B':
                                currentW = 1f;
                                rectHeight = minH + CodeGuardBarPixelValue;
                                currentBrush = brushB;
                                break;

                            case 'N':
                                switch (CodeSupplementalType)
                                {
                                    case 1:
                                        currentW = 1f;
                                        rectHeight = minH;
                                        currentBrush = brushW;
                                        break;
                                    case 2:
                                        currentW = 1f;
                                        rectHeight = minH;
                                        currentBrush = brushW;
                                        break;
                                    case 3:
                                        currentW = 1f;
                                        rectHeight = minH + CodeGuardBarPixelValue;
                                        currentBrush = brushW;
                                        break;
                                    // Types 4 and 5 set only the width here; heights never reach
                                    // the result anyway.
                                    case 4:
                                        currentW = 1f;
                                        break;
                                    case 5:
                                        currentW = 1f;
                                        break;
                                }
                                break;

                            case 'M':
                                switch (CodeSupplementalType)
                                {
                                    case 1:
                                        currentW = 1f;
                                        rectHeight = minH;
                                        currentBrush = brushB;
                                        break;
                                    case 2:
                                        currentW = 1f;
                                        rectHeight = minH;
                                        currentBrush = brushB;
                                        break;
                                    case 3:
                                        currentW = 1f;
                                        rectHeight = minH + CodeGuardBarPixelValue;
                                        currentBrush = brushB;
                                        break;
                                    case 4:
                                        currentW = 1f;
                                        break;
                                    case 5:
                                        currentW = 1f;
                                        break;
                                }
                                break;

                            case 'F':
                                currentW = 1f * this.Ratio;
                                rectHeight = minH;
                                currentBrush = brushW;
                                break;

                            case 'T':
                                currentW = 1f * this.Ratio;
                                rectHeight = minH;
                                currentBrush = brushB;
                                break;
                        }

                        currentW = currentW * minW;
                        currentW = float.Parse(currentW.ToString("F2"));

                        startW = float.Parse((startW + currentW).ToString("F2"));
                    }
                }
            }

            return startW;
        }

        /// <summary>
        /// 测量条码完整尺寸 矩形框 和 Text矩形框
        /// </summary>
        /// <param name="g"></param>
        public virtual void MeasureFullBarcodeTextSize(System.Drawing.Graphics g)
        {
            float textHeight;
            SizeF realSize;

            // Starts from TextValue and adds the check code and start/end characters by the same
            // rules as DrawBarCode_Binary, so the measured width matches the drawn text.
            string text = this.TextObject.TextValue;
            float minW = DesignCoreUtility.MillimeterToPixel(float.Parse(DesignCoreUtility.MinBarWidthList[CurrentMinbarSeq]) * 0.0254f, 3, Const._Dpi);

            // Does nothing when the text is hidden, leaving _rectangleText and _rectangle as the
            // caller set them.
            if (this.TextObject.IsShow)
            {
                using (StringFormat sf = new StringFormat())
                {
                    textHeight = this.TextObject.TextFont.GetHeight(g);

                    if ((GetType().Name.Equals("Code39") || GetType().Name.Equals("ITF25")) && IsShowCheckCode)
                    {
                        text += CheckCode;
                    }
                    else if ((GetType().Name.Equals("EAN13") || GetType().Name.Equals("EAN8") || GetType().Name.Equals("UPCA") || GetType().Name.Equals("UPCE")) && IsShowCheckCode)
                    {
                        text = text.Substring(0, CodeTextStandardLenght) + CheckCode + text.Substring(text.Length - CodeSupplementalLenght, CodeSupplementalLenght);
                    }

                    if ((GetType().Name.Equals("Codabar") || GetType().Name.Equals("Code39")) && IsShowStartEndCodeCharacter)
                    {
                        text = StartCharacter + text + EndCharacter;
                    }

                    // Measured with a default StringFormat from the origin. Only the width is
                    // used; the height comes from the font line height.
                    realSize = g.MeasureString(text, this.TextObject.TextFont, new Point(0, 0), sf);
                }

                // Works on a copy of the bar box. For ITF25 with strips it grows so the text sits
                // outside them: the "方框" style adds margin plus thickness on each side, and every
                // style other than "无" adds the thickness above and below.
                RectangleF rect = this._rectangleBarcode;
                if (GetType().Name.Equals("ITF25") && !this._codeSupportingStripsType.Equals("无"))
                {
                    if (this._codeSupportingStripsType.Equals("方框"))
                    {
                        rect.X = rect.X - this._codeNonPrintAreaSize * minW - this._codeSupportingStripsSize * minW;
                        rect.Width = rect.Width + 2 * this._codeNonPrintAreaSize * minW + 2 * this._codeSupportingStripsSize * minW;
                    }
                    rect.Y = rect.Y - this._codeSupportingStripsSize * minW;
                    rect.Height = rect.Height + 2 * this._codeSupportingStripsSize * minW;
                }

                //计算textRect
                if (this.TextObject.Alignment == enumTextAlignment.Fill)
                    this._rectangleText.Width = rect.Width;
                else
                    this._rectangleText.Width = realSize.Width;
                // The text box height is one font line. With Fill alignment its width equals the
                // width of the grown box; otherwise it is the measured string width.
                this._rectangleText.Height = textHeight;

                // At the bottom, Y is the box bottom plus the vertical offset. On top, Y is the
                // box top minus the offset and one line, so a positive offset moves the text away
                // from the bars either way. The horizontal offset shifts X for every alignment.
                if (this.TextObject.ShowPosition == enumTextPosition.Bottom)
                {
                    switch (this.TextObject.Alignment)
                    {
                        case enumTextAlignment.Left:
                            this._rectangleText.X = rect.X + this.TextObject.HorizontalMovePixelValue;
                            this._rectangleText.Y = rect.Bottom + this.TextObject.VerticalMovePixelValue;
                            break;
                        case enumTextAlignment.Right:
                            this._rectangleText.X = rect.Right - this._rectangleText.Width + this.TextObject.HorizontalMovePixelValue;
                            this._rectangleText.Y = rect.Bottom + this.TextObject.VerticalMovePixelValue;
                            break;
                        case enumTextAlignment.Center:
                            // Centre alignment works from the current _rectangleText.X and shifts
                            // it by the gap between the two centres. Bars at 100 with width 200
                            // (centre 200) and text at 100 with width 80 (centre 140) move the
                            // text to 160, before the horizontal offset.
                            float bx = rect.X + rect.Width / 2;
                            float bx2 = this._rectangleText.X + this._rectangleText.Width / 2;
                            this._rectangleText.X = this._rectangleText.X + (bx - bx2) + this.TextObject.HorizontalMovePixelValue;
                            this._rectangleText.Y = rect.Bottom + this.TextObject.VerticalMovePixelValue;
                            break;
                        case enumTextAlignment.Fill:
                            this._rectangleText.X = rect.X + this.TextObject.HorizontalMovePixelValue;
                            this._rectangleText.Y = rect.Bottom + this.TextObject.VerticalMovePixelValue;
                            break;
                    }
                }
                else
                {
                    switch (this.TextObject.Alignment)
                    {
                        case enumTextAlignment.Left:
                            this._rectangleText.X = rect.X + this.TextObject.HorizontalMovePixelValue;
                            this._rectangleText.Y = rect.Y - this.TextObject.VerticalMovePixelValue - textHeight;
                            break;
                        case enumTextAlignment.Right:
                            this._rectangleText.X = rect.Right - this._rectangleText.Width + this.TextObject.HorizontalMovePixelValue;
                            this._rectangleText.Y = rect.Y - this.TextObject.VerticalMovePixelValue - textHeight;
                            break;
                        case enumTextAlignment.Center:
                            float bx = rect.X + rect.Width / 2;
                            float bx2 = this._rectangleText.X + this._rectangleText.Width / 2;
                            this._rectangleText.X = this._rectangleText.X + (bx - bx2) + this.TextObject.HorizontalMovePixelValue;
                            this._rectangleText.Y = rect.Y - this.TextObject.VerticalMovePixelValue - textHeight;
                            break;
                        case enumTextAlignment.Fill:
                            this._rectangleText.X = rect.X + this.TextObject.HorizontalMovePixelValue;
                            this._rectangleText.Y = rect.Y - this.TextObject.VerticalMovePixelValue - textHeight;
                            break;
                    }
                }

                // The outer box's X, Y and width are the union of the bar box and the text box;
                // its height depends on the class below.
                if (rect.X > this._rectangleText.X)
                    this._rectangle.X = this._rectangleText.X;
                else
                    this._rectangle.X = rect.X;

                if (rect.Y > this._rectangleText.Y)
                    this._rectangle.Y = this._rectangleText.Y;
                else
                    this._rectangle.Y = rect.Y;

                float tempX;
                if (rect.Left <= this._rectangleText.Left)
                    tempX = rect.Left;
                else
                    tempX = this._rectangleText.Left;

                float tempXRight;
                if (rect.Right >= this._rectangleText.Right)
                    tempXRight = rect.Right;
                else
                    tempXRight = this._rectangleText.Right;
                this._rectangle.Width = tempXRight - tempX;

                // For EAN and UPC classes the height also covers guard bars and supplement text,
                // and the box grows left for the leading digit drawn outside the bars.
                if (GetType().Name.Equals("EAN13") || GetType().Name.Equals("EAN8") || GetType().Name.Equals("UPCA") || GetType().Name.Equals("UPCE"))
                {
                    if (CodeSupplementalLenght > 0)
                    {
                        float tempY;
                        float tempYbottom;
                        if (TextObject.ShowPosition == enumTextPosition.Bottom)
                        {
                            // Supplement types 2 and 3 put the supplement text above the bars, so
                            // the top moves up one text line.
                            if (CodeSupplementalType == 2 || CodeSupplementalType == 3)
                                tempY = rect.Top - textHeight;
                            else
                                tempY = rect.Top;
                            this._rectangle.Y = tempY;

                            // The bottom is the lower of the guard-bar end (bar bottom plus guard
                            // length) and the text bottom.
                            if (rect.Bottom + CodeGuardBarPixelValue >= this._rectangleText.Bottom)
                                tempYbottom = rect.Bottom + CodeGuardBarPixelValue;
                            else
                                tempYbottom = this._rectangleText.Bottom;
                        }
                        else
                        {
                            // With the text on top, type 3 raises the top by the guard length plus
                            // a line. Other types use the higher of the raised guard bars and the
                            // text. Type-1 supplement text below the bars adds a line at the
                            // bottom.
                            if (CodeSupplementalType == 3)
                                tempY = rect.Top - CodeGuardBarPixelValue - textHeight;
                            else if (rect.Top - CodeGuardBarPixelValue <= this._rectangleText.Top)
                                tempY = rect.Top - CodeGuardBarPixelValue;
                            else
                                tempY = this._rectangleText.Top;
                            this._rectangle.Y = tempY;

                            if (CodeSupplementalType == 1)
                            {
                                tempYbottom = rect.Bottom + textHeight;
                            }
                            else
                            {
                                tempYbottom = rect.Bottom;
                            }

                        }

                        this._rectangle.Height = tempYbottom - tempY;

                        if (!GetType().Name.Equals("EAN8"))
                        {
                            // Room for the leading digit is estimated as one preposition gap plus
                            // the average character width. Gap 4 × 2 px plus 130 px over 13
                            // characters adds 18 px to the width and moves X left by the same
                            // amount.
                            this._rectangle.Width = this._rectangle.Width + PrepositionCodeInterval * minW + realSize.Width / text.Length;
                            this._rectangle.X = this._rectangle.X - PrepositionCodeInterval * minW - realSize.Width / text.Length;
                        }
                    }
                    else
                    {
                        float tempY;
                        float tempYbottom;
                        if (TextObject.ShowPosition == enumTextPosition.Bottom)
                        {
                            tempY = rect.Top;
                            if (rect.Bottom + CodeGuardBarPixelValue >= this._rectangleText.Bottom)
                                tempYbottom = rect.Bottom + CodeGuardBarPixelValue;
                            else
                                tempYbottom = this._rectangleText.Bottom;
                        }
                        else
                        {
                            if (rect.Top - CodeGuardBarPixelValue <= this._rectangleText.Top)
                                tempY = rect.Top - CodeGuardBarPixelValue;
                            else
                                tempY = this._rectangleText.Top;
                            this._rectangle.Y = tempY;
                            tempYbottom = rect.Bottom;
                        }
                        this._rectangle.Height = tempYbottom - tempY;

                        if (!GetType().Name.Equals("EAN8"))
                        {
                            // Without a supplement, UPCA and UPCE also have the check digit right
                            // of the bars, so the width grows by twice the estimate while X moves
                            // left only once. With a supplement that digit sits inside the bar box
                            // at module 95 or 51, so no right-side room is added.
                            if (GetType().Name.Equals("UPCA") || GetType().Name.Equals("UPCE"))
                            {
                                this._rectangle.Width = this._rectangle.Width + 2 * (PrepositionCodeInterval * minW + realSize.Width / text.Length);
                            }
                            else
                            {
                                this._rectangle.Width = this._rectangle.Width + PrepositionCodeInterval * minW + realSize.Width / text.Length;
                            }
                            this._rectangle.X = this._rectangle.X - PrepositionCodeInterval * minW - realSize.Width / text.Length;
                        }
                    }
                }
                else
                {
                    // Other classes take the vertical union, and the bottom always allows at least
                    // the guard length below the bars.
                    float tempY;
                    float tempYbottom;
                    if (rect.Top <= this._rectangleText.Top)
                        tempY = rect.Top;
                    else
                        tempY = this._rectangleText.Top;

                    if (rect.Bottom + CodeGuardBarPixelValue >= this._rectangleText.Bottom)
                        tempYbottom = rect.Bottom + CodeGuardBarPixelValue;
                    else
                        tempYbottom = this._rectangleText.Bottom;

                    this._rectangle.Height = tempYbottom - tempY;
                }
            }
        }

        /// <summary>
        /// Draws the text one character per equal slot across textRect, each centred in its slot. A
        /// 60 px box with "123456" gives 10 px slots at X, X+10 and so on; an empty string draws
        /// nothing. It leaves the passed StringFormat centred both ways and replaces
        /// ItemDesignSolidBrush with white in black-and-white mode, or with the text colour
        /// otherwise.
        /// </summary>
        private void DrawTextInRectangle(Graphics g, RectangleF textRect, string text, StringFormat _stringFormat, bool isShrink)
        {
            Font drawFont = this.TextObject.TextFont;
            if (isShrink)
            {
                // isShrink draws at three quarters of the font size with a temporary font that is
                // disposed at the end. The shared TextFont is never disposed here.
                float fontSize = drawFont.Size * 0.75f;
                drawFont = new Font(drawFont.FontFamily, fontSize, drawFont.Style);
            }
            float charWidh = textRect.Width / text.Length;

            if (this.TextObject.IsBlackAndWhite)
                ItemDesignSolidBrush = new SolidBrush(Color.White);
            else
                ItemDesignSolidBrush = new SolidBrush(this.TextObject.ForeColor);

            _stringFormat.Alignment = StringAlignment.Center;
            _stringFormat.LineAlignment = StringAlignment.Center;
            for (int i = 0; i < text.Length; i++)
            {
                RectangleF rectF = new RectangleF(textRect.X + i * charWidh, textRect.Y, charWidh, textRect.Height);
                g.DrawString(text[i].ToString(), drawFont, ItemDesignSolidBrush, rectF, _stringFormat);
            }
            if (isShrink) drawFont.Dispose();
        }

        /// <summary>
        /// Shifts only the bar box; the text and outer boxes follow at the next draw. A locked item
        /// does not move. Each axis moves only if the new coordinate is not negative, so X 5 with
        /// moveX −10 stays at 5 rather than stopping at 0.
        /// </summary>
        public override void Move(int moveX, int moveY)
        {
            if (!_objectLock)
            {
                if (this._rectangleBarcode.X + moveX >= 0)
                {
                    this._rectangleBarcode.X += moveX;
                }
                if (this._rectangleBarcode.Y + moveY >= 0)
                {
                    this._rectangleBarcode.Y += moveY;
                }
            }
        }

        /// <summary>
        /// Handles 1 and 6 change CodeHeight from the top or bottom edge. Handles 3 and 4 step the
        /// module width from the left or right. The corners 0, 2, 5 and 7 combine one of each.
        /// Edges are read from the outer box _rectangle, which text placement enlarges.
        /// </summary>
        public override void MoveHandleTo(PointF point, int handleIndex)
        {
            // Height in pixels from CodeHeight. The top and bottom cases change it and convert it
            // back with PixelConvertMillimeter.
            float barcodeHeight = DesignCoreUtility.MillimeterConvertPixel(this.CodeHeight);
            float barcodeLeft = this._rectangle.Left;
            float barcodeRight = this._rectangle.Right;
            float barcodeTop = this._rectangle.Top;
            float barcodeBottom = this._rectangle.Bottom;
            float measuredWidth = 0;
            switch (handleIndex)
            {
                case 0:
                    // The nested calls recompute the edges from _rectangle, which neither case
                    // changes, so both calls see the same edges.
                    MoveHandleTo(point, 3);
                    MoveHandleTo(point, 1);
                    break;
                case 1:
                    // Dragging the top down by d shrinks the height by d and moves the bar top
                    // down by d, so the bottom stays fixed. Outer top 40, point 50 and height 60
                    // give Y + 10 and height 50. A drag that would make the height negative is
                    // ignored.
                    if (barcodeHeight - (point.Y - barcodeTop) >= 0)
                    {
                        this._rectangleBarcode.Y = this._rectangleBarcode.Y + (point.Y - barcodeTop);
                        barcodeHeight -= point.Y - barcodeTop;
                        this.CodeHeight = (decimal)DesignCoreUtility.PixelConvertMillimeter(barcodeHeight);
                    }
                    break;
                case 2:
                    MoveHandleTo(point, 4);
                    MoveHandleTo(point, 1);
                    break;
                case 3:
                    // A drag more than 10 px right of the left edge narrows the module by one list
                    // step; a drag more than 10 px left widens it by one step. Each call moves at
                    // most one step. The new width is measured at once and X is set to the old
                    // right edge minus it, so the right edge stays put.
                    if (point.X > barcodeLeft && point.X - barcodeLeft > 10)//右缩小
                    {
                        if (this._currentMinbarSeq > 0)//右缩小
                        {
                            this._currentMinbarSeq--;
                            // Code128 is measured with its CodeType through a cast to
                            // DesignCore.Barcode.D1.Code128; every other class uses the binary
                            // width.
                            if (GetType().Name.Equals("Code128"))
                                measuredWidth = MeasureBarcode128Size(((DesignCore.Barcode.D1.Code128)this).CodeType);
                            else
                                measuredWidth = MeasureBarcode_BinarySize();
                            this._rectangleBarcode.X = _rectangleBarcode.Right - measuredWidth;
                        }
                    }
                    else if (point.X < barcodeLeft && barcodeLeft - point.X > 10)//左放大
                    {
                        if (this._currentMinbarSeq < DesignCoreUtility.MinBarWidthList.Count - 1)//左放大
                        {
                            this._currentMinbarSeq++;
                            if (GetType().Name.Equals("Code128"))
                                measuredWidth = MeasureBarcode128Size(((DesignCore.Barcode.D1.Code128)this).CodeType);
                            else
                                measuredWidth = MeasureBarcode_BinarySize();
                            this._rectangleBarcode.X = _rectangleBarcode.Right - measuredWidth;
                        }
                    }
                    break;
                case 4:
                    // The right handle only steps the module width. X stays, so the bars grow or
                    // shrink to the right at the next draw.
                    if (point.X > barcodeRight && point.X - barcodeRight > 10)//右放大
                    {
                        if (this._currentMinbarSeq < DesignCoreUtility.MinBarWidthList.Count - 1)//右放大
                            this._currentMinbarSeq++;
                    }
                    else if (point.X < barcodeRight && barcodeRight - point.X > 10)//左缩小
                    {
                        if (this._currentMinbarSeq > 0)//左缩小
                            this._currentMinbarSeq--;
                    }
                    break;

                case 5:
                    MoveHandleTo(point, 3);
                    MoveHandleTo(point, 6);
                    break;
                case 6:
                    // Dragging the bottom edge by d changes the height by d; a result below zero
                    // is ignored.
                    if (barcodeHeight + (point.Y - barcodeBottom) >= 0)
                    {
                        barcodeHeight += (point.Y - barcodeBottom);
                        this.CodeHeight = (decimal)DesignCoreUtility.PixelConvertMillimeter(barcodeHeight);
                    }
                    break;
                case 7:
                    MoveHandleTo(point, 4);
                    MoveHandleTo(point, 6);
                    break;
            }
        }
        #endregion
    }
}
