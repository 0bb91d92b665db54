/*
 * Temporarily switches a Graphics object's text rendering hint and restores the previous hint on
 * Dispose, so it is meant to wrap text drawing in a using block.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Text;

namespace PriviZo.LY.CtrlLib
{
    /// <summary>
    /// 文本呈现属性切换器
    /// </summary>
    internal partial class TextRenderingHintGraphics : IDisposable
    {
        private Graphics _graphics;
        private TextRenderingHint _oldTextRenderingHint;

        /// <summary>
        /// 文本呈现属性切换器
        /// </summary>
        /// <param name="graphics">需要切换文本呈现模式的graphics，将会把该graphics文本呈现模式设置为文本反锯齿</param>
        public TextRenderingHintGraphics(Graphics graphics)
            : this(graphics, TextRenderingHint.AntiAlias) { }

        /// <summary>
        /// 文本呈现属性切换器
        /// </summary>
        /// <param name="graphics">需要切换文本呈现模式的graphics</param>
        /// <param name="newTextRenderingHint">文本呈现模式</param>
        public TextRenderingHintGraphics(Graphics graphics, TextRenderingHint newTextRenderingHint)
        {
            _graphics = graphics;
            // The old hint is read before the new one is set. In the reverse order, Dispose would
            // "restore" the new hint.
            _oldTextRenderingHint = graphics.TextRenderingHint;
            _graphics.TextRenderingHint = newTextRenderingHint;
        }

        /// <summary>
        /// 恢复原来的文本呈现模式
        /// </summary>
        public void Dispose()
        {
            // This only reassigns the saved hint, so calling Dispose more than once leaves the
            // Graphics in the same state.
            _graphics.TextRenderingHint = _oldTextRenderingHint;
        }
    }
}
