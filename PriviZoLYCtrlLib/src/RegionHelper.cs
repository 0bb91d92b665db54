/*
 * Traces a rectangle's outline clockwise from its top-left corner, rounding each corner whose flag
 * is set in the style and keeping the others square, then sets that closed outline as the
 * control's Region.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace PriviZo.LY.CtrlLib
{
    /// <summary>
    /// 区域提取器，用于提取窗体不规则区域
    /// </summary>
    public static partial class RegionHelper
    {
        /// <summary>
        /// 创建四个角为圆角技术的区域
        /// </summary>
        /// <param name="control">要设置的控件</param>
        /// <param name="bounds">四方形范围</param>
        public static void CreateRegion(Control control, Rectangle bounds)
        {
            // Rounds all four corners with the default corner value of 8.
            CreateRegion(control, bounds, 8, RoundStyle.All);
        }

        /// <summary>
        /// 创建指定角为圆角的区域
        /// </summary>
        /// <param name="control">要设置的控件</param>
        /// <param name="bounds">四方形范围</param>
        /// <param name="radius">圆角半径</param>
        /// <param name="style">圆角的位置</param>
        public static void CreateRegion(Control control, Rectangle bounds, int radius, RoundStyle style)
        {
            // Each arc sits inside a square box of side d, so radius 8 gives a 16x16 box.
            int d = radius * 2;
            using (GraphicsPath path = new GraphicsPath())
            {
                // A square corner adds a zero-length line at the exact corner point, so the
                // outline still passes through that corner.
                if ((style & RoundStyle.TopLeft) != 0) path.AddArc(bounds.X, bounds.Y, d, d, 180, 90);
                else path.AddLine(bounds.X, bounds.Y, bounds.X, bounds.Y);
                // For bounds (0, 0, 100, 50) and radius 8, this arc's box starts at (84, 0).
                if ((style & RoundStyle.TopRight) != 0) path.AddArc(bounds.Right - d, bounds.Y, d, d, 270, 90);
                else path.AddLine(bounds.Right, bounds.Y, bounds.Right, bounds.Y);
                if ((style & RoundStyle.BottomRight) != 0) path.AddArc(bounds.Right - d, bounds.Bottom - d, d, d, 0, 90);
                else path.AddLine(bounds.Right, bounds.Bottom, bounds.Right, bounds.Bottom);
                if ((style & RoundStyle.BottomLeft) != 0) path.AddArc(bounds.X, bounds.Bottom - d, d, d, 90, 90);
                else path.AddLine(bounds.X, bounds.Bottom, bounds.X, bounds.Bottom);
                // Joins the bottom-left corner back to the starting top-left one.
                path.CloseFigure();
                control.Region = new Region(path);
            }
        }
    }
}
