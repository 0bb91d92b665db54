using PriviZo.LY.Utility;

namespace PriviZo.LY.CtrlLib
{
    public partial class SortButton
    {
        /// <summary>
        /// 点击排序方式
        /// </summary>
        public delegate void ButtonOnClickHandler(object sender, GoodsOrderType orderType);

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
            this.Size = this.imgOrder11.Size;
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Name = "SortButton";
            this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.SortButton_MouseClick);
        }

        #endregion
    }
}
