namespace PriviZo.LY.Client
{
    public partial class frmPhotoFlashDIY
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.objFlash = new PriviZo.LY.CtrlLib.ObjectForScriptToFlash();
            this.objFlash.Sender = this;
            this.objFlash.FlashToPcClientEvent += new PriviZo.LY.CtrlLib.ObjectForScriptToFlash.FlashToPcClientHandler(this.objFlash_FlashToPcClientEvent);
            this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.ScriptErrorsSuppressed = true;
            this.webBrowser1.ObjectForScripting = this.objFlash;
            this.Text = "照片DIY";
            this.Name = "frmPhotoFlashDIY";
            this.Load += new System.EventHandler(this.frmPhotoFlashDIY_Load);

            this.Controls.Add(this.webBrowser1);
        }

        #endregion

        private System.Windows.Forms.WebBrowser webBrowser1;
        private PriviZo.LY.CtrlLib.ObjectForScriptToFlash objFlash;
    }
}
