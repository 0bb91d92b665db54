namespace PriviZo.LY.Utility
{
    /// <summary>
    /// 产品分类项
    /// </summary>
    public class CatalogItem
    {
        /// <summary>
        /// 分类编号
        /// </summary>
        public int ID { get; set; }

        /// <summary>
        /// 分类名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 热门分类
        /// </summary>
        public bool IsHot { get; set; }

        /// <summary>
        /// 新分类
        /// </summary>
        public bool IsNew { get; set; }
    }
}
