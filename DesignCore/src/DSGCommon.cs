namespace DesignCore
{
    /// <summary>
    /// 枚举数据来源
    /// </summary>
    public enum enumDataSourceType:int
    {
         /// <summary>
         /// Values start at 1, so a default (zero) enumDataSourceType matches no named member.
         /// </summary>
         ScreenData = 1,    //屏幕数据源,--为属性指定值

         DatabaseData = 2,  //数据库数据源-- 为数据库列属性指定值
      
         SerialData = 3,   //序号数据源-- 为属性指定值
         
		 DateTimeDate = 4,  //当前时间数据源-- 为属性指定值
    }

    /// <summary>
    /// 条码类型
    /// </summary>
    public enum enumBarcodeType
    {
        /// <summary>
        /// Barcode values run 0 to 24 in this order; the design tool value of the same barcode is
        /// always one higher.
        /// </summary>
        Codabar=0,//Codabar
        Code11 = 1,
        Code128Auto = 2,
        Code128A=3,
        Code128B = 4,
        Code128C = 5,
        CodeEAN128Auto = 6,
        CodeEAN128A = 7,
        CodeEAN128B = 8,
        CodeEAN128C = 9,
        Code25 = 10,
        Code39 = 11,
        Code93 = 12,
        CodeB = 13,
        EAN13 = 14,
        EAN8 = 15,
        ITF25 = 16,
        Matrix25 = 17,
        UPCA = 18,
        UPCE = 19,
        药品监管码 = 20,
        电子监管码 = 21,
        DataMatrix=22,
        PDF417=23,
        QRCode=24
    }

    /// <summary>
    /// 设计工具
    /// </summary>
    public enum enumDesignTool
    {
        /// <summary>
        /// Tool value 0 selects items; each barcode tool from 1 to 25 equals its enumBarcodeType
        /// value plus one, so a shift in either list breaks that mapping.
        /// </summary>
        选择 = 0,//Selected
        Codabar=1,//Codabar
        Code11=2,
        Code128Auto=3,
        Code128A=4,
        Code128B = 5,
        Code128C = 6,
        CodeEAN128Auto = 7,
        CodeEAN128A = 8,
        CodeEAN128B = 9,
        CodeEAN128C = 10,
        Code25=11,
        Code39 = 12,
        Code93 = 13,
        CodeB = 14,
        EAN13 = 15,
        EAN8 = 16,
        ITF25 = 17,
        Matrix25 = 18,
        UPCA = 19,
        UPCE = 20,
        药品监管码 = 21,
        电子监管码 = 22,
        DataMatrix = 23,
        PDF417 = 24,
        QRCode = 25,
        /// <summary>
        /// Shape, image and text tools take implicit values 26 to 31 from their order, so inserting
        /// a member above them renumbers them.
        /// </summary>
        Ellipse,
        Image,
        Line,
        Polygon,
        Rectangle,
        Text,
    }

    /// <summary>
    ///  以度为单位(0,90,180,270)
    /// </summary>
    public enum RotationAngle
    {
        /// <summary>
        /// Each member's value is the angle in degrees, so casting it to int gives the rotation
        /// directly.
        /// </summary>
        Rotation0 = 0,
        Rotation90 = 90,
        Rotation180 = 180,
        Rotation270 = 270
    }

    /// <summary>
    /// 校验错码,换码,漏码
    /// </summary>
    public enum enumCheckErrorReCodeLossCode
    {
        /// <summary>
        /// 无
        /// </summary>
        None = 0,

        /// <summary>
        /// 换码   (以该值作为生成条码的数据源)
        /// </summary>
        ReCode = 1,

        /// <summary>
        /// 错码  (该值不参于生成条码)
        /// </summary>
        ErrorCode = 2,

        /// <summary>
        /// 漏码
        /// </summary>
        LossCode = 3
    }

    /// <summary>
    /// Values 0 to 2 pick screen, printer or print preview output.
    /// </summary>
    public enum enumOutputMode
    {
        OutputMode_Screen = 0,  //输出到屏幕
        OutputMode_Print = 1, //输出到打印机
        OutputMode_PrintView = 2 //打印预览
    }

    /// <summary>
    /// 标签形状——矩形,圆形,圆角矩形
    /// </summary>
    public enum LabelShape
    {
        Rectangle = 0,      //矩形
        RoundRect = 1,      //圆角矩形
        Round = 2           //圆
    }

    /// <summary>
    /// 控件显示宽度、显示高度以及上下左右的锚点位置
    /// </summary>
    public enum FocusPosition
    {
        /// <summary>
        /// 显示宽度
        /// </summary>
        LW = 0,
        /// <summary>
        /// 显示高度
        /// </summary>
        LH = 1,
        /// <summary>
        /// 上端位置
        /// </summary>
        T = 2,
        /// <summary>
        /// 下端位置
        /// </summary>
        B = 3,
        /// <summary>
        /// 控件左端位置
        /// </summary>
        L = 4,
        /// <summary>
        /// 控件右端位置
        /// </summary>
        R = 5,
        /// <summary>
        /// 控件中心点垂直方向上位置
        /// </summary>
        V = 6,
        /// <summary>
        /// 控件中心点水平方向上位置
        /// </summary>
        H = 7,
        /// <summary>
        /// 控件实际宽度
        /// </summary>
        PW = 8,
        /// <summary>
        /// 控件实际高度
        /// </summary>
        PH = 9,
        /// <summary>
        /// N is 10 and stands for no anchor, after the nine position and size values 0 to 9.
        /// </summary>
        N = 10 //无
    }

    /// <summary>
    /// 规则单位
    /// </summary>
    public enum enumRuleUnit
    {
        /// <summary>
        /// Members have implicit values 0, 1 and 2, so reordering them changes the stored numbers.
        /// </summary>
        MM,
        CM,
        Inch
    }

    public enum enumImageType
    {
        /// <summary>
        /// Values start at 1, so zero is not a named image type.
        /// </summary>
        embedType = 1,
        LinkType = 2,
        DataSourceType = 3
    }

    /// <summary>
    /// 文本位置
    /// </summary>
    public enum enumTextPosition
    {
        /// <summary>
        /// 底部
        /// </summary>
        Bottom = 1,
        /// <summary>
        /// 顶部
        /// </summary>
        Top = 2
    }

    /// <summary>
    /// 文本对齐
    /// </summary>
    public enum enumTextAlignment
    {
        /// <summary>
        /// 左对齐
        /// </summary>
        Left = 1,
        /// <summary>
        /// 右对齐
        /// </summary>
        Right = 2,
        /// <summary>
        /// 居中
        /// </summary>
        Center = 3,
        /// <summary>
        /// 填充
        /// </summary>
        Fill = 4
    }

    public enum enumVersion
    {
        /// <summary>
        /// Each member's value equals the number in its name, from 1 to 40.
        /// </summary>
        vr1 = 1,
        vr2 = 2,
        vr3 = 3,
        vr4 = 4,
        vr5 = 5,
        vr6 = 6,
        vr7 = 7,
        vr8 = 8,
        vr9 = 9,
        vr10 = 10,
        vr11 = 11,
        vr12 = 12,
        vr13 = 13,
        vr14 = 14,
        vr15 = 15,
        vr16 = 16,
        vr17 = 17,
        vr18 = 18,
        vr19 = 19,
        vr20 = 20,
        vr21 = 21,
        vr22 = 22,
        vr23 = 23,
        vr24 = 24,
        vr25 = 25,
        vr26 = 26,
        vr27 = 27,
        vr28 = 28,
        vr29 = 29,
        vr30 = 30,
        vr31 = 31,
        vr32 = 32,
        vr33 = 33,
        vr34 = 34,
        vr35 = 35,
        vr36 = 36,
        vr37 = 37,
        vr38 = 38,
        vr39 = 39,
        vr40 = 40,
    }
    public enum enumMode
    {
        mdAscii = 0,       //use full ASCII character set
        mdC40 = 1,         //use uppercase Alphanumerics
        mdText = 2,        //use lowercase Alphanumerics
        mdBase256 = 3      //use full binary representation
    }

    public enum enumLevel
    {
        lvL = 0,
        lvM = 1,
        lvQ = 2,
        lvH = 3
    }

    public enum enumECLevel
    {
        ecl_0 = 0,
        ecl_1 = 1,
        ecl_2 = 2,
        ecl_3 = 3,
        ecl_4 = 4,
        ecl_5 = 5,
        ecl_6 = 6,
        ecl_7 = 7,
        ecl_8 = 8
    }

    public enum enumMask
    {
        /// <summary>
        /// mkAuto is 0, so each fixed mask value is one higher than the digit in its name; for
        /// example, mk3 is 4.
        /// </summary>
        mkAuto = 0,
        mk0 = 1,
        mk1 = 2,
        mk2 = 3,
        mk3 = 4,
        mk4 = 5,
        mk5 = 6,
        mk6 = 7,
        mk7 = 8
    }

    public enum enumPreferredFormat
    {
        /// <summary>
        /// pfAuto is 0; square sizes take 1 to 23 and rectangular sizes take 24 to 29.
        /// </summary>
        pfAuto = 0,
        pf10X10 = 1,
        pf12X12 = 2,
        pf14X14 = 3,
        pf16X16 = 4,
        pf18X18 = 5,
        pf20X20 = 6,
        pf22X22 = 7,
        pf24X24 = 8,
        pf26X26 = 9,
        pf32X32 = 10,
        pf40X40 = 11,
        pf44X44 = 12,
        pf48X48 = 13,
        pf52X52 = 14,
        pf64X64 = 15,
        pf72X72 = 16,
        pf80X80 = 17,
        pf88X88 = 18,
        pf96X96 = 19,
        pf104X104 = 20,
        pf120X120 = 21,
        pf132X132 = 22,
        pf144X144 = 23,
        pf8X18 = 24,
        pf8X32 = 25,
        pf12X26 = 26,
        pf12X36 = 27,
        pf16X36 = 28,
        pf16X48 = 29
    }

    public enum enumOrientation
    {
        /// <summary>
        /// Values are quarter turns from 0 to 3, unlike RotationAngle, which stores degrees.
        /// </summary>
        OrRotation0 = 0,    //       no 90° turn
        OrRotation90 = 1,   //      90° turn
        OrRotation180 = 2,  //    180° turn
        OrRotation270 = 3   //    270° turn
    }

    public enum enumPDFMode
    {
        mdBinary = 0,   //use full binary representation
        mdText = 1,//use lowercase Alphanumerics
        mdAuto = 2    //automatic switch between Binary and Text mode (depending on input string)
    }
}
