/*
 * Event handlers for the property editor form. They convert between the Chinese labels shown in
 * combo boxes and the enum values for data source, image source, text position and alignment, and
 * keep dependent controls enabled, checked or visible as options change. They also move a line's
 * end point when its position moves, and grow a barcode item's rectangle to fit its caption. The
 * data handlers preview values from the chosen data source, serial number or date/time settings.
 * State is shared through CurrentDesignItem, _selectTextFont, DataSourceList and
 * CurrentItemDataSource, and a data column can only be chosen after cbxUserDataSource has filled
 * the column list.
 */
using DesignCore.Other;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace DesignCore.UI.Core
{
    public partial class DesignPropertyForm : Form
    {
        #region private code

        // 数据源类型字符串转换成数据源类型枚举类型
        private enumDataSourceType DataSourceTypeChangeToEnum(string type)
        {
            // Any label other than the four known ones, including an empty string, falls through
            // to the default and yields ScreenData, so the method never fails on bad input.
            enumDataSourceType resultType = enumDataSourceType.ScreenData;
            switch (type)
            {
                case "屏幕数据":
                    resultType = enumDataSourceType.ScreenData;
                    break;
                case "数据库数据":
                    resultType = enumDataSourceType.DatabaseData;
                    break;
                case "序列号":
                    resultType = enumDataSourceType.SerialData;
                    break;
                case "日期时间":
                    resultType = enumDataSourceType.DateTimeDate;
                    break;
                default:
                    break;
            }
            return resultType;
        }

        // 数据源类型枚举类型转换成数据源类型字符串
        private string DataSourceTypeChangeToString(enumDataSourceType type)
        {
            // The labels here must match the four case strings in
            // cbxData_DataSource_SelectedIndexChanged exactly, because that handler switches on
            // the combo's Text. Converting a known label to the enum and back returns the same
            // label.
            string resultType = "屏幕数据";
            switch (type)
            {
                case enumDataSourceType.ScreenData:
                    resultType = "屏幕数据";
                    break;
                case enumDataSourceType.DatabaseData:
                    resultType = "数据库数据";
                    break;
                case enumDataSourceType.SerialData:
                    resultType = "序列号";
                    break;
                case enumDataSourceType.DateTimeDate:
                    resultType = "日期时间";
                    break;
                default:
                    break;
            }
            return resultType;
        }

        // 图片源类型字符串转换成图片源类型枚举类型
        private enumImageType ImageTypeChangeToEnum(string type)
        {
            // An unrecognised label yields LinkType, the same value the reverse conversion uses as
            // its fallback.
            enumImageType resultType = enumImageType.LinkType;
            switch (type)
            {
                case "内嵌式图片":
                    resultType = enumImageType.embedType;
                    break;
                case "链接式图片":
                    resultType = enumImageType.LinkType;
                    break;
                case "数据源图片":
                    resultType = enumImageType.DataSourceType;
                    break;
                default:
                    break;
            }
            return resultType;
        }

        // 图片源类型枚举类型转换成图片源类型字符串
        private string ImageTypeChangeToString(enumImageType type)
        {
            // Any enum value outside the three cases gives the linked-image label, mirroring
            // ImageTypeChangeToEnum's default.
            string resultType = "链接式图片";
            switch (type)
            {
                case enumImageType.embedType:
                    resultType = "内嵌式图片";
                    break;
                case enumImageType.LinkType:
                    resultType = "链接式图片";
                    break;
                case enumImageType.DataSourceType:
                    resultType = "数据源图片";
                    break;
                default:
                    break;
            }
            return resultType;
        }

        // 字符串方向类型字符串转换成字符串方向类型枚举类型
        private enumTextPosition TextPositionChangeToEnum(string type)
        {
            // Only two positions exist, and any other text, including empty, is treated as Bottom.
            enumTextPosition resultType = enumTextPosition.Bottom;
            switch (type)
            {
                case "底部":
                    resultType = enumTextPosition.Bottom;
                    break;
                case "顶部":
                    resultType = enumTextPosition.Top;
                    break;
                default:
                    break;
            }
            return resultType;
        }

        // 字符串方向类型枚举类型转换成字符串方向类型字符串
        private string TextPositionChangeToString(enumTextPosition type)
        {
            // An undefined enum value maps to "底部", consistent with the Bottom fallback in the
            // reverse conversion.
            string resultType = "底部";
            switch (type)
            {
                case enumTextPosition.Bottom:
                    resultType = "底部";
                    break;
                case enumTextPosition.Top:
                    resultType = "顶部";
                    break;
                default:
                    break;
            }
            return resultType;
        }

        // 对齐类型字符串转换成对齐类型枚举类型
        private enumTextAlignment TextAlignmentChangeToEnum(string type)
        {
            // Unknown labels fall back to Center here, while the reverse method falls back to the
            // "左对齐" label, so an unknown value does not round-trip to the same alignment.
            enumTextAlignment resultType = enumTextAlignment.Center;
            switch (type)
            {
                case "左对齐":
                    resultType = enumTextAlignment.Left;
                    break;
                case "右对齐":
                    resultType = enumTextAlignment.Right;
                    break;
                case "居中对齐":
                    resultType = enumTextAlignment.Center;
                    break;
                case "填满":
                    resultType = enumTextAlignment.Fill;
                    break;
                default:
                    break;
            }
            return resultType;
        }

        // 对齐类型枚举类型转换对齐类型字符串类型
        private string TextAlignmentToString(enumTextAlignment type)
        {
            // The default label is "左对齐", which applies only to an enum value none of the four
            // cases match.
            string resultType = "左对齐";
            switch (type)
            {
                case enumTextAlignment.Left:
                    resultType = "左对齐";
                    break;
                case enumTextAlignment.Right:
                    resultType = "右对齐";
                    break;
                case enumTextAlignment.Center:
                    resultType = "居中对齐";
                    break;
                case enumTextAlignment.Fill:
                    resultType = "填满";
                    break;
                default:
                    break;
            }
            return resultType;
        }

        #endregion

        #region ****** ITEM SET ******
        #region 文本设置

        //字体
        private void btnText_SelectFont_Click(object sender, EventArgs e)
        {
            // The dialog opens showing the current font. If it is cancelled, _selectTextFont and
            // the text box keep their previous values. On OK the box shows name and size, e.g.
            // "Arial 10.5".
            FontDialog fd = new FontDialog();
            fd.Font = _selectTextFont;
            if (fd.ShowDialog() == DialogResult.OK)
            {
                _selectTextFont = fd.Font;
                txtText_Font.Text = _selectTextFont.Name + " " + _selectTextFont.Size.ToString();
            }
        }
        #endregion
        #region 直线设置
        // 位置改变时同步移动直线的起点和终点
        private void nudPosition_X_ValueChanged(object sender, EventArgs e)
        {
            // The position controls can fire while no item is loaded, so the handler does nothing
            // in that case.
            if (CurrentDesignItem == null)
                return;

            // The check matches the runtime class name exactly, so only an item whose class is
            // named Line gets its end points moved.
            if (CurrentDesignItem.GetType().Name.Equals("Line"))
            {
                // Both deltas must be taken before the start fields are overwritten. Example:
                // start (10,20), end (50,20), X changed to 15 gives deltaX 5, deltaY 0, so start
                // becomes (15,20) and end (55,20), moving the line without changing its length or
                // direction. NumericUpDown throws if the shifted end value falls outside its
                // Minimum and Maximum.
                decimal deltaX = nudPosition_X.Value - nudLine_StartPointX.Value;
                decimal deltaY = nudPosition_Y.Value - nudLine_StartPointY.Value;
                nudLine_StartPointX.Value = nudPosition_X.Value;
                nudLine_StartPointY.Value = nudPosition_Y.Value;
                nudLine_EndPointX.Value = nudLine_EndPointX.Value + deltaX;
                nudLine_EndPointY.Value = nudLine_EndPointY.Value + deltaY;
            }
        }
        /// <summary>
        /// The body is identical to the X handler. Because both deltas are computed from the
        /// current fields, whichever coordinate changed is picked up and the other delta is zero.
        /// </summary>
        private void nudPosition_Y_ValueChanged(object sender, EventArgs e)
        {
            if (CurrentDesignItem == null)
                return;

            if (CurrentDesignItem.GetType().Name.Equals("Line"))
            {
                decimal deltaX = nudPosition_X.Value - nudLine_StartPointX.Value;
                decimal deltaY = nudPosition_Y.Value - nudLine_StartPointY.Value;
                nudLine_StartPointX.Value = nudPosition_X.Value;
                nudLine_StartPointY.Value = nudPosition_Y.Value;
                nudLine_EndPointX.Value = nudLine_EndPointX.Value + deltaX;
                nudLine_EndPointY.Value = nudLine_EndPointY.Value + deltaY;
            }
        }
        #endregion
        #region  椭圆设置
        // 正圆
        private void ckxEllipse_IsCircle_CheckedChanged(object sender, EventArgs e)
        {
            // The larger side shrinks to the smaller one, e.g. 30 by 20 becomes 20 by 20. It runs
            // on both checking and unchecking, and equal sides are left as they are.
            if (nudEllipse_Width.Value > nudEllipse_Height.Value)
            {
                nudEllipse_Width.Value = nudEllipse_Height.Value;
            }
            else
            {
                nudEllipse_Height.Value = nudEllipse_Width.Value;
            }
        }
        #endregion
        #region 图片设置
        // 图片默认大小单选按钮事件
        private void radImage_DefaultSize_CheckedChanged(object sender, EventArgs e)
        {
            // The two size radio handlers mirror each other. Width and height are editable only in
            // default-size mode. Setting the other button's Checked raises its CheckedChanged only
            // when the value actually changes.
            if (radImage_DefaultSize.Checked)
            {
                radImage_OriginalSize.Checked = false;
                nudImage_Width.Enabled = true;
                nudImage_Height.Enabled = true;
            }
            else
            {
                radImage_OriginalSize.Checked = true;
                nudImage_Width.Enabled = false;
                nudImage_Height.Enabled = false;
            }
        }
        // 图片原始尺寸单选按钮事件
        private void radImage_OriginalSize_CheckedChanged(object sender, EventArgs e)
        {
            // Checking original size locks width and height, so the image keeps its own
            // dimensions. Unchecking it switches back to default size and unlocks them.
            if (radImage_OriginalSize.Checked)
            {
                radImage_DefaultSize.Checked = false;
                nudImage_Width.Enabled = false;
                nudImage_Height.Enabled = false;
            }
            else
            {
                radImage_DefaultSize.Checked = true;
                nudImage_Width.Enabled = true;
                nudImage_Height.Enabled = true;
            }
        }
        // 选择图片文件
        private void btnImage_Select_Click(object sender, EventArgs e)
        {
            // The dialog starts in the application's startup folder and offers an image filter
            // plus an all-files entry. The path box changes only when the user confirms with OK.
            OpenFileDialog fd = new OpenFileDialog();
            fd.InitialDirectory = Application.StartupPath;
            fd.Filter = "图片|*.bmp;*.png;*.ico;*.jpg;*.gif;*jpeg|所有文件(*.*)|*.*";
            if (fd.ShowDialog(this) == DialogResult.OK)
            {
                txtImage_ImgPath.Text = fd.FileName;
            }
        }
        // 图片源类型改变
        private void cbxImage_Type_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any change of image source type clears the path, so a path entered for one source
            // type is not carried over to another.
            txtImage_ImgPath.Text = "";
        }
        #endregion

        #region 条码文本计算
        /// <summary>
        /// Recomputes the barcode item's rectangle in pixels so that the caption text fits. Height
        /// is set to the code height plus the vertical text offset plus the font's line height, all
        /// converted from millimetres except the font height. Width only ever grows, to the
        /// measured text width plus the horizontal offset.
        /// </summary>
        private void MeasureFullSize()
        {
            if (CurrentDesignItem == null)
                return;

            // The Graphics object is used only for measuring and is released at the end.
            System.Drawing.Graphics g = this.CreateGraphics();

            // When the caption is hidden, the rectangle is left exactly as it was.
            if (radCodeText_Show.Checked)           // 显示文本
            {
                using (StringFormat sf = new StringFormat())
                {
                    sf.Alignment = StringAlignment.Center;
                    float textheigth = _selectTextFont.GetHeight(g);
                    // Only the width of this measurement is used. The height comes from the font's
                    // line height, so a single-line caption is assumed.
                    SizeF textwidth = g.MeasureString(txtData_ScreenData.Text, _selectTextFont, new Point(0, 0), sf);
                    // The position combo's text is compared with the bottom label, and any other
                    // text, including empty, takes the top branch.
                    if (cbxCodeText_Position.Text.Equals("底部"))       // 底部显示文本
                    {
                        CurrentDesignItem._rectangle.Height =
                            DesignCoreUtility.MillimeterConvertPixel((float)nudCode_Height.Value) + DesignCoreUtility.MillimeterConvertPixel((float)nudCodeText_VerticalMove.Value) + textheigth;
                        if (CurrentDesignItem._rectangle.Width < textwidth.Width + DesignCoreUtility.MillimeterConvertPixel((float)nudCodeText_HorizontalMove.Value))
                            CurrentDesignItem._rectangle.Width = textwidth.Width + DesignCoreUtility.MillimeterConvertPixel((float)nudCodeText_HorizontalMove.Value);
                    }
                    else           // 顶部显示文本
                    {

                        CurrentDesignItem._rectangle.Height =
                            DesignCoreUtility.MillimeterConvertPixel((float)nudCode_Height.Value) + DesignCoreUtility.MillimeterConvertPixel((float)nudCodeText_VerticalMove.Value) + textheigth;
                        if (CurrentDesignItem._rectangle.Width < textwidth.Width + DesignCoreUtility.MillimeterConvertPixel((float)nudCodeText_HorizontalMove.Value))
                            CurrentDesignItem._rectangle.Width = textwidth.Width + DesignCoreUtility.MillimeterConvertPixel((float)nudCodeText_HorizontalMove.Value);
                        // In top mode the rectangle is also moved up by the offset plus text
                        // height, so the bars keep their place while the text sits above them.
                        // Example: if the code height converts to 40 px, the offset to 4 px, text
                        // height is 12 px and Y was 100, then height becomes 56 and Y 84.
                        CurrentDesignItem._rectangle.Y = CurrentDesignItem._rectangle.Y - DesignCoreUtility.MillimeterConvertPixel((float)nudCodeText_VerticalMove.Value) - textheigth;
                    }
                }
            }
            // Releases the Graphics created for measuring, after both branches and the hidden-text
            // case.
            g.Dispose();
        }
        #endregion

        #region code39 条码设置
        /// <summary>
        /// code39 编码策略
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ckxCode39_IsUseCheckCode_CheckedChanged(object sender, EventArgs e)
        {
            // Both branches clear the algorithm selection and uncheck show-check-code. Only the
            // enabled state differs, so toggling this box always discards any earlier algorithm
            // choice.
            if (ckxCode39_IsUseCheckCode.Checked)
            {
                lblCode39_CheckCodeAlgorithmName.Enabled = true;
                cbxCode39_CheckCodeAlgorithmName.Enabled = true;
                cbxCode39_CheckCodeAlgorithmName.SelectedIndex = -1;
                ckxCode39_IsShowCheckCode.Enabled = true;
                ckxCode39_IsShowCheckCode.Checked = false;
            }
            else
            {
                lblCode39_CheckCodeAlgorithmName.Enabled = false;
                cbxCode39_CheckCodeAlgorithmName.Enabled = false;
                cbxCode39_CheckCodeAlgorithmName.SelectedIndex = -1;
                ckxCode39_IsShowCheckCode.Enabled = false;
                ckxCode39_IsShowCheckCode.Checked = false;
            }
        }
        #endregion

        #region itf25 条码编码策略
        private void cbxITF25_IsUseCheckCode_CheckedChanged(object sender, EventArgs e)
        {
            // The show-check-code box is only enabled or disabled here. Unlike the Code39 handler,
            // its Checked value is kept when check codes are turned off.
            ckxITF25_IsShowCheckCode.Enabled = cbxITF25_IsUseCheckCode.Checked;
        }
        #endregion

        #region 通用
        private void ckxText_IsBlackAndWhite_CheckedChanged(object sender, EventArgs e)
        {
            // Black-and-white mode only disables the colour buttons and fill box, and the colours
            // and fill setting they hold are left unchanged.
            if (ckxText_IsBlackAndWhite.Checked)
            {
                btnText_ForegroundColor.Enabled = false;
                btnText_BackgroundColour.Enabled = false;
                ckxText_IsFill.Enabled = false;
            }
            else
            {
                btnText_ForegroundColor.Enabled = true;
                btnText_BackgroundColour.Enabled = true;
                ckxText_IsFill.Enabled = true;
            }
        }
        #endregion
        #region 文本

        // 单行选中后自动调整形状复选框生效
        private void radText_SingleLine_CheckedChanged(object sender, EventArgs e)
        {
            // Auto-size is offered only in single-line mode.
            if (radText_SingleLine.Checked)
            {
                ckxText_IsAutoSize.Enabled = true;
            }
            else
            {
                ckxText_IsAutoSize.Enabled = false;
            }

            // Auto-size is cleared whichever way the button changed. Switching between single and
            // multi line raises both radio handlers, so auto-size always ends unchecked after a
            // switch.
            ckxText_IsAutoSize.Checked = false;
        }

        // 多行显示选中后自动调整形状复选框不生效
        private void radText_MultiLine_CheckedChanged(object sender, EventArgs e)
        {
            // This is the inverse of the single-line handler. Multi-line mode disables auto-size.
            if (radText_MultiLine.Checked)
            {
                ckxText_IsAutoSize.Enabled = false;
            }
            else
            {
                ckxText_IsAutoSize.Enabled = true;
            }

            ckxText_IsAutoSize.Checked = false;
        }
        #endregion
        #endregion

        #region ****DATB SET****

        #region 数据源改变事件
        private void cbxData_DataSource_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Exactly one of the four group boxes is shown for each known label, and an
            // unrecognised text leaves visibility unchanged. The database panel reloads the source
            // list each time it is selected.
            switch (cbxData_DataSource.Text)
            {
                case "屏幕数据":
                    groupBox_ScreenData.Visible = true;
                    groupBox_DatabaseData.Visible = false;
                    groupBox_SerialNumberData.Visible = false;
                    groupBox_Datetime.Visible = false;
                    break;
                case "数据库数据":
                    groupBox_ScreenData.Visible = false;
                    groupBox_DatabaseData.Visible = true;
                    groupBox_SerialNumberData.Visible = false;
                    groupBox_Datetime.Visible = false;
                    LoadDataSourceList();
                    break;
                case "序列号":
                    groupBox_ScreenData.Visible = false;
                    groupBox_DatabaseData.Visible = false;
                    groupBox_SerialNumberData.Visible = true;
                    groupBox_Datetime.Visible = false;
                    break;
                case "日期时间":
                    groupBox_ScreenData.Visible = false;
                    groupBox_DatabaseData.Visible = false;
                    groupBox_SerialNumberData.Visible = false;
                    groupBox_Datetime.Visible = true;
                    break;
                default:
                    break;
            }
        }
        #endregion

        #region 数据库
        // 设置数据库
        private void btnDBSet_Click(object sender, EventArgs e)
        {
            // DataSourceList is passed to the dialog. After it closes, whatever the result, the
            // dialog is disposed and the combo is refilled from DataSourceList.
            DBSourceForm dbsource = new DBSourceForm();
            dbsource.DataSourceList = this.DataSourceList;
            dbsource.ShowDialog();
            dbsource.Dispose();
            LoadDataSourceList();
        }
        // 加载数据源列表
        private void LoadDataSourceList()
        {
            // The names are added in list order, and a name that appears twice is listed twice.
            // The column combo and CurrentItemDataSource are not reset here.
            cbxUserDataSource.Items.Clear();
            foreach (DataSource item in DataSourceList)
            {
                cbxUserDataSource.Items.Add(item.DataSourceName);
            }
        }
        private void cbxUserDataSource_SelectedIndexChanged(object sender, EventArgs e)
        {
            cbxUserDTColumn.Items.Clear();
            // Find returns the first source whose name equals the combo text. The form then works
            // on the object returned by Clone, not on the entry held in DataSourceList. The column
            // combo is filled from that object's column dictionary keys.
            CurrentItemDataSource = DataSourceList.Find(t => t.DataSourceName == cbxUserDataSource.Text).Clone() as DataSource;
            foreach (string key in CurrentItemDataSource.DataSourceColumnsList.Keys)
            {
                cbxUserDTColumn.Items.Add(key);
            }
        }
        private void cbxUserDTColumn_SelectedIndexChanged(object sender, EventArgs e)
        {
            string strRet = "";
            // A column name missing from the dictionary leaves strRet null, which clears the text
            // box. The chosen column name is stored on CurrentItemDataSource either way.
            CurrentItemDataSource.DataSourceColumnsList.TryGetValue(cbxUserDTColumn.Text, out strRet);
            CurrentItemDataSource.UseDataSourceColumn = cbxUserDTColumn.Text;
            txtData_DataSourceData.Text = strRet;
        }
        #endregion

        #region 序列号
        // 设置序列号
        private void btnSerialNumberSet_Click(object sender, EventArgs e)
        {
            SerialNumberSetForm frmSerialNumber = new SerialNumberSetForm();
            // The dialog is seeded with the item's current serial number. Only on OK is the result
            // written back and a fresh preview generated by CreateSerialNumber, and a cancel
            // leaves the item untouched.
            frmSerialNumber._SerialNumber = CurrentDesignItem.ItemSerialNumber;
            if (frmSerialNumber.ShowDialog() == DialogResult.OK)
            {
                CurrentDesignItem.ItemSerialNumber = frmSerialNumber._SerialNumber;
                txtData_SerialNumberData.Text = CurrentDesignItem.ItemSerialNumber.CreateSerialNumber();
            }
        }
        #endregion

        #region 数据预览
        /// <summary>
        /// 当前数据索引值改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void nudCurrentDataIndex_ValueChanged(object sender, EventArgs e)
        {
            // A preview needs a current source, a source name and a column. The table is fetched
            // again on every index change.
            if (CurrentItemDataSource != null && !string.IsNullOrEmpty(cbxUserDataSource.Text) &&
               !string.IsNullOrEmpty(cbxUserDTColumn.Text))
            {
                DataTable dt = DesignCoreUtility.GetDataSource(CurrentItemDataSource);
                // The index is 1-based. Index 1 reads row 0 and index N reads row N-1. An empty
                // table or an out-of-range index leaves the text box unchanged.
                if (dt.Rows.Count > 0 && nudCurrentDataIndex.Value >= 1 && nudCurrentDataIndex.Value <= dt.Rows.Count)
                    txtData_DataSourceData.Text = dt.Rows[(int)nudCurrentDataIndex.Value - 1][cbxUserDTColumn.Text].ToString();
            }

        }

        #endregion

        #region 时间工具
        // 日期格式改变
        private void cbx_DateFormat_TextChanged(object sender, EventArgs e)
        {
            // Uses the project's DesignCore.Other.DateTime, not System.DateTime. Both format
            // handlers build it from both combos, so editing either one refreshes the preview
            // using the other's current text.
            DesignCore.Other.DateTime dt = new DesignCore.Other.DateTime();
            dt.DateFormat = this.cbx_DateFormat.Text;
            dt.TimeFormat = this.cbx_TimeFormat.Text;
            txt_DateTimeValue.Text = dt.CreateDateTime();
        }
        private void cbx_TimeFormat_TextChanged(object sender, EventArgs e)
        {
            DesignCore.Other.DateTime dt = new DesignCore.Other.DateTime();
            dt.DateFormat = this.cbx_DateFormat.Text;
            dt.TimeFormat = this.cbx_TimeFormat.Text;
            txt_DateTimeValue.Text = dt.CreateDateTime();
        }
        #endregion
        #endregion

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Designer-created components are released only when disposing is true, and the base
            // class is always called afterwards.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
