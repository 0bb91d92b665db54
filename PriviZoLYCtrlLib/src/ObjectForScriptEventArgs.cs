/*
 * Event argument types carried from page script to C# handlers. Most are read-only once built.
 * ExecCsMethodExEventArgs and GetCookieEventArgs instead expose a settable string, so a handler
 * can write a value back for the raiser to pass on.
 */
using System;

namespace PriviZo.LY.CtrlLib
{
    /// <summary>
    /// 网页脚本请求执行的C#函数及其参数
    /// </summary>
    public class ExecCsMethodEventArgs : EventArgs
    {
        public string MethodName { get; private set; }
        public string Args { get; private set; }

        public ExecCsMethodEventArgs(string methodName, string args)
        {
            MethodName = methodName;
            Args = args;
        }
    }

    /// <summary>
    /// 同 ExecCsMethodEventArgs，处理者可把结果交回脚本
    /// </summary>
    public class ExecCsMethodExEventArgs : ExecCsMethodEventArgs
    {
        /// <summary>
        /// Settable, unlike the inherited properties, so a handler can fill it in; it stays null if
        /// no handler does.
        /// </summary>
        public string Result { get; set; }

        public ExecCsMethodExEventArgs(string methodName, string args)
            : base(methodName, args)
        {
        }
    }

    /// <summary>
    /// 处理者把Cookie交回脚本
    /// </summary>
    public class GetCookieEventArgs : EventArgs
    {
        public string CookieString { get; set; }
    }

    /// <summary>
    /// 网页请求打印的作品
    /// </summary>
    public class StartPrintEventArgs : EventArgs
    {
        public string WorksID { get; private set; }

        public StartPrintEventArgs(string worksId)
        {
            WorksID = worksId;
        }
    }

    /// <summary>
    /// 网页请求注销的用户
    /// </summary>
    public class LogoutEventArgs : EventArgs
    {
        public string UserName { get; private set; }

        public LogoutEventArgs(string userName)
        {
            UserName = userName;
        }
    }
}
