/*
 * Holds the object side of the same element: twenty optional attribute properties that raise
 * change notifications, plus the operations built on them. GetActions compares this instance with
 * a newer one and records each changed attribute under its name. ProcessDocumentAction dispatches
 * on an action's Path against those same names, so the two must use identical name strings. CopyTo
 * and Clone copy the attribute values, ToString joins them, and ToNode builds one child node for
 * each attribute that is set. Block, the access-control objects and __Parent take no part in
 * diffing or copying.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki 
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Xml;
    using System.Xml.Serialization;
    using obvaRel.Xsd;
    using obvaRel.Xsd.AtomicTypes;
    using obvaRel.Util;

    public  partial class klinikaType 
    { 
        /// <summary>
        /// Excluded from XML serialization and persistence mapping. It is not written by Serialize,
        /// not copied by CopyToAtomic and not compared by GetActions.
        /// </summary>
        [XmlIgnore, System.ComponentModel.DataAnnotations.Schema.NotMapped] 
        public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block
        {
            set;get;
        }

        /// <summary>
        /// Has no setter. The backing instance is created on the first read, and every later read
        /// returns that same object. CopyTo does not carry it over, so a copy builds its own on
        /// first access.
        /// </summary>
        [XmlIgnore, System.ComponentModel.DataAnnotations.Schema.NotMapped] 
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl
        {
            get
            {
                // Creating the instance on demand means a freshly parsed or constructed object
                // allocates none until it is first read.
                if (this._AccessControl == null) 
                    this._AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl();
                return this._AccessControl;
            }
        }
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;

        /// <summary>
        /// A second lazily created instance, independent of AccessControl. Reading one of them
        /// never creates the other.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.NotMapped, System.Xml.Serialization.XmlIgnore]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev
        {
            get
            {
                if (this._AccessControlPrev == null) 
                    this._AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl();
                return this._AccessControlPrev;
            }
        }
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
        /// <summary>
        /// Applies one change by attribute name. The path is matched character by character: the
        /// first letter selects a group, then the exact length and the remaining letters pick one
        /// name. Example: "pacemaker_d" enters the 'p' group, matches "acemaker" at length 9 or
        /// more, then has length 11 ending in "_d", so DateValue is assigned. A path that matches
        /// no name changes nothing. The value is taken from StringValue, IntegerValue or DateValue
        /// to fit the property's type, and assignment goes through the setters.
        /// </summary>
        public  void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action)
        {
            // A null path becomes empty, so every index check below fails and nothing is assigned.
            var p = action.Path ?? "";
            // The 'd' group. diab_mellitus and dialyza share the prefix "dia" and are split by
            // length, while druh_lecby is matched on its own.
            if (p.Length >= 1 && p[0] == 'd')
            {
                if (p.Length >= 3 && p[1] == 'i' && p[2] == 'a')
                {
                    // The length is compared before any letters, so a shorter prefix such as
                    // "diab" or a longer name with the same start does not match.
                    if (p.Length == 13 && p[3] == 'b' && p[4] == '_' && p[5] == 'm' && p[6] == 'e' && p[7] == 'l' && p[8] == 'l' && p[9] == 'i' && p[10] == 't' && p[11] == 'u' && p[12] == 's')
                    {this.diab_mellitus = action.Value._choice_0.StringValue;}
                    else if (p.Length == 7 && p[3] == 'l' && p[4] == 'y' && p[5] == 'z' && p[6] == 'a')
                    {this.dialyza = action.Value._choice_0.StringValue;}
                }
                else if (p.Length == 10 && p[1] == 'r' && p[2] == 'u' && p[3] == 'h' && p[4] == '_' && p[5] == 'l' && p[6] == 'e' && p[7] == 'c' && p[8] == 'b' && p[9] == 'y')
                {this.druh_lecby = action.Value._choice_0.IntegerValue;}
            }
            else if (p.Length >= 1 && p[0] == 'r')
            {
                // The 'r' group: renalni_selh (length 12) or rytmus (length 6), assigned string or
                // integer respectively.
                if (p.Length == 12 && p[1] == 'e' && p[2] == 'n' && p[3] == 'a' && p[4] == 'l' && p[5] == 'n' && p[6] == 'i' && p[7] == '_' && p[8] == 's' && p[9] == 'e' && p[10] == 'l' && p[11] == 'h')
                {this.renalni_selh = action.Value._choice_0.StringValue;}
                else if (p.Length == 6 && p[1] == 'y' && p[2] == 't' && p[3] == 'm' && p[4] == 'u' && p[5] == 's')
                {this.rytmus = action.Value._choice_0.IntegerValue;}
            }
            else if (p.Length >= 1 && p[0] == 'n')
            {
                // The 'n' group: nyha takes IntegerValue and neuro_anam takes StringValue.
                if (p.Length == 4 && p[1] == 'y' && p[2] == 'h' && p[3] == 'a')
                {this.nyha = action.Value._choice_0.IntegerValue;}
                else if (p.Length == 10 && p[1] == 'e' && p[2] == 'u' && p[3] == 'r' && p[4] == 'o' && p[5] == '_' && p[6] == 'a' && p[7] == 'n' && p[8] == 'a' && p[9] == 'm')
                {this.neuro_anam = action.Value._choice_0.StringValue;}
            }
            else if (p.Length == 10 && p[0] == 'h' && p[1] == 'y' && p[2] == 'p' && p[3] == 'e' && p[4] == 'r' && p[5] == 't' && p[6] == 'e' && p[7] == 'n' && p[8] == 'z' && p[9] == 'e')
            {this.hypertenze = action.Value._choice_0.StringValue;}
            else if (p.Length >= 1 && p[0] == 't')
            {
                // The 't' group: tabak, with length 5, is integer-coded, and tepen_mozek, with
                // length 11, is a string.
                if (p.Length == 5 && p[1] == 'a' && p[2] == 'b' && p[3] == 'a' && p[4] == 'k')
                {this.tabak = action.Value._choice_0.IntegerValue;}
                else if (p.Length == 11 && p[1] == 'e' && p[2] == 'p' && p[3] == 'e' && p[4] == 'n' && p[5] == '_' && p[6] == 'm' && p[7] == 'o' && p[8] == 'z' && p[9] == 'e' && p[10] == 'k')
                {this.tepen_mozek = action.Value._choice_0.StringValue;}
            }
            else if (p.Length >= 1 && p[0] == 'p')
            {
                // The 'p' group. plicni_anam and perif_tepen both have length 11 and are told
                // apart by their second letter.
                if (p.Length == 11 && p[1] == 'l' && p[2] == 'i' && p[3] == 'c' && p[4] == 'n' && p[5] == 'i' && p[6] == '_' && p[7] == 'a' && p[8] == 'n' && p[9] == 'a' && p[10] == 'm')
                {this.plicni_anam = action.Value._choice_0.StringValue;}
                else if (p.Length == 11 && p[1] == 'e' && p[2] == 'r' && p[3] == 'i' && p[4] == 'f' && p[5] == '_' && p[6] == 't' && p[7] == 'e' && p[8] == 'p' && p[9] == 'e' && p[10] == 'n')
                {this.perif_tepen = action.Value._choice_0.StringValue;}
                else if (p.Length == 9 && p[1] == 'r' && p[2] == 'e' && p[3] == 'd' && p[4] == 'c' && p[5] == 'h' && p[6] == '_' && p[7] == 'i' && p[8] == 'm')
                {this.predch_im = action.Value._choice_0.StringValue;}
                else if (p.Length >= 9 && p[1] == 'a' && p[2] == 'c' && p[3] == 'e' && p[4] == 'm' && p[5] == 'a' && p[6] == 'k' && p[7] == 'e' && p[8] == 'r')
                {
                    // pacemaker is a prefix of pacemaker_d. An exact length of 9 selects the
                    // string attribute, and length 11 with "_d" selects the date. A 10-character
                    // path such as "pacemakerX" matches neither.
                    if (p.Length == 9)
                    {this.pacemaker = action.Value._choice_0.StringValue;}
                    else if (p.Length == 11 && p[9] == '_' && p[10] == 'd')
                    {this.pacemaker_d = action.Value._choice_0.DateValue;}
                }
            }
            else if (p.Length >= 1 && p[0] == 's')
            {
                // The 's' group. s_kreatinin and sinova_fibr both have length 11 and differ at the
                // second character; synkopy_anam has length 12.
                if (p.Length == 11 && p[1] == '_' && p[2] == 'k' && p[3] == 'r' && p[4] == 'e' && p[5] == 'a' && p[6] == 't' && p[7] == 'i' && p[8] == 'n' && p[9] == 'i' && p[10] == 'n')
                {this.s_kreatinin = action.Value._choice_0.IntegerValue;}
                else if (p.Length == 11 && p[1] == 'i' && p[2] == 'n' && p[3] == 'o' && p[4] == 'v' && p[5] == 'a' && p[6] == '_' && p[7] == 'f' && p[8] == 'i' && p[9] == 'b' && p[10] == 'r')
                {this.sinova_fibr = action.Value._choice_0.StringValue;}
                else if (p.Length == 12 && p[1] == 'y' && p[2] == 'n' && p[3] == 'k' && p[4] == 'o' && p[5] == 'p' && p[6] == 'y' && p[7] == '_' && p[8] == 'a' && p[9] == 'n' && p[10] == 'a' && p[11] == 'm')
                {this.synkopy_anam = action.Value._choice_0.StringValue;}
            }
            else if (p.Length == 3 && p[0] == 'c' && p[1] == 'c' && p[2] == 's')
            {this.ccs = action.Value._choice_0.IntegerValue;}
            else if (p.Length == 11 && p[0] == 'q' && p[1] == 'r' && p[2] == 's' && p[3] == '_' && p[4] == 'k' && p[5] == 'o' && p[6] == 'm' && p[7] == 'p' && p[8] == 'l' && p[9] == 'e' && p[10] == 'x')
            {this.qrs_komplex = action.Value._choice_0.IntegerValue;}
        }
        /// <summary>
        /// The untyped entry point. It casts to klinikaType, so a non-null object of another type
        /// throws InvalidCastException, while null passes the cast and selects the creation path
        /// below.
        /// </summary>
        public  System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion)
        {
            return GetActions(ctx, (klinikaType) newVersion);
        }
        /// <summary>
        /// Returns the actions that turn this instance, the old side, into newVersion. A null
        /// newVersion means this object is new. In that case the result is a create action for it,
        /// followed by one update for every non-null attribute. Example: with only nyha = 2 set,
        /// the list holds the create action and then a single "nyha" update from null to 2.
        /// </summary>
        public  System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, klinikaType newVersion)
        {
            System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> res = new System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
            // her is the old side of the comparison. It is normally this, and is replaced only in
            // the creation case.
            var her = this;
            if (newVersion == null)
            {
                // Constructed with false so that no InitDefaults value can equal a field of this
                // and suppress its update.
                her = new klinikaType(false);
                newVersion = this;
                UtilIVersioned.AddCreateAction(res, this);
                // The recursive call receives a non-null newVersion, so it goes straight to the
                // comparisons and recursion happens only once.
                res.AddRange(her.GetActions(ctx, newVersion));
                return res;
            }
            // Strings are compared by content. Nullable numbers and dates are equal only when both
            // are null or both hold equal values. Unchanged attributes add nothing, and updates
            // are appended in declaration order, the same order ProcessDocumentAction can replay
            // them in.
            if (her.diab_mellitus != newVersion.diab_mellitus) UtilIVersioned.AddUpdate(res, "diab_mellitus", her.diab_mellitus, newVersion.diab_mellitus);
            if (her.druh_lecby != newVersion.druh_lecby) UtilIVersioned.AddUpdate(res, "druh_lecby", her.druh_lecby, newVersion.druh_lecby);
            if (her.renalni_selh != newVersion.renalni_selh) UtilIVersioned.AddUpdate(res, "renalni_selh", her.renalni_selh, newVersion.renalni_selh);
            if (her.dialyza != newVersion.dialyza) UtilIVersioned.AddUpdate(res, "dialyza", her.dialyza, newVersion.dialyza);
            if (her.nyha != newVersion.nyha) UtilIVersioned.AddUpdate(res, "nyha", her.nyha, newVersion.nyha);
            if (her.neuro_anam != newVersion.neuro_anam) UtilIVersioned.AddUpdate(res, "neuro_anam", her.neuro_anam, newVersion.neuro_anam);
            if (her.hypertenze != newVersion.hypertenze) UtilIVersioned.AddUpdate(res, "hypertenze", her.hypertenze, newVersion.hypertenze);
            if (her.tabak != newVersion.tabak) UtilIVersioned.AddUpdate(res, "tabak", her.tabak, newVersion.tabak);
            if (her.plicni_anam != newVersion.plicni_anam) UtilIVersioned.AddUpdate(res, "plicni_anam", her.plicni_anam, newVersion.plicni_anam);
            if (her.s_kreatinin != newVersion.s_kreatinin) UtilIVersioned.AddUpdate(res, "s_kreatinin", her.s_kreatinin, newVersion.s_kreatinin);
            if (her.perif_tepen != newVersion.perif_tepen) UtilIVersioned.AddUpdate(res, "perif_tepen", her.perif_tepen, newVersion.perif_tepen);
            if (her.tepen_mozek != newVersion.tepen_mozek) UtilIVersioned.AddUpdate(res, "tepen_mozek", her.tepen_mozek, newVersion.tepen_mozek);
            if (her.predch_im != newVersion.predch_im) UtilIVersioned.AddUpdate(res, "predch_im", her.predch_im, newVersion.predch_im);
            if (her.sinova_fibr != newVersion.sinova_fibr) UtilIVersioned.AddUpdate(res, "sinova_fibr", her.sinova_fibr, newVersion.sinova_fibr);
            if (her.ccs != newVersion.ccs) UtilIVersioned.AddUpdate(res, "ccs", her.ccs, newVersion.ccs);
            if (her.synkopy_anam != newVersion.synkopy_anam) UtilIVersioned.AddUpdate(res, "synkopy_anam", her.synkopy_anam, newVersion.synkopy_anam);
            if (her.rytmus != newVersion.rytmus) UtilIVersioned.AddUpdate(res, "rytmus", her.rytmus, newVersion.rytmus);
            if (her.pacemaker != newVersion.pacemaker) UtilIVersioned.AddUpdate(res, "pacemaker", her.pacemaker, newVersion.pacemaker);
            // The date is compared with Date's lifted equality, so clearing a set date to null
            // counts as a change.
            if (her.pacemaker_d != newVersion.pacemaker_d) UtilIVersioned.AddUpdate(res, "pacemaker_d", her.pacemaker_d, newVersion.pacemaker_d);
            if (her.qrs_komplex != newVersion.qrs_komplex) UtilIVersioned.AddUpdate(res, "qrs_komplex", her.qrs_komplex, newVersion.qrs_komplex);
            return res;
        }

        /// <summary>
        /// The Enumeration list here matches the set checked by ValidateDiab_mellitus. Change both
        /// together so the metadata and validation agree.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="diab_mellitus")]
        [XmlAttribute(AttributeName="diab_mellitus")]
        [Field(Label="diab_mellitus", Description="Diabetes mellitus (ano/ne)", Enumeration=new []{"0","1"}, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:klinikaType:diab_mellitus", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
        public  string diab_mellitus
        {
            get
            {
                return this._diab_mellitus;
            }
            // Stores and announces only a value whose string content differs. Assigning the same
            // text again raises no event, but changing between null and "" does raise one.
            set
            {
                if (value != this._diab_mellitus)
                {
                    this._diab_mellitus = value;
                    NotifyPropertyChanged("diab_mellitus");
                }
            }
        }
        /// <summary>
        /// The backing field is protected. A subclass writing it directly bypasses the change
        /// notification.
        /// </summary>
        protected  string _diab_mellitus;				

        /// <summary>
        /// TotalDigits=2 mirrors the digit-count rule in ValidateDruh_lecby.
        /// </summary>
        [Field(Label="druh_lecby", Description="Druh léčby, dle číselníku ", TotalDigits=2, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:klinikaType:druh_lecby", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="druh_lecby")]
        public  System.Nullable<System.Numerics.BigInteger> druh_lecby
        {
            get
            {
                return this._druh_lecby;
            }
            // For a nullable BigInteger, the lifted != treats null and any value as different and
            // two nulls as equal. So clearing a set value raises exactly one event, and setting
            // null twice raises none.
            set
            {
                if (value != this._druh_lecby)
                {
                    this._druh_lecby = value;
                    NotifyPropertyChanged("druh_lecby");
                }
            }
        }
        protected  System.Nullable<System.Numerics.BigInteger> _druh_lecby;				

        /// <summary>
        /// Enumeration {"0","1"} mirrors ValidateRenalni_selh.
        /// </summary>
        [XmlAttribute(AttributeName="renalni_selh")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="renalni_selh")]
        [Field(Label="renalni_selh", Description="Renální selhání (ano/ne), (Definice ano: stadium CKD 3 - CKD 5 (glomeruální filtrace < 60 ml/min/1,73 m2)", Enumeration=new []{"0","1"}, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:klinikaType:renalni_selh", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
        public  string renalni_selh
        {
            get
            {
                return this._renalni_selh;
            }
            set
            {
                if (value != this._renalni_selh)
                {
                    this._renalni_selh = value;
                    NotifyPropertyChanged("renalni_selh");
                }
            }
        }
        protected  string _renalni_selh;				

        /// <summary>
        /// Enumeration {"0","1"} mirrors ValidateDialyza.
        /// </summary>
        [XmlAttribute(AttributeName="dialyza")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="dialyza")]
        [Field(Label="dialyza", Description="Dialýza (ano/ne), (Definice ano: pro stadium CKD 5 (end stage, eGFR < 15 ml/min nebo dialýza); ne: pro stadium: CKD 3-4 (eGFR 15-60 ml/min) ", Enumeration=new []{"0","1"}, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:klinikaType:dialyza", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
        public  string dialyza
        {
            get
            {
                return this._dialyza;
            }
            set
            {
                if (value != this._dialyza)
                {
                    this._dialyza = value;
                    NotifyPropertyChanged("dialyza");
                }
            }
        }
        protected  string _dialyza;				

        /// <summary>
        /// TotalDigits=2 mirrors ValidateNyha, which ignores the sign when counting.
        /// </summary>
        [Field(Label="nyha", Description="Dušnost před operací (NYHA klasifikace) dle číselníku ", TotalDigits=2, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:klinikaType:nyha", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="nyha")]
        public  System.Nullable<System.Numerics.BigInteger> nyha
        {
            get
            {
                return this._nyha;
            }
            set
            {
                if (value != this._nyha)
                {
                    this._nyha = value;
                    NotifyPropertyChanged("nyha");
                }
            }
        }
        protected  System.Nullable<System.Numerics.BigInteger> _nyha;				

        /// <summary>
        /// Enumeration {"0","1"} mirrors ValidateNeuro_anam.
        /// </summary>
        [XmlAttribute(AttributeName="neuro_anam")]
        [Field(Label="neuro_anam", Description="Neurologického onemocnění (CMP/TIA) (pouze pro typ 4, 5, 6 a 8)", Enumeration=new []{"0","1"}, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:klinikaType:neuro_anam", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="neuro_anam")]
        public  string neuro_anam
        {
            get
            {
                return this._neuro_anam;
            }
            set
            {
                if (value != this._neuro_anam)
                {
                    this._neuro_anam = value;
                    NotifyPropertyChanged("neuro_anam");
                }
            }
        }
        protected  string _neuro_anam;				

        /// <summary>
        /// Marked Optional here, and Validate accepts null for it as well.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="hypertenze")]
        [XmlAttribute(AttributeName="hypertenze")]
        [Field(Label="hypertenze", Description="Hypertenze (povinné pro typ 4, 5, 6 a 8)", Enumeration=new []{"0","1"}, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:klinikaType:hypertenze", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
        public  string hypertenze
        {
            get
            {
                return this._hypertenze;
            }
            set
            {
                if (value != this._hypertenze)
                {
                    this._hypertenze = value;
                    NotifyPropertyChanged("hypertenze");
                }
            }
        }
        protected  string _hypertenze;				

        /// <summary>
        /// TotalDigits=2 mirrors ValidateTabak.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="tabak")]
        [Field(Label="tabak", Description="Abusus tabáku dle číselníku ", TotalDigits=2, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:klinikaType:tabak", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
        public  System.Nullable<System.Numerics.BigInteger> tabak
        {
            get
            {
                return this._tabak;
            }
            set
            {
                if (value != this._tabak)
                {
                    this._tabak = value;
                    NotifyPropertyChanged("tabak");
                }
            }
        }
        protected  System.Nullable<System.Numerics.BigInteger> _tabak;				

        /// <summary>
        /// Enumeration {"0","1"} mirrors ValidatePlicni_anam.
        /// </summary>
        [XmlAttribute(AttributeName="plicni_anam")]
        [Field(Label="plicni_anam", Description="Chronické plicní onemocnění (COPD/CHOPN) (pouze pro typ 4, 5 a 6)", Enumeration=new []{"0","1"}, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:klinikaType:plicni_anam", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="plicni_anam")]
        public  string plicni_anam
        {
            get
            {
                return this._plicni_anam;
            }
            set
            {
                if (value != this._plicni_anam)
                {
                    this._plicni_anam = value;
                    NotifyPropertyChanged("plicni_anam");
                }
            }
        }
        protected  string _plicni_anam;				

        /// <summary>
        /// MinInclusive 0 and MaxInclusive 999 mirror the two separate bound checks in
        /// ValidateS_kreatinin; keep the numbers identical in both places.
        /// </summary>
        [Field(Label="s_kreatinin", Description="Poslední předoperační sérový kreatinin (pouze pro typ 4, 5 a 6)", MinInclusive=0D, MaxInclusive=999D, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:klinikaType:s_kreatinin", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="s_kreatinin")]
        public  System.Nullable<System.Numerics.BigInteger> s_kreatinin
        {
            get
            {
                return this._s_kreatinin;
            }
            set
            {
                if (value != this._s_kreatinin)
                {
                    this._s_kreatinin = value;
                    NotifyPropertyChanged("s_kreatinin");
                }
            }
        }
        protected  System.Nullable<System.Numerics.BigInteger> _s_kreatinin;				

        /// <summary>
        /// Enumeration {"0","1"} mirrors ValidatePerif_tepen.
        /// </summary>
        [XmlAttribute(AttributeName="perif_tepen")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="perif_tepen")]
        [Field(Label="perif_tepen", Description="Onemocnění (postižení) periferních tepen (ano / ne) (pouze pro typ 4, 5 a 6)", Enumeration=new []{"0","1"}, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:klinikaType:perif_tepen", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
        public  string perif_tepen
        {
            get
            {
                return this._perif_tepen;
            }
            set
            {
                if (value != this._perif_tepen)
                {
                    this._perif_tepen = value;
                    NotifyPropertyChanged("perif_tepen");
                }
            }
        }
        protected  string _perif_tepen;				

        /// <summary>
        /// Enumeration {"0","1"} mirrors ValidateTepen_mozek.
        /// </summary>
        [XmlAttribute(AttributeName="tepen_mozek")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="tepen_mozek")]
        [Field(Label="tepen_mozek", Description="Významné postižení tepen zásobujících mozek (ano / ne)", Enumeration=new []{"0","1"}, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:klinikaType:tepen_mozek", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
        public  string tepen_mozek
        {
            get
            {
                return this._tepen_mozek;
            }
            set
            {
                if (value != this._tepen_mozek)
                {
                    this._tepen_mozek = value;
                    NotifyPropertyChanged("tepen_mozek");
                }
            }
        }
        protected  string _tepen_mozek;				

        /// <summary>
        /// Enumeration {"0","1"} mirrors ValidatePredch_im.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="predch_im")]
        [XmlAttribute(AttributeName="predch_im")]
        [Field(Label="predch_im", Description="IM v předchozích 90 dnech (pouze pro typ 4, 5 a 6)", Enumeration=new []{"0","1"}, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:klinikaType:predch_im", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
        public  string predch_im
        {
            get
            {
                return this._predch_im;
            }
            set
            {
                if (value != this._predch_im)
                {
                    this._predch_im = value;
                    NotifyPropertyChanged("predch_im");
                }
            }
        }
        protected  string _predch_im;				

        /// <summary>
        /// Enumeration {"0","1"} mirrors ValidateSinova_fibr.
        /// </summary>
        [XmlAttribute(AttributeName="sinova_fibr")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="sinova_fibr")]
        [Field(Label="sinova_fibr", Description="Síňová fibrilace v anamnéze (ano / ne) (pouze pro typ 4, 5 a 6)", Enumeration=new []{"0","1"}, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:klinikaType:sinova_fibr", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
        public  string sinova_fibr
        {
            get
            {
                return this._sinova_fibr;
            }
            set
            {
                if (value != this._sinova_fibr)
                {
                    this._sinova_fibr = value;
                    NotifyPropertyChanged("sinova_fibr");
                }
            }
        }
        protected  string _sinova_fibr;				

        /// <summary>
        /// TotalDigits=2 mirrors ValidateCcs.
        /// </summary>
        [Field(Label="ccs", Description="Angina pectoris před operací (CCS klasifikace) dle číselníku ", TotalDigits=2, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:klinikaType:ccs", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="ccs")]
        public  System.Nullable<System.Numerics.BigInteger> ccs
        {
            get
            {
                return this._ccs;
            }
            set
            {
                if (value != this._ccs)
                {
                    this._ccs = value;
                    NotifyPropertyChanged("ccs");
                }
            }
        }
        protected  System.Nullable<System.Numerics.BigInteger> _ccs;				

        /// <summary>
        /// This is the only attribute whose Enumeration has three entries, matching the three
        /// values accepted by ValidateSynkopy_anam.
        /// </summary>
        [Field(Label="synkopy_anam", Description="Presynkopy/synkopy v anamnéze, hodnoty: 0 - ne, 1 - ano, 9 -neznámo, (pouze pro typ 4)", Enumeration=new []{"0","1","9"}, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:klinikaType:synkopy_anam", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="synkopy_anam")]
        [XmlAttribute(AttributeName="synkopy_anam")]
        public  string synkopy_anam
        {
            get
            {
                return this._synkopy_anam;
            }
            set
            {
                if (value != this._synkopy_anam)
                {
                    this._synkopy_anam = value;
                    NotifyPropertyChanged("synkopy_anam");
                }
            }
        }
        protected  string _synkopy_anam;				

        /// <summary>
        /// TotalDigits=2 mirrors ValidateRytmus.
        /// </summary>
        [Field(Label="rytmus", Description="Předoperační srdeční rytmus dle číselníku ", TotalDigits=2, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:klinikaType:rytmus", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="rytmus")]
        public  System.Nullable<System.Numerics.BigInteger> rytmus
        {
            get
            {
                return this._rytmus;
            }
            set
            {
                if (value != this._rytmus)
                {
                    this._rytmus = value;
                    NotifyPropertyChanged("rytmus");
                }
            }
        }
        protected  System.Nullable<System.Numerics.BigInteger> _rytmus;				

        /// <summary>
        /// Enumeration {"0","1"} mirrors ValidatePacemaker. ProcessDocumentAction must keep telling
        /// this name apart from pacemaker_d.
        /// </summary>
        [XmlAttribute(AttributeName="pacemaker")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="pacemaker")]
        [Field(Label="pacemaker", Description="Implantován pacemaker? (pouze pro typ 4, 5 a 6)", Enumeration=new []{"0","1"}, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:klinikaType:pacemaker", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
        public  string pacemaker
        {
            get
            {
                return this._pacemaker;
            }
            set
            {
                if (value != this._pacemaker)
                {
                    this._pacemaker = value;
                    NotifyPropertyChanged("pacemaker");
                }
            }
        }
        protected  string _pacemaker;				

        /// <summary>
        /// Carries no facet metadata, matching ValidatePacemaker_d, which checks nothing.
        /// </summary>
        [Field(Label="pacemaker_d", Description="Datum implantace (pouze pro typ 4, 5 a 6)", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:klinikaType:pacemaker_d", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="pacemaker_d")]
        public  System.Nullable<obvaRel.Xsd.AtomicTypes.Date> pacemaker_d
        {
            get
            {
                return this._pacemaker_d;
            }
            set
            {
                // Relies on Date's lifted equality: an equal date raises no event, while a change
                // to or from null does.
                if (value != this._pacemaker_d)
                {
                    this._pacemaker_d = value;
                    NotifyPropertyChanged("pacemaker_d");
                }
            }
        }
        protected  System.Nullable<obvaRel.Xsd.AtomicTypes.Date> _pacemaker_d;				

        /// <summary>
        /// TotalDigits=2 mirrors ValidateQrs_komplex.
        /// </summary>
        [Field(Label="qrs_komplex", Description="QRS komplex dle číselníku ", TotalDigits=2, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:klinikaType:qrs_komplex", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="qrs_komplex")]
        public  System.Nullable<System.Numerics.BigInteger> qrs_komplex
        {
            get
            {
                return this._qrs_komplex;
            }
            set
            {
                if (value != this._qrs_komplex)
                {
                    this._qrs_komplex = value;
                    NotifyPropertyChanged("qrs_komplex");
                }
            }
        }
        protected  System.Nullable<System.Numerics.BigInteger> _qrs_komplex;

        /// <summary>
        /// Holds an untyped reference to whatever contains this object. It is not copied, diffed or
        /// added to nodes, so Clone yields an object with a null parent, and CopyTo onto an
        /// existing destination leaves that destination's parent as it was.
        /// </summary>
        [XmlIgnore, System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [XmlElement(ElementName="__Parent"), System.Runtime.Serialization.DataMemberAttribute(Name="__Parent"), Field(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:klinikaType:__Parent")]
        public  object __Parent
        {
            get => _parent;
            set => _parent = value;
        } 		
        private object _parent;
        
        /// <summary>
        /// Copies the attributes into dest within a mapping context and then lets the context run
        /// its AfterCopy step. The same dest is returned, so calls can be chained.
        /// </summary>
        public  klinikaType CopyTo(klinikaType dest, MappingContext ctx)
        {
            // When DestInstances.Add reports false, dest is already registered in this context. It
            // is then returned without a second copy or AfterCopy call.
            if (!ctx.DestInstances.Add(dest)) return dest;
            CopyToAtomic(dest);
            ctx.AfterCopy(this, dest);
            return dest;
        }
        /// <summary>
        /// Uses a new instance and a fresh context, so the copy never counts as already registered.
        /// InitDefaults runs first and is then overwritten by every attribute value.
        /// </summary>
        public  object Clone()
        {
            return CopyTo(new klinikaType(), new MappingContext());
        }

        /// <summary>
        /// Assigns all twenty attributes through dest's setters, including nulls, so dest ends up
        /// matching this and raises a change event for each attribute that differed. It neither
        /// registers dest in any context nor touches Block, the access-control objects or __Parent.
        /// </summary>
        public  klinikaType CopyToAtomic(klinikaType dest)
        {
            dest.diab_mellitus = this.diab_mellitus;
            dest.druh_lecby = this.druh_lecby;
            dest.renalni_selh = this.renalni_selh;
            dest.dialyza = this.dialyza;
            dest.nyha = this.nyha;
            dest.neuro_anam = this.neuro_anam;
            dest.hypertenze = this.hypertenze;
            dest.tabak = this.tabak;
            dest.plicni_anam = this.plicni_anam;
            dest.s_kreatinin = this.s_kreatinin;
            dest.perif_tepen = this.perif_tepen;
            dest.tepen_mozek = this.tepen_mozek;
            dest.predch_im = this.predch_im;
            dest.sinova_fibr = this.sinova_fibr;
            dest.ccs = this.ccs;
            dest.synkopy_anam = this.synkopy_anam;
            dest.rytmus = this.rytmus;
            dest.pacemaker = this.pacemaker;
            dest.pacemaker_d = this.pacemaker_d;
            dest.qrs_komplex = this.qrs_komplex;

            return dest;
        }

        /// <summary>
        /// Lists the attribute values in declaration order, dropping any that are null or empty,
        /// and joins them with ", ". Example: with only diab_mellitus "1" and nyha 2 set, the
        /// result is "1, 2". Attribute names are not included, so the text cannot be parsed back.
        /// </summary>
        public override string ToString()
        {
            // Null strings become "" through ??, and null nullable values become "" through + "".
            // Both are then removed by the filter below.
            var lc = new [] { this.diab_mellitus ?? "", this.druh_lecby + "", this.renalni_selh ?? "", this.dialyza ?? "", this.nyha + "", this.neuro_anam ?? "", this.hypertenze ?? "", this.tabak + "", this.plicni_anam ?? "", this.s_kreatinin + "", this.perif_tepen ?? "", this.tepen_mozek ?? "", this.predch_im ?? "", this.sinova_fibr ?? "", this.ccs + "", this.synkopy_anam ?? "", this.rytmus + "", this.pacemaker ?? "", this.pacemaker_d + "", this.qrs_komplex + ""};
            return LinqUtil.Join(lc.Where(o => o != ""), ", ");
        }

        /// <summary>
        /// Builds a tree node for this object. ctx maps object instances to nodes already built.
        /// When no node is passed in, one named after the type is created.
        /// </summary>
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null)
        {
            if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
            if(_n == null) _n = new obvaRel.Xsd.Node() {Name="klinikaType"};
            obvaRel.Xsd.Node _t;
            // If ctx already holds a node for this instance, that node's children are copied into
            // _n and the method returns early. On this path _n.ValueObj is left as it was.
            if (ctx.TryGetNode(this, out _t))
            {
                _n.AddChildrenFromTypeNode(_t);
                return _n;
            }
            // Registered before any child is added, so a later call with the same ctx for this
            // instance takes the branch above.
            ctx.AddNode(this, _n);
            // Only a non-null attribute becomes a child node. MinOccurs 0 and MaxOccurs 1 describe
            // an optional single attribute. Value holds the text form and ValueObj the raw value.
            if (diab_mellitus != null) _n.Add(new Node() {Name = "diab_mellitus", Label="diab_mellitus", Description="Diabetes mellitus (ano/ne)", MinOccurs = 0, MaxOccurs = 1, Value = this.diab_mellitus ?? "", ValueObj = this.diab_mellitus});
            if (druh_lecby != null) _n.Add(new Node() {Name = "druh_lecby", Label="druh_lecby", Description="Druh léčby, dle číselníku", MinOccurs = 0, MaxOccurs = 1, Value = this.druh_lecby + "", ValueObj = this.druh_lecby});
            if (renalni_selh != null) _n.Add(new Node() {Name = "renalni_selh", Label="renalni_selh", Description="Renální selhání (ano/ne), (Definice ano: stadium CKD 3 - CKD 5 (glomeruální filtrace < 60 ml/min/1,73 m2)", MinOccurs = 0, MaxOccurs = 1, Value = this.renalni_selh ?? "", ValueObj = this.renalni_selh});
            if (dialyza != null) _n.Add(new Node() {Name = "dialyza", Label="dialyza", Description="Dialýza (ano/ne), (Definice ano: pro stadium CKD 5 (end stage, eGFR < 15 ml/min nebo dialýza); ne: pro stadium: CKD 3-4 (eGFR 15-60 ml/min)", MinOccurs = 0, MaxOccurs = 1, Value = this.dialyza ?? "", ValueObj = this.dialyza});
            if (nyha != null) _n.Add(new Node() {Name = "nyha", Label="nyha", Description="Dušnost před operací (NYHA klasifikace) dle číselníku", MinOccurs = 0, MaxOccurs = 1, Value = this.nyha + "", ValueObj = this.nyha});
            if (neuro_anam != null) _n.Add(new Node() {Name = "neuro_anam", Label="neuro_anam", Description="Neurologického onemocnění (CMP/TIA) (pouze pro typ 4, 5, 6 a 8)", MinOccurs = 0, MaxOccurs = 1, Value = this.neuro_anam ?? "", ValueObj = this.neuro_anam});
            if (hypertenze != null) _n.Add(new Node() {Name = "hypertenze", Label="hypertenze", Description="Hypertenze (povinné pro typ 4, 5, 6 a 8)", MinOccurs = 0, MaxOccurs = 1, Value = this.hypertenze ?? "", ValueObj = this.hypertenze});
            if (tabak != null) _n.Add(new Node() {Name = "tabak", Label="tabak", Description="Abusus tabáku dle číselníku", MinOccurs = 0, MaxOccurs = 1, Value = this.tabak + "", ValueObj = this.tabak});
            if (plicni_anam != null) _n.Add(new Node() {Name = "plicni_anam", Label="plicni_anam", Description="Chronické plicní onemocnění (COPD/CHOPN) (pouze pro typ 4, 5 a 6)", MinOccurs = 0, MaxOccurs = 1, Value = this.plicni_anam ?? "", ValueObj = this.plicni_anam});
            if (s_kreatinin != null) _n.Add(new Node() {Name = "s_kreatinin", Label="s_kreatinin", Description="Poslední předoperační sérový kreatinin (pouze pro typ 4, 5 a 6)", MinOccurs = 0, MaxOccurs = 1, Value = this.s_kreatinin + "", ValueObj = this.s_kreatinin});
            if (perif_tepen != null) _n.Add(new Node() {Name = "perif_tepen", Label="perif_tepen", Description="Onemocnění (postižení) periferních tepen (ano / ne) (pouze pro typ 4, 5 a 6)", MinOccurs = 0, MaxOccurs = 1, Value = this.perif_tepen ?? "", ValueObj = this.perif_tepen});
            if (tepen_mozek != null) _n.Add(new Node() {Name = "tepen_mozek", Label="tepen_mozek", Description="Významné postižení tepen zásobujících mozek (ano / ne)", MinOccurs = 0, MaxOccurs = 1, Value = this.tepen_mozek ?? "", ValueObj = this.tepen_mozek});
            if (predch_im != null) _n.Add(new Node() {Name = "predch_im", Label="predch_im", Description="IM v předchozích 90 dnech (pouze pro typ 4, 5 a 6)", MinOccurs = 0, MaxOccurs = 1, Value = this.predch_im ?? "", ValueObj = this.predch_im});
            if (sinova_fibr != null) _n.Add(new Node() {Name = "sinova_fibr", Label="sinova_fibr", Description="Síňová fibrilace v anamnéze (ano / ne) (pouze pro typ 4, 5 a 6)", MinOccurs = 0, MaxOccurs = 1, Value = this.sinova_fibr ?? "", ValueObj = this.sinova_fibr});
            if (ccs != null) _n.Add(new Node() {Name = "ccs", Label="ccs", Description="Angina pectoris před operací (CCS klasifikace) dle číselníku", MinOccurs = 0, MaxOccurs = 1, Value = this.ccs + "", ValueObj = this.ccs});
            if (synkopy_anam != null) _n.Add(new Node() {Name = "synkopy_anam", Label="synkopy_anam", Description="Presynkopy/synkopy v anamnéze, hodnoty: 0 - ne, 1 - ano, 9 -neznámo, (pouze pro typ 4)", MinOccurs = 0, MaxOccurs = 1, Value = this.synkopy_anam ?? "", ValueObj = this.synkopy_anam});
            if (rytmus != null) _n.Add(new Node() {Name = "rytmus", Label="rytmus", Description="Předoperační srdeční rytmus dle číselníku", MinOccurs = 0, MaxOccurs = 1, Value = this.rytmus + "", ValueObj = this.rytmus});
            if (pacemaker != null) _n.Add(new Node() {Name = "pacemaker", Label="pacemaker", Description="Implantován pacemaker? (pouze pro typ 4, 5 a 6)", MinOccurs = 0, MaxOccurs = 1, Value = this.pacemaker ?? "", ValueObj = this.pacemaker});
            // The date child uses the date's string form as Value and keeps the Date itself in
            // ValueObj.
            if (pacemaker_d != null) _n.Add(new Node() {Name = "pacemaker_d", Label="pacemaker_d", Description="Datum implantace (pouze pro typ 4, 5 a 6)", MinOccurs = 0, MaxOccurs = 1, Value = this.pacemaker_d + "", ValueObj = this.pacemaker_d});
            if (qrs_komplex != null) _n.Add(new Node() {Name = "qrs_komplex", Label="qrs_komplex", Description="QRS komplex dle číselníku", MinOccurs = 0, MaxOccurs = 1, Value = this.qrs_komplex + "", ValueObj = this.qrs_komplex});
            // Set last, so the node refers back to this object only after all of its children have
            // been added.
            _n.ValueObj = this;
            return _n;
        }
    }
}
