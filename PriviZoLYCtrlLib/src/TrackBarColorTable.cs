namespace PriviZo.LY.CtrlLib
{
    /// <summary>
    /// TrackBarEx 的配色
    /// </summary>
    public class TrackBarColorTable
    {
    }
}
