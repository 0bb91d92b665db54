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
