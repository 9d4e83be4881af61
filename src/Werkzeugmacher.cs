/// <summary>
/// Defines a parameterless void callback type and a tool-kind enumeration.
/// </summary>
public delegate void VoidDelegat();

namespace Werkzeugmacher
{
    /// <summary>
    /// Keine is -1, so Lineal starts at 0 and Quader is 5.
    /// </summary>
    public enum Werkzeugart { Keine = -1, Lineal, Geodreieck, Koordinatensystem, Karopapier, Linie, Quader }
}
