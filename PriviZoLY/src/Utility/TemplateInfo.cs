namespace PriviZo.LY.Utility
{
    /// <summary>
    /// 模板信息
    /// </summary>
    public class TemplateInfo
    {
        /// <summary>
        /// 模板编号
        /// </summary>
        public string TemplateID { get; set; }
    }
}
