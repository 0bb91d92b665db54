#region 引用
using System.Windows;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Security.Cryptography;
using Microsoft.Win32;
using PriviZo.LY.CtrlLib;
#endregion

//---------------------------------------
// 公用方法类
//---------------------------------------

namespace PriviZo.LY.CtrlLib
{
    /// <summary>
    /// 工具函数
    /// </summary>
    public sealed class Util
    {
    }
}
