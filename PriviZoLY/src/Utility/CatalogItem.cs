using System;
using System.Drawing;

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

        /// <summary>
        /// 上架时间
        /// </summary>
        public DateTime AddTime { get; set; }

        /// <summary>
        /// 销量
        /// </summary>
        public int SaleNum { get; set; }

        /// <summary>
        /// 价格
        /// </summary>
        public decimal Price { get; set; }

        /// <summary>
        /// 产品图片
        /// </summary>
        public Image Picture { get; set; }
    }
}
