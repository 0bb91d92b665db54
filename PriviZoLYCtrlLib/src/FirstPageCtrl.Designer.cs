namespace PriviZo.LY.CtrlLib
{
    public partial class FirstPageCtrl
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
            this.panLeft = new System.Windows.Forms.Panel();
            this.panRight = new System.Windows.Forms.Panel();
            this.picGoods = new System.Windows.Forms.PictureBox();
            this._timer = new System.Windows.Forms.Timer(this.components);
            this.panLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.panLeft.Name = "panLeft";
            this.panRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panRight.Name = "panRight";
            this.picGoods.Name = "picGoods";
            this.picGoods.Size = new System.Drawing.Size(200, 150);
            this.picGoods.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this._timer.Interval = 500;
            this._timer.Tick += new System.EventHandler(this._timer_Tick);
            this.Name = "FirstPageCtrl";

            this.panRight.Controls.Add(this.picGoods);
            this.Controls.Add(this.panRight);
            this.Controls.Add(this.panLeft);
        }

        #endregion
    }
}
