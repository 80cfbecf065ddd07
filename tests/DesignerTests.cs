/*
 * Tests the LabelDesigner canvas of a DesignForm by sending it mouse, key and paint events through
 * the protected Control handlers, called by reflection. Canvas pixels carry a 20-pixel margin and
 * are divided by the zoom to give item positions, so a press at (120, 100) at zoom 2 lands at (50,
 * 40). DrawRectangle draws an item and then fixes its rectangle, so later drags have known
 * targets. Some tests change static Const settings shared by every designer and put them back
 * afterwards.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using DesignCore;
using DesignCore.Control;
using DesignCore.UI.Core;
using Xunit;

namespace DalveRex.Tests
{
    /// <summary>
    /// 设计窗口：画对象、选中、移动、改变大小、框选、键盘微调、复制粘贴删除、缩放、标尺单位。
    /// 鼠标与键盘事件经 LabelDesigner 的 OnMouseDown/OnMouseMove/OnMouseUp/OnKeyDown 送入；
    /// 对象的点击区域在绘制时生成，所以每次点击前先 Refresh。
    /// </summary>
    public class DesignerTests : IDisposable
    {
        /// <summary>
        /// xUnit creates a new instance for each test, so every test gets its own shown window,
        /// which Dispose closes.
        /// </summary>
        private readonly DesignForm _form = new DesignForm();
        private readonly LabelDesigner _designer;

        public DesignerTests()
        {
            _form.Show();
            _designer = _form.labelDesigner1;
            Application.DoEvents();
        }

        public void Dispose()
        {
            _form.Close();
        }

        private void Call(string method, EventArgs e)
        {
            // Looks up the handler on Control and invokes it on the designer; the call dispatches
            // virtually, so LabelDesigner's own override runs.
            typeof(System.Windows.Forms.Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(_designer, new object[] { e });
        }

        /// <summary>
        /// 按下、拖动、放开鼠标左键（工作区像素）
        /// </summary>
        private void Drag(int x1, int y1, int x2, int y2)
        {
            _designer.Refresh();
            Call("OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, x1, y1, 0));
            // A single move goes straight to the end point, so a drag has no intermediate
            // positions.
            Call("OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, x2, y2, 0));
            _designer.Refresh();
            Call("OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, x2, y2, 0));
        }

        private void Key(Keys keys)
        {
            Call("OnKeyDown", new KeyEventArgs(keys));
        }

        /// <summary>
        /// 用矩形工具在设计像素 (x, y) 处画一个矩形，再把它改为 40×30（如同在属性窗口中）
        /// </summary>
        private DesignItemBase DrawRectangle(int x, int y)
        {
            _designer.CurrentDesignTool = enumDesignTool.Rectangle;
            // A 20×20 pixel drag shifted by the margin; its resulting size is then replaced so
            // every helper item is exactly 40×30 at (x, y).
            Drag(20 + x, 20 + y, 40 + x, 40 + y);
            DesignItemBase item = _designer.CurrentSelectedDesignItem;
            item.Rectangle = new RectangleF(x, y, 40, 30);
            return item;
        }

        [Fact]
        public void NewDesignWindowHasTheDefaultLabelFromItsResources()
        {
            Assert.Empty(_designer.DesignItemsList);
            Assert.Equal(new SizeF(100f, 60f), new SizeF(_designer.LabelInfo.LabelWidth, _designer.LabelInfo.LabelHeight));
        }

        [Fact]
        public void DraggingWithAToolAtZoomTwoAddsTheItemAtTheLabelPositionAndReturnsToSelect()
        {
            int toolBoxNotices = 0;
            EventHandler notice = (s, e) => toolBoxNotices++;
            Const.ToolBoxStatusChange += notice;
            _form.Zoom = 2f;
            _designer.CurrentDesignTool = enumDesignTool.Rectangle;
            // Canvas (120, 100) to (180, 140) minus the margin is (100, 80) to (160, 120); at zoom
            // 2 the item starts at (50, 40).
            Drag(20 + 100, 20 + 80, 20 + 160, 20 + 120);
            // The event is static, so the handler is removed before other tests can raise it.
            Const.ToolBoxStatusChange -= notice;

            DesignItemBase item = Assert.Single(_designer.DesignItemsList);
            Assert.IsType<DesignCore.Charts.Rectangle>(item);
            Assert.Equal(new PointF(50, 40), item.Rectangle.Location);
            Assert.Same(item, _designer.CurrentSelectedDesignItem);
            Assert.Equal(enumDesignTool.选择, _designer.CurrentDesignTool);
            Assert.True(toolBoxNotices > 0);
        }

        [Fact]
        public void AClickWithTheTextToolAddsATextThatPaints()
        {
            _designer.CurrentDesignTool = enumDesignTool.Text;
            // A press and release at one point with no movement still adds a Text item; painting
            // afterwards checks that drawing it does not throw.
            Drag(60, 60, 60, 60);

            Assert.IsType<DesignCore.Charts.Text>(Assert.Single(_designer.DesignItemsList));
            using (Bitmap bitmap = new Bitmap(_designer.Width, _designer.Height))
            using (Graphics g = Graphics.FromImage(bitmap))
                Call("OnPaint", new PaintEventArgs(g, _designer.ClientRectangle));
        }

        [Theory]
        [InlineData(false, 80, 70)]
        [InlineData(true, 50, 50)]
        public void DraggingTheBorderOfAnItemMovesItUnlessLocked(bool locked, float x, float y)
        {
            DesignItemBase item = DrawRectangle(50, 50);
            item.ObjectLock = locked;
            bool changed = false;
            // Subscribed after drawing so only the drag can set the flag; the event is expected
            // even when a locked item stays put.
            _designer.OnDesignItemChange += () => changed = true;

            // The press at (50, 57) is on the left edge of (50, 50, 40, 30); moving by (30, 20)
            // takes an unlocked item to (80, 70), while a locked one stays at (50, 50).
            Drag(20 + 50, 20 + 57, 20 + 80, 20 + 77);

            Assert.Equal(new PointF(x, y), item.Rectangle.Location);
            Assert.True(changed);
        }

        [Fact]
        public void DraggingTheBottomRightHandleResizesTheSelectedItem()
        {
            DesignItemBase item = DrawRectangle(50, 50);

            // The bottom-right handle of (50, 50, 40, 30) is at (90, 80); dragging it to (110, 95)
            // gives width 110 − 50 = 60 and height 95 − 50 = 45.
            Drag(20 + 90, 20 + 80, 20 + 110, 20 + 95);

            Assert.Equal(new RectangleF(50, 50, 60, 45), item.Rectangle);
        }

        [Fact]
        public void ClickingALineSelectsItAndDraggingItsEndHandleMovesThatEnd()
        {
            _designer.CurrentDesignTool = enumDesignTool.Line;
            Drag(20, 20, 30, 30);
            DesignCore.Charts.Line line = (DesignCore.Charts.Line)_designer.CurrentSelectedDesignItem;
            PointF end = line.PointEndPixelValue;
            // A click on empty canvas clears the selection, so the next click has to select the
            // line itself.
            Drag(20 + 200, 20 + 150, 20 + 200, 20 + 150);
            Assert.Null(_designer.CurrentSelectedDesignItem);

            Drag(20 + (int)end.X - 10, 20 + (int)end.Y, 20 + (int)end.X - 10, 20 + (int)end.Y);
            Assert.Same(line, _designer.CurrentSelectedDesignItem);

            Drag(20 + (int)end.X, 20 + (int)end.Y, 20 + 100, 20 + 60);

            // Line points are held in millimetres: dragging the end to (100, 60) pixels sets
            // PointEnd to those pixels converted, while PointStart does not change.
            Assert.Equal(new PointF(DesignCoreUtility.PixelConvertMillimeter(100), DesignCoreUtility.PixelConvertMillimeter(60)), line.PointEnd);
            Assert.Equal(new PointF(5, 10), line.PointStart);
        }

        [Fact]
        public void RubberBandSelectsOnlyTheItemsInside()
        {
            DesignItemBase inside = DrawRectangle(50, 50);
            DesignItemBase outside = DrawRectangle(150, 50);

            // The band from (40, 40) to (100, 100) encloses the first rectangle, 50 to 90 by 50 to
            // 80, but not the second, which starts at x = 150.
            Drag(20 + 40, 20 + 40, 20 + 100, 20 + 100);

            Assert.True(inside.Selected);
            Assert.False(outside.Selected);
            Assert.Same(inside, _designer.CurrentSelectedDesignItem);
        }

        [Theory]
        [InlineData(Keys.Right, 53, 50)]
        [InlineData(Keys.Up, 50, 47)]
        public void ArrowKeysNudgeTheSelectedItemByTheKeyboardStep(Keys key, float x, float y)
        {
            DesignItemBase item = DrawRectangle(50, 50);
            int step = Const.KeyboardSmallMoveSize;
            // The step is shared static state, so it is 3 only for this key press; Right adds 3 to
            // x, Up takes 3 from y.
            Const.KeyboardSmallMoveSize = 3;
            Key(key);
            Const.KeyboardSmallMoveSize = step;

            Assert.Equal(new PointF(x, y), item.Rectangle.Location);
        }

        [Fact]
        public void CopyPasteAddsAnOffsetSelectedCloneAndDeleteRemovesIt()
        {
            DesignItemBase item = DrawRectangle(50, 50);

            // Paste adds a clone offset by 10 each way, (50, 50) to (60, 60), and moves the
            // selection to it; Delete then removes only that clone.
            Key(Keys.Control | Keys.C);
            Key(Keys.Control | Keys.V);

            Assert.Equal(2, _designer.DesignItemsList.Count);
            DesignItemBase pasted = _designer.CurrentSelectedDesignItem;
            Assert.NotSame(item, pasted);
            Assert.Equal(new PointF(60, 60), pasted.Rectangle.Location);
            Assert.True(pasted.Selected);
            Assert.False(item.Selected);

            Key(Keys.Delete);

            Assert.Same(item, Assert.Single(_designer.DesignItemsList));
        }

        [Fact]
        public void DoubleClickOnAnItemAsksForItsPropertyDialog()
        {
            DesignItemBase item = DrawRectangle(50, 50);
            DesignItemBase asked = null;
            _designer.OnDesignItemDoubleClick += (s, e) => asked = ((LabelDesigner)s).CurrentSelectedDesignItem;

            _designer.Refresh();
            // The mouse-down with click count 2 selects the item under the pointer before the
            // double-click handler reads the selection from the sender.
            Call("OnMouseDown", new MouseEventArgs(MouseButtons.Left, 2, 20 + 50, 20 + 57, 0));
            Call("OnMouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, 20 + 50, 20 + 57, 0));

            Assert.Same(item, asked);
        }

        [Fact]
        public void ZoomResizesTheCanvasAndTheItemsDrawAtThatZoom()
        {
            DesignItemBase item = DrawRectangle(50, 50);

            _form.Zoom = 2f;
            _designer.Refresh();

            // The canvas is the label size in pixels times the zoom plus 40, a 20-pixel margin on
            // each side.
            Assert.Equal(new Size(DesignCoreUtility.MillimeterConvertPixel(100f) * 2 + 40, DesignCoreUtility.MillimeterConvertPixel(60f) * 2 + 40), _designer.Size);
            Assert.Equal(2f, item.Enlarge);
        }

        [Fact]
        public void ClickingTheUnitLabelCyclesTheRulerUnit()
        {
            System.Windows.Forms.Label unit = (System.Windows.Forms.Label)_form.Controls.Find("lblRuleUnitType", true)[0];
            MethodInfo onClick = typeof(System.Windows.Forms.Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance);

            // Each click steps the unit MM to CM to Inch and back to MM, so three clicks end where
            // the test began.
            foreach (string expected in new[] { "CM", "Inch", "MM" })
            {
                onClick.Invoke(unit, new object[] { EventArgs.Empty });
                _form.Refresh();
                Assert.Equal(expected, unit.Text);
            }
        }

        [Fact]
        public void ANewDesignWindowShowsTheUnitItsRulersUse()
        {
            System.Windows.Forms.Label unit = (System.Windows.Forms.Label)_form.Controls.Find("lblRuleUnitType", true)[0];
            typeof(System.Windows.Forms.Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(unit, new object[] { EventArgs.Empty });
            DesignForm second = new DesignForm();
            second.Show();
            Application.DoEvents();
            string shown = second.Controls.Find("lblRuleUnitType", true)[0].Text;
            second.Close();
            // Reset before the assertion so a failing check does not leave the shared unit at CM
            // for other tests.
            Const.RuleUnitType = enumRuleUnit.MM;

            Assert.Equal("CM", shown);
        }

        [Fact]
        public void WheelScrollingKeepsTheVerticalRulerWithTheCanvas()
        {
            // Zoom 3 makes the canvas taller than the panel; a wheel delta of −360 scrolls down,
            // and the ruler's StartValue must follow the scroll value.
            _form.Zoom = 3f;
            Panel panel = (Panel)_form.Controls.Find("panelDesigner", true)[0];
            Ruler ruler = (Ruler)_form.Controls.Find("rulerV", true)[0];

            typeof(System.Windows.Forms.Control).GetMethod("OnMouseWheel", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(panel, new object[] { new MouseEventArgs(MouseButtons.None, 0, 100, 100, -360) });

            Assert.True(panel.VerticalScroll.Value > 0);
            Assert.Equal(panel.VerticalScroll.Value, ruler.StartValue);
        }
    }
}
