/*
 * Provides a dialog for choosing photos, with a strip of label tabs at the top and a content panel
 * below. The constructor lays out both panels and adds one tab per photo source. Clicking a tab
 * highlights it and shows its page, which is built on first use and cached per tab. The local page
 * lets the user pick image files, stores them in Result and closes the dialog with OK. Cached
 * pages are disposed when the form closes.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using PriviZo.LY.Resources;
using PriviZo.LY.UtilLib;
using PriviZo.LY.Utility;
using PriviZo.LY.BaseForm;

namespace PriviZo.LY.Client
{
    /// <summary>
    /// 上传照片的窗体
    /// </summary>
    public partial class frmAddPhoto : frmDlgExBase
    {
        /// <summary>
        /// Returned to the caller through Result; the local page fills FileNames and sets
        /// IsUploadFile to true, leaving PhotoJSONData null.
        /// </summary>
        public class ResultData
        {
            /// <summary>
            /// 图片文件名
            /// </summary>
            public string[] FileNames { get; set; }

            /// <summary>
            /// 图片是否是上传的
            /// </summary>
            public bool IsUploadFile { get; set; }
            
            /// <summary>
            /// 照片额外信息
            /// </summary>
            public string PhotoJSONData { get; set; }
        }
        private IContainer components;
        private Panel panMenu;
        private Panel panContent;
        private bool _isfirst;
        /// <summary>
        /// 结果返回
        /// </summary>
        public ResultData Result { get; set; }
        /// <summary>
        /// 菜单类型
        /// </summary>
        public enum MenuType
        {
            TabPageLocal,
            TabPageNetPhoto
        }

        /// <summary>
        /// 菜单背景        
        /// </summary>
        protected Image imgMnuBg = ImageResLoader.GetResource("DIY_BottomMnuBg");
        /// <summary>
        /// 菜单背景
        /// </summary>
        protected Image imgMnu = ImageResLoader.GetResource("DIY_BottomMnu");
        /// <summary>
        /// 菜单背景
        /// </summary>
        protected Image imgMnuSel = ImageResLoader.GetResource("DIY_BottomMnuSel");

        private Font labFont = new Font("SimSun", 9F);

        /// <summary>
        /// Pages keyed by the tab's MenuType name, such as TabPageLocal; filled by ShowTabPage and
        /// emptied on close.
        /// </summary>
        private Dictionary<string, System.Windows.Forms.UserControl> dicTabPge = new Dictionary<string, System.Windows.Forms.UserControl>();


        public frmAddPhoto()
        {
            this.InitializeComponent();
            this.DoubleBuffered = true;
            this.FormClosed += new FormClosedEventHandler(frmAddPhoto_FormClosed);
            this.Text = "添加照片";

            this.Size = new Size(750, 600);
            this.BgColor = BaseHelper.ColorMge.BackColor;
            this.Invalidate();

            this.panMenu = new Panel();
            // Placed just below the top background image, one pixel in from each side; its height
            // matches the tiled strip image.
            this.panMenu.Location = new Point(1, this.imgTopBg.Height);
            this.panMenu.Size = new Size(this.Size.Width - 2, this.imgMnuBg.Height);
            this.panMenu.BackgroundImage = this.imgMnuBg;
            this.panMenu.BackgroundImageLayout = ImageLayout.Tile;
            this.Controls.Add(this.panMenu);

            this.panContent = new Panel();
            this.panContent.BackColor = Color.Transparent;
            this.panContent.Location = new Point(2, this.imgTopBg.Height + this.panMenu.Height + 1);
            // Fills the rest of the form: with a 600-pixel form and a panContent.Top of 100, the
            // height is 600 - 100 - 3 = 497.
            this.panContent.Size = new Size(this.Size.Width - 4, this.Size.Height - this.panContent.Top - 3);
            this.Controls.Add(this.panContent);

            this.CreateTabPageMenu();
        }

        /// <summary>
        /// 每种照片来源一个菜单页签，默认显示本地照片
        /// </summary>
        private void CreateTabPageMenu()
        {
            AddTabMenu(MenuType.TabPageLocal, "本地照片");
            AddTabMenu(MenuType.TabPageNetPhoto, "网络照片");
            // The local tab is added first, so it is the default selection.
            ShowTabPage(this.panMenu.Controls[0]);
        }

        private void AddTabMenu(MenuType type, string text)
        {
            Label tab = new Label();
            tab.Tag = type;
            tab.Text = text;
            tab.Font = labFont;
            tab.TextAlign = ContentAlignment.MiddleCenter;
            tab.Size = this.imgMnu.Size;
            // Tabs sit side by side from x = 10 with a 2-pixel gap and align to the strip's
            // bottom; with an 80-pixel tab image, the second tab starts at 10 + 1 × 82 = 92.
            tab.Location = new Point(10 + this.panMenu.Controls.Count * (this.imgMnu.Width + 2), this.panMenu.Height - this.imgMnu.Height);
            tab.Cursor = Cursors.Hand;
            tab.Click += (s, e) => ShowTabPage(tab);
            this.panMenu.Controls.Add(tab);
        }

        /// <summary>
        /// 选中页签，在内容区显示它的页面（每个页面只建一次）
        /// </summary>
        private void ShowTabPage(Control tab)
        {
            foreach (Control menu in this.panMenu.Controls)
            {
                // Gives the clicked tab the selected image and resets every other tab.
                menu.BackgroundImage = menu == tab ? this.imgMnuSel : this.imgMnu;
            }
            string key = tab.Tag.ToString();
            UserControl page;
            if (!dicTabPge.TryGetValue(key, out page))
            {
                // Any tab other than the local one gets the PhotoDIYPageUserPic page.
                page = (MenuType)tab.Tag == MenuType.TabPageLocal ? CreateLocalPage() : new PriviZo.LY.CtrlLib.PhotoDIY.PhotoDIYPageUserPic();
                page.Dock = DockStyle.Fill;
                dicTabPge.Add(key, page);
            }
            // Clear only detaches the previous page; it stays in the cache for reuse and is
            // disposed on close.
            this.panContent.Controls.Clear();
            this.panContent.Controls.Add(page);
        }

        /// <summary>
        /// 本地照片：选择图片文件，作为结果返回
        /// </summary>
        private UserControl CreateLocalPage()
        {
            UserControl page = new UserControl();
            Button btnOpen = new Button();
            btnOpen.Text = "选择照片...";
            btnOpen.AutoSize = true;
            btnOpen.Location = new Point(20, 20);
            btnOpen.Click += (s, e) =>
            {
                using (OpenFileDialog dlg = new OpenFileDialog())
                {
                    // Several files can be chosen, and all their paths go into Result.FileNames.
                    dlg.Multiselect = true;
                    dlg.Filter = "图片文件|*.jpg;*.jpeg;*.png;*.bmp;*.gif";
                    if (dlg.ShowDialog(this) == DialogResult.OK)
                    {
                        this.Result = new ResultData { FileNames = dlg.FileNames, IsUploadFile = true };
                        // When the form is shown with ShowDialog, setting DialogResult closes it
                        // and returns OK to the caller.
                        this.DialogResult = DialogResult.OK;
                    }
                }
            };
            page.Controls.Add(btnOpen);
            return page;
        }

        private void frmAddPhoto_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Disposes every cached page, including ones detached from panContent that the form's
            // control tree no longer owns.
            foreach (UserControl page in dicTabPge.Values)
            {
                page.Dispose();
            }
            dicTabPge.Clear();
        }

    }
}
