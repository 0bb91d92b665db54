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
        protected int borderMargin = 1;
        private MessageBoxButtons _btnType;
        private int formTitleMarginRight;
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
    }
}
