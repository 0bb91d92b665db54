using System;
using System.IO;
using System.Linq;
using System.Threading;
using Timer = System.Windows.Forms.Timer;
using System.Windows.Forms;
using PriviZo.LY.Client;
using PriviZo.LY.CtrlLib;
using Winforms.Components;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PriviZo.LY.Tests
{
    public class ClientTests
    {
        private static Control Menu(Form main, string text)
        {
            return main.Controls.OfType<Panel>().Single(p => p.Dock == DockStyle.Top).Controls.Cast<Control>().Single(c => c.Text == text);
        }

        private static Control Page(Form main)
        {
            return main.Controls.OfType<Panel>().Single(p => p.Dock == DockStyle.Fill).Controls.Cast<Control>().SingleOrDefault();
        }

        [Fact]
        public void SplashReturnsOk()
        {
            using (frmStart splash = new frmStart())
            {
                Assert.Equal(DialogResult.OK, splash.ShowDialog());
            }
        }

        [Fact]
        public void MenuEntriesLoadTheirPageOnce()
        {
            using (frmMain main = new frmMain())
            {
                main.Show();
                Application.DoEvents();
                Ui.Click(Menu(main, "照片书"));
                Control photoBook = Page(main);
                Assert.IsType<HtmlPageEx>(photoBook);
                Ui.Click(Menu(main, "手机壳"));
                Assert.Equal("http://localhost/mobileshell.html", ((HtmlPage)Page(main)).WebUrl);
                Ui.Click(Menu(main, "热门推荐"));
                Assert.Null(Page(main));
                Ui.Click(Menu(main, "照片书"));
                Assert.Same(photoBook, Page(main));
            }
        }

        [Fact]
        public void UpdateCheckTellsTheUser()
        {
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "version.txt");
            string told = null;
            Timer answer = Ui.WhenOpen<frmMsgBox>(box =>
            {
                told = box.Content;
                box.DialogResult = DialogResult.No;
            });
            File.WriteAllText(file, "999.0");
            PublicClass.ImmediatelyUpdateCheck(null);
            Assert.Contains("新版本", told);
            File.WriteAllText(file, PriviZo.LY.Utility.BaseHelper.AppVersion.ToString());
            PublicClass.ImmediatelyUpdateCheck(null);
            Assert.Contains("最新版本", told);
            File.Delete(file);
            PublicClass.ImmediatelyUpdateCheck(null);
            Assert.Contains("失败", told);
            answer.Stop();
        }

        [Fact]
        public void ExitEndsTheMessageLoop()
        {
            frmMain main = new frmMain();
            Timer exit = Ui.WhenOpen<frmMain>(f => f.ContextMenuStrip.Items["mnuSysExit"].PerformClick());
            Application.Run(main);
            exit.Stop();
            Assert.False(main.Visible);
        }

        [Fact]
        public void IdleComesAfterIdleTimeWithoutInput()
        {
            ApplicationIdle idle = new ApplicationIdle { IdleTime = TimeSpan.FromMilliseconds(600) };
            ManualResetEvent raised = new ManualResetEvent(false);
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
