/*
 * Shows a product grid that pages in CataItem entries as the user scrolls. LoadRecords copies and
 * sorts the list by the current order, then adds the next recordNum items as PictureBoxes. Each
 * box paints the item image scaled to a fixed area above a name-and-price caption. The control's
 * Load event loads the first batch and a sort-button click restarts from zero. A downward wheel at
 * the bottom of flpContent loads the next batch. offsetNum and isLoading are the paging state
 * these paths share, and clicking an item raises PhotoItemClickEvent with that item.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriviZo.LY.Utility;
using PriviZo.LY.UtilLib;
using PriviZo.LY.Resources;

namespace PriviZo.LY.CtrlLib
{
    /// <summary>
    /// 产品列表
    /// </summary>
    public partial class PhotoBookList : UserControl
    {
        private System.ComponentModel.IContainer components;
        private Panel panTop;
        private Panel panCatalog;
        private Panel panTitle;
        private FlowLayoutPanel flpContent;

        LogMgr<PhotoBookList> _logMgr = new LogMgr<PhotoBookList>();
        Image imgStepBg = ImageResLoader.GetResource("stepbg");
        Image imgPriceAsc = ImageResLoader.GetResource("stepbg");
        int defaultWidth = 780;

        public List<CatalogItem> CataItem
        {
            get;
            set;
        }

        /// <summary>
        /// Index in the sorted copy where the next batch starts; it grows by recordNum per call
        /// even for a short last batch, e.g. 10 items give 0, 8, then 16, after which the guard in
        /// LoadRecords stops loading.
        /// </summary>
        int offsetNum = 0;   //第一页面的偏移
        int defaultSmallClassID = 0;
        int defaultSeriesStyleId;    //风格

        GoodsOrderType _orderType = GoodsOrderType.AddTime;

        int rowCtrlNum = 4;
        int recordNum = 8;
        /// <summary>
        /// Starts true so the wheel handler cannot load before the first LoadRecords finishes; if
        /// that first call returns early it stays true and the wheel never loads.
        /// </summary>
        bool isLoading = true;

        bool _isfirst;
        bool _isReset;

        LoadingIcon _picLoad;

        /// <summary>
        /// 初触产品选择事件
        /// </summary>
        [Description("当用户点击产品项目时触发")]
        [Browsable(true)]
        public event PhotoItemClickHandler PhotoItemClickEvent;
        
        /// <summary>
        /// 系列的id
        /// </summary>
        public int SeriesID
        {
            get;
            set;
        }
        /// <summary>
        /// Target pixel area for every product image; the caption band sits below a square of side
        /// floor(sqrt(47280)) = 217.
        /// </summary>
        int picArea = 47280;

        /// <summary>
        /// 初始化照片列表
        /// </summary>
        public PhotoBookList()
        {
            InitializeComponent();
            this.Width = 990;
            this.Height = 544;

            panTitle.Height = 32;
            panTitle.BackColor = Color.FromArgb(245, 247, 254);
            SortButton sortbutton = new SortButton();
            sortbutton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            // Placed 20 px in from the right edge of the title bar; the Top|Right anchor keeps
            // that gap when the bar resizes.
            sortbutton.Location = new Point(panTitle.Width-sortbutton.Width-20, 7);
            sortbutton.ButtonOnClickEvent += new SortButton.ButtonOnClickHandler(SortButton_OnClick);
            panTitle.Controls.Add(sortbutton); 
            // Wheel events drive paging, so they are hooked here on the content panel.
            flpContent.MouseWheel += new MouseEventHandler(flpContent_MouseWheel);
        }
        private void PhotoBookList_Load(object sender, EventArgs e)
        {
            LoadRecords();
        }

        /// <summary>
        /// 按排序方式取下一批 recordNum 个产品加入列表，每行 rowCtrlNum 个
        /// </summary>
        private void LoadRecords()
        {
            // Nothing to load when no catalog was given or every item is already shown.
            if (CataItem == null || offsetNum >= CataItem.Count)
            {
                return;
            }
            isLoading = true;
            // Sorting a copy leaves CataItem's own order untouched; the whole copy is re-sorted
            // each call so later batches follow the same order as earlier ones.
            List<CatalogItem> items = new List<CatalogItem>(CataItem);
            switch (_orderType)
            {
                // SaleNum and PriceDesc sort descending and PriceAsc ascending; any other order
                // type falls to newest AddTime first.
                case GoodsOrderType.SaleNum: items.Sort((a, b) => b.SaleNum.CompareTo(a.SaleNum)); break;
                case GoodsOrderType.PriceAsc: items.Sort((a, b) => a.Price.CompareTo(b.Price)); break;
                case GoodsOrderType.PriceDesc: items.Sort((a, b) => b.Price.CompareTo(a.Price)); break;
                default: items.Sort((a, b) => b.AddTime.CompareTo(a.AddTime)); break;
            }
            // Four boxes per row with room left for the vertical scrollbar, e.g. client width 990
            // and scrollbar 17 give (990 - 17) / 4 - 6 = 237.
            int width = (flpContent.ClientSize.Width - SystemInformation.VerticalScrollBarWidth) / rowCtrlNum - 6;
            int side = (int)Math.Sqrt(picArea);
            // The upper bound clamps the last batch to the items that remain.
            for (int i = offsetNum; i < Math.Min(offsetNum + recordNum, items.Count); i++)
            {
                // Declared inside the loop so each paint and click lambda captures its own item,
                // not the last one.
                CatalogItem item = items[i];
                PictureBox pic = new PictureBox();
                pic.Size = new Size(width, side + 24);
                pic.Cursor = Cursors.Hand;
                pic.Paint += (s, ev) =>
                {
                    if (item.Picture != null)
                    {
                        // 按图片比例缩放到面积 picArea
                        double k = Math.Sqrt(picArea / ((double)item.Picture.Width * item.Picture.Height));
                        int w = (int)(item.Picture.Width * k), h = (int)(item.Picture.Height * k);
                        ev.Graphics.DrawImage(item.Picture, (pic.Width - w) / 2, (side - h) / 2, w, h);
                    }
                    // The caption goes in the 24-px band under the image square, which is why the
                    // box height is side + 24.
                    TextRenderer.DrawText(ev.Graphics, item.Name + "  ￥" + item.Price, Font,
                        new Rectangle(0, side, pic.Width, 24), ForeColor);
                };
                pic.MouseEnter += (s, ev) => PictureBoxEx_MouseEnterEvent();
                // The control itself is the sender and the clicked CatalogItem is passed as the
                // event data.
                pic.Click += (s, ev) => PhotoItemClickEvent?.Invoke(this, item);
                flpContent.Controls.Add(pic);
            }
            offsetNum += recordNum;
            isLoading = false;
        }

        /// <summary>
        /// 排序方式改变时从第一页重新加载
        /// </summary>
        private void SortButton_OnClick(object sender, GoodsOrderType orderType)
        {
            // Changing the order invalidates what is shown, so paging restarts from the first item
            // and the old boxes are removed first.
            _orderType = orderType;
            offsetNum = 0;
            flpContent.Controls.Clear();
            LoadRecords();
        }

        /// <summary>
        /// 滚到底时加载下一批
        /// </summary>
        private void flpContent_MouseWheel(object sender, MouseEventArgs e)
        {
            VScrollProperties v = flpContent.VerticalScroll;
            // Loads only on a downward scroll (negative Delta) when no load is running and either
            // there is no scrollbar or the view is within 1 px of the end, e.g. Value 500 plus
            // client height 544 = 1044 ≥ Maximum 1045 - 1.
            if (e.Delta < 0 && !isLoading && (!v.Visible || v.Value + flpContent.ClientSize.Height >= v.Maximum - 1))
            {
                LoadRecords();
            }
        }

        private void flpContent_Click(object sender, EventArgs e)
        {
            // flpContent must have focus to receive mouse-wheel messages, so clicks, hover and
            // pointer entry all route here.
            flpContent.Focus();
        }

        #region ui
        private void PictureBoxEx_MouseEnterEvent()
        {
            // Entering a product box hands focus back to the panel so the wheel keeps paging.
            flpContent_Click(null, null);
        }
        private void flpContent_MouseHover(object sender, EventArgs e)
        {
            flpContent_Click(null, null);
        }

        private void flpContent_MouseEnter(object sender, EventArgs e)
        {
            flpContent_Click(null, null);
        }
        #endregion
    }
}
