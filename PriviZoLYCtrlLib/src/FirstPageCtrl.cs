/*
 * Builds a start page with a tiled left panel that holds five product buttons and a start button,
 * and a right panel that shows the selected product's image. The buttons are created the first
 * time the control becomes visible. They are then laid out by the resize handler, which also runs
 * once right after they are created. Each product button keeps its three images in its Tag, and
 * selecting a button records it and its list index. The timer tick then alternates that button
 * between its two blink frames and resets the others. Hovering stops the timer, leaving restarts
 * it, and the start button raises StartMakeEvent.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Drawing;
using PriviZo.LY.Resources;

namespace PriviZo.LY.CtrlLib
{
    public partial class FirstPageCtrl : UserControl
    {
        /// <summary>
        /// Raised when the start button is clicked; the sender is the currently selected product
        /// PictureBox, not this control.
        /// </summary>
        public event EventHandler StartMakeEvent;

        /// <summary>
        /// Tiled across the left panel; its width also sets the panel width in the constructor.
        /// </summary>
        protected Image imgFpBgLeft = ImageResLoader.GetResource("FirstPage_BgLeft");
        protected Image imgFpStartMake1 = ImageResLoader.GetResource("FirstPage_StartMake1");
        protected Image imgFpStartMake2 = ImageResLoader.GetResource("FirstPage_StartMake2");
        protected Image imgFpStartMake3 = ImageResLoader.GetResource("FirstPage_StartMake3");
        /// <summary>
        /// Each product has three images: index 0 is the normal image, also shown in the right
        /// panel, and 1 and 2 are the frames alternated while it blinks; image 1 is also shown on
        /// hover.
        /// </summary>
        protected Image imgFpPhotoBook = ImageResLoader.GetResource("FirstPage_PhotoBook");
        protected Image imgFpPhotoBook1 = ImageResLoader.GetResource("FirstPage_PhotoBook1");
        protected Image imgFpPhotoBook2 = ImageResLoader.GetResource("FirstPage_PhotoBook2");
        protected Image imgFpPrintBook = ImageResLoader.GetResource("FirstPage_PrintBook");
        protected Image imgFpPrintBook1 = ImageResLoader.GetResource("FirstPage_PrintBook1");
        protected Image imgFpPrintBook2 = ImageResLoader.GetResource("FirstPage_PrintBook2");
        protected Image imgFpSilver = ImageResLoader.GetResource("FirstPage_Silver");
        protected Image imgFpSilver1 = ImageResLoader.GetResource("FirstPage_Silver1");
        protected Image imgFpSilver2 = ImageResLoader.GetResource("FirstPage_Silver2");
        protected Image imgFpCelBook = ImageResLoader.GetResource("FirstPage_CelBook");
        protected Image imgFpCelBook1 = ImageResLoader.GetResource("FirstPage_CelBook1");
        protected Image imgFpCelBook2 = ImageResLoader.GetResource("FirstPage_CelBook2");
        protected Image imgFpMobile = ImageResLoader.GetResource("FirstPage_Mobile");
        protected Image imgFpMobile1 = ImageResLoader.GetResource("FirstPage_Mobile1");
        protected Image imgFpMobile2 = ImageResLoader.GetResource("FirstPage_Mobile2");

        private PictureBox picStartMake;

        /// <summary>
        /// 当前选中的图标
        /// </summary>      
        private PictureBox picCurrSelMenu;

        /// <summary>
        /// Drives the blink through _timer_Tick; started once the buttons exist, stopped on hover
        /// over a product button and restarted on mouse leave.
        /// </summary>
        private Timer _timer;

        /// <summary>
        /// 保存（下方）菜单PictureBox列表
        /// </summary>
        List<PictureBox> _listMenuPic = new List<PictureBox>();

        /// <summary>
        /// Guards the one-time creation of the buttons, because VisibleChanged fires on every show
        /// and hide.
        /// </summary>
        private bool _isLoaded;

        private System.ComponentModel.IContainer components;
        private Panel panLeft;
        private Panel panRight;
        private PictureBox picGoods;
        
        public FirstPageCtrl()
        {
            InitializeComponent();
            
            this.Resize += new EventHandler(FirstPageCtrl_Resize);
            this.VisibleChanged += new EventHandler(FirstPageCtrl_VisibleChanged);
                        
            panLeft.BackgroundImage = imgFpBgLeft;
            panLeft.BackgroundImageLayout = ImageLayout.Tile;
            panLeft.Width = imgFpBgLeft.Width;

            panRight.BackColor = Color.FromArgb(253, 252, 252);

            //左下角
            picGoods.Location = new Point(10, 16);
            // Anchoring to all four sides stretches the goods image with the right panel; the
            // resize handler also sets its size directly.
            picGoods.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        }

        /// <summary>
        /// 第一次显示时加入五个产品按钮和开始制作按钮
        /// </summary>
        private void FirstPageCtrl_VisibleChanged(object sender, EventArgs e)
        {
            // Hide transitions and every show after the first are ignored, so the buttons are
            // added only once.
            if (!Visible || _isLoaded)
            {
                return;
            }
            _isLoaded = true;
            // The order of these calls is the top-to-bottom order of the buttons and the order of
            // the blink indexes.
            AddMenuPic("PhotoBook", imgFpPhotoBook, imgFpPhotoBook1, imgFpPhotoBook2);
            AddMenuPic("PrintBook", imgFpPrintBook, imgFpPrintBook1, imgFpPrintBook2);
            AddMenuPic("Silver", imgFpSilver, imgFpSilver1, imgFpSilver2);
            AddMenuPic("CelBook", imgFpCelBook, imgFpCelBook1, imgFpCelBook2);
            AddMenuPic("Mobile", imgFpMobile, imgFpMobile1, imgFpMobile2);

            picStartMake = new PictureBox();
            picStartMake.Name = "StartMake";
            RenderHelper.SetImageButton(picStartMake, imgFpStartMake1, imgFpStartMake2, imgFpStartMake3);
            // Passes the selected product as sender so handlers can read its Name, such as
            // PhotoBook.
            picStartMake.Click += (s, ev) => StartMakeEvent?.Invoke(picCurrSelMenu, ev);
            panLeft.Controls.Add(picStartMake);

            // The first product starts out selected, so the right panel and the blink have a
            // target before the timer starts.
            SelectMenu(_listMenuPic[0]);
            // Layout runs here because the buttons did not exist during any earlier resize.
            FirstPageCtrl_Resize(this, EventArgs.Empty);
            _timer.Start();
        }

        private void AddMenuPic(string name, Image img, Image img1, Image img2)
        {
            PictureBox pic = new PictureBox();
            pic.Name = name;
            // Holds the normal image and the two blink frames; SelectMenu and the timer tick cast
            // it back to Image[].
            pic.Tag = new Image[] { img, img1, img2 };
            pic.Image = img;
            pic.Size = img.Size;
            pic.Cursor = Cursors.Hand;
            pic.MouseEnter += (s, e) =>
            {
                // Stopping the timer keeps the tick from overwriting the hover image until the
                // mouse leaves.
                _timer.Stop();
                pic.Image = img1;
            };
            pic.MouseLeave += new EventHandler(PicBoxButton_MouseLeave);
            pic.Click += (s, e) => SelectMenu(pic);
            _listMenuPic.Add(pic);
            panLeft.Controls.Add(pic);
        }

        /// <summary>
        /// 选中产品，在右边显示，并让它闪烁
        /// </summary>
        private void SelectMenu(PictureBox pic)
        {
            picCurrSelMenu = pic;
            // The tick compares each button's position against this index, not against the control
            // itself.
            _blinkIndex = _listMenuPic.IndexOf(pic);
            picGoods.Image = ((Image[])pic.Tag)[0];
        }

        /// <summary>
        /// 闪烁的图标在两张图片间切换，其余恢复原图
        /// </summary>
        private void _timer_Tick(object sender, EventArgs e)
        {
            for (int i = 0; i < _listMenuPic.Count; i++)
            {
                Image[] imgs = (Image[])_listMenuPic[i].Tag;
                // For the selected button, frame 1 switches to frame 2 and anything else switches
                // to frame 1, so the first tick after selection moves it from image 0 to frame 1.
                _listMenuPic[i].Image = i != _blinkIndex ? imgs[0] : _listMenuPic[i].Image == imgs[1] ? imgs[2] : imgs[1];
            }
        }

        /// <summary>
        /// 产品按钮从上往下排，开始制作按钮在左下，商品图填满右边
        /// </summary>
        private void FirstPageCtrl_Resize(object sender, EventArgs e)
        {
            // Buttons stack from y = 20 with a 10 pixel gap, centred horizontally; for example,
            // two 60 pixel buttons sit at y 20 and 90, leaving y at 160.
            int y = 20;
            foreach (PictureBox pic in _listMenuPic)
            {
                pic.Location = new Point((panLeft.Width - pic.Width) / 2, y);
                y += pic.Height + 10;
            }
            if (picStartMake != null)
            {
                // Places the start button 20 pixels above the panel bottom, but no higher than the
                // end of the stack, so on a short panel it follows the list instead of overlapping
                // it.
                picStartMake.Location = new Point((panLeft.Width - picStartMake.Width) / 2, Math.Max(y, panLeft.Height - picStartMake.Height - 20));
            }
            // Leaves a 10 pixel margin on each side and 16 at the top and bottom, matching the
            // location (10,16); Math.Max keeps the size from going negative on a tiny panel.
            picGoods.Size = new Size(Math.Max(panRight.Width - 20, 0), Math.Max(panRight.Height - 32, 0));
        }

        /// <summary>
        /// 按钮高亮切换
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void PicBoxButton_MouseLeave(object sender, EventArgs e)
        {
            // Resumes blinking; on the next tick the selected button gets its next frame and a
            // hovered unselected button returns to its normal image.
            _timer.Start();
        }

        #region
        /// <summary>
        /// Position in _listMenuPic of the selected button.
        /// </summary>
        private int _blinkIndex;

        #endregion
    }
}
