namespace PriviZo.LY.Utility
{
    /// <summary>
    /// 产品排序方式
    /// </summary>
    public enum GoodsOrderType
    {
        /// <summary>
        /// 按上架时间
        /// </summary>
        AddTime,
        /// <summary>
        /// 按销量
        /// </summary>
        SaleNum,
        /// <summary>
        /// 按价格从低到高
        /// </summary>
        PriceAsc,
        /// <summary>
        /// 按价格从高到低
        /// </summary>
        PriceDesc
    }
}
