/*
 * Shows the user's photos as 82x82 thumbnails in a scrollable flow panel. When the control loads,
 * RenderHelper.AddThumbNails fills panUserPic from lstPhotoFile. No image list is collected, and
 * the returned error text goes into _errorInfo. Pointer entry on the panel or a thumbnail focuses
 * panUserPic for wheel scrolling, and lstPhotoFile has to be filled before the control loads.
 */
using System; 
using System.Collections.Generic; 
using System.Drawing; 
using System.Windows.Forms; 
using PriviZo.LY.Utility;
using PriviZo.LY.Resources;

namespace PriviZo.LY.CtrlLib.PhotoDIY
{
    /// <summary>
    /// 页面右上的用户图片菜单
    /// </summary>
    public partial class PhotoDIYPageUserPic : UserControl
    {
        /// <summary>
        /// 记录文件列表
        /// </summary>
        public List<string> lstPhotoFile = new List<string>();

        /// <summary>
        /// 取缓存出错
        /// </summary>
        string _errorInfo = "";
        /// <summary>
        /// The field initializer runs before the constructor; InitializeComponent then assigns a
        /// fresh loading icon to picLoad, replacing this one.
        /// </summary>
        PictureBox picLoad = LoadingIcon.GetLoading(Color.Transparent, new Size(82, 82));

        /// <summary>
        /// 初始化处理
        /// </summary>
        public PhotoDIYPageUserPic()
        {
            InitializeComponent();
            // The flow panel wraps thumbnails into rows, and AutoScroll adds a scrollbar once they
            // pass its 367x195 area.
            panUserPic.AutoScroll = true;
        }


        private void PhotoDIYPageUserPic_Load(object sender, EventArgs e)
        {
            // The file list is read once at load; later additions to lstPhotoFile are not shown by
            // this call.
            _errorInfo = RenderHelper.AddThumbNails(panUserPic, lstPhotoFile, new Size(82, 82), pic_MouseEnter, null);
        }


        #region ui操作

        /// <summary>
        /// 当图片加入时，指向面板，这样就能使用滚动条滚动
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pic_MouseEnter(object sender, EventArgs e)
        {
            this.panUserPic.Focus();
        }

        /// <summary>
        /// 当鼠标进入时，应该焦点放在该位置，以便滚动鼠标滚轮时能触发pannel的滚动条
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void panUserPic_MouseEnter(object sender, EventArgs e)
        {
            this.panUserPic.Focus();
        }
        #endregion
    }
}
