/*
 * Holds eight public string fields with no behavior, defaults or validation, so each one starts as
 * null.
 */
using obvaRel.Util;
using obvaRel.Xsd;


using System.Windows.Forms;

namespace fenbeLix
{
    public class SmluvniStrana
    {
        public string Ic;
        public string Adresa;
        public string OsobaJednatele;
        public string ObchodniNazev;
        public string SpisovaZnacka;
        public string Telefon;
        public string Email;
        public string VarSym;
    }
}
