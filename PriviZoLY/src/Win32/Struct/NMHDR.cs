/*
 * Managed mirror of the Win32 notification header; its sequential field order, pointer-sized
 * handle and id, and 32-bit code must match the native layout.
 */
using System;
using System.Runtime.InteropServices;

namespace PriviZo.LY.Win32.Struct
{
    /// <summary>
    /// 通知消息头，内嵌在 NMTTDISPINFO 等通知结构的开头
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct NMHDR
    {
        internal IntPtr hwndFrom;
        internal IntPtr idFrom;
        internal Int32 code;

        internal NMHDR(Int32 flag)
        {
            this.hwndFrom = IntPtr.Zero;
            this.idFrom = IntPtr.Zero;
            this.code = flag;
        }
    }
}
