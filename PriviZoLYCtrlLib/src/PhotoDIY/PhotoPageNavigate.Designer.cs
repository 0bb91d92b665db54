namespace PriviZo.LY.CtrlLib.PhotoDIY
{
    public partial class PhotoPageNavigate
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
            this.picLeft = new System.Windows.Forms.PictureBox();
            this.labText = new System.Windows.Forms.Label();
            this.picRight = new System.Windows.Forms.PictureBox();
            this.picLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.picLeft.Name = "picLeft";
            this.picLeft.Tag = NavigateBarType.Left;
            this.picLeft.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.labText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labText.Name = "labText";
            this.labText.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.picRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.picRight.Name = "picRight";
            this.picRight.Tag = NavigateBarType.Right;
            this.picRight.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.Height = 30;
            this.Name = "PhotoPageNavigate";
            SetArrow(this.picLeft, this.imgArrowLeft1, this.imgArrowLeft2, this.imgArrowLeft3);
            SetArrow(this.picRight, this.imgArrowRight1, this.imgArrowRight2, this.imgArrowRight3);

            this.Controls.Add(this.labText);
            this.Controls.Add(this.picLeft);
            this.Controls.Add(this.picRight);
        }

        #endregion
    }
}
