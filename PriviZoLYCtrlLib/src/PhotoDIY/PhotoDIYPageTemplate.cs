/*
 * Shows template thumbnails at 64x48 in a scrollable panel. When the control loads,
 * RenderHelper.AddThumbNails fills panTemp from ThumbNailsList and collects the images into
 * imgList. Its returned error text goes into _errorInfo. Pointer entry on the panel or a thumbnail
 * focuses panTemp so the wheel scrolls it, and ThumbNailsList has to be set before loading.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using PriviZo.LY.Resources;
using PriviZo.LY.Utility;

namespace PriviZo.LY.CtrlLib.PhotoDIY
{
    /// <summary>
    /// 模板选择
    /// </summary>
    public partial class PhotoDIYPageTemplate : UserControl
    {
        LoadingIcon _picLoad;
        private System.ComponentModel.IContainer components;
        private Panel panTemp;

        /// <summary>
        /// 设置模板列表
        /// </summary>
        public List<string> ThumbNailsList { set; get; }


        /// <summary>
        /// 取缓存出错
        /// </summary>
        string _errorInfo = "";
        List<Image> imgList = new List<Image>();
        

        /// <summary>
        /// 初始化
        /// </summary>
        public PhotoDIYPageTemplate()
        {
            InitializeComponent();
            // Lets the panel grow scrollbars when the thumbnails overflow it.
            panTemp.AutoScroll = true;
        }

        /// <summary>
        /// 加载时把模板缩略图排入面板
        /// </summary>
        private void PhotoDIYPageTemplate_Load(object sender, EventArgs e)
        {
            // Same filling path as the left-side panels, but at the smaller 64x48 template size.
            _errorInfo = RenderHelper.AddThumbNails(panTemp, ThumbNailsList, new Size(64, 48), pic_MouseEnter, imgList);
        }

        /// <summary>
        /// 当图片加入时，指向面板，这样就能使用滚动条滚动
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pic_MouseEnter(object sender, EventArgs e)
        {
            // Keeps focus on the panel while the pointer is over a thumbnail, so wheel scrolling
            // continues.
            this.panTemp.Focus();
        }

        #region UI
        /// <summary>
        /// 当鼠标进入时，应该焦点放在该位置，以便滚动鼠标滚轮时能触发pannel的滚动条
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void panTemp_MouseEnter(object sender, EventArgs e)
        {
            this.panTemp.Focus();
        } 
        #endregion
    }
}
