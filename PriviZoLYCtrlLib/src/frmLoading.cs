/*
 * A loading overlay form that shows the "Loading" resource image. It sizes itself to the image,
 * uses a transparent back colour and appears without taking focus.
 */
using System.Windows.Forms;
using System.Drawing;
using PriviZo.LY.Resources;

namespace PriviZo.LY.CtrlLib
{
    public partial class frmLoading : Form
    {
        private System.ComponentModel.IContainer components;
        private PictureBox pictureBox1;

        Image imgLoad = ImageResLoader.GetResource("Loading");

        public frmLoading()
        {
            InitializeComponent();
            // The style must be set first: a Form rejects a transparent BackColor unless
            // SupportsTransparentBackColor is on.
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            this.BackColor = Color.Transparent;

            pictureBox1.Image = imgLoad;
            // The form takes the image's exact size, so nothing extra surrounds it.
            this.Size = imgLoad.Size;
        }

        /// <summary>
        /// Returning true lets the overlay appear without pulling focus from the active window.
        /// </summary>
        protected override bool ShowWithoutActivation
        {
            get { return true; }
        }
    }
}
