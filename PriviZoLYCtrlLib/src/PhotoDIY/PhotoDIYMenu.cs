/*
 * Builds the editing toolbar in code: seven image buttons laid out left to right with separators
 * between groups, then a zoom slider pinned to the right edge. The constructor order matters.
 * InitializeComponent creates toolTip1, which both builders use, and the width is set before
 * CreateTrackBar positions the slider from it. Controls are centred on the background image
 * height, not the control height. Moving the slider raises TrackBarScrollEvent with the menu as
 * sender, and hosts reach the slider through TrackBar.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PriviZo.LY.CtrlLib.PhotoDIY
{
    public partial class PhotoDIYMenu : UserControl
    {
        /// <summary>
        /// Menu actions; Del deletes the selection, MoveUp and MoveDown change its layer order.
        /// </summary>
        public enum MenuType
        {
            /// <summary>
            /// Each member's ToString becomes the Name of its button, so renaming a member renames
            /// that control.
            /// </summary>
            Undo,
            Redo,
            Copy,
            Paste,
            Del,
            MoveUp,
            MoveDown
        }

        /// <summary>
        /// The field this designer file creates its tooltip in.
        /// </summary>
        ToolTip toolTip1;
        /// <summary>
        /// Zoom slider created in CreateTrackBar; null until then.
        /// </summary>
        TrackBarEx tbe;
        /// <summary>
        /// Exposes the slider created in the constructor, so hosts can read or set its value.
        /// </summary>
        public TrackBarEx TrackBar
        {
            get { return tbe; }
        }
        /// <summary>
        /// Tooltip text for the zoom slider; null until set.
        /// </summary>
        public string TrackBarTip { set; get; }

        /// <summary>
        /// Each command has three images, suffixes 0, 1 and 2, one per button state.
        /// </summary>
        protected Image imgBg = PriviZo.LY.Resources.ImageResLoader.GetResource("DIY_RightTopMnuBg");
        /// <summary>
        /// Field initializers run before the constructor body, so these images already exist when
        /// CreatePageTabMenu reads them.
        /// </summary>
        protected Image imgMnuCopy0 = PriviZo.LY.Resources.ImageResLoader.GetResource("DIY_MnuCopy0");
        protected Image imgMnuCopy1 = PriviZo.LY.Resources.ImageResLoader.GetResource("DIY_MnuCopy1");
        protected Image imgMnuCopy2 = PriviZo.LY.Resources.ImageResLoader.GetResource("DIY_MnuCopy2");
        protected Image imgMnuDel0 = PriviZo.LY.Resources.ImageResLoader.GetResource("DIY_MnuDel0");
        protected Image imgMnuDel1 = PriviZo.LY.Resources.ImageResLoader.GetResource("DIY_MnuDel1");
        protected Image imgMnuDel2 = PriviZo.LY.Resources.ImageResLoader.GetResource("DIY_MnuDel2");
        protected Image imgMnuPaste0 = PriviZo.LY.Resources.ImageResLoader.GetResource("DIY_MnuPaste0");
        protected Image imgMnuPaste1 = PriviZo.LY.Resources.ImageResLoader.GetResource("DIY_MnuPaste1");
        protected Image imgMnuPaste2 = PriviZo.LY.Resources.ImageResLoader.GetResource("DIY_MnuPaste2");
        protected Image imgMnuRedo0 = PriviZo.LY.Resources.ImageResLoader.GetResource("DIY_MnuRedo0");
        protected Image imgMnuRedo1 = PriviZo.LY.Resources.ImageResLoader.GetResource("DIY_MnuRedo1");
        protected Image imgMnuRedo2 = PriviZo.LY.Resources.ImageResLoader.GetResource("DIY_MnuRedo2");
        protected Image imgMnuUndo0 = PriviZo.LY.Resources.ImageResLoader.GetResource("DIY_MnuUndo0");
        protected Image imgMnuUndo1 = PriviZo.LY.Resources.ImageResLoader.GetResource("DIY_MnuUndo1");
        protected Image imgMnuUndo2 = PriviZo.LY.Resources.ImageResLoader.GetResource("DIY_MnuUndo2");
        protected Image imgMnuMoveUp0 = PriviZo.LY.Resources.ImageResLoader.GetResource("DIY_MnuMoveUp0");
        protected Image imgMnuMoveUp1 = PriviZo.LY.Resources.ImageResLoader.GetResource("DIY_MnuMoveUp1");
        protected Image imgMnuMoveUp2 = PriviZo.LY.Resources.ImageResLoader.GetResource("DIY_MnuMoveUp2");
        protected Image imgMnuMoveDown0 = PriviZo.LY.Resources.ImageResLoader.GetResource("DIY_MnuMoveDown0");
        protected Image imgMnuMoveDown1 = PriviZo.LY.Resources.ImageResLoader.GetResource("DIY_MnuMoveDown1");
        protected Image imgMnuMoveDown2 = PriviZo.LY.Resources.ImageResLoader.GetResource("DIY_MnuMoveDown2");
        /// <summary>
        /// Separator drawn between button groups.
        /// </summary>
        protected Image imgMnuVSplit = PriviZo.LY.Resources.ImageResLoader.GetResource("DIY_MnuVSplit");
        protected Image imgMnuAdd = PriviZo.LY.Resources.ImageResLoader.GetResource("DIY_MnuAdd");
        protected Image imgMnuLitter = PriviZo.LY.Resources.ImageResLoader.GetResource("DIY_MnuLitter");

        /// <summary>
        /// zoom change by user
        /// </summary>
        public event TrackBarScrollHandler TrackBarScrollEvent;
        /// <summary>
        /// Raised when the user moves the zoom slider, not when code sets it.
        /// </summary>
        public delegate void TrackBarScrollHandler(object sender, EventArgs e);

        public PhotoDIYMenu()
        {
            // Must come first: toolTip1 is created here, and both builder methods call SetToolTip
            // on it.
            InitializeComponent();

            // The background image is tiled, so it repeats across whatever width the menu gets.
            this.BackgroundImage = imgBg;
            this.BackgroundImageLayout = ImageLayout.Tile;
            // Fixed starting width, set before the menu and slider are laid out.
            this.Width = 800;

            //添加菜单
            CreatePageTabMenu();
            //添加滚动条
            CreateTrackBar();
        }


        /// <summary>
        /// 每个菜单一个按钮（0.平时 1.鼠标在上 2.按下），按组加分隔线
        /// </summary>
        private void CreatePageTabMenu()
        {
            // Flat list read in triples: command, tooltip text, then the normal, hover and pressed
            // images. Every entry needs exactly these three parts in this order, or the casts in
            // the loop fail.
            object[] menus =
            {
                MenuType.Undo, "撤销", new[] { imgMnuUndo0, imgMnuUndo1, imgMnuUndo2 },
                MenuType.Redo, "重做", new[] { imgMnuRedo0, imgMnuRedo1, imgMnuRedo2 },
                MenuType.Copy, "复制", new[] { imgMnuCopy0, imgMnuCopy1, imgMnuCopy2 },
                MenuType.Paste, "粘贴", new[] { imgMnuPaste0, imgMnuPaste1, imgMnuPaste2 },
                MenuType.Del, "删除", new[] { imgMnuDel0, imgMnuDel1, imgMnuDel2 },
                MenuType.MoveUp, "上移一层", new[] { imgMnuMoveUp0, imgMnuMoveUp1, imgMnuMoveUp2 },
                MenuType.MoveDown, "下移一层", new[] { imgMnuMoveDown0, imgMnuMoveDown1, imgMnuMoveDown2 }
            };
            // x is the left edge for the next control and grows by each control's width plus a 6
            // px gap.
            int x = 10;
            for (int i = 0; i < menus.Length; i += 3)
            {
                MenuType type = (MenuType)menus[i];
                Image[] imgs = (Image[])menus[i + 2];
                // A separator goes before Copy and before MoveUp, splitting the buttons into Undo
                // and Redo, Copy through Del, and the two layer moves.
                if (type == MenuType.Copy || type == MenuType.MoveUp)
                {
                    PictureBox split = new PictureBox();
                    split.Image = imgMnuVSplit;
                    split.Size = imgMnuVSplit.Size;
                    // Centres on the background image; for example, a 40 px image and a 20 px
                    // separator give y = (40 - 20) / 2 = 10.
                    split.Location = new Point(x, (imgBg.Height - split.Height) / 2);
                    Controls.Add(split);
                    x += split.Width + 6;
                }
                PictureBox pic = new PictureBox();
                pic.Name = type.ToString();
                // The Tag holds this button's MenuType.
                pic.Tag = type;
                // SetImageButton sizes the box from its normal image, so it must run before the
                // Location and x steps that use pic.Height and pic.Width.
                RenderHelper.SetImageButton(pic, imgs[0], imgs[1], imgs[2]);
                pic.Location = new Point(x, (imgBg.Height - pic.Height) / 2);
                pic.MouseClick += new MouseEventHandler(ToolBarMenu_MouseClick);
                toolTip1.SetToolTip(pic, (string)menus[i + 1]);
                Controls.Add(pic);
                x += pic.Width + 6;
            }
        }

        /// <summary>
        /// 右边的缩放滑块，用户拖动时触发 TrackBarScrollEvent
        /// </summary>
        private void CreateTrackBar()
        {
            tbe = new TrackBarEx();
            // Minimum and Maximum are set before Value because a TrackBar rejects a Value outside
            // its range. The slider runs from 10 to 200 and starts at 100.
            tbe.Minimum = 10;
            tbe.Maximum = 200;
            tbe.Value = 100;
            tbe.TickStyle = TickStyle.None;
            tbe.Width = 150;
            tbe.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            // With Width 800 and slider width 150 this gives x = 800 - 150 - 10 = 640. The right
            // anchor keeps the 10 px margin when the menu is resized.
            tbe.Location = new Point(Width - tbe.Width - 10, (imgBg.Height - tbe.Height) / 2);
            // Forwards the slider's Scroll as TrackBarScrollEvent, with the menu rather than the
            // slider as sender.
            tbe.Scroll += (s, e) => TrackBarScrollEvent?.Invoke(this, e);
            // TrackBarTip is read on every mouse enter, so the tip text can be set or changed
            // after construction.
            tbe.MouseEnter += (s, e) => toolTip1.SetToolTip(tbe, TrackBarTip);
            Controls.Add(tbe);
        }

        private void PhotoDIYMenu_Load(object sender, EventArgs e)
        {

        }

        #region ui
        private void ToolBarMenu_MouseClick(object sender, MouseEventArgs e)
        {

        }
        #endregion
    }
}
