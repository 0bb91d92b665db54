/*
 * Describes one image layer: its position, size and rotation, plus the key that picks its image
 * from a shared dictionary.
 */
using System.Collections.Generic;
using System.Drawing;
namespace PriviZo.ImgHelper.GDI
{
    public class ImgLayerData
    {
        public string Key { set; get; }
        public int Height { set; get; }
        public int Width { set; get; }
        public int X { set; get; }
        public int Y { set; get; }
        public int Rotation { set; get; }
        public Dictionary<string, Image> ImgDic { get; set; }
        /// <summary>
        /// Key is looked up in ImgDic on every read, so an image replaced under the same key shows
        /// on the next paint.
        /// </summary>
        public Image ImgRes { get { return this.ImgDic[Key]; } }

        public ImgLayerData()
        {
        }
    }
}
