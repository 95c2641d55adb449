using System;

namespace obvaRel.Xsd
{
    /// <summary>
    /// Interface poskytující rozhraní pro získání business Id elementů
    /// </summary>
    public interface IHasBusinessIds
    {
        /// <summary>
        /// Metoda vrací pole business dat.
        /// </summary>
        Byte[][] GetBusinessIds();
    }
}
