/*
 * Tests the control library's pieces one at a time, mostly without a main window: the message box,
 * the script bridges, the drawing helpers, the catalogue and photo-book list, and the DIY editor's
 * panels. Controls are shown as dialogs or hosted, then driven by clicks and by protected events
 * raised directly; their child controls are found by dock, name, Tag or image resource. Paint
 * renders a single control into a bitmap so that pixels can be checked, and Png writes a small
 * one-colour photo file that these tests and DialogTests use as input and later delete.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PriviZo.ImgHelper.GDI;
using PriviZo.LY.CtrlLib;
using PriviZo.LY.CtrlLib.PhotoDIY;
using PriviZo.LY.Resources;
using PriviZo.LY.Utility;
using Xunit;

namespace PriviZo.LY.Tests
{
    public class CtrlLibTests
    {
        [Fact]
        public void MsgBoxYesButtonAnswersYes()
        {
            using (frmMsgBox box = new frmMsgBox("提示", "是否继续？", MessageBoxButtons.YesNo))
            {
                // The click happens from Shown so that it lands while ShowDialog's modal loop is
                // running; the picture box is found by reference equality with the resource image.
                box.Shown += (s, e) => Ui.Click(box.Controls.OfType<PictureBox>()
                    .Single(p => p.Image == ImageResLoader.GetResource("MsgBox_Yes1")));
                Assert.Equal(DialogResult.Yes, box.ShowDialog());
                // After the click, exactly one picture box still shows the No image MsgBox_No1.
                Assert.Single(box.Controls.OfType<PictureBox>(), p => p.Image == ImageResLoader.GetResource("MsgBox_No1"));
            }
        }

        [Fact]
        public void ScriptCallsRaiseTheirEvents()
        {
            ObjectForScript obj = new ObjectForScript { Sender = "page" };
            ExecCsMethodEventArgs exec = null;
            obj.ExecCsMethodEvent += (s, e) => exec = e;
            // The handler builds the cookie from its sender, so "page:cookie" shows that GetCookie
            // raises the event with Sender and returns the CookieString the handler set.
            obj.GetCookieEvent += (s, e) => e.CookieString = s + ":cookie";
            // The method name and arguments are expected to reach the event unchanged.
            obj.ExecCsMethod("PhotoBookDIY", "42");
            Assert.Equal("PhotoBookDIY", exec.MethodName);
            Assert.Equal("42", exec.Args);
            Assert.Equal("page:cookie", obj.GetCookie());

            object[] got = null;
            ObjectForScriptToFlash flash = new ObjectForScriptToFlash();
            // The handler gets the command plus an array of extra arguments; only the first one is
            // kept.
            flash.FlashToPcClientEvent += (c, a) => got = new object[] { c, a[0] };
            flash.FlashToPcClient("finish", "w1");
            Assert.Equal(new object[] { "finish", "w1" }, got);
        }

        [Fact]
        public void RoundRegionCutsTheCorners()
        {
            using (Control ctl = new Control { Size = new Size(100, 60) })
            {
                // For a 100×60 rectangle the corners (0,0) and (99,59) fall outside the region,
                // while the centre and the top-edge point (50,1) fall inside; the corner radius
                // itself is not checked.
                RegionHelper.CreateRegion(ctl, new Rectangle(0, 0, 100, 60));
                Assert.False(ctl.Region.IsVisible(0, 0));
                Assert.False(ctl.Region.IsVisible(99, 59));
                Assert.True(ctl.Region.IsVisible(50, 30));
                Assert.True(ctl.Region.IsVisible(50, 1));
            }
        }

        [Fact]
        public void ModeSwitchersRestoreTheOldMode()
        {
            using (Bitmap bmp = new Bitmap(4, 4))
            using (Graphics g = Graphics.FromImage(bmp))
            {
                // The test starts from non-default modes so that restoring them cannot be confused
                // with a reset to defaults.
                g.SmoothingMode = SmoothingMode.None;
                g.TextRenderingHint = TextRenderingHint.SingleBitPerPixel;
                // Inside the block both modes read AntiAlias; the nested usings dispose in reverse
                // order, and each one puts back the mode it found.
                using (new SmoothingModeGraphics(g))
                using (new TextRenderingHintGraphics(g))
                {
                    Assert.Equal(SmoothingMode.AntiAlias, g.SmoothingMode);
                    Assert.Equal(TextRenderingHint.AntiAlias, g.TextRenderingHint);
                }
                Assert.Equal(SmoothingMode.None, g.SmoothingMode);
                Assert.Equal(TextRenderingHint.SingleBitPerPixel, g.TextRenderingHint);
            }
        }

        [Fact]
        public void HtmlPageWithCachePath()
        {
            // A fresh GUID-named folder that does not exist yet, so Exists shows the constructor
            // created it.
            string cache = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            using (HtmlPage page = new HtmlPage("localhost/photobook", cache, "index.html"))
            {
                Assert.True(Directory.Exists(cache));
                Assert.Equal("http://localhost/photobook", page.WebUrl);
                // The private field _webLocalFullFile is read by name; it joins the cache folder
                // with the local file name.
                Assert.Equal(Path.Combine(cache, "index.html"), Ui.Field<string>(page, "_webLocalFullFile"));
            }
            // Directory.Delete without recursion throws if the folder is not empty, so the test
            // also fails if the page left files in it.
            Directory.Delete(cache);
        }

        [Fact]
        public void LoadingIconSitsInTheMiddle()
        {
            using (Panel panel = new Panel { Size = new Size(200, 100) })
            {
                new LoadingIcon(panel, Color.White);
                // If the icon is centred, (84, 34) means (200 − 32) / 2 and (100 − 32) / 2, which
                // is a 32×32 icon in a 200×100 panel.
                Assert.Equal(new Point(84, 34), panel.Controls.OfType<PictureBox>().Single().Location);
            }
        }

        [Fact]
        public void CatalogClickRaisesItsItem()
        {
            CatalogItem hot = new CatalogItem { Name = "热门", IsHot = true };
            CatalogCtrl ctl = new CatalogCtrl { CataItem = new List<CatalogItem> { new CatalogItem { Name = "全部" }, hot } };
            using (Ui.Host(ctl))
            {
                object sender = null;
                ctl.CatalogItem_OnClick += (s, e) => sender = s;
                // The entries are labels in the control's first child, and each one is tagged with
                // its CatalogItem.
                Label entry = ctl.Controls[0].Controls.OfType<Label>().Single(l => l.Tag == hot);
                Ui.Click(entry);
                // The sender is the clicked CatalogItem itself, not the label.
                Assert.Same(hot, sender);
                // The selected hot entry switches to the CataLog_Sel_Hot background.
                Assert.Same(ImageResLoader.GetResource("CataLog_Sel_Hot"), entry.BackgroundImage);
            }
        }

        [Fact]
        public void SortButtonReordersPhotoBookList()
        {
            PhotoBookList list = new PhotoBookList { CataItem = new List<CatalogItem>() };
            for (int i = 0; i < 10; i++)
            {
                // Price = (i × 7) % 10 gives 0, 7, 4, 1, 8, 5, 2, 9, 6, 3, a shuffle of 0–9, so
                // every sort order has a single correct answer.
                list.CataItem.Add(new CatalogItem { Name = "P" + i, Price = (i * 7) % 10, AddTime = DateTime.Today.AddDays(i) });
            }
            using (Ui.Host(list))
            {
                FlowLayoutPanel content = list.Controls.OfType<FlowLayoutPanel>().Single();
                // The test expects eight tiles for the ten items.
                Assert.Equal(8, content.Controls.Count);
                SortButton sort = list.Controls.OfType<Panel>().Single(p => p.Dock == DockStyle.Top).Controls.OfType<SortButton>().Single();
                GoodsOrderType? raised = null;
                sort.ButtonOnClickEvent += (s, t) => raised = t;
                // A click two pixels in from the sort button's right edge; the first one is
                // expected to choose PriceAsc.
                Ui.Raise(sort, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, sort.Width - 2, 5, 0));
                Assert.Equal(GoodsOrderType.PriceAsc, raised);

                CatalogItem clicked = null;
                list.PhotoItemClickEvent += (s, item) => clicked = item;
                Ui.Click(content.Controls[0]);
                // Sorted ascending, the first tile costs 0 and the eighth costs 7, because the
                // eight tiles show prices 0 to 7.
                Assert.Equal(0m, clicked.Price);
                Ui.Click(content.Controls[7]);
                Assert.Equal(7m, clicked.Price);

                // A second click on the same spot flips the order to PriceDesc, so the first tile
                // then costs 9.
                Ui.Raise(sort, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, sort.Width - 2, 5, 0));
                Assert.Equal(GoodsOrderType.PriceDesc, raised);
                Ui.Click(content.Controls[0]);
                Assert.Equal(9m, clicked.Price);
            }
        }

        [Fact]
        public void FirstPageStartButtonRaisesStartMake()
        {
            FirstPageCtrl page = new FirstPageCtrl();
            using (Ui.Host(page))
            {
                Panel left = page.Controls.OfType<Panel>().Single(p => p.Dock == DockStyle.Left);
                // Clicking Silver first selects it, and StartMake later reports that selection.
                Ui.Click(left.Controls["Silver"]);
                object sender = null;
                page.StartMakeEvent += (s, e) => sender = s;
                Ui.Click(left.Controls["StartMake"]);
                // The event's sender is the selected Silver control, not the StartMake button that
                // was clicked.
                Assert.Same(left.Controls["Silver"], sender);
            }
        }

        [Fact]
        public void NavigateReportsWhichArrow()
        {
            PhotoPageNavigate nav = new PhotoPageNavigate();
            List<object> clicked = new List<object>();
            // Records the Tag of each sender, so the list shows which arrow raised each event and
            // in what order.
            nav.NavigateOnClickEvent += s => clicked.Add(((Control)s).Tag);
            Ui.Click(nav.Controls.OfType<PictureBox>().Single(p => p.Dock == DockStyle.Left));
            Ui.Click(nav.Controls.OfType<PictureBox>().Single(p => p.Dock == DockStyle.Right));
            Assert.Equal(new object[] { PhotoPageNavigate.NavigateBarType.Left, PhotoPageNavigate.NavigateBarType.Right }, clicked);
        }

        [Fact]
        public void ZoomScrollRaisesTrackBarScroll()
        {
            PhotoDIYMenu menu = new PhotoDIYMenu();
            bool raised = false;
            menu.TrackBarScrollEvent += (s, e) => raised = s == menu;
            // OnScroll is raised on the menu's TrackBar directly; the menu is expected to pass it
            // on with itself as sender.
            Ui.Raise(menu.TrackBar, "OnScroll", EventArgs.Empty);
            Assert.True(raised);
            // Seven picture boxes carry a MenuType tag.
            Assert.Equal(7, menu.Controls.OfType<PictureBox>().Count(p => p.Tag is PhotoDIYMenu.MenuType));
        }

        /// <summary>
        /// A small PNG file of one colour, as a user's photo.
        /// </summary>
        internal static string Png(Color color)
        {
            // A GUID file name keeps parallel or leftover files apart; the caller deletes the
            // file.
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".png");
            using (Bitmap bmp = new Bitmap(8, 8))
            {
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    g.Clear(color);
                }
                bmp.Save(file, System.Drawing.Imaging.ImageFormat.Png);
            }
            return file;
        }

        private static Bitmap Paint(Control ctl)
        {
            // The caller owns and disposes the bitmap. OnPaint is raised directly on a Graphics
            // over it, so the bitmap holds only what OnPaint draws: no child controls and no
            // OnPaintBackground.
            Bitmap bmp = new Bitmap(ctl.Width, ctl.Height);
            using (Graphics g = Graphics.FromImage(bmp))
            {
                Ui.Raise(ctl, "OnPaint", new PaintEventArgs(g, ctl.ClientRectangle));
            }
            return bmp;
        }

        [Fact]
        public void PictureListsShowTheirReadableEntries()
        {
            // missing is never created, so each list receives one readable file between two real
            // ones.
            string a = Png(Color.Red), b = Png(Color.Blue), missing = Path.Combine(Path.GetTempPath(), "missing.png");
            List<string> list = new List<string> { a, missing, b };
            UserControl[] ctls =
            {
                new PhotoDIYLeftAdorn { ZsSourceList = list },
                new PhotoDIYLeftBackgroud { BgSourceList = list },
                new PhotoDIYPageTemplate { ThumbNailsList = list },
                new PhotoDIYPageUserPic { lstPhotoFile = list }
            };
            foreach (UserControl ctl in ctls)
            {
                using (Ui.Host(ctl))
                {
                    // The pictures live in the control's first child; only a and b are expected,
                    // each named by its path.
                    List<PictureBox> pics = ctl.Controls[0].Controls.OfType<PictureBox>().ToList();
                    Assert.Equal(new[] { a, b }, pics.Select(p => p.Name));
                    // The second picture's pixel is blue, so b's image was really loaded and not
                    // just named.
                    Assert.Equal(Color.Blue.ToArgb(), ((Bitmap)pics[1].Image).GetPixel(0, 0).ToArgb());
                    // The unreadable path is expected to be recorded in the private field
                    // _errorInfo.
                    Assert.Contains(missing, Ui.Field<string>(ctl, "_errorInfo"));
                }
            }
        }

        [Fact]
        public void PhotoPageTabsSwitchTheContent()
        {
            string photo = Png(Color.Red), page = Png(Color.Blue);
            // PageThumbList is set before hosting and ThumbNailsList after it, so both the early
            // and the late way of filling a tab are covered.
            PhotoDIYPage diy = new PhotoDIYPage { PageThumbList = new List<string> { page } };
            using (Ui.Host(diy))
            {
                diy.ThumbNailsList = new List<string> { photo };
                Control menu = diy.Controls["panMenu"], content = diy.Controls["panContent"];
                Control photos = content.Controls.Cast<Control>().Single();
                Assert.NotNull(photos.Controls[photo]);
                Ui.Click(menu.Controls["panTabPage"]);
                Assert.NotNull(content.Controls.Cast<Control>().Single().Controls[page]);
                Ui.Click(menu.Controls["panTabTemp"]);
                Assert.IsType<PhotoDIYPageTemplate>(content.Controls.Cast<Control>().Single());
                Ui.Click(menu.Controls["panTabPhoto"]);
                // Going back to the photo tab reuses the same list instance, and its tab gets the
                // selected background.
                Assert.Same(photos, content.Controls.Cast<Control>().Single());
                Assert.Same(ImageResLoader.GetResource("DIY_BottomMnuSel"), menu.Controls["panTabPhoto"].BackgroundImage);
            }
        }

        [Fact]
        public void LayerSetDrawsEachImage()
        {
            Bitmap under = new Bitmap(10, 10), over = new Bitmap(10, 10);
            using (Graphics g = Graphics.FromImage(under))
            {
                g.Clear(Color.Red);
            }
            using (Graphics g = Graphics.FromImage(over))
            {
                // over is transparent except for its right half, x 5–9, which is blue.
                g.FillRectangle(Brushes.Blue, 5, 0, 5, 10);
            }
            ImgLayerSet set = new ImgLayerSet(0, 0, 10, 10, 2, new Dictionary<string, Image> { { "under", under }, { "over", over } });
            using (Bitmap bmp = Paint(set))
            {
                // Both checked points lie outside the 10×10 source area, so the layers are
                // expected to be drawn larger than their pixels; the left point shows only under's
                // red because over is transparent there, and the right point shows over's blue.
                Assert.Equal(Color.Red.ToArgb(), bmp.GetPixel(2, 10).ToArgb());
                Assert.Equal(Color.Blue.ToArgb(), bmp.GetPixel(17, 10).ToArgb());
            }
        }

        [Fact]
        public void PicLabelDrawsItsText()
        {
            using (Bitmap img = new Bitmap(80, 30))
            {
                using (Graphics g = Graphics.FromImage(img))
                {
                    g.Clear(Color.White);
                }
                PicLabel label = new PicLabel("OK", Color.Red, img, PictureBoxSizeMode.Normal, 0, 0, img.Size);
                using (Bitmap bmp = Paint(label))
                {
                    // Collects the x of every strongly red pixel (white has G 255 and is left
                    // out), so only the text's pixels count.
                    List<int> red = Enumerable.Range(0, 80 * 30).Where(i => bmp.GetPixel(i % 80, i / 80).R > 200 && bmp.GetPixel(i % 80, i / 80).G < 100).Select(i => i % 80).ToList();
                    Assert.NotEmpty(red);
                    // An average x between 30 and 50 on an 80-pixel-wide image means the text is
                    // drawn around the horizontal centre.
                    Assert.InRange(red.Average(), 30, 50);
                }
            }
        }

        [Fact]
        public void LayerFollowsTheScale()
        {
            ImgLayerSet layer = new ImgLayerSet(10, 20, 100, 50, 1, new Dictionary<string, Image>());
            layer.AutoSizeCtrl(2);
            // Scaling by 2 doubles both the position and the size: (10, 20, 100, 50) becomes (20,
            // 40, 200, 100).
            Assert.Equal(new Rectangle(20, 40, 200, 100), layer.Bounds);
        }
    }
}
