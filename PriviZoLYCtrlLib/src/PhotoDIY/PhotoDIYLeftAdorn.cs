/*
 * Shows decoration images as a scrollable grid of 100x100 thumbnails. When the control loads,
 * RenderHelper.AddThumbNails fills panAdorn from ZsSourceList and collects the images into
 * imgList. Its returned error text goes into _errorInfo. Pointer entry on the panel or a thumbnail
 * focuses the panel so the wheel scrolls it. ZsSourceList has to be set before the control loads.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using PriviZo.LY.Utility;
using PriviZo.LY.Resources;

namespace PriviZo.LY.CtrlLib.PhotoDIY
{
    public partial class PhotoDIYLeftAdorn : UserControl
    {
        LoadingIcon _picLoad;
        public List<string> ZsSourceList { set; get; }

        /// <summary>
        /// 取缓存出错
        /// </summary>
        string _errorInfo = "";
        List<Image> imgList = new List<Image>();

        /// <summary>
        /// 初始化处理
        /// </summary>
        public PhotoDIYLeftAdorn()
        {
            InitializeComponent();
            // Lets the panel grow scrollbars once the thumbnails pass its 252x544 area.
            panAdorn.AutoScroll = true;
        }

        /// <summary>
        /// 加载时把装饰图片排入面板
        /// </summary>
        private void PhotoDIYLeftAdorn_Load(object sender, EventArgs e)
        {
            // Each thumbnail gets pic_MouseEnter so hovering a picture keeps the panel focused for
            // scrolling.
            _errorInfo = RenderHelper.AddThumbNails(panAdorn, ZsSourceList, new Size(100, 100), pic_MouseEnter, imgList);
        }

        /// <summary>
        /// 当图片加入时，指向面板，这样就能使用滚动条滚动
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pic_MouseEnter(object sender, EventArgs e)
        {
            // Shared with the panel's own handler: both just give panAdorn focus.
            this.panAdorn.Focus();
        }

        #region UI
        /// <summary>
        /// 当鼠标进入时，应该焦点放在该位置，以便滚动鼠标滚轮时能触发pannel的滚动条
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void panAdorn_MouseEnter(object sender, EventArgs e)
        {
            this.panAdorn.Focus();
        }
        #endregion
    }
}
