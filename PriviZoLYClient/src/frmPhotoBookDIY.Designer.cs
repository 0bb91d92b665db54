namespace PriviZo.LY.Client
{
    public partial class frmPhotoBookDIY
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
            this.panLeft = new System.Windows.Forms.Panel();
            this.diyMenu = new PriviZo.LY.CtrlLib.PhotoDIY.PhotoDIYMenu();
            this.navigate = new PriviZo.LY.CtrlLib.PhotoDIY.PhotoPageNavigate();
            this.diyPage = new PriviZo.LY.CtrlLib.PhotoDIY.PhotoDIYPage();
            this.picPreview = new System.Windows.Forms.PictureBox();
            this.picFinish = new System.Windows.Forms.PictureBox();
            this.panLeft.BackColor = System.Drawing.Color.White;
            this.panLeft.Name = "panLeft";
            this.diyMenu.Height = 40;
            this.diyMenu.Name = "diyMenu";
            this.navigate.Name = "navigate";
            this.diyPage.Name = "diyPage";
            this.diyPage.SplitMouseClickEvent += new PriviZo.LY.CtrlLib.PhotoDIY.PhotoDIYPage.SplitMouseClickHandler(this.diyPage_SplitMouseClickEvent);
            this.picPreview.Image = this.imgBtnPreview1;
            this.picPreview.Size = this.imgBtnPreview1.Size;
            this.picPreview.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picPreview.Name = "picPreview";
            this.picPreview.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ButtonCtl_MouseClick);
            this.picPreview.MouseEnter += new System.EventHandler(this.ButtonCtl_MouseEnter);
            this.picPreview.MouseLeave += new System.EventHandler(this.ButtonCtl_MouseLeave);
            this.picFinish.Image = this.imgBtnFinish1;
            this.picFinish.Size = this.imgBtnFinish1.Size;
            this.picFinish.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picFinish.Name = "picFinish";
            this.picFinish.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ButtonCtl_MouseClick);
            this.picFinish.MouseEnter += new System.EventHandler(this.ButtonCtl_MouseEnter);
            this.picFinish.MouseLeave += new System.EventHandler(this.ButtonCtl_MouseLeave);
            this.Text = "照片书DIY";
            this.Name = "frmPhotoBookDIY";
            this.Load += new System.EventHandler(this.frmPhotoBookDIY_Resize);

            this.Controls.Add(this.panLeft);
            this.Controls.Add(this.diyMenu);
            this.Controls.Add(this.navigate);
            this.Controls.Add(this.diyPage);
            this.Controls.Add(this.picPreview);
            this.Controls.Add(this.picFinish);
        }

        #endregion

        private System.Windows.Forms.Panel panLeft;
        private PriviZo.LY.CtrlLib.PhotoDIY.PhotoDIYMenu diyMenu;
        private PriviZo.LY.CtrlLib.PhotoDIY.PhotoPageNavigate navigate;
        private PriviZo.LY.CtrlLib.PhotoDIY.PhotoDIYPage diyPage;
        private System.Windows.Forms.PictureBox picPreview;
        private System.Windows.Forms.PictureBox picFinish;
    }
}
