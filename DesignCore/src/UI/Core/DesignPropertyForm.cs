/*
 * Hosts the property dialog for one label design item. It is a Windows Forms form whose fields are
 * the controls of its tab pages, including a nested tab control with a page for each of the
 * barcode types Codabar, Code39, Code128, EAN, ITF25, QR, PDF417 and DataMatrix. The caller
 * assigns CurrentDesignItem before the form loads. On load, the form stacks its data group boxes
 * at one spot, fills the minimum bar width list, clones the item's data source and lists that
 * copy's columns. It then calls ShowTabs and LoadItemInfo, in that order.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DesignCore;
using DesignCore.Other;

namespace DesignCore.UI.Core
{
    /// <summary>
    /// 标签项相关属性窗体。
    /// 将标签项的相关属性整合到类中，作为设计标签时选择相应工具栏按钮弹出的窗体。
    /// </summary>
    public partial class DesignPropertyForm : Form
    {
        #region 窗体控件

        /// <summary>
        /// Each control field stays null until the control is created. The constructor calls
        /// InitializeComponent before anything else, and the Load handler uses several of these
        /// fields directly with no null checks.
        /// </summary>
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.TabPage 常规;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TextBox txtGeneral_Description;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.CheckBox cbxGeneral_NoPrintPreview;
        private System.Windows.Forms.CheckBox cbxGeneral_NoPrint;
        private System.Windows.Forms.TextBox txtGeneral_ObjectName;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TabPage 位置;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.NumericUpDown nudPosition_Radius;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.NumericUpDown nudPosition_Y;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.NumericUpDown nudPosition_X;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.CheckBox ckxPosition_Lock;
        private System.Windows.Forms.TabPage 数据源;
        /// <summary>
        /// groupBox_ScreenData, groupBox_DatabaseData, groupBox_SerialNumberData and
        /// groupBox_Datetime are all moved to the same point by the Load handler. Any location the
        /// designer gives them is therefore replaced when the form loads.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox_ScreenData;
        private System.Windows.Forms.TextBox txtData_ScreenData;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.ComboBox cbxData_DataSource;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TabPage 图片;
        private System.Windows.Forms.TabPage 椭圆;
        private System.Windows.Forms.TabPage 方框;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.NumericUpDown nudRectangle_Radius;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button btnRectangle_LineColor;
        private System.Windows.Forms.Button btnRectangle_FillColor;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.NumericUpDown nudRectangle_LineWidth;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown nudRectangle_Height;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown nudRectangle_Width;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TabPage 线条;
        private System.Windows.Forms.TabPage 文本;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.RadioButton radText_MultiLine;
        private System.Windows.Forms.RadioButton radText_SingleLine;
        private System.Windows.Forms.TabPage 可读性;
        private System.Windows.Forms.TabPage 条形码;
        /// <summary>
        /// cbxMil gets its items at load time from DesignCoreUtility.MinBarWidthList, one item per
        /// entry of that list, and not from the designer.
        /// </summary>
        private System.Windows.Forms.ComboBox cbxMil;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cbxCodeType;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// tabControl1 is the outer tab control. tabControl2, declared further down, is a second
        /// tab control whose pages are named after barcode types.
        /// </summary>
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.Button btnText_BackgroundColour;
        private System.Windows.Forms.Button btnText_ForegroundColor;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Button btnText_SelectFont;
        private System.Windows.Forms.TextBox txtText_Font;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.NumericUpDown nudGeneral_DisplayOrder;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.NumericUpDown nudLine_EndPointX;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.NumericUpDown nudLine_EndPointY;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.NumericUpDown nudLine_StartPointX;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.NumericUpDown nudLine_StartPointY;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Button btnLine_Color;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.NumericUpDown nudLine_Width;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.ComboBox cbxImage_Type;
        private System.Windows.Forms.Button btnImage_Select;
        private System.Windows.Forms.TextBox txtImage_ImgPath;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.NumericUpDown nudImage_Width;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.NumericUpDown nudImage_Height;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.RadioButton radImage_DefaultSize;
        private System.Windows.Forms.RadioButton radImage_OriginalSize;
        private System.Windows.Forms.CheckBox ckxEllipse_IsCircle;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.Button btnEllipse_LineColor;
        private System.Windows.Forms.Button btnEllipse_FillColor;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.NumericUpDown nudEllipse_LineWidth;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.NumericUpDown nudEllipse_Height;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.NumericUpDown nudEllipse_Width;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.NumericUpDown nudCodeText_VerticalMove;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.NumericUpDown nudCodeText_HorizontalMove;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.ComboBox cbxCodeText_Position;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.RadioButton radCodeText_NoShow;
        private System.Windows.Forms.RadioButton radCodeText_Show;
        private System.Windows.Forms.TextBox txtCodeText_CharacterTemplate;
        private System.Windows.Forms.CheckBox cbxUseCharacterTemplate;
        private System.Windows.Forms.Button btnCode_Color;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.NumericUpDown nudCode_Height;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.GroupBox groupBox13;
        private System.Windows.Forms.GroupBox groupBox12;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.GroupBox groupBox14;
        private System.Windows.Forms.GroupBox groupBox15;
        private System.Windows.Forms.GroupBox groupBox16;
        private System.Windows.Forms.CheckBox cbxEllipse_IsFill;
        private System.Windows.Forms.CheckBox cbxRectangle_IsFill;
        private System.Windows.Forms.CheckBox ckxText_IsFill;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.ComboBox cbxText_Alignment;
        /// <summary>
        /// The pages declared next carry the barcode type names Codabar, Code39, Code128, EAN,
        /// ITF25, QR, PDF417 and DataMatrix, and each page holds the options declared under that
        /// type's prefix.
        /// </summary>
        private System.Windows.Forms.TabControl tabControl2;
        private System.Windows.Forms.TabPage Codabar;
        private System.Windows.Forms.TabPage Code39;
        private System.Windows.Forms.ComboBox cbxCodabar_StartCharacter;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.ComboBox cbxCodabar_EndCharacter;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.ComboBox cbxCodabar_SeparateCodeSize;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.CheckBox ckxCodabar_IsShowStartEndCodeCharacter;
        private System.Windows.Forms.ComboBox cbxCodabar_Ratio;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.ComboBox cbxCode39_Ratio;
        private System.Windows.Forms.CheckBox ckxCode39_IsShowStartEndCodeCharacter;
        private System.Windows.Forms.Label label71;
        private System.Windows.Forms.ComboBox cbxCode39_SeparateCodeSize;
        private System.Windows.Forms.Label label72;
        private System.Windows.Forms.ComboBox cbxCode39_EndCharacter;
        private System.Windows.Forms.Label label73;
        private System.Windows.Forms.ComboBox cbxCode39_StartCharacter;
        private System.Windows.Forms.Label label74;
        private System.Windows.Forms.TabPage Code128;
        private System.Windows.Forms.ComboBox cbxCode128_Type;
        private System.Windows.Forms.Label label75;
        private System.Windows.Forms.CheckBox ckxCode39_IsShowCheckCode;
        private System.Windows.Forms.CheckBox ckxCode39_IsUseCheckCode;
        private System.Windows.Forms.ComboBox cbxCode39_CheckCodeAlgorithmName;
        private System.Windows.Forms.Label lblCode39_CheckCodeAlgorithmName;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.TabPage EAN;
        private System.Windows.Forms.Label label69;
        private System.Windows.Forms.NumericUpDown nudEANUPC_GuardBar;
        private System.Windows.Forms.Label label70;
        private System.Windows.Forms.CheckBox cbxEANUPC_IsShowCheckCode;
        private System.Windows.Forms.ComboBox cbxEANUPC_SupplementalLenght;
        /// <summary>
        /// SplitLine comes from DesignCore.Control, not from Windows Forms. splitLine2 further down
        /// is a second instance of it.
        /// </summary>
        private DesignCore.Control.SplitLine splitLine1;
        private System.Windows.Forms.RadioButton radEANUPC_Supp1;
        private System.Windows.Forms.Label label77;
        private System.Windows.Forms.RadioButton radEANUPC_Supp4;
        private System.Windows.Forms.RadioButton radEANUPC_Supp3;
        private System.Windows.Forms.RadioButton radEANUPC_Supp2;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.RadioButton radEANUPC_Supp5;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.TabPage ITF25;
        private System.Windows.Forms.CheckBox cbxITF25_IsUseCheckCode;
        private System.Windows.Forms.Label label78;
        private System.Windows.Forms.ComboBox cbxITF25_NonPrintAreaSize;
        private System.Windows.Forms.Label label76;
        private System.Windows.Forms.ComboBox ckxITF25_SupportingStripsType;
        private DesignCore.Control.SplitLine splitLine2;
        private System.Windows.Forms.Label label79;
        private System.Windows.Forms.ComboBox ckxITF25_SupportingStripsSize;
        private System.Windows.Forms.CheckBox ckxITF25_IsShowCheckCode;
        private System.Windows.Forms.Label label80;
        private System.Windows.Forms.Label label81;
        private System.Windows.Forms.CheckBox cbxEANUPC_IsUseCheckCode;
        private System.Windows.Forms.ComboBox cbxEANUPC_NumberSystem;
        private System.Windows.Forms.Label lblEANUPC_NumberSystem;
        private System.Windows.Forms.TabPage QR;
        private System.Windows.Forms.ComboBox cbxQR_VirVersion;
        private System.Windows.Forms.Label label82;
        private System.Windows.Forms.ComboBox cbxQR_ErrorLevel;
        private System.Windows.Forms.Label label84;
        private System.Windows.Forms.ComboBox cbxQR_VirMask;
        private System.Windows.Forms.Label label83;
        private System.Windows.Forms.TabPage PDF417;
        private System.Windows.Forms.ComboBox cbxPDF417_ErrorCorrectionLevel;
        private System.Windows.Forms.Label label85;
        private System.Windows.Forms.ComboBox cbxPDF417_Columns;
        private System.Windows.Forms.Label label86;
        private System.Windows.Forms.ComboBox cbxPDF417_XtoYRatio;
        private System.Windows.Forms.Label label87;
        private System.Windows.Forms.CheckBox ckxPDF417_TruncateSymbol;
        private System.Windows.Forms.Label label88;
        private System.Windows.Forms.TabPage DataMatrix;
        private System.Windows.Forms.ComboBox cbxDataMatrix_PreferredFormat;
        private System.Windows.Forms.Label label89;
        private System.Windows.Forms.ComboBox ckxITF25_Ratio;
        private System.Windows.Forms.Label label90;
        private System.Windows.Forms.Label label91;
        private System.Windows.Forms.NumericUpDown nudEANUPC_PrepositionCodeInterval;
        private System.Windows.Forms.Label label92;
        private System.Windows.Forms.Label label93;
        private System.Windows.Forms.NumericUpDown nudEANUPC_SuppCodeInterval;
        private System.Windows.Forms.Label label94;
        private System.Windows.Forms.Label label95;
        private System.Windows.Forms.CheckBox ckxText_IsBlackAndWhite;
        private System.Windows.Forms.Button btnDBSet;
        private System.Windows.Forms.GroupBox groupBox_DatabaseData;
        private System.Windows.Forms.TextBox txtData_DataSourceData;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label96;
        /// <summary>
        /// cbxUserDTColumn is filled with the column names of the cloned data source during Load.
        /// It stays empty when the item has no data source or when the clone is not a DataSource.
        /// </summary>
        private System.Windows.Forms.ComboBox cbxUserDTColumn;
        private System.Windows.Forms.ComboBox cbxUserDataSource;
        private System.Windows.Forms.Label label97;
        private System.Windows.Forms.CheckBox ckxText_IsAutoSize;
        private System.Windows.Forms.GroupBox groupBox_SerialNumberData;
        private System.Windows.Forms.TextBox txtData_SerialNumberData;
        private System.Windows.Forms.Label label98;
        private System.Windows.Forms.Button btnSerialNumberSet;
        private System.Windows.Forms.Label label99;
        private System.Windows.Forms.NumericUpDown nudCurrentDataIndex;
        private System.Windows.Forms.GroupBox groupBox_Datetime;
        private System.Windows.Forms.TextBox txt_DateTimeValue;
        private System.Windows.Forms.Label label100;
        private System.Windows.Forms.Label label101;
        private System.Windows.Forms.ComboBox cbx_DateFormat;
        private System.Windows.Forms.Label label102;
        private System.Windows.Forms.ComboBox cbx_TimeFormat;

        #endregion

        /// <summary>
        /// 数据源列表。
        /// </summary>
        public DataSources DataSourceList = null;
        /// <summary>
        /// 查看当前界面数据源的变量。
        /// </summary>
        public DataSource CurrentItemDataSource = null;
        #region 公共变量和字段

        /// <summary>
        /// Backing field for CurrentDesignItem, starting as null. DesignPropertyForm_Load reads the
        /// item's ItemDataSource through it without a null check, so the item must be assigned
        /// before the form loads, or Load throws a NullReferenceException.
        /// </summary>
        private DesignItemBase _currentDesignItem = null;

        /// <summary>
        /// 查看当前选择文本项的文本信息变量。
        /// </summary>
        private Font _selectTextFont = new Font("Arial", 9);

        #endregion

        /// <summary>
        /// Container for components, starting as null here.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 构造函数。
        /// </summary>
        public DesignPropertyForm()
        {
            // Builds the controls only and reads no item data. The item to edit comes in through
            // CurrentDesignItem, which the Load handler reads.
            this.InitializeComponent();
        }

        /// <summary>
        /// 当前设计的标签项。
        /// </summary>
        public DesignItemBase CurrentDesignItem
        {
            get
            {
                // Returns the same object that was assigned, not a copy.
                return this._currentDesignItem;
            }
            set
            {
                // A plain reference assignment with no validation. The form holds the caller's own
                // item object, so changes made through it are visible to the caller as well.
                this._currentDesignItem = value;
            }
        }

        /// <summary>
        /// Runs the load-time setup in a fixed order. It positions the data group boxes, fills
        /// cbxMil, clones the item's data source and lists its columns, and only then calls
        /// ShowTabs and LoadItemInfo.
        /// </summary>
        private void DesignPropertyForm_Load(object sender, EventArgs e)
        {
            #region 初始化数据控件，加入到画布中指定位置
            // All four data group boxes get the same location (92, 70) relative to their parent,
            // so they overlap and take up a single area. This handler sets no visibility for any
            // of them.
            this.groupBox_ScreenData.Location = new Point(92, 70);
            this.groupBox_DatabaseData.Location = new Point(92, 70);
            this.groupBox_SerialNumberData.Location = new Point(92, 70);
            this.groupBox_Datetime.Location = new Point(92, 70);
            #endregion
            // Each key of MinBarWidthList is used only to look up its value, and only the values
            // become combo items; the int keys are not stored in the combo box. Mapping a chosen
            // item back to its key therefore needs the item's index or a search by value. Items
            // are appended without clearing the list first, so running this loop a second time
            // would add duplicates.
            foreach (int width in DesignCoreUtility.MinBarWidthList.Keys)
            {
                cbxMil.Items.Add(DesignCoreUtility.MinBarWidthList[width]);
            }
            //如果是自定义数据，用户数据的初始化
            if (this.CurrentDesignItem.ItemDataSource != null)
            {
                // The form works on a clone, so the item's own ItemDataSource object is not the
                // one held in CurrentItemDataSource. The result is cast with as, so a clone that
                // is not a DataSource becomes null instead of throwing, and the check below
                // handles that case. When ItemDataSource is null, this block is skipped and
                // CurrentItemDataSource keeps its previous value, which is null unless it was set
                // from outside.
                this.CurrentItemDataSource = this.CurrentDesignItem.ItemDataSource.Clone() as DataSource;
                if (this.CurrentItemDataSource != null)
                {
                    // Only the keys of DataSourceColumnsList are listed, and they serve as the
                    // column names. For example, a clone with three column entries adds three
                    // items to cbxUserDTColumn, and one with no entries leaves it empty.
                    foreach (string str in this.CurrentItemDataSource.DataSourceColumnsList.Keys)
                    {
                        this.cbxUserDTColumn.Items.Add(str);
                    }
                }
            }
            // ShowTabs runs before LoadItemInfo. Both run after cbxMil and cbxUserDTColumn are
            // filled, so those combo boxes already hold their items when either method runs.
            this.ShowTabs(); //显示标签控制
            this.LoadItemInfo();//控件相应属性信息转入本窗体
        }
    }
}
