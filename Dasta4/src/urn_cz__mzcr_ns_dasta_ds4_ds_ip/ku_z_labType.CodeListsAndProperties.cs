/*
 * Adds code-list lookups, a parent link, copying and a text form to the partial class
 * ku_z_labType. One CopyTo maps the object onto the _vrType/vr classes from the ds032002
 * namespace. Another CopyTo deep-copies it into a second ku_z_labType. That copy first registers
 * the destination in the MappingContext, then copies the string fields through CopyToAtomic, then
 * recurses into the child objects using destination instances supplied by the context, and finally
 * calls ctx.AfterCopy. Clone runs the deep copy with a new context, and ToString joins the
 * non-empty text of the fields with commas.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;

using System.Linq.Expressions;
using obvaRel.Util;
using System.Xml;
using System.Xml.Serialization;
using obvaRel.Xsd;

using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations.Schema;

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip
{
    public partial class ku_z_labType : INativeSerializable, IValidatable, IVersioned<ku_z_labType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
    {

        #region Automatic Fields

        /// <summary>
        /// NclpReference
        /// </summary>
        [XmlElement(ElementName = "typ_obalu_RefResolver")]
        [NotMapped]
        [Field(Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_labType:typ_obalu_RefResolver")]
        [XmlIgnore]
        [DataMember(Name = "typ_obalu_RefResolver")]
        public Dasta4.Nclp.nclponpVetaType typ_obalu_RefResolver { get { return typ_obalu == null ? null : LinqUtil.GetValue(Dasta4.DataProvider.CiselnikNclp.NCLPONP.VETA, typ_obalu, x => x.klic.TrimOrNull()); } }

        /// <summary>
        /// NclpReference
        /// </summary>
        [XmlElement(ElementName = "typ_obalu_ValueSet")]
        [NotMapped]
        [DataMember(Name = "typ_obalu_ValueSet")]
        [XmlIgnore]
        [Field(MaxOccurs = Int32.MaxValue, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_labType:typ_obalu_ValueSet")]
        public BindingList<Dasta4.Nclp.nclponpVetaType> typ_obalu_ValueSet { get { return Dasta4.DataProvider.CiselnikNclp.NCLPONP.VETA; } }

        /// <summary>
        /// Backing field for __Parent. Neither CopyTo nor CopyToAtomic assigns it, so a copy keeps
        /// whatever parent its destination object already had.
        /// </summary>
        private object _parent;
        [Field(Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_labType:__Parent")]
        [DataMember(Name = "__Parent")]
        [XmlElement(ElementName = "__Parent")]
        [NotMapped]
        [XmlIgnore]
        public object __Parent
        {
            get
            {
                // __Parent is stored in _parent, so setting one changes the other.
                return _parent;
            }
            set
            {
                _parent = value;
            }
        }
        #endregion

        #region DastaV4 => XML
        /// <summary>
        /// Casts dest up to _vrType and casts the result back with as. The other overload returns
        /// the very object it was given, so this returns the same vr instance that was passed in.
        /// </summary>
        public Dasta4.http___tempuri_org_ds032002.vr CopyTo(Dasta4.http___tempuri_org_ds032002.vr dest, MappingContext ctx)
        {
            return CopyTo((Dasta4.http___tempuri_org_ds032002._vrType)dest, ctx) as Dasta4.http___tempuri_org_ds032002.vr;
        }
        public Dasta4.http___tempuri_org_ds032002._vrType CopyTo(Dasta4.http___tempuri_org_ds032002._vrType dest, MappingContext ctx)
        {
            // An exception from any child copy is handed to ctx.AddException instead of being
            // thrown. The remaining assignments are then skipped, and dest is returned only partly
            // filled.
            try
            {
                // Each non-null child is copied into a newly created object of the matching
                // ds032002 type. A null child leaves the destination field as it was rather than
                // clearing it.
                if (dat_du != null)
                {
                    dest.dat_du = dat_du.CopyTo(new Dasta4.http___tempuri_org_ds032002.dat_du(), ctx);
                }

                if (dat_zt != null)
                {
                    dest.dat_zt = dat_zt.CopyTo(new Dasta4.http___tempuri_org_ds032002.dat_zt(), ctx);
                }

                if (dat_pl != null)
                {
                    dest.dat_pl = dat_pl.CopyTo(new Dasta4.http___tempuri_org_ds032002.dat_pl(), ctx);
                }

                if (dat_vv != null)
                {
                    dest.dat_vv = dat_vv.CopyTo(new Dasta4.http___tempuri_org_ds032002.dat_vv(), ctx);
                }

                if (autor != null)
                {
                    dest.autor = autor.CopyTo(new Dasta4.http___tempuri_org_ds032002.autor(), ctx);
                }

                if (odeslal != null)
                {
                    dest.odeslal = odeslal.CopyTo(new Dasta4.http___tempuri_org_ds032002.odeslal(), ctx);
                }

                // A null or empty sci leaves dest.sci unchanged. Otherwise each item is mapped
                // into a new sci object, and the results are gathered into a new BindingList.
                if (sci != null && sci.Any())
                {
                    dest.sci = LinqUtil.ToBindingList(sci.Select(o => o.CopyTo(new Dasta4.http___tempuri_org_ds032002.sci(), ctx)));
                }

                dest.nazev_lclp = nazev_lclp;
                if (text != null)
                {
                    dest.text = text.CopyTo(new Dasta4.http___tempuri_org_ds032002.text(), ctx);
                }

                if (_choice_0 != null)
                {
                    dest._choice_0 = _choice_0.CopyTo(new Dasta4.http___tempuri_org_ds032002._vrType.__choiceType_0(), ctx);
                }

                // These string codes are assigned by reference. Only this subset of the scalar
                // fields is carried over in this direction, whereas CopyToAtomic copies the full
                // set.
                dest.klic_nclp = klic_nclp;
                dest.klic_nclp_o = klic_nclp_o;
                dest.typ_cispol = typ_cispol;
                dest.typpol_fh = typpol_fh;
                dest.stav_vys = stav_vys;
                dest.urg_info = urg_info;
                dest.urg_zprac = urg_zprac;
                dest.typ_sdel_vys = typ_sdel_vys;
                dest.ind_vazb_fv = ind_vazb_fv;
                dest.ind_test_nf = ind_test_nf;
                dest.kolize = kolize;
                dest.akreditace = akreditace;
                dest.duverne = duverne;
                dest.id_lis = id_lis;
                dest.id_lo_is = id_lo_is;
            }
            catch (Exception exc)
            {
                ctx.AddException(exc);
            }
            return dest;
        }
        #endregion

        #region DastaV4 => DastaV4

        public ku_z_labType CopyTo(ku_z_labType dest, MappingContext ctx)
        {
            // DestInstances works as a visited set. If dest was already added, its copy is under
            // way or finished, so returning at once prevents endless recursion on cyclic graphs
            // and repeated work on shared ones.
            if (!ctx.DestInstances.Add(dest)) return dest;

            // Copies all the string fields before descending into the child objects.
            CopyToAtomic(dest);
            // ctx.GetInstance supplies the destination object for each source child. A null source
            // child sets the destination field to null, so dest matches the source.
            if (dat_du != null) dest.dat_du = dat_du.CopyTo(ctx.GetInstance(dat_du), ctx); else dest.dat_du = null;
            if (dat_zt != null) dest.dat_zt = dat_zt.CopyTo(ctx.GetInstance(dat_zt), ctx); else dest.dat_zt = null;
            if (dat_pl != null) dest.dat_pl = dat_pl.CopyTo(ctx.GetInstance(dat_pl), ctx); else dest.dat_pl = null;
            if (dat_vv != null) dest.dat_vv = dat_vv.CopyTo(ctx.GetInstance(dat_vv), ctx); else dest.dat_vv = null;
            if (autor != null) dest.autor = autor.CopyTo(ctx.GetInstance(autor), ctx); else dest.autor = null;
            if (odeslal != null) dest.odeslal = odeslal.CopyTo(ctx.GetInstance(odeslal), ctx); else dest.odeslal = null;
            if (o_pracovnik != null) dest.o_pracovnik = o_pracovnik.CopyTo(ctx.GetInstance(o_pracovnik), ctx); else dest.o_pracovnik = null;
            // Unlike the other children, sci is not cleared when the source list is null or empty,
            // so dest keeps any list it already had.
            if (sci != null && sci.Any()) dest.sci = LinqUtil.ToBindingList(sci.Select(o => o.CopyTo(ctx.GetInstance(o), ctx)));
            if (text != null) dest.text = text.CopyTo(ctx.GetInstance(text), ctx); else dest.text = null;
            if (_choice_0 != null) dest._choice_0 = _choice_0.CopyTo(ctx.GetInstance(_choice_0), ctx); else dest._choice_0 = null;
            if (kuzlabAny != null) dest.kuzlabAny = kuzlabAny.CopyTo(ctx.GetInstance(kuzlabAny), ctx); else dest.kuzlabAny = null;

            // Called only after every field has been set, so the context receives the source
            // together with the finished copy.
            ctx.AfterCopy(this, dest);
            return dest;
        }

        #endregion

        #region INativeSerializable
        public object Clone()
        {
            // A new MappingContext is created for each call, so its set of visited destinations
            // starts empty and nothing is shared with other copy operations.
            return CopyTo(new ku_z_labType(), new MappingContext());
        }
        #endregion

        #region Autmatic Fields Mappings
        /// <summary>
        /// V1 => V2 destination mapping
        /// </summary>
        public ku_z_labType CopyToAtomic(ku_z_labType dest) {
            // Copies only string fields, each by reference; nested objects are left to CopyTo.
            // Because typ_obalu is copied, typ_obalu_RefResolver on dest looks up the same NCLPONP
            // entry as on the source.
            dest.nazev_lclp = nazev_lclp;
            dest.klic_nclp = klic_nclp;
            dest.nclp_verze = nclp_verze;
            dest.syst_klic = syst_klic;
            dest.komp_klic = komp_klic;
            dest.syst_sp_klic = syst_sp_klic;
            dest.syst_sp_text = syst_sp_text;
            dest.subsp_text = subsp_text;
            dest.ziskmat_klic = ziskmat_klic;
            dest.ziskmat_text = ziskmat_text;
            dest.klic_nclp_o = klic_nclp_o;
            dest.typ_cispol = typ_cispol;
            dest.typpol_fh = typpol_fh;
            dest.nahrad_vys = nahrad_vys;
            dest.stav_vys = stav_vys;
            dest.urg_info = urg_info;
            dest.urg_zprac = urg_zprac;
            dest.typ_sdel_vys = typ_sdel_vys;
            dest.ind_vazb_fv = ind_vazb_fv;
            dest.ind_test_nf = ind_test_nf;
            dest.spec_proc = spec_proc;
            dest.kolize = kolize;
            dest.akreditace = akreditace;
            dest.akreditace_t = akreditace_t;
            dest.id_jrc = id_jrc;
            dest.vyrobce_klic = vyrobce_klic;
            dest.vyrobce_text = vyrobce_text;
            dest.Set_klic = Set_klic;
            dest.Set_text = Set_text;
            dest.duverne = duverne;
            dest.id_lis = id_lis;
            dest.id_lo_is = id_lo_is;
            dest.typ_obalu = typ_obalu;
            return dest;
        }
        #endregion
        #region ToString
        public override string ToString()
        {
            // Objects are turned into text with + "", which yields "" for null, and strings use ??
            // "". All sci items become a single entry joined with ", ".
            var vals = new[] { dat_du + "", dat_zt + "", dat_pl + "", dat_vv + "", autor + "", odeslal + "", sci == null ? "" : sci.Select(o => o + "").Join(", "), nazev_lclp ?? "", text + "", _choice_0 + "", kuzlabAny + "", klic_nclp ?? "", nclp_verze ?? "", syst_klic ?? "", komp_klic ?? "", syst_sp_klic ?? "", syst_sp_text ?? "", subsp_text ?? "", ziskmat_klic ?? "", ziskmat_text ?? "", klic_nclp_o ?? "", typ_cispol ?? "", typpol_fh ?? "", nahrad_vys ?? "", stav_vys ?? "", urg_info ?? "", urg_zprac ?? "", typ_sdel_vys ?? "", ind_vazb_fv ?? "", ind_test_nf ?? "", spec_proc ?? "", kolize ?? "", akreditace ?? "", akreditace_t ?? "", id_jrc ?? "", vyrobce_klic ?? "", vyrobce_text ?? "", Set_klic ?? "", Set_text ?? "", duverne ?? "", id_lis ?? "", id_lo_is ?? "", typ_obalu ?? "" };
            // Empty entries are dropped. For example, if only nazev_lclp = "A" and klic_nclp = "1"
            // are set, the result is "A, 1". If no field is set, the result is an empty string.
            return vals.Where(o => o != "").Join(", ");
        }
        #endregion
    }
}
