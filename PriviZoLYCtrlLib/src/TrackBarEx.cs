/*
 * A TrackBar subclass that takes a colour table and repaints when it changes. Its background hook
 * hands painting straight to the base TrackBar.
 */
namespace PriviZo.LY.CtrlLib
{
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;
    using System.Security.Permissions;
    using System.ComponentModel;

    /// <summary>
    /// 体验增强的TrackBar
    /// </summary>
    [ToolboxBitmap(typeof(TrackBar))]
    public class TrackBarEx : TrackBar
    {
        private bool _bPainting;
        private TrackBarColorTable _colorTable;

        /// <summary>
        /// 初始化实例
        /// </summary>
        public TrackBarEx()
        {
        }
        
        /// <summary>
        /// 设置其颜色
        /// </summary>
        [Browsable(false)]
        public TrackBarColorTable ColorTable
        {
            set
            {
                _colorTable = value;
                // Invalidate queues a repaint so the new colours show without waiting for another
                // trigger.
                Invalidate();
            }
        }
        
        /// <summary>
        /// 重绘方法
        /// </summary>
        /// <param name="e"></param>
        protected virtual void OnRenderBackground(PaintEventArgs e)
        {
            // Delegates to the stock background painting; overriding classes can replace it.
            base.OnPaintBackground(e);
        }
    }
}
