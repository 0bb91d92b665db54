/*
 * Modal photo-book design dialog. The caller sets TempInfo before showing it; the preview button
 * opens the flash editor in preview mode with the same template, and the finish button closes the
 * dialog with OK. Resize places the left panel, top menu, buttons, navigation bar and bottom page
 * strip from fixed sizes. The add-photo command loads the chosen files into a dictionary keyed by
 * path and refreshes the thumbnails, and every loaded image is disposed when the form closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;

using PriviZo.LY.Resources;
using PriviZo.LY.UtilLib;
using PriviZo.LY.CtrlLib;
using PriviZo.LY.CtrlLib.PhotoDIY;
using PriviZo.LY.Utility;
using PriviZo.LY.BaseForm;
using System.Drawing.Drawing2D;

namespace PriviZo.LY.Client
{
    public partial class frmPhotoBookDIY : frmDialogBase
    {
        #region Var
        private static Dictionary<string, UserControl> _dicPage;
        /// <summary>
        /// Images ending in 1 are the normal button state and those ending in 2 the hover state,
        /// switched by MouseEnter and MouseLeave.
        /// </summary>
        private Image imgBtnPreview1;
        private Image imgBtnPreview2;
        private Image imgBtnFinish1;
        private Image imgBtnFinish2;
        /// <summary>
        /// These fixed sizes drive every bound computed in the Resize handler.
        /// </summary>
        private int leftPanelWidth;
        private int botTabPanelHeight;
        private int panNavigateHeight;
        /// <summary>
        /// 添加的照片，按文件名
        /// </summary>
        private Dictionary<string, Image> _dicImg;
        #endregion

        private static void InitializeStatics()
        {
            _dicPage = new Dictionary<string, UserControl>();
        }

        /// <summary>
        /// Static setup runs once before the first instance, in this order: interface startup
        /// first, then the remaining static state.
        /// </summary>
        static frmPhotoBookDIY()
        {
            ND91LeYingInfaceClass.Startup();
            InitializeStatics();
        }

        #region
        /// <summary>
        /// Write-only: the template is kept in _tempInfo and passed on to the preview dialog.
        /// </summary>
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
            // Created before InitializeComponent, so it already exists for any handler the
            // designer code triggers.
            this._dicImg = new Dictionary<string, Image>();
            InitializeComponent();
            this.ShowInTaskbar = false;
            // The close handler disposes the loaded images, which keep their files open until
            // then.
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
            if (pic == picFinish)
            {
                // Setting DialogResult on a modal form closes it, and the caller receives OK.
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                // 预览：Flash编辑器的预览模式
                using (frmPhotoFlashDIY preview = new frmPhotoFlashDIY())
                {
                    // The preview shares this dialog's template; its own result is ignored, and
                    // the using block disposes it once it closes.
                    preview.TempInfo = _tempInfo;
                    preview.IsPreview = true;
                    preview.ShowDialog(this);
                }
            }
        }

        private void ButtonCtl_MouseEnter(object sender, EventArgs e)
        {
            PictureBox pic = (PictureBox)sender;
            pic.Image = pic == picFinish ? imgBtnFinish2 : imgBtnPreview2;
        }

        private void ButtonCtl_MouseLeave(object sender, EventArgs e)
        {
            PictureBox pic = (PictureBox)sender;
            pic.Image = pic == picFinish ? imgBtnFinish1 : imgBtnPreview1;
        }

        /// <summary>
        /// 左边面板、上面菜单和按钮、下面导航条和页面栏
        /// </summary>
        private void frmPhotoBookDIY_Resize(object sender, EventArgs e)
        {
            // For example, a 1000x700 client area gives workHeight 558: the left panel is 202x558,
            // the navigation bar sits at y 528 and is 798 wide, and the page strip fills y 558 to
            // 700.
            Size c = this.ClientSize;
            int workHeight = c.Height - botTabPanelHeight;
            panLeft.Bounds = new Rectangle(0, 0, leftPanelWidth, workHeight);
            // The finish button is placed first, since the preview button and then the menu width
            // depend on it; diyMenu keeps its current height.
            picFinish.Location = new Point(c.Width - picFinish.Width - 10, (diyMenu.Height - picFinish.Height) / 2);
            picPreview.Location = new Point(picFinish.Left - picPreview.Width - 10, picFinish.Top);
            diyMenu.Bounds = new Rectangle(leftPanelWidth, 0, picPreview.Left - 10 - leftPanelWidth, diyMenu.Height);
            navigate.Bounds = new Rectangle(leftPanelWidth, workHeight - panNavigateHeight, c.Width - leftPanelWidth, panNavigateHeight);
            diyPage.Bounds = new Rectangle(0, workHeight, c.Width, botTabPanelHeight);
        }

        /// <summary>
        /// 页面栏的添加照片命令
        /// </summary>
        private void diyPage_SplitMouseClickEvent(object sender, EventArgs e)
        {
            // Only the add-photo tag is handled; clicks with any other tag are ignored.
            if (!PhotoDIYPage.MenuType.MenuPhotoAdd.Equals(((Control)sender).Tag))
            {
                return;
            }
            using (frmAddPhoto dlg = new frmAddPhoto())
            {
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    foreach (string file in dlg.Result.FileNames)
                    {
                        // A path already in the dictionary is skipped, so picking the same file
                        // again loads it only once; keys compare case-sensitively.
                        if (!_dicImg.ContainsKey(file))
                        {
                            _dicImg.Add(file, Image.FromFile(file));
                        }
                    }
                    // The thumbnail list is rebuilt from all keys each time, not only from the
                    // files just added.
                    diyPage.ThumbNailsList = new List<string>(_dicImg.Keys);
                }
            }
        }

        private void frmPhotoBookDIY_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Disposing each image releases the file that Image.FromFile kept open.
            foreach (Image img in _dicImg.Values)
            {
                img.Dispose();
            }
            _dicImg.Clear();
        }
    }
}
