/*
 * Fixed, non-resizable dialog base that paints its own title band: the top image tiled across the
 * width with the form text over it. The image is loaded for each instance when its fields
 * initialize, before the constructor runs.
 */
using System.Drawing;
using System.Windows.Forms;
using PriviZo.LY.Resources;

namespace PriviZo.LY.BaseForm
{
    /// <summary>
    /// 带标题图片的对话框框架
    /// </summary>
    public class frmDlgExBase : Form
    {
        /// <summary>
        /// 标题背景
        /// </summary>
        protected Image imgTopBg = ImageResLoader.GetResource("MsgBox_Top");

        /// <summary>
        /// 背景色
        /// </summary>
        public Color BgColor { get; set; }

        public frmDlgExBase()
        {
            this.StartPosition = FormStartPosition.CenterParent;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
        }

        /// <summary>
        /// 背景色上平铺标题图片，写上标题
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.Clear(BgColor);
            using (TextureBrush top = new TextureBrush(imgTopBg))
            {
                e.Graphics.FillRectangle(top, 0, 0, ClientSize.Width, imgTopBg.Height);
            }
            // The text rectangle starts 8 pixels in and is as tall as the band, so the caption is
            // centered vertically in the image strip; base.OnPaint runs last so Paint handlers
            // draw over the band.
            TextRenderer.DrawText(e.Graphics, Text, Font, new Rectangle(8, 0, ClientSize.Width, imgTopBg.Height), ForeColor, TextFormatFlags.VerticalCenter);
            base.OnPaint(e);
        }
    }
}
