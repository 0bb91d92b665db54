using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace PriviZo.LY.CtrlLib.PhotoDIY
{
    public partial class PhotoDIYPage
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panSplit = new System.Windows.Forms.Panel();
            this.panMenu = new System.Windows.Forms.Panel();
            this.panContent = new System.Windows.Forms.Panel();
            this.panContent.MouseEnter += new System.EventHandler(this.panContent_MouseEnter);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);

            this.picSplit = new System.Windows.Forms.PictureBox();
            this.panTabPhoto = new System.Windows.Forms.Panel();
            this.panTabPage = new System.Windows.Forms.Panel();
            this.panTabTemp = new System.Windows.Forms.Panel();
            // 切分栏在上，右端是收起/展开的图片
            this.panSplit.BackgroundImage = this.imgSplit;
            this.panSplit.Dock = System.Windows.Forms.DockStyle.Top;
            this.panSplit.Height = this.imgAddPhoto1.Height + 6;
            this.panSplit.Name = "panSplit";
            this.panSplit.Controls.Add(this.picSplit);
            this.picSplit.Dock = System.Windows.Forms.DockStyle.Right;
            this.picSplit.Image = this.imgHide1;
            this.picSplit.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picSplit.Width = this.imgHide1.Width + 12;
            this.picSplit.Name = "picSplit";
            // 页签栏：照片、页面、模板
            this.panMenu.BackgroundImage = this.imgMnuBg;
            this.panMenu.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Tile;
            this.panMenu.Dock = System.Windows.Forms.DockStyle.Top;
            this.panMenu.Height = this.imgMnu.Height;
            this.panMenu.Name = "panMenu";
            this.panMenu.Controls.AddRange(new System.Windows.Forms.Control[] { panTabPhoto, panTabPage, panTabTemp });
            this.panTabPhoto.Name = "panTabPhoto";
            this.panTabPhoto.Tag = MenuType.TabPhoto;
            this.panTabPhoto.Text = "照片";
            this.panTabPage.Name = "panTabPage";
            this.panTabPage.Tag = MenuType.TabPage;
            this.panTabPage.Text = "页面";
            this.panTabTemp.Name = "panTabTemp";
            this.panTabTemp.Tag = MenuType.TabTemplate;
            this.panTabTemp.Text = "模板";
            int x = 10;
            foreach (System.Windows.Forms.Control tab in this.panMenu.Controls)
            {
                tab.Size = this.imgMnu.Size;
                tab.Location = new System.Drawing.Point(x, 0);
                x += this.imgMnu.Width + 2;
                tab.Cursor = System.Windows.Forms.Cursors.Hand;
                tab.Click += new System.EventHandler(this.panTab_Click);
                tab.Paint += new System.Windows.Forms.PaintEventHandler(this.panTab_Paint);
            }
            this.panContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panContent.Name = "panContent";

            this.Controls.AddRange(new System.Windows.Forms.Control[]{
                panContent, 
                panMenu, panSplit});

        }

        #endregion

        private System.Windows.Forms.Panel panSplit;
        private System.Windows.Forms.Panel panMenu;
        private System.Windows.Forms.Panel panContent;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.PictureBox picSplit;
        private System.Windows.Forms.Panel panTabPhoto;
        private System.Windows.Forms.Panel panTabPage;
        private System.Windows.Forms.Panel panTabTemp;
    }
}
