using PriviZo.LY.UtilLib;
using PriviZo.LY.BaseService;
using NetShell;

namespace PriviZo.LY.Client
{
    public class DllRegsvr32
    {
        /// <summary>
        /// Holds no state; constructing it has no effect.
        /// </summary>
        public DllRegsvr32()
        {
        }

    }
}
