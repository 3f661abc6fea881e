using System.Drawing;
using System.Resources;

namespace DNA_logo.My.Resources
{
    // The resource class that Visual Basic generates for Resources.resx, with the one image Form1 uses.
    internal static class Resources
    {
        internal static Bitmap By_Brarorio_Pelvetec1
        {
            get
            {
                return (Bitmap)new ResourceManager("DNA_logo.Resources", typeof(Resources).Assembly).GetObject("By_Brarorio_Pelvetec1");
            }
        }
    }
}
