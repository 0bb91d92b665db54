/*
 * Puts a hidden picture box showing the shared loading image onto a given control, and shows or
 * hides it on request. Every constructor goes through Init, which sizes the box, adds it to the
 * control's children and hides it. Show places it at the fixed location if one was given, or
 * otherwise at the control's current centre, and raises it above its sibling controls.
 */
using System.Drawing;
using System.Windows.Forms;
using static PriviZo.LY.Utility.BaseHelper;
using PriviZo.LY.Resources;

namespace PriviZo.LY.CtrlLib
{
    /// <summary>
    /// 加载图片
    /// </summary>
    public partial class LoadingIcon
    {
        private PictureBox _picLoad = new PictureBox();
        private Control _ctl;
        private Point _defPoint = new Point(0, 0);
        /// <summary>
        /// Loaded once and shared by every instance and by every box that GetLoading creates.
        /// </summary>
        private static Image imgLoad = ImageResLoader.GetResource("Loading");

        /// <summary>
        /// 加载图片
        /// </summary>
        /// <param name="ctl">控件对象</param>
        public LoadingIcon(Control ctl, Color backColor)
        {
            Init(ctl, backColor, imgLoad.Size);
        }
        /// <summary>
        /// 加载图片
        /// </summary>
        /// <param name="ctl">控件对象</param>
        public LoadingIcon(Control ctl, Color backColor, Point location)
        {
            Init(ctl, backColor, imgLoad.Size);
            _defPoint = location;
        }

        /// <summary>
        /// 加载图片
        /// </summary>
        /// <param name="ctl">控件对象</param>
        public LoadingIcon(Control ctl, Color backColor, Size imgSize)
        {
           Init(ctl, backColor, imgSize);
        }

        /// <summary>
        /// 加载图片
        /// </summary>
        /// <param name="ctl">控件对象</param>
        public LoadingIcon(Control ctl, Color backColor, Point location, Size imgSize)
        {
            Init(ctl, backColor, imgSize);
            _defPoint = location;
        }

        /// <summary>
        /// 把指定大小的加载图片放到控件上，先隐藏
        /// </summary>
        private void Init(Control ctl, Color backColor, Size imgSize)
        {
            _ctl = ctl;
            _picLoad = GetLoading(backColor, imgSize);
            // This position uses the control's size at construction time. Show recomputes it,
            // since the control may have been resized since then.
            _picLoad.Location = CenterPoint;
            _picLoad.Visible = false;
            ctl.Controls.Add(_picLoad);
        }

        /// <summary>
        /// 取得加载图片
        /// </summary>
        public static PictureBox GetLoading(Color backColor, Size imgSize)
        {
            PictureBox pic = new PictureBox();
            pic.BackColor = backColor;
            pic.Size = imgSize;
            pic.SizeMode = PictureBoxSizeMode.Zoom;
            pic.Image = imgLoad;
            return pic;
        }

        /// <summary>
        /// 在控件中点（或指定位置）显示加载图片
        /// </summary>
        public void Show()
        {
            // Point(0,0) counts as empty, so a fixed location at the origin is treated as no
            // location and the box is centred instead.
            _picLoad.Location = _defPoint.IsEmpty ? CenterPoint : _defPoint;
            _picLoad.Visible = true;
            _picLoad.BringToFront();
        }

        /// <summary>
        /// 隐藏加载图片
        /// </summary>
        public void Hide()
        {
            _picLoad.Visible = false;
        }

        /// <summary>
        /// 取得图片显的中点位置
        /// </summary>
        private Point CenterPoint
        {
            get
            {
                // Centring uses the loading image's own size, not imgSize. For a 400×300 control
                // and a 32×32 image this gives x = 200 − 16 = 184 and y = 150 − 16 = 134.
                int x = (this._ctl.Width / 2) - (imgLoad.Width / 2);
                int y = (this._ctl.Height / 2) - (imgLoad.Height / 2);
                return new Point(x, y);
            }
        }
    }
}
