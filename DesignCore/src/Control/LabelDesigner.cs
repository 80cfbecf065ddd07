/*
 * A WinForms surface that paints the label and its design items at a zoom factor and handles mouse
 * and keyboard editing. Mouse points arrive in control pixels, and ToDesignPoint maps them to
 * unzoomed design pixels with the label's top-left as origin. OnMouseDown decides among handle
 * drag, item move, rubber-band selection or tool creation, recording _mouseDownPoint,
 * _lastDesignPoint, _controlHandleIndex and _isDrawSelectRectangle; OnMouseMove applies that
 * choice and OnMouseUp completes it. Most edits end in DesignItemChanged, which repaints and
 * raises both change events.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DesignCore.Other;

namespace DesignCore.Control
{
    /// <summary>
    /// 标签设计工作区
    /// </summary>
    public class LabelDesigner : UserControl
    {
        /// <summary>
        /// Raised by DesignItemChanged after paste, delete, key moves and every left mouse-up.
        /// </summary>
        public event DesignItemChange OnDesignItemChange;

        /// <summary>
        /// 双击设计对象时发生（主窗口打开属性窗口，对象为 CurrentSelectedDesignItem）
        /// </summary>
        public event EventHandler OnDesignItemDoubleClick;

        private DesignItems _designItemsList = new DesignItems();
        public DesignItems DesignItemsList
        {
            get { return _designItemsList; }
            set { _designItemsList = value; }
        }

        /// <summary>
        /// 复制的对象
        /// </summary>
        public DesignItems copyDesignItems = new DesignItems();

        private DesignCore.Other.Label _labelInfo = new DesignCore.Other.Label();
        public DesignCore.Other.Label LabelInfo
        {
            get { return _labelInfo; }
            // Setting the label or the zoom resizes the control so the whole label plus margins
            // fits.
            set { _labelInfo = value; ResetDesignerSize(); }
        }

        private DataSources _dataSourceList = new DataSources();
        public DataSources DataSourceList
        {
            get { return _dataSourceList; }
            set { _dataSourceList = value; }
        }

        private float _zoom = 1f;
        public float Zoom
        {
            get { return _zoom; }
            set { _zoom = value; ResetDesignerSize(); }
        }

        private enumDesignTool _currentDesignTool = enumDesignTool.选择;
        public enumDesignTool CurrentDesignTool
        {
            get { return _currentDesignTool; }
            set { _currentDesignTool = value; }
        }

        /// <summary>
        /// The item whose handles are tested and which the double-click event refers to. Other
        /// items may be selected at the same time.
        /// </summary>
        private DesignItemBase _currentSelectedDesignItem = null;
        public DesignItemBase CurrentSelectedDesignItem
        {
            get { return _currentSelectedDesignItem; }
            set { _currentSelectedDesignItem = value; }
        }

        private bool _isDrawSelectRectangle = false;
        public bool IsDrawSelectRectangle
        {
            get { return _isDrawSelectRectangle; }
            set { _isDrawSelectRectangle = value; }
        }

        /// <summary>
        /// 标签左上角在工作区中的位置（像素），与标尺的 StartPosition 一致
        /// </summary>
        private const int _labelPosition = 20;
        /// <summary>
        /// 粘贴对象相对复制对象的偏移（设计像素）
        /// </summary>
        private const int _pasteOffset = 10;

        private Point _mouseDownPoint;      //按下鼠标的位置（工作区像素）
        private Point _mouseMovePoint;      //鼠标当前位置（工作区像素）
        private Point _lastDesignPoint;     //上次移动对象时的位置（设计像素）
        /// <summary>
        /// Line items shift a hit handle index by 3, so index 0 becomes 3.
        /// </summary>
        private int _controlHandleIndex = -1;   //正在拖动的控制点，-1 为移动对象

        public LabelDesigner()
        {
            // Double buffering avoids flicker from the frequent Invalidate calls during dragging.
            this.DoubleBuffered = true;
            ResetDesignerSize();
        }

        /// <summary>
        /// 通知主窗口刷新工具箱状态
        /// </summary>
        public void ChangeToolBoxStatus()
        {
            Const.OnToolBoxStatusChange(this);
        }

        /// <summary>
        /// 以外部数据表作为打印数据源（唯一使用中的数据源）
        /// </summary>
        public void SetPrintDBSource(string dataSourceName, DataTable dt)
        {
            // Looks up the source by name and creates it if it is missing. Every other source is
            // then marked unused and this one used.
            DataSource ds = DataSourceList.Find(t => t.DataSourceName == dataSourceName);
            if (ds == null)
            {
                ds = new DataSource();
                ds.DataSourceName = dataSourceName;
                DataSourceList.Add(ds);
            }
            DataSourceList.SetDataSourceForUseNot();
            ds.IsUse = true;
            ds.TotalCount = dt.Rows.Count;
            // The caller's table object is renamed, so Tables[dataSourceName] in
            // AutoSetItemsDBSourceRelevanceForItemName can find it.
            dt.TableName = dataSourceName;
            Const.CurrentLabelDataSourcesList = new DataSet();
            Const.CurrentLabelDataSourcesList.Tables.Add(dt);
        }

        /// <summary>
        /// 对象名称与数据源的列名相同时，对象取该列的数据
        /// </summary>
        public void AutoSetItemsDBSourceRelevanceForItemName(string dataSourceName)
        {
            DataSource ds = DataSourceList.Find(t => t.DataSourceName == dataSourceName);
            DataTable dt = Const.CurrentLabelDataSourcesList.Tables[dataSourceName];
            // Returns without changes when either the source definition or the loaded table is
            // missing.
            if (ds == null || dt == null) return;
            foreach (DesignItemBase item in DesignItemsList)
            {
                // Items are matched by exact column name. Items without a matching column keep
                // their existing data settings.
                if (!dt.Columns.Contains(item.ObjectName)) continue;
                // Each matched item gets its own clone, so setting one item's column does not
                // touch another's.
                DataSource itemSource = ds.Clone() as DataSource;
                itemSource.UseDataSourceColumn = item.ObjectName;
                itemSource.CurrentDataIndex = 1;
                item.ItemDataSource = itemSource;
                item.DataSourceType = enumDataSourceType.DatabaseData;
            }
        }

        /// <summary>
        /// 复制选中的对象（编辑菜单“复制”）
        /// </summary>
        public void Copy()
        {
            // A new copy replaces the previous one. Cloning keeps later edits to the originals out
            // of the copies.
            copyDesignItems.DeleteAllItem();
            foreach (DesignItemBase item in _designItemsList.FindAll(t => t.Selected))
                copyDesignItems.Add((DesignItemBase)item.Clone());
        }

        /// <summary>
        /// 粘贴复制的对象，每次粘贴向右下偏移，粘贴的对象成为选中对象（编辑菜单“粘贴”）
        /// </summary>
        public void Paste()
        {
            if (copyDesignItems.Count == 0) return;
            _designItemsList.ClearItemSelected();
            foreach (DesignItemBase item in copyDesignItems)
            {
                // The stored copy is moved before it is cloned, so offsets accumulate: the first
                // paste lands 10 pixels right and down, the second 20, and so on.
                item.Move(_pasteOffset, _pasteOffset);
                DesignItemBase newItem = (DesignItemBase)item.Clone();
                newItem.Selected = true;
                // The display order takes the count before Add, placing the pasted item last,
                // which is drawn on top.
                newItem.ObjectDisplayOrder = _designItemsList.Count;
                _designItemsList.Add(newItem);
                // After the loop the current item is the last one pasted.
                _currentSelectedDesignItem = newItem;
            }
            DesignItemChanged();
        }

        /// <summary>
        /// 删除选中的对象（编辑菜单“删除”、Delete 键）
        /// </summary>
        public void DeleteSelectedItems()
        {
            // Removes every selected item, not just the current one.
            _designItemsList.RemoveAll(t => t.Selected);
            _currentSelectedDesignItem = null;
            DesignItemChanged();
        }

        /// <summary>
        /// 按标签尺寸与缩放比例调整工作区大小
        /// </summary>
        private void ResetDesignerSize()
        {
            // Width = label pixels × zoom + two 20-pixel margins. For example, a label 200 pixels
            // wide at zoom 1.5 gives 300 + 40 = 340.
            this.Size = new Size((int)(DesignCoreUtility.MillimeterConvertPixel(_labelInfo.LabelWidth) * _zoom) + _labelPosition * 2,
                (int)(DesignCoreUtility.MillimeterConvertPixel(_labelInfo.LabelHeight) * _zoom) + _labelPosition * 2);
            Invalidate();
        }

        /// <summary>
        /// 对象改变后重绘并通知窗口、工具箱
        /// </summary>
        private void DesignItemChanged()
        {
            Invalidate();
            if (OnDesignItemChange != null) OnDesignItemChange();
            ChangeToolBoxStatus();
        }

        /// <summary>
        /// 工作区像素转换为设计像素（标签左上角为原点，缩放前）
        /// </summary>
        private PointF ToDesignPoint(Point point)
        {
            // Inverse of the paint transform. For example, a click at (50,30) with zoom 2 maps to
            // ((50−20)/2, (30−20)/2) = (15,5).
            return new PointF((point.X - _labelPosition) / _zoom, (point.Y - _labelPosition) / _zoom);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            GraphicsState state = g.Save();
            g.TranslateTransform(_labelPosition, _labelPosition);
            g.ScaleTransform(_zoom, _zoom);
            // The white label area is drawn in design pixels, since the translate and scale are
            // already applied.
            g.FillRectangle(Brushes.White, 0, 0, DesignCoreUtility.MillimeterConvertPixel(_labelInfo.LabelWidth),
                DesignCoreUtility.MillimeterConvertPixel(_labelInfo.LabelHeight));
            foreach (DesignItemBase item in _designItemsList)
            {
                // Each item's Enlarge is updated on every paint, so it follows zoom changes.
                item.Enlarge = _zoom;
                item.DesignDraw(g);
            }
            // The transform is restored before the rubber band is drawn, because its stored points
            // are in control pixels.
            g.Restore(state);
            if (_isDrawSelectRectangle)
            {
                using (Pen pen = new Pen(Color.Black))
                {
                    pen.DashStyle = DashStyle.Dash;
                    g.DrawRectangle(pen, DesignCoreUtility.GetNormalizedRectangle(_mouseDownPoint.X, _mouseDownPoint.Y, _mouseMovePoint.X, _mouseMovePoint.Y));
                }
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            // Taking focus makes later arrow, Delete and copy/paste keys reach OnKeyDown.
            Focus();
            if (e.Button != MouseButtons.Left) return;
            _mouseDownPoint = e.Location;
            _mouseMovePoint = e.Location;
            PointF designPoint = ToDesignPoint(e.Location);
            // Truncated to whole design pixels, because item moves use integer deltas.
            _lastDesignPoint = Point.Truncate(designPoint);
            _controlHandleIndex = -1;
            if (_currentDesignTool != enumDesignTool.选择)
            {
                // With any creation tool, the drag rectangle becomes the new item's bounds at
                // mouse-up.
                _isDrawSelectRectangle = true;
                return;
            }
            //选中对象的控制点：改变大小（直线的两个控制点对应 MoveHandleTo 的 3、4）
            if (_currentSelectedDesignItem != null && !_currentSelectedDesignItem.ObjectLock)
            {
                // Handles of the current item are tested before any item body, so a handle
                // overlapping another item still wins.
                _controlHandleIndex = _currentSelectedDesignItem.PointInControlHandleRectangle(_lastDesignPoint);
                if (_controlHandleIndex >= 0 && _currentSelectedDesignItem is DesignCore.Charts.Line)
                    _controlHandleIndex += 3;
                if (_controlHandleIndex >= 0) return;
            }
            //最上层的对象先选中
            DesignItemBase hitItem = null;
            // The search runs from the end of the list, because paint draws in list order and
            // later items appear on top.
            for (int i = _designItemsList.Count - 1; i >= 0; i--)
            {
                if (_designItemsList[i].PointInRectangle(_lastDesignPoint))
                {
                    hitItem = _designItemsList[i];
                    break;
                }
            }
            // Clicking an already selected item keeps the multi-selection so the group moves
            // together. Clicking an unselected item or empty space clears it.
            if (hitItem == null || !hitItem.Selected)
                _designItemsList.ClearItemSelected();
            _currentSelectedDesignItem = hitItem;
            if (hitItem != null)
                hitItem.Selected = true;
            else
                _isDrawSelectRectangle = true;
            Invalidate();
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            PointF designPoint = ToDesignPoint(e.Location);
            if (e.Button != MouseButtons.Left)
            {
                if (_currentDesignTool != enumDesignTool.选择)
                    Cursor = Cursors.Cross;
                else if (_currentSelectedDesignItem != null)
                    Cursor = _currentSelectedDesignItem.GetControlHandleCursor(_currentSelectedDesignItem.PointInControlHandleRectangle(Point.Truncate(designPoint)));
                else
                    Cursor = Cursors.Default;
                return;
            }
            _mouseMovePoint = e.Location;
            if (_controlHandleIndex >= 0)
            {
                // The handle receives the unrounded design point.
                _currentSelectedDesignItem.MoveHandleTo(designPoint, _controlHandleIndex);
            }
            else if (_currentSelectedDesignItem != null && !_isDrawSelectRectangle)
            {
                // Items move by the delta from the last point, which is then updated so deltas do
                // not pile up. For example, last (10,10) and now (13,8) moves each selected item
                // by (3,−2).
                Point point = Point.Truncate(designPoint);
                foreach (DesignItemBase item in _designItemsList.FindAll(t => t.Selected))
                    item.Move(point.X - _lastDesignPoint.X, point.Y - _lastDesignPoint.Y);
                _lastDesignPoint = point;
            }
            Invalidate();
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (e.Button != MouseButtons.Left) return;
            if (_isDrawSelectRectangle)
            {
                _isDrawSelectRectangle = false;
                // Both corners are converted to design pixels, so the rectangle is independent of
                // zoom.
                PointF start = ToDesignPoint(_mouseDownPoint);
                PointF end = ToDesignPoint(e.Location);
                RectangleF rectangle = DesignCoreUtility.GetNormalizedRectangle(start.X, start.Y, end.X, end.Y);
                if (_currentDesignTool != enumDesignTool.选择)
                {
                    // A click (or a drag with no width or height) gives a small fixed size, as the
                    // tools that ignore the drag do; an empty rectangle cannot be drawn.
                    if (rectangle.Width == 0 || rectangle.Height == 0)
                        rectangle.Size = new SizeF(80, 20);
                    // Creation is delegated using the tool's name. The first selected item then
                    // becomes current, and the tool returns to select after one item.
                    new DesignCoreUtility().DesignDraw(this, rectangle, _currentDesignTool.ToString());
                    _currentSelectedDesignItem = _designItemsList.Find(t => t.Selected);
                    _currentDesignTool = enumDesignTool.选择;
                }
                else
                {
                    // Adds every item inside the band to the selection. The current item ends up
                    // as the last such item in list order.
                    foreach (DesignItemBase item in _designItemsList)
                    {
                        if (item.IsItemInRectangle(rectangle))
                        {
                            item.Selected = true;
                            _currentSelectedDesignItem = item;
                        }
                    }
                }
            }
            // The handle index is reset on every left release, so the next move without a press on
            // a handle drags items.
            _controlHandleIndex = -1;
            DesignItemChanged();
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            if (_currentSelectedDesignItem != null && OnDesignItemDoubleClick != null)
                OnDesignItemDoubleClick(this, EventArgs.Empty);
        }

        /// <summary>
        /// Arrow keys are normally used for focus navigation. Returning true delivers them to
        /// OnKeyDown instead.
        /// </summary>
        protected override bool IsInputKey(Keys keyData)
        {
            switch (keyData)
            {
                case Keys.Up:
                case Keys.Down:
                case Keys.Left:
                case Keys.Right:
                    return true;
            }
            return base.IsInputKey(keyData);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            int moveX = 0;
            int moveY = 0;
            // KeyData includes modifiers, so only Ctrl+C and Ctrl+V match those cases, and arrows
            // with Shift or Ctrl fall to default and do nothing.
            switch (e.KeyData)
            {
                case Keys.Up: moveY = -Const.KeyboardSmallMoveSize; break;
                case Keys.Down: moveY = Const.KeyboardSmallMoveSize; break;
                case Keys.Left: moveX = -Const.KeyboardSmallMoveSize; break;
                case Keys.Right: moveX = Const.KeyboardSmallMoveSize; break;
                case Keys.Delete: DeleteSelectedItems(); return;
                case Keys.Control | Keys.C: Copy(); return;
                case Keys.Control | Keys.V: Paste(); return;
                default: return;
            }
            // With the default step of 1, each arrow press moves every selected item one design
            // pixel.
            foreach (DesignItemBase item in _designItemsList.FindAll(t => t.Selected))
                item.Move(moveX, moveY);
            DesignItemChanged();
        }
    }
}
