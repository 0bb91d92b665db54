/*
 * Shows background images as a scrollable grid of 100x100 thumbnails. When the control loads,
 * RenderHelper.AddThumbNails fills panBg from BgSourceList and collects the images into imgList.
 * Its returned error text goes into _errorInfo. Pointer entry on the panel or a thumbnail focuses
 * the panel so the wheel scrolls it. BgSourceList has to be set before the control loads.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using PriviZo.LY.Utility;
using PriviZo.LY.Resources;

namespace PriviZo.LY.CtrlLib.PhotoDIY
{
    public partial class PhotoDIYLeftBackgroud : UserControl
    {
        LoadingIcon _picLoad;
        public List<string> BgSourceList { set; get; }

        /// <summary>
        /// 取缓存出错
        /// </summary>
        string _errorInfo = "";
        List<Image> imgList = new List<Image>();

        /// <summary>
        /// 初始化处理
        /// </summary>
        public PhotoDIYLeftBackgroud()
        {
            InitializeComponent();
            // Lets the panel grow scrollbars once the thumbnails pass its 252x544 area.
            panBg.AutoScroll = true;
        }

        /// <summary>
        /// 加载时把背景图片排入面板
        /// </summary>
        private void PhotoDIYLeftBackgroud_Load(object sender, EventArgs e)
        {
            // Each thumbnail gets pic_MouseEnter so hovering a picture keeps the panel focused for
            // scrolling.
            _errorInfo = RenderHelper.AddThumbNails(panBg, BgSourceList, new Size(100, 100), pic_MouseEnter, imgList);
        }

        /// <summary>
        /// 当图片加入时，指向面板，这样就能使用滚动条滚动
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pic_MouseEnter(object sender, EventArgs e)
        {
            // Shared with the panel's own handler: both just give panBg focus.
            this.panBg.Focus();
        }

        #region UI
        /// <summary>
        /// 当鼠标进入时，应该焦点放在该位置，以便滚动鼠标滚轮时能触发pannel的滚动条
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void panBg_MouseEnter(object sender, EventArgs e)
        {
            this.panBg.Focus();
        }
        #endregion
    }
}
