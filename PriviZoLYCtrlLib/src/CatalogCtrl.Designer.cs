namespace PriviZo.LY.CtrlLib
{
    public partial class CatalogCtrl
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
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel1.WrapContents = false;
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.Name = "CatalogCtrl";
            this.Load += new System.EventHandler(this.CatalogCtrl_Load);

            this.Controls.Add(this.flowLayoutPanel1);
        }

        #endregion
    }
}
