/*
 * Drives the client's splash screen, main window, update check, exit command and idle detector,
 * and the DIY dialogs a page's script object opens, through real WinForms controls. Controls are
 * found by docking and text instead of by field: menu entries sit in the top-docked panel, and the
 * current page is the visible child of the fill-docked panel. Tests that open a modal dialog
 * register a callback for its form type before the blocking call and stop the returned timer
 * afterwards. Parallel runs are turned off for the whole assembly because tests show windows and
 * rewrite the exe configuration and files beside the test binaries.
 */
using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Threading;
using Timer = System.Windows.Forms.Timer;
using System.Windows.Forms;
using PriviZo.LY.Client;
using PriviZo.LY.CtrlLib;
using PriviZo.LY.CtrlLib.PhotoDIY;
using Winforms.Components;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PriviZo.LY.Tests
{
    public class ClientTests
    {
        /// <summary>
        /// Single throws if there is not exactly one top-docked panel or not exactly one entry with
        /// that text, so a renamed or duplicated menu entry fails the test at once.
        /// </summary>
        private static Control Menu(Form main, string text)
        {
            return main.Controls.OfType<Panel>().Single(p => p.Dock == DockStyle.Top).Controls.Cast<Control>().Single(c => c.Text == text);
        }

        /// <summary>
        /// Gives null when no child of the fill-docked panel is visible; SingleOrDefault still
        /// throws if two are visible, so every call also checks that only one page shows.
        /// </summary>
        private static Control Page(Form main)
        {
            return main.Controls.OfType<Panel>().Single(p => p.Dock == DockStyle.Fill).Controls.Cast<Control>().SingleOrDefault(c => c.Visible);
        }

        [Fact]
        public void SplashReturnsOk()
        {
            using (frmStart splash = new frmStart())
            {
                // No input is sent, so the splash is expected to close itself with OK.
                Assert.Equal(DialogResult.OK, splash.ShowDialog());
            }
        }

        [Fact]
        public void MenuEntriesLoadTheirPageOnce()
        {
            using (frmMain main = new frmMain())
            {
                main.Show();
                // Show creates the window and DoEvents drains the messages it queued, so the menu
                // is laid out before the first click.
                Application.DoEvents();
                Ui.Click(Menu(main, "照片书"));
                Control photoBook = Page(main);
                Assert.IsType<HtmlPageEx>(photoBook);
                Ui.Click(Menu(main, "手机壳"));
                Assert.Equal("http://localhost/mobileshell.html", ((HtmlPage)Page(main)).WebUrl);
                Ui.Click(Menu(main, "热门推荐"));
                // This entry is expected to leave no page visible in the content panel.
                Assert.Null(Page(main));
                Ui.Click(Menu(main, "照片书"));
                // The same reference, not merely the same type: a second click on an entry reuses
                // the page built by the first click.
                Assert.Same(photoBook, Page(main));
            }
        }

        [Fact]
        public void EmptyPageAddressLeavesThatPageEmpty()
        {
            // The original value is read first so that finally can write it back even if an assert
            // fails; otherwise later tests would run with an empty address.
            Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            string url = config.AppSettings.Settings["MobileShellURL"].Value;
            config.AppSettings.Settings["MobileShellURL"].Value = "";
            config.Save();
            try
            {
                using (frmMain main = new frmMain())
                {
                    main.Show();
                    Application.DoEvents();
                    Ui.Click(Menu(main, "手机壳"));
                    // With its address empty, the phone-case page is expected to hold no child
                    // controls at all.
                    Assert.Empty(Page(main).Controls);
                    Ui.Click(Menu(main, "台历海报"));
                    // A page whose address was left alone still gets its browser, so the empty
                    // setting affects only its own page.
                    Assert.NotNull(((HtmlPage)Page(main)).WebBrowserCtrl);
                }
            }
            finally
            {
                config.AppSettings.Settings["MobileShellURL"].Value = url;
                config.Save();
            }
        }

        [Fact]
        public void UpdateCheckTellsTheUser()
        {
            // The test steers the update check through version.txt beside the test binaries: first
            // a far higher version, then the running version, then no file.
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "version.txt");
            string told = null;
            // Keeps the text of the latest message box and answers No so each check can return;
            // told therefore holds only the newest message.
            Timer answer = Ui.WhenOpen<frmMsgBox>(box =>
            {
                told = box.Content;
                box.DialogResult = DialogResult.No;
            });
            // A version far above the running one, so a newer-version message ("新版本") is expected.
            File.WriteAllText(file, "999.0");
            PublicClass.ImmediatelyUpdateCheck(null);
            Assert.Contains("新版本", told);
            // The same version as the running client, so the expected message contains "最新版本".
            File.WriteAllText(file, PriviZo.LY.Utility.BaseHelper.AppVersion.ToString());
            PublicClass.ImmediatelyUpdateCheck(null);
            Assert.Contains("最新版本", told);
            // Without the file the check is expected to report "失败".
            File.Delete(file);
            PublicClass.ImmediatelyUpdateCheck(null);
            Assert.Contains("失败", told);
            // Stopped so the callback cannot answer message boxes that later tests open.
            answer.Stop();
        }

        [Fact]
        public void ExitEndsTheMessageLoop()
        {
            frmMain main = new frmMain();
            // Once frmMain is open, the callback clicks the mnuSysExit item of its context menu.
            Timer exit = Ui.WhenOpen<frmMain>(f => f.ContextMenuStrip.Items["mnuSysExit"].PerformClick());
            // Application.Run returns only when the message loop ends, so reaching the next line
            // shows that the exit item ended it.
            Application.Run(main);
            exit.Stop();
            Assert.False(main.Visible);
        }

        [Fact]
        public void IdleComesAfterIdleTimeWithoutInput()
        {
            // Trace: the mouse move (0x200, WM_MOUSEMOVE) at about 300 ms restarts the 600 ms
            // count, so nothing may fire before about 700 ms, while IdleAsync is due near 900 ms,
            // well inside the 2 s wait.
            ApplicationIdle idle = new ApplicationIdle { IdleTime = TimeSpan.FromMilliseconds(600) };
            ManualResetEvent raised = new ManualResetEvent(false);
            // The handler only sets the event, so the test thread can wait with a timeout
            // whichever thread raises IdleAsync.
            idle.IdleAsync += (s, e) => raised.Set();
            idle.Start();
            Thread.Sleep(300);
            Message move = Message.Create(IntPtr.Zero, 0x200, IntPtr.Zero, IntPtr.Zero);
            idle.PreFilterMessage(ref move);
            Assert.False(raised.WaitOne(400));
            Assert.True(raised.WaitOne(2000));
        }
    }
}

