/*
 * Creates the directories the program writes to, once per process: the system image and HTML cache
 * paths from BaseHelper, plus a log folder under the application base directory.
 */
using System;
using System.IO;
using PriviZo.LY.Utility;

namespace PriviZo.LY.Client
{
    /// <summary>
    /// 各窗口共用的启动准备
    /// </summary>
    public static class ND91LeYingInfaceClass
    {
        private static bool _started;

        /// <summary>
        /// 每个进程一次：建好程序要写的目录（系统图片、网页缓存、日志）
        /// </summary>
        public static void Startup()
        {
            if (_started)
            {
                return;
            }
            // The flag is set before any directory is created, so if one CreateDirectory call
            // throws, later calls return at once and nothing is retried.
            _started = true;
            Directory.CreateDirectory(BaseHelper.SysImagePath);
            Directory.CreateDirectory(BaseHelper.HtmlCachePath);
            Directory.CreateDirectory(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "log"));
        }
    }
}
