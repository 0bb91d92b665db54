/*
 * COM-visible bridge a scripted host page can call: FlashToPcClient forwards a command name and
 * its arguments unchanged to FlashToPcClientEvent subscribers, and does nothing when there are
 * none.
 */
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Security.Permissions;

namespace PriviZo.LY.CtrlLib
{    
    /// <summary>
    /// 可暴露给script用户的Flash接口。
    /// </summary>
    [ComVisible(true)]
    [PermissionSet(SecurityAction.Demand, Name = "FullTrust")]
    public class ObjectForScriptToFlash
    {
        public delegate void FlashToPcClientHandler(string command, object[] args);

        public object Sender;

        public event FlashToPcClientHandler FlashToPcClientEvent;

        public ObjectForScriptToFlash()
        {
        }

        /// <summary>
        /// Flash调用：向客户端发送命令
        /// </summary>
        public void FlashToPcClient(string command, params object[] args)
        {
            // With params, callers can pass any number of arguments, and they arrive here as one
            // array.
            FlashToPcClientEvent?.Invoke(command, args);
        }
    }
}
