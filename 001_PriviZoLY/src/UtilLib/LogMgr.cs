using log4net;
using log4net.Config;

namespace PriviZo.LY.UtilLib
{
    /// <summary>
    /// 日志管理：按类型 T 取得 log4net 记录器，log4net 由程序配置文件的 log4net 节配置一次
    /// </summary>
    public class LogMgr<T>
    {
        private readonly ILog _log;

        public LogMgr()
        {
            if (!LogManager.GetRepository().Configured)
            {
                XmlConfigurator.Configure();
            }
            _log = LogManager.GetLogger(typeof(T));
        }

        /// <summary>
        /// 写错误日志
        /// </summary>
        public void WriteErrorFormat(string format, params object[] args)
        {
            _log.ErrorFormat(format, args);
        }
    }
}
