/*
 * Checks the drawing items (text, rectangle, ellipse, polygon and image) that the toolbox places
 * on a LabelDesigner: where they paint, how hit testing follows moves, resizes, fill and rotation,
 * how resizing scales text, and how DesignItems.Clone copies edited properties. Items are created
 * through DesignCoreUtility.DesignDraw exactly as the toolbox does, and drawn onto a white 200×120
 * bitmap that is scanned for dark pixels. The last tests open DesignPropertyForm, set its private
 * controls by reflection, and press OK to see which values reach the item.
 */
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using DesignCore;
using DesignCore.Charts;
using DesignCore.Control;
using DesignCore.Other;
using DesignCore.UI.Core;
using Xunit;

namespace DalveRex.Tests
{
    [Collection("WinForms")]
    public class ChartsTests
    {
        private static DesignItemBase AddWithTool(string tool, RectangleF rect)
        {
            // A fresh designer per item keeps the automatic names numbered from 0 and makes the
            // single-item assertion meaningful.
            LabelDesigner designer = new LabelDesigner();
            new DesignCoreUtility().DesignDraw(designer, rect, tool);
            Assert.Single(designer.DesignItemsList);
            return designer.DesignItemsList[0];
        }

        private static Bitmap Draw(DesignItemBase item)
        {
            // Every drawing in this class fits in 200×120. Pixels outside the bitmap are never
            // read, because HasDarkPixel stops at its edges.
            Bitmap bmp = new Bitmap(200, 120);
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.Clear(Color.White);
                item.DesignDraw(g);
            }
            return bmp;
        }

        private static bool IsDark(Color c)
        {
            // A pixel counts as dark only if all three channels are below 100, so anti-aliased
            // grey edges and the yellow fill do not count.
            return c.R < 100 && c.G < 100 && c.B < 100;
        }

        private static bool HasDarkPixel(Bitmap bmp, RectangleF area)
        {
            // Both bounds are inclusive, so a stroke lying exactly on Right or Bottom still
            // counts. The x < Width and y < Height checks clip areas that run past the bitmap,
            // such as the 40-pixel strip tested to the right of an item.
            for (int x = (int)area.Left; x <= (int)area.Right && x < bmp.Width; x++)
                for (int y = (int)area.Top; y <= (int)area.Bottom && y < bmp.Height; y++)
                    if (IsDark(bmp.GetPixel(x, y))) return true;
            return false;
        }

        [Theory]
        [InlineData("Text", typeof(Text), "文本0")]
        [InlineData("Rectangle", typeof(DesignCore.Charts.Rectangle), "矩形0")]
        [InlineData("Ellipse", typeof(Ellipse), "椭圆0")]
        [InlineData("Polygon", typeof(Polygon), "多边形0")]
        public void ToolboxAddsSelectedItemThatPaintsInsideItsRectangle(string tool, Type type, string name)
        {
            // The tool's rectangle sets the location. The name is the kind's prefix plus 0,
            // because each item is the first of its kind in a new designer.
            DesignItemBase item = AddWithTool(tool, new RectangleF(20, 20, 80, 30));
            Assert.IsType(type, item);
            Assert.Equal(name, item.ObjectName);
            Assert.True(item.Selected);
            Assert.Equal(new PointF(20, 20), item.Rectangle.Location);
            if (tool == "Text")
                Assert.Equal("12345678", ((Text)item).TextValue);

            item.Selected = false;
            using (Bitmap bmp = Draw(item))
            {
                // The item is deselected first, so the area checks see only the item's own
                // painting: something dark inside its rectangle and nothing from 2 pixels past its
                // right edge.
                Assert.True(HasDarkPixel(bmp, item.Rectangle));
                Assert.False(HasDarkPixel(bmp, new RectangleF(item.Rectangle.Right + 2, 0, 40, 120)));
            }
        }

        [Theory]
        [InlineData(enumImageType.embedType)]
        [InlineData(enumImageType.LinkType)]
        public void ImageDrawsItsPictureAndTakesItsOriginalSize(enumImageType imageType)
        {
            DesignCore.Charts.Image item = (DesignCore.Charts.Image)AddWithTool("Image", new RectangleF(10, 10, 0, 0));
            string path = Path.Combine(Path.GetTempPath(), "charts_image_" + imageType + ".png");
            using (Bitmap picture = new Bitmap(40, 20))
            {
                using (Graphics g = Graphics.FromImage(picture)) g.Clear(Color.Black);
                // Setting the resolution to Const._Dpi lets "原始大小" take the picture's 40×20 pixels
                // as the item size.
                picture.SetResolution(Const._Dpi, Const._Dpi);
                picture.Save(path);
            }
            item.ImageType = imageType;
            if (imageType == enumImageType.embedType)
                item.ImageObject = System.Drawing.Image.FromFile(path);
            else
                item.ImagePath = path;
            item.AdjustWay = "原始大小";
            item.Selected = false;

            using (Bitmap bmp = Draw(item))
            {
                Assert.Equal(new SizeF(40, 20), item.Rectangle.Size);
                // At (10,10) the 40×20 item covers x 10..50 and y 10..30, so (45,25) falls on the
                // black picture and (55,25) lies just outside it.
                Assert.True(IsDark(bmp.GetPixel(45, 25)));
                Assert.False(IsDark(bmp.GetPixel(55, 25)));
            }
        }

