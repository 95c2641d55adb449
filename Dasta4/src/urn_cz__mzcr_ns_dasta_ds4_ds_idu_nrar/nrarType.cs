/*
 * Builds a nrarType record from one XML element read through XmlReaderEx and checks it against its
 * schema rules. Deserialize first compares every attribute name with a fixed set of expected
 * names. It then converts each expected attribute into a typed property: whole numbers become
 * BigInteger, dates go through Date.Parse, and the rest become strings. After that it reads three
 * child lists in a fixed order and skips anything left over. Problems are recorded on the reader
 * through AddException and Try rather than thrown, so a partly filled object is still returned.
 * Validate runs the context's before-hook, checks the child lists, checks each attribute, and ends
 * with whole-object validation on the same ValidationContext.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.ComponentModel;
using System.Runtime.Serialization.Json;
using obvaRel.Util;
using obvaRel.Xsd;



namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrar {
    public partial class nrarType : INativeSerializable, IValidatable, IVersioned< nrarType >, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable {

        ///<summary>
        ///Parses XmlReaderEx into this object.
        ///</summary>
        public static nrarType Deserialize( XmlReaderEx xr ) {
            // The new object is filled only from what the element actually contains, so every
            // attribute that is absent or fails to parse keeps whatever value the type's
            // initialisation gives it.
            var o = new nrarType();
            // The set is built anew on each call and holds keys in the form namespace + ":" +
            // local name with an empty namespace. An attribute with one of these local names but a
            // non-empty namespace therefore gets a different key, is not found, and is reported as
            // unexpected.
            var attrNames = new HashSet< string >() {
                ":cy_vnitrni_cislo_zz",
                ":cy_kontrolni_koncovka",
                ":cy_poznamka",
                ":zena_rodne_cislo",
                ":zena_datum_narozeni",
                ":zena_datum_narozeni_rok",
                ":zena_stat_obc",
                ":zena_pobyt_cr",
                ":zena_zeme_pobyt",
                ":zena_duvod_vek",
                ":zena_byla_jiz_teh",
                ":zena_indik_hlavni",
                ":zena_indik_jina_poznamka",
                ":zena_indik_vedlej",
                ":muz_indik",
                ":akt_lec_neplod",
                ":cy_datum_zahaj",
                ":cy_cil",
                ":cil_cy_jina_poznamka",
                ":zamysl_pocet_emb_pro_et",
                ":stimul_ovar_nebo_endom",
                ":icsi_zamysleno",
                ":cy_co_skut_provedeno",
                ":ohss_tretiho_stup",
                ":krvac_po_odb_oo",
                ":infek_po_odb_oo",
                ":zamysl_pgt",
                ":cy_co_skut_provedeno_pozn",
                ":cy_hradi",
                ":vykaz_cy_zp_datum",
                ":ukonceni_cy_datum",
                ":odber_oo_datum",
                ":odber_oo_pocet",
                ":zmrazenych_oo_pocet",
                ":darovala_cerstvych_oo_pocet",
                ":darovala_ke_zmraz_pocet",
                ":vlast_oo_emb_rozmraz_pocet",
                ":prijate_oo_od_dar_pocet",
                ":prijata_oo_emb_od_dar_pocet",
                ":oploz_datum",
                ":oplozovano_oo_ivf",
                ":oplozovano_oo_icsi",
                ":dipl_zygot_pocet",
                ":pgt_provedeno",
                ":pgt_pocet_emb_ci_oo",
                ":pgt_pocet_oo_ci_emb_s_vysl",
                ":pgt_pocet_bpm",
                ":zmrazeno_bez_pgd",
                ":zmrazeno_s_pgd",
                ":et_datum",
                ":et_pocet",
                ":et_pocet_pgt_emb",
                ":et_emb_stari",
                ":uz_datum",
                ":uz_gest_sac_pocet",
                ":plodu_s_akci_pocet",
                ":mimodel_pocet",
                ":grav_klinicka_zda_vznikla",
                ":artef_redukce_datum",
                ":artef_redukce_o_kolik",
                ":grav_vysledek",
                ":grav_datum_ukonc",
                ":grav_pocet_poroz_plodu",
                ":ukonceno_sklad_emb",
                ":darovano_emb_pocet",
                ":ukonceno_sklad_emb_bez_darovani",
                ":metoda_zisk_sp1",
                ":metoda_zisk_sp2",
                ":jmeno",
                ":prijmeni",
            };
            // If the element has no attributes, MoveToFirstAttribute returns false and the whole
            // name check is skipped. This pass only reports unknown names. It assigns nothing, and
            // parsing goes on whatever it finds.
            if( xr.MoveToFirstAttribute() ) {
                // A do-while is used because MoveToFirstAttribute has already placed the reader on
                // the first attribute, and that attribute must be checked before the reader
                // advances. The scan leaves the reader on the last attribute, but the named
                // MoveToAttribute calls below reposition it, so their order does not depend on
                // where the scan stopped.
                do {
                    // Namespace declarations and xsi attributes are never reported. Every other
                    // attribute is looked up under the key namespace + ":" + local name.
                    // Unqualified attributes have an empty namespace, so their keys begin with a
                    // bare colon, as in the set above.
                    if( xr.NamespaceURI != "http://www.w3.org/2000/xmlns/"
                     && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance"
                     && !attrNames.Contains( xr.NamespaceURI + ":" + xr.LocalName ) )
                        xr.AddException( new UnexpectedAttributeException( xr ) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrar-4.01.21.xsd", XsdLineNr = 35 } );
                } while( xr.MoveToNextAttribute() );
            }
            // Each attribute is read inside its own xr.Try, which ties any conversion failure to
            // its schema line and then moves on to the next attribute. An absent attribute leaves
            // its property unset. A malformed one leaves the property unset and records an error.
            if( xr.MoveToAttribute( "cy_vnitrni_cislo_zz", "" ) ) xr.Try( () => {
                o.cy_vnitrni_cislo_zz = System.Numerics.BigInteger.Parse(xr.ReadContentAsString());
            }, XsdPath: @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrar-4.01.21.xsd", XsdLineNr: 56 );
            if( xr.MoveToAttribute( "cy_kontrolni_koncovka", "" ) ) xr.Try( () => {
                // ReadContentAsString stores the attribute text without any length argument. The
                // note and name attributes are the ones that go through ValueAsString instead.
                o.cy_kontrolni_koncovka = xr.ReadContentAsString();
            }, XsdPath: @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrar-4.01.21.xsd", XsdLineNr: 61 );
            if( xr.MoveToAttribute( "cy_poznamka", "" ) ) xr.Try( () => {
                // Note attributes are read with ValueAsString(10) rather than ReadContentAsString.
                // The effect of the argument on the value is decided inside XmlReaderEx, and the
                // same argument is used for every note attribute in this method.
                o.cy_poznamka = xr.ValueAsString(10);
            }, XsdPath: @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrar-4.01.21.xsd", XsdLineNr: 66 );
            if( xr.MoveToAttribute( "zena_rodne_cislo", "" ) ) xr.Try( () => {
                o.zena_rodne_cislo = xr.ReadContentAsString();
            }, XsdPath: @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrar-4.01.21.xsd", XsdLineNr: 71 );
            if( xr.MoveToAttribute( "zena_datum_narozeni", "" ) ) xr.Try( () => {
                o.zena_datum_narozeni = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString());
            }, XsdPath: @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrar-4.01.21.xsd", XsdLineNr: 76 );
            if( xr.MoveToAttribute( "zena_datum_narozeni_rok", "" ) ) xr.Try( () => {
                // The birth year is stored as a BigInteger and not as a Date, so a value such as
                // "1985" is read as a plain number and any digit string passes this step.
                o.zena_datum_narozeni_rok = System.Numerics.BigInteger.Parse(xr.ReadContentAsString());
            }, XsdPath: @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrar-4.01.21.xsd", XsdLineNr: 81 );
            if( xr.MoveToAttribute( "zena_stat_obc", "" ) ) xr.Try( () => {
                o.zena_stat_obc = xr.ReadContentAsString();
            }, XsdPath: @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrar-4.01.21.xsd", XsdLineNr: 86 );
            if( xr.MoveToAttribute( "zena_pobyt_cr", "" ) ) xr.Try( () => {
                o.zena_pobyt_cr = xr.ReadContentAsString();
            }, XsdPath: @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrar-4.01.21.xsd", XsdLineNr: 92 );
            if( xr.MoveToAttribute( "zena_zeme_pobyt", "" ) ) xr.Try( () => {
                o.zena_zeme_pobyt = xr.ReadContentAsString();
            }, XsdPath: @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrar-4.01.21.xsd", XsdLineNr: 97 );
            if( xr.MoveToAttribute( "zena_duvod_vek", "" ) ) xr.Try( () => {
                o.zena_duvod_vek = xr.ReadContentAsString();
            }, XsdPath: @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrar-4.01.21.xsd", XsdLineNr: 102 );
            if( xr.MoveToAttribute( "zena_byla_jiz_teh", "" ) ) xr.Try( () => {
                o.zena_byla_jiz_teh = xr.ReadContentAsString();
            }, XsdPath: @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrar-4.01.21.xsd", XsdLineNr: 107 );
            if( xr.MoveToAttribute( "zena_indik_hlavni", "" ) ) xr.Try( () => {
                o.zena_indik_hlavni = xr.ReadContentAsString();
            }, XsdPath: @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrar-4.01.21.xsd", XsdLineNr: 112 );
            if( xr.MoveToAttribute( "zena_indik_jina_poznamka", "" ) ) xr.Try( () => {
                // This second note attribute follows the same pattern as cy_poznamka, using
                // ValueAsString with the same argument of 10.
                o.zena_indik_jina_poznamka = xr.ValueAsString(10);
            }, XsdPath: @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrar-4.01.21.xsd", XsdLineNr: 117 );
            if( xr.MoveToAttribute( "zena_indik_vedlej", "" ) ) xr.Try( () => {
                o.zena_indik_vedlej = xr.ReadContentAsString();
            }, XsdPath: @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrar-4.01.21.xsd", XsdLineNr: 122 );
            if( xr.MoveToAttribute( "muz_indik", "" ) ) xr.Try( () => {
                o.muz_indik = xr.ReadContentAsString();
            }, XsdPath: @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrar-4.01.21.xsd", XsdLineNr: 128 );
            if( xr.MoveToAttribute( "akt_lec_neplod", "" ) ) xr.Try( () => {
                o.akt_lec_neplod = xr.ReadContentAsString();
            }, XsdPath: @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrar-4.01.21.xsd", XsdLineNr: 133 );
            if( xr.MoveToAttribute( "cy_datum_zahaj", "" ) ) xr.Try( () => {
                o.cy_datum_zahaj = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString());
            }, XsdPath: @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrar-4.01.21.xsd", XsdLineNr: 138 );
            if( xr.MoveToAttribute( "cy_cil", "" ) ) xr.Try( () => {
                o.cy_cil = xr.ReadContentAsString();
            }, XsdPath: @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrar-4.01.21.xsd", XsdLineNr: 143 );
            if( xr.MoveToAttribute( "cil_cy_jina_poznamka", "" ) ) xr.Try( () => {
                o.cil_cy_jina_poznamka = xr.ValueAsString(10);
            }, XsdPath: @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrar-4.01.21.xsd", XsdLineNr: 149 );
            if( xr.MoveToAttribute( "zamysl_pocet_emb_pro_et", "" ) ) xr.Try( () => {
                // The planned embryo count is parsed like every other numeric attribute. A
                // negative text such as "-1" still parses here, because this step has no range
                // check.
                o.zamysl_pocet_emb_pro_et = System.Numerics.BigInteger.Parse(xr.ReadContentAsString());
            }, XsdPath: @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrar-4.01.21.xsd", XsdLineNr: 154 );
            if( xr.MoveToAttribute( "stimul_ovar_nebo_endom", "" ) ) xr.Try( () => {
                o.stimul_ovar_nebo_endom = xr.ReadContentAsString();
            }, XsdPath: @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrar-4.01.21.xsd", XsdLineNr: 159 );
            if( xr.MoveToAttribute( "icsi_zamysleno", "" ) ) xr.Try( () => {
                o.icsi_zamysleno = xr.ReadContentAsString();
            }, XsdPath: @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrar-4.01.21.xsd", XsdLineNr: 165 );
            if( xr.MoveToAttribute( "cy_co_skut_provedeno", "" ) ) xr.Try( () => {
                o.cy_co_skut_provedeno = xr.ReadContentAsString();
            }, XsdPath: @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrar-4.01.21.xsd", XsdLineNr: 171 );
            if( xr.MoveToAttribute( "ohss_tretiho_stup", "" ) ) xr.Try( () => {
                o.ohss_tretiho_stup = xr.ReadContentAsString();
            }, XsdPath: @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrar-4.01.21.xsd", XsdLineNr: 177 );
            if( xr.MoveToAttribute( "krvac_po_odb_oo", "" ) ) xr.Try( () => {
                o.krvac_po_odb_oo = xr.ReadContentAsString();
            }, XsdPath: @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrar-4.01.21.xsd", XsdLineNr: 182 );
            if( xr.MoveToAttribute( "infek_po_odb_oo", "" ) ) xr.Try( () => {
                o.infek_po_odb_oo = xr.ReadContentAsString();
            }, XsdPath: @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrar-4.01.21.xsd", XsdLineNr: 187 );
            if( xr.MoveToAttribute( "zamysl_pgt", "" ) ) xr.Try( () => {
                o.zamysl_pgt = xr.ReadContentAsString();
            }, XsdPath: @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrar-4.01.21.xsd", XsdLineNr: 192 );
            if( xr.MoveToAttribute( "cy_co_skut_provedeno_pozn", "" ) ) xr.Try( () => {
                o.cy_co_skut_provedeno_pozn = xr.ValueAsString(10);
            }, XsdPath: @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrar-4.01.21.xsd", XsdLineNr: 198 );
            if( xr.MoveToAttribute( "cy_hradi", "" ) ) xr.Try( () => {
                // cy_hradi is stored as a number even though several neighbouring coded attributes
                // are kept as strings. Any text that is not an integer is rejected at this point.
                o.cy_hradi = System.Numerics.BigInteger.Parse(xr.ReadContentAsString());
            }, XsdPath: @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrar-4.01.21.xsd", XsdLineNr: 203 );
            if( xr.MoveToAttribute( "vykaz_cy_zp_datum", "" ) ) xr.Try( () => {
                o.vykaz_cy_zp_datum = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString());
            }, XsdPath: @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrar-4.01.21.xsd", XsdLineNr: 209 );
            if( xr.MoveToAttribute( "ukonceni_cy_datum", "" ) ) xr.Try( () => {
                o.ukonceni_cy_datum = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString());
            }, XsdPath: @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrar-4.01.21.xsd", XsdLineNr: 214 );
            if( xr.MoveToAttribute( "odber_oo_datum", "" ) ) xr.Try( () => {
                o.odber_oo_datum = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString());
            }, XsdPath: @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrar-4.01.21.xsd", XsdLineNr: 219 );
            if( xr.MoveToAttribute( "odber_oo_pocet", "" ) ) xr.Try( () => {
                // Each count attribute from here on follows the BigInteger.Parse pattern described
                // for cy_vnitrni_cislo_zz. Only the target property and the schema line change.
                o.odber_oo_pocet = System.Numerics.BigInteger.Parse(xr.ReadContentAsString());
            }, XsdPath: @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrar-4.01.21.xsd", XsdLineNr: 224 );
            if( xr.MoveToAttribute( "zmrazenych_oo_pocet", "" ) ) xr.Try( () => {
                o.zmrazenych_oo_pocet = System.Numerics.BigInteger.Parse(xr.ReadContentAsString());
            }, XsdPath: @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrar-4.01.21.xsd", XsdLineNr: 229 );
            if( xr.MoveToAttribute( "darovala_cerstvych_oo_pocet", "" ) ) xr.Try( () => {
                o.darovala_cerstvych_oo_pocet = System.Numerics.BigInteger.Parse(xr.ReadContentAsString());
            }, XsdPath: @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrar-4.01.21.xsd", XsdLineNr: 234 );
            if( xr.MoveToAttribute( "darovala_ke_zmraz_pocet", "" ) ) xr.Try( () => {
                o.darovala_ke_zmraz_pocet = System.Numerics.BigInteger.Parse(xr.ReadContentAsString());
            }, XsdPath: @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrar-4.01.21.xsd", XsdLineNr: 239 );
            if( xr.MoveToAttribute( "vlast_oo_emb_rozmraz_pocet", "" ) ) xr.Try( () => {
                o.vlast_oo_emb_rozmraz_pocet = System.Numerics.BigInteger.Parse(xr.ReadContentAsString());
            }, XsdPath: @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrar-4.01.21.xsd", XsdLineNr: 244 );
            if( xr.MoveToAttribute( "prijate_oo_od_dar_pocet", "" ) ) xr.Try( () => {
                o.prijate_oo_od_dar_pocet = System.Numerics.BigInteger.Parse(xr.ReadContentAsString());
            }, XsdPath: @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrar-4.01.21.xsd", XsdLineNr: 249 );
            if( xr.MoveToAttribute( "prijata_oo_emb_od_dar_pocet", "" ) ) xr.Try( () => {
                o.prijata_oo_emb_od_dar_pocet = System.Numerics.BigInteger.Parse(xr.ReadContentAsString());
            }, XsdPath: @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrar-4.01.21.xsd", XsdLineNr: 254 );
            if( xr.MoveToAttribute( "oploz_datum", "" ) ) xr.Try( () => {
                o.oploz_datum = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString());
            }, XsdPath: @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrar-4.01.21.xsd", XsdLineNr: 259 );
            if( xr.MoveToAttribute( "oplozovano_oo_ivf", "" ) ) xr.Try( () => {
                o.oplozovano_oo_ivf = System.Numerics.BigInteger.Parse(xr.ReadContentAsString());
            }, XsdPath: @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrar-4.01.21.xsd", XsdLineNr: 264 );
            if( xr.MoveToAttribute( "oplozovano_oo_icsi", "" ) ) xr.Try( () => {
                o.oplozovano_oo_icsi = System.Numerics.BigInteger.Parse(xr.ReadContentAsString());
            }, XsdPath: @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrar-4.01.21.xsd", XsdLineNr: 269 );
            if( xr.MoveToAttribute( "dipl_zygot_pocet", "" ) ) xr.Try( () => {
                o.dipl_zygot_pocet = System.Numerics.BigInteger.Parse(xr.ReadContentAsString());
            }, XsdPath: @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrar-4.01.21.xsd", XsdLineNr: 274 );
            if( xr.MoveToAttribute( "pgt_provedeno", "" ) ) xr.Try( () => {
                // pgt_provedeno is kept as the raw attribute text. Only the numeric PGT counts
                // that follow are parsed into BigInteger.
                o.pgt_provedeno = xr.ReadContentAsString();
            }, XsdPath: @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrar-4.01.21.xsd", XsdLineNr: 279 );
            if( xr.MoveToAttribute( "pgt_pocet_emb_ci_oo", "" ) ) xr.Try( () => {
                o.pgt_pocet_emb_ci_oo = System.Numerics.BigInteger.Parse(xr.ReadContentAsString());
            }, XsdPath: @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrar-4.01.21.xsd", XsdLineNr: 284 );
            if( xr.MoveToAttribute( "pgt_pocet_oo_ci_emb_s_vysl", "" ) ) xr.Try( () => {
                o.pgt_pocet_oo_ci_emb_s_vysl = System.Numerics.BigInteger.Parse(xr.ReadContentAsString());
            }, XsdPath: @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrar-4.01.21.xsd", XsdLineNr: 289 );
            if( xr.MoveToAttribute( "pgt_pocet_bpm", "" ) ) xr.Try( () => {
                o.pgt_pocet_bpm = System.Numerics.BigInteger.Parse(xr.ReadContentAsString());
            }, XsdPath: @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrar-4.01.21.xsd", XsdLineNr: 294 );
            if( xr.MoveToAttribute( "zmrazeno_bez_pgd", "" ) ) xr.Try( () => {
                o.zmrazeno_bez_pgd = System.Numerics.BigInteger.Parse(xr.ReadContentAsString());
            }, XsdPath: @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrar-4.01.21.xsd", XsdLineNr: 299 );
            if( xr.MoveToAttribute( "zmrazeno_s_pgd", "" ) ) xr.Try( () => {
                o.zmrazeno_s_pgd = System.Numerics.BigInteger.Parse(xr.ReadContentAsString());
            }, XsdPath: @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrar-4.01.21.xsd", XsdLineNr: 304 );
            if( xr.MoveToAttribute( "et_datum", "" ) ) xr.Try( () => {
                o.et_datum = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString());
            }, XsdPath: @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrar-4.01.21.xsd", XsdLineNr: 309 );
            if( xr.MoveToAttribute( "et_pocet", "" ) ) xr.Try( () => {
                o.et_pocet = System.Numerics.BigInteger.Parse(xr.ReadContentAsString());
            }, XsdPath: @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrar-4.01.21.xsd", XsdLineNr: 314 );
            if( xr.MoveToAttribute( "et_pocet_pgt_emb", "" ) ) xr.Try( () => {
                o.et_pocet_pgt_emb = System.Numerics.BigInteger.Parse(xr.ReadContentAsString());
            }, XsdPath: @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrar-4.01.21.xsd", XsdLineNr: 319 );
            if( xr.MoveToAttribute( "et_emb_stari", "" ) ) xr.Try( () => {
                o.et_emb_stari = System.Numerics.BigInteger.Parse(xr.ReadContentAsString());
            }, XsdPath: @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrar-4.01.21.xsd", XsdLineNr: 324 );
            if( xr.MoveToAttribute( "uz_datum", "" ) ) xr.Try( () => {
                o.uz_datum = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString());
            }, XsdPath: @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrar-4.01.21.xsd", XsdLineNr: 329 );
            if( xr.MoveToAttribute( "uz_gest_sac_pocet", "" ) ) xr.Try( () => {
                o.uz_gest_sac_pocet = System.Numerics.BigInteger.Parse(xr.ReadContentAsString());
            }, XsdPath: @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrar-4.01.21.xsd", XsdLineNr: 334 );
            if( xr.MoveToAttribute( "plodu_s_akci_pocet", "" ) ) xr.Try( () => {
                o.plodu_s_akci_pocet = System.Numerics.BigInteger.Parse(xr.ReadContentAsString());
            }, XsdPath: @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrar-4.01.21.xsd", XsdLineNr: 339 );
            if( xr.MoveToAttribute( "mimodel_pocet", "" ) ) xr.Try( () => {
                o.mimodel_pocet = System.Numerics.BigInteger.Parse(xr.ReadContentAsString());
            }, XsdPath: @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrar-4.01.21.xsd", XsdLineNr: 344 );
            if( xr.MoveToAttribute( "grav_klinicka_zda_vznikla", "" ) ) xr.Try( () => {
                // This attribute is kept as text, so its allowed values are not checked during
                // parsing.
                o.grav_klinicka_zda_vznikla = xr.ReadContentAsString();
            }, XsdPath: @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrar-4.01.21.xsd", XsdLineNr: 349 );
            if( xr.MoveToAttribute( "artef_redukce_datum", "" ) ) xr.Try( () => {
                o.artef_redukce_datum = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString());
            }, XsdPath: @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrar-4.01.21.xsd", XsdLineNr: 355 );
            if( xr.MoveToAttribute( "artef_redukce_o_kolik", "" ) ) xr.Try( () => {
                o.artef_redukce_o_kolik = System.Numerics.BigInteger.Parse(xr.ReadContentAsString());
            }, XsdPath: @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrar-4.01.21.xsd", XsdLineNr: 360 );
            if( xr.MoveToAttribute( "grav_vysledek", "" ) ) xr.Try( () => {
                o.grav_vysledek = xr.ReadContentAsString();
            }, XsdPath: @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrar-4.01.21.xsd", XsdLineNr: 365 );
            if( xr.MoveToAttribute( "grav_datum_ukonc", "" ) ) xr.Try( () => {
                o.grav_datum_ukonc = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString());
            }, XsdPath: @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrar-4.01.21.xsd", XsdLineNr: 371 );
            if( xr.MoveToAttribute( "grav_pocet_poroz_plodu", "" ) ) xr.Try( () => {
                // Unlike the other attributes whose names end in pocet, this one is read with
                // ReadContentAsString and stored as text. A non-numeric value is therefore not
                // rejected while parsing.
                o.grav_pocet_poroz_plodu = xr.ReadContentAsString();
            }, XsdPath: @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrar-4.01.21.xsd", XsdLineNr: 376 );
            if( xr.MoveToAttribute( "ukonceno_sklad_emb", "" ) ) xr.Try( () => {
                // ukonceno_sklad_emb is parsed as a date, while the similarly named
                // ukonceno_sklad_emb_bez_darovani two attributes later is parsed as a number.
                o.ukonceno_sklad_emb = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString());
            }, XsdPath: @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrar-4.01.21.xsd", XsdLineNr: 381 );
            if( xr.MoveToAttribute( "darovano_emb_pocet", "" ) ) xr.Try( () => {
                o.darovano_emb_pocet = System.Numerics.BigInteger.Parse(xr.ReadContentAsString());
            }, XsdPath: @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrar-4.01.21.xsd", XsdLineNr: 386 );
            if( xr.MoveToAttribute( "ukonceno_sklad_emb_bez_darovani", "" ) ) xr.Try( () => {
                // This is a BigInteger count, unlike the date stored in ukonceno_sklad_emb.
                o.ukonceno_sklad_emb_bez_darovani = System.Numerics.BigInteger.Parse(xr.ReadContentAsString());
            }, XsdPath: @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrar-4.01.21.xsd", XsdLineNr: 391 );
            if( xr.MoveToAttribute( "metoda_zisk_sp1", "" ) ) xr.Try( () => {
                o.metoda_zisk_sp1 = xr.ReadContentAsString();
            }, XsdPath: @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrar-4.01.21.xsd", XsdLineNr: 396 );
            if( xr.MoveToAttribute( "metoda_zisk_sp2", "" ) ) xr.Try( () => {
                o.metoda_zisk_sp2 = xr.ReadContentAsString();
            }, XsdPath: @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrar-4.01.21.xsd", XsdLineNr: 402 );
            if( xr.MoveToAttribute( "jmeno", "" ) ) xr.Try( () => {
                // The name attributes are read with ValueAsString(255), which is a larger argument
                // than the 10 used for the note attributes.
                o.jmeno = xr.ValueAsString(255);
            }, XsdPath: @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrar-4.01.21.xsd", XsdLineNr: 408 );
            if( xr.MoveToAttribute( "prijmeni", "" ) ) xr.Try( () => {
                o.prijmeni = xr.ValueAsString(255);
            }, XsdPath: @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrar-4.01.21.xsd", XsdLineNr: 409 );
            // Returns the reader from the last attribute it visited to the owning element.
            // IsEmptyElement and Depth below are only meaningful on the element node.
            xr.MoveToElement(); // to get rid of possibly attribute
            // For an empty element such as <nrar .../>, this branch is skipped and no child list
            // is assigned. The lists then keep their initial value, which is why each list
            // validator also accepts null.
            if( !xr.IsEmptyElement ) {
                // The element's own depth is remembered so that unread content can be skipped
                // until the reader is back at this level, which is the element's end tag.
                int depth = xr.Depth;
                // ObjectParsingStart is called on both branches before the reader leaves the start
                // tag, and ObjectParsingEnd only after the final Read. That keeps the start and
                // end notifications paired for every parsed object.
                xr.ObjectParsingStart( o );
                // Steps from the start tag onto the first child node.
                xr.Read();
                {var tmp1 = new BindingList< kodVykonuType >(); while( kodVykonuType.CanDeserialize( xr, "kod_vykonu_zp", @"urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrar" ) ) tmp1.Add( kodVykonuType.Deserialize( xr ) );
                // A new list is assigned even when no matching child was found. A parsed non-empty
                // element therefore ends up with an empty list, not null.
                o.kod_vykonu_zp = tmp1; }
                {var tmp2 = new BindingList< zdroj_cykluType >(); while( zdroj_cykluType.CanDeserialize( xr, "zdroj_cyklu", @"urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrar" ) ) tmp2.Add( zdroj_cykluType.Deserialize( xr ) );
                // The zdroj_cyklu loop starts wherever the kod_vykonu_zp loop stopped, so these
                // elements are only collected when they come after all kod_vykonu_zp elements.
                o.zdroj_cyklu = tmp2; }
                {var tmp3 = new BindingList< pgt_cilType >(); while( pgt_cilType.CanDeserialize( xr, "pgt_cil", @"urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrar" ) ) tmp3.Add( pgt_cilType.Deserialize( xr ) );
                // pgt_cil is the last list read. Any child after it falls through to the
                // unexpected-node check.
                o.pgt_cil = tmp3; }
                // Anything left before the end tag is reported once, at the first leftover node,
                // and the rest is skipped without being parsed. The skip runs until the depth
                // returns to the element's own depth.
                if( xr.NodeType != XmlNodeType.EndElement ) {
                    // The error refers to the same schema line, 35, as the unknown-attribute
                    // report, and it is raised at most once per element however many leftover
                    // nodes follow.
                    xr.AddException( new UnexpectedNodeException( xr ) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrar-4.01.21.xsd", XsdLineNr = 35 } );
                    while( xr.Read() && xr.Depth != depth ) ;
                }
            } else xr.ObjectParsingStart( o );
            // Consumes the end tag, or the empty element itself, so that the caller resumes at the
            // following sibling.
            xr.Read();
            // The end notification comes after the final Read, so whoever observes it sees the
            // reader already past this element.
            xr.ObjectParsingEnd( o );
            // The object is returned even when exceptions were recorded on the reader, so callers
            // must inspect the reader's collected errors to know whether parsing succeeded.
            return o;
        }

        ///<summary>
        ///Determines whether the reader is positioned on this element
        ///</summary>
        public static bool CanDeserialize( XmlReaderEx xr, string localName, string ns ) {
            // Requires an Element node, so an end tag or other node with the same name and
            // namespace never starts a new item. The collection loops in Deserialize rely on this
            // to stop.
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }

        /// <summary>
        /// Checks the child lists first and then each attribute in schema order, so violations are
        /// reported in that order. The index parameter is not used in the shown body.
        /// </summary>
        public virtual void Validate( ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0 ) {
            // When a derived type calls this method it passes calledFromDerived = true. The
            // before-hook and the final ctx.Validate then run only once, from the derived type.
            if( !calledFromDerived ) ctx.OnBeforeValidate( this, path, anonymous );
            // Child collections are validated before the attributes of this record.
            ValidateKod_vykonu_zp( ctx, path );
            // zdroj_cyklu items are validated after every kod_vykonu_zp item, so their violations
            // appear later in the context.
            ValidateZdroj_cyklu( ctx, path );
            ValidatePgt_cil( ctx, path );
            // From here the attribute checks run in the same order as the attributes are declared
            // in the name set. Each one only adds violations to ctx, and none of them stops the
            // ones that follow.
            ValidateCy_vnitrni_cislo_zz( ctx, path );
            ValidateCy_kontrolni_koncovka( ctx, path );
            ValidateCy_poznamka( ctx, path );
            ValidateZena_rodne_cislo( ctx, path );
            ValidateZena_datum_narozeni( ctx, path );
            ValidateZena_datum_narozeni_rok( ctx, path );
            ValidateZena_stat_obc( ctx, path );
            ValidateZena_pobyt_cr( ctx, path );
            ValidateZena_zeme_pobyt( ctx, path );
            ValidateZena_duvod_vek( ctx, path );
            ValidateZena_byla_jiz_teh( ctx, path );
            ValidateZena_indik_hlavni( ctx, path );
            ValidateZena_indik_jina_poznamka( ctx, path );
            ValidateZena_indik_vedlej( ctx, path );
            ValidateMuz_indik( ctx, path );
            ValidateAkt_lec_neplod( ctx, path );
            ValidateCy_datum_zahaj( ctx, path );
            ValidateCy_cil( ctx, path );
            ValidateCil_cy_jina_poznamka( ctx, path );
            ValidateZamysl_pocet_emb_pro_et( ctx, path );
            ValidateStimul_ovar_nebo_endom( ctx, path );
            ValidateIcsi_zamysleno( ctx, path );
            ValidateCy_co_skut_provedeno( ctx, path );
            ValidateOhss_tretiho_stup( ctx, path );
            ValidateKrvac_po_odb_oo( ctx, path );
            ValidateInfek_po_odb_oo( ctx, path );
            ValidateZamysl_pgt( ctx, path );
            ValidateCy_co_skut_provedeno_pozn( ctx, path );
            ValidateCy_hradi( ctx, path );
            ValidateVykaz_cy_zp_datum( ctx, path );
            ValidateUkonceni_cy_datum( ctx, path );
            ValidateOdber_oo_datum( ctx, path );
            ValidateOdber_oo_pocet( ctx, path );
            ValidateZmrazenych_oo_pocet( ctx, path );
            ValidateDarovala_cerstvych_oo_pocet( ctx, path );
            ValidateDarovala_ke_zmraz_pocet( ctx, path );
            ValidateVlast_oo_emb_rozmraz_pocet( ctx, path );
            ValidatePrijate_oo_od_dar_pocet( ctx, path );
            ValidatePrijata_oo_emb_od_dar_pocet( ctx, path );
            ValidateOploz_datum( ctx, path );
            ValidateOplozovano_oo_ivf( ctx, path );
            ValidateOplozovano_oo_icsi( ctx, path );
            ValidateDipl_zygot_pocet( ctx, path );
            ValidatePgt_provedeno( ctx, path );
            ValidatePgt_pocet_emb_ci_oo( ctx, path );
            ValidatePgt_pocet_oo_ci_emb_s_vysl( ctx, path );
            ValidatePgt_pocet_bpm( ctx, path );
            ValidateZmrazeno_bez_pgd( ctx, path );
            ValidateZmrazeno_s_pgd( ctx, path );
            ValidateEt_datum( ctx, path );
            ValidateEt_pocet( ctx, path );
            ValidateEt_pocet_pgt_emb( ctx, path );
            ValidateEt_emb_stari( ctx, path );
            ValidateUz_datum( ctx, path );
            ValidateUz_gest_sac_pocet( ctx, path );
            ValidatePlodu_s_akci_pocet( ctx, path );
            ValidateMimodel_pocet( ctx, path );
            ValidateGrav_klinicka_zda_vznikla( ctx, path );
            ValidateArtef_redukce_datum( ctx, path );
            ValidateArtef_redukce_o_kolik( ctx, path );
            ValidateGrav_vysledek( ctx, path );
            ValidateGrav_datum_ukonc( ctx, path );
            ValidateGrav_pocet_poroz_plodu( ctx, path );
            ValidateUkonceno_sklad_emb( ctx, path );
            ValidateDarovano_emb_pocet( ctx, path );
            ValidateUkonceno_sklad_emb_bez_darovani( ctx, path );
            ValidateMetoda_zisk_sp1( ctx, path );
            ValidateMetoda_zisk_sp2( ctx, path );
            ValidateJmeno( ctx, path );
            // prijmeni is the last member check, so its violations are the last ones added before
            // the whole-object validation.
            ValidatePrijmeni( ctx, path );
            // Whole-object validation on the context runs only after every member check has added
            // its violations.
            if( !calledFromDerived ) ctx.Validate( this, path, anonymous );
        }

        #region Validations

        /// <summary>
        /// Validates each kod_vykonu_zp item under its own path. A null or empty list produces no
        /// violations, so the schema's occurrence rules for this list are not checked here.
        /// </summary>
        public void ValidateKod_vykonu_zp( ValidationContext ctx, string path = null ) {
            // Items are validated with anonymous set to false and calledFromDerived set to false.
            // Each item therefore runs its own before-hook and final context validation.
            if( kod_vykonu_zp != null && kod_vykonu_zp.Count() > 0 ) {
                var i = 0;
                foreach( var x in kod_vykonu_zp ) {
                    // The path uses 1-based positions, while the index argument is 0-based. For
                    // example, with path "/r" the second item gets
                    // "/r/Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrar}kod_vykonu_zp[2]" and index 1.
                    // With a null path there is no leading slash, giving "Q{...}kod_vykonu_zp[1]"
                    // for the first item.
                    x.Validate( ctx, (path == null ? "" : path + "/" ) + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrar}kod_vykonu_zp[" + ( i + 1 ) + "]", false, false, i );
                    // The counter is incremented after the call, so the first item is passed index
                    // 0 and path position [1].
                    ++i;
                }
            }
        }

        /// <summary>
        /// Same per-item validation for zdroj_cyklu. A null or empty list adds nothing.
        /// </summary>
        public void ValidateZdroj_cyklu( ValidationContext ctx, string path = null ) {
            // This has the same null-or-empty guard as the kod_vykonu_zp list, so a list left
            // unset by an empty element is skipped without error.
            if( zdroj_cyklu != null && zdroj_cyklu.Count() > 0 ) {
                var i = 0;
                foreach( var x in zdroj_cyklu ) {
                    // The path is the 1-based Q{namespace}name[n] form, and the index argument is
                    // the 0-based position.
                    x.Validate( ctx, (path == null ? "" : path + "/" ) + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrar}zdroj_cyklu[" + ( i + 1 ) + "]", false, false, i );
                    // The counter advances per item in enumeration order, so the positions follow
                    // the order in which the list was filled during parsing.
                    ++i;
                }
            }
        }

        /// <summary>
        /// Same per-item validation for pgt_cil. A null or empty list adds nothing.
        /// </summary>
        public void ValidatePgt_cil( ValidationContext ctx, string path = null ) {
            // The same guard applies to pgt_cil. A list that is present but empty also produces
            // nothing.
            if( pgt_cil != null && pgt_cil.Count() > 0 ) {
                var i = 0;
                foreach( var x in pgt_cil ) {
                    // The path is the 1-based Q{namespace}name[n] form, and the index argument is
                    // the 0-based position.
                    x.Validate( ctx, (path == null ? "" : path + "/" ) + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrar}pgt_cil[" + ( i + 1 ) + "]", false, false, i );
                    // The position in the path and the index passed to the item always differ by
                    // one.
                    ++i;
                }
            }
        }

        public void ValidateCy_vnitrni_cislo_zz( ValidationContext ctx, string path = null ) {
            // A present value needs no further check in this method. Its format was already
            // enforced when StCisloType2 was built during parsing.
            if( cy_vnitrni_cislo_zz != null ) {
            } else ctx.AddViolation( new SchemaViolation( path + "[@cy_vnitrni_cislo_zz]", @"Required", null, null, null ){ XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrar-4.01.21.xsd", XsdLineNr = 56 } );
        }
        #endregion
    }
}
