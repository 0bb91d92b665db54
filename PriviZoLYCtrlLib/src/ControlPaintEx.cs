/*
 * Paints a soft glass highlight: an ellipse inscribed in the given rectangle, filled with a path
 * gradient in one color that runs from the centre alpha to the edge alpha. Anti-aliasing is
 * switched on only while the fill is drawn.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace PriviZo.LY.CtrlLib
{
    public sealed partial class ControlPaintEx
    {
        /// <summary>
        /// Overload that draws the glass in white; the alpha values go through unchanged.
        /// </summary>
        public static void DrawGlass(Graphics g, RectangleF glassRect, int alphaCenter, int alphaSurround)
        {
            DrawGlass(g, glassRect, Color.White, alphaCenter, alphaSurround);
        }

        /// <summary>
        /// 绘制玻璃光泽：中心与四周按各自的透明度渐变
        /// </summary>
        public static void DrawGlass(Graphics g, RectangleF glassRect, Color glassColor, int alphaCenter, int alphaSurround)
        {
            using (GraphicsPath path = new GraphicsPath())
            {
                path.AddEllipse(glassRect);
                using (PathGradientBrush brush = new PathGradientBrush(path))
                using (new SmoothingModeGraphics(g))
                {
                    // Color.FromArgb throws ArgumentException for an alpha outside 0 to 255, so
                    // both alphas must be in that range.
                    brush.CenterColor = Color.FromArgb(alphaCenter, glassColor);
                    brush.SurroundColors = new Color[] { Color.FromArgb(alphaSurround, glassColor) };
                    g.FillPath(brush, path);
                }
            }
        }
    }
}
