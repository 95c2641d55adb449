/*
 * Adds to nrhiType the members that link its coded fields to shared code lists, plus a parent
 * reference, copying and a text form. For five coded fields, a pair of read-only properties is
 * exposed: one resolves the stored code to its entry in a list reached through
 * Dasta4.DataProvider.CiselnikUzis, and the other hands back that list. Clone creates an empty
 * nrhiType and a fresh MappingContext and passes both to CopyTo. CopyTo registers the destination
 * in the context, assigns the plain fields through CopyToAtomic, and then copies the list fields
 * and the dateTimeMin fields. The MappingContext is the state shared by one copy run, and nested
 * CopyTo calls receive that same instance.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu
{
    // urn:cz-mzcr:ns:dasta:ds4:ds_idu
    using obvaRel.Util;
    using obvaRel.Xsd;
    using obvaRel.Xsd.AtomicTypes;
    using System.ComponentModel;
    using System;
    using System.Linq;
    using System.Xml.Serialization;
    using System.Xml;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using System.Numerics;
    using System.ComponentModel.DataAnnotations.Schema;

    public partial class nrhiType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<nrhiType>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable
    {
        /// <summary>
        /// Resolves hukhosp against the UKONCENINEBOPOKRACOVANIHOSPITALIZACE list. It is computed
        /// on every read and stores nothing, so after hukhosp changes, the next read reflects the
        /// new code.
        /// </summary>
        [XmlElement(ElementName = "hukhosp_RefResolver"), DataMember(Name = "hukhosp_RefResolver"), NotMapped, XmlIgnore, FieldAttribute(NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhiType:hukhosp_RefResolver", Required = true, Optional = false)]
        public Dasta4.Uzis.ciselnikVetaType hukhosp_RefResolver
        {
            get 
            {
                // Each resolver in this class returns null for a null code without consulting its
                // list.
                if (hukhosp == null) return null;
                // The stored code is passed with a key selector that trims each entry's kod
                // through TrimOrNull, so surrounding spaces in a list entry's kod do not take part
                // in the key.
                return Dasta4.DataProvider.CiselnikUzis.UKONCENINEBOPOKRACOVANIHOSPITALIZACE.VETA.GetValue(hukhosp, x => x.kod.TrimOrNull());
            }
        }
        /// <summary>
        /// Returns whatever the provider's VETA property yields, with no copy made here. The
        /// matching resolver reads the same provider property, so the entries offered here are the
        /// ones it searches.
        /// </summary>
        [XmlElement(ElementName = "hukhosp_ValueSet"), DataMember(Name = "hukhosp_ValueSet"), NotMapped, XmlIgnore, FieldAttribute(NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhiType:hukhosp_ValueSet", Optional = false, MaxOccurs = 2147483647)]
        public System.ComponentModel.BindingList<Dasta4.Uzis.ciselnikVetaType> hukhosp_ValueSet
        {
            get { return Dasta4.DataProvider.CiselnikUzis.UKONCENINEBOPOKRACOVANIHOSPITALIZACE.VETA; }
        }
        /// <summary>
        /// Same null check and trimmed-kod lookup as hukhosp_RefResolver, applied to hpodape and
        /// the POTREBAZDRAVOTPECEPOPROPUSTENI list.
        /// </summary>
        [XmlElement(ElementName = "hpodape_RefResolver"), DataMember(Name = "hpodape_RefResolver"), NotMapped, XmlIgnore, FieldAttribute(NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhiType:hpodape_RefResolver", Required = true, Optional = false)]
        public Dasta4.Uzis.ciselnikVetaType hpodape_RefResolver
        {
            get 
            {
                if (hpodape == null) return null;
                return Dasta4.DataProvider.CiselnikUzis.POTREBAZDRAVOTPECEPOPROPUSTENI.VETA.GetValue(hpodape, x => x.kod.TrimOrNull());
            }
        }
        [XmlElement(ElementName = "hpodape_ValueSet"), DataMember(Name = "hpodape_ValueSet"), NotMapped, XmlIgnore, FieldAttribute(NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhiType:hpodape_ValueSet", Optional = false, MaxOccurs = 2147483647)]
        public System.ComponentModel.BindingList<Dasta4.Uzis.ciselnikVetaType> hpodape_ValueSet
        {
            get { return Dasta4.DataProvider.CiselnikUzis.POTREBAZDRAVOTPECEPOPROPUSTENI.VETA; }
        }
        /// <summary>
        /// Unlike the two resolvers above, this one is marked Optional = true in its
        /// FieldAttribute; the lookup itself works the same way.
        /// </summary>
        [XmlElement(ElementName = "huhrady_RefResolver"), DataMember(Name = "huhrady_RefResolver"), NotMapped, XmlIgnore, FieldAttribute(NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhiType:huhrady_RefResolver", Optional = true)]
        public Dasta4.Uzis.ciselnikVetaType huhrady_RefResolver
        {
            get 
            {
                if (huhrady == null) return null;
                return Dasta4.DataProvider.CiselnikUzis.NAHRADYZAZDRAVOTNIPECI.VETA.GetValue(huhrady, x => x.kod.TrimOrNull());
            }
        }
        [XmlElement(ElementName = "huhrady_ValueSet"), DataMember(Name = "huhrady_ValueSet"), NotMapped, XmlIgnore, FieldAttribute(NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhiType:huhrady_ValueSet", Optional = false, MaxOccurs = 2147483647)]
        public System.ComponentModel.BindingList<Dasta4.Uzis.ciselnikVetaType> huhrady_ValueSet
        {
            get { return Dasta4.DataProvider.CiselnikUzis.NAHRADYZAZDRAVOTNIPECI.VETA; }
        }
        /// <summary>
        /// Follows the same pattern against ZDRAVOTNIPOJISTOVNA, but its entries are
        /// ciselnikZdrpojVetaType rather than ciselnikVetaType, so both this resolver and
        /// hzdrpoj_ValueSet carry that type.
        /// </summary>
        [XmlElement(ElementName = "hzdrpoj_RefResolver"), DataMember(Name = "hzdrpoj_RefResolver"), NotMapped, XmlIgnore, FieldAttribute(NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhiType:hzdrpoj_RefResolver", Optional = true)]
        public Dasta4.Uzis.ciselnikZdrpojVetaType hzdrpoj_RefResolver
        {
            get 
            {
                if (hzdrpoj == null) return null;
                return Dasta4.DataProvider.CiselnikUzis.ZDRAVOTNIPOJISTOVNA.VETA.GetValue(hzdrpoj, x => x.kod.TrimOrNull());
            }
        }
        [XmlElement(ElementName = "hzdrpoj_ValueSet"), DataMember(Name = "hzdrpoj_ValueSet"), NotMapped, XmlIgnore, FieldAttribute(NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhiType:hzdrpoj_ValueSet", Optional = false, MaxOccurs = 2147483647)]
        public System.ComponentModel.BindingList<Dasta4.Uzis.ciselnikZdrpojVetaType> hzdrpoj_ValueSet
        {
            get { return Dasta4.DataProvider.CiselnikUzis.ZDRAVOTNIPOJISTOVNA.VETA; }
        }
        /// <summary>
        /// Resolves hpohl against the POHLAVI list, returning null when hpohl is null.
        /// </summary>
        [XmlElement(ElementName = "hpohl_RefResolver"), DataMember(Name = "hpohl_RefResolver"), NotMapped, XmlIgnore, FieldAttribute(NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhiType:hpohl_RefResolver", Required = true, Optional = false)]
        public Dasta4.Uzis.ciselnikVetaType hpohl_RefResolver
        {
            get 
            {
                if (hpohl == null) return null;
                return Dasta4.DataProvider.CiselnikUzis.POHLAVI.VETA.GetValue(hpohl, x => x.kod.TrimOrNull());
            }
        }
        [XmlElement(ElementName = "hpohl_ValueSet"), DataMember(Name = "hpohl_ValueSet"), NotMapped, XmlIgnore, FieldAttribute(NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhiType:hpohl_ValueSet", Optional = false, MaxOccurs = 2147483647)]
        public System.ComponentModel.BindingList<Dasta4.Uzis.ciselnikVetaType> hpohl_ValueSet
        {
            get { return Dasta4.DataProvider.CiselnikUzis.POHLAVI.VETA; }
        }

        /// <summary>
        /// Backing field for __Parent. Neither CopyTo nor CopyToAtomic assigns it, so a copy never
        /// takes the source's parent.
        /// </summary>
        private object __parent;
        /// <summary>
        /// Alias of __parent so tree-walking code can reach the parent through one common name; setting
        /// either changes both.
        /// </summary>
        [XmlElement(ElementName = "__Parent"), DataMember(Name = "__Parent"), NotMapped, XmlIgnore, FieldAttribute(NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhiType:__Parent", Required = true, Optional = false)]
        public object __Parent
        {
            get
            {
                return this.__parent;
            }
            set
            {
                this.__parent = value;
            }
        }

        /// <summary>
        /// Copies this object into dest within one mapping run and returns dest. Plain fields are
        /// assigned directly, nrhv and nrhdgv get lists built from the same elements, and each
        /// dateTimeMin field is copied into the instance the context supplies for it.
        /// </summary>
        public nrhiType CopyTo(nrhiType dest, MappingContext ctx)
        {
            // DestInstances.Add returns false when dest was already registered in this context.
            // Returning early then stops a destination reached again, for example through a cycle
            // or a shared reference, from being filled a second time or recursing without end.
            if (!ctx.DestInstances.Add(dest)) return dest;
            CopyToAtomic(dest);
            // Select((o) => o) passes elements through unchanged, so source and copy share the
            // element objects. When the source list is null or empty, the destination list is left
            // as it was rather than cleared, unlike the dateTimeMin fields below, which are set to
            // null.
            if (nrhv != null && nrhv.Any()) dest.nrhv = nrhv.Select((o) => o).ToBindingList();
            if (nrhdgv != null && nrhdgv.Any()) dest.nrhdgv = nrhdgv.Select((o) => o).ToBindingList();
            // GetInstance is given the source hdapri and supplies the target object. The nested
            // CopyTo receives the same ctx, so its registrations belong to this run. A null source
            // sets the destination field to null.
            if (hdapri != null) dest.hdapri = hdapri.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dateTimeMin>(hdapri), ctx); else dest.hdapri = null;
            if (hdapr != null) dest.hdapr = hdapr.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dateTimeMin>(hdapr), ctx); else dest.hdapr = null;
            if (hdaop != null) dest.hdaop = hdaop.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dateTimeMin>(hdaop), ctx); else dest.hdaop = null;
            if (hdapp != null) dest.hdapp = hdapp.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dateTimeMin>(hdapp), ctx); else dest.hdapp = null;
            // Reached only after every field is assigned, and skipped by the early return above,
            // so a destination already registered is not reported again.
            ctx.AfterCopy(this, dest);
            return dest;
        }
        /// <summary>
        /// Each call builds its own MappingContext, so nothing registered by an earlier copy
        /// affects this one. The result is typed object, as ICloneable requires, and needs a cast
        /// to nrhiType.
        /// </summary>
        public Object Clone()
        {
            return this.CopyTo(new nrhiType(), new obvaRel.Util.MappingContext());
        }
        /// <summary>
        /// Assigns every field that ToString lists except nrhv, nrhdgv, hdapri, hdapr, hdaop and
        /// hdapp, which CopyTo handles. It uses no context, so calling it alone leaves those six
        /// fields on dest with their previous values.
        /// </summary>
        public nrhiType CopyToAtomic(nrhiType dest)
        {
            dest.hidcis = hidcis;
            dest.hcispac = hcispac;
            dest.hobec = hobec;
            dest.hzemepobyt = hzemepobyt;
            dest.hzemeprisl = hzemeprisl;
            dest.hprisleu = hprisleu;
            dest.hrostav = hrostav;
            dest.hkzam = hkzam;
            dest.hdophosp = hdophosp;
            dest.hduprij = hduprij;
            dest.hprij = hprij;
            dest.hdgz = hdgz;
            dest.hhosprv = hhosprv;
            dest.hdg1 = hdg1;
            dest.hdg2 = hdg2;
            dest.hdg3 = hdg3;
            dest.hdg4 = hdg4;
            dest.hdg5 = hdg5;
            dest.hdgo = hdgo;
            dest.hnemnak = hnemnak;
            dest.hdroper = hdroper;
            dest.hreoper = hreoper;
            dest.hpoopko1 = hpoopko1;
            dest.hpoopko2 = hpoopko2;
            dest.hpoopko3 = hpoopko3;
            dest.hpoopko4 = hpoopko4;
            dest.hdnyjip = hdnyjip;
            dest.hdgzzz = hdgzzz;
            dest.hdg1c = hdg1c;
            dest.hdg1a = hdg1a;
            // Coded fields are copied as raw codes, so the copy's resolvers look up the same
            // code-list entries as the source's.
            dest.hukhosp = hukhosp;
            dest.hpodape = hpodape;
            dest.hdnykat1 = hdnykat1;
            dest.hdnykat2 = hdnykat2;
            dest.hdnykat3 = hdnykat3;
            dest.hdnykat4 = hdnykat4;
            dest.hdnykat5 = hdnykat5;
            dest.hdnykat0 = hdnykat0;
            dest.huhrady = huhrady;
            dest.hkrok = hkrok;
            dest.hzdrpoj = hzdrpoj;
            dest.haishlavakrk = haishlavakrk;
            dest.haisoblicej = haisoblicej;
            dest.haishrudnik = haishrudnik;
            dest.haisbricho = haisbricho;
            dest.haiskoncetiny = haiskoncetiny;
            dest.haispovrch = haispovrch;
            dest.hdatnar = hdatnar;
            dest.hpohl = hpohl;
            dest.jmeno = jmeno;
            dest.prijmeni = prijmeni;
            return dest;
        }
        /// <summary>
        /// Collects the values in a fixed order, turning a null field into an empty string. nrhv
        /// and nrhdgv contribute their elements joined by ", ", where a null element leaves an
        /// empty slot between separators.
        /// </summary>
        public override string ToString()
        {
            String[] kod = new String[]{
            nrhv == null ? "" : nrhv.Select((o) => o == null ? "" : o.ToString()).Join(", "), 
            nrhdgv == null ? "" : nrhdgv.Select((o) => o == null ? "" : o.ToString()).Join(", "), 
            this.hidcis == null ? "" : this.hidcis.ToString(), 
            this.hcispac.ToString(), 
            this.hobec == null ? "" : this.hobec.ToString(), 
            this.hzemepobyt == null ? "" : this.hzemepobyt.ToString(), 
            this.hzemeprisl == null ? "" : this.hzemeprisl.ToString(), 
            this.hprisleu == null ? "" : this.hprisleu.ToString(), 
            this.hrostav == null ? "" : this.hrostav.ToString(), 
            this.hkzam == null ? "" : this.hkzam.ToString(), 
            this.hdophosp == null ? "" : this.hdophosp.ToString(), 
            this.hdapri == null ? "" : this.hdapri.ToString(), 
            this.hduprij == null ? "" : this.hduprij.ToString(), 
            this.hprij == null ? "" : this.hprij.ToString(), 
            this.hdapr == null ? "" : this.hdapr.ToString(), 
            this.hdgz == null ? "" : this.hdgz.ToString(), 
            this.hhosprv == null ? "" : this.hhosprv.ToString(), 
            this.hdg1 == null ? "" : this.hdg1.ToString(), 
            this.hdg2 == null ? "" : this.hdg2.ToString(), 
            this.hdg3 == null ? "" : this.hdg3.ToString(), 
            this.hdg4 == null ? "" : this.hdg4.ToString(), 
            this.hdg5 == null ? "" : this.hdg5.ToString(), 
            this.hdaop == null ? "" : this.hdaop.ToString(), 
            this.hdgo == null ? "" : this.hdgo.ToString(), 
            this.hnemnak == null ? "" : this.hnemnak.ToString(), 
            this.hdroper == null ? "" : this.hdroper.ToString(), 
            this.hreoper == null ? "" : this.hreoper.ToString(), 
            this.hpoopko1 == null ? "" : this.hpoopko1.ToString(), 
            this.hpoopko2 == null ? "" : this.hpoopko2.ToString(), 
            this.hpoopko3 == null ? "" : this.hpoopko3.ToString(), 
            this.hpoopko4 == null ? "" : this.hpoopko4.ToString(), 
            this.hdnyjip.ToString(), 
            this.hdgzzz == null ? "" : this.hdgzzz.ToString(), 
            this.hdapp == null ? "" : this.hdapp.ToString(), 
            this.hdg1c == null ? "" : this.hdg1c.ToString(), 
            this.hdg1a == null ? "" : this.hdg1a.ToString(), 
            this.hukhosp == null ? "" : this.hukhosp.ToString(), 
            this.hpodape == null ? "" : this.hpodape.ToString(), 
            this.hdnykat1.ToString(), 
            this.hdnykat2.ToString(), 
            this.hdnykat3.ToString(), 
            this.hdnykat4.ToString(), 
            this.hdnykat5.ToString(), 
            this.hdnykat0.ToString(), 
            this.huhrady == null ? "" : this.huhrady.ToString(), 
            this.hkrok == null ? "" : this.hkrok.ToString(), 
            this.hzdrpoj == null ? "" : this.hzdrpoj.ToString(), 
            this.haishlavakrk.ToString(), 
            this.haisoblicej.ToString(), 
            this.haishrudnik.ToString(), 
            this.haisbricho.ToString(), 
            this.haiskoncetiny.ToString(), 
            this.haispovrch.ToString(), 
            this.hdatnar.ToString(), 
            this.hpohl == null ? "" : this.hpohl.ToString(), 
            this.jmeno == null ? "" : this.jmeno.ToString(), 
            this.prijmeni == null ? "" : this.prijmeni.ToString(), 
            };
            // Empty entries are dropped before joining, so field positions are not kept. An array
            // holding "A1", "" and "7" gives "A1, 7", and a value whose own ToString is empty
            // disappears the same way.
            return kod.Where((o) => o != "").Join(", ");
        }
    }

}
