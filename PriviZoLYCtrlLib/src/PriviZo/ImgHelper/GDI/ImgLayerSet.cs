/*
 * A transparent, double-buffered control that stacks one layer per image in the given dictionary
 * and paints them scaled by scaling. Each layer starts at the origin and fills the original area.
 * The control's location and size are the original rectangle times the scale, and AutoSizeCtrl
 * recomputes them. Dragging with the left button moves the whole control by the mouse's
 * screen-space movement. Hovering paints a centred tip image, and a click paints the ImgScaleLayer
 * frame until focus leaves.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using PriviZo.LY.CtrlLib.ImgGdi;
using static PriviZo.LY.Utility.BaseHelper;
using PriviZo.LY.Resources;
using System.ComponentModel;

namespace PriviZo.ImgHelper.GDI
{
    ///<summary>
    ///在UserControl图片层图片层图片
    ///</summary>
    [ToolboxItem(true)]
    [DesignTimeVisible(true)]
    public partial class ImgLayerSet : UserControl
    {
        private IContainer components;
        private bool isMouseEnter = false;
        private bool isMouseClick = false;
        private bool isMoveImg;
        private Bitmap bgImage;
        private Bitmap layerImage;
        private Dictionary<string, Image> _dicImg;              // 设置入口
        private int orgWidth;                                   // 初始化宽度
        private int orgHeight;                                  // 初始化高度
        private int orgX;                                       // 初始化横坐标
        private int orgY;                                       // 初始化纵坐标
        protected Image imgTips = ImageResLoader.GetResource("LayoutTips");
        public decimal scaling = 1;
        private List<ImgLayerData> lstLayer = new List<ImgLayerData>();
        private ImgScaleLayer _scaleLayer = new ImgScaleLayer();
        private Point selfLocation = new Point();
        private Point mouseLocation = new Point();

        public ImgLayerSet(int orgX, int orgY, int orgWidth, int orgHeight, decimal scale, Dictionary<string, Image> dicImg)
        {
            this.orgX = orgX;
            this.orgY = orgY;
            this.orgWidth = orgWidth;
            this.orgHeight = orgHeight;
            this._dicImg = dicImg;
            // 每张图片一层，铺满原区域
            foreach (string key in dicImg.Keys)
            {
                // Layers keep the original, unscaled size and start at X = Y = 0. OnPaint
                // multiplies their values by scaling, so they stay in original units.
                lstLayer.Add(new ImgLayerData { ImgDic = dicImg, Key = key, Width = orgWidth, Height = orgHeight });
            }
            InitializeComponent();
            // SupportsTransparentBackColor must be set before BackColor becomes Transparent.
            // WinForms throws ArgumentException for a transparent back colour without that style.
            SetStyle(ControlStyles.UserPaint|ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor |
                ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.Opaque, false);
            BackColor = Color.Transparent;

            this.Leave += new EventHandler(ImgLayerSet_Leave);
            this.MouseClick += new MouseEventHandler(ImgLayerSet_MouseClick);
            this.MouseEnter += new EventHandler(ImgLayerSet_MouseEnter);
            this.MouseLeave += new EventHandler(ImgLayerSet_MouseLeave);

            InitCtrl(scale);
        }

        /// <summary>
        /// 按比例放置控件：原位置和原大小乘以 scale
        /// </summary>
        private void InitCtrl(decimal scale)
        {
            scaling = scale;
            // The decimal product is truncated toward zero by the cast. For example, orgX 105 at
            // scale 0.5 gives 52.5, which becomes 52.
            Location = new Point((int)(orgX * scale), (int)(orgY * scale));
            Size = new Size((int)(orgWidth * scale), (int)(orgHeight * scale));
        }

        /// <summary>
        /// 画各层图片；鼠标在上时画提示，点击后画缩放框
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            foreach (ImgLayerData layer in lstLayer)
            {
                e.Graphics.DrawImage(layer.ImgRes, (int)(layer.X * scaling), (int)(layer.Y * scaling),
                    (int)(layer.Width * scaling), (int)(layer.Height * scaling));
            }
            if (isMouseEnter)
            {
                // The tip is centred in the control. For a 200×100 control and a 60×20 tip it is
                // drawn at (70, 40).
                e.Graphics.DrawImage(imgTips, (Width - imgTips.Width) / 2, (Height - imgTips.Height) / 2, imgTips.Width, imgTips.Height);
            }
            if (isMouseClick)
            {
                // The frame is drawn last, so it appears on top of the layers and the tip.
                _scaleLayer.Draw(e.Graphics, ClientRectangle);
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button == MouseButtons.Left)
            {
                isMoveImg = true;
                // Screen coordinates are used instead of e.Location because e.Location is relative
                // to this control, which itself moves during the drag.
                mouseLocation = Control.MousePosition;
                selfLocation = Location;
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (isMoveImg)
            {
                Point p = Control.MousePosition;
                // The new location is the start location plus the screen delta. Starting at
                // (50,40), a mouse move from (300,200) to (310,195) gives (60,35).
                Location = new Point(selfLocation.X + p.X - mouseLocation.X, selfLocation.Y + p.Y - mouseLocation.Y);
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            // The drag ends on release of any button.
            isMoveImg = false;
        }

        public void AutoSizeCtrl(decimal scale)
        {
            InitCtrl(scale);
            Invalidate();
        }

        void ImgLayerSet_MouseEnter(object sender, EventArgs e)
        {
            isMouseEnter = true;
            this.Invalidate();
        }
        void ImgLayerSet_MouseLeave(object sender, EventArgs e)
        {
            // Invalidate only queues a repaint, so clearing the flag after it still takes effect
            // in that paint.
            this.Invalidate();
            isMouseEnter = false;
        }
        void ImgLayerSet_MouseClick(object sender, MouseEventArgs e)
        {
            // The frame stays visible after the click until the control loses focus.
            isMouseClick = true;
            this.Invalidate();
        }
        void ImgLayerSet_Leave(object sender, EventArgs e)
        {
            this.Invalidate();
            isMouseClick = false;
        }
    }
}