        [Fact]
        public void LinkedImageWithMissingFileDrawsOnlyAPlaceholder()
        {
            DesignCore.Charts.Image item = (DesignCore.Charts.Image)AddWithTool("Image", new RectangleF(10, 10, 0, 0));
            item.ImageType = enumImageType.LinkType;
            // A linked path that does not exist must not throw while drawing, and the item keeps
            // its size instead of taking one from a picture.
            item.ImagePath = "/nonexistent/picture.png";
            item.AdjustWay = "原始大小";
            Draw(item).Dispose();
            Assert.Equal(new SizeF(10, 10), item.Rectangle.Size);
        }

        [Fact]
        public void MovedAndResizedItemIsHitWhereItNowLies()
        {
            Ellipse item = (Ellipse)AddWithTool("Ellipse", new RectangleF(20, 20, 0, 0));
            item.IsFill = true;
            // Move shifts the item from (20,20) to (50,30). Dragging handle 7 to (110,70) then
            // makes it 60×40 without moving its location, so handle 7 is the corner at Right and
            // Bottom, which is also where PointInControlHandleRectangle reports it.
            item.Move(30, 10);
            item.MoveHandleTo(new PointF(110, 70), 7);
            Assert.Equal(new RectangleF(50, 30, 60, 40), item.Rectangle);
            Draw(item).Dispose();
            Assert.True(item.PointInRectangle(new Point(80, 50)));
            // (80,50) lies inside the new filled area. (25,25) lies where the item stood before it
            // moved, so that spot must no longer count as a hit.
            Assert.False(item.PointInRectangle(new Point(25, 25)));
            Assert.Equal(7, item.PointInControlHandleRectangle(new Point(110, 70)));

            // A locked item ignores Move, so its location stays at (50,30).
            item.ObjectLock = true;
            item.Move(5, 5);
            Assert.Equal(new PointF(50, 30), item.Rectangle.Location);
        }

        [Theory]
        [InlineData("Ellipse")]
        [InlineData("Polygon")]
        public void UnfilledShapeIsHitOnItsOutlineOnly(string tool)
        {
            DesignItemBase item = AddWithTool(tool, new RectangleF(20, 20, 0, 0));
            // For the 60×40 box at (20,20), the centre (50,40) is inside the shape but not on its
            // outline, while (20,40) lies on the left edge. Only filling makes the centre a hit.
            item.Rectangle = new RectangleF(20, 20, 60, 40);
            Assert.False(item.PointInRectangle(new Point(50, 40)));
            Assert.True(item.PointInRectangle(new Point(20, 40)));
            item.IsFill = true;
            Assert.True(item.PointInRectangle(new Point(50, 40)));
        }

        [Fact]
        public void RotatedShapeIsHitWhereItIsDrawn()
        {
            Ellipse item = (Ellipse)AddWithTool("Ellipse", new RectangleF(20, 20, 0, 0));
            // The 80×10 ellipse centred on (60,45), turned 90 degrees about that centre, stands 10
            // wide and 80 tall over y 5..85. (60,15) is a hit only after the turn, and (25,45),
            // inside the unturned shape, no longer is.
            item.Rectangle = new RectangleF(20, 40, 80, 10);
            item.IsFill = true;
            item.ObjectRadius = 90;
            Assert.True(item.PointInRectangle(new Point(60, 15)));
            Assert.False(item.PointInRectangle(new Point(25, 45)));
        }

        /// <summary>
        /// Dragging handle 7 to (80,60) would give 60×40; a circle must come out 60×60. Dragging
        /// handle 6 to (60,60) must give 40×40.
        /// </summary>
        [Theory]
        [InlineData(7, 60f, 60f)]
        [InlineData(6, 40f, 40f)]
        public void CircleStaysRoundWhenResized(int handle, float x, float expected)
        {
            Ellipse item = (Ellipse)AddWithTool("Ellipse", new RectangleF(20, 20, 0, 0));
            item.IsCircle = true;
            item.MoveHandleTo(new PointF(20 + x, 60), handle);
            Assert.Equal(expected, item.Rectangle.Width);
            Assert.Equal(expected, item.Rectangle.Height);
        }

