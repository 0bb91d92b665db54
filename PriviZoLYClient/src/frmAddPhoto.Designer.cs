namespace PriviZo.LY.Client
{
    public partial class frmAddPhoto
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
            this.Name = "frmAddPhoto";
        }

        #endregion
    }
}
