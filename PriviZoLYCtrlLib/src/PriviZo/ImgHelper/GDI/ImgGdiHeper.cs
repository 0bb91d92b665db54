/*
 * Holds two public integer constants for the GDI image helpers.
 */
using System.Windows.Forms;
using PriviZo.LY.CtrlLib.ImgGdi;

namespace PriviZo.ImgHelper.GDI
{
    public class ImgGdiHeper
    {
        public const int BPP  = 4;
        public const int BP2P = 8;
    }
}
