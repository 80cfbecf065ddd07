/*
 * Defines a base for items placed on a design surface. Each item keeps its bounds in _rectangle,
 * and its drawing helpers build GDI+ paths from those bounds under a Matrix that the caller
 * supplies. CreateControlHandleGraphicsPath must run before the handle drawing, alignment-line and
 * handle hit-test members, because they read the lists it fills. CreateItemDashedBox fills the
 * shared ItemDesignGraphicsPath that PointInRectangle and IsItemInRectangle test against. Mouse
 * drags feed Move and MoveHandleTo, which edit _rectangle directly. GetObjectData and the matching
 * constructor save part of the state, and Clone copies an item by running both through a
 * BinaryFormatter.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.Serialization;
using DesignCore.Other;
using System.Collections.Generic;

namespace DesignCore
{
    /// <summary>
    /// 对象基类[支持复制、克隆]  
    /// </summary>
    [Serializable()]
    public class DesignItemBase : System.ICloneable, ISerializable
    {
        #region 私有字段

        /// <summary>
        /// ObjectRotatBase does not read this field; it works out the centre from _rectangle on
        /// every read.
        /// </summary>
        protected PointF _objectRotatBase = new PointF();//图形旋转基点
        public enumDesignTool _objectType = enumDesignTool.选择; //对象类型
        protected string _objectName = "";   //对象名称
        protected int _objectDisplayOrder = 1;   //对象显示序号
        protected bool _objectNoPrint = false;             //报表不打印标志
        protected bool _objectNoPrintPreview = false;//报表不预览标志
        protected bool _objectLock = false;        //不允许调整标志
        protected string _objectDescription = "";    //对象描述
        protected float _objectPosition_X = 0; //对象左上角的Ｘ坐标
        protected float _objectPosition_Y = 0; //对象左上角的Ｙ坐标
        /// <summary>
        /// Bounds of the item before any matrix is applied. Move, MoveHandleTo and every path
        /// builder here read or write this field directly, and because it is public, outside code
        /// can change it without going through Rectangle.
        /// </summary>
        public   RectangleF _rectangle = new RectangleF();//矩形框
        protected float _objectRadius = 0; //圆角半径
        protected Color _foreColor = Color.Black;  //对象的前景颜色
        protected Color _backColor = Color.Transparent;   //对象的背景颜色
        protected bool _isFill = false; //是否填充
        protected Decimal _penWidth = 0.2m;
        //用于绘制对象的基本工具  2009-03-11 增加对象成员
        protected Pen _itemDesignPen = null; //备用笔
        protected SolidBrush _itemDesignSolidBrush = null;  //备用实心刷子
        protected Region _itemDesignRegion = null;  //备用区域
        protected GraphicsPath _itemDesignGraphicsPath = null;  //备用路径

        /// <summary>
        /// Handle sizes and dash lengths are divided by this value, so at 2 each handle box is 4
        /// units wide instead of 8; it must stay nonzero for those sizes to be finite.
        /// </summary>
        protected float _enlarge = 1;   //报表尺寸缩放
        private bool _selected;      //选中状态

        /// <summary>
        /// Handle centres after the transform, in this fixed order: top-left, top-middle,
        /// top-right, middle-left, middle-right, bottom-left, bottom-middle, bottom-right. Index i
        /// here matches index i in the rectangle list, the cursor switch and the MoveHandleTo
        /// cases. The list is empty until CreateControlHandleGraphicsPath runs.
        /// </summary>
        protected List<PointF> _controlHandlePointList = new List<PointF>();
        protected List<RectangleF> _controlHandleRectangleFList = new List<RectangleF>();
        /// <summary>
        /// Union of the eight handle boxes, filled in one call by DesignItemControlHandle; each
        /// rebuild disposes it and replaces it.
        /// </summary>
        protected GraphicsPath _controlHandleGraphicsPath = new GraphicsPath();
        protected string _objectErrorInfo = "";    //错误描述
        #endregion

        //数据来源
        private enumDataSourceType _dataSourceType = enumDataSourceType.ScreenData;

        /// <summary>
        /// These three are serialized under the keys ItemDataSource, ItemSerialNumber and
        /// ItemDateTime; the DateTime type here is DesignCore.Other.DateTime, not System.DateTime.
        /// </summary>
        public DataSource _itemDataSource = new DataSource();    //字符或图片字段数据源
        public SerialNumber _itemSerialNumber = new SerialNumber();  //字符序列
        public DesignCore.Other.DateTime _itemDateTime = new DesignCore.Other.DateTime();  //日期时间

        /// <summary>
        /// Smallest width and height MoveHandleTo allows: a dragged edge moves only when strictly
        /// more than 4 units would remain to the opposite edge.
        /// </summary>
        private int minW = 4;   //对象最小宽度
        private int minH = 4;   //对象最小高度
        #region 对象序列化
        /// <summary>
        /// Leaves every field at its initializer value; deserialization goes through the
        /// constructor below instead.
        /// </summary>
        public DesignItemBase() { }

        /// <summary>
        /// Rebuilds an item from the keys written by GetObjectData, so each key name here must
        /// match the one written there; a missing entry makes SerializationInfo throw. Fields not
        /// read here (position X and Y, colors, fill flag, pen width, Enlarge, selection) keep
        /// their field initializer defaults.
        /// </summary>
        public DesignItemBase(SerializationInfo info, StreamingContext context)
        {
            _objectType = (enumDesignTool)info.GetValue("ObjectType", typeof(enumDesignTool));
            _rectangle = (System.Drawing.RectangleF)info.GetValue("Rectangle", typeof(System.Drawing.RectangleF));
            _objectName = info.GetString("ObjectName");

            _objectNoPrint = info.GetBoolean("ObjectNoPrint");
            _objectNoPrintPreview = info.GetBoolean("ObjectNoPrintPreview");

            _objectDescription = info.GetString("ObjectDescription");
            _objectDisplayOrder = info.GetInt32("ObjectDisplayOrder");
            
            _objectRadius = info.GetSingle("ObjectRadius");

            _objectLock = info.GetBoolean("ObjectLock");

            _dataSourceType = (enumDataSourceType)info.GetValue("DataSourceType", typeof(enumDataSourceType));

            _itemDataSource = (DataSource)info.GetValue("ItemDataSource", typeof(DataSource));
            _itemSerialNumber = (SerialNumber)info.GetValue("ItemSerialNumber", typeof(SerialNumber));
            _itemDateTime = (DesignCore.Other.DateTime)info.GetValue("ItemDateTime", typeof(DesignCore.Other.DateTime));
        }
        /// <summary>
        /// Writes the same thirteen keys the serialization constructor reads back. It reads values
        /// through the properties, so a subclass that overrides ObjectType or Rectangle changes
        /// what is saved, while restoring always writes the fields. Being virtual, it can be
        /// overridden by a subclass to add entries.
        /// </summary>
        public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("ObjectType", this.ObjectType);
            info.AddValue("Rectangle", this.Rectangle);
            info.AddValue("ObjectName", this.ObjectName);

            info.AddValue("ObjectNoPrint", this.ObjectNoPrint);
            info.AddValue("ObjectNoPrintPreview", this.ObjectNoPrintPreview);

            info.AddValue("ObjectDescription", this.ObjectDescription);
            info.AddValue("ObjectDisplayOrder", this.ObjectDisplayOrder);

            info.AddValue("ObjectRadius", this.ObjectRadius);
            info.AddValue("ObjectLock", this.ObjectLock);

            info.AddValue("DataSourceType", this.DataSourceType);

            info.AddValue("ItemDataSource", this.ItemDataSource);
            info.AddValue("ItemSerialNumber", this.ItemSerialNumber);
            info.AddValue("ItemDateTime", this.ItemDateTime);
        }

        #endregion
        #region 属性
        /// <summary>
        /// 对象类型
        /// </summary>
        public virtual enumDesignTool ObjectType
        {
            get { return _objectType; }
            set { _objectType = value; }
        }

        /// <summary>
        /// 对象名称
        /// </summary>
        [DefaultValue(""),
        Browsable(true),
        Category("文本特性"),
        Description("对象名称")]
        public string ObjectName
        {
            get { return _objectName; }
            set { _objectName = value; }
        }
        /// <summary>
        /// 对象序号
        /// </summary>
        [DefaultValue(0),
        Browsable(true),
        Category("文本特性"),
        Description("序号")]
        public int ObjectDisplayOrder
        {
            get { return _objectDisplayOrder; }
            set { _objectDisplayOrder = value; }
        }
        /// <summary>
        /// 不打印
        /// </summary>
        [DefaultValue(false),
        Browsable(true),
        Category("文本特性"),
        Description("不打印")]
        public bool ObjectNoPrint
        {
            get { return _objectNoPrint; }
            set { _objectNoPrint = value; }
        }

        /// <summary>
        /// 不预览
        /// </summary>
        [DefaultValue(false),
        Browsable(true),
        Category("文本特性"),
        Description("打印预览")]
        public bool ObjectNoPrintPreview
        {
            get { return _objectNoPrintPreview; }
            set { _objectNoPrintPreview = value; }
        }

        /// <summary>
        /// 对象描述
        /// </summary>
        [DefaultValue(""),
        Browsable(true),
        Category("文本特性"),
        Description("对象描述")]
        public string ObjectDescription
        {
            get { return _objectDescription; }
            set { _objectDescription = value; }
        }

        //对象X坐标
        [DefaultValue(100),
        Browsable(true),
        Category("明细"),
        Description("对象的X坐标")]
        public float ObjectPosition_X
        {
            get { return _objectPosition_X; }
            set { _objectPosition_X = value; }
        }

        //对象的Y坐标
        [DefaultValue(100),
        Browsable(true),
        Category("明细"),
        Description("对象的Y坐标")]
        public float ObjectPosition_Y
        {
            get { return _objectPosition_Y; }
            set { _objectPosition_Y = value; }
        }

        /// <summary>
        /// 圆角半径
        /// </summary>
        [DefaultValue(0),
        Browsable(true),
        Category("明细"),
        Description("圆角半径")]
        public float ObjectRadius
        {
            get { return _objectRadius; }
            set { _objectRadius = value; }
        }

        /// <summary>
        /// 对象旋转基点
        /// </summary>
        public virtual PointF ObjectRotatBase
        {
            get 
            {
                // Centre of the rectangle, recomputed on each read: X 10, Y 20, width 100 and
                // height 40 give (60, 40). There is no setter.
                return new PointF(_rectangle.X + (_rectangle.Width / 2), _rectangle.Y + (_rectangle.Height / 2));
            }
        }

        #region 对象的锁定状态
        [DefaultValue(false),
        Browsable(true),
        Category("外观"),
        Description("锁定对象操作")]
        public bool ObjectLock
        {
            get { return _objectLock; }
            set { _objectLock = value; }
        }

        #endregion

        [DefaultValue(null),
        Browsable(true),
        Category("外观"),
        Description("对象边框颜色")]
        public virtual Color ForeColor
        {
            get { return _foreColor; }
            set { _foreColor = value; }
        }
        [DefaultValue(null),
        Browsable(true),
        Category("外观"),
        Description("对象的背景颜色")]
        public virtual Color BackColor
        {
            get { return _backColor; }
            set { _backColor = value; }
        }

        /// <summary>
        /// 是否填充
        /// </summary>
        [DefaultValue(""),
        Browsable(true),
        Category("文本特性"),
        Description("是否填充")]
        public virtual bool IsFill
        {
            get { return _isFill; }
            set { _isFill = value; }
        }


        /// <summary>
        /// 对象的矩形区域
        /// </summary>
        public virtual RectangleF Rectangle
        {
            get { return _rectangle; }
            set { _rectangle = value; }
        }

        /// <summary>
        /// 对象使用笔的宽
        /// </summary>
        public virtual decimal PenWidth
        {
            get { return _penWidth; }
            set { _penWidth = value; }
        }

        /// <summary>
        /// 笔宽的像素，优化后不需要转换
        /// </summary>
        public virtual int PenWidthPixelValue//screenPPI
        {
            // Passes the decimal width to DesignCoreUtility.MillimeterConvertPixel on each read;
            // the int result is the width ItemDesignPen gives a newly created pen.
            get { return DesignCoreUtility.MillimeterConvertPixel(_penWidth); }
        }

        /// <summary>
        /// 用于绘制对象的基本工具  2009-03-11 增加
        /// </summary>
        public virtual Pen ItemDesignPen
        {
            get
            {
                // Built on first read with the fore color and pixel width of that moment; later
                // changes to ForeColor or PenWidth do not reach a pen already cached here. The
                // dashed-box and alignment-line helpers also change this same pen's color, width
                // and dash pattern, so whatever draws with it next inherits those settings.
                if (this._itemDesignPen == null)
                    this.ItemDesignPen = new Pen(_foreColor, PenWidthPixelValue);
                return _itemDesignPen;
            }
            set { _itemDesignPen = value; }
        }

        public virtual SolidBrush ItemDesignSolidBrush
        {
            get
            {
                // Same lazy pattern, capturing BackColor at first read; the default back color is
                // Transparent.
                if (this._itemDesignSolidBrush == null)
                    this._itemDesignSolidBrush = new SolidBrush(BackColor);
                return _itemDesignSolidBrush;
            }
            set { _itemDesignSolidBrush = value; }
        }

        public virtual Region ItemDesignRegion
        {
            get
            {
                // A Region built with no arguments covers an infinite area until something narrows
                // it.
                if (this._itemDesignRegion == null)
                    this._itemDesignRegion = new Region();
                return _itemDesignRegion;
            }
            set { _itemDesignRegion = value; }
        }

        public virtual GraphicsPath ItemDesignGraphicsPath
        {
            get
            {
                // Shared by CreateItemDashedBox, which refills it, and by the two hit tests, which
                // read it; an empty path makes both report no hit.
                if (this._itemDesignGraphicsPath == null)
                    this._itemDesignGraphicsPath = new GraphicsPath();
                return _itemDesignGraphicsPath;
            }
            set { _itemDesignGraphicsPath = value; }
        }

        public float Enlarge
        {
            get { return _enlarge; }
            set { _enlarge = value; }
        }

        public bool Selected
        {
            get { return _selected; }
            set { _selected = value; }
        }

        #region 对象描述
        /// <summary>
        /// 描述
        /// </summary>
        [DefaultValue(""),
        Browsable(true),
        Category("文本特性"),
        Description("错误描述")]
        public string ObjectErrorInfo
        {
            get { return _objectErrorInfo; }
            set { _objectErrorInfo = value; }
        }
        #endregion
        #region 数据来源
        /// <summary>
        /// 数据来源类型
        /// </summary>
        [DefaultValue(typeof(enumDataSourceType), ""), RefreshProperties(RefreshProperties.All)]
        [Category("基本属性"), Description("数据来源类型")]
        public enumDataSourceType DataSourceType
        {
            // The RefreshProperties.All attribute makes a property grid refresh every row when
            // this value changes.
            get { return _dataSourceType; }
            set { _dataSourceType = value; }
        }

        /// <summary>
        /// 数据来源框
        /// </summary>
        [Category("基本属性"), DefaultValue(0), Description("数据来源框")]
        [Editor(typeof(DataSourceTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]//标记自定义编辑器
        public DataSource ItemDataSource
        {
            // The Editor attribute makes a property grid open DataSourceTypeEditor for this value.
            get { return _itemDataSource; }
            set { _itemDataSource = value; }
        }

        /// <summary>
        /// 数据来源
        /// </summary>
        [Category("基本属性"), DefaultValue(0), Description("字符序列定义")]
        [Editor(typeof(SerialNumberEditor), typeof(System.Drawing.Design.UITypeEditor))]//标记自定义编辑器
        public SerialNumber ItemSerialNumber
        {
            get { return _itemSerialNumber; }
            set { _itemSerialNumber = value; }
        }

        /// <summary>
        /// 日期时间定义
        /// </summary>
        [Category("基本属性"), DefaultValue(0), Description("日期时间定义")]
        [Editor(typeof(DateTimeEditor), typeof(System.Drawing.Design.UITypeEditor))]//标记自定义编辑器
        public DesignCore.Other.DateTime ItemDateTime
        {
            get { return _itemDateTime; }
            set { _itemDateTime = value; }
        }

        #endregion
        #endregion
        #region 方法

        #region abstract
        /// <summary>
        /// 对象绘制方法（绘图区绘制图形）
        /// </summary>
        /// <param name="g"></param>
        public virtual void DesignDraw(Graphics g)
        {
        }

        #endregion

        /// <summary>
        /// 判断点是否在GraphicsPath区域内
        /// </summary>
        public virtual bool PointInRectangle(Point point)
        {
            // Tests against whatever CreateItemDashedBox or a subclass last put into the path,
            // including the matrix it was transformed with; IsVisible tests the filled interior,
            // not only the outline.
            return this.ItemDesignGraphicsPath.IsVisible(point);
        }
        /// <summary>
        /// 判断图形是否在指定的矩形框内
        /// </summary>
        public virtual bool IsItemInRectangle(RectangleF rectangle)
        {
            // Starts true so that a path whose points all lie in the box keeps that result; the
            // loop below can only clear it.
            bool result = true;
            GraphicsPath gph = new GraphicsPath();
            gph.AddRectangle(rectangle);
            // An item whose path has no points is never reported as inside, even though the loop
            // would otherwise leave result true.
            if (this.ItemDesignGraphicsPath.PointCount <= 0)
            {
                return false;
            }
            else
            {
                //乌龟形图形 2009-03-13 把判断边界控制点，改为：判定图形的边界点是否在矩形框内
                // Every path point must fall inside the box; a single point outside makes the
                // whole item count as outside.
                foreach (PointF p in this.ItemDesignGraphicsPath.PathPoints)
                {
                    if (!gph.IsVisible(p))
                    {
                        result = false;
                        break;
                    }
                }
            }
            gph.Dispose();
            return result;
        }

        /// <summary>
        /// 对象移动
        /// </summary>
        /// <param name="moveX"></param>
        /// <param name="moveY"></param>
        public virtual void Move(int moveX, int moveY)
        {
            // A locked item ignores moves entirely; MoveHandleTo has no such check.
            if (!_objectLock)
            {
                //不让图形超出框外
                if ((_rectangle.X + moveX) >= 0)
                    _rectangle.X += moveX;
                // Each axis is checked on its own, and a move that would go below 0 is dropped
                // rather than clamped. At X 3, a moveX of -5 leaves X at 3, while a valid Y move
                // still applies.
                if ((_rectangle.Y + moveY) >= 0)
                    _rectangle.Y += moveY;
            }
        }
        #endregion
        #region 绘图

        #region 设计图形8个外置点绘制

        /// <summary>
        /// 获取控制点矩形
        /// </summary>
        /// <param name="pointF"></param>
        /// <returns></returns>
        protected RectangleF GetControlHandleRectangle(PointF pointF)
        {
            // Returns a square of 8/Enlarge units centred on the point; at Enlarge 2, the point
            // (10, 10) gives the box (8, 8, 4, 4).
            return new RectangleF(pointF.X - 4f / Enlarge, pointF.Y - 4f / Enlarge, 8f / Enlarge, 8f / Enlarge);
        }

        /// <summary>
        /// 创建控制点路径
        /// </summary>
        /// <param name="matrix"></param>
        protected virtual void CreateControlHandleGraphicsPath(Matrix matrix)
        {
            //**设置8个外置小矩形 2009-03-16新增
            if (_controlHandleGraphicsPath != null) _controlHandleGraphicsPath.Dispose();
            // Fresh lists on every call keep indices 0 to 7 tied to the current rectangle and
            // matrix. Nothing updates them afterwards, so the handles reflect only the rectangle
            // and matrix passed to the last call.
            _controlHandleGraphicsPath = new GraphicsPath();
            _controlHandlePointList = new List<PointF>();
            _controlHandleRectangleFList = new List<RectangleF>();
            // Scratch path holding one zero-length line per handle; the order of the AddLine calls
            // below fixes handle indices 0 to 7.
            GraphicsPath pathTmp = new GraphicsPath();
            //添加8个控制点，界面显示8个点
            pathTmp.AddLine(new PointF(_rectangle.X, _rectangle.Y), new PointF(_rectangle.X, _rectangle.Y));
            pathTmp.AddLine(new PointF(_rectangle.X + (_rectangle.Width / 2), _rectangle.Y), new PointF(_rectangle.X + (_rectangle.Width / 2), _rectangle.Y));
            pathTmp.AddLine(new PointF(_rectangle.Right, _rectangle.Y), new PointF(_rectangle.Right, _rectangle.Y));
            pathTmp.AddLine(new PointF(_rectangle.X, _rectangle.Y + (_rectangle.Height / 2)), new PointF(_rectangle.X, _rectangle.Y + (_rectangle.Height / 2)));
            pathTmp.AddLine(new PointF(_rectangle.Right, _rectangle.Y + (_rectangle.Height / 2)), new PointF(_rectangle.Right, _rectangle.Y + (_rectangle.Height / 2)));
            pathTmp.AddLine(new PointF(_rectangle.X, _rectangle.Bottom), new PointF(_rectangle.X, _rectangle.Bottom));
            pathTmp.AddLine(new PointF(_rectangle.X + (_rectangle.Width / 2), _rectangle.Bottom), new PointF(_rectangle.X + (_rectangle.Width / 2), _rectangle.Bottom));
            pathTmp.AddLine(new PointF(_rectangle.Right, _rectangle.Bottom), new PointF(_rectangle.Right, _rectangle.Bottom));
            // The points are transformed before the boxes are made, so a rotated item gets its
            // handles at the rotated corners, while each box stays axis-aligned around its point.
            pathTmp.Transform(matrix);//  matrix1 要转换的矩阵 
            //一个矩形是两个点
            _controlHandlePointList.Add(pathTmp.PathPoints[0]);
            _controlHandlePointList.Add(pathTmp.PathPoints[2]);
            _controlHandlePointList.Add(pathTmp.PathPoints[4]);
            _controlHandlePointList.Add(pathTmp.PathPoints[6]);
            _controlHandlePointList.Add(pathTmp.PathPoints[8]);
            _controlHandlePointList.Add(pathTmp.PathPoints[10]);
            _controlHandlePointList.Add(pathTmp.PathPoints[12]);
            _controlHandlePointList.Add(pathTmp.PathPoints[14]);
            // The scratch path can be disposed here because PathPoints returns a copy of the
            // points, which the list already holds.
            pathTmp.Dispose();

            //创建矩形对象
            for (int i = 0; i < 8; i++)
            {
                // Each box is kept both in the list, for PointInControlHandleRectangle, and in the
                // combined path, for drawing.
                _controlHandleRectangleFList.Add(GetControlHandleRectangle(_controlHandlePointList[i]));
                _controlHandleGraphicsPath.AddRectangle(_controlHandleRectangleFList[i]);
            }
            // Winding fill keeps overlapping boxes solid; under the default Alternate mode, the
            // overlap of boxes on a very small item would be left unfilled.
            _controlHandleGraphicsPath.FillMode = FillMode.Winding;
        }

        /// <summary>
        /// 设置选中的对象的8个外置小矩形
        /// </summary>
        /// <param name="g"></param>
        protected virtual void DesignItemControlHandle(Graphics g)
        {
            // Fills the path from the last CreateControlHandleGraphicsPath call; before any such
            // call the path is empty and nothing is drawn.
            g.FillPath(Brushes.DarkGreen, _controlHandleGraphicsPath);
        }

        /// <summary>
        /// 创建选中图形的虚线框
        /// </summary>
        protected virtual void CreateItemDashedBox(Matrix matrix)
        {
            // Reset clears whatever a subclass or an earlier call left in the shared path before
            // the rectangle is added and transformed by the same kind of matrix the handles use.
            this.ItemDesignGraphicsPath.Reset();
            this.ItemDesignGraphicsPath.AddRectangle(_rectangle);
            this.ItemDesignGraphicsPath.Transform(matrix);
        }
        /// <summary>
        /// 设置选中图形的虚线框
        /// </summary>
        protected virtual void DesignItemDashedBox(Graphics g)
        {
            // Overwrites the shared pen's color, width and dash on each call. Width 1/Enlarge and
            // dashes of 3/Enlarge keep the box thin as Enlarge grows, e.g. 0.5 units wide at
            // Enlarge 2.
            ItemDesignPen.Color = Color.SkyBlue;
            ItemDesignPen.Width = 1f / Enlarge;
            ItemDesignPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            ItemDesignPen.DashPattern = new float[] { 3f / Enlarge, 3f / Enlarge };
            g.DrawPath(ItemDesignPen, this.ItemDesignGraphicsPath);
        }

        /// <summary>
        /// 显示设计区背景定位线
        /// </summary>
        /// <param name="g"></param>
        protected virtual void ShowAlignmentLine(Graphics g)
        {
            // The width is not set here, so the lines take whatever width the pen last had;
            // through DesignControlHandle, that is 1/Enlarge from DesignItemDashedBox.
            ItemDesignPen.Color = Color.Blue;
            ItemDesignPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            ItemDesignPen.DashPattern = new float[] { 5f / Enlarge, 5f / Enlarge };
            // Each enabled flag draws lines from the x = 0 and y = 0 axes to one corner handle:
            // index 0 top-left, 2 top-right, 5 bottom-left, 7 bottom-right. The list must already
            // hold eight points from CreateControlHandleGraphicsPath, or the indexer throws
            // ArgumentOutOfRangeException.
            if (Const.IsShowLeftTopAline)//左上角
            {
                //横线
                g.DrawLine(ItemDesignPen, new PointF(0, _controlHandlePointList[0].Y),
                           _controlHandlePointList[0]);
                //竖线
                g.DrawLine(ItemDesignPen, new PointF(_controlHandlePointList[0].X, 0),
                           _controlHandlePointList[0]);
            }

            if (Const.IsShowRightTopAline)//右上角
            {
                //横线
                g.DrawLine(ItemDesignPen, new PointF(0, _controlHandlePointList[2].Y),
                           _controlHandlePointList[2]);
                //竖线
                g.DrawLine(ItemDesignPen, new PointF(_controlHandlePointList[2].X, 0),
                           _controlHandlePointList[2]);
            }

            if (Const.IsShowLeftBottomAline)
            {
                //横线
                g.DrawLine(ItemDesignPen, new PointF(0, _controlHandlePointList[5].Y),
                           _controlHandlePointList[5]);
                //竖线
                g.DrawLine(ItemDesignPen, new PointF(_controlHandlePointList[5].X, 0),
                           _controlHandlePointList[5]);
            }

            if (Const.IsShowRightBottomAline)
            {
                //横线
                g.DrawLine(ItemDesignPen, new PointF(0, _controlHandlePointList[7].Y),
                           _controlHandlePointList[7]);
                //竖线
                g.DrawLine(ItemDesignPen, new PointF(_controlHandlePointList[7].X, 0),
                           _controlHandlePointList[7]);
            }
        }

        /// <summary>
        /// 控制点总设计 获得控制手柄，选择矩形框，绘制定位线
        /// </summary>
        /// <param name="g"></param>
        protected virtual void DesignControlHandle(Graphics g)
        {
            // Draws handles first, then the dashed box, then the alignment lines. The last two
            // share one pen, and this order is what gives the alignment lines the dashed box's
            // width.
            DesignItemControlHandle(g);
            DesignItemDashedBox(g);
            ShowAlignmentLine(g);
        }

        #endregion
        #region 图形对象的大小改变

        /// <summary>
        /// 返回被选中控制点的索引，未选中返回-1
        /// </summary>
        /// <param name="point"></param>
        /// <returns></returns>
        public virtual int PointInControlHandleRectangle(Point point)
        {
            // Checks boxes in index order and returns the first match, so where boxes overlap on a
            // small item the lower index wins. The point must use the same transformed coordinates
            // the boxes were built in. Returns -1 before the first CreateControlHandleGraphicsPath
            // call, since the list starts empty.
            for (int i = 0; i < _controlHandleRectangleFList.Count; i++)
            {
                if (_controlHandleRectangleFList[i].Contains(point)) return i;  //返回被选中控制点的位置
            }

            return -1;
        }

        /// <summary>
        /// 8个控制点，8种方位鼠标
        /// </summary>
        /// <param name="handleNumber"></param>
        /// <returns></returns>
        public Cursor GetControlHandleCursor(int handleNumber)
        {
            // Corners get diagonal cursors matching their direction, and edge midpoints get
            // vertical or horizontal ones; -1 or any index outside 0 to 7 keeps Cursors.Default.
            Cursor cursor = Cursors.Default;
            switch (handleNumber)
            {
                case 0:
                    //大小改变光标
                    cursor = Cursors.SizeNWSE;
                    break;
                case 1:
                    //大小改变光标
                    cursor = Cursors.SizeNS;
                    break;
                case 2:
                    //大小改变光标
                    cursor = Cursors.SizeNESW;
                    break;
                case 3:
                    //大小改变光标
                    cursor = Cursors.SizeWE;
                    break;
                case 4:
                    //大小改变光标
                    cursor = Cursors.SizeWE;
                    break;
                case 5:
                    //大小改变光标
                    cursor = Cursors.SizeNESW;
                    break;
                case 6:
                    //大小改变光标
                    cursor = Cursors.SizeNS;
                    break;
                case 7:
                    //大小改变光标
                    cursor = Cursors.SizeNWSE;
                    break;
            }

            return cursor;
        }
        //鼠标拖动控制点后对象大小的调整
        public virtual void MoveHandleTo(PointF point, int handleIndex)
        {
            // The point is compared with the untransformed edges of _rectangle, not with the
            // rotated handle positions.
            float l = _rectangle.Left;  //对象矩形左线
            float r = _rectangle.Right;  //对象矩形右线
            float t = _rectangle.Top;   //对象矩形顶线
            float b = _rectangle.Bottom; //对象矩形底线
            float w = _rectangle.Width;  //对象矩形宽
            float h = _rectangle.Height;  //对象矩形高

            // Each case moves only the edges its handle controls, and an edge moves only when more
            // than minW or minH would remain to the opposite edge. Dragging handle 0 to X 97
            // against a right edge at 100 leaves a 3-unit gap, so the left edge stays put.
            switch (handleIndex)    //鼠标移动控制点的索引号
            {
                case 0:
                    if ((r - point.X) > minW)
                    {
                        l = point.X;    //左上角X向左或向右
                    }
                    if ((b - point.Y) > minH)
                    {
                        t = point.Y;    //左上角Y向上或向下
                    }
                    break;
                case 1:
                    if ((b - point.Y) > minH)
                    {
                        t = point.Y;    //上边Y向上或向下
                    }
                    break;
                case 2:
                    if ((point.X - l) > minW)
                    {
                        r = point.X;    //右上角X向左或向右
                    }
                    if ((b - point.Y) > minH)
                    {
                        t = point.Y;    //右上角Y向上或向下
                    }
                    break;
                case 3:
                    if ((r - point.X) > minW)
                    {
                        l = point.X;    //左边X向左或向右
                    }
                    break;
                case 4:
                    if ((point.X - l) > minW)
                    {
                        r = point.X;    //右边X向左或向右
                    }
                    break;
                case 5:
                    if ((r - point.X) > minW)
                    {
                        l = point.X;    //左下角X向左或向右
                    }
                    if ((point.Y - t) > minH)
                    {
                        b = point.Y;    //左下角Y向上或向下
                    }
                    break;
                case 6:
                    if ((point.Y - t) > minH)
                    {
                        b = point.Y;    //下边Y向上或向下
                    }
                    break;
                case 7:
                    if ((point.X - l) > minW)
                    {
                        r = point.X;    //右下角X向左或向右
                    }
                    if ((point.Y - t) > minH)
                    {
                        b = point.Y;    //右下角Y向上或向下
                    }
                    break;
            }

            //新增修正代码：（当文本和条码对象改变为比较小的对象时，禁止对象改变）
            float newW = r - l;
            float newH = b - t;
            // The whole result is dropped, not just one edge, when the new left or top is not
            // strictly above 0, so dragging handle 0 to X -2 also cancels a valid change in Y.
            // Because l and t keep their old values when unchanged, an item already at X 0 or Y 0
            // cannot be resized by any handle.
            if (l > 0 && t > 0)
            {
                _rectangle.X = l;
                _rectangle.Y = t;
                _rectangle.Width = newW;
                _rectangle.Height = newH;
            }
        }

        #endregion

        /// <summary>
        /// 释放对象Region
        /// </summary>
        public virtual void ReleaseItemRegion()
        {
            // Reading the property creates a path when the field is null, so this check always
            // passes. That path is disposed and the field set to null, and the next read creates a
            // new empty one; the region below follows the same pattern.
            if (this.ItemDesignGraphicsPath != null)
            {
                this.ItemDesignGraphicsPath.Dispose();
                this.ItemDesignGraphicsPath = null;
            }

            if (this.ItemDesignRegion != null)
            {
                this.ItemDesignRegion.Dispose();
                this.ItemDesignRegion = null;
            }
        }

        #endregion

        #region ICloneable 成员
        /// <summary>
        /// 执行新对象的克隆
        /// </summary>
        /// <returns></returns>
        public virtual object Clone()
        {
            // Deep copy through GetObjectData and the serialization constructor of the runtime
            // type, so only the values those write and read survive. In this class, the clone gets
            // default position X and Y, colors, fill, pen width, Enlarge and Selected, plus fresh
            // drawing tools and empty handle lists.
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
            {
                System.Runtime.Serialization.Formatters.Binary.BinaryFormatter fmt =
                    new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                fmt.Serialize(ms, this);
                ms.Seek(0, System.IO.SeekOrigin.Begin);
                object retobject = fmt.Deserialize(ms);
                ms.Close();

                return retobject;
            }
        }
        #endregion
    }
}
