namespace PriviZo.LY.CtrlLib
{
    public partial class frmMsgBox
    {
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
            this.labTitle = new System.Windows.Forms.Label();
            this.labContent = new System.Windows.Forms.Label();
            this.labTitle.AutoSize = true;
            this.labTitle.BackColor = System.Drawing.Color.Transparent;
            this.labTitle.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Bold);
            this.labTitle.Location = new System.Drawing.Point(10, 8);
            this.labTitle.Name = "labTitle";
            this.labContent.BackColor = System.Drawing.Color.Transparent;
            this.labContent.Font = new System.Drawing.Font("SimSun", 9F);
            this.labContent.Location = new System.Drawing.Point(20, 45);
            this.labContent.Name = "labContent";
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Name = "frmMsgBox";
            this.Load += new System.EventHandler(this.frmMsgBoxBase_Load);
            this.Move += new System.EventHandler(this.frmMsgBoxBase_Move);

            this.Controls.Add(this.labTitle);
            this.Controls.Add(this.labContent);
        }

        #endregion
    }
}
