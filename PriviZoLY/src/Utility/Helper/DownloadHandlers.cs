using System.Windows.Forms;

namespace PriviZo.LY.Utility.Helper
{
    /// <summary>
    /// 网页下载并加载完
    /// </summary>
    public delegate void DownloadDataCompletedHandler(object sender, WebBrowserDocumentCompletedEventArgs e);

    /// <summary>
    /// 网页下载进度
    /// </summary>
    public delegate void DownloadProgressChangedHandler(object sender, WebBrowserProgressChangedEventArgs e);
}
