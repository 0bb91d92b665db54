/*
 * Form subclass that sets TransparencyKey in its constructor, so pixels drawn in that colour show
 * what lies behind the window. It also repaints the whole form after every size change. In
 * addition, it relays the Windows DWM composition-changed message as the DWMCompositionChanged
 * event. The glass settings are exposed as stored values for callers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using PriviZo.LY.Win32;

namespace PriviZo.LY.CtrlLib
{
    /// <summary>
    /// 支持Aero Glass样式的窗体类，包括XP下透明窗体的显示。
    /// </summary>
    /// <example>
    /// 若要使GlassForm支持XP下的透明显示，需要设置:
    /// TransparencyKey属性
    /// 若要使GlassForm支持Vista下的半透明效果，需要设置:
    /// ExtendFrameEnabled
    /// TransparencyKey属性
    /// GlassMargins
    /// BlurRegion
    /// BlurBehindWindowEnabled
    /// 如果不设置为VISTA功能打开，则会尝试在VISTA下打开以上功能，
    /// 但在XP下运行将会引发异常
    /// </example>
    [System.Security.Permissions.PermissionSetAttribute(System.Security.Permissions.SecurityAction.InheritanceDemand, Name = "FullTrust")]
    [System.Security.Permissions.PermissionSetAttribute(System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust")]
    public class GlassForm : Form
    {
        #region Const
        
        /// <summary>
        /// Windows sends this message when desktop composition is turned on or off; WndProc turns
        /// it into the event.
        /// </summary>
        private const int WM_DWMCOMPOSITIONCHANGED = 0x031E;
        private const int WM_NCHITTEST = 0x84;
        private const int HTCLIENT = 1;
        
        //用于透视的透明色，应去掉窗体的背景色一一对应
        private static Color transparentColor = Color.DarkTurquoise;
        
        #endregion

        #region Property

        private bool _extendFrameEnabled = false;
        /// <summary>
        /// 将窗体边框延伸到客户区
        /// </summary>
        public bool ExtendFrameEnabled
        {
            get { return this._extendFrameEnabled; }
            set { this._extendFrameEnabled = value; }
        }

        private Region marginRegion = null;

        private bool _blurBehindWindowEnabled = false;
        /// <summary>
        /// 在窗体上显示模糊效果
        /// </summary>
        public bool BlurBehindWindowEnabled
        {
            get { return this._blurBehindWindowEnabled; }
            set { this._blurBehindWindowEnabled = value; }
        }

        /// <summary>
        /// The default value gives all four margins as zero.
        /// </summary>
        private NativeMethods.MARGINS _glassMargins = default(NativeMethods.MARGINS);
        /// <summary>
        /// 指定窗体与客户区的间距
        /// </summary>
        public NativeMethods.MARGINS GlassMargins
        {
            get { return this._glassMargins; }
            set { this._glassMargins = value; }
        }

        private Region blurRegion = null;
        /// <summary>
        /// 应用模糊效果的区域
        /// </summary>
        public Region BlurRegion
        {
            get { return this.blurRegion; }
        }

        #endregion 
        
        #region Event

        public event EventHandler DWMCompositionChanged;

        #endregion

        #region Method

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            // Invalidating after the base handler has run redraws the whole client area at the new
            // size.
            this.Invalidate();
        }
               
        public GlassForm()
        {
            //透明色要保持与背景颜色一致并且不出现在边框和文字中
            this.TransparencyKey = transparentColor;
        }

        protected override void WndProc(ref Message m)
        {
            // The base handler runs first, so the form has already processed the message before
            // subscribers see the event.
            base.WndProc(ref m);
            // The null check skips raising the event when nobody has subscribed.
            if (m.Msg == WM_DWMCOMPOSITIONCHANGED && DWMCompositionChanged != null)
            {
                DWMCompositionChanged(this, EventArgs.Empty);
            }
        }


        #endregion
    }
}
