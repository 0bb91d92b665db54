using System;
using System.Runtime.InteropServices;
namespace PriviZo.LY.Win32.Struct
{
    /// <summary>
    /// Field order and sequential layout must match the native structure, since it is passed to
    /// native code by reference.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct INITCOMMONCONTROLSEX
    {
        internal Int32 dwSize;
        internal Int32 dwICC;

        internal INITCOMMONCONTROLSEX(Int32 flags)
        {
            // dwSize must hold the marshaled size of this struct, or the native call rejects it.
            this.dwSize = Marshal.SizeOf(typeof(INITCOMMONCONTROLSEX));
            this.dwICC = flags;
        }
    }

    /// <summary>
    /// the size struct
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct SIZE
    {
        /// <summary>
        /// the width
        /// </summary>
        public int cx;
        /// <summary>
        /// the height
        /// </summary>
        public int cy;  

        /// <summary>
        /// initialize a new instance of <see cref="SIZE"/>
        /// </summary>
        /// <param name="cx">the width</param>
        /// <param name="cy">the height</param>
        public SIZE(int cx, int cy)
        {
            this.cx = cx;
            this.cy = cy;
        }
    }

    /// <summary>
    /// Unicode charset makes the text pointers carry UTF-16 strings; the layout must stay in step
    /// with the native notification record.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
    public struct NMTTDISPINFO
    {

        internal NMHDR hdr;         // general info

        internal IntPtr lpszText;     // new tooltip text

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 80)]
        internal string szText;       // new tooltip text, held inline

        internal IntPtr hinst;        // lpszText is this string resource

        internal Int32 uFlags;

        internal IntPtr lParam;

        /// <summary>
        /// The flags argument is ignored; every field starts at zero, IntPtr.Zero or null, so uFlags
        /// stays 0.
        /// </summary>
        internal NMTTDISPINFO(Int32 flags)
        {
            this.hdr = new NMHDR(0);

            lpszText = IntPtr.Zero;

            szText = null;

            hinst = IntPtr.Zero;

            uFlags = 0;

            lParam = IntPtr.Zero;

        }
    }
}
