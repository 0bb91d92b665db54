/*
 * Bit flags choosing which corners are rounded; All combines the four bits into 15.
 */
using System;

namespace PriviZo.LY.CtrlLib
{
    /// <summary>
    /// 圆角的位置
    /// </summary>
    [Flags]
    public enum RoundStyle
    {
        None = 0,
        TopLeft = 1,
        TopRight = 2,
        BottomLeft = 4,
        BottomRight = 8,
        All = TopLeft | TopRight | BottomLeft | BottomRight
    }
}
