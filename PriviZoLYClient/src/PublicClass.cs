/*
 * Runs an update check on request and reports the outcome in frmMsgBox dialogs owned by the given
 * window. When a newer version exists it asks Yes/No, and on Yes opens the configured download
 * address through BaseHelper.OpenIE.
 */
using System;
using System.Windows.Forms;
using PriviZo.LY.CtrlLib;
using PriviZo.LY.UtilLib;
using PriviZo.LY.Utility;

namespace PriviZo.LY.Client
{
    public static class PublicClass
    {
        /// <summary>
        /// 立即检查更新，把结果告诉用户；有新版本时可打开下载页面
        /// </summary>
        public static void ImmediatelyUpdateCheck(IWin32Window owner)
        {
            bool hasNew;
            try
            {
                hasNew = BaseHelper.HasNewVersion(ConfigHelper.SysArgs.UpdateURL);
            }
            catch (Exception ex)
            {
                // Any exception from the check is logged with its message only, and the method
                // returns before hasNew is read.
                new LogMgr<string>().WriteErrorFormat("检查更新失败：{0}", ex.Message);
                new frmMsgBox("检查更新失败，请稍后再试。").ShowDialog(owner);
                return;
            }
            if (!hasNew)
            {
                new frmMsgBox("当前已是最新版本。").ShowDialog(owner);
            }
            else if (new frmMsgBox("发现新版本，是否打开下载页面？", MessageBoxButtons.YesNo).ShowDialog(owner) == DialogResult.Yes)
            {
                BaseHelper.OpenIE(ConfigHelper.SysArgs.DownloadURL);
            }
        }
    }
}
