/*
 * A user control that wraps a WebBrowser, opens a web address, and can keep a local copy of the
 * loaded page. The constructor normalises the address, prepares the cache folder and file path,
 * builds the browser and then calls Init. Init shows a loading icon, forwards the browser's
 * progress and completion events to this control's own events, and starts navigation. When a cache
 * file name was given, every completed load writes the page text to that file. A later instance
 * built with the same folder and name then opens the saved copy instead of the address.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Security.Permissions;
using Microsoft.Win32.SafeHandles;
using System.Drawing;
using PriviZo.LY.Utility.Helper;
using PriviZo.LY.Resources;

namespace PriviZo.LY.CtrlLib
{
    /// <summary>
    /// 网页窗口
    /// </summary>
    public partial class HtmlPage : UserControl
    {
        #region 成员

        private bool _isShowLoading = true;
        private LoadingIcon _picLoad;      
        private string _webUrl = "";
        private string _webHtmlCachePath = "";
        private string _htmlFileName = "";
        private string _webLocalFullFile = "";
        private IContainer components;
        private WebBrowser webBrowser1;

        #endregion

        #region 自定义属性
        /// <summary>
        /// 取得Web浏览器对象
        /// </summary>
        [Browsable(true)]
        [Description("取得Web浏览器对象")]
        public WebBrowser WebBrowserCtrl
        {
            get { return webBrowser1; }
        }
      
        /// <summary>
        /// 加载的网页地址
        /// </summary>
        [Browsable(true)]
        [DefaultValue("")]
        [Description("加载的网页地址")]
        public string WebUrl
        {
            get
            {
                return _webUrl;
            }
        }
      
        /// <summary>
        /// 本地的html文件名称
        /// </summary>
        [Browsable(true)]
        [DefaultValue("")]
        [Description("本地的html文件名称")]
        public string HtmlFileName
        {
            get
            {
                return _htmlFileName;
            }
        }
       
        /// <summary>
        /// Web缓存路径
        /// </summary>
        [Browsable(true)]
        [DefaultValue("")]
        [Description("Web缓存路径")]
        public string HtmlCachePath
        {
            get
            {
                return _webHtmlCachePath;
            }
        }

        #endregion

        #region 属性事件

        /// <summary>
        /// 网页下载并加载完
        /// </summary>
        [Browsable(true)]
        [Description("网页下载并加载完")]
        public event DownloadDataCompletedHandler DownloadDataCompletedEvent;
        /// <summary>
        /// 进度条更新事件
        /// </summary>
        [Browsable(true)]
        [Description("网页下载进度")]
        public event DownloadProgressChangedHandler DownloadProgressChangedEvent;

        #endregion

        #region 构造函数

        /// <summary>
        /// 初始化 HtmlPage 类的新实例
        /// </summary>
        /// <param name="webUrl">网页URL</param>
        /// <param name="webHtmlCachePath">web缓存路径</param>
        /// <param name="htmlFileName">保存到缓存的本地文件名,(取得网站首页的源文件)</param>
        public HtmlPage(string webUrl, string webHtmlCachePath, string htmlFileName)
            : this(webUrl, webHtmlCachePath, htmlFileName, false)
        {
        }

        /// <summary>
        /// Opens the address with no cache. The empty folder and name leave _webLocalFullFile
        /// empty, so File.Exists is false, Init navigates to the address, and DocumentCompleted
        /// writes nothing.
        /// </summary>
        public HtmlPage(string webUrl, bool scrollBarsEnabled)
            : this(webUrl, "", "", scrollBarsEnabled)
        {
        }

        /// <summary>
        /// 初始化 HtmlPage 类的新实例
        /// </summary>
        /// <param name="webUrl">网页URL</param>
        /// <param name="webHtmlCachePath">web缓存路径</param>
        /// <param name="htmlFileName">保存到缓存的本地文件名,(取得网站首页的源文件)</param>
        /// <param name="scrollBarsEnabled">滚动条是否显示</param>
        public HtmlPage(string webUrl, string webHtmlCachePath, string htmlFileName, bool scrollBarsEnabled)
            : this(webUrl, webHtmlCachePath, htmlFileName, scrollBarsEnabled, true)
        {
        }

        /// <summary>
        /// 初始化 HtmlPage 类的新实例
        /// </summary>
        /// <param name="webUrl">网页URL</param>
        /// <param name="webHtmlCachePath">web缓存路径</param>
        /// <param name="htmlFileName">保存到缓存的本地文件名,(取得网站首页的源文件)</param>
        /// <param name="scrollBarsEnabled">滚动条是否显示</param>
        public HtmlPage(string webUrl, string webHtmlCachePath, string htmlFileName, bool scrollBarsEnabled, bool isShowLoading)
        {
            // An empty address returns here, before InitializeComponent. The control then gets no
            // browser and no loading icon, and no navigation starts.
            if (webUrl == "")
            {
                return;
            }
            this._isShowLoading = isShowLoading;
            _webUrl = webUrl.ToLower().StartsWith("http") ? webUrl : Path.Combine("http://", webUrl);

            if (!string.IsNullOrEmpty(webHtmlCachePath))
            {
                // The folder is created up front so that the later File.WriteAllText into it has a
                // place to write.
                if (!Directory.Exists(webHtmlCachePath))
                {
                    Directory.CreateDirectory(webHtmlCachePath);
                }
                // Turning a null name into "" keeps Path.Combine from throwing and lets the != ""
                // test in DocumentCompleted work.
                this._htmlFileName = htmlFileName ?? "";
                this._webHtmlCachePath = webHtmlCachePath; 
                // If the name is empty, Path.Combine returns the folder itself. File.Exists is
                // false for a folder, so the address is opened and nothing is saved.
                this._webLocalFullFile = Path.Combine(_webHtmlCachePath, _htmlFileName);
            } 

            InitializeComponent();
            // LoadingIcon adds its hidden picture box to this control. Init shows it, and the
            // first DocumentCompleted hides it again.
            _picLoad = new LoadingIcon(this, Color.Transparent);
            webBrowser1.ScrollBarsEnabled = scrollBarsEnabled;
            webBrowser1.ScriptErrorsSuppressed = true;
            webBrowser1.IsWebBrowserContextMenuEnabled = false;
            Init();
        }

        #endregion

        /// <summary>
        /// 显示缓存的网页（若有），否则打开网址
        /// </summary>
        private void Init()
        {
            if (_isShowLoading)
            {
                _picLoad.Show();
            }
            webBrowser1.ProgressChanged += (s, e) => DownloadProgressChangedEvent?.Invoke(this, e);
            webBrowser1.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(webBrowser1_DocumentCompleted);
            // An existing cached file takes precedence over the address. Both handlers are
            // attached above before this call, so events from this first load are not missed.
            webBrowser1.Navigate(File.Exists(_webLocalFullFile) ? _webLocalFullFile : _webUrl);
        }

        private void webBrowser1_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            _picLoad.Hide();
            // 保存网站首页的源文件到缓存
            if (_htmlFileName != "")
            {
                // This also runs when the cached copy itself was loaded, which writes the text
                // just read back to the same file.
                File.WriteAllText(_webLocalFullFile, webBrowser1.DocumentText);
            }
            DownloadDataCompletedEvent?.Invoke(this, e);
        }
    }
}
