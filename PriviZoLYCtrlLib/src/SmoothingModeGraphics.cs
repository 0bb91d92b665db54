/*
 * Temporarily changes a Graphics object's smoothing mode for a block of drawing. The constructor
 * saves the current mode and applies the new one (anti-alias by default). Dispose puts the saved
 * mode back, so instances are meant for a using block.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace PriviZo.LY.CtrlLib
{
    /// <summary>
    /// 指定绘制图形时的渲染质量
    /// </summary>
    public partial class SmoothingModeGraphics : IDisposable
    {
        private SmoothingMode _oldMode;
        private Graphics _graphics;

        /// <summary>
        /// 指定绘制图形时的渲染质量 抗锯齿
        /// </summary>
        /// <param name="graphics">图形</param>
        public SmoothingModeGraphics(Graphics graphics)
            : this(graphics, SmoothingMode.AntiAlias)
        {
        }

        /// <summary>
        /// 指定绘制图形时的渲染质量
        /// </summary>
        /// <param name="graphics">图形</param>
        /// <param name="newMode">渲染质量</param>
        public SmoothingModeGraphics(Graphics graphics, SmoothingMode newMode)
        {
            _graphics = graphics;
            // Must be read before the assignment below, or the saved mode would be the new one.
            _oldMode = graphics.SmoothingMode;
            graphics.SmoothingMode = newMode;
        }

        /// <summary>
        /// 恢复原来的渲染质量
        /// </summary>
        public void Dispose()
        {
            // Restores the mode saved at construction; nested instances must be disposed in
            // reverse order, or an outer mode is overwritten by an inner saved one.
            _graphics.SmoothingMode = _oldMode;
        }
    }
}
