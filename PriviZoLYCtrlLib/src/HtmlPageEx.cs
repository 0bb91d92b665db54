/*
 * A user control that shows a web page in a WebBrowser with a StepBgCtrl step bar hosted in
 * panel1, and no local caching. The constructor normalises the address the same way HtmlPage does,
 * builds the browser and step bar, and then calls Init. Init shows the loading icon, forwards the
 * browser's progress and completion events to this control's events, and navigates to the address.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Security.Permissions;
using Microsoft.Win32.SafeHandles;
using System.Drawing;
using PriviZo.LY.Utility.Helper;

namespace PriviZo.LY.CtrlLib
{
    /// <summary>
    /// 网页窗口,带步骤样式
    /// </summary>
    [PermissionSet(SecurityAction.Demand, Name = "FullTrust")]
    public partial class HtmlPageEx : UserControl
    {
        #region 成员

        private bool _isShowLoading = true;
        LoadingIcon _picLoad;      
        private string _webUrl = "";
        private IContainer components;
        private WebBrowser webBrowser1;
        private Panel panel1;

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
        public HtmlPageEx(string webUrl,StepBgCtrl.StepTypeEnum stepType)
            : this(webUrl,false, StepBgCtrl.NavigateStyleEnum.PhotoBook, stepType,true)
        {
        }

        /// <summary>
        /// 初始化 HtmlPage 类的新实例
        /// </summary>
        /// <param name="webUrl">网页URL</param>
        /// <param name="scrollBarsEnabled">滚动条是否显示</param>
        public HtmlPageEx(string webUrl, bool scrollBarsEnabled, StepBgCtrl.NavigateStyleEnum naviStyle, StepBgCtrl.StepTypeEnum stepType)
            : this(webUrl, scrollBarsEnabled, naviStyle, stepType, true)
        {
        }

        /// <summary>
        /// 初始化 HtmlPage 类的新实例
        /// </summary>
        /// <param name="webUrl">网页URL</param>
        /// <param name="scrollBarsEnabled">滚动条是否显示</param>
        public HtmlPageEx(string webUrl, bool scrollBarsEnabled, StepBgCtrl.NavigateStyleEnum naviStyle, StepBgCtrl.StepTypeEnum stepType, bool isShowLoading)
        {
            if (webUrl == "")
            {
                return;
            }
            this._isShowLoading = isShowLoading;
            _webUrl = webUrl.ToLower().StartsWith("http") ? webUrl : Path.Combine("http://", webUrl);

            InitializeComponent();
            _picLoad = new LoadingIcon(this, Color.Transparent);
            webBrowser1.ScrollBarsEnabled = scrollBarsEnabled;
            webBrowser1.ScriptErrorsSuppressed = true;
            webBrowser1.IsWebBrowserContextMenuEnabled = false;

            // The step bar's constructor sets its height from its background image. panel1 is
            // given that height so the bar fits exactly, and Dock Fill then stretches the bar
            // across the panel's width.
            StepBgCtrl stepBgCtrl = new StepBgCtrl(naviStyle, stepType);
            stepBgCtrl.Dock = DockStyle.Fill;
            panel1.Height = stepBgCtrl.Height;
            panel1.Controls.Add(stepBgCtrl);
            Init();
        }

        private void Init()
        {
            if (_isShowLoading)
            {
                _picLoad.Show();
            }
            webBrowser1.ProgressChanged += (s, e) => DownloadProgressChangedEvent?.Invoke(this, e);
            // Unlike HtmlPage, completion only hides the icon and raises the event; no page text
            // is saved.
            webBrowser1.DocumentCompleted += (s, e) =>
            {
                _picLoad.Hide();
                DownloadDataCompletedEvent?.Invoke(this, e);
            };
            // Navigation starts after both handlers are attached, so the first load's events reach
            // subscribers who attached before construction finished only if they were already
            // attached; subscribers added later miss them.
            webBrowser1.Navigate(_webUrl);
        }
       

        #endregion
    }
}
