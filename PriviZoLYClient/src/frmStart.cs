/*
 * Shows a splash dialog sized to its background image, which is start.png from the system image
 * folder, or an embedded image when that file is absent. When its Shown handler runs, the form
 * repaints to show the loading prompt and then closes itself with OK.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using PriviZo.LY.Resources;
using PriviZo.LY.Utility;
using System;
using System.IO;

namespace PriviZo.LY.Client
{
    public partial class frmStart : Form
    {
        private Image imgBg;
        private bool _isExistUserData = false;
        private IContainer components;
        private string prompt = "载入中,请稍后...";

        public frmStart()
        {
            this.InitializeComponent();
            string bgfile = BaseHelper.SysImagePath + "\\start.png";
            if (File.Exists(bgfile))
            {
                imgBg = Image.FromFile(bgfile);
            }
            else
            {
                imgBg = ImageResLoader.GetResource("startpage");
            }

            this.BackgroundImage = imgBg;
            this.Size = new Size(imgBg.Width, imgBg.Height);
        }             
    
        /// <summary>
        /// 图片上写提示文字
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // Drawn 24 pixels above the bottom edge, over the background image.
            TextRenderer.DrawText(e.Graphics, prompt, Font, new Point(10, Height - 24), Color.DimGray);
        }

        private void frmStart_Shown(object sender, EventArgs e)
        {
            this.Refresh();
            LoadFinished();
        }

        private void LoadFinished()
        {          
            // Main checks for OK before it continues to the update check and the main form.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }    

    }
}
