/*
 * Names the four interaction states a control can be in.
 */
namespace PriviZo.LY.CtrlLib
{
    /// <summary>
    /// 控件状态
    /// </summary>
    public enum ControlState
    {
        Normal,
        Hover,
        Pressed,
        Disabled
    }
}
