/*
 * Compares two versions of a record and turns their differences into a list of DocumentAction
 * entries, and exposes the record's fields as change-notifying properties. GetActions handles the
 * two child collections first, then each scalar and date field in a fixed order, adding one update
 * for each field that differs. When there is no newer version, it describes the whole record as a
 * creation by comparing a blank instance against this one. The property setters share one pattern:
 * return early when the value is unchanged, store it, link child objects back to this record
 * through __Parent, and raise PropertyChanged. The collection setters also subscribe to
 * ListChanged, so items added later get the same parent link and are reported through
 * NotifyListener.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu {
    using obvaRel.Util;
    using obvaRel.Xsd;
    using obvaRel.Xsd.https___ezprava_net_xsd;
    using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Numerics;
    using System.Xml;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;


    /// <summary><para>*nrh:nrhi – národní registr hospitalizovaných - identifikace</para>
    /// <para>Hlášení hospitalizace - identifikace pacienta.</para></summary>
    public partial class nrhiType : INativeSerializable, IValidatable, IVersioned<nrhiType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
    {

        #region IVersioned
        /// <summary>
        /// Returns the actions that turn this instance into newVersion; this is the old side
        /// throughout, and ctx goes unchanged to the collection and object helpers. Actions come in
        /// a fixed order: the create action if there is one, then the nrhv and nrhdgv collection
        /// actions, then field updates in the order the checks are written, so anyone replaying the
        /// list sees that order.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, nrhiType newVersion) {
            var ret = new List<DocumentAction>();
            nrhiType old = this;
            // A null newVersion means this record is new, so the method compares a freshly built
            // blank against this. Every field whose value differs from the blank's then yields an
            // update after the create action. Example: a new record with only hidcis set to a
            // ten-digit number gives the create action, one hidcis update, and an update for any
            // other field that differs from what the blank holds.
            if(newVersion == null) {
                old = new nrhiType(false);
                // hdapri and hdapp are cleared on the blank so that whatever this record holds for
                // them is compared against null, and the object checks below run whenever this
                // record has a value there.
                old.hdapri = null;
                old.hdapp = null;
                newVersion = this;
                //creation
                UtilIVersioned.AddCreateAction(ret, this);
                // The recursive call gets a non-null newVersion, so it takes the update path below
                // and goes no deeper; its actions are appended after the create action.
                ret.AddRange(old.GetActions(ctx, newVersion));
                return ret;
            }
            // Both collections go to the helper as they are, keyed by the property name, with no
            // null guard here; their actions precede every scalar update.
            UtilIVersioned.AddObjectCollectionUpdate(ret, ctx, "nrhv", old.nrhv, newVersion.nrhv);
            UtilIVersioned.AddObjectCollectionUpdate(ret, ctx, "nrhdgv", old.nrhdgv, newVersion.nrhdgv);
            // update
            if(old.hidcis != newVersion.hidcis) UtilIVersioned.AddUpdate(ret, "hidcis", old.hidcis, newVersion.hidcis);
            if(old.hcispac != newVersion.hcispac) UtilIVersioned.AddUpdate(ret, "hcispac", old.hcispac, newVersion.hcispac);
            if(old.hobec != newVersion.hobec) UtilIVersioned.AddUpdate(ret, "hobec", old.hobec, newVersion.hobec);
            if(old.hzemepobyt != newVersion.hzemepobyt) UtilIVersioned.AddUpdate(ret, "hzemepobyt", old.hzemepobyt, newVersion.hzemepobyt);
            if(old.hzemeprisl != newVersion.hzemeprisl) UtilIVersioned.AddUpdate(ret, "hzemeprisl", old.hzemeprisl, newVersion.hzemeprisl);
            if(old.hprisleu != newVersion.hprisleu) UtilIVersioned.AddUpdate(ret, "hprisleu", old.hprisleu, newVersion.hprisleu);
            if(old.hrostav != newVersion.hrostav) UtilIVersioned.AddUpdate(ret, "hrostav", old.hrostav, newVersion.hrostav);
            if(old.hkzam != newVersion.hkzam) UtilIVersioned.AddUpdate(ret, "hkzam", old.hkzam, newVersion.hkzam);
            if(old.hdophosp != newVersion.hdophosp) UtilIVersioned.AddUpdate(ret, "hdophosp", old.hdophosp, newVersion.hdophosp);
            // Object-valued date fields are not compared here; the helper receives them whenever
            // at least one side is set, and only the case where both are null is skipped.
            if(old.hdapri != null || newVersion.hdapri != null) UtilIVersioned.AddObjectUpdate(ret, ctx, "hdapri", old.hdapri, newVersion.hdapri);
            if(old.hduprij != newVersion.hduprij) UtilIVersioned.AddUpdate(ret, "hduprij", old.hduprij, newVersion.hduprij);
            if(old.hprij != newVersion.hprij) UtilIVersioned.AddUpdate(ret, "hprij", old.hprij, newVersion.hprij);
            if(old.hdapr != null || newVersion.hdapr != null) UtilIVersioned.AddObjectUpdate(ret, ctx, "hdapr", old.hdapr, newVersion.hdapr);
            if(old.hdgz != newVersion.hdgz) UtilIVersioned.AddUpdate(ret, "hdgz", old.hdgz, newVersion.hdgz);
            if(old.hhosprv != newVersion.hhosprv) UtilIVersioned.AddUpdate(ret, "hhosprv", old.hhosprv, newVersion.hhosprv);
            if(old.hdg1 != newVersion.hdg1) UtilIVersioned.AddUpdate(ret, "hdg1", old.hdg1, newVersion.hdg1);
            if(old.hdg2 != newVersion.hdg2) UtilIVersioned.AddUpdate(ret, "hdg2", old.hdg2, newVersion.hdg2);
            if(old.hdg3 != newVersion.hdg3) UtilIVersioned.AddUpdate(ret, "hdg3", old.hdg3, newVersion.hdg3);
            if(old.hdg4 != newVersion.hdg4) UtilIVersioned.AddUpdate(ret, "hdg4", old.hdg4, newVersion.hdg4);
            if(old.hdg5 != newVersion.hdg5) UtilIVersioned.AddUpdate(ret, "hdg5", old.hdg5, newVersion.hdg5);
            if(old.hdaop != null || newVersion.hdaop != null) UtilIVersioned.AddObjectUpdate(ret, ctx, "hdaop", old.hdaop, newVersion.hdaop);
            if(old.hdgo != newVersion.hdgo) UtilIVersioned.AddUpdate(ret, "hdgo", old.hdgo, newVersion.hdgo);
            if(old.hnemnak != newVersion.hnemnak) UtilIVersioned.AddUpdate(ret, "hnemnak", old.hnemnak, newVersion.hnemnak);
            if(old.hdroper != newVersion.hdroper) UtilIVersioned.AddUpdate(ret, "hdroper", old.hdroper, newVersion.hdroper);
            if(old.hreoper != newVersion.hreoper) UtilIVersioned.AddUpdate(ret, "hreoper", old.hreoper, newVersion.hreoper);
            if(old.hpoopko1 != newVersion.hpoopko1) UtilIVersioned.AddUpdate(ret, "hpoopko1", old.hpoopko1, newVersion.hpoopko1);
            if(old.hpoopko2 != newVersion.hpoopko2) UtilIVersioned.AddUpdate(ret, "hpoopko2", old.hpoopko2, newVersion.hpoopko2);
            if(old.hpoopko3 != newVersion.hpoopko3) UtilIVersioned.AddUpdate(ret, "hpoopko3", old.hpoopko3, newVersion.hpoopko3);
            if(old.hpoopko4 != newVersion.hpoopko4) UtilIVersioned.AddUpdate(ret, "hpoopko4", old.hpoopko4, newVersion.hpoopko4);
            if(old.hdnyjip != newVersion.hdnyjip) UtilIVersioned.AddUpdate(ret, "hdnyjip", old.hdnyjip, newVersion.hdnyjip);
            if(old.hdgzzz != newVersion.hdgzzz) UtilIVersioned.AddUpdate(ret, "hdgzzz", old.hdgzzz, newVersion.hdgzzz);
            if(old.hdapp != null || newVersion.hdapp != null) UtilIVersioned.AddObjectUpdate(ret, ctx, "hdapp", old.hdapp, newVersion.hdapp);
            if(old.hdg1c != newVersion.hdg1c) UtilIVersioned.AddUpdate(ret, "hdg1c", old.hdg1c, newVersion.hdg1c);
            if(old.hdg1a != newVersion.hdg1a) UtilIVersioned.AddUpdate(ret, "hdg1a", old.hdg1a, newVersion.hdg1a);
            if(old.hukhosp != newVersion.hukhosp) UtilIVersioned.AddUpdate(ret, "hukhosp", old.hukhosp, newVersion.hukhosp);
            if(old.hpodape != newVersion.hpodape) UtilIVersioned.AddUpdate(ret, "hpodape", old.hpodape, newVersion.hpodape);
            // hdnykat0 is checked after hdnykat1 to hdnykat5, so its update, if any, comes last in
            // that group.
            if(old.hdnykat1 != newVersion.hdnykat1) UtilIVersioned.AddUpdate(ret, "hdnykat1", old.hdnykat1, newVersion.hdnykat1);
            if(old.hdnykat2 != newVersion.hdnykat2) UtilIVersioned.AddUpdate(ret, "hdnykat2", old.hdnykat2, newVersion.hdnykat2);
            if(old.hdnykat3 != newVersion.hdnykat3) UtilIVersioned.AddUpdate(ret, "hdnykat3", old.hdnykat3, newVersion.hdnykat3);
            if(old.hdnykat4 != newVersion.hdnykat4) UtilIVersioned.AddUpdate(ret, "hdnykat4", old.hdnykat4, newVersion.hdnykat4);
            if(old.hdnykat5 != newVersion.hdnykat5) UtilIVersioned.AddUpdate(ret, "hdnykat5", old.hdnykat5, newVersion.hdnykat5);
            if(old.hdnykat0 != newVersion.hdnykat0) UtilIVersioned.AddUpdate(ret, "hdnykat0", old.hdnykat0, newVersion.hdnykat0);
            if(old.huhrady != newVersion.huhrady) UtilIVersioned.AddUpdate(ret, "huhrady", old.huhrady, newVersion.huhrady);
            if(old.hkrok != newVersion.hkrok) UtilIVersioned.AddUpdate(ret, "hkrok", old.hkrok, newVersion.hkrok);
            if(old.hzdrpoj != newVersion.hzdrpoj) UtilIVersioned.AddUpdate(ret, "hzdrpoj", old.hzdrpoj, newVersion.hzdrpoj);
            if(old.haishlavakrk != newVersion.haishlavakrk) UtilIVersioned.AddUpdate(ret, "haishlavakrk", old.haishlavakrk, newVersion.haishlavakrk);
            if(old.haisoblicej != newVersion.haisoblicej) UtilIVersioned.AddUpdate(ret, "haisoblicej", old.haisoblicej, newVersion.haisoblicej);
            if(old.haishrudnik != newVersion.haishrudnik) UtilIVersioned.AddUpdate(ret, "haishrudnik", old.haishrudnik, newVersion.haishrudnik);
            if(old.haisbricho != newVersion.haisbricho) UtilIVersioned.AddUpdate(ret, "haisbricho", old.haisbricho, newVersion.haisbricho);
            if(old.haiskoncetiny != newVersion.haiskoncetiny) UtilIVersioned.AddUpdate(ret, "haiskoncetiny", old.haiskoncetiny, newVersion.haiskoncetiny);
            if(old.haispovrch != newVersion.haispovrch) UtilIVersioned.AddUpdate(ret, "haispovrch", old.haispovrch, newVersion.haispovrch);
            if(old.hdatnar != newVersion.hdatnar) UtilIVersioned.AddUpdate(ret, "hdatnar", old.hdatnar, newVersion.hdatnar);
            if(old.hpohl != newVersion.hpohl) UtilIVersioned.AddUpdate(ret, "hpohl", old.hpohl, newVersion.hpohl);
            if(old.jmeno != newVersion.jmeno) UtilIVersioned.AddUpdate(ret, "jmeno", old.jmeno, newVersion.jmeno);
            // The list is returned even when no check added anything, which callers can read as no
            // difference between the two versions.
            if(old.prijmeni != newVersion.prijmeni) UtilIVersioned.AddUpdate(ret, "prijmeni", old.prijmeni, newVersion.prijmeni);return ret;

        }
        #endregion

        /// <summary>
        /// Optional list of nrhv child entries; while an entry belongs to the list, its __Parent
        /// points back to this record.
        /// </summary>
        [DataMemberAttribute(Name = "nrhv")]
        [XmlElement(ElementName = "nrhv")]
        [FieldAttribute(Label="výkony", Description=@"", Optional=true
            , NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhiType:nrhv"
            , XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
        public System.ComponentModel.BindingList<nrhiType._nrhvType> nrhv {
            get {
                return _nrhv;
            }
            // Assigning the same list instance does nothing. A different instance is stored, all
            // its current items are linked to this record, and a ListChanged handler is attached.
            // Setting null stores null and still raises PropertyChanged, but attaches no handler.
            set {
                if(value == _nrhv) return;
                _nrhv = value;
                if(value != null)
                {
                    foreach(var item in value)
                    {
                        // Items already in the list get the parent link at assignment time; items
                        // added later get it from the handler below.
                        item.__Parent = this;
                    }
                    System.ComponentModel.ListChangedEventHandler handler = null;
                    // The handler captures the assigned list and reads each added item from it by
                    // e.NewIndex, skipping an added null item. Every list change of any kind is
                    // forwarded through NotifyListener under the property name, whereas assigning
                    // the property itself uses NotifyPropertyChanged.
                    handler = delegate(object sender, System.ComponentModel.ListChangedEventArgs e){
                     if(e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded && value[e.NewIndex] != null)
                     {
                            value[e.NewIndex].__Parent = this;
                     }
                    this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs("nrhv"));
                    };
                    value.ListChanged += handler;
                }
                NotifyPropertyChanged("nrhv");
            }
        }

        /// <summary>
        /// <para><para>pokyny: lze zadat max. 14 vedlejších diagnóz</para></para>
        /// </summary>
        [DataMemberAttribute(Name = "nrhdgv")]
        [XmlElement(ElementName = "nrhdgv")]
        [FieldAttribute(Label="vedlejší diagnózy", MinOccurs=0, MaxOccurs=14, Description=@"pokyny: lze zadat max. 14 vedlejších diagnóz", Optional=true
            , NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhiType:nrhdgv"
            , XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
        public System.ComponentModel.BindingList<nrhiType._nrhdgvType> nrhdgv {
            get {
                return _nrhdgv;
            }
            // Works like the nrhv setter. The FieldAttribute caps this list at 14 entries, but
            // neither the setter nor the handler checks the count, so the limit exists only as
            // metadata.
            set {
                if(value == _nrhdgv) return;
                _nrhdgv = value;
                if(value != null)
                {
                    foreach(var item in value)
                    {
                        item.__Parent = this;
                    }
                    System.ComponentModel.ListChangedEventHandler handler = null;
                    handler = delegate(object sender, System.ComponentModel.ListChangedEventArgs e){
                     if(e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded && value[e.NewIndex] != null)
                     {
                            value[e.NewIndex].__Parent = this;
                     }
                    this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs("nrhdgv"));
                    };
                    value.ListChanged += handler;
                }
                NotifyPropertyChanged("nrhdgv");
            }
        }

        /// <summary>
        /// <para><para>poznámky: 1. kontrola správnosti 2. viz <a href="https://www.dastacr.cz/dasta/hypertext/DSBET.htm">Struktura rodného čísla - NZIS</a></para></para>
        /// </summary>
        [DataMemberAttribute(Name = "hidcis")]
        [XmlAttribute(AttributeName = "hidcis")]
        [FieldAttribute(Label="rodné číslo pacienta", Pattern=@"^([0-9]{9,10})$", Description=@"poznámky: 1. kontrola správnosti 2. viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSBET.htm"">Struktura rodného čísla - NZIS</a>", Required=true, Optional=false
            , NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhiType:hidcis"
            , XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
        public string hidcis {
            get {
                return _hidcis;
            }
            set {
                // No format check happens here. The FieldAttribute pattern allows only 9 or 10
                // digits, so a 9-digit string matches and an 11-digit string or any letter does
                // not, but that pattern is metadata only. The early return on an equal string
                // stops repeated assignments from raising PropertyChanged.
                if(value == _hidcis) return;
                _hidcis = value;

                NotifyPropertyChanged("hidcis");
            }
        }

        /// <summary>
        /// <para><para>pokyny: v DS 3.01.01 bylo povinné, nyní se nenaplňuje</para></para>
        /// </summary>
        [FieldAttribute(Label="pořadové číslo pacienta", TotalDigits=5, Description=@"pokyny: v DS 3.01.01 bylo povinné, nyní se nenaplňuje", Optional=true
            , NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhiType:hcispac"
            , XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
        [DataMemberAttribute(Name = "hcispac")]
        public System.Nullable<BigInteger> hcispac {
            get {
                return _hcispac;
            }
            set {
                // A nullable BigInteger, so any integer size fits in the property; the
                // FieldAttribute limits it to 5 digits, but the setter does not check. Unlike the
                // string fields nearby, it carries a DataMember mapping but no XmlAttribute
                // mapping.
                if(value == _hcispac) return;
                _hcispac = value;

                NotifyPropertyChanged("hcispac");
            }
        }

        /// <summary>
        /// <para><para>poznámky: položka ZUJEDN</para></para>
        /// </summary>
        [DataMemberAttribute(Name = "hobec")]
        [FieldAttribute(Label="číslo obce", Description=@"poznámky: položka ZUJEDN", MaxLength=6, Required=true, Optional=false
            , NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhiType:hobec"
            , XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
        [MaxLength(6)]
        [XmlAttribute(AttributeName = "hobec")]
        public string hobec {
            get {
                return _hobec;
            }
            set {
                if(value == _hobec) return;
                _hobec = value;

                NotifyPropertyChanged("hobec");
                // Besides hobec, the change is also announced under hobec_RefResolver so bindings
                // to that name refresh too. hprisleu, hrostav, hkzam, hdophosp, hduprij and hprij
                // raise the same pair of notifications.
                NotifyPropertyChanged("hobec_RefResolver");
            }
        }

        /// <summary>
        /// Optional, at most two characters by the DataAnnotations MaxLength; the FieldAttribute's
        /// MinLength of 1 also rules out an empty string, while null stands for the absent value.
        /// </summary>
        [DataMemberAttribute(Name = "hzemepobyt")]
        [FieldAttribute(Label="země pobytu", Description=@"", MinLength=1, MaxLength=2, Optional=true
            , NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhiType:hzemepobyt"
            , XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
        [MaxLength(2)]
        [XmlAttribute(AttributeName = "hzemepobyt")]
        public string hzemepobyt {
            get {
                return _hzemepobyt;
            }
            set {
                if(value == _hzemepobyt) return;
                _hzemepobyt = value;

                // Only the property itself is announced; neither country field raises a
                // _RefResolver notification.
                NotifyPropertyChanged("hzemepobyt");
            }
        }

        [DataMemberAttribute(Name = "hzemeprisl")]
        [XmlAttribute(AttributeName = "hzemeprisl")]
        [MaxLength(2)]
        [FieldAttribute(Label="země státní příslušnosti", Description=@"", MinLength=1, MaxLength=2, Optional=true
            , NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhiType:hzemeprisl"
            , XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
        public string hzemeprisl {
            get {
                return _hzemeprisl;
            }
            set {
                if(value == _hzemeprisl) return;
                _hzemeprisl = value;

                NotifyPropertyChanged("hzemeprisl");
            }
        }

        /// <summary>
        /// Required and exactly one character long by the FieldAttribute Length of 1; the
        /// DataAnnotations attribute enforces only the upper bound.
        /// </summary>
        [FieldAttribute(Label="příslušnost pacienta k EU", Description=@"", Length=1, Required=true, Optional=false
            , NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhiType:hprisleu"
            , XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
        [DataMemberAttribute(Name = "hprisleu")]
        [XmlAttribute(AttributeName = "hprisleu")]
        [MaxLength(1)]
        public string hprisleu {
            get {
                return _hprisleu;
            }
            set {
                if(value == _hprisleu) return;
                _hprisleu = value;

                NotifyPropertyChanged("hprisleu");
                NotifyPropertyChanged("hprisleu_RefResolver");
            }
        }

        /// <summary>
        /// <para><para>poznámky: 0-5</para></para>
        /// </summary>
        [FieldAttribute(Label="rodinný stav", Pattern=@"^([0-5])$", Description=@"poznámky: 0-5", Required=true, Optional=false
            , NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhiType:hrostav"
            , XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
        [XmlAttribute(AttributeName = "hrostav")]
        [DataMemberAttribute(Name = "hrostav")]
        public string hrostav {
            get {
                return _hrostav;
            }
            set {
                // The pattern accepts exactly one digit from 0 to 5, so "3" matches and "6" or
                // "03" do not; the setter itself stores any string.
                if(value == _hrostav) return;
                _hrostav = value;

                NotifyPropertyChanged("hrostav");
                NotifyPropertyChanged("hrostav_RefResolver");
            }
        }

        /// <summary>
        /// <para><para>poznámky: 0-9</para></para>
        /// </summary>
        [DataMemberAttribute(Name = "hkzam")]
        [XmlAttribute(AttributeName = "hkzam")]
        [MaxLength(1)]
        [FieldAttribute(Label="klasifikace zaměstnání", Description=@"poznámky: 0-9", MaxLength=1, Required=true, Optional=false
            , NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhiType:hkzam"
            , XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
        public string hkzam {
            get {
                return _hkzam;
            }
            set {
                // Limited to one character by MaxLength with no pattern, so the attributes do not
                // restrict the value to digits; hdophosp below has the same limits.
                if(value == _hkzam) return;
                _hkzam = value;

                NotifyPropertyChanged("hkzam");
                NotifyPropertyChanged("hkzam_RefResolver");
            }
        }

        /// <summary>
        /// <para><para>poznámky: 0-9</para></para>
        /// </summary>
        [DataMemberAttribute(Name = "hdophosp")]
        [MaxLength(1)]
        [XmlAttribute(AttributeName = "hdophosp")]
        [FieldAttribute(Label="přijetí doporučil", Description=@"poznámky: 0-9", MaxLength=1, Required=true, Optional=false
            , NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhiType:hdophosp"
            , XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
        public string hdophosp {
            get {
                return _hdophosp;
            }
            set {
                if(value == _hdophosp) return;
                _hdophosp = value;

                NotifyPropertyChanged("hdophosp");
                NotifyPropertyChanged("hdophosp_RefResolver");
            }
        }

        /// <summary>
        /// <para><para>pokyny: dle přesnosti zadaného údaje</para></para>
        /// </summary>
        [DataMemberAttribute(Name = "hdapri")]
        [FieldAttribute(Label="datum a čas přijetí", Description=@"pokyny: dle přesnosti zadaného údaje", Required=true, Optional=false
            , NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhiType:hdapri"
            , XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
        [XmlAttribute(AttributeName = "hdapri")]
        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dateTimeMin hdapri {
            get {
                return _hdapri;
            }
            set {
                if(value == _hdapri) return;
                _hdapri = value;
                // A non-null dateTimeMin is linked to this record through __Parent before
                // PropertyChanged is raised, so listeners already see the link. The field is
                // required by metadata, and GetActions clears it on the blank so that a creation
                // reports it.
                if(value != null) value.__Parent = this;
                NotifyPropertyChanged("hdapri");
            }
        }

        /// <summary>
        /// <para><para>poznámky: 1-5, 7</para></para>
        /// </summary>
        [XmlAttribute(AttributeName = "hduprij")]
        [FieldAttribute(Label="důvod přijetí", Pattern=@"^([1-7])$", Description=@"poznámky: 1-5, 7", Required=true, Optional=false
            , NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhiType:hduprij"
            , XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
        [DataMemberAttribute(Name = "hduprij")]
        public string hduprij {
            get {
                return _hduprij;
            }
            set {
                // The pattern accepts a single digit from 1 to 7; the setter stores any string.
                if(value == _hduprij) return;
                _hduprij = value;

                NotifyPropertyChanged("hduprij");
                NotifyPropertyChanged("hduprij_RefResolver");
            }
        }

        /// <summary>
        /// <para><para>poznámky: 1-3</para></para>
        /// </summary>
        [DataMemberAttribute(Name = "hprij")]
        [XmlAttribute(AttributeName = "hprij")]
        [FieldAttribute(Label="druh přijetí", Enumeration=new string[] {"1","2","3"}, Description=@"poznámky: 1-3", Required=true, Optional=false
            , NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhiType:hprij"
            , XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
        public string hprij {
            get {
                return _hprij;
            }
            set {
                // Metadata restricts the value to one of the strings "1", "2" or "3"; the setter
                // itself accepts anything.
                if(value == _hprij) return;
                _hprij = value;

                NotifyPropertyChanged("hprij");
                NotifyPropertyChanged("hprij_RefResolver");
            }
        }

        /// <summary>
        /// <para><para>pokyny: dle přesnosti zadaného údaje</para></para>
        /// </summary>
        [DataMemberAttribute(Name = "hdapr")]
        [XmlAttribute(AttributeName = "hdapr")]
        [FieldAttribute(Label="datum a čas začátku příznaků", Description=@"pokyny: dle přesnosti zadaného údaje", Optional=true
            , NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhiType:hdapr"
            , XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dateTimeMin hdapr {
            get {
                return _hdapr;
            }
            set {
                if(value == _hdapr) return;
                _hdapr = value;
                // Optional counterpart of hdapri with the same parent linking. GetActions does not
                // clear it on the blank in the creation path, so whether a creation reports it
                // depends on what the blank holds.
                if(value != null) value.__Parent = this;
                NotifyPropertyChanged("hdapr");
            }
        }
    }
}