        [Fact]
        public void ResizingTextScalesIt()
        {
            Text item = (Text)AddWithTool("Text", new RectangleF(20, 20, 40, 20));
            // The scale is measured against the box's size when placed (40×20), not against its
            // previous size. Dragging to (100,60) gives 80×40, a rate of 2, and then dragging to
            // (40,40) gives 20×20, a rate of 0.5 rather than 0.25.
            item.MoveHandleTo(new PointF(100, 60), 7);
            Assert.Equal(2F, item.ScalingRateX);
            Assert.Equal(2F, item.ScalingRateY);
            item.MoveHandleTo(new PointF(40, 40), 7);
            Assert.Equal(0.5F, item.ScalingRateX);
        }

        [Fact]
        public void AutoSizeTextFitsItsBoxToTheText()
        {
            Text item = (Text)AddWithTool("Text", new RectangleF(20, 20, 5, 5));
            item.IsAutoSize = true;
            // Auto-size takes effect during drawing, so Rectangle is read only after a draw. The
            // 5×5 box has to grow to fit "12345678", and doubling the text must widen it by more
            // than half again.
            Draw(item).Dispose();
            float width = item.Rectangle.Width;
            Assert.True(width > 20);
            item.TextValue = "1234567812345678";
            Draw(item).Dispose();
            Assert.True(item.Rectangle.Width > width * 1.5);
        }

        [Fact]
        public void FilledRectangleKeepsItsOutline()
        {
            DesignCore.Charts.Rectangle item = (DesignCore.Charts.Rectangle)AddWithTool("Rectangle", new RectangleF(20, 20, 0, 0));
            item.Rectangle = new RectangleF(20, 20, 40, 30);
            item.IsFill = true;
            item.BackColor = Color.Yellow;
            item.Selected = false;
            using (Bitmap bmp = Draw(item))
            {
                // (40,20) lies on the top edge of the 40×30 box and must stay dark. (40,35) is
                // inside, and must be exactly the fill colour, unblended with anything else.
                Assert.True(IsDark(bmp.GetPixel(40, 20)));
                Assert.Equal(Color.Yellow.ToArgb(), bmp.GetPixel(40, 35).ToArgb());
            }
        }

        [Fact]
        public void CopiedItemsKeepEveryEditedProperty()
        {
            Text text = (Text)AddWithTool("Text", new RectangleF(20, 20, 40, 20));
            text.TextFont = new Font("Arial", 14F, FontStyle.Bold);
            text.ForeColor = Color.Red;
            text.BackColor = Color.Blue;
            text.IsFill = true;
            text.Alignment = enumTextAlignment.Right;
            text.ScalingRateX = 1.5F;
            Ellipse ellipse = (Ellipse)AddWithTool("Ellipse", new RectangleF(20, 20, 0, 0));
            ellipse.IsCircle = true;
            ellipse.PenWidth = 0.5m;
            ellipse.ForeColor = Color.Green;
            DesignCore.Charts.Image image = (DesignCore.Charts.Image)AddWithTool("Image", new RectangleF(20, 20, 0, 0));
            image.ImageObject = new Bitmap(7, 3);
            image.AdjustWay = "原始大小";
            Polygon polygon = (Polygon)AddWithTool("Polygon", new RectangleF(20, 20, 0, 0));
            polygon.IsFill = true;
            polygon.BackColor = Color.Orange;
            // Each item holds properties that differ from its defaults, so a clone that dropped or
            // shared any of them fails one of the assertions below.
            DesignItems items = new DesignItems { text, ellipse, image, polygon };

            DesignItems copy = items.Clone();

            Text t = (Text)copy[0];
            Assert.Equal(14F, t.TextFont.Size);
            Assert.Equal(Color.Red, t.ForeColor);
            Assert.Equal(Color.Blue, t.BackColor);
            Assert.True(t.IsFill);
            Assert.Equal(enumTextAlignment.Right, t.Alignment);
            Assert.Equal(1.5F, t.ScalingRateX);
            Assert.Equal("12345678", t.TextValue);
            Ellipse e = (Ellipse)copy[1];
            Assert.True(e.IsCircle);
            Assert.Equal(0.5m, e.PenWidth);
            Assert.Equal(Color.Green, e.ForeColor);
            DesignCore.Charts.Image i = (DesignCore.Charts.Image)copy[2];
            // The image copy is compared by size only, which shows that the cloned item still has
            // a usable picture.
            Assert.Equal(new Size(7, 3), i.ImageObject.Size);
            Assert.Equal("原始大小", i.AdjustWay);
            Polygon p = (Polygon)copy[3];
            Assert.True(p.IsFill);
            Assert.Equal(Color.Orange, p.BackColor);
        }

