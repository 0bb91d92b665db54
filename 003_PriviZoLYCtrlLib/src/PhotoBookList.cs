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
        /// <summary>
        /// Loaded from the same resource name as imgStepBg.
        /// </summary>
        Image imgPriceAsc = ImageResLoader.GetResource("stepbg");
        int defaultWidth = 780;

        public List<CatalogItem> CataItem
        {
            get;
            set;
        }

        /// <summary>
        /// Offset of the first page; 0 starts at the first record.
        /// </summary>
        int offsetNum = 0;   //第一页面的偏移
        int defaultSmallClassID = 0;
        int defaultSeriesStyleId;    //风格

        /// <summary>
        /// List sorted by add time by default, matching the SortButton default.
        /// </summary>
        GoodsOrderType _orderType = GoodsOrderType.AddTime;

        /// <summary>
        /// 4 items per row and 8 records per load, so one load fills two rows.
        /// </summary>
        int rowCtrlNum = 4;
        int recordNum = 8;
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
        /// Pixel area used for item pictures.
        /// </summary>
        int picArea = 47280;

        /// <summary>
        /// 初始化照片列表
        /// </summary>
        public PhotoBookList()
        {
            InitializeComponent();
            // Fixed size 990 x 544, wider than defaultWidth of 780.
            this.Width = 990;
            this.Height = 544;

            panTitle.Height = 32;
            panTitle.BackColor = Color.FromArgb(245, 247, 254);
            SortButton sortbutton = new SortButton();
            sortbutton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            // Placed 20 px from the right edge and kept there by the right anchor when the title
            // resizes.
            sortbutton.Location = new Point(panTitle.Width-sortbutton.Width-20, 7);
            sortbutton.ButtonOnClickEvent += new SortButton.ButtonOnClickHandler(SortButton_OnClick);
            panTitle.Controls.Add(sortbutton); 
            // The wheel handler is added here because the designer code does not add it.
            flpContent.MouseWheel += new MouseEventHandler(flpContent_MouseWheel);
        }
        #region ui
        /// <summary>
        /// All three handlers call the click handler so the list gets focus and the wheel scrolls
        /// it.
        /// </summary>
        private void PictureBoxEx_MouseEnterEvent()
        {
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
