/*
 * User control for paging through photos, with left and right arrow image buttons and a text
 * label. SetArrow gives an arrow picture box its three state images through RenderHelper. It then
 * raises NavigateOnClickEvent with that picture box as sender, so handlers receive the clicked
 * arrow rather than this control.
 */
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using PriviZo.LY.Resources;

namespace PriviZo.LY.CtrlLib.PhotoDIY
{
    /// <summary>
    /// 加载修改照片页面用到的左右导航控件类
    /// </summary>
    public partial class PhotoPageNavigate : UserControl
    {
        private bool _isfirst = false;

        public delegate void NavigateOnClickHandler(object sender);
        /// <summary>
        /// The sender is the clicked arrow PictureBox, not this control.
        /// </summary>
        public event NavigateOnClickHandler NavigateOnClickEvent;

        //标识不同位置的控件位置
        public enum NavigateBarType
        {
            Left,
            Right,
        }

        private IContainer components;
        private PictureBox picLeft;
        private Label labText;
        private PictureBox picRight;

        //Left和Right的1.外面2.里面3.点下时
        protected Image imgArrowLeft1 = ImageResLoader.GetResource("DIY_ArrowLeft1");
        protected Image imgArrowLeft2 = ImageResLoader.GetResource("DIY_ArrowLeft2");
        protected Image imgArrowLeft3 = ImageResLoader.GetResource("DIY_ArrowLeft3");
        protected Image imgArrowRight1 = ImageResLoader.GetResource("DIY_ArrowRight1");
        protected Image imgArrowRight2 = ImageResLoader.GetResource("DIY_ArrowRight2");
        protected Image imgArrowRight3 = ImageResLoader.GetResource("DIY_ArrowRight3");

        public string NavigateText
        {
            // Write-only; the text goes straight into the label and cannot be read back through
            // this property.
            set { labText.Text = value; }
        }

        public PhotoPageNavigate()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 箭头：1.外面 2.里面 3.点下时；点击时以被点的箭头为sender触发事件
        /// </summary>
        private void SetArrow(PictureBox pic, Image img1, Image img2, Image img3)
        {
            RenderHelper.SetImageButton(pic, img1, img2, img3);
            // The lambda captures pic, so each arrow reports itself; calling SetArrow twice on one
            // box adds a second handler and raises the event twice per click.
            pic.Click += (s, e) => NavigateOnClickEvent?.Invoke(pic);
        }
    }
}
