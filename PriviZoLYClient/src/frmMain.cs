/*
 * Main window that shows one product web page at a time, picked from the main menu. Each menu
 * handler runs its base handler and then asks for a named page at a configured URL. ShowPage
 * builds a page only when its name is not yet in the static dictionary or its control was
 * disposed, and otherwise reuses the cached one. Each page built here gets a script object that
 * reads and clears the shared cookie string, updates the login button, and opens the DIY dialogs,
 * whose result goes back to the script as text. Both a finished page download and a window resize
 * call ResizeChange.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;

using PriviZo.LY.Resources;
using PriviZo.LY.Utility;
using PriviZo.LY.UtilLib;
using PriviZo.LY.CtrlLib;
using PriviZo.LY.BaseForm;
using PriviZo.LY.Utility.Helper;


namespace PriviZo.LY.Client
{
    public partial class frmMain : frmMainBase
    {
        /// <summary>
        /// 已加载的页面，按页面名称
        /// </summary>
        private static Dictionary<string, UserControl> _dicPage;
        private LoadingIcon _picLoad;

        /// <summary>
        /// Static constructor runs once per AppDomain before first use of frmMain, so the interface
        /// startup and the shared page dictionary exist before any instance is built.
        /// </summary>
        static frmMain()
        {
            ND91LeYingInfaceClass.Startup();
            InitializeStatics();
        }

        /// <summary>
        /// Called only from the static constructor; a second call would replace the dictionary and
        /// drop every cached page.
        /// </summary>
        private static void InitializeStatics()
        {
            // The page dictionary is static, so every frmMain instance shares the same cache of
            // loaded pages.
            _dicPage = new Dictionary<string, UserControl>();
        }

        public frmMain()
        {
            InitializeComponent();
            // The tray icon reuses the form's icon and caption, so they always match the main
            // window.
            this.notifyIcon1.Icon = this.Icon;
            this.notifyIcon1.Text = this.Text;

            this.cmsMain.BackgroundImage = imgCatalogBg;
            // With both margins hidden the menu background image covers the whole item area.
            this.cmsMain.ShowImageMargin = false;
            this.cmsMain.ShowCheckMargin = false;

            // The Resize handler is attached after InitializeComponent, so the designer's initial
            // sizing does not raise it.
            this.Resize += new EventHandler(frmMain_Resize);
            _picLoad = new LoadingIcon(this, Color.White);
            // Started once per main window, not per page.
            new AppIdlePro().Start();
        }

        protected override void MainMenu_PhotoBook_Click(object sender, EventArgs e)
        {
            // The base handler runs first, then the product start page loads.
            base.MainMenu_PhotoBook_Click(sender, e);
            this.LoadPhotoBookFristPage();
        }

        /// <summary>
        /// Same pattern as the other menu handlers: base behaviour first, then the product start
        /// page.
        /// </summary>
        protected override void MainMenu_SilverPrint_Click(object sender, EventArgs e)
        {
            base.MainMenu_SilverPrint_Click(sender, e);
            this.LoadSilverPrintFristPage();
        }

        protected override void MainMenu_MobileShell_Click(object sender, EventArgs e) {
            base.MainMenu_MobileShell_Click(sender, e);
            this.LoadMobileShellFristPage();
        }

        protected override void MainMenu_CalPoster_Click(object sender, EventArgs e)
        {
            base.MainMenu_CalPoster_Click(sender, e);
            this.LoadCalPosterFristPage();
        }

        /// <summary>
        /// Only the base behaviour runs here; no start page is loaded for this entry.
        /// </summary>
        protected override void MainMenu_HotRecom_Click(object sender, EventArgs e)
        {
            base.MainMenu_HotRecom_Click(sender, e);
        }

        /// <summary>
        /// Raised on every size change of the main window, including minimise and restore.
        /// </summary>
        private void frmMain_Resize(object sender, EventArgs e)
        {
            this.ResizeChange();
        }

        private void LoadPhotoBookFristPage()
        {
            // Through the five-argument overload this becomes no cache, script object on,
            // scrollbar on, loading indicator on.
            this.LoadHtmlPageEx("PhotoBook", ConfigHelper.SysArgs.PhotoBookURL, false, true, true);
        }

        private void LoadSilverPrintFristPage()
        {
            this.LoadHtmlPageEx("SilverPrint", ConfigHelper.SysArgs.SilverPrintURL, false, true, true);
        }

        private void LoadMobileShellFristPage()
        {
            // With hasCache true, LoadHtmlPage stores the first page under
            // BaseHelper.HtmlCachePath as "MobileShell.html".
            this.LoadHtmlPage("MobileShell", ConfigHelper.SysArgs.MobileShellURL, true, true, true);
        }

        private void LoadCalPosterFristPage()
        {
            this.LoadHtmlPage("CalPoster", ConfigHelper.SysArgs.CalPosterURL, true, true, true);
        }

        /// <summary>
        /// 带步骤条的页面，每个名称只建一次；银盐冲印用快速冲印的步骤样式（此页面没有缓存）
        /// </summary>
        private void LoadHtmlPageEx(string hpName, string webUrl, bool hasCache, bool isObjectForScript, bool isScrollBar, bool isShowLoading)
        {
            // The factory runs only when ShowPage has to build the page, so the event handler and
            // script object are attached once per page instance, and repeated menu clicks add no
            // extra handlers.
            ShowPage(hpName, () =>
            {
                // Any name other than "SilverPrint", for example "PhotoBook", gets the PhotoBook
                // navigation style.
                StepBgCtrl.NavigateStyleEnum style = hpName == "SilverPrint" ? StepBgCtrl.NavigateStyleEnum.FastPrint : StepBgCtrl.NavigateStyleEnum.PhotoBook;
                HtmlPageEx hp = new HtmlPageEx(webUrl, isScrollBar, style, StepBgCtrl.StepTypeEnum.one, isShowLoading);
                hp.DownloadDataCompletedEvent += new DownloadDataCompletedHandler(HtmlPage_DownloadDataCompletedEvent);
                // The script object is attached only when the page exposes a browser control.
                if (isObjectForScript && hp.WebBrowserCtrl != null)
                {
                    // The cookie delegate is read each time the script asks, so the page sees the
                    // current login state rather than the state at creation.
                    hp.WebBrowserCtrl.ObjectForScripting = CreateObjectForScript(hp.WebBrowserCtrl, LoadHtmlPageEx_GetCookieEvent);
                }
                return hp;
            });
        }

        /// <summary>
        /// 显示这个名称的页面，还没有（或已释放）时先建
        /// </summary>
        private void ShowPage(string hpName, Func<UserControl> create)
        {
            UserControl page;
            // For example, a second PhotoBook click finds the cached page and shows it again,
            // while a page whose control was disposed is rebuilt and replaces its dictionary
            // entry.
            if (!_dicPage.TryGetValue(hpName, out page) || page.IsDisposed)
            {
                page = create();
                _dicPage[hpName] = page;
            }
            // This resolves to the UserControl overload, not this string overload, so it does not
            // recurse.
            ShowPage(page);
        }

        /// <summary>
        /// Shortest overload: script object and scrollbar are both off.
        /// </summary>
        private void LoadHtmlPageEx(string hpName, string webUrl, bool hasCache)
        {
            // Defaults: no script object and no scrollbar.
            this.LoadHtmlPageEx(hpName, webUrl, hasCache, false, false);
        }
        private void LoadHtmlPageEx(string hpName, string webUrl, bool hasCache, bool isObjectForScript, bool isScrollBar)
        {
            // The final argument is always true in this overload.
            this.LoadHtmlPageEx(hpName, webUrl, hasCache, isObjectForScript, isScrollBar, true);
        }

        /// <summary>
        /// Returns the cookie string held in BaseHelper at the time of the call.
        /// </summary>
        private string LoadHtmlPageEx_GetCookieEvent() {
            return BaseHelper.Cookies.CookieString;
        }

        #region MyRegion
        /// <summary>
        /// These overloads mirror the LoadHtmlPageEx ones, filling in the same defaults.
        /// </summary>
        private void LoadHtmlPage(string hpName, string webUrl, bool hasCache)
        {
            this.LoadHtmlPage(hpName, webUrl, hasCache, false, false);
        }
        private void LoadHtmlPage(string hpName, string webUrl, bool hasCache, bool isObjectForScript, bool isScrollBar)
        {
            this.LoadHtmlPage(hpName, webUrl, hasCache, isObjectForScript, isScrollBar, true);
        }

        /// <summary>
        /// 页面每个名称只建一次；有缓存时首页源文件存到网页缓存目录
        /// </summary>
        private void LoadHtmlPage(string hpName, string webUrl, bool hasCache, bool isObjectForScript, bool isScrollBar, bool isShowLoading)
        {
            ShowPage(hpName, () =>
            {
                // With caching, for example "CalPoster" is saved as "CalPoster.html" in the HTML
                // cache path; without it, empty path and file name are passed.
                HtmlPage hp = hasCache
                    ? new HtmlPage(webUrl, BaseHelper.HtmlCachePath, hpName + ".html", isScrollBar, isShowLoading)
                    : new HtmlPage(webUrl, "", "", isScrollBar, isShowLoading);
                hp.DownloadDataCompletedEvent += new DownloadDataCompletedHandler(HtmlPage_DownloadDataCompletedEvent);
                if (isObjectForScript && hp.WebBrowserCtrl != null)
                {
                    hp.WebBrowserCtrl.ObjectForScripting = CreateObjectForScript(hp.WebBrowserCtrl, ObjForScript_GetCookieEvent);
                }
                return hp;
            });
        }

        /// <summary>
        /// 网页脚本的外部对象：取Cookie、注销、重新登录、打开DIY对话框
        /// </summary>
        private ObjectForScript CreateObjectForScript(WebBrowser browser, Func<string> getCookie)
        {
            // One script object per browser, tied to that browser through Sender and the closures
            // below.
            ObjectForScript obj = new ObjectForScript();
            obj.Sender = browser;
            // The script's cookie request is answered by calling the delegate and filling in the
            // event args.
            obj.GetCookieEvent += (s, e) => e.CookieString = getCookie();
            obj.LogoutEvent += (s, e) =>
            {
                // Clearing the shared cookie string means later cookie requests from any page
                // return empty until a relogin.
                BaseHelper.Cookies.CookieString = "";
                SetLoginButtonStatus(false);
            };
            obj.ReloginEvent += (s, e) =>
            {
                // Relogin copies the cookie from this browser's own document; with no document the
                // shared cookie becomes empty.
                BaseHelper.Cookies.CookieString = browser.Document == null ? "" : browser.Document.Cookie;
                SetLoginButtonStatus(true);
            };
            // The plain and Ex events share one handler, which writes a result only when it gets
            // Ex args.
            obj.ExecCsMethodEvent += new ObjectForScript.ExecCsMethodHandler(ObjForScript_ExecCsMethodEvent);
            obj.ExecCsMethodExEvent += new ObjectForScript.ExecCsMethodExHandler(ObjForScript_ExecCsMethodEvent);
            return obj;
        }

        /// <summary>
        /// 网页请求打开DIY对话框：PhotoBookDIY 带模板编号，PhotoFlashDIY 带“数量,尺寸,材质”；
        /// 对话框的结果交回脚本
        /// </summary>
        private void ObjForScript_ExecCsMethodEvent(object sender, ExecCsMethodEventArgs e)
        {
            Form dlg;
            // Any method name other than the two below returns without showing a dialog, and
            // leaves no result.
            if (e.MethodName == "PhotoBookDIY")
            {
                frmPhotoBookDIY diy = new frmPhotoBookDIY();
                diy.TempInfo = new TemplateInfo { TemplateID = e.Args };
                dlg = diy;
            }
            else if (e.MethodName == "PhotoFlashDIY")
            {
                // Args is a comma list; for example "2,6,matte" gives Qty 2, ZjzSize 6 and
                // MaterialType "matte".
                string[] args = e.Args.Split(',');
                frmPhotoFlashDIY diy = new frmPhotoFlashDIY();
                diy.Qty = int.Parse(args[0]);
                diy.ZjzSize = int.Parse(args[1]);
                diy.MaterialType = args[2];
                dlg = diy;
            }
            else
            {
                return;
            }
            // Shown modally with this window as owner; the dialog is disposed by hand afterwards
            // because ShowDialog does not dispose it on close.
            DialogResult result = dlg.ShowDialog(this);
            dlg.Dispose();
            ExecCsMethodExEventArgs ex = e as ExecCsMethodExEventArgs;
            if (ex != null)
            {
                // The result goes back as the enum name, for example "OK" when the flash editor
                // finished and "No" when it was closed without finishing.
                ex.Result = result.ToString();
            }
        }

        private void HtmlPage_DownloadDataCompletedEvent(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            // Layout is recalculated once the page document has finished loading, since its
            // content can change the needed size.
            this.ResizeChange();
        }

        /// <summary>
        /// Cookie source for the pages built by LoadHtmlPage.
        /// </summary>
        private string ObjForScript_GetCookieEvent()
        {
            return BaseHelper.Cookies.CookieString;
        }
        #endregion

        /// <summary>
        /// Called by the script object's logout and relogin handlers; here it only forwards to the
        /// base form.
        /// </summary>
        protected override void SetLoginButtonStatus(bool isLogin)
        {
            base.SetLoginButtonStatus(isLogin);
        }

        #region
        private void mnuSysUpdate_Click(object sender, EventArgs e)
        {
            // The update check runs with this window passed in.
            PublicClass.ImmediatelyUpdateCheck(this);
        }
        private void mnuSysAbout_Click(object sender, EventArgs e)
        {
            // Opens the configured about address through BaseHelper.OpenIE.
            BaseHelper.OpenIE(ConfigHelper.SysArgs.AboutURL);
        }
        private void mnuSysExit_Click(object sender, EventArgs e)
        {
            ExitApp();
        }
        #endregion
    }
}
