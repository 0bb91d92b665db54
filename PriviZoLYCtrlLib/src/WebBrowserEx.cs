/*
 * A WebBrowser subclass that adds a component container, with constructors for plain use and for
 * placement in a parent container.
 */
using System.Windows.Forms;
using System.ComponentModel;

namespace PriviZo.LY.CtrlLib
{
    /// <summary>
    /// 体验增强的 WebBrowser 组件
    /// </summary>
    public class WebBrowserEx : WebBrowser
    {
        private IContainer components;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        public WebBrowserEx()
            : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 组件集合
        /// </summary>
        /// <param name="container"></param>
        public WebBrowserEx(IContainer container)
        {
            // Adding to the container ties this browser's disposal to the container's.
            container.Add(this);
            InitializeComponent();
        }
    }
}
