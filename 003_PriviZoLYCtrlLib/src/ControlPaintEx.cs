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
    }
}
