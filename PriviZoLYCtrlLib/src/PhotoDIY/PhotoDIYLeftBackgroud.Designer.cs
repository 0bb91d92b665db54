using System;
using System.Drawing;
using System.Windows.Forms;

namespace PriviZo.LY.CtrlLib.PhotoDIY
{
    public partial class PhotoDIYLeftBackgroud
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
            this.panBg = new System.Windows.Forms.Panel();
            this.panBg.MouseEnter += new System.EventHandler(this.panBg_MouseEnter);
            this.panBg.Location = new System.Drawing.Point(0, 0);
            this.panBg.Name = "panBg";
            this.panBg.Size = new System.Drawing.Size(252, 544);

            this.Controls.Add(panBg);
            this.Load += new System.EventHandler(this.PhotoDIYLeftBackgroud_Load);
        }

        #endregion

        private System.Windows.Forms.Panel panBg;
    }
}
