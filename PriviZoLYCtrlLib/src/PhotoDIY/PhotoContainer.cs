/*
 * Holds the state for one page of a photo template: template info and a drawing node that the host
 * sets, a name-to-image dictionary, original size, scaling and the requested new size. It is a
 * white, double-buffered UserControl. IsLoaded starts false and LoadCompleteEvent lets listeners
 * hear when loading ends.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using PriviZo.LY.Utility;

namespace PriviZo.LY.CtrlLib.PhotoDIY
{
    public partial class PhotoContainer : UserControl
    {
        TemplateInfo _tempInfo;
        /// <summary>
        /// 模板的值
        /// </summary>
        public TemplateInfo TempInfo
        {
            // Write-only: the host pushes template data in and the control keeps it privately.
            set { _tempInfo = value; }
        }
        bool isLoaded;

        /// <summary>
        /// 获取模板绘图的项
        /// </summary>
        PriviZo.LY.Utility.BizLayer.WorksTempOHCNode ohc;
        public PriviZo.LY.Utility.BizLayer.WorksTempOHCNode WorksTempOHC
        {
            set { ohc = value; }
        }
        /// <summary>
        /// Public fields the host reads and writes directly; the constructor leaves them at zero.
        /// </summary>
        public int origWidth;
        public int origHeight;
        public decimal scaling;
        public delegate void LoadCompleteHandler(object sender, EventArgs e);
        public event LoadCompleteHandler LoadCompleteEvent;

        int newWidth;
        int newHeight;
        bool _isfirst;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// 由于文件名格式为file..fileguid的形式，需要存储文件名和内存中对象的关系
        /// </summary>
        public Dictionary<string, Image> ImgDic { get;set; }
        /// <summary>
        /// 第i页里面的图片是否全部加载完成
        /// </summary>
        public bool IsLoaded
        {
            get { return isLoaded; }
        }
        /// <param name="newWidth">新的宽度为pic</param>
        /// <param name="newHeight">新的高度为pic</param>
        public PhotoContainer(int newWidth, int newHeight)
        {
            // The requested size is stored before InitializeComponent, so it is already set while
            // the designer code runs.
            this.newWidth = newWidth;
            this.newHeight = newHeight;

            InitializeComponent();
            BackColor = System.Drawing.Color.White;
            isLoaded = false;
            // Double buffering draws each repaint off-screen first, which avoids flicker when the
            // page redraws.
            DoubleBuffered = true;
        }
    }
}
