namespace PriviZo.LY.CtrlLib
{
    /// <summary>
    /// Empty internal helper type.
    /// </summary>
    internal class RenderHelper
    {
    }
}
