using System.Drawing;
using System.Windows.Forms;

namespace PriviZo.LY.CtrlLib
{
    /// <summary>
    /// Internal drawing helpers.
    /// </summary>
    internal class RenderHelper
    {
        /// <summary>
        /// 图片按钮：1.平时 2.鼠标在上 3.按下
        /// </summary>
        internal static void SetImageButton(PictureBox pic, Image img1, Image img2, Image img3)
        {
            pic.Image = img1;
            pic.Size = img1.Size;
            pic.Cursor = Cursors.Hand;
            pic.MouseEnter += (s, e) => pic.Image = img2;
            pic.MouseLeave += (s, e) => pic.Image = img1;
            pic.MouseDown += (s, e) => pic.Image = img3;
            pic.MouseUp += (s, e) => pic.Image = img2;
        }
    }
}
