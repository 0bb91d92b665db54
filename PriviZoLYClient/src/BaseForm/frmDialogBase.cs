/*
 * Base dialog form: every subclass starts at 1000 by 700, centered on its owner, with the shared
 * dialog background from BaseHelper.ColorMge, and inherits template and error fields that this
 * class leaves unset.
 */
using System.Drawing;
using System.Windows.Forms;
using PriviZo.LY.Utility;

namespace PriviZo.LY.BaseForm
{
    /// <summary>
    /// DIY对话框框架
    /// </summary>
    public class frmDialogBase : Form
    {
        /// <summary>
        /// 模板信息
        /// </summary>
        protected TemplateInfo _tempInfo;
        /// <summary>
        /// 出错信息
        /// </summary>
        protected string _errorInfo;

        public frmDialogBase()
        {
            this.Size = new Size(1000, 700);
            this.StartPosition = FormStartPosition.CenterParent;
            this.BackColor = BaseHelper.ColorMge.BackColor;
        }
    }
}
