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
        /// <summary>
        /// Runs once before first use of this dialog type, so the interface startup happens even
        /// when this dialog opens without the main window.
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
            // Quantity starts at 1, so a caller that never sets Qty orders one item.
            _qty = 1;
            _materialType = "";
            _logMgr = new LogMgr<frmPhotoFlashDIY>();
            InitializeComponent();
            // The dialog opens in edit mode, not preview.
            this.IsPreview = false;
            this.ShowInTaskbar = false;
            this.FormClosed += new FormClosedEventHandler(frmPhotoFlashDIY_FormClosed);
            // Starts as No, so closing without finishing reports no completed design to the
            // caller.
            this.DialogResult = DialogResult.No;
        }
    }
}
