using System;
using System.Collections.Generic;
using obvaRel.Xsd.AtomicTypes;
using System.Collections;
using obvaRel.Xsd;

namespace Dasta4 {
    /// <summary>
    /// Generický popis číselníku.
    /// </summary>
    public class Ciselnik {
        #region Vlastnosti
        /// <summary>
        /// Název číselníku.
        /// </summary>
        public string Nazev { get; set; }
        /// <summary>
        /// Popis číselníku.
        /// </summary>
        public string Popis { get; set; }
        /// <summary>
        /// Správce číselníku.
        /// </summary>
        public string Spravce { get; set; }
        /// <summary>
        /// Datum vytvoření číselníku.
        /// </summary>
        public Date? DatumVytvoreni { get; set; }
        /// <summary>
        /// Počet položek člíselníku.
        /// </summary>
        public int PocetPolozek { get; set; }
        /// <summary>
        /// ColName and ColKey are plain fields, not properties like the metadata above.
        /// </summary>
        public String ColName;
        public String ColKey;

        /// <summary>
        /// Untyped list, so the item type depends on which code list fills it.
        /// </summary>
        public System.Collections.IList Data;

        public IValidatable CiselnikInstance;

        /// <summary>
        /// Stays null until something sets it; callers should treat null as no list of duplicate
        /// keys.
        /// </summary>
        public String[] DuplicateKeys = null;
        #endregion
    }
}
