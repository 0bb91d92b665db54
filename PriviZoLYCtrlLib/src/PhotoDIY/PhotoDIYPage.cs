/*
 * Lays out a tabbed side panel for the DIY editor. At the top is a split bar whose add-photo
 * button raises SplitMouseClickEvent. Below it is a strip of three tabs (photo, page, template)
 * and then a content area. SelectTab highlights the chosen tab and creates that tab's content
 * control once, caching it in dicTabPge. It then swaps the control into panContent, and for the
 * photo and page tabs it adds thumbnails from ThumbNailsList or PageThumbList. The image fields
 * are field initializers, so they are set before the constructor's InitializeComponent call reads
 * them to size and skin the bars.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using PriviZo.LY.Resources;

namespace PriviZo.LY.CtrlLib.PhotoDIY
{
    public partial class PhotoDIYPage : UserControl
    {
        /// <summary>
        /// The first three values tag the tab panels and pick their content; MenuPhotoAdd tags the
        /// add-photo button, so a SplitMouseClickEvent handler can read the sender's Tag.
        /// </summary>
        public enum MenuType
        {
            TabPhoto,
            TabPage,
            TabTemplate,
            MenuPhotoAdd,
            MenuPhotoTake,
            MenuPhotoHide,
            MenuPhotoAutoLayout,
            MenuPageAdd,
            MenuPageDel
        }
        private List<string> _thumbNailsList;
        /// <summary>
        /// Photo thumbnails for the photo tab; null until set. Setting it shows the photo tab with them.
        /// </summary>
        public List<string> ThumbNailsList
        {
            // Assigning the list re-selects the photo tab, so its content gets the new thumbnails
            // at once.
            set { _thumbNailsList = value; SelectTab(panTabPhoto); }
            get { return _thumbNailsList; }
        }
        /// <summary>
        /// Unlike ThumbNailsList, setting this does not refresh; it is read only when the page tab
        /// is selected.
        /// </summary>
        public List<string> PageThumbList { set; get; }

        #region 声明变量
        /// <summary>
        /// These must stay field initializers: InitializeComponent runs in the constructor body and
        /// already uses imgSplit, imgMnu, imgHide1 and imgAddPhoto1.
        /// </summary>
        protected Image imgMnuBg = PriviZo.LY.Resources.ImageResLoader.GetResource("DIY_BottomMnuBg");
        protected Image imgSplit = PriviZo.LY.Resources.ImageResLoader.GetResource("DIY_HSplit");
        protected Image imgMnu = PriviZo.LY.Resources.ImageResLoader.GetResource("DIY_BottomMnu");
        protected Image imgMnuSel = PriviZo.LY.Resources.ImageResLoader.GetResource("DIY_BottomMnuSel");
        protected Image imgHide1 = PriviZo.LY.Resources.ImageResLoader.GetResource("DIY_VSplitHide1");
        protected Image imgHide2 = PriviZo.LY.Resources.ImageResLoader.GetResource("DIY_VSplitHide2");
        protected Image imgShow1 = PriviZo.LY.Resources.ImageResLoader.GetResource("DIY_VSplitShow1");
        protected Image imgShow2 = PriviZo.LY.Resources.ImageResLoader.GetResource("DIY_VSplitShow2");
        protected Image imgAddPhoto1 = PriviZo.LY.Resources.ImageResLoader.GetResource("DIY_AddPhoto1");
        protected Image imgAddPhoto2 = PriviZo.LY.Resources.ImageResLoader.GetResource("DIY_AddPhoto2");
        protected Image imgAutoLayout1 = PriviZo.LY.Resources.ImageResLoader.GetResource("DIY_AutoLayout1");
        protected Image imgAutoLayout2 = PriviZo.LY.Resources.ImageResLoader.GetResource("DIY_AutoLayout2");
        protected Image imgTakePhoto1 = PriviZo.LY.Resources.ImageResLoader.GetResource("DIY_Photo1");
        protected Image imgTakePhoto2 = PriviZo.LY.Resources.ImageResLoader.GetResource("DIY_Photo2");
        protected Image imgVLine = PriviZo.LY.Resources.ImageResLoader.GetResource("DIY_VLine");
        protected Image imgPageAdd1 = PriviZo.LY.Resources.ImageResLoader.GetResource("DIY_PageAdd1");
        protected Image imgPageAdd2 = PriviZo.LY.Resources.ImageResLoader.GetResource("DIY_PageAdd2");
        protected Image imgPageDel1 = PriviZo.LY.Resources.ImageResLoader.GetResource("DIY_PageDel1");
        protected Image imgPageDel2 = PriviZo.LY.Resources.ImageResLoader.GetResource("DIY_PageDel2");
        #endregion


        #region 页面菜单事件
        /// <summary>
        /// 当切分栏按钮被点击的事件，比如：添加照片，加入所有照片等等的按钮被点击
        /// </summary>
        public event SplitMouseClickHandler SplitMouseClickEvent;
        public delegate void SplitMouseClickHandler(object sender, EventArgs e);
        #endregion

        /// <summary>
        /// One content control per tab, keyed by the MenuType name, so switching tabs reuses
        /// controls instead of rebuilding them.
        /// </summary>
        Dictionary<string, UserControl> dicTabPge = new Dictionary<string, UserControl>();

        /// <summary>
        /// 初始化
        /// </summary>
        public PhotoDIYPage()
        {
            InitializeComponent();

            this.Width = 800;
            // Must follow InitializeComponent, which creates panSplit and toolTip1 used here.
            CreateSplitMenu();
            // Shows the photo tab at start; ThumbNailsList is still null at this point.
            SelectTab(panTabPhoto);
        }

        /// <summary>
        /// 切分栏：添加照片按钮，点击时以按钮为sender触发 SplitMouseClickEvent
        /// </summary>
        private void CreateSplitMenu()
        {
            PictureBox pic = new PictureBox();
            pic.Tag = MenuType.MenuPhotoAdd;
            RenderHelper.SetImageButton(pic, imgAddPhoto1, imgAddPhoto2, imgAddPhoto2);
            pic.Location = new Point(6, 3);
            // The button, not this control, is passed as sender so its MenuPhotoAdd tag identifies
            // what was clicked.
            pic.Click += (s, e) => SplitMouseClickEvent?.Invoke(pic, e);
            toolTip1.SetToolTip(pic, "添加照片");
            panSplit.Controls.Add(pic);
        }

        private void panTab_Click(object sender, EventArgs e)
        {
            SelectTab((Control)sender);
        }

        private void panTab_Paint(object sender, PaintEventArgs e)
        {
            Control tab = (Control)sender;
            // Tabs are plain panels, so their caption is drawn by hand, centred in the tab.
            TextRenderer.DrawText(e.Graphics, tab.Text, Font, tab.ClientRectangle, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }

        /// <summary>
        /// 选中页签，在内容区显示它的内容（每个内容只建一次）：照片、页面页签补上列表里新加的缩略图，模板页签是模板选择
        /// </summary>
        private void SelectTab(Control tab)
        {
            foreach (Control menu in panMenu.Controls)
            {
                // Only the chosen tab gets the selected background; every other tab is reset to
                // the normal one.
                menu.BackgroundImage = menu == tab ? imgMnuSel : imgMnu;
            }
            MenuType type = (MenuType)tab.Tag;
            UserControl content;
            if (!dicTabPge.TryGetValue(type.ToString(), out content))
            {
                // The template tab gets the template picker; photo and page tabs get a plain
                // auto-scrolling control to hold thumbnails.
                content = type == MenuType.TabTemplate ? new PhotoDIYPageTemplate() : new UserControl { AutoScroll = true };
                content.Dock = DockStyle.Fill;
                dicTabPge.Add(type.ToString(), content);
            }
            // Controls.Clear detaches the previous content without disposing it, which is what
            // lets the cached control be shown again later.
            panContent.Controls.Clear();
            panContent.Controls.Add(content);
            if (type != MenuType.TabTemplate)
            {
                // The cached content control is the target, at 64x48; no image list is kept for
                // these tabs.
                RenderHelper.AddThumbNails(content, type == MenuType.TabPhoto ? ThumbNailsList : PageThumbList, new Size(64, 48), panContent_MouseEnter, null);
            }
        }

        private void panContent_MouseEnter(object sender, EventArgs e)
        {
            this.panContent.Focus();
        }
    }
}
