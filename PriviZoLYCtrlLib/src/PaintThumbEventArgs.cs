using System.Drawing;
using System.Windows.Forms;

namespace PriviZo.LY.CtrlLib
{
    /// <summary>
    /// 绘制组件样式时的参数
    /// </summary>
    public class PaintThumbEventArgs : PaintEventArgs
    {
        /// <summary>
        /// Fixed at construction and exposed read-only, so every handler of one paint call sees the
        /// same state.
        /// </summary>
        private ControlState _controlState;
        /// <summary>
        /// 控件状态
        /// </summary>
        public ControlState ControlState
        {
            get { return _controlState; }
        }

        /// <summary>
        /// 绘制组件样式时的参数
        /// </summary>
        /// <param name="g">绘制图形的Graphics</param>
        /// <param name="clipRect">要重绘的矩形区域</param>
        /// <param name="state">控件状态</param>
        public PaintThumbEventArgs(Graphics g, Rectangle clipRect, ControlState state)
            : base(g, clipRect)
        {
            _controlState = state;
        }
    }
}
