using PriviZo.LY.Utility;

namespace PriviZo.LY.CtrlLib
{
    /// <summary>
    /// 点击产品项目
    /// </summary>
    public delegate void PhotoItemClickHandler(object sender, CatalogItem item);

    public partial class PhotoBookList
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
            this.panTitle = new System.Windows.Forms.Panel();
            this.flpContent = new System.Windows.Forms.FlowLayoutPanel();
            this.panTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.panTitle.Name = "panTitle";
            this.flpContent.AutoScroll = true;
            this.flpContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpContent.Name = "flpContent";
            this.flpContent.Click += new System.EventHandler(this.flpContent_Click);
            this.flpContent.MouseEnter += new System.EventHandler(this.flpContent_MouseEnter);
            this.flpContent.MouseHover += new System.EventHandler(this.flpContent_MouseHover);
            this.Name = "PhotoBookList";
            this.Load += new System.EventHandler(this.PhotoBookList_Load);

            this.Controls.Add(this.flpContent);
            this.Controls.Add(this.panTitle);
        }

        #endregion
    }
}
