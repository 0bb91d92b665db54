/*
 * Defines a class whose only member is an empty public constructor.
 */
using System.Windows.Forms;
using PriviZo.LY.Resources;

namespace PriviZo.LY.Client
{
    public class PublicModel
    {
        public PublicModel()
        {       
        }

    }
}
