namespace PriviZo.LY.CtrlLib.PhotoDIY
{
    public partial class PhotoDIYPageTemplate
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panTemp = new System.Windows.Forms.Panel();
            this.panTemp.MouseEnter += new System.EventHandler(this.panTemp_MouseEnter);
            this.panTemp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panTemp.Name = "panTemp";

            this.Controls.Add(panTemp);
            this.Load += new System.EventHandler(this.PhotoDIYPageTemplate_Load);
        }

        #endregion
    }
}
