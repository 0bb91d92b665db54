/*
 * Declares kernel32 imports for loading, resolving and freeing native libraries, and keeps one
 * library handle that FreeLib releases.
 */
using System;
using System.Web;
using System.Runtime.InteropServices; 
namespace PriviZo.LY.Utility
{
    public class UnmanageDll
    {
        private IntPtr instance; //非托管DLL的句柄 
        /// <summary>
        /// 加载动态库
        /// </summary>
        /// <param name="lpFileName">动态库名称</param>
        [DllImport("Kernel32.dll")]
        public static extern IntPtr LoadLibrary(string lpFileName);
        /// <summary>
        /// 导出函数
        /// </summary>
        /// <param name="hModule">动态库句柄</param>
        /// <param name="lpProcName">函数名</param>
        [DllImport("kernel32.dll", SetLastError = true)]
        public static extern IntPtr GetProcAddress(IntPtr hModule, string lpProcName);

        /// <summary>
        /// 释放动态库
        /// </summary>
        /// <param name="hModule">动态库句柄</param>
        [DllImport("kernel32.dll", SetLastError = true)]
        public static extern bool FreeLibrary(IntPtr hModule);

        /// <summary>
        /// Exposes the handle read-only, so callers cannot set it through this property.
        /// </summary>
        public IntPtr Instance
        {
            get { return instance; }
        }


        /// <summary>
        /// Passes the stored handle to FreeLibrary and ignores the returned success flag; the field
        /// keeps its old value afterwards.
        /// </summary>
        public void FreeLib()
        {
            FreeLibrary(instance);
        } 
    }
}
