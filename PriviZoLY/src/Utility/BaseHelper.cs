/*
 * Shared client helpers: fixed interface colors, a session cookie string, folders under the
 * program directory, the running version, opening a URL, and a one-time update check.
 * StartUpdateCheck reads UpdateURL from ConfigHelper on a background thread and compares it with
 * AppVersion through HasNewVersion. If the published version is newer, it posts a prompt back to
 * the caller's context, and the prompt may open DownloadURL through OpenIE. Every failure on that
 * path is logged and never reaches the caller.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using PriviZo.LY.UtilLib;

namespace PriviZo.LY.Utility
{
    /// <summary>
    /// 客户端公用帮助类
    /// </summary>
    public static class BaseHelper
    {
        /// <summary>
        /// 界面颜色
        /// </summary>
        public static class ColorMge
        {
            /// <summary>
            /// 对话框背景色
            /// </summary>
            public static Color BackColor = Color.FromArgb(242, 247, 253);
            /// <summary>
            /// 窗体透明区域的颜色
            /// </summary>
            public static Color TransparentKey = Color.FromArgb(255, 0, 255);
        }

        /// <summary>
        /// 登录后网页传回的Cookie
        /// </summary>
        public static class Cookies
        {
            public static string CookieString = "";
        }

        /// <summary>
        /// 系统图片目录
        /// </summary>
        public static string SysImagePath
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SysImage"); }
        }

        /// <summary>
        /// 网页缓存目录
        /// </summary>
        public static string HtmlCachePath
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "HtmlCache"); }
        }

        /// <summary>
        /// 当前运行的版本
        /// </summary>
        public static Version AppVersion
        {
            get { return (Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly()).GetName().Version; }
        }

        /// <summary>
        /// 用系统浏览器打开网址
        /// </summary>
        public static void OpenIE(string url)
        {
            try
            {
                // With shell execution, Process.Start hands the URL to the default handler; any
                // failure is logged and swallowed, so the caller gets no signal.
                Process.Start(url);
            }
            catch (Exception ex)
            {
                new LogMgr<string>().WriteErrorFormat("打开网址失败：{0} {1}", url, ex.Message);
            }
        }

        /// <summary>
        /// 读取更新地址（http 或文件，相对地址按程序目录）上的最新版本号，比当前运行的版本新时返回 true；
        /// 地址读不到时抛出异常
        /// </summary>
        public static bool HasNewVersion(string updateUrl)
        {
            using (WebClient client = new WebClient())
            {
                Uri uri;
                // A relative value such as version.txt fails absolute parsing and is resolved
                // against the program directory, giving a file URI that WebClient reads the same
                // way as an HTTP address.
                if (!Uri.TryCreate(updateUrl, UriKind.Absolute, out uri))
                {
                    uri = new Uri(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, updateUrl));
                }
                return new Version(client.DownloadString(uri).Trim()) > AppVersion;
            }
        }

        /// <summary>
        /// 启动时在后台检查一次更新，有新版本时（在界面线程上）询问是否打开下载页
        /// </summary>
        public static void StartUpdateCheck()
        {
            // The context is captured here on the calling thread, because Current is null inside
            // the new thread; without a UI context, the plain context's Post runs the prompt on a
            // thread-pool thread.
            SynchronizationContext ui = SynchronizationContext.Current ?? new SynchronizationContext();
            Thread thread = new Thread(() =>
            {
                try
                {
                    if (HasNewVersion(ConfigHelper.SysArgs.UpdateURL))
                    {
                        ui.Post(state =>
                        {
                            if (MessageBox.Show("发现新版本，是否打开下载页面？", "系统提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
                            {
                                OpenIE(ConfigHelper.SysArgs.DownloadURL);
                            }
                        }, null);
                    }
                }
                catch (Exception ex)
                {
                    new LogMgr<string>().WriteErrorFormat("检查更新失败：{0}", ex.Message);
                }
            });
            // A background thread does not keep the process alive if the user quits while the
            // check is still reading.
            thread.IsBackground = true;
            thread.Start();
        }
    }
}
