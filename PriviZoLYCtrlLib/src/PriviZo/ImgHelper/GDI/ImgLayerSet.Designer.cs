namespace PriviZo.ImgHelper.GDI
{
    public partial class ImgLayerSet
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
            this.Name = "ImgLayerSet";
        }

        #endregion
    }
}
