/*
 * Defines a class whose only member is an empty constructor.
 */
using PriviZo.LY.UtilLib;

namespace PriviZo.LY.Client
{
    public class DllRegsvr32
    {
        public DllRegsvr32()
        {
        }

    }
}
