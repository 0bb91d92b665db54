/*
 * A dialog that opens a web page editor in its browser control and reports whether the user
 * finished. Template, quantity, size, material and preview mode must be set before showing,
 * because Load builds the page address from them once. Only a "finish" command from the page
 * yields OK, and every other close yields No.
 */
using System.Windows.Forms;

using PriviZo.LY.Resources;
using PriviZo.LY.UtilLib;
using PriviZo.LY.Utility;
using PriviZo.LY.CtrlLib;
using PriviZo.LY.BaseForm;
using System.Drawing.Drawing2D;


namespace PriviZo.LY.Client
{
    public partial class frmPhotoFlashDIY : frmDialogBase
    {
        private int _qty;
        private int _zjzSize;
        private string _materialType;
        private string formText;
        private LogMgr<frmPhotoFlashDIY> _logMgr;

        /// <summary>
        /// 只预览，不编辑
        /// </summary>
        public bool IsPreview { get; set; }

        /// <summary>
        /// Runs once, before the first instance or static member of this form is used.
        /// </summary>
        static frmPhotoFlashDIY()
        {
            ND91LeYingInfaceClass.Startup();
        }

        public TemplateInfo TempInfo
        {
            set { this._tempInfo = value; }
        }
        public int Qty
        {
            get { return this._qty; }
            set { this._qty = value; }
        }

        public int ZjzSize
        {
            set { this._zjzSize = value; }
        }

        public string MaterialType
        {
            get { return _materialType; }
            set { _materialType = value; }
        }

        public frmPhotoFlashDIY()
        {
            _errorInfo = "";
            formText = "";
            // Quantity defaults to 1, so the page gets qty=1 unless the caller sets Qty.
            _qty = 1;
            _materialType = "";
            _logMgr = new LogMgr<frmPhotoFlashDIY>();
            InitializeComponent();
            this.IsPreview = false;
            this.ShowInTaskbar = false;
            this.FormClosed += new FormClosedEventHandler(frmPhotoFlashDIY_FormClosed);
            this.DialogResult = DialogResult.No;
        }

        /// <summary>
        /// 打开Flash编辑器页面，带模板、数量、尺寸、材质和预览模式
        /// </summary>
        private void frmPhotoFlashDIY_Load(object sender, System.EventArgs e)
        {
            // Only the material value is escaped. Booleans format as True or False, so with
            // nothing set the query is template=&qty=1&size=0&material=&preview=False.
            webBrowser1.Navigate(string.Format("{0}?template={1}&qty={2}&size={3}&material={4}&preview={5}",
                ConfigHelper.SysArgs.FlashDIYURL, _tempInfo == null ? "" : _tempInfo.TemplateID,
                _qty, _zjzSize, System.Uri.EscapeDataString(_materialType), IsPreview));
        }

        /// <summary>
        /// 编辑器的完成命令以OK结束对话框
        /// </summary>
        private void objFlash_FlashToPcClientEvent(string command, object[] args)
        {
            if (command == "finish")
            {
                // Setting DialogResult on a modal form closes it, and FormClosed then keeps OK.
                this.DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// 没有完成就关闭时报告No，并释放编辑器页面
        /// </summary>
        private void frmPhotoFlashDIY_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Any other result, such as Cancel from the close box, becomes No.
            if (this.DialogResult != DialogResult.OK)
            {
                this.DialogResult = DialogResult.No;
            }
            webBrowser1.Dispose();
        }
    }
}
