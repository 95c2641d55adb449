/*
 * Holds a full set of code tables as public fields, one field per table, plus the dataset version
 * in __DSVER. The class is partial, so other members can live in other files. This part declares
 * data only and has no logic. Validation rules in the profile check values against tables with
 * these names by comparing them with the klic of each row.
 */
using obvaRel.Xsd;
using System;
using System.Xml.Schema;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;

namespace Dasta4 {
    /// <summary>
    /// Číselníky
    /// </summary>
    public partial class CiselnikDs {
        /// <summary>
        /// Each field below holds one code table and is typed by its own generated class; a field's
        /// name is its type name upper-cased without the trailing "Type".
        /// </summary>
        public _asfirmaType _ASFIRMA;

        public _assetType _ASSET;

        public _druh_kuType _DRUH_KU;

        public _duprpType _DUPRP;

        public _eactingType _EACTING;

        public _ealergenType _EALERGEN;

        public _ealergreType _EALERGRE;

        public _edosformType _EDOSFORM;

        public _ejazykType _EJAZYK;

        public _eldType _ELD;

        public _enahradyType _ENAHRADY;

        public _enoinfoType _ENOINFO;

        public _epackType _EPACK;

        public _eprocType _EPROC;

        public _erizfaktType _ERIZFAKT;

        public _eroutadmType _EROUTADM;

        public _estavType _ESTAV;

        public _etermporType _ETERMPOR;

        public _eteventType _ETEVENT;

        /// <summary>
        /// The aType rules look up both k_osoba_klic and k_osoba_text by klic in a table named
        /// EVZTAH. Narrowing this table therefore affects both checks.
        /// </summary>
        public _evztahType _EVZTAH;

        public _ezavazType _EZAVAZ;

        public _ezdrroleType _EZDRROLE;

        public _ezpType _EZP;

        public _ku_lokalType _KU_LOKAL;

        public _ku_modalType _KU_MODAL;

        public _laplcType _LAPLC;

        public _laplmType _LAPLM;

        public _lgcesnType _LGCESN;

        public _lgkbnType _LGKBN;

        public _lkkolizeType _LKKOLIZE;

        public _lmhcnType _LMHCN;

        public _lmhpuvnType _LMHPUVN;

        public _lmidvanType _LMIDVAN;

        public _lmipanType _LMIPAN;

        public _lmphknType _LMPHKN;

        public _lmszmmnType _LMSZMMN;

        public _lockolType _LOCKOL;

        public _loctoType _LOCTO;

        public _lodoType _LODO;

        public _lohpolType _LOHPOL;

        public _lohpvlType _LOHPVL;

        public _lopppType _LOPPP;

        public _lotdvType _LOTDV;

        public _lotozType _LOTOZ;

        public _lotplipType _LOTPLIP;

        public _lotplopType _LOTPLOP;

        public _lotzdcuType _LOTZDCU;

        public _loupType _LOUP;

        public _lozdfvecType _LOZDFVEC;

        public _lozdgType _LOZDG;

        public _lozdkType _LOZDK;

        public _lozdnType _LOZDN;

        public _lozdsType _LOZDS;

        public _lozdsecType _LOZDSEC;

        public _lozdvType _LOZDV;

        public _lozdveType _LOZDVE;

        public _lozrkType _LOZRK;

        public _loztsType _LOZTS;

        public _luksab0Type _LUKSAB0;

        public _lviosnType _LVIOSN;

        public _lvivfvnType _LVIVFVN;

        public _lvphknType _LVPHKN;

        public _lvsvnType _LVSVN;

        public _lvtsvnType _LVTSVN;

        public _lvtzdcunType _LVTZDCUN;

        public _lvuinType _LVUIN;

        public _lvuznType _LVUZN;

        public _lvvisaType _LVVISA;

        public _lvvistType _LVVIST;

        public _lzsozType _LZSOZ;

        public _lzszzType _LZSZZ;

        public _lztozvType _LZTOZV;

        public _lztzovType _LZTZOV;

        /// <summary>
        /// The first aType rule passes only when typ equals the klic of some row in a table named
        /// TAB_TA. An empty table rejects every record.
        /// </summary>
        public _tab_kfType _TAB_KF;

        public _tab_taType _TAB_TA;

        public _tab_toType _TAB_TO;

        public _typ_anamType _TYP_ANAM;

        public _typ_kuType _TYP_KU;

        /// <summary>
        /// For typ_cispol "N", nclp_verze must match a row of a table named V_NCLP. Both sides are
        /// trimmed first, and a null klic is compared as an empty string.
        /// </summary>
        public _v_dsType _V_DS;

        public _v_nclpType _V_NCLP;

        public _v_nrcType _V_NRC;

        public _v_nzisType _V_NZIS;

        public _z_abalkoType _Z_ABALKO;

        public _z_abdrgType _Z_ABDRG;

        public _z_abdrgtType _Z_ABDRGT;

        public _z_abkurType _Z_ABKUR;

        public _z_barierType _Z_BARIER;

        public _z_dvpType _Z_DVP;

        public _z_expozvType _Z_EXPOZV;

        public _z_jistotType _Z_JISTOT;

        public _z_mknorpType _Z_MKNORP;

        public _z_obdobiType _Z_OBDOBI;

        public _z_prizpType _Z_PRIZP;

        public _z_varzavType _Z_VARZAV;

        public _z_zpbydlType _Z_ZPBYDL;

        /// <summary>
        /// Unlike the fields above, this one holds the dataset version rather than a code table;
        /// its double underscore keeps it apart from the table names.
        /// </summary>
        public __dsverType __DSVER;
        /// <summary>
        /// Both fields are private, so only members of this partial class can read or set them.
        /// </summary>
        private string cachedText;
        private Object cachedObject;
    }
}
