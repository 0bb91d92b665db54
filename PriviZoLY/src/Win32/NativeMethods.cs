/*
 * Win32 declarations, a DWM margins structure and user32 window-activation calls, all marshaled
 * through P/Invoke.
 */
using System;
using System.Runtime.InteropServices;

namespace PriviZo.LY.Win32
{
    /// <summary>
    /// Win32 API
    /// </summary>
    public static class NativeMethods
    {
        /// <summary>
        /// DWM 边框延伸到客户区的间距
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct MARGINS
        {
            /// <summary>
            /// The field order must stay left, right, top, bottom, because sequential layout maps
            /// it directly onto the native structure.
            /// </summary>
            public int cxLeftWidth;
            public int cxRightWidth;
            public int cyTopHeight;
            public int cyBottomHeight;
        }

        [DllImport("user32.dll")]
        public static extern bool ShowWindowAsync(IntPtr hWnd, int nCmdShow);

        [DllImport("user32.dll")]
        public static extern bool SetForegroundWindow(IntPtr hWnd);
    }
}