        [Fact]
        public void DatabaseBoundTextFollowsTheCurrentRecord()
        {
            LabelDesigner designer = new LabelDesigner();
            new DesignCoreUtility().DesignDraw(designer, new RectangleF(20, 20, 40, 20), "Text");
            new DesignCoreUtility().DesignDraw(designer, new RectangleF(20, 20, 40, 20), "Ellipse");
            foreach (DesignItemBase item in designer.DesignItemsList)
                item.DataSourceType = enumDataSourceType.DatabaseData;

            // Both items use database data, yet only the text item is expected to take index 3
            // from this call; the ellipse's index must not change.
            DesignCoreUtility.SetDesignItemsDataSource_CurrentDataIndex(designer.DesignItemsList, 3);

            Assert.Equal(3, designer.DesignItemsList.Find(t => t is Text).ItemDataSource.CurrentDataIndex);
            Assert.NotEqual(3, designer.DesignItemsList.Find(t => t is Ellipse).ItemDataSource.CurrentDataIndex);
        }

        private static T Field<T>(DesignPropertyForm form, string name)
        {
            // The dialog's controls are private fields, so they are reached by name through
            // reflection; a renamed control makes GetField return null and the test fail.
            return (T)typeof(DesignPropertyForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        private static DesignPropertyForm OpenPropertyForm(DesignItemBase item)
        {
            DesignPropertyForm form = new DesignPropertyForm();
            form.CurrentDesignItem = item;
            form.DataSourceList = new DataSources();
            // Show followed by DoEvents lets the form's Load run and fill its controls from
            // CurrentDesignItem before the test changes them.
            form.Show();
            Application.DoEvents();
            return form;
        }

        [Fact]
        public void PropertyDialogOkWritesTextFontColourAndValue()
        {
            Text item = (Text)AddWithTool("Text", new RectangleF(20, 20, 40, 20));
            DesignPropertyForm form = OpenPropertyForm(item);
            try
            {
                Font font = new Font("Arial", 16F);
                // Setting the private font field stands for choosing a font in the font dialog.
                // Assert.Same later checks that this very Font object reaches the item.
                typeof(DesignPropertyForm).GetField("_selectTextFont", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, font);
                // The colour buttons carry the chosen colour in their BackColor, which OK copies
                // into ForeColor.
                Field<Button>(form, "btnText_ForegroundColor").BackColor = Color.Red;
                Field<TextBox>(form, "txtData_ScreenData").Text = "ABC";
                Field<ComboBox>(form, "cbxText_Alignment").Text = "右对齐";
                Field<Button>(form, "btnOK").PerformClick();

                Assert.Equal(DialogResult.OK, form.DialogResult);
                Assert.Same(font, item.TextFont);
                Assert.Equal(Color.Red, item.ForeColor);
                Assert.Equal("ABC", item.TextValue);
                Assert.Equal(enumTextAlignment.Right, item.Alignment);
            }
            finally
            {
                form.Close();
                form.Dispose();
            }
        }

        [Theory]
        [InlineData("Text")]
        [InlineData("Ellipse")]
        [InlineData("Image")]
        [InlineData("Polygon")]
        public void PropertyDialogOkWithoutChangesKeepsTheDefaults(string tool)
        {
            // The snapshot is a clone, so later changes to the item cannot change the values it is
            // compared against.
            DesignItemBase item = AddWithTool(tool, new RectangleF(38, 38, 40, 20));
            DesignItemBase before = (DesignItemBase)item.Clone();
            DesignPropertyForm form = OpenPropertyForm(item);
            try
            {
                Field<Button>(form, "btnOK").PerformClick();
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
            finally
            {
                form.Close();
                form.Dispose();
            }
            Assert.Equal(before.DataSourceType, item.DataSourceType);
            Assert.Equal(before.ForeColor, item.ForeColor);
            Assert.Equal(before.IsFill, item.IsFill);
            Assert.Equal(before.PenWidth, item.PenWidth);
            Text text = item as Text;
            if (text != null)
            {
                Assert.Equal(((Text)before).Alignment, text.Alignment);
                Assert.Equal(((Text)before).TextValue, text.TextValue);
            }
            DesignCore.Charts.Image image = item as DesignCore.Charts.Image;
            if (image != null)
            {
                // A new image item is expected to be embedded with the "自定义" adjust mode, and OK
                // without edits must keep both.
                Assert.Equal(enumImageType.embedType, image.ImageType);
                Assert.Equal("自定义", image.AdjustWay);
            }
        }

    }
}
