/*
 * Lists font preview images in a scrollable column. The constructor loads a fixed set of 14 font
 * images through ImageResLoader.GetResourceSet and stacks them straight away in panFont. This
 * happens in the constructor, not on Load. Each preview keeps its resource key as its Name, and
 * hovering any preview or the panel focuses panFont so the wheel scrolls it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using PriviZo.LY.Utility;
using PriviZo.LY.Resources;

namespace PriviZo.LY.CtrlLib.PhotoDIY
{
    /// <summary>
    /// Diy左面的字体选择
    /// </summary>
    public partial class PhotoDIYLeftFont : UserControl
    {
        Dictionary<string, Image> _dicPic = null;

        /// <summary>
        /// 构造方法
        /// </summary>
        public PhotoDIYLeftFont()
        {
            InitializeComponent();
            panFont.AutoScroll = true;
            // The keys double as PictureBox names in LoadInitData, so a preview can be traced back
            // to its resource.
            _dicPic = ImageResLoader.GetResourceSet<Image>
                (
                    "font_fzjljt", 
                    "font_hkhbt", 
                    "font_hkwwt", 
                    "font_ht", 
                    "font_ls", 
                    "font_mljhc", 
                    "font_mljxy", 
                    "font_mljzy", 
                    "font_mlzbh", 
                    "font_sszhjt", 
                    "font_st", 
                    "font_wyyh",
                    "font_yahoo",
                    "font_yy"
                );

            LoadInitData();
        }
        /// <summary>
        /// 每种字体一张图片，从上往下排
        /// </summary>
        private void LoadInitData()
        {
            // Column layout: x is fixed at 10, and each preview starts 6 px below the previous
            // one, e.g. 30-px images sit at y = 6, 42, 78.
            int y = 6;
            foreach (KeyValuePair<string, Image> font in _dicPic)
            {
                PictureBox pic = new PictureBox();
                pic.Name = font.Key;
                pic.Image = font.Value;
                // Each box takes its image's own size, so every entry in the set must hold a real
                // image.
                pic.Size = font.Value.Size;
                pic.Location = new Point(10, y);
                pic.MouseEnter += new EventHandler(pic_MouseEnter);
                panFont.Controls.Add(pic);
                y += pic.Height + 6;
            }
        }

        /// <summary>
        /// Keeps focus on the panel when the pointer is over a preview, so wheel scrolling still
        /// works.
        /// </summary>
        private void pic_MouseEnter(object sender, EventArgs e)
        {
            this.panFont.Focus();
        }
        #region ui
        /// <summary>
        /// 当鼠标进入时，应该焦点放在该位置，以便滚动鼠标滚轮时能触发pannel的滚动条
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void panFont_MouseEnter(object sender, EventArgs e)
        {
            this.panFont.Focus();
        } 
        #endregion
    }
}
