/*
 * Copies the values edited in the property dialog back onto the design item being edited, then
 * closes the dialog with an OK result. btnOK_Click runs CheckSaveData first and writes nothing if
 * any check fails. It then writes the general and position fields and branches on the item's
 * runtime type name to copy the shape, text or barcode settings. The colour-picker handlers only
 * store the picked colour in their button's BackColor; btnOK_Click later reads those BackColor
 * values as the chosen colours. The two converters map between barcode-type names and
 * enumDesignTool values.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;
using DesignCore.Barcode;
using DesignCore.Barcode.D1;
using DesignCore.Barcode.D2;
using DesignCore.Charts;
using DesignCore.Other;

namespace DesignCore.UI.Core
{
    public partial class DesignPropertyForm : Form
    {
        /// <summary>
        /// 确定按纽
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // With no item there is nothing to write to, and CheckSaveData below reads
            // CurrentDesignItem's type, so this guard must stay ahead of it.
            if (CurrentDesignItem == null)
                return;

            // If any validation fails, the method returns before assigning anything, so the item
            // keeps all its earlier values and the dialog stays open.
            if (!CheckSaveData())
                return;
            //常规
            CurrentDesignItem.ObjectName = txtGeneral_ObjectName.Text;
            // These general fields apply to every item type and are written before the
            // type-specific switch, which may then overwrite shared members such as ForeColor.
            CurrentDesignItem.ObjectNoPrint = cbxGeneral_NoPrint.Checked;
            CurrentDesignItem.ObjectNoPrintPreview = cbxGeneral_NoPrintPreview.Checked;
            CurrentDesignItem.ObjectDescription = txtGeneral_Description.Text;
            CurrentDesignItem.ObjectDisplayOrder = (int)nudGeneral_DisplayOrder.Value;
            //位置
            //判断是否属于条码类型
            if (CurrentDesignItem.GetType().BaseType.Name.Equals("CodeBase"))
            {
                ((CodeBase)CurrentDesignItem)._rectangleBarcode.X = DesignCoreUtility.MillimeterConvertPixel((float)nudPosition_X.Value);
                ((CodeBase)CurrentDesignItem)._rectangleBarcode.Y = DesignCoreUtility.MillimeterConvertPixel((float)nudPosition_Y.Value);
            }
            else
            {
                // Positions are entered in millimetres and converted to pixels. Items whose direct
                // base type is named CodeBase keep their location in _rectangleBarcode, and all
                // other items use _rectangle. The check compares only the immediate base type's
                // name, not the whole inheritance chain.
                CurrentDesignItem._rectangle.X = DesignCoreUtility.MillimeterConvertPixel((float)nudPosition_X.Value);
                CurrentDesignItem._rectangle.Y = DesignCoreUtility.MillimeterConvertPixel((float)nudPosition_Y.Value);
            }
            // The radius is stored as entered, with no millimetre-to-pixel conversion.
            CurrentDesignItem.ObjectRadius = (float)nudPosition_Radius.Value;
            CurrentDesignItem.ObjectLock = ckxPosition_Lock.Checked;
            //图形
            switch (CurrentDesignItem.GetType().Name)
            {
                // The switch keys on the exact runtime class name, so a class not listed here
                // keeps only the general and position values set above.
                case "Ellipse":
                    //宽度与高度
                    CurrentDesignItem._rectangle.Width = DesignCoreUtility.MillimeterConvertPixel((float)nudEllipse_Width.Value);
                    // As with position, width and height are converted from millimetres. For
                    // example, an entry of 10 is stored as whatever MillimeterConvertPixel returns
                    // for 10F.
                    CurrentDesignItem._rectangle.Height = DesignCoreUtility.MillimeterConvertPixel((float)nudEllipse_Height.Value);
                    //线条
                    CurrentDesignItem.PenWidth = nudEllipse_LineWidth.Value;
                    // The line and fill colours come from the BackColor of the colour buttons,
                    // which the Ellipse colour handlers below keep up to date.
                    CurrentDesignItem.ForeColor = btnEllipse_LineColor.BackColor;
                    //内容
                    CurrentDesignItem.BackColor = btnEllipse_FillColor.BackColor;
                    CurrentDesignItem.IsFill = cbxEllipse_IsFill.Checked;
                    ((Ellipse)CurrentDesignItem).IsCircle = ckxEllipse_IsCircle.Checked;

                    break;
                case "Image":
                    //尺寸
                    CurrentDesignItem._rectangle.Width = DesignCoreUtility.MillimeterConvertPixel((float)nudImage_Width.Value);
                    CurrentDesignItem._rectangle.Height = DesignCoreUtility.MillimeterConvertPixel((float)nudImage_Height.Value);
                    //图像
                    ((Charts.Image)CurrentDesignItem).ImageType = ImageTypeChangeToEnum(cbxImage_Type.Text);
                    ((Charts.Image)CurrentDesignItem).ImagePath = txtImage_ImgPath.Text;
                    ((Charts.Image)CurrentDesignItem).AdjustWay = radImage_DefaultSize.Checked ? "自定义" : "原始大小";
                    // ImageType, ImagePath and AdjustWay have just been set from the controls.
                    // These branches then decide which storage the image keeps. An embedded
                    // picture clears the path and loads the file into ImageObject, or keeps the
                    // current ImageObject when the path box is empty. A linked picture keeps only
                    // the path. A data-source picture keeps neither. Image.FromFile throws if the
                    // file cannot be read, and the exception leaves the dialog open without
                    // setting DialogResult.
                    if (cbxImage_Type.Text.Equals("内嵌式图片"))
                    {
                        ((Charts.Image)CurrentDesignItem).ImagePath = "";
                        ((Charts.Image)CurrentDesignItem).ImageObject = string.IsNullOrEmpty(txtImage_ImgPath.Text) ? ((Charts.Image)CurrentDesignItem).ImageObject : System.Drawing.Image.FromFile(txtImage_ImgPath.Text);
                    }
                    else if (cbxImage_Type.Text.Equals("链接式图片"))
                    {
                        ((Charts.Image)CurrentDesignItem).ImagePath = txtImage_ImgPath.Text;
                        ((Charts.Image)CurrentDesignItem).ImageObject = null;
                    }
                    else if (cbxImage_Type.Text.Equals("数据源图片"))
                    {
                        ((Charts.Image)CurrentDesignItem).ImagePath = "";
                        ((Charts.Image)CurrentDesignItem).ImageObject = null;
                    }
                    break;
                // Line end points are stored straight from the numeric boxes, without the
                // millimetre conversion used for other sizes. CheckSaveData has already rejected a
                // start point equal to the end point.
                case "Line":
                    ((Line)CurrentDesignItem).PointStart = new PointF((float)nudLine_StartPointX.Value, (float)nudLine_StartPointY.Value);
                    ((Line)CurrentDesignItem).PointEnd = new PointF((float)nudLine_EndPointX.Value, (float)nudLine_EndPointY.Value);
                    CurrentDesignItem.PenWidth = nudLine_Width.Value;
                    CurrentDesignItem.ForeColor = btnLine_Color.BackColor;
                    break;
                // Unlike the Ellipse case, the Rectangle case also stores a corner radius of its
                // own, separate from ObjectRadius set above.
                case "Rectangle":
                    CurrentDesignItem._rectangle.Width = DesignCoreUtility.MillimeterConvertPixel((float)nudRectangle_Width.Value);
                    CurrentDesignItem._rectangle.Height = DesignCoreUtility.MillimeterConvertPixel((float)nudRectangle_Height.Value);
                    CurrentDesignItem.PenWidth = nudRectangle_LineWidth.Value;
                    ((Charts.Rectangle)CurrentDesignItem).Radius = nudRectangle_Radius.Value;
                    CurrentDesignItem.ForeColor = btnRectangle_LineColor.BackColor;
                    CurrentDesignItem.BackColor = btnRectangle_FillColor.BackColor;
                    CurrentDesignItem.IsFill = cbxRectangle_IsFill.Checked;
                    break;
                // The data source combo decides where TextValue comes from. The formatting fields
                // after the inner switch are written whichever source is chosen.
                case "Text":
                    CurrentDesignItem.DataSourceType = DataSourceTypeChangeToEnum(cbxData_DataSource.Text);
                    // The combo text is matched exactly. Text that matches no case leaves
                    // TextValue unchanged, although DataSourceType was still updated.
                    switch (cbxData_DataSource.Text)
                    {
                        case "屏幕数据":
                            ((Text)CurrentDesignItem).TextValue = txtData_ScreenData.Text;
                            break;
                        case "数据库数据":
                            // CheckSaveData has required non-empty source and column names. Find
                            // returns the first entry whose DataSourceName equals the selected
                            // text, and it is marked in use with the chosen column and row index.
                            // The item receives the result of Clone() cast with "as", so a Clone
                            // that does not return a DataSource leaves ItemDataSource null.
                            DataSourceList.SetDataSourceForUseNot();
                            CurrentItemDataSource = DataSourceList.Find(t => t.DataSourceName == cbxUserDataSource.Text);
                            CurrentItemDataSource.IsUse = true;
                            CurrentItemDataSource.UseDataSourceColumn = cbxUserDTColumn.Text;
                            CurrentItemDataSource.CurrentDataIndex = (int)nudCurrentDataIndex.Value;
                            ((Text)CurrentDesignItem).ItemDataSource = CurrentItemDataSource.Clone() as DataSource;
                            ((Text)CurrentDesignItem).TextValue = txtData_DataSourceData.Text;
                            break;
                        case "序列号":
                            ((Text)CurrentDesignItem).TextValue = txtData_SerialNumberData.Text;
                            break;
                        case "日期时间":
                            // The date and time formats and the value are stored on ItemDateTime.
                            // TextValue also receives the same value text.
                            CurrentDesignItem.ItemDateTime.DateFormat = cbx_DateFormat.Text;
                            CurrentDesignItem.ItemDateTime.TimeFormat = cbx_TimeFormat.Text;
                            CurrentDesignItem.ItemDateTime.DateTimeValue = txt_DateTimeValue.Text;
                            ((Text)CurrentDesignItem).TextValue = txt_DateTimeValue.Text;
                            break;
                    }
                    ((Text)CurrentDesignItem).Alignment = TextAlignmentChangeToEnum(cbxText_Alignment.Text);
                    ((Text)CurrentDesignItem).TextFont = _selectTextFont;
                    CurrentDesignItem.ForeColor = btnText_ForegroundColor.BackColor;
                    CurrentDesignItem.BackColor = btnText_BackgroundColour.BackColor;
                    // The font comes from _selectTextFont, a field held by the form, rather than
                    // from a control on this page.
                    CurrentDesignItem.IsFill = ckxText_IsFill.Checked;
                    ((Text)CurrentDesignItem).IsSingleLine = radText_SingleLine.Checked;
                    ((Text)CurrentDesignItem).IsBlackAndWhite = ckxText_IsBlackAndWhite.Checked;
                    ((Text)CurrentDesignItem).IsAutoSize = ckxText_IsAutoSize.Checked;
                    // Turning on auto size resets both scaling rates to 1, so earlier scaling does
                    // not carry over.
                    if (ckxText_IsAutoSize.Checked)
                    {
                        ((Text)CurrentDesignItem).ScalingRateX = 1F;
                        ((Text)CurrentDesignItem).ScalingRateY = 1F;
                    }
                    break;
                /* 1D BarCode*/
                case "Codabar":
                // These stacked case labels, both one-dimensional and two-dimensional, all fall
                // into one shared block that sets the common barcode and caption settings before
                // the per-symbology switch.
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
                    //2D BarCode
                case "QRCode":
                case "DataMatrix":
                case "PDF417":
                    //全局条共有的设置项

                    CurrentDesignItem.ObjectType = CodeTypeChangeToEnum(cbxCodeType.Text);
                    // ObjectType is taken from the code-type combo text rather than the class
                    // name. Unknown text maps to the 选择 value, and names such as Code128B give a
                    // finer value than the Code128 class label above. The data-source branches
                    // mirror the Text case but write CodeText.
                    CurrentDesignItem.DataSourceType = DataSourceTypeChangeToEnum(cbxData_DataSource.Text);
                    switch (cbxData_DataSource.Text)
                    {
                        case "屏幕数据":
                            ((CodeBase)CurrentDesignItem).CodeText = txtData_ScreenData.Text;
                            break;
                        case "数据库数据":
                            DataSourceList.SetDataSourceForUseNot();
                            CurrentItemDataSource = DataSourceList.Find(t => t.DataSourceName == cbxUserDataSource.Text);
                            CurrentItemDataSource.IsUse = true;
                            CurrentItemDataSource.UseDataSourceColumn = cbxUserDTColumn.Text;
                            CurrentItemDataSource.CurrentDataIndex = (int)nudCurrentDataIndex.Value;
                            ((CodeBase)CurrentDesignItem).ItemDataSource = CurrentItemDataSource.Clone() as DataSource;
                            ((CodeBase)CurrentDesignItem).CodeText = txtData_DataSourceData.Text;
                            break;
                        case "序列号":
                            ((CodeBase)CurrentDesignItem).CodeText = txtData_SerialNumberData.Text;
                            break;
                        case "日期时间":
                            CurrentDesignItem.ItemDateTime.DateFormat = cbx_DateFormat.Text;
                            CurrentDesignItem.ItemDateTime.TimeFormat = cbx_TimeFormat.Text;
                            CurrentDesignItem.ItemDateTime.DateTimeValue = txt_DateTimeValue.Text;
                            ((CodeBase)CurrentDesignItem).CodeText = txt_DateTimeValue.Text;
                            break;
                    }
                    ((CodeBase)CurrentDesignItem).TextObject.Alignment = TextAlignmentChangeToEnum(cbxText_Alignment.Text);
                    ((CodeBase)CurrentDesignItem).TextObject.TextFont = _selectTextFont;
                    ((CodeBase)CurrentDesignItem).TextObject.ForeColor = btnText_ForegroundColor.BackColor;
                    ((CodeBase)CurrentDesignItem).TextObject.BackColor = btnText_BackgroundColour.BackColor;
                    ((CodeBase)CurrentDesignItem).TextObject.IsFill = ckxText_IsFill.Checked;
                    ((CodeBase)CurrentDesignItem).TextObject.IsSingleLine = radText_SingleLine.Checked;
                    ((CodeBase)CurrentDesignItem).TextObject.IsBlackAndWhite = ckxText_IsBlackAndWhite.Checked;
                    ((CodeBase)CurrentDesignItem).TextObject.IsShow = radCodeText_Show.Checked;
                    ((CodeBase)CurrentDesignItem).TextObject.ShowPosition = TextPositionChangeToEnum(cbxCodeText_Position.Text);
                    ((CodeBase)CurrentDesignItem).TextObject.VerticalMove = nudCodeText_VerticalMove.Value;
                    ((CodeBase)CurrentDesignItem).TextObject.HorizontalMove = nudCodeText_HorizontalMove.Value;
                    ((CodeBase)CurrentDesignItem).TextObject.IsCharacterTemplate = cbxUseCharacterTemplate.Checked;
                    ((CodeBase)CurrentDesignItem).TextObject.CharacterTemplate = txtCodeText_CharacterTemplate.Text;
                    ((CodeBase)CurrentDesignItem).CurrentMinbarSeq = cbxMil.SelectedIndex;
                    ((CodeBase)CurrentDesignItem).CodeHeight = nudCode_Height.Value;
                    ((CodeBase)CurrentDesignItem).ForeColor = btnCode_Color.BackColor;

                    // This second switch on the class name adds settings for particular
                    // symbologies. Code11, Code128, Code25, Code93, CodeB, CodeEan8 and Matrix25
                    // have no case here and get only the shared settings.
                    switch (CurrentDesignItem.GetType().Name)
                    {
                        // float.Parse and int.Parse read the combo text using the current culture
                        // and throw on empty or non-numeric text. Such an exception leaves the
                        // item partly updated and the dialog open.
                        case "Codabar":
                            ((CodeBase)CurrentDesignItem).StartCharacter = cbxCodabar_StartCharacter.Text;
                            ((CodeBase)CurrentDesignItem).EndCharacter = cbxCodabar_EndCharacter.Text;
                            ((CodeBase)CurrentDesignItem).IsShowStartEndCodeCharacter = ckxCodabar_IsShowStartEndCodeCharacter.Checked;
                            ((CodeBase)CurrentDesignItem).Ratio = float.Parse(cbxCodabar_Ratio.Text);
                            ((CodeBase)CurrentDesignItem).SeparateCodeSize = int.Parse(cbxCodabar_SeparateCodeSize.Text);
                            break;
                        // The entry 无 in the start and end character combos is stored as an empty
                        // string, so no start or end character is set.
                        case "Code39":
                            ((CodeBase)CurrentDesignItem).StartCharacter = cbxCode39_StartCharacter.Text.Equals("无") ? "" : cbxCode39_StartCharacter.Text;
                            ((CodeBase)CurrentDesignItem).EndCharacter = cbxCode39_EndCharacter.Text.Equals("无") ? "" : cbxCode39_EndCharacter.Text;
                            ((CodeBase)CurrentDesignItem).IsShowStartEndCodeCharacter = ckxCode39_IsShowStartEndCodeCharacter.Checked;
                            ((CodeBase)CurrentDesignItem).Ratio = float.Parse(cbxCode39_Ratio.Text);
                            ((CodeBase)CurrentDesignItem).SeparateCodeSize = int.Parse(cbxCode39_SeparateCodeSize.Text);
                            //校验符
                            ((CodeBase)CurrentDesignItem).IsUseCheckCode = ckxCode39_IsUseCheckCode.Checked;
                            ((CodeBase)CurrentDesignItem).CheckCodeAlgorithmName = cbxCode39_CheckCodeAlgorithmName.Text;
                            ((CodeBase)CurrentDesignItem).IsShowCheckCode = ckxCode39_IsShowCheckCode.Checked;
                            break;
                        // The four EAN/UPC classes share one options page. The supplemental type
                        // is 1 to 5 for the first checked radio button in order, and -1 when none
                        // is checked. For example, with only the third checked, the type is 3.
                        case "EAN13":
                        case "EAN8":
                        case "UPCA":
                        case "UPCE":
                            ((CodeBase)CurrentDesignItem).CodeGuardBar = nudEANUPC_GuardBar.Value;
                            ((CodeBase)CurrentDesignItem).IsUseCheckCode = cbxEANUPC_IsUseCheckCode.Checked;
                            ((CodeBase)CurrentDesignItem).IsShowCheckCode = cbxEANUPC_IsShowCheckCode.Checked;

                            // 附加码设置：
                            ((CodeBase)CurrentDesignItem).CodeSupplementalLenght = Int32.Parse(cbxEANUPC_SupplementalLenght.Text);
                            ((CodeBase)CurrentDesignItem).CodeSupplementalType = radEANUPC_Supp1.Checked ? 1 : (radEANUPC_Supp2.Checked ? 2 : (radEANUPC_Supp3.Checked ? 3 : (radEANUPC_Supp4.Checked ? 4 : (radEANUPC_Supp5.Checked ? 5 : -1))));
                            ((CodeBase)CurrentDesignItem).PrepositionCodeInterval = (float)nudEANUPC_PrepositionCodeInterval.Value;
                            ((CodeBase)CurrentDesignItem).SuppCodeInterval = (int)nudEANUPC_SuppCodeInterval.Value;

                            // Only UPCE has a NumberSystem, so the cast is guarded by a second
                            // name check inside the shared case.
                            if (CurrentDesignItem.GetType().Name.Equals("UPCE")) ((UPCE)CurrentDesignItem).NumberSystem = cbxEANUPC_NumberSystem.Text;

                            break;
                        // The ITF25 ratio and the sizes are parsed from combo text, which must
                        // hold valid numbers.
                        case "ITF25":
                            ((CodeBase)CurrentDesignItem).IsUseCheckCode = cbxITF25_IsUseCheckCode.Checked;
                            ((CodeBase)CurrentDesignItem).IsShowCheckCode = ckxITF25_IsShowCheckCode.Checked;
                            ((CodeBase)CurrentDesignItem).Ratio = float.Parse(ckxITF25_Ratio.Text);
                            ((CodeBase)CurrentDesignItem).CodeSupportingStripsType = ckxITF25_SupportingStripsType.Text;
                            ((CodeBase)CurrentDesignItem).CodeNonPrintAreaSize = int.Parse(cbxITF25_NonPrintAreaSize.Text);
                            ((CodeBase)CurrentDesignItem).CodeSupportingStripsSize = int.Parse(ckxITF25_SupportingStripsSize.Text);
                            break;
                        // The version is the selected index plus one, so the first entry becomes
                        // enum value 1 and index 4 becomes 5. The mask and error level use the
                        // index unchanged. A SelectedIndex of -1 casts to enum values outside that
                        // range.
                        case "QRCode":
                            ((QRCode)CurrentDesignItem).VirVersion = (enumVersion)(cbxQR_VirVersion.SelectedIndex + 1);
                            ((QRCode)CurrentDesignItem).VirMask = (enumMask)(cbxQR_VirMask.SelectedIndex);
                            ((QRCode)CurrentDesignItem).ErrorLevel = (enumLevel)(cbxQR_ErrorLevel.SelectedIndex);
                            break;
                        // The preferred format is the selected index cast directly to the enum.
                        case "DataMatrix":
                            ((DataMatrix)CurrentDesignItem).PreferredFormat = (enumPreferredFormat)(cbxDataMatrix_PreferredFormat.SelectedIndex);
                            break;
                        // XtoYRatio is the index plus one, so the first entry gives 1. Columns
                        // uses the index unchanged, so the first entry gives 0.
                        case "PDF417":
                            ((PDF417)CurrentDesignItem).ErrorCorrectionLevel = (enumECLevel)(cbxPDF417_ErrorCorrectionLevel.SelectedIndex);
                            ((PDF417)CurrentDesignItem).XtoYRatio = cbxPDF417_XtoYRatio.SelectedIndex + 1;
                            ((PDF417)CurrentDesignItem).Columns = cbxPDF417_Columns.SelectedIndex;
                            ((PDF417)CurrentDesignItem).TruncateSymbol = ckxPDF417_TruncateSymbol.Checked;
                            break;
                    }

                    // This ends the barcode group. The shared settings above were written before
                    // the symbology-specific ones.
                    break;
            }


            // Setting DialogResult closes the form when it was shown modally. It is reached only
            // when validation and every parse above succeeded.
            DialogResult = DialogResult.OK;
        }


        /// <summary>
        /// 检查保存的数据
        /// </summary>
        private bool CheckSaveData()
        {
            // All checks run even after one fails, so the user may see several message boxes in
            // turn. The result is false if any check failed.
            bool flag = true;
            //校验符
            if (ckxCode39_IsUseCheckCode.Checked)
            {
                // This check reads the Code39 controls whatever the item's type is, so a checked
                // box with an empty algorithm blocks saving for any item.
                if (string.IsNullOrEmpty(cbxCode39_CheckCodeAlgorithmName.Text))
                {
                    flag = false;
                    // Each failed check shows its own message box at once, and validation
                    // continues after it is closed.
                    MessageBox.Show("请选择校验符算法", "系统温馨提示");
                }
            }
            //附加码
            if (!string.IsNullOrEmpty(cbxEANUPC_SupplementalLenght.Text) && int.Parse(cbxEANUPC_SupplementalLenght.Text) > 0)
            {
                // The supplemental style is needed only when the supplemental length is above
                // zero. The && skips int.Parse on empty text, but non-numeric text makes int.Parse
                // throw here. The radio-to-number mapping matches the one in btnOK_Click, where -1
                // means none is checked.
                int supplementalTypeValue = radEANUPC_Supp1.Checked ? 1 : (radEANUPC_Supp2.Checked ? 2 : (radEANUPC_Supp3.Checked ? 3 : (radEANUPC_Supp4.Checked ? 4 : (radEANUPC_Supp5.Checked ? 5 : -1))));
                // A length above zero with no style checked gives -1 and fails. For example,
                // length 2 with no radio checked is rejected.
                if (supplementalTypeValue < 0)
                {
                    flag = false;
                    MessageBox.Show("请选择附加码样式", "系统温馨提示");
                }
            }

            //数据源
            if (cbxData_DataSource.Text.Equals("数据库数据"))
            {
                // The database source needs both a source name and a column, because btnOK_Click
                // looks them up and writes them into the found entry.
                if (cbxUserDataSource.Text.Length == 0)
                {
                    flag = false;
                    MessageBox.Show("请选择数据源-使用数据源", "系统温馨提示");
                }
                // This check is separate from the source-name check, so both messages appear when
                // both combos are empty.
                if (cbxUserDTColumn.Text.Length == 0)
                {
                    flag = false;
                    MessageBox.Show("请选择数据源-使用列", "系统温馨提示");
                }
            }

            //线条起始点判断
            if (CurrentDesignItem.GetType().Name.Equals("Line"))
            {
                // The Line check is the only one limited to the item's type. A zero-length line,
                // where both X and both Y values are equal, is rejected. Equal X values alone are
                // allowed.
                if (nudLine_StartPointX.Value == nudLine_EndPointX.Value && nudLine_StartPointY.Value == nudLine_EndPointY.Value)
                {
                    flag = false;
                    MessageBox.Show("线条的开始点与结束点坐标不能相同", "系统温馨提示");
                }
            }
            // A true result lets btnOK_Click go on to write the values onto the item.
            return flag;
        }

        /// <summary>
        /// 条码颜色
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCode_Color_Click(object sender, EventArgs e)
        {
            // The dialog opens on the current button colour, so cancelling leaves it unchanged. On
            // OK the button's BackColor holds the barcode colour that btnOK_Click writes to the
            // barcode's ForeColor.
            ColorDialog cd = new ColorDialog();
            cd.Color = btnCode_Color.BackColor;
            if (cd.ShowDialog() == DialogResult.OK)
            {
                btnCode_Color.BackColor = cd.Color;
            }
        }

        /// <summary>
        /// 文本前景色
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnText_ForegroundColor_Click(object sender, EventArgs e)
        {
            // This button's BackColor is read as the foreground colour for both Text items and a
            // barcode's caption TextObject.
            ColorDialog cd = new ColorDialog();
            cd.Color = btnText_ForegroundColor.BackColor;
            if (cd.ShowDialog() == DialogResult.OK)
            {
                btnText_ForegroundColor.BackColor = cd.Color;
            }
        }
        /// <summary>
        /// 文本背景色
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnText_BackgroundColour_Click(object sender, EventArgs e)
        {
            // The same button serves as the background colour for Text items and for barcode
            // captions. It is used as the fill when IsFill is checked.
            ColorDialog cd = new ColorDialog();
            cd.Color = btnText_BackgroundColour.BackColor;
            if (cd.ShowDialog() == DialogResult.OK)
            {
                btnText_BackgroundColour.BackColor = cd.Color;
            }
        }

        /// <summary>
        /// 线条颜色
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnLine_Color_Click(object sender, EventArgs e)
        {
            // The picked colour becomes the Line item's ForeColor when the dialog is confirmed.
            ColorDialog cd = new ColorDialog();
            cd.Color = btnLine_Color.BackColor;
            if (cd.ShowDialog() == DialogResult.OK)
            {
                btnLine_Color.BackColor = cd.Color;
            }
        }

        /// <summary>
        /// 矩形线条颜色
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRectangle_LineColor_Click(object sender, EventArgs e)
        {
            // The picked colour becomes the Rectangle's ForeColor, which is its outline colour.
            ColorDialog cd = new ColorDialog();
            cd.Color = btnRectangle_LineColor.BackColor;
            if (cd.ShowDialog() == DialogResult.OK)
            {
                btnRectangle_LineColor.BackColor = cd.Color;
            }
        }

        /// <summary>
        /// 矩形填充颜色
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRectangle_FillColor_Click(object sender, EventArgs e)
        {
            // The picked colour becomes the Rectangle's BackColor, which sits beside the IsFill
            // checkbox.
            ColorDialog cd = new ColorDialog();
            cd.Color = btnRectangle_FillColor.BackColor;
            if (cd.ShowDialog() == DialogResult.OK)
            {
                btnRectangle_FillColor.BackColor = cd.Color;
            }
        }


        /// <summary>
        /// 椭圆线条颜色
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnEllipse_LineColor_Click(object sender, EventArgs e)
        {
            // The picked colour becomes the Ellipse's ForeColor when the dialog is confirmed.
            ColorDialog cd = new ColorDialog();
            cd.Color = btnEllipse_LineColor.BackColor;
            if (cd.ShowDialog() == DialogResult.OK)
            {
                btnEllipse_LineColor.BackColor = cd.Color;
            }
        }

        /// <summary>
        /// 椭圆填充颜色
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnEllipse_FillColor_Click(object sender, EventArgs e)
        {
            // The picked colour becomes the Ellipse's BackColor when the dialog is confirmed.
            ColorDialog cd = new ColorDialog();
            cd.Color = btnEllipse_FillColor.BackColor;
            if (cd.ShowDialog() == DialogResult.OK)
            {
                btnEllipse_FillColor.BackColor = cd.Color;
            }
        }

        /// <summary>
        /// Maps a type name, matched case-sensitively, to its enumDesignTool value. btnOK_Click
        /// uses it on the code-type combo text to set ObjectType. Shape names are also covered.
        /// </summary>
        private enumDesignTool CodeTypeChangeToEnum(string type)
        {
            // Any string without a case, including null or empty, falls through and returns 选择.
            enumDesignTool enumType = enumDesignTool.选择;
            switch (type)
            {
                case "选择":
                    enumType = enumDesignTool.选择;
                    break;
                case "Codabar":
                    enumType = enumDesignTool.Codabar;
                    break;
                case "Code11":
                    enumType = enumDesignTool.Code11;
                    break;
                case "Code128Auto":
                    enumType = enumDesignTool.Code128Auto;
                    break;
                case "Code128A":
                    enumType = enumDesignTool.Code128A;
                    break;
                case "Code128B":
                    enumType = enumDesignTool.Code128B;
                    break;
                case "Code128C":
                    enumType = enumDesignTool.Code128C;
                    break;
                case "CodeEAN128Auto":
                    enumType = enumDesignTool.CodeEAN128Auto;
                    break;
                case "CodeEAN128A":
                    enumType = enumDesignTool.CodeEAN128A;
                    break;
                case "CodeEAN128B":
                    enumType = enumDesignTool.CodeEAN128B;
                    break;
                case "CodeEAN128C":
                    enumType = enumDesignTool.CodeEAN128C;
                    break;
                case "Code25":
                    enumType = enumDesignTool.Code25;
                    break;
                case "Code39":
                    enumType = enumDesignTool.Code39;
                    break;
                case "Code93":
                    enumType = enumDesignTool.Code93;
                    break;
                case "CodeB":
                    enumType = enumDesignTool.CodeB;
                    break;
                case "EAN13":
                    enumType = enumDesignTool.EAN13;
                    break;
                case "EAN8":
                    enumType = enumDesignTool.EAN8;
                    break;
                case "ITF25":
                    enumType = enumDesignTool.ITF25;
                    break;
                case "Matrix25":
                    enumType = enumDesignTool.Matrix25;
                    break;
                case "UPCA":
                    enumType = enumDesignTool.UPCA;
                    break;
                case "UPCE":
                    enumType = enumDesignTool.UPCE;
                    break;
                // Some keys are Chinese names whose enum members have the same identifiers, so the
                // combo text must match them character for character.
                case "药品监管码":
                    enumType = enumDesignTool.药品监管码;
                    break;
                case "电子监管码":
                    enumType = enumDesignTool.电子监管码;
                    break;
                case "DataMatrix":
                    enumType = enumDesignTool.DataMatrix;
                    break;
                case "PDF417":
                    enumType = enumDesignTool.PDF417;
                    break;
                case "QRCode":
                    enumType = enumDesignTool.QRCode;
                    break;
                case "Ellipse":
                    enumType = enumDesignTool.Ellipse;
                    break;
                case "Image":
                    enumType = enumDesignTool.Image;
                    break;
                case "Line":
                    enumType = enumDesignTool.Line;
                    break;
                case "Polygon":
                    enumType = enumDesignTool.Polygon;
                    break;
                case "Rectangle":
                    enumType = enumDesignTool.Rectangle;
                    break;
                case "Text":
                    enumType = enumDesignTool.Text;
                    break;
            }
            return enumType;
        }

        /// <summary>
        /// This is the inverse of CodeTypeChangeToEnum. Each listed value round-trips, so
        /// "Code128B" becomes Code128B and back to "Code128B".
        /// </summary>
        private string CodeTypeChangeToString(enumDesignTool type)
        {
            // A value with no case, such as an undefined numeric cast, returns "选择", matching the
            // enum default.
            string strType = "选择";
            switch (type)
            {
                case enumDesignTool.选择:
                    strType = "选择";
                    break;
                case enumDesignTool.Codabar:
                    strType = "Codabar";
                    break;
                case enumDesignTool.Code11:
                    strType = "Code11";
                    break;
                case enumDesignTool.Code128Auto:
                    strType = "Code128Auto";
                    break;
                case enumDesignTool.Code128A:
                    strType = "Code128A";
                    break;
                case enumDesignTool.Code128B:
                    strType = "Code128B";
                    break;
                case enumDesignTool.Code128C:
                    strType = "Code128C";
                    break;
                case enumDesignTool.CodeEAN128Auto:
                    strType = "CodeEAN128Auto";
                    break;
                case enumDesignTool.CodeEAN128A:
                    strType = "CodeEAN128A";
                    break;
                case enumDesignTool.CodeEAN128B:
                    strType = "CodeEAN128B";
                    break;
                case enumDesignTool.CodeEAN128C:
                    strType = "CodeEAN128C";
                    break;
                case enumDesignTool.Code25:
                    strType = "Code25";
                    break;
                case enumDesignTool.Code39:
                    strType = "Code39";
                    break;
                case enumDesignTool.Code93:
                    strType = "Code93";
                    break;
                case enumDesignTool.CodeB:
                    strType = "CodeB";
                    break;
                case enumDesignTool.EAN13:
                    strType = "EAN13";
                    break;
                case enumDesignTool.EAN8:
                    strType = "EAN8";
                    break;
                case enumDesignTool.ITF25:
                    strType = "ITF25";
                    break;
                case enumDesignTool.Matrix25:
                    strType = "Matrix25";
                    break;
                case enumDesignTool.UPCA:
                    strType = "UPCA";
                    break;
                case enumDesignTool.UPCE:
                    strType = "UPCE";
                    break;
                case enumDesignTool.药品监管码:
                    strType = "药品监管码";
                    break;
                case enumDesignTool.电子监管码:
                    strType = "电子监管码";
                    break;
                case enumDesignTool.DataMatrix:
                    strType = "DataMatrix";
                    break;
                case enumDesignTool.PDF417:
                    strType = "PDF417";
                    break;
                case enumDesignTool.QRCode:
                    strType = "QRCode";
                    break;
                case enumDesignTool.Ellipse:
                    strType = "Ellipse";
                    break;
                case enumDesignTool.Image:
                    strType = "Image";
                    break;
                case enumDesignTool.Line:
                    strType = "Line";
                    break;
                case enumDesignTool.Polygon:
                    strType = "Polygon";
                    break;
                case enumDesignTool.Rectangle:
                    strType = "Rectangle";
                    break;
                case enumDesignTool.Text:
                    strType = "Text";
                    break;
            }
            return strType;
        }


    }
}
