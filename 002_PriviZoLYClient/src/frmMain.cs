using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;

using PriviZo.LY.Resources;
using PriviZo.LY.Utility;
using PriviZo.LY.UtilLib;
using PriviZo.LY.CtrlLib;
using PriviZo.LY.BaseForm;


namespace PriviZo.LY.Client
{
    public partial class frmMain : frmMainBase
    {
        /// <summary>
        /// Static constructor runs once per AppDomain before first use of frmMain, so the interface
        /// startup and the shared page dictionary exist before any instance is built.
        /// </summary>
        static frmMain()
        {
            ND91LeYingInfaceClass.Startup();
            InitializeStatics();
        }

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

        private string LoadHtmlPageEx_GetCookieEvent() {
            return BaseHelper.Cookies.CookieString;
        }

        #region MyRegion
        private void LoadHtmlPage(string hpName, string webUrl, bool hasCache)
        {
            this.LoadHtmlPage(hpName, webUrl, hasCache, false, false);
        }
        private void LoadHtmlPage(string hpName, string webUrl, bool hasCache, bool isObjectForScript, bool isScrollBar)
        {
            this.LoadHtmlPage(hpName, webUrl, hasCache, isObjectForScript, isScrollBar, true);
        }

        private void HtmlPage_DownloadDataCompletedEvent(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            // Layout is recalculated once the page document has finished loading, since its
            // content can change the needed size.
            this.ResizeChange();
        }

        private string ObjForScript_GetCookieEvent()
        {
            return BaseHelper.Cookies.CookieString;
        }
        #endregion

        protected override void SetLoginButtonStatus(bool isLogin)
        {
            base.SetLoginButtonStatus(isLogin);
        }

        #region
        private void mnuSysUpdate_Click(object sender, EventArgs e)
        {
            PublicClass.ImmediatelyUpdateCheck(this);
        }
        private void mnuSysAbout_Click(object sender, EventArgs e)
        {
            BaseHelper.OpenIE(ConfigHelper.SysArgs.AboutURL);
        }
        private void mnuSysExit_Click(object sender, EventArgs e)
        {
            ExitApp();
        }
        #endregion
    }
}
