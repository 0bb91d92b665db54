/*
 * A PictureBox that paints a caption centred over its image. The main constructor sets the text,
 * colour, position, size, size mode and image, and uses a hand cursor. OnPaint draws the caption
 * after the base image.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PriviZo.LY.CtrlLib
{
    public class PicLabel : PictureBox
    {
        private IContainer components;
        Color _color;

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }

        string _text = "";

        public PicLabel(string text, Color color, Image img, PictureBoxSizeMode sizeMode, int x, int y, Size size)
        {
            InitializeComponent();
            
            _text = text;
            _color = color;

            Location = new Point(x, y);
            Size = size;
            SizeMode = sizeMode;
            Cursor = Cursors.Hand;
            Image = img;
        }

        /// <summary>
        /// 图片上居中画文字
        /// </summary>
        protected override void OnPaint(PaintEventArgs pe)
        {
            // The base paints the image first, so the text lands on top of it.
            base.OnPaint(pe);
            TextRenderer.DrawText(pe.Graphics, _text, Font, ClientRectangle, _color, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }

        /// <summary>
        /// This constructor registers the control with the container so it is disposed with it;
        /// text stays empty and colour default, so only the image shows.
        /// </summary>
        public PicLabel(IContainer container)
        {
            container.Add(this);

            InitializeComponent();
        }
    }
}
