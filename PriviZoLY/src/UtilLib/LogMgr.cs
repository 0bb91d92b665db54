using log4net;

// log4net 按程序配置文件的 log4net 节配置一次（第一次取记录器时）
[assembly: log4net.Config.XmlConfigurator]

namespace PriviZo.LY.UtilLib
{
    /// <summary>
    /// 日志管理：按类型 T 取得 log4net 记录器
    /// </summary>
    public class LogMgr<T>
    {
        private readonly ILog _log = LogManager.GetLogger(typeof(LogMgr<T>).Assembly, typeof(T));

        /// <summary>
        /// 写错误日志
        /// </summary>
        public void WriteErrorFormat(string format, params object[] args)
        {
            _log.ErrorFormat(format, args);
        }
    }
}
