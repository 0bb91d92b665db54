namespace PriviZo.LY.CtrlLib.PhotoDIY
{
    public partial class PhotoContainer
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
            this.Size = new System.Drawing.Size(this.newWidth, this.newHeight);
            this.Name = "PhotoContainer";
        }

        #endregion
    }
}
