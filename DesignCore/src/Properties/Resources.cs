/*
 * Supplies the project's bitmap resources as blank images: 16x16 for the status icons and 64x40
 * for the supp_ images.
 */
using System.Drawing;

namespace DesignCore.Properties
{
    /// <summary>
    /// 项目图片资源。原图片不在仓库中，这里是空白占位图片。
    /// </summary>
    internal static class Resources
    {
        /// <summary>
        /// Every property read creates a new Bitmap, so each call returns a distinct object that
        /// the caller owns and may dispose. A Bitmap made this way is 32bpp ARGB and starts fully
        /// transparent.
        /// </summary>
        private static Bitmap Blank(int width, int height)
        {
            return new Bitmap(width, height);
        }

        internal static Bitmap Lock { get { return Blank(16, 16); } }
        internal static Bitmap Error { get { return Blank(16, 16); } }
        internal static Bitmap Alarm { get { return Blank(16, 16); } }
        internal static Bitmap NoAlarm { get { return Blank(16, 16); } }
        internal static Bitmap Init { get { return Blank(16, 16); } }
        internal static Bitmap supp_1 { get { return Blank(64, 40); } }
        internal static Bitmap supp_2 { get { return Blank(64, 40); } }
        internal static Bitmap supp_3 { get { return Blank(64, 40); } }
        internal static Bitmap supp_4 { get { return Blank(64, 40); } }
        internal static Bitmap supp_5 { get { return Blank(64, 40); } }
    }
}
