/*
 * Exposes a set of methods to browser script through COM visibility and turns each script call
 * into a .NET event on the host side. Every method builds an event-args object, raises its
 * matching event with the shared Sender as the sender, and returns at once. ExecCsMethodEx and
 * GetCookie read their return value back from the args object after all handlers have run, so
 * handlers answer the script by filling in that object. Sender should be assigned before script
 * starts calling, or handlers receive null as the sender.
 */
using System; 
using System.Runtime.InteropServices; 
using System.Security.Permissions; 
using System.Windows.Forms;
namespace PriviZo.LY.CtrlLib
{
    
    /// <summary> 
    /// 提供给JavaScript调用的外部对象 
    /// </summary> 
    [ComVisible(true)] 
    [PermissionSet(SecurityAction.Demand, Name = "FullTrust")] 
    public class ObjectForScript 
    {
        /// <summary>
        /// Passed as the sender of every event raised below; it stays null until the host assigns
        /// it.
        /// </summary>
        public object Sender = null;
        public delegate void ExecCsMethodHandler(object sender, ExecCsMethodEventArgs e);

        /// <summary>
        /// 定义执行C#函数回调事件
        /// </summary>
        public event ExecCsMethodHandler ExecCsMethodEvent;


        public delegate void ExecCsMethodExHandler(object sender, ExecCsMethodExEventArgs e);

        /// <summary>
        /// 定义执行C#函数回调事件
        /// </summary>
        public event ExecCsMethodExHandler ExecCsMethodExEvent;


        public delegate void GetCookieHandler(object sender, GetCookieEventArgs e);

        /// <summary>
        /// 定义执行C#函数回调事件
        /// </summary>
        public event GetCookieHandler GetCookieEvent;

        public delegate void ReloginHandler(object sender, EventArgs e);

        /// <summary>
        /// 定义执行C#函数回调事件
        /// </summary>
        public event ReloginHandler ReloginEvent;

        public delegate void StartPrintHandler(object sender, StartPrintEventArgs e);

        /// <summary>
        /// 定义执行C#函数回调事件
        /// </summary>
        public event StartPrintHandler StartPrintEvent;

        public delegate void LogoutHandler(object sender, LogoutEventArgs e);

        /// <summary>
        /// 定义执行C#函数回调事件
        /// </summary>
        public event LogoutHandler LogoutEvent;

        /// <summary>
        /// 脚本调用：执行C#函数
        /// </summary>
        public void ExecCsMethod(string methodName, string args)
        {
            // Fire-and-forget: with no subscriber the script call does nothing, and nothing is
            // returned to the script.
            ExecCsMethodEvent?.Invoke(Sender, new ExecCsMethodEventArgs(methodName, args));
        }

        /// <summary>
        /// 脚本调用：执行C#函数并取回结果
        /// </summary>
        public string ExecCsMethodEx(string methodName, string args)
        {
            // The args object is the channel back to script: handlers run synchronously and write
            // into it.
            ExecCsMethodExEventArgs e = new ExecCsMethodExEventArgs(methodName, args);
            ExecCsMethodExEvent?.Invoke(Sender, e);
            // Read only after every handler has returned; if several handlers assign Result, the
            // last one invoked wins, and with no subscriber the value is whatever the args held
            // when created.
            return e.Result;
        }

        /// <summary>
        /// 脚本调用：取得登录Cookie
        /// </summary>
        public string GetCookie()
        {
            GetCookieEventArgs e = new GetCookieEventArgs();
            GetCookieEvent?.Invoke(Sender, e);
            // Same pattern as ExecCsMethodEx: the cookie text comes from whichever handler last
            // set CookieString.
            return e.CookieString;
        }

        /// <summary>
        /// 脚本调用：重新登录
        /// </summary>
        public void Relogin()
        {
            // Relogin carries no data, so the shared empty EventArgs instance is passed.
            ReloginEvent?.Invoke(Sender, EventArgs.Empty);
        }

        /// <summary>
        /// 脚本调用：开始打印作品
        /// </summary>
        public void StartPrint(string worksId)
        {
            // The works id from script is wrapped unchanged; the shown code does no checking.
            StartPrintEvent?.Invoke(Sender, new StartPrintEventArgs(worksId));
        }

        /// <summary>
        /// 脚本调用：注销
        /// </summary>
        public void Logout(string userName)
        {
            LogoutEvent?.Invoke(Sender, new LogoutEventArgs(userName));
        }
    } 
}
