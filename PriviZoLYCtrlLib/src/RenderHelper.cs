/*
 * Two picture box helpers. SetImageButton turns a box into a three-state image button by swapping
 * images on mouse events. AddThumbNails loads sources from disk or over HTTP and lays them out as
 * zoomed thumbnails in a grid. The grid continues after the children already in the panel.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Net;
using System.Windows.Forms;

namespace PriviZo.LY.CtrlLib
{
    /// <summary>
    /// Internal drawing helpers.
    /// </summary>
    internal class RenderHelper
    {
        /// <summary>
        /// 图片按钮：1.平时 2.鼠标在上 3.按下
        /// </summary>
        internal static void SetImageButton(PictureBox pic, Image img1, Image img2, Image img3)
        {
            pic.Image = img1;
            pic.Size = img1.Size;
            pic.Cursor = Cursors.Hand;
            pic.MouseEnter += (s, e) => pic.Image = img2;
            pic.MouseLeave += (s, e) => pic.Image = img1;
            pic.MouseDown += (s, e) => pic.Image = img3;
            // Mouse up returns to the hover image because the pointer is still over the box.
            pic.MouseUp += (s, e) => pic.Image = img2;
        }

        /// <summary>
        /// 每个来源（文件路径或http地址）一张缩略图，按列表顺序排入面板，面板里已有的来源不再加；
        /// 读不了的来源跳过，返回它们的错误信息
        /// </summary>
        internal static string AddThumbNails(ScrollableControl panel, List<string> sources, Size size, EventHandler mouseEnter, List<Image> imgList)
        {
            string error = "";
            // Counts the columns that fit with 6 px gaps: width 252 and size 100 give (252 - 6) /
            // 106 = 2. The minimum of 1 keeps the division below valid.
            int cols = Math.Max(1, (panel.ClientSize.Width - 6) / (size.Width + 6));
            foreach (string source in sources ?? new List<string>())
            {
                // The source string becomes the child's Name, so repeated calls add only sources
                // not yet in the panel.
                if (panel.Controls.ContainsKey(source))
                {
                    continue;
                }
                Image img;
                try
                {
                    // Sources starting with http in any case, https included, are downloaded;
                    // anything else is read as a file path.
                    byte[] data = source.ToLower().StartsWith("http") ? new WebClient().DownloadData(source) : File.ReadAllBytes(source);
                    img = Image.FromStream(new MemoryStream(data));
                }
                catch (Exception ex)
                {
                    error += source + ": " + ex.Message + "\r\n";
                    continue;
                }
                // The slot comes from the child count, so every existing child takes a slot.
                int i = panel.Controls.Count;
                PictureBox pic = new PictureBox();
                pic.Name = source;
                pic.Image = img;
                pic.SizeMode = PictureBoxSizeMode.Zoom;
                pic.Size = size;
                // Adding AutoScrollPosition, which is zero or negative, keeps placement right
                // after scrolling. With cols = 2, size 100 and i = 3, x = 112 and y = 112.
                pic.Location = new Point(6 + i % cols * (size.Width + 6) + panel.AutoScrollPosition.X, 6 + i / cols * (size.Height + 6) + panel.AutoScrollPosition.Y);
                pic.MouseEnter += mouseEnter;
                panel.Controls.Add(pic);
                if (imgList != null)
                {
                    imgList.Add(img);
                }
            }
            return error;
        }
    }
}
