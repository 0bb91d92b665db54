namespace PriviZo.LY.Client
{
    public partial class frmMain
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
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.cmsMain = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuSysUpdate = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSysAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSysExit = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuSysUpdate,
            this.mnuSysAbout,
            this.mnuSysExit});
            this.cmsMain.Name = "cmsMain";
            this.mnuSysUpdate.Name = "mnuSysUpdate";
            this.mnuSysUpdate.Text = "检查更新";
            this.mnuSysUpdate.Click += new System.EventHandler(this.mnuSysUpdate_Click);
            this.mnuSysAbout.Name = "mnuSysAbout";
            this.mnuSysAbout.Text = "关于";
            this.mnuSysAbout.Click += new System.EventHandler(this.mnuSysAbout_Click);
            this.mnuSysExit.Name = "mnuSysExit";
            this.mnuSysExit.Text = "退出";
            this.mnuSysExit.Click += new System.EventHandler(this.mnuSysExit_Click);
            this.notifyIcon1.ContextMenuStrip = this.cmsMain;
            this.notifyIcon1.Visible = true;
            this.ContextMenuStrip = this.cmsMain;
            this.Icon = System.Drawing.SystemIcons.Application;
            this.Text = "照片书客户端";
            this.Name = "frmMain";
        }

        #endregion

        private System.Windows.Forms.ContextMenuStrip cmsMain;
        private System.Windows.Forms.ToolStripMenuItem mnuSysUpdate;
        private System.Windows.Forms.ToolStripMenuItem mnuSysAbout;
        private System.Windows.Forms.ToolStripMenuItem mnuSysExit;
    }
}
