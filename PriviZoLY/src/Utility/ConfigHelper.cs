/*
 * Reads named string settings from the program's appSettings, with one public property per key and
 * each going through Get. Every access opens the configuration file again, so edits are seen on
 * the next read and nothing is cached.
 */
using System.Configuration;

namespace PriviZo.LY.Utility
{
    /// <summary>
    /// 配置读取
    /// </summary>
    public static class ConfigHelper
    {
        /// <summary>
        /// 程序配置文件 appSettings 中的系统参数
        /// </summary>
        public static class SysArgs
        {
            public static string FlashMgeWebServiceUrl { get { return Get("FlashMgeWebServiceUrl"); } }
            public static string AboutURL { get { return Get("AboutURL"); } }
            public static string UpdateURL { get { return Get("UpdateURL"); } }
            public static string DownloadURL { get { return Get("DownloadURL"); } }
            public static string PhotoBookURL { get { return Get("PhotoBookURL"); } }
            public static string SilverPrintURL { get { return Get("SilverPrintURL"); } }
            public static string MobileShellURL { get { return Get("MobileShellURL"); } }
            public static string CalPosterURL { get { return Get("CalPosterURL"); } }
            public static string FlashDIYURL { get { return Get("FlashDIYURL"); } }
        }

        private static string Get(string key)
        {
            // 直接打开程序的配置文件：Mono 上建好 Web 服务代理后，ConfigurationManager.AppSettings 读的是 Web 配置
            KeyValueConfigurationElement setting = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).AppSettings.Settings[key];
            // A missing key yields an empty string rather than null, so callers such as the update
            // check get empty text instead of an exception here.
            return setting == null ? "" : setting.Value;
        }
    }
}
