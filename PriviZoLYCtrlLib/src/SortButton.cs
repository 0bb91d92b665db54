/*
 * A single-image sort selector. It shows one of four images for the current order, and a click
 * picks the order from which third of its width was hit. Repeated clicks on the price third toggle
 * between ascending and descending. The chosen order is drawn first and then passed to
 * ButtonOnClickEvent subscribers.
 */
using System.Drawing;
using System.Windows.Forms;
using PriviZo.LY.Utility;
using PriviZo.LY.Resources;

namespace PriviZo.LY.CtrlLib
{
    public partial class SortButton : UserControl
    {
        private System.ComponentModel.IContainer components;

        #region 图片
        /// <summary>
        /// Order images for sort button states.
        /// </summary>
        Image imgOrder11 = ImageResLoader.GetResource("PhotoBook_Order1_1");
        Image imgOrder21 = ImageResLoader.GetResource("PhotoBook_Order2_1");
        Image imgOrder31 = ImageResLoader.GetResource("PhotoBook_Order3_1");
        Image imgOrder32 = ImageResLoader.GetResource("PhotoBook_Order3_2");
        #endregion

        public event ButtonOnClickHandler ButtonOnClickEvent;

        /// <summary>
        /// Sort order in effect; starts as AddTime.
        /// </summary>
        GoodsOrderType _defaultStyle;   //风格

        #region 初始化
        public SortButton()
        {
            InitializeComponent();

            _defaultStyle = GoodsOrderType.AddTime;
            // Draws the default state without raising ButtonOnClickEvent, so no reload happens at
            // startup.
            SetButtonStyle(_defaultStyle);                    //初始化，不用点击刷新，并默认为时间和全部
        }
        #endregion

        /// <summary>
        /// 显示选中的排序方式
        /// </summary>
        public void SetButtonStyle(GoodsOrderType style)
        {
            // Stored so that the next click on the price part knows which way to toggle.
            _defaultStyle = style;
            switch (style)
            {
                case GoodsOrderType.SaleNum: BackgroundImage = imgOrder21; break;
                case GoodsOrderType.PriceAsc: BackgroundImage = imgOrder31; break;
                case GoodsOrderType.PriceDesc: BackgroundImage = imgOrder32; break;
                // AddTime and any other value fall back to the first image.
                default: BackgroundImage = imgOrder11; break;
            }
        }

        /// <summary>
        /// 三段：时间、销量、价格（再点价格切换升降序）
        /// </summary>
        private void SortButton_MouseClick(object sender, MouseEventArgs e)
        {
            // Splits the width into thirds: with Width 150, a click at X = 120 gives 360 / 150 =
            // 2, the price part.
            int part = e.X * 3 / Width;
            GoodsOrderType style = part == 0 ? GoodsOrderType.AddTime : part == 1 ? GoodsOrderType.SaleNum
                : _defaultStyle == GoodsOrderType.PriceAsc ? GoodsOrderType.PriceDesc : GoodsOrderType.PriceAsc;
            // Updating _defaultStyle before the event is raised means handlers see the new state,
            // and the next price click toggles from it.
            SetButtonStyle(style);
            ButtonOnClickEvent?.Invoke(this, style);
        }
    }
}
