using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;

using PriviZo.LY.Resources;
using PriviZo.LY.UtilLib;
using PriviZo.LY.CtrlLib;
using PriviZo.LY.Utility;
using PriviZo.LY.BaseForm;
using System.Drawing.Drawing2D;

namespace PriviZo.LY.Client
{
    public partial class frmPhotoBookDIY : frmDialogBase
    {
        #region Var
        private static Dictionary<string, UserControl> _dicPage;
        #endregion

        /// <summary>
        /// Static setup runs once before the first instance, in this order: interface startup
        /// first, then the remaining static state.
        /// </summary>
        static frmPhotoBookDIY()
        {
            ND91LeYingInfaceClass.Startup();
            old_acctor_mc();
        }

        #region
        public TemplateInfo TempInfo
        {
            set { this._tempInfo = value; }
        }
        #endregion

        public frmPhotoBookDIY()
        {
            // Button images load before InitializeComponent, so they are ready when the designer
            // code sets up the controls.
            this.imgBtnPreview1 = ImageResLoader.GetResource("DIY_BtnPreview1");
            this.imgBtnPreview2 = ImageResLoader.GetResource("DIY_BtnPreview2");
            this.imgBtnFinish1 = ImageResLoader.GetResource("DIY_BtnFinish1");
            this.imgBtnFinish2 = ImageResLoader.GetResource("DIY_BtnFinish2");

            // Layout sizes in pixels: left panel 202 wide, bottom tab panel 142 high, navigation
            // bar 30 high.
            this.leftPanelWidth = 202;
            this.botTabPanelHeight = 142;
            _errorInfo = "";
            this.panNavigateHeight = 30;
            this._dicImg = new Dictionary<string, Image>();
            InitializeComponent();
            this.ShowInTaskbar = false;
            this.FormClosed += new FormClosedEventHandler(frmPhotoBookDIY_FormClosed);
            this.Resize += new EventHandler(frmPhotoBookDIY_Resize);
            // Double buffering reduces flicker when the layout is redrawn on resize.
            this.DoubleBuffered = true;
        }
        private void ButtonCtl_MouseClick(object sender, MouseEventArgs e)
        {
            // The sender is always cast to PictureBox; any other sender throws
            // InvalidCastException.
            PictureBox pic = (PictureBox)sender;
        }
    }
}
