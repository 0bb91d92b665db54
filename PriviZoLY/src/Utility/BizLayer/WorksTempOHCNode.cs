namespace PriviZo.LY.Utility.BizLayer
{
    /// <summary>
    /// 作品模板绘图的项
    /// </summary>
    public class WorksTempOHCNode
    {
    }
}
