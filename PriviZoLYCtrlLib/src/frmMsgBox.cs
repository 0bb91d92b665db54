/*
 * Replaces MessageBox with a borderless dialog drawn entirely from resource images. OnPaint tiles
 * the edge images and draws the corners over them. OnLoad copies Title and Content into the
 * labels, then its base call raises Load, which adds picture-box buttons for the chosen
 * MessageBoxButtons plus a close button and sets the region. Any button stores its DialogResult
 * and closes the form. Dragging inside the top image band moves the form, and with IsSizeable set,
 * WndProc turns points near the edges into resize hit codes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using PriviZo.LY.Resources;
using static PriviZo.LY.Utility.BaseHelper;

namespace PriviZo.LY.CtrlLib
{
    /// <summary>
    /// 封装的MessageBox窗口,要求图片的长度必须一致
    /// </summary>
    public partial class frmMsgBox : Form
    {
        #region 成员

        /// <summary>
        /// Non-client hit-test message; WndProc alters its result only when isSizeable is true.
        /// </summary>
        private const int WM_NCHITTEST = 0x84;
        /// <summary>
        /// Win32 WM_NCHITTEST codes for the borders and corners. Returning one makes Windows treat
        /// that point as a resize edge.
        /// </summary>
        private const int HTLEFT = 10;
        private const int HTRIGHT = 11;
        private const int HTTOP = 12;
        private const int HTTOPLEFT = 13;
        private const int HTTOPRIGHT = 14;
        private const int HTBOTTOM = 15;
        private const int HTBOTTOMLEFT = 16;
        private const int HTBOTTOMRIGHT = 17;

        /// <summary>
        /// Loaded for every instance while fields initialise, before the constructor body runs.
        /// Each button trio is normal, hover and pressed, indexed 0, 1 and 2 by AddButton.
        /// </summary>
        protected Image imgTop = ImageResLoader.GetResource("MsgBox_Top");
        protected Image imgBot = ImageResLoader.GetResource("MsgBox_Bot");
        protected Image imgLeftTop = ImageResLoader.GetResource("MsgBox_LeftTop");
        protected Image imgLeft = ImageResLoader.GetResource("MsgBox_Left");
        protected Image imgLeftBot = ImageResLoader.GetResource("MsgBox_LeftBot");
        protected Image imgRightTop = ImageResLoader.GetResource("MsgBox_RightTop");
        protected Image imgRight = ImageResLoader.GetResource("MsgBox_Right");
        protected Image imgRightBot = ImageResLoader.GetResource("MsgBox_RightBot");
        protected Image imgClose1 = ImageResLoader.GetResource("MsgBox_Close1");
        protected Image imgClose2 = ImageResLoader.GetResource("MsgBox_Close2");
        protected Image imgClose3 = ImageResLoader.GetResource("MsgBox_Close3");
        protected Image imgExit1 = ImageResLoader.GetResource("MsgBox_Exit1");
        protected Image imgExit2 = ImageResLoader.GetResource("MsgBox_Exit2");
        protected Image imgExit3 = ImageResLoader.GetResource("MsgBox_Exit3");
        protected Image imgYes1 = ImageResLoader.GetResource("MsgBox_Yes1");
        protected Image imgYes2 = ImageResLoader.GetResource("MsgBox_Yes2");
        protected Image imgYes3 = ImageResLoader.GetResource("MsgBox_Yes3");
        protected Image imgNo1 = ImageResLoader.GetResource("MsgBox_No1");
        protected Image imgNo2 = ImageResLoader.GetResource("MsgBox_No2");
        protected Image imgNo3 = ImageResLoader.GetResource("MsgBox_No3");
        /// <summary>
        /// Used only to place the close button, which sits borderMargin + 3 from the top.
        /// </summary>
        protected int borderMargin = 1;
        private MessageBoxButtons _btnType;
        private int formTitleMarginRight;
        /// <summary>
        /// Negated client position of the press; added to the screen cursor position it gives the
        /// new Location.
        /// </summary>
        private Point mouseOffset;
        private bool isMouseDown;
        /// <summary>
        /// False by default.
        /// </summary>
        private bool isSizeable = false;
        private IContainer components;
        private Label labTitle;
        private Label labContent;

        /// <summary>
        /// MessageBox是否可调整大小
        /// </summary>
        public bool IsSizeable
        {
            get { return isSizeable; }
            set { isSizeable = value; }
        }

        /// <summary>
        /// 背景色（默认242,247,253）
        /// </summary>
        public Color BgColor { get; set; }

        /// <summary>
        /// 标题
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// 内容
        /// </summary>
        public string Content { get; set; }

        #endregion

        /// <summary>
        /// 构造函数
        /// </summary>
        public frmMsgBox(string title, string content)
            : this(300, 200, title, content, MessageBoxButtons.OK)
        {

        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public frmMsgBox(string title, string content, MessageBoxButtons btnType)
            : this(300, 200, title, content, btnType)
        {

        }


        /// <summary>
        /// 构造函数
        /// </summary>
        public frmMsgBox(string content, MessageBoxButtons btnType)
            : this(300, 200, "系统提示", content, btnType)
        {

        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public frmMsgBox(string content)
            : this(300, 200, "系统提示", content, MessageBoxButtons.OK)
        {

        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public frmMsgBox(int width, int height, string title, string content, MessageBoxButtons btnType)
        {
            // Must come first, because it creates labTitle and labContent, which the constructor's
            // last lines write to.
            InitializeComponent();
            _btnType = btnType;
            // Set after InitializeComponent so this default wins over any designer value. It
            // matches the documented 242,247,253.
            BgColor = Color.FromArgb(242, 247, 253);
            // Pixels painted in this colour are shown as transparent.
            this.TransparencyKey = ColorMge.TransparentKey;
            // Selectable lets the form take focus. The other flags give owner-drawn,
            // double-buffered painting with support for a transparent back colour.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.Selectable | ControlStyles.SupportsTransparentBackColor |
                  ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
                      
            // Applied after InitializeComponent so the requested size, 300x200 by default,
            // replaces the designer size.
            this.Size = new Size(width, height);
            // They reach the labels only in OnLoad, so a caller may still change them after
            // construction, before showing.
            Title = title;
            Content = content;
            // Title and Content hold the text, and the labels start empty.
            labContent.Text = "";
            labTitle.Text = "";
        }

        /// <summary>
        /// 重新装入窗口时触发
        /// </summary>
        private void frmMsgBoxBase_Load(object sender, EventArgs e)
        {
            // Done at Load rather than in the constructor, so changes to Size or properties made
            // before showing are already in effect.
            DrawFormButton();
            SetWinFormRegion();
        }

        /// <summary>
        /// 窗口移动时引发
        /// </summary>
        private void frmMsgBoxBase_Move(object sender, EventArgs e)
        {
            // Refresh repaints at once instead of queuing, and it does so on every move.
            Refresh();
        }
           
        /// <summary>
        /// 鼠标在按钮上弹起时
        /// </summary>
        protected virtual void picButton_MouseUp(object sender, MouseEventArgs e)
        {
            // Release reuses the leave handling. An override that drops this base call also drops
            // the leave handling.
            picButton_MouseLeave(sender, e);
        }

        protected override void OnLoad(EventArgs e)
        {
            labTitle.Text = Title;
            labContent.Text = Content;
            // The label starts at x 20, so Width - 40 leaves a matching 20 px right margin. The
            // height leaves room for the button row: for 300x200 with a 24 px high Yes image and
            // the designer top of 45, it is 200 - 45 - 24 - 20 = 111.
            labContent.Size = new Size(Width - 40, Height - labContent.Top - imgYes1.Height - 20);
            // Raises Load, so the labels are filled before frmMsgBoxBase_Load adds buttons and
            // sets the region.
            base.OnLoad(e);
        }

        /// <summary>
        /// 按MessageBoxButtons在右下角加按钮，右上角加关闭按钮
        /// </summary>
        private void DrawFormButton()
        {
            Image[] yes = { imgYes1, imgYes2, imgYes3 };
            Image[] no = { imgNo1, imgNo2, imgNo3 };
            Image[] exit = { imgExit1, imgExit2, imgExit3 };
            // Each image trio sits at an even index, followed by its DialogResult. OK reuses the
            // Yes images and Cancel uses the Exit images. Values with no case, such as
            // RetryCancel, get a single OK button.
            object[] buttons;
            switch (_btnType)
            {
                case MessageBoxButtons.YesNo:
                    buttons = new object[] { yes, DialogResult.Yes, no, DialogResult.No };
                    break;
                case MessageBoxButtons.YesNoCancel:
                    buttons = new object[] { yes, DialogResult.Yes, no, DialogResult.No, exit, DialogResult.Cancel };
                    break;
                case MessageBoxButtons.OKCancel:
                    buttons = new object[] { yes, DialogResult.OK, exit, DialogResult.Cancel };
                    break;
                default:
                    buttons = new object[] { yes, DialogResult.OK };
                    break;
            }
            int x = Width - 10;
            // Walks the pairs from the last, so the last button is rightmost, 20 px from the edge,
            // with 10 px gaps. For a 300 px YesNo box with 60 px images, No lands at x 220 and Yes
            // at x 150.
            for (int i = buttons.Length - 2; i >= 0; i -= 2)
            {
                Image[] imgs = (Image[])buttons[i];
                x -= imgs[0].Width + 10;
                AddButton(imgs, (DialogResult)buttons[i + 1], new Point(x, Height - imgs[0].Height - 12));
            }
            // The close button also yields Cancel. With formTitleMarginRight at its default 0 and
            // borderMargin 1, a 20 px close image sits at x = Width - 21, y = 4.
            AddButton(new Image[] { imgClose1, imgClose2, imgClose3 }, DialogResult.Cancel,
                new Point(Width - imgClose1.Width - borderMargin - formTitleMarginRight, borderMargin + 3));
        }

        private void AddButton(Image[] imgs, DialogResult result, Point location)
        {
            PictureBox pic = new PictureBox();
            // Tag keeps the trio so picButton_MouseLeave can restore the normal image of whichever
            // button raised it.
            pic.Tag = imgs;
            pic.Image = imgs[0];
            // Sized from the normal image, and the other two are swapped in without resizing, so
            // the trio needs matching sizes.
            pic.Size = imgs[0].Size;
            pic.Location = location;
            pic.BackColor = Color.Transparent;
            pic.Cursor = Cursors.Hand;
            pic.MouseEnter += (s, e) => pic.Image = imgs[1];
            pic.MouseDown += (s, e) => pic.Image = imgs[2];
            // Release returns to the normal image, not the hover one, even while the cursor stays
            // over the button.
            pic.MouseUp += new MouseEventHandler(picButton_MouseUp);
            pic.MouseLeave += new EventHandler(picButton_MouseLeave);
            // Every button, close included, stores its result and closes, so ShowDialog returns
            // that value.
            pic.Click += (s, e) =>
            {
                DialogResult = result;
                Close();
            };
            Controls.Add(pic);
        }

        /// <summary>
        /// Works only for senders built by AddButton, since the casts need a PictureBox whose Tag
        /// is the image array.
        /// </summary>
        private void picButton_MouseLeave(object sender, EventArgs e)
        {
            PictureBox pic = (PictureBox)sender;
            pic.Image = ((Image[])pic.Tag)[0];
        }

        /// <summary>
        /// 圆角窗体
        /// </summary>
        private void SetWinFormRegion()
        {
            RegionHelper.CreateRegion(this, new Rectangle(Point.Empty, Size));
        }

        /// <summary>
        /// 按图片绘制边框
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            // Clears the whole surface first so the interior shows BgColor, then lays the frame on
            // top.
            g.Clear(BgColor);
            int w = Width, h = Height;
            using (TextureBrush top = new TextureBrush(imgTop), bot = new TextureBrush(imgBot),
                left = new TextureBrush(imgLeft), right = new TextureBrush(imgRight))
            {
                // Each strip is tiled between its two corner images. For a 300 px form with 6 px
                // top corners, the top strip starts at x 6 and is 288 px wide, and the corners
                // drawn next fill the ends.
                g.FillRectangle(top, imgLeftTop.Width, 0, w - imgLeftTop.Width - imgRightTop.Width, imgTop.Height);
                g.FillRectangle(bot, imgLeftBot.Width, h - imgBot.Height, w - imgLeftBot.Width - imgRightBot.Width, imgBot.Height);
                g.FillRectangle(left, 0, imgLeftTop.Height, imgLeft.Width, h - imgLeftTop.Height - imgLeftBot.Height);
                g.FillRectangle(right, w - imgRight.Width, imgRightTop.Height, imgRight.Width, h - imgRightTop.Height - imgRightBot.Height);
            }
            g.DrawImage(imgLeftTop, 0, 0);
            g.DrawImage(imgRightTop, w - imgRightTop.Width, 0);
            g.DrawImage(imgLeftBot, 0, h - imgLeftBot.Height);
            g.DrawImage(imgRightBot, w - imgRightBot.Width, h - imgRightBot.Height);
            base.OnPaint(e);
        }

        /// <summary>
        /// 按住标题栏拖动窗口
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            // Only a left press inside a band as tall as the top image starts a drag.
            if (e.Button == MouseButtons.Left && e.Y < imgTop.Height)
            {
                // The form is borderless, so client and window origins match. A press at client
                // (50, 10), followed by moving the cursor to screen (400, 300), sets Location to
                // (350, 290).
                mouseOffset = new Point(-e.X, -e.Y);
                isMouseDown = true;
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (isMouseDown)
            {
                Point p = Control.MousePosition;
                p.Offset(mouseOffset);
                Location = p;
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            isMouseDown = false;
        }

        /// <summary>
        /// 可调整大小时，边框和四角返回对应的HT值
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            // The base handler runs first, so its result stands for points outside the grip band
            // and for every point when resizing is off.
            base.WndProc(ref m);
            if (m.Msg == WM_NCHITTEST && isSizeable)
            {
                int lp = m.LParam.ToInt32();
                // LParam packs screen x in the low 16 bits and y in the high 16. The short casts
                // keep coordinates negative on monitors left of or above the primary one.
                Point p = PointToClient(new Point((short)(lp & 0xFFFF), (short)(lp >> 16)));
                int grip = 5;
                bool l = p.X <= grip, r = p.X >= Width - grip, t = p.Y <= grip, b = p.Y >= Height - grip;
                // Top and bottom are tested first, so the 5 px corner squares give corner codes.
                // For a 300x200 form, client (298, 100) gives HTRIGHT and (2, 197) gives
                // HTBOTTOMLEFT.
                int ht = t ? (l ? HTTOPLEFT : r ? HTTOPRIGHT : HTTOP)
                    : b ? (l ? HTBOTTOMLEFT : r ? HTBOTTOMRIGHT : HTBOTTOM)
                    : l ? HTLEFT : r ? HTRIGHT : 0;
                if (ht != 0)
                {
                    m.Result = (IntPtr)ht;
                }
            }
        }
    }
}
