/*
 * Main window frame: a 40-pixel top strip with five menu labels and a login label, above a content
 * panel that hosts pages. A menu click marks that menu through SelectMainMenu, and the virtual
 * handlers let subclasses react. ShowPage keeps every page it is given and makes only one visible.
 * The first menu is clicked automatically the first time the window is shown.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using PriviZo.LY.Resources;

namespace PriviZo.LY.BaseForm
{
    /// <summary>
    /// 主窗体框架：顶部主菜单和登录按钮，下面是内容区
    /// </summary>
    public class frmMainBase : Form
    {
        protected Image imgCatalogBg = ImageResLoader.GetResource("Catalog_bg");
        /// <summary>
        /// 托盘图标，由子类创建
        /// </summary>
        protected NotifyIcon notifyIcon1;
        protected Panel panTop;
        protected Panel panContent;
        protected Label btnLogin;

        public frmMainBase()
        {
            this.Size = new Size(1000, 700);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.BackColor = Color.White;

            panContent = new Panel();
            panContent.Dock = DockStyle.Fill;
            // panContent is added before panTop, so panTop sits later in the collection and docks
            // first, taking the top 40 pixels; the Fill panel then gets only what remains.
            Controls.Add(panContent);

            panTop = new Panel();
            panTop.Dock = DockStyle.Top;
            panTop.Height = 40;
            panTop.BackColor = Color.FromArgb(245, 247, 254);
            Controls.Add(panTop);

            // Menus must be added before btnLogin, because AddMainMenu places each one by the
            // current control count and the Shown handler treats Controls[0] as the first menu.
            AddMainMenu("照片书", MainMenu_PhotoBook_Click);
            AddMainMenu("银盐冲印", MainMenu_SilverPrint_Click);
            AddMainMenu("手机壳", MainMenu_MobileShell_Click);
            AddMainMenu("台历海报", MainMenu_CalPoster_Click);
            AddMainMenu("热门推荐", MainMenu_HotRecom_Click);

            btnLogin = new Label();
            btnLogin.AutoSize = true;
            btnLogin.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnLogin.Location = new Point(panTop.Width - 60, 12);
            panTop.Controls.Add(btnLogin);
            // SetLoginButtonStatus is virtual, so an override runs here before the subclass
            // constructor body, while that subclass's own fields are not yet assigned.
            SetLoginButtonStatus(false);

            // 启动后显示第一个菜单的页面
            this.Shown += (s, e) => MainMenu_PhotoBook_Click(panTop.Controls[0], e);
        }

        private void AddMainMenu(string text, EventHandler click)
        {
            Label menu = new Label();
            menu.Text = text;
            menu.TextAlign = ContentAlignment.MiddleCenter;
            menu.Size = new Size(100, panTop.Height);
            // The count before adding gives the slot: the first menu lands at x 10, the second at
            // 110, the fifth at 410.
            menu.Location = new Point(10 + panTop.Controls.Count * 100, 0);
            menu.Cursor = Cursors.Hand;
            menu.Click += click;
            panTop.Controls.Add(menu);
        }

        /// <summary>
        /// 标出选中的主菜单
        /// </summary>
        private void SelectMainMenu(object sender)
        {
            foreach (Control menu in panTop.Controls)
            {
                if (menu != btnLogin)
                {
                    // btnLogin is skipped, so its look never changes.
                    menu.BackColor = menu == sender ? Color.FromArgb(170, 200, 240) : Color.Transparent;
                }
            }
        }

        protected virtual void MainMenu_PhotoBook_Click(object sender, EventArgs e)
        {
            SelectMainMenu(sender);
        }

        protected virtual void MainMenu_SilverPrint_Click(object sender, EventArgs e)
        {
            SelectMainMenu(sender);
        }

        protected virtual void MainMenu_MobileShell_Click(object sender, EventArgs e)
        {
            SelectMainMenu(sender);
        }

        protected virtual void MainMenu_CalPoster_Click(object sender, EventArgs e)
        {
            SelectMainMenu(sender);
        }

        protected virtual void MainMenu_HotRecom_Click(object sender, EventArgs e)
        {
            SelectMainMenu(sender);
            // Passing null hides every page, since no control equals null and nothing is added.
            ShowPage(null);
        }

        protected virtual void SetLoginButtonStatus(bool isLogin)
        {
            btnLogin.Text = isLogin ? "退出登录" : "登录";
        }

        /// <summary>
        /// 在内容区只显示这个页面（页面留在内容区，随窗体释放）
        /// </summary>
        protected void ShowPage(Control page)
        {
            // Contains stops a page from being added twice, so showing it again only changes
            // visibility.
            if (page != null && !panContent.Controls.Contains(page))
            {
                page.Dock = DockStyle.Fill;
                panContent.Controls.Add(page);
            }
            foreach (Control c in panContent.Controls)
            {
                c.Visible = c == page;
            }
        }

        /// <summary>
        /// 按新的大小重新布置内容区
        /// </summary>
        protected void ResizeChange()
        {
            foreach (Control page in panContent.Controls)
            {
                page.Size = panContent.ClientSize;
            }
        }

        /// <summary>
        /// 隐藏托盘图标并退出程序
        /// </summary>
        protected void ExitApp()
        {
            if (notifyIcon1 != null)
            {
                // The tray icon is hidden before exit so it does not stay in the notification
                // area; it is null if a subclass never created it.
                notifyIcon1.Visible = false;
            }
            Application.Exit();
        }
    }
}
