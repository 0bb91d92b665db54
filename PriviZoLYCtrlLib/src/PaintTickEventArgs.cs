/*
 * Bundles what a tick-painting handler needs: the drawing surface, the track rectangle and the
 * tick positions. Dispose only drops the references; it does not dispose the Graphics, so whoever
 * created it still owns and releases it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace PriviZo.LY.CtrlLib
{
    /// <summary>
    /// 绘图刻度事件参数
    /// </summary>
    public class PaintTickEventArgs : IDisposable
    {
        private Graphics _graphics;
        private Rectangle _trackRect;
        private IList<float> _tickPosList;

        /// <summary>创建实例</summary>
        public PaintTickEventArgs(Graphics g, Rectangle trackRect, IList<float> tickPosList)
        {
            _graphics = g;
            _trackRect = trackRect;
            _tickPosList = tickPosList;
        }

        /// <summary>获取绘图表面</summary>
        public Graphics Graphics { get { return _graphics; } }
        /// <summary>获取滑动区域</summary>
        public Rectangle TrackRect { get { return _trackRect; } }
        /// <summary>获取刻度占滑动区域的比例</summary>
        public IList<float> TickPosList { get { return _tickPosList; } }

        #region IDisposable 成员
        /// <summary>释放资源</summary>
        public virtual void Dispose()
        {
            // Clearing the references makes later reads of Graphics and TickPosList return null;
            // TrackRect is a struct and stays readable.
            _graphics = null;
            _tickPosList = null;
        }
        #endregion
    }
}
