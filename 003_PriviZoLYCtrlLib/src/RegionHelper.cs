using System.Drawing;
using System.Windows.Forms;

namespace PriviZo.LY.CtrlLib
{
    /// <summary>
    /// 区域提取器，用于提取窗体不规则区域
    /// </summary>
    public static partial class RegionHelper
    {
        /// <summary>
        /// 创建四个角为圆角技术的区域
        /// </summary>
        /// <param name="control">要设置的控件</param>
        /// <param name="bounds">四方形范围</param>
        public static void CreateRegion(Control control, Rectangle bounds)
        {
            // Rounds all four corners with the default corner value of 8.
            CreateRegion(control, bounds, 8, RoundStyle.All);
        }
    }
}
