using obvaRel.Util;
using System.Xml.Serialization;

namespace Dasta4
{
    using static Dasta4.Ds4Ctx;

    /// <summary>
    /// Kontext pro ovladaci prvky
    /// </summary>
    public class Ctx
    {
        /// <summary>
        /// Priznak lze editovat (counter pro backup)
        /// </summary>
        public bool IsEditable { get; set; } = false;

        /// <summary>
        /// Slovnik hlaseni
        /// </summary>
        public urn_cz__mzcr_ns_dasta_ds4_dt_hlaseni_v1.slovnik_hlaseni_typ slovnik_hlaseni { get; set; }

        /// <summary>
        /// Slovnik ciselniku
        /// </summary>
        public dictionary_ciselniky slovnikCiselniky { get; set; }
    }
}
