/*
 * Fills the property dialog from the selected design item and trims its tabs to those that apply
 * to that item's type. LoadItemInfo reads CurrentDesignItem, and CurrentItemDataSource for
 * database-bound data, into the general, position and type-specific controls, choosing branches by
 * the item's runtime class name. It also stores the item's font in _selectTextFont. ShowTabs uses
 * the same class-name dispatch to remove tab pages from tabControl1 and tabControl2 that are not
 * listed for the type, and adds a fill option to the text alignment list for most barcode types.
 * The cancel handler only sets the dialog result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;
using System.Drawing.Drawing2D;

namespace DesignCore.UI.Core
{
    /// <summary>
    /// 控件属性设置窗体类
    /// </summary>
    public partial class DesignPropertyForm : Form
    {
        #region 加载设计时信息(LoadItemInfo函数)
        /// <summary>
        /// 设置选中项设计时信息
        /// </summary>
        private void LoadItemInfo()
        {
            // With no selected item nothing is loaded and the controls keep their current values.
            // Returning here also skips the handler detach and reattach below, so the subscription
            // count on cbxUserDataSource is unchanged.
            if (CurrentDesignItem == null) return;

            // 防止加载数据时,事件重复触发
            cbxUserDataSource.SelectedIndexChanged -= new EventHandler(cbxUserDataSource_SelectedIndexChanged);

            #region 常规
            // Each assignment to a NumericUpDown.Value in this method must fall within that
            // control's Minimum and Maximum. WinForms throws ArgumentOutOfRangeException
            // otherwise, so the control ranges must cover every value an item can hold.
            txtGeneral_ObjectName.Text = CurrentDesignItem.ObjectName;                    // 名称
            cbxGeneral_NoPrint.Checked = CurrentDesignItem.ObjectNoPrint;                 // 打印时不显示
            cbxGeneral_NoPrintPreview.Checked = CurrentDesignItem.ObjectNoPrintPreview;   // 打印预览时不显示
            txtGeneral_Description.Text = CurrentDesignItem.ObjectDescription;            // 对象描述
            nudGeneral_DisplayOrder.Value = CurrentDesignItem.ObjectDisplayOrder;         // 显示队列
            #endregion

            #region 位置
            // Checks only the immediate base class name. Items whose direct parent class is named
            // CodeBase take their origin from the barcode rectangle _rectangleBarcode. Every other
            // item, including a class that derives from CodeBase through an intermediate class,
            // uses _rectangle.
            if (CurrentDesignItem.GetType().BaseType.Name.Equals("CodeBase"))             // 设置X,Y坐标
            {
                // Positions are stored in pixels and shown in millimetres. PixelConvertMillimeter
                // produces a floating value that is cast to decimal for the spin box.
                nudPosition_X.Value = (decimal)DesignCoreUtility.PixelConvertMillimeter(((DesignCore.Barcode.CodeBase)CurrentDesignItem)._rectangleBarcode.X);
                nudPosition_Y.Value = (decimal)DesignCoreUtility.PixelConvertMillimeter(((DesignCore.Barcode.CodeBase)CurrentDesignItem)._rectangleBarcode.Y);
            }
            else
            {
                nudPosition_X.Value = (decimal)DesignCoreUtility.PixelConvertMillimeter(CurrentDesignItem._rectangle.X);
                nudPosition_Y.Value = (decimal)DesignCoreUtility.PixelConvertMillimeter(CurrentDesignItem._rectangle.Y);
            }
            // The rotation value is copied as stored, with no unit conversion, unlike X and Y
            // above.
            nudPosition_Radius.Value = (decimal)CurrentDesignItem.ObjectRadius;           // 旋转角度
            ckxPosition_Lock.Checked = CurrentDesignItem.ObjectLock;                      // 锁定
            #endregion

            #region 特定
            // Declared once outside the switch because both the Text branch and the barcode branch
            // read the item's date/time settings into it.
            DesignCore.Other.DateTime dt;
            // Dispatch uses the exact runtime class name, not the type hierarchy. A class with a
            // name not listed here loads only the general and position sections above. Renaming a
            // design class silently drops its specific fields from the dialog.
            switch (CurrentDesignItem.GetType().Name)
            {
                #region 椭圆
                case "Ellipse":           
                    // Width and height come from the public Rectangle property and are converted
                    // from pixels to millimetres. Pen width is assigned directly and is not
                    // converted.
                    nudEllipse_Width.Value = (decimal)DesignCoreUtility.PixelConvertMillimeter((CurrentDesignItem.Rectangle.Width));    
                    nudEllipse_Height.Value = (decimal)DesignCoreUtility.PixelConvertMillimeter((CurrentDesignItem.Rectangle.Height));    
                    nudEllipse_LineWidth.Value = CurrentDesignItem.PenWidth;        
                    btnEllipse_LineColor.BackColor = CurrentDesignItem.ForeColor;    
                    btnEllipse_FillColor.BackColor = CurrentDesignItem.BackColor;    
                    cbxEllipse_IsFill.Checked = CurrentDesignItem.IsFill;    
                    ckxEllipse_IsCircle.Checked = ((DesignCore.Charts.Ellipse)CurrentDesignItem).IsCircle;
                    break;
                #endregion

                #region 图片
                case "Image":    
                    nudImage_Width.Value = (decimal)DesignCoreUtility.PixelConvertMillimeter((CurrentDesignItem.Rectangle.Width));    
                    nudImage_Height.Value = (decimal)DesignCoreUtility.PixelConvertMillimeter((CurrentDesignItem.Rectangle.Height));   
                    cbxImage_Type.Text = ImageTypeChangeToString(((DesignCore.Charts.Image)CurrentDesignItem).ImageType);
                    txtImage_ImgPath.Text = ((DesignCore.Charts.Image)CurrentDesignItem).ImagePath;
                    // AdjustWay is compared to the literal string meaning "custom". In that case
                    // the width and height spin boxes are enabled so the user can size the image.
                    // For any other value the original-size option is selected and both size boxes
                    // are disabled. Both radio buttons are set explicitly so the pair never
                    // disagrees.
                    if (((DesignCore.Charts.Image)CurrentDesignItem).AdjustWay.Equals("自定义"))
                    {
                        radImage_DefaultSize.Checked = true;
                        radImage_OriginalSize.Checked = false;
                        nudImage_Width.Enabled = true;
                        nudImage_Height.Enabled = true;
                    }
                    else
                    {
                        radImage_DefaultSize.Checked = false;
                        radImage_OriginalSize.Checked = true; 
                        nudImage_Width.Enabled = false;
                        nudImage_Height.Enabled = false;
                    }
                    break;
                #endregion

                #region 线条
                case "Line":    
                    // For lines, the X/Y just filled from the rectangle are overwritten with the
                    // start point. These values are copied without the pixel-to-millimetre
                    // conversion used in the position section, so X matches the start-point X box
                    // below.
                    nudPosition_X.Value = (decimal)((DesignCore.Charts.Line)CurrentDesignItem).PointStart.X;
                    nudPosition_Y.Value = (decimal)((DesignCore.Charts.Line)CurrentDesignItem).PointStart.Y;
                    nudLine_StartPointX.Value = (decimal)((DesignCore.Charts.Line)CurrentDesignItem).PointStart.X;
                    nudLine_StartPointY.Value = (decimal)((DesignCore.Charts.Line)CurrentDesignItem).PointStart.Y;
                    nudLine_EndPointX.Value = (decimal)((DesignCore.Charts.Line)CurrentDesignItem).PointEnd.X;
                    nudLine_EndPointY.Value = (decimal)((DesignCore.Charts.Line)CurrentDesignItem).PointEnd.Y;
                    nudLine_Width.Value = CurrentDesignItem.PenWidth;
                    btnLine_Color.BackColor = CurrentDesignItem.ForeColor;
                    break;
                #endregion

                #region 方框
                case "Rectangle": 
                    nudRectangle_Width.Value = (decimal)DesignCoreUtility.PixelConvertMillimeter((CurrentDesignItem.Rectangle.Width));    
                    nudRectangle_Height.Value = (decimal)DesignCoreUtility.PixelConvertMillimeter((CurrentDesignItem.Rectangle.Height)); 
                    nudRectangle_LineWidth.Value = CurrentDesignItem.PenWidth;        
                    nudRectangle_Radius.Value = ((DesignCore.Charts.Rectangle)CurrentDesignItem).Radius;    
                    btnRectangle_LineColor.BackColor = CurrentDesignItem.ForeColor;    
                    btnRectangle_FillColor.BackColor = CurrentDesignItem.BackColor;    
                    cbxRectangle_IsFill.Checked = CurrentDesignItem.IsFill;    
                    break;
                #endregion

                #region 文本
                case "Text":
                    // The combo text is set from the item's data source type and then re-read to
                    // pick which fields to fill. This means the switch depends on
                    // DataSourceTypeChangeToString returning exactly one of the four literals
                    // below. Any other result fills no source-specific field.
                    cbxData_DataSource.Text = DataSourceTypeChangeToString(CurrentDesignItem.DataSourceType);
                    switch (cbxData_DataSource.Text)
                    {
                        case "屏幕数据":
                            txtData_ScreenData.Text = ((DesignCore.Charts.Text)CurrentDesignItem).TextValue;
                            break;
                        case "数据库数据":
                            // When no data source record is attached, the names fall back to empty
                            // text and the cursor index to 0. Setting this combo's text can change
                            // its selection, which is why its SelectedIndexChanged handler was
                            // detached before loading.
                            cbxUserDataSource.Text = CurrentItemDataSource != null ? CurrentItemDataSource.DataSourceName : "";     // 应用的数据库英文名
                            cbxUserDTColumn.Text = CurrentItemDataSource != null ? CurrentItemDataSource.UseDataSourceColumn : "";  // 数据库中列英文名
                            txtData_DataSourceData.Text = ((DesignCore.Charts.Text)CurrentDesignItem).TextValue;                    // 显示数据                           
                            nudCurrentDataIndex.Value = CurrentItemDataSource != null ? CurrentItemDataSource.CurrentDataIndex : 0; // 当前数据集游标索引
                            break;
                        case "序列号":
                            txtData_SerialNumberData.Text = ((DesignCore.Charts.Text)CurrentDesignItem).TextValue;
                            break;
                        case "日期时间":
                            // The date and time format strings go into their combos, and the
                            // already-formatted value goes into the text box. The shown value is
                            // not recomputed from the formats here.
                            dt = CurrentDesignItem.ItemDateTime;
                            cbx_DateFormat.Text = dt.DateFormat;
                            cbx_TimeFormat.Text = dt.TimeFormat;
                            txt_DateTimeValue.Text = ((DesignCore.Charts.Text)CurrentDesignItem).TextValue;
                            break;
                        default:
                            break;
                    }
                    cbxText_Alignment.Text = TextAlignmentToString(((DesignCore.Charts.Text)CurrentDesignItem).Alignment);    
                    // The font is kept in the form field, not only displayed, so other members of
                    // the form can read the current font. The label shows name and point size; for
                    // example, Name "Arial" and Size 9 give "Arial 9".
                    _selectTextFont = ((DesignCore.Charts.Text)CurrentDesignItem).TextFont;
                    txtText_Font.Text = _selectTextFont.Name + " " + _selectTextFont.Size;
                    btnText_ForegroundColor.BackColor = CurrentDesignItem.ForeColor;                               
                    btnText_BackgroundColour.BackColor = CurrentDesignItem.BackColor;                             
                    ckxText_IsFill.Checked = CurrentDesignItem.IsFill;    
                    ckxText_IsBlackAndWhite.Checked = ((DesignCore.Charts.Text)CurrentDesignItem).IsBlackAndWhite;
                    ckxText_IsAutoSize.Checked = ((DesignCore.Charts.Text)CurrentDesignItem).IsAutoSize;
                    // Single-line and multi-line are mutually exclusive. Both radios are assigned,
                    // one true and one false, so the pair reflects the item regardless of their
                    // previous state.
                    if (((DesignCore.Charts.Text)CurrentDesignItem).IsSingleLine) 
                    {
                        radText_SingleLine.Checked = true;   
                        radText_MultiLine.Checked = false;   
                    }
                    else
                    {
                        radText_SingleLine.Checked = false;  
                        radText_MultiLine.Checked = true;    
                    }
                    break;
                #endregion

                #region 条形码
                // Seventeen barcode class names share this block. It fills the common data,
                // human-readable text and bar settings, then a nested switch adds fields for the
                // subgroups that have their own tab. Code11, Code128, Code25, Code93, CodeB,
                // CodeEan8 and Matrix25 reach the nested default and load only the common part.
                case "Codabar":
                case "Code11":  
                case "Code128":
                case "Code25":  
                case "Code39":  
                case "Code93":  
                case "CodeB":
                case "CodeEan8":
                case "EAN13":   
                case "EAN8":    
                case "ITF25":   
                case "Matrix25":
                case "UPCA":    
                case "UPCE":    
                case "QRCode":
                case "DataMatrix":
                case "PDF417":
                    // The code type name comes from ObjectType, while the data below comes from
                    // CodeText rather than TextValue as in the Text branch.
                    cbxCodeType.Text = CodeTypeChangeToString(CurrentDesignItem.ObjectType);
                    cbxData_DataSource.Text = DataSourceTypeChangeToString(CurrentDesignItem.DataSourceType);
                    switch (cbxData_DataSource.Text)
                    {
                        case "屏幕数据":
                            txtData_ScreenData.Text = ((DesignCore.Barcode.CodeBase)CurrentDesignItem).CodeText;
                            break;
                        case "数据库数据":
                            cbxUserDataSource.Text = CurrentItemDataSource != null ? CurrentItemDataSource.DataSourceName : "";     // 应用的数据库英文名
                            cbxUserDTColumn.Text = CurrentItemDataSource != null ? CurrentItemDataSource.UseDataSourceColumn : "";  // 数据库中列英文名
                            txtData_DataSourceData.Text = ((DesignCore.Barcode.CodeBase)CurrentDesignItem).CodeText;                    // 展示数据
                            nudCurrentDataIndex.Value = CurrentItemDataSource != null ? CurrentItemDataSource.CurrentDataIndex : 0; // 当前数据集游标索引
                            break;
                        case "序列号":
                            txtData_SerialNumberData.Text = ((DesignCore.Barcode.CodeBase)CurrentDesignItem).CodeText;
                            break;
                        case "日期时间":
                            dt = CurrentDesignItem.ItemDateTime;
                            cbx_DateFormat.Text = dt.DateFormat;
                            cbx_TimeFormat.Text = dt.TimeFormat;
                            txt_DateTimeValue.Text = ((DesignCore.Barcode.CodeBase)CurrentDesignItem).CodeText;
                            break;
                        default:
                            break;
                    }
                    // Alignment, font, colours, fill and line mode come from the barcode's
                    // TextObject, the human-readable text under the bars. The bar colour is read
                    // separately from the item's own ForeColor further down.
                    cbxText_Alignment.Text = TextAlignmentToString(((DesignCore.Barcode.CodeBase)CurrentDesignItem).TextObject.Alignment);
                    _selectTextFont = ((DesignCore.Barcode.CodeBase)CurrentDesignItem).TextObject.TextFont;
                    txtText_Font.Text = _selectTextFont.Name + " " + _selectTextFont.Size;
                    btnText_ForegroundColor.BackColor = ((DesignCore.Barcode.CodeBase)CurrentDesignItem).TextObject.ForeColor;
                    btnText_BackgroundColour.BackColor = ((DesignCore.Barcode.CodeBase)CurrentDesignItem).TextObject.BackColor;
                    ckxText_IsFill.Checked = ((DesignCore.Barcode.CodeBase)CurrentDesignItem).TextObject.IsFill;
                    ckxText_IsBlackAndWhite.Checked = ((DesignCore.Barcode.CodeBase)CurrentDesignItem).TextObject.IsBlackAndWhite;
                    if (((DesignCore.Barcode.CodeBase)CurrentDesignItem).TextObject.IsSingleLine)
                    {
                        radText_SingleLine.Checked = true;
                        radText_MultiLine.Checked = false;
                    }
                    else
                    {
                        radText_SingleLine.Checked = false;
                        radText_MultiLine.Checked = true;
                    }
                    // Show and hide radios are set as an exclusive pair from TextObject.IsShow.
                    if (((DesignCore.Barcode.CodeBase)CurrentDesignItem).TextObject.IsShow)
			        {
				        radCodeText_Show.Checked = true;   
				        radCodeText_NoShow.Checked = false;   
			        }
			        else
			        {
				        radCodeText_Show.Checked = false;  
				        radCodeText_NoShow.Checked = true;    
			        }	
			        cbxCodeText_Position.Text = TextPositionChangeToString(((DesignCore.Barcode.CodeBase)CurrentDesignItem).TextObject.ShowPosition);    
			        nudCodeText_VerticalMove.Value = ((DesignCore.Barcode.CodeBase)CurrentDesignItem).TextObject.VerticalMove;    
			        nudCodeText_HorizontalMove.Value = ((DesignCore.Barcode.CodeBase)CurrentDesignItem).TextObject.HorizontalMove;    
			        cbxUseCharacterTemplate.Checked = ((DesignCore.Barcode.CodeBase)CurrentDesignItem).TextObject.IsCharacterTemplate;    
			        txtCodeText_CharacterTemplate.Text = ((DesignCore.Barcode.CodeBase)CurrentDesignItem).TextObject.CharacterTemplate;  
                    // The stored minimum-bar sequence is used directly as the list index. It must
                    // lie between -1 and the item count minus 1, or ComboBox throws
                    // ArgumentOutOfRangeException.
                    cbxMil.SelectedIndex = ((DesignCore.Barcode.CodeBase)CurrentDesignItem).CurrentMinbarSeq;
                    nudCode_Height.Value = ((DesignCore.Barcode.CodeBase)CurrentDesignItem).CodeHeight;
                    btnCode_Color.BackColor = ((DesignCore.Barcode.CodeBase)CurrentDesignItem).ForeColor;
                    // Second dispatch on the same class name, this time only for barcode types
                    // with extra settings tabs.
                    switch (CurrentDesignItem.GetType().Name)
                    {
                        // codabar
                        case "Codabar": 
                            cbxCodabar_StartCharacter.Text = ((DesignCore.Barcode.CodeBase)CurrentDesignItem).StartCharacter;
                            cbxCodabar_EndCharacter.Text = ((DesignCore.Barcode.CodeBase)CurrentDesignItem).EndCharacter;
                            ckxCodabar_IsShowStartEndCodeCharacter.Checked = ((DesignCore.Barcode.CodeBase)CurrentDesignItem).IsShowStartEndCodeCharacter;
                            // Ratio is formatted with one decimal place, so 3 becomes "3.0" and
                            // 2.54 becomes "2.5". Separator size uses its default string form.
                            cbxCodabar_Ratio.Text = ((DesignCore.Barcode.CodeBase)CurrentDesignItem).Ratio.ToString("0.0");
                            cbxCodabar_SeparateCodeSize.Text = ((DesignCore.Barcode.CodeBase)CurrentDesignItem).SeparateCodeSize.ToString();
                            break;
                        // code39
                        case "Code39":  
                            // An empty start or end character is shown as the literal meaning
                            // "none". Codabar above copies its characters without this
                            // substitution.
                            cbxCode39_StartCharacter.Text = ((DesignCore.Barcode.CodeBase)CurrentDesignItem).StartCharacter.Equals("") ? "无" : ((DesignCore.Barcode.CodeBase)CurrentDesignItem).StartCharacter;
                            cbxCode39_EndCharacter.Text = ((DesignCore.Barcode.CodeBase)CurrentDesignItem).EndCharacter.Equals("") ? "无" : ((DesignCore.Barcode.CodeBase)CurrentDesignItem).EndCharacter;
                            ckxCode39_IsShowStartEndCodeCharacter.Checked = ((DesignCore.Barcode.CodeBase)CurrentDesignItem).IsShowStartEndCodeCharacter;
                            cbxCode39_Ratio.Text = ((DesignCore.Barcode.CodeBase)CurrentDesignItem).Ratio.ToString("0.0");
                            cbxCode39_SeparateCodeSize.Text = ((DesignCore.Barcode.CodeBase)CurrentDesignItem).SeparateCodeSize.ToString();
                            ckxCode39_IsUseCheckCode.Checked = ((DesignCore.Barcode.CodeBase)CurrentDesignItem).IsUseCheckCode;
                            cbxCode39_CheckCodeAlgorithmName.Text = ((DesignCore.Barcode.CodeBase)CurrentDesignItem).CheckCodeAlgorithmName;
                            ckxCode39_IsShowCheckCode.Checked = ((DesignCore.Barcode.CodeBase)CurrentDesignItem).IsShowCheckCode;
                            break;
                        // EAN-8/EAN-13/UPC-A/UPC-E
                        case "EAN13":   
                        case "EAN8":    
                        case "UPCA":    
                        case "UPCE":    
                            // EAN-13, EAN-8, UPC-A and UPC-E share guard bar, check code,
                            // supplemental length and the two interval settings. The two following
                            // checks then adjust for single types.
                            nudEANUPC_GuardBar.Value = ((DesignCore.Barcode.CodeBase)CurrentDesignItem).CodeGuardBar;
                            cbxEANUPC_IsUseCheckCode.Checked = ((DesignCore.Barcode.CodeBase)CurrentDesignItem).IsUseCheckCode;  
                            cbxEANUPC_IsShowCheckCode.Checked = ((DesignCore.Barcode.CodeBase)CurrentDesignItem).IsShowCheckCode;
                            cbxEANUPC_SupplementalLenght.Text = ((DesignCore.Barcode.CodeBase)CurrentDesignItem).CodeSupplementalLenght.ToString();
                            nudEANUPC_PrepositionCodeInterval.Value = (decimal)((DesignCore.Barcode.CodeBase)CurrentDesignItem).PrepositionCodeInterval;
                            nudEANUPC_SuppCodeInterval.Value = (decimal)((DesignCore.Barcode.CodeBase)CurrentDesignItem).SuppCodeInterval;
                            // Only UPC-E loads a number system and enables its combo and label.
                            // The other three types leave those controls in whatever state they
                            // already had.
                            if (CurrentDesignItem.GetType().Name.Equals("UPCE")) // 号码系统
                            {
                                cbxEANUPC_NumberSystem.Text = ((DesignCore.Barcode.D1.UPCE)CurrentDesignItem).NumberSystem.ToString();
                                cbxEANUPC_NumberSystem.Enabled = true;
                                lblEANUPC_NumberSystem.Enabled = true;
                            }
                            // Runs after the interval was loaded above, so for EAN-8 the stored
                            // value is replaced by 0 and the box is locked. Moving this block
                            // before the generic load would let the stored value reappear.
                            if (CurrentDesignItem.GetType().Name.Equals("EAN8"))
                            {
                                nudEANUPC_PrepositionCodeInterval.Value = 0;
                                nudEANUPC_PrepositionCodeInterval.Enabled = false;
                            }
                            // All five supplemental radios are cleared first so that exactly one
                            // is checked for types 1 to 5. Any other supplemental type value
                            // leaves all five unchecked.
                            radEANUPC_Supp1.Checked = false;
                            radEANUPC_Supp2.Checked = false;
                            radEANUPC_Supp3.Checked = false;
                            radEANUPC_Supp4.Checked = false;
                            radEANUPC_Supp5.Checked = false;

                            // 附加码类型
                            if (((DesignCore.Barcode.CodeBase)CurrentDesignItem).CodeSupplementalType == 1) radEANUPC_Supp1.Checked = true;
                            else if (((DesignCore.Barcode.CodeBase)CurrentDesignItem).CodeSupplementalType == 2) radEANUPC_Supp2.Checked = true;
                            else if (((DesignCore.Barcode.CodeBase)CurrentDesignItem).CodeSupplementalType == 3) radEANUPC_Supp3.Checked = true;
                            else if (((DesignCore.Barcode.CodeBase)CurrentDesignItem).CodeSupplementalType == 4) radEANUPC_Supp4.Checked = true;
                            else if (((DesignCore.Barcode.CodeBase)CurrentDesignItem).CodeSupplementalType == 5) radEANUPC_Supp5.Checked = true;
                            // Horizontal text offset and alignment are locked for this group.
                            // ShowTabs likewise adds no fill alignment option for these four
                            // types.
                            nudCodeText_HorizontalMove.Enabled = false;
                            cbxText_Alignment.Enabled = false;
                            break;
                        // ITF25
                        case "ITF25":   
                            cbxITF25_IsUseCheckCode.Checked = ((DesignCore.Barcode.CodeBase)CurrentDesignItem).IsUseCheckCode;
                            ckxITF25_IsShowCheckCode.Checked = ((DesignCore.Barcode.CodeBase)CurrentDesignItem).IsShowCheckCode;
                            // Ratio again uses the one-decimal format. Supporting strip type is
                            // copied as text, and the non-print area and strip sizes use their
                            // default string forms.
                            ckxITF25_Ratio.Text = ((DesignCore.Barcode.CodeBase)CurrentDesignItem).Ratio.ToString("0.0");
                            ckxITF25_SupportingStripsType.Text = ((DesignCore.Barcode.CodeBase)CurrentDesignItem).CodeSupportingStripsType;
                            cbxITF25_NonPrintAreaSize.Text = ((DesignCore.Barcode.CodeBase)CurrentDesignItem).CodeNonPrintAreaSize.ToString();
                            ckxITF25_SupportingStripsSize.Text = ((DesignCore.Barcode.CodeBase)CurrentDesignItem).CodeSupportingStripsSize.ToString();
                            break;
                        // QR Code
                        case "QRCode":  
                            // Two-dimensional codes take no separate bar height, so the height box
                            // is disabled for QR, DataMatrix and PDF417.
                            nudCode_Height.Enabled = false;
                            // Versions are numbered from 1 while list indexes start at 0, so
                            // version 1 selects index 0 and version 5 selects index 4. Mask and
                            // error level enum values are used as indexes unchanged.
                            cbxQR_VirVersion.SelectedIndex = (int)((DesignCore.Barcode.D2.QRCode)CurrentDesignItem).VirVersion-1;
                            cbxQR_VirMask.SelectedIndex = (int)((DesignCore.Barcode.D2.QRCode)CurrentDesignItem).VirMask;
                            cbxQR_ErrorLevel.SelectedIndex = (int)((DesignCore.Barcode.D2.QRCode)CurrentDesignItem).ErrorLevel;
                            break;
                        // Data Matrix
                        case "DataMatrix":  
                            nudCode_Height.Enabled = false;
                            cbxDataMatrix_PreferredFormat.SelectedIndex = (int)((DesignCore.Barcode.D2.DataMatrix)CurrentDesignItem).PreferredFormat;
                            break;
                        // PDF417
                        case "PDF417":  
                            nudCode_Height.Enabled = false;
                            cbxPDF417_ErrorCorrectionLevel.SelectedIndex = (int)((DesignCore.Barcode.D2.PDF417)CurrentDesignItem).ErrorCorrectionLevel;
                            // The X-to-Y ratio is offset by one like the QR version, so ratio 3
                            // selects index 2. Columns is used as the index as is, so 0 selects
                            // the first entry.
                            cbxPDF417_XtoYRatio.SelectedIndex = ((DesignCore.Barcode.D2.PDF417)CurrentDesignItem).XtoYRatio - 1;
                            cbxPDF417_Columns.SelectedIndex = ((DesignCore.Barcode.D2.PDF417)CurrentDesignItem).Columns;
                            ckxPDF417_TruncateSymbol.Checked = ((DesignCore.Barcode.D2.PDF417)CurrentDesignItem).TruncateSymbol;
                            break;
                        default:
                            break;
                    }
                // Ends the shared barcode case after the nested switch.
                break;
                #endregion
            }
            #endregion

            // Reattaching after all controls are filled means later user changes to the data
            // source combo raise the handler again. This += matches the -= at the start, which
            // keeps the handler attached once.
            cbxUserDataSource.SelectedIndexChanged += new EventHandler(cbxUserDataSource_SelectedIndexChanged);
        }
        #endregion

        #region 加载条件记录显示的选项卡(ShowTabs函数)
        /// <summary>
        /// 加载条件记录显示的选项卡
        /// </summary>
        private void ShowTabs()
        {
            // With no selected item every tab stays in place and no alignment option is added.
            if (CurrentDesignItem == null) return;
            // Each type gets a comma-separated list of main tab names and an optional sub-tab name
            // for tabControl2. An empty sub-tab list keeps every sub-tab. Types not listed here
            // remove no tabs.
            switch (CurrentDesignItem.GetType().Name)
            {
                case "Ellipse":             // 椭圆
                    ShowTabs("椭圆,位置,常规",
                             "");
                    break;
                case "Image":               // 图像
                    ShowTabs("图片,位置,常规",
                             "");
                    break;
                case "Line":                // 线条
                    ShowTabs("线条,位置,常规",
                             "");
                    break;
                case "Rectangle":           // 矩形
                    ShowTabs("方框,位置,常规",
                             "");
                    break;
                case "Text":                // 文本
                    ShowTabs("文本,数据源,位置,常规",
                             "");
                    break;
                case "Codabar":             // Codabar
                    ShowTabs("条形码,可读性,文本,数据源,位置,常规",
                             "Codabar");
                    // Adds the fill alignment choice to the list. Items.Add appends every time, so
                    // calling this method again for the same form adds a duplicate entry.
                    cbxText_Alignment.Items.Add("填满");
                    break;
                case "Code39":              // Code39
                    ShowTabs("条形码,可读性,文本,数据源,位置,常规",
                             "Code39");
                    cbxText_Alignment.Items.Add("填满");
                    break;
                case "Code128":             // Code128
                    ShowTabs("条形码,可读性,文本,数据源,位置,常规",
                             "Code128");
                    cbxText_Alignment.Items.Add("填满");
                    break;
                case "EAN13":               // EAN-13
                case "EAN8":                // EAN-8
                case "UPCA":                // UPC-A
                case "UPCE":                // UPC-E
                    ShowTabs("条形码,可读性,文本,数据源,位置,常规",
                             "EAN");
                    break;
                case "ITF25":               // ITF25
                    ShowTabs("条形码,可读性,文本,数据源,位置,常规",
                             "ITF25");
                    cbxText_Alignment.Items.Add("填满");
                    break;
                case "Code11":              // Code11
                case "Code25":              // Code25
                case "Code93":              // Code93
                case "CodeB":               // Code 128 UCC子集
                case "CodeEan8":            // Code 128 EAN8子集
                case "Matrix25":            // Matrix 25
                    ShowTabs("条形码,可读性,文本,数据源,位置,常规",
                             "");
                    cbxText_Alignment.Items.Add("填满");
                    break;
                case "QRCode":              // QR Code
                    ShowTabs("条形码,可读性,文本,数据源,位置,常规",
                             "QR");
                    cbxText_Alignment.Items.Add("填满");
                    break;
                case "PDF417":              // PDF417
                    ShowTabs("条形码,可读性,文本,数据源,位置,常规",
                             "PDF417");
                    cbxText_Alignment.Items.Add("填满");
                    break;
                case "DataMatrix":          // DataMatrix
                    ShowTabs("条形码,可读性,文本,数据源,位置,常规",
                             "DataMatrix");
                    cbxText_Alignment.Items.Add("填满");
                    break;
            }
        }

        /// <summary>
        /// 移除不在名称集中的选项卡
        /// </summary>
        /// <param name="mainTabsList">上级选项卡名称集加载可显示的选项卡</param>
        /// <param name="subTabsList">下级选项卡名称集加载可显示的选项卡</param>
        private void ShowTabs(string mainTabsList,string subTabsList)
        {
            // An empty list means "keep all", so no tab is removed from tabControl1.
            if (mainTabsList.Length > 0)
            {
                foreach (TabPage tabPage in tabControl1.TabPages)
                {
                    // The test is a substring search in the comma-separated text, not an exact
                    // name match. For example, a tab named "Code3" would survive the list
                    // "Code39". Tab names that are parts of other listed names stay visible.
                    if (!mainTabsList.Contains(tabPage.Name))
                    {
                        // Pages are removed from the collection, not hidden, and nothing here adds
                        // them back. Repeated calls can only reduce the set of tabs shown.
                        tabControl1.TabPages.Remove(tabPage);
                    }
                }
            }
            // Same filtering for the sub-tab control. An empty sub-tab name keeps every page,
            // which is how types without a dedicated settings tab keep all of tabControl2.
            if (subTabsList.Length > 0)
            {
                foreach (TabPage tabPage in tabControl2.TabPages)
                {
                    if (!subTabsList.Contains(tabPage.Name))
                    {
                        tabControl2.TabPages.Remove(tabPage);
                    }
                }
            }
        }
        #endregion

        #region 按钮事件(控件属性设置窗体类)
        /// <summary>
        /// 取消按钮点击事件
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a form shown with ShowDialog closes it and returns Cancel to
            // the caller. No changes in the controls are written back to the item here.
            DialogResult = DialogResult.Cancel;
        }
        #endregion 
    }
}