namespace PriviZo.LY.Tests
{
    public class DialogTests
    {
        /// <summary>
        /// Opens the phone-case page and returns its browser's scripting object; the tests call
        /// ExecCsMethodEx on it the way the page's script would.
        /// </summary>
        private static ObjectForScript PageScript(frmMain main)
        {
            main.Show();
            Application.DoEvents();
            Ui.Click(main.Controls.OfType<Panel>().Single(p => p.Dock == DockStyle.Top).Controls.Cast<Control>().Single(c => c.Text == "手机壳"));
            HtmlPage page = main.Controls.OfType<Panel>().Single(p => p.Dock == DockStyle.Fill).Controls.OfType<HtmlPage>().Single(c => c.Visible);
            // The cast throws if the browser exposes a scripting object of another type.
            return (ObjectForScript)page.WebBrowserCtrl.ObjectForScripting;
        }

        private static void Finish(frmPhotoBookDIY diy)
        {
            // A left click at (1,1) raised straight on picFinish; the tests use it to close
            // frmPhotoBookDIY so that it reports OK.
            Ui.Raise(diy.Controls["picFinish"], "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0));
        }

        [Fact]
        public void PageOpensTheDiyDialogsAndGetsTheirResult()
        {
            using (frmMain main = new frmMain())
            {
                ObjectForScript script = PageScript(main);
                Timer finish = Ui.WhenOpen<frmPhotoBookDIY>(Finish);
                // ExecCsMethodEx does not return while the modal dialog is open, so the finishing
                // callback has to be registered before the call; the dialog result comes back as
                // text.
                Assert.Equal("OK", script.ExecCsMethodEx("PhotoBookDIY", "T100"));
                finish.Stop();

                Timer close = Ui.WhenOpen<frmPhotoFlashDIY>(f => f.Close());
                // Closing the dialog without finishing it is expected to give "No".
                Assert.Equal("No", script.ExecCsMethodEx("PhotoFlashDIY", "2,6,paper"));
                close.Stop();

                // Sends "finish" to the dialog's browser scripting object, just as its flash
                // content would, and expects the dialog to end with OK.
                Timer done = Ui.WhenOpen<frmPhotoFlashDIY>(f => ((ObjectForScriptToFlash)f.Controls.OfType<WebBrowser>().Single().ObjectForScripting).FlashToPcClient("finish"));
                Assert.Equal("OK", script.ExecCsMethodEx("PhotoFlashDIY", "1,5,paper"));
                done.Stop();
            }
        }

        [Fact]
        public void AddedPhotosShowInThePhotoTab()
        {
            string file = CtrlLibTests.Png(System.Drawing.Color.Red);
            frmAddPhoto added = null;
            Control shown = null;
            bool hit = false;
            Timer diyOpen = Ui.WhenOpen<frmPhotoBookDIY>(diy =>
            {
                // The control under the add-photo button's centre, as the pointer finds it.
                Control page = diy.Controls["diyPage"], button = page.Controls["panSplit"].Controls.Cast<Control>().Single(c => PhotoDIYPage.MenuType.MenuPhotoAdd.Equals(c.Tag));
                // The button's centre in screen coordinates, so it can be hit-tested from the page
                // down.
                System.Drawing.Point at = button.PointToScreen(new System.Drawing.Point(button.Width / 2, button.Height / 2));
                Control clicked = page;
                // Walks down GetChildAtPoint until no child lies under the point, which gives the
                // innermost control a real click would reach; if something covers the button, the
                // walk stops there and hit stays false.
                for (Control child; (child = clicked.GetChildAtPoint(clicked.PointToClient(at))) != null;)
                {
                    clicked = child;
                }
                // The add-photo flow opens frmAddPhoto and the file picker inside this click, so
                // by the next lines the picked photo is expected to be in place.
                Ui.Click(clicked);
                hit = clicked == button;
                // The photo tab's list is the first child of panContent, and its entries are named
                // by file path, so indexing by the file finds the added photo.
                shown = page.Controls["panContent"].Controls[0].Controls[file];
                Finish(diy);
            });
            Timer addOpen = Ui.WhenOpen<frmAddPhoto>(dlg =>
            {
                added = dlg;
                // The add dialog's panels hold a single UserControl with a single Button; clicking
                // that button is expected to open the file picker.
                dlg.Controls.OfType<Panel>().SelectMany(p => p.Controls.Cast<Control>()).OfType<UserControl>().Single()
                    .Controls.OfType<Button>().Single().PerformClick();
            });
            Timer pick = Ui.WhenOpen<Form>(f =>
            {
                // This callback sees every form that opens, so it acts only on the one whose type
                // name is DialogForm.
                if (f.GetType().Name != "DialogForm")
                {
                    return;
                }
                // The editable combo box takes the file name; typing the path there and pressing
                // Open picks that file.
                f.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
                f.Controls.OfType<Button>().Single(b => b.Text == "Open").PerformClick();
            });
            using (frmMain main = new frmMain())
            {
                // The OK here comes from Finish, which diyOpen calls after the photo has been
                // added.
                Assert.Equal("OK", PageScript(main).ExecCsMethodEx("PhotoBookDIY", "T1"));
            }
            // The timers are stopped before the asserts, so a failing assert cannot leave them
            // running into later tests.
            pick.Stop();
            addOpen.Stop();
            diyOpen.Stop();
            Assert.True(hit);
            // The result lists exactly the picked file and marks it for upload.
            Assert.Equal(new[] { file }, added.Result.FileNames);
            Assert.True(added.Result.IsUploadFile);
            Assert.NotNull(shown);
            File.Delete(file);
        }
    }
}
