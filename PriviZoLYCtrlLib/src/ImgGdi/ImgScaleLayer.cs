/*
 * Draws the red selection frame, with a rotation handle centred on its top edge, that ImgLayerSet
 * paints over its client area after a click. It also holds the resource images for handles and
 * cursors and a set of hit rectangles named by PicType. The cursors are static and built once from
 * their bitmaps by the first instance created, then shared by every instance.
 */
using System.Drawing;
using System.Windows.Forms;

namespace PriviZo.LY.CtrlLib.ImgGdi
{
    /// <summary>
    /// 图片缩放层
    /// </summary>
    public class ImgScaleLayer
    {
        /// <summary>
        /// Pairs one PicType value with the cursor to show for it.
        /// </summary>
        public class ObjectStatus
        {
            public PicType Status { get; set; }
            public Cursor ObjCursor { get; set; }
        }

        public enum PicType
        {
            None,
            Rota,
            Drag,
            LeftTop,
            LeftMid,
            LeftBot,
            Top,
            Bottom,
            RightTop,
            RightMid,
            RightBot,
            Middle
        }

        /// <summary>
        /// Returns yRct, which is initialised to 30.
        /// </summary>
        public int RctTop { get { return yRct; } }

        /// <summary>
        /// Every instance loads these resource images through its field initializers. The cursor
        /// bitmaps feed the static cursors the first time an instance is created.
        /// </summary>
        protected Bitmap imgAngleLeft = PriviZo.LY.Resources.ImageResLoader.GetResource("DIY_Edit_Angle2");
        protected Bitmap imgAngleRight = PriviZo.LY.Resources.ImageResLoader.GetResource("DIY_Edit_Angle1");
        protected Bitmap imgDragCur = PriviZo.LY.Resources.ImageResLoader.GetResource("DIY_Edit_Drag");
        protected Bitmap imgHorizCur = PriviZo.LY.Resources.ImageResLoader.GetResource("DIY_Edit_Horiz");
        protected Bitmap imgVertCur = PriviZo.LY.Resources.ImageResLoader.GetResource("DIY_Edit_Vert");
        protected Bitmap imgMoveCur = PriviZo.LY.Resources.ImageResLoader.GetResource("DIY_Edit_Move");
        protected Bitmap imgRotaCur = PriviZo.LY.Resources.ImageResLoader.GetResource("DIY_Edit_Rotation");
        protected Image imgDirect1 = PriviZo.LY.Resources.ImageResLoader.GetResource("DIY_Edit_Direct1");
        protected Image imgDirect2 = PriviZo.LY.Resources.ImageResLoader.GetResource("DIY_Edit_Direct2");
        protected Image imgDrag1 = PriviZo.LY.Resources.ImageResLoader.GetResource("DIY_Edit_Drag1");
        protected Image imgDrag2 = PriviZo.LY.Resources.ImageResLoader.GetResource("DIY_Edit_Drag2");
        protected Image imgRota1 = PriviZo.LY.Resources.ImageResLoader.GetResource("DIY_Edit_Rota1");
        protected Image imgRota2 = PriviZo.LY.Resources.ImageResLoader.GetResource("DIY_Edit_Rota2");
        /// <summary>
        /// Pen width in pixels for the frame. Draw shrinks the outline and insets it by this value.
        /// </summary>
        private int pw = 2;
        private int wRct;                                       // 红框宽度
        private int hRct;                                       // 红框高度
        public int ImgageWidth { set; get; }
        public int ImgageHeight { set; get; }
        private int xRct = 8;
        private int yRct = 30;

        private static Cursor cursorRota;
        private static Cursor cursorDrag;
        private static Cursor cursorHoriz;
        private static Cursor cursorVert;
        private static Cursor cursorAngleLeft;
        private static Cursor cursorAngleRight;
        private static Cursor cursorMove;
        private Rectangle rectRota = new Rectangle();
        private Rectangle rectDrag = new Rectangle();
        private Rectangle rectLeftTop = new Rectangle();
        private Rectangle rectLeftMid = new Rectangle();
        private Rectangle rectLeftBot = new Rectangle();
        private Rectangle rectTop = new Rectangle();
        private Rectangle rectBottom = new Rectangle();
        private Rectangle rectRightTop = new Rectangle();
        private Rectangle rectRightMid = new Rectangle();
        private Rectangle rectRightBot = new Rectangle();
        private Rectangle rectMiddle = new Rectangle();

        public bool IsVisible { set; get; }

        /// <summary>
        /// 构造
        /// </summary>
        public ImgScaleLayer()
        {
            // A new layer starts hidden.
            IsVisible = false;
            // Each cursor is built once from its bitmap's icon handle and shared by all layers for
            // the life of the process, so new layers take no further icon handles.
            if (cursorRota == null)
            {
                cursorRota = new Cursor(imgRotaCur.GetHicon());
                cursorDrag = new Cursor(imgDragCur.GetHicon());
                cursorHoriz = new Cursor(imgHorizCur.GetHicon());
                cursorVert = new Cursor(imgVertCur.GetHicon());
                cursorAngleLeft = new Cursor(imgAngleLeft.GetHicon());
                cursorAngleRight = new Cursor(imgAngleRight.GetHicon());
                cursorMove = new Cursor(imgMoveCur.GetHicon());
            }
        }

        /// <summary>
        /// 在 rect 上画红框，上边中间画旋转把手
        /// </summary>
        public void Draw(Graphics g, Rectangle rect)
        {
            // The outline is pulled in by pw/2 and shrunk by pw so that the whole 2-pixel stroke
            // falls inside rect. For a 100×80 rect at (0,0) the outline is drawn at (1,1), 98×78,
            // and the stroke covers pixels 0 to 99 across.
            wRct = rect.Width - pw;
            hRct = rect.Height - pw;
            using (Pen pen = new Pen(Color.Red, pw))
            {
                g.DrawRectangle(pen, rect.X + pw / 2, rect.Y + pw / 2, wRct, hRct);
            }
            // The handle sits on the top edge, centred horizontally. For a 100-wide rect and a
            // 20-wide handle, x = 0 + (100 − 20) / 2 = 40.
            g.DrawImage(imgRota1, rect.X + (rect.Width - imgRota1.Width) / 2, rect.Y, imgRota1.Width, imgRota1.Height);
        }
    }
}
