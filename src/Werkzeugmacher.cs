using System.Drawing.Drawing2D; // Mapping, Perspektive
using System.Drawing.Imaging; // Pixel
using System.Windows.Forms;
using System.IO.Ports; // RS232


public delegate void VoidDelegat();

namespace Werkzeugmacher
{
    public enum Werkzeugart { Keine = -1, Lineal, Geodreieck, Koordinatensystem, Karopapier, Linie, Quader }
}
