/*
 * Holds one diagnosis record as an object graph that can be read from and written to XML, checked
 * against the schema facets, and turned into a display tree. The outer type owns one required diag
 * block, which holds the code and its attributes, plus optional dates, author, identifier, an open
 * block and three attributes. Setters raise change events and point each new child block's
 * __Parent back to its owner, and every path that assigns members goes through those setters.
 * Deserialize and Serialize walk the members in the same fixed schema order, and parse problems
 * are collected on the reader instead of thrown. GetActions and ProcessDocumentAction form a
 * diff-and-apply pair keyed by member name, and the CopyTo overloads copy into the same type or
 * into an older-format type.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip {
    using System;
    using System.Linq;
    using System.Xml;
    using System.Xml.Schema;
    using System.Xml.Serialization;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Numerics;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Text.RegularExpressions;
    using obvaRel.Xsd;
    using obvaRel.Util;
    
    
    /// <summary>
    /// *dgz - obsah bloku diagnózy
    /// <para>Informace o jedné sdělované diagnóze.</para>
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="dgzType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
    [obvaRel.Util.FieldAttribute(Label="*dgz - obsah bloku diagnózy", Description="Informace o jedné sdělované diagnóze.", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:dgzType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
    public class dgzType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<dgzType>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, INotifyPropertyChanged, ICloneable {
        
        #region diag
        /// <summary>
        /// Required child block holding the diagnosis code. The parameterless constructor fills it
        /// through InitDefaults, so a new instance starts with an empty block that has no code yet.
        /// Deserialize replaces that block only when a diag element is present in the input.
        /// </summary>
        [obvaRel.Util.FieldAttribute(Label="kód diagnózy", Description="poznámky: řešeno vnořeným blokem s ohledem na další sdělované údaje a jejich další doplňování; pracuje se s diagnózami dle MKN, dle požadavků praxe lze rozšířit také o další kódovací systémy…", Required = true, Optional = false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:dgzType:diag", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="diag")]
        [System.Xml.Serialization.XmlElement(ElementName="diag")]
        public dgzType._diagType diag {
            get {
                return this._diag;
            }
            set {
                // Assigning the same instance does nothing. A new child gets its __Parent pointed
                // back to this object, while the old child keeps its stale parent.
                if ((object.ReferenceEquals(value, this._diag) != true)) {
                    this._diag = value;
                    if ((value != null)) {
                        value.__Parent = this;
                    }
                    // Raised only after the field and the back link are both updated, so a handler
                    // that reads diag sees the new child already linked to this object.
                    this.NotifyPropertyChanged("diag");
                }
            }
        }
        #endregion

        
        #region stav_dg
        /// <summary>
        /// Repeatable element held as a list of codes. The field starts as an empty list, and
        /// ValidateStav_dg limits each item to 1..20 characters. Only replacing the whole list goes
        /// through this setter; adding or removing items changes the list in place and raises no
        /// change under the name stav_dg.
        /// </summary>
        [System.ComponentModel.DataAnnotations.MaxLength(20)]
        [obvaRel.Util.FieldAttribute(Label="specifikace stavu diagnózy (klinický stav)", MinLength=1, MaxLength=20, Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABC.htm#stav_dg_pok\">stav_dg - pokyny</a> (pro Patient Summary)", Optional = true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:dgzType:stav_dg", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="stav_dg")]
        [System.Xml.Serialization.XmlElement(ElementName="stav_dg")]
        public System.ComponentModel.BindingList<string> stav_dg {
            get {
                return this._stav_dg;
            }
            set {
                // The check is by reference, so assigning a different list with equal contents
                // still counts as a change and raises the event.
                if ((object.ReferenceEquals(value, this._stav_dg) != true)) {
                    this._stav_dg = value;
                    this.NotifyPropertyChanged("stav_dg");
                }
            }
        }
        #endregion
        
        #region zavaz_dg
        /// <summary>
        /// Single code whose text form comes from the EZAVAZ code list through
        /// zavaz_dg_RefResolver. The MaxLength of 20 matches the upper bound that ValidateZavaz_dg
        /// checks.
        /// </summary>
        [System.ComponentModel.DataAnnotations.MaxLength(20)]
        [obvaRel.Util.FieldAttribute(Label="závažnost", MinLength=1, MaxLength=20, Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABC.htm#zavaz_dg_pok\">zavaz_dg - pokyny</a> (pro Patient Summary)", Optional = true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:dgzType:zavaz_dg", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="zavaz_dg")]
        [System.Xml.Serialization.XmlElement(ElementName="zavaz_dg")]
        public string zavaz_dg {
            get {
                return this._zavaz_dg;
            }
            set {
                // The derived display property is notified too, because zavaz_dg_RefResolver
                // depends on this field.
                if ((value != this._zavaz_dg)) {
                    this._zavaz_dg = value;
                    this.NotifyPropertyChanged("zavaz_dg");
                    this.NotifyPropertyChanged("zavaz_dg_RefResolver");
                }
            }
        }
        #endregion
        
        #region dat_du
        /// <summary>
        /// Date block. The same dat_duType also backs dat_up, so both dates share one parse,
        /// validate and copy path and differ only by element name.
        /// </summary>
        [obvaRel.Util.FieldAttribute(Label="datum zjištění diagnózy", Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABC.htm#dat_du_pok\">dat_du - pokyny</a>", Optional = true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:dgzType:dat_du", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="dat_du")]
        [System.Xml.Serialization.XmlElement(ElementName="dat_du")]
        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType dat_du {
            get {
                return this._dat_du;
            }
            set {
                if ((object.ReferenceEquals(value, this._dat_du) != true)) {
                    this._dat_du = value;
                    if ((value != null)) {
                        // Deserialize and CopyTo assign through these setters too, so children
                        // that are parsed or copied get their back link in the same way as those
                        // set by hand.
                        value.__Parent = this;
                    }
                    this.NotifyPropertyChanged("dat_du");
                }
            }
        }
        #endregion
        
        #region dat_up
        /// <summary>
        /// Shares dat_duType with dat_du. Serialize and Deserialize tell the two apart only by the
        /// element name passed to the helpers.
        /// </summary>
        [obvaRel.Util.FieldAttribute(Label="datum ukončení platnosti diagnózy", Description="pokyny:", Optional = true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:dgzType:dat_up", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="dat_up")]
        [System.Xml.Serialization.XmlElement(ElementName="dat_up")]
        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType dat_up {
            get {
                return this._dat_up;
            }
            set {
                if ((object.ReferenceEquals(value, this._dat_up) != true)) {
                    this._dat_up = value;
                    if ((value != null)) {
                        value.__Parent = this;
                    }
                    this.NotifyPropertyChanged("dat_up");
                }
            }
        }
        #endregion
        
        #region spec_dg
        /// <summary>
        /// Free text of 1..1000 characters. The older-format CopyTo copies it as is, without a
        /// length check.
        /// </summary>
        [System.ComponentModel.DataAnnotations.MaxLength(1000)]
        [obvaRel.Util.FieldAttribute(Label="specifikace diagnózy (upřesnění a další informace lékaře k diagnóze)", MinLength=1, MaxLength=1000, Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABC.htm#spec_dg_pok\">spec_dg - pokyny</a> Pro Patient Summary je povinné.", Optional = true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:dgzType:spec_dg", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="spec_dg")]
        [System.Xml.Serialization.XmlElement(ElementName="spec_dg")]
        public string spec_dg {
            get {
                return this._spec_dg;
            }
            set {
                // Strings are compared by value, unlike the reference check on list and block
                // members, so setting an equal string raises no event.
                if ((value != this._spec_dg)) {
                    this._spec_dg = value;
                    this.NotifyPropertyChanged("spec_dg");
                }
            }
        }
        #endregion
        
        #region pozn
        /// <summary>
        /// Note of 1..80 characters. The older-format CopyTo does not copy it, so a note does not
        /// reach that format.
        /// </summary>
        [System.ComponentModel.DataAnnotations.MaxLength(80)]
        [obvaRel.Util.FieldAttribute(Label="poznámka k diagnóze (způsob získání, zdroj, aj.)", MinLength=1, MaxLength=80, Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABC.htm#spec_dg_pok\">spec_dg - pokyny</a>", Optional = true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:dgzType:pozn", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [System.Xml.Serialization.XmlElement(ElementName="pozn")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="pozn")]
        public string pozn {
            get {
                return this._pozn;
            }
            set {
                if ((value != this._pozn)) {
                    this._pozn = value;
                    this.NotifyPropertyChanged("pozn");
                }
            }
        }
        #endregion
        
        #region autor
        /// <summary>
        /// Author block, nested and linked back through __Parent like the other complex members.
        /// Its own Validate and CopyTo handle its content.
        /// </summary>
        [obvaRel.Util.FieldAttribute(Label="autor vložení nebo aktualizace údajů o diagnóze", Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABC.htm#autor_pok\">autor - pokyny</a>", Optional = true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:dgzType:autor", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="autor")]
        [System.Xml.Serialization.XmlElement(ElementName="autor")]
        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType autor {
            get {
                return this._autor;
            }
            set {
                if ((object.ReferenceEquals(value, this._autor) != true)) {
                    this._autor = value;
                    if ((value != null)) {
                        value.__Parent = this;
                    }
                    this.NotifyPropertyChanged("autor");
                }
            }
        }
        #endregion
        
        #region dat_vb
        /// <summary>
        /// Typed as dat_xxType and not dat_duType like the two dates above, so its parse,
        /// validation and node building come from that type.
        /// </summary>
        [obvaRel.Util.FieldAttribute(Label="datum a čas vytvoření záznamu (zprávy)", Description="", Optional = true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:dgzType:dat_vb", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="dat_vb")]
        [System.Xml.Serialization.XmlElement(ElementName="dat_vb")]
        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType dat_vb {
            get {
                return this._dat_vb;
            }
            set {
                if ((object.ReferenceEquals(value, this._dat_vb) != true)) {
                    this._dat_vb = value;
                    if ((value != null)) {
                        value.__Parent = this;
                    }
                    this.NotifyPropertyChanged("dat_vb");
                }
            }
        }
        #endregion
        
        #region iid
        /// <summary>
        /// Identifier block. The older-format CopyTo does not copy it, while the same-type CopyTo
        /// does.
        /// </summary>
        [obvaRel.Util.FieldAttribute(Label="instance identifikátor", Description="pokyny: unikátní identifikátor dílčího sdělení z IS odesílatele", Optional = true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:dgzType:iid", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="iid")]
        [System.Xml.Serialization.XmlElement(ElementName="iid")]
        public iidType iid {
            get {
                return this._iid;
            }
            set {
                if ((object.ReferenceEquals(value, this._iid) != true)) {
                    this._iid = value;
                    if ((value != null)) {
                        value.__Parent = this;
                    }
                    this.NotifyPropertyChanged("iid");
                }
            }
        }
        #endregion
        
        #region dgzAny
        /// <summary>
        /// Open block whose content AnyType handles entirely. It comes last in the schema sequence,
        /// so it is written last and read last.
        /// </summary>
        [obvaRel.Util.FieldAttribute(Label="firemní blok", Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>", Optional = true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:dgzType:dgzAny", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="dgzAny")]
        [System.Xml.Serialization.XmlElement(ElementName="dgzAny")]
        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType dgzAny {
            get {
                return this._dgzAny;
            }
            set {
                if ((object.ReferenceEquals(value, this._dgzAny) != true)) {
                    this._dgzAny = value;
                    if ((value != null)) {
                        value.__Parent = this;
                    }
                    this.NotifyPropertyChanged("dgzAny");
                }
            }
        }
        #endregion
        
        #region typ_dg
        /// <summary>
        /// Written as an XML attribute and not an element, so Serialize emits it before any child.
        /// The valid values are the single letters T and P.
        /// </summary>
        [System.ComponentModel.DataAnnotations.MaxLength(1)]
        [obvaRel.Util.FieldAttribute(Label="typ diagnózy", Enumeration=new[] {"T", "P"}, Length=1, Description="poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABC.htm#typ_dg_pozn\">typ_dg - poznámky</a> (typ sdílený od DS2, administrativní údaj pro IS)", Optional = true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:dgzType:typ_dg", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="typ_dg")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="typ_dg")]
        public string typ_dg {
            get {
                return this._typ_dg;
            }
            set {
                if ((value != this._typ_dg)) {
                    this._typ_dg = value;
                    this.NotifyPropertyChanged("typ_dg");
                    // The resolver name is raised too, so bound views refresh the text form.
                    // typ_dg_RefResolver has no setter or field of its own and is recomputed on
                    // each read.
                    this.NotifyPropertyChanged("typ_dg_RefResolver");
                }
            }
        }
        #endregion
        
        #region duvernost
        /// <summary>
        /// Attribute restricted to 1, 2 or 3. Unlike typ_dg it has no separate length check, and
        /// the enumeration alone fixes which strings pass.
        /// </summary>
        [obvaRel.Util.FieldAttribute(Label="stupeň důvěrnosti diagnózy", Enumeration=new[] {"1", "2", "3"}, Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABC.htm#duvernost_pok\">duvernost - pokyny</a>", Optional = true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:dgzType:duvernost", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="duvernost")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="duvernost")]
        public string duvernost {
            get {
                return this._duvernost;
            }
            set {
                if ((value != this._duvernost)) {
                    this._duvernost = value;
                    this.NotifyPropertyChanged("duvernost");
                    this.NotifyPropertyChanged("duvernost_RefResolver");
                }
            }
        }
        #endregion
        
        #region duverne
        /// <summary>
        /// Checked with a regular expression and not an enumeration, but the anchored pattern
        /// accepts only A or N.
        /// </summary>
        [obvaRel.Util.FieldAttribute(Label="důvěrná informace pro lékaře", Pattern="^(A|N)$", Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABC.htm#duverne_pok\">duverne - pokyny</a>", Optional = true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:dgzType:duverne", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="duverne")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="duverne")]
        public string duverne {
            get {
                return this._duverne;
            }
            set {
                if ((value != this._duverne)) {
                    this._duverne = value;
                    this.NotifyPropertyChanged("duverne");
                    this.NotifyPropertyChanged("duverne_RefResolver");
                }
            }
        }
        #endregion
        #region typ_dg_RefResolver
        /// <summary>
        /// Read-only text form of typ_dg. XmlIgnore and NotMapped keep it out of XML serialization
        /// and storage, and ToNode adds it as its own node after the real members.
        /// </summary>
        [obvaRel.Util.FieldAttribute(Optional = true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:dgzType:typ_dg_RefResolver")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="typ_dg_RefResolver")]
        [System.Xml.Serialization.XmlElement(ElementName="typ_dg_RefResolver")]
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public string typ_dg_RefResolver {
            get {
                // Any value other than the listed codes, including null, resolves to null and
                // therefore adds no display node.
                if ((this._typ_dg == "T")) {
                    return "trvalá";
                }
                if ((this._typ_dg == "P")) {
                    return "přechodná (dočasná)";
                }
                return null;
            }
        }
        #endregion
        #region duvernost_RefResolver
        /// <summary>
        /// Maps each of the three codes to a text. The first text says an absent value counts as
        /// standard, but when duvernost is null the getter returns null, not that text.
        /// </summary>
        [obvaRel.Util.FieldAttribute(Optional = true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:dgzType:duvernost_RefResolver")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="duvernost_RefResolver")]
        [System.Xml.Serialization.XmlElement(ElementName="duvernost_RefResolver")]
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public string duvernost_RefResolver {
            get {
                if ((this._duvernost == "1")) {
                    return "standardní (implicitně) - není-li údaj uveden, považuje se stupeň důvěrnosti za „standardní“";
                }
                if ((this._duvernost == "2")) {
                    return "důvěrné - diagnóza, u níž se předpokládá omezený přístup např. na pracovníky určitého pracoviště či zařazení";
                }
                if ((this._duvernost == "3")) {
                    return "tajné - existují závažné důvody, aby byl přístup povolen jen autorovi a cíleně vybraným konkrétním uživatelům (např. žadateli)";
                }
                return null;
            }
        }
        #endregion
        #region duverne_RefResolver
        /// <summary>
        /// When duverne is null the getter returns null, even though the text for N calls that
        /// value the implicit one, so no default node appears in ToNode.
        /// </summary>
        [obvaRel.Util.FieldAttribute(Optional = true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:dgzType:duverne_RefResolver")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="duverne_RefResolver")]
        [System.Xml.Serialization.XmlElement(ElementName="duverne_RefResolver")]
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public string duverne_RefResolver {
            get {
                if ((this._duverne == "A")) {
                    return "jedná se o důvěrné sdělení pouze lékaři = informace je určena jen pro lékaře, ne pro pacienta";
                }
                if ((this._duverne == "N")) {
                    return "není důvěrné (implicitní)";
                }
                return null;
            }
        }
        #endregion
        #region stav_dg_RefResolver
        /// <summary>
        /// Resolves each stav_dg code to its row in the ESTAV code list and keeps one position per
        /// code, so item k of the result belongs to item k of stav_dg.
        /// </summary>
        [obvaRel.Util.FieldAttribute(Optional = true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:dgzType:stav_dg_RefResolver")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="stav_dg_RefResolver")]
        [System.Xml.Serialization.XmlElement(ElementName="stav_dg_RefResolver")]
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public System.ComponentModel.BindingList<estavVetaType> stav_dg_RefResolver {
            get {
                // Goes through the public getter, so a list that was set to null gives a null
                // result here and not an exception.
                if ((this.stav_dg == null)) {
                    return null;
                }
                else {
                    // The list is rebuilt from the code list on every get, so the result is a
                    // snapshot. Edits to it do not flow back into stav_dg.
                    return this.stav_dg.Select(((string o) => 
                    {
                        // SingleOrDefault throws when two code-list rows share the same trimmed
                        // key, so duplicate keys in ESTAV break this getter and the tree built
                        // from it. A code with no match yields a null element, and the list keeps
                        // one slot per stav_dg entry.
                        return DataProvider.CiselnikDs.ESTAV.VETA.SingleOrDefault((estavVetaType x) => (x.klic.TrimOrNull() == o));
                    })).ToBindingList();
                }
            }
        }
        #endregion
        
        /// <summary>
        /// Exposes the whole ESTAV row list as the set of allowed stav_dg values. It returns
        /// whatever DataProvider.CiselnikDs.ESTAV.VETA holds and does not filter by the current
        /// value.
        /// </summary>
        [obvaRel.Util.FieldAttribute(MaxOccurs=2147483647, Optional = false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:dgzType:stav_dg_ValueSet")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="stav_dg_ValueSet")]
        [System.Xml.Serialization.XmlElement(ElementName="stav_dg_ValueSet")]
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public System.ComponentModel.BindingList<estavVetaType> stav_dg_ValueSet {
            get {
                return DataProvider.CiselnikDs.ESTAV.VETA;
            }
        }
        #region zavaz_dg_RefResolver
        /// <summary>
        /// Returns a single row and not a list, unlike stav_dg_RefResolver, because zavaz_dg holds
        /// one code. Each read repeats the lookup.
        /// </summary>
        [obvaRel.Util.FieldAttribute(Optional = true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:dgzType:zavaz_dg_RefResolver")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="zavaz_dg_RefResolver")]
        [System.Xml.Serialization.XmlElement(ElementName="zavaz_dg_RefResolver")]
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public ezavazVetaType zavaz_dg_RefResolver {
            get {
                if ((this.zavaz_dg == null)) {
                    return null;
                }
                else {
                    // Resolves the code through the GetValue extension, keyed on the trimmed klic;
                    // what it returns when nothing matches depends on that extension, so callers
                    // should be ready for null.
                    return DataProvider.CiselnikDs.EZAVAZ.VETA.GetValue<ezavazVetaType, string>(this.zavaz_dg, ((ezavazVetaType x) => x.klic.TrimOrNull()));
                }
            }
        }
        #endregion
        
        /// <summary>
        /// Allowed values for zavaz_dg, taken directly from the EZAVAZ row list with no filtering.
        /// </summary>
        [obvaRel.Util.FieldAttribute(MaxOccurs=2147483647, Optional = false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:dgzType:zavaz_dg_ValueSet")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="zavaz_dg_ValueSet")]
        [System.Xml.Serialization.XmlElement(ElementName="zavaz_dg_ValueSet")]
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public System.ComponentModel.BindingList<ezavazVetaType> zavaz_dg_ValueSet {
            get {
                return DataProvider.CiselnikDs.EZAVAZ.VETA;
            }
        }
        /// <summary>
        /// Back link to the owning object. The owner's setters fill it, and XmlIgnore together with
        /// Serialize never touching it keeps serialization from walking up into the parent.
        /// </summary>
        [obvaRel.Util.FieldAttribute(Required=true, Optional = false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:dgzType:__Parent")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="__Parent")]
        [System.Xml.Serialization.XmlElement(ElementName="__Parent")]
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public object __Parent {
            get {
                return this.__Parent_;
            }
            set {
                this.__Parent_ = value;
            }
        }

        /// <summary>
        /// datum zjištění diagnózy
        /// <para>pokyny: viz <a href="https://www.dastacr.cz/dasta/hypertext/DSABC.htm#dat_du_pok">dat_du - pokyny</a></para>
        /// </summary>
        protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType _dat_du;
        
        /// <summary>
        /// datum ukončení platnosti diagnózy
        /// <para>pokyny:</para>
        /// </summary>
        protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType _dat_up;
        
        /// <summary>
        /// poznámka k diagnóze (způsob získání, zdroj, aj.)
        /// <para>pokyny: viz <a href="https://www.dastacr.cz/dasta/hypertext/DSABC.htm#spec_dg_pok">spec_dg - pokyny</a></para>
        /// </summary>
        protected string _pozn;
        
        /// <summary>
        /// autor vložení nebo aktualizace údajů o diagnóze
        /// <para>pokyny: viz <a href="https://www.dastacr.cz/dasta/hypertext/DSABC.htm#autor_pok">autor - pokyny</a></para>
        /// </summary>
        protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType _autor;
        
        /// <summary>
        /// datum a čas vytvoření záznamu (zprávy)
        /// </summary>
        protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType _dat_vb;
        
        /// <summary>
        /// instance identifikátor
        /// <para>pokyny: unikátní identifikátor dílčího sdělení z IS odesílatele</para>
        /// </summary>
        protected iidType _iid;
        
        /// <summary>
        /// firemní blok
        /// <para>pokyny: viz <a href="https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm">firemní bloky</a></para>
        /// </summary>
        protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType _dgzAny;
        
        /// <summary>
        /// Has no initializer. InitDefaults fills it through the diag setter, so the new block's
        /// back link is set as well.
        /// </summary>
        protected _diagType _diag;
        
        /// <summary>
        /// specifikace stavu diagnózy (klinický stav)
        /// <para>pokyny: viz <a href="https://www.dastacr.cz/dasta/hypertext/DSABC.htm#stav_dg_pok">stav_dg - pokyny</a> (pro Patient Summary)</para>
        /// </summary>
        protected System.ComponentModel.BindingList<string> _stav_dg = new System.ComponentModel.BindingList<string>();
        
        /// <summary>
        /// závažnost
        /// <para>pokyny: viz <a href="https://www.dastacr.cz/dasta/hypertext/DSABC.htm#zavaz_dg_pok">zavaz_dg - pokyny</a> (pro Patient Summary)</para>
        /// </summary>
        protected string _zavaz_dg;

        /// <summary>
        /// specifikace diagnózy (upřesnění a další informace lékaře k diagnóze)
        /// <para>pokyny: viz <a href="https://www.dastacr.cz/dasta/hypertext/DSABC.htm#spec_dg_pok">spec_dg - pokyny</a> Pro Patient Summary je povinné.</para>
        /// </summary>
        protected string _spec_dg;

        /// <summary>
        /// typ diagnózy
        /// <para>poznámky: viz <a href="https://www.dastacr.cz/dasta/hypertext/DSABC.htm#typ_dg_pozn">typ_dg - poznámky</a> (typ sdílený od DS2, administrativní údaj pro IS)</para>
        /// </summary>
        protected string _typ_dg;
        
        /// <summary>
        /// stupeň důvěrnosti diagnózy
        /// <para>pokyny: viz <a href="https://www.dastacr.cz/dasta/hypertext/DSABC.htm#duvernost_pok">duvernost - pokyny</a></para>
        /// </summary>
        protected string _duvernost;

        /// <summary>
        /// důvěrná informace pro lékaře
        /// <para>pokyny: viz <a href="https://www.dastacr.cz/dasta/hypertext/DSABC.htm#duverne_pok">duverne - pokyny</a></para>
        /// </summary>
        protected string _duverne;
        
        /// <summary>
        /// Private storage behind __Parent, unlike the protected member fields, so derived types
        /// reach it only through the property.
        /// </summary>
        private object __Parent_;
        
        /// <summary>
        /// This is the path Deserialize and Clone use. The diag block it creates holds no code and
        /// no poradi until they are assigned or parsed.
        /// </summary>
        public dgzType()
        {
            this.InitDefaults();
        }
        
        /// <summary>
        /// With false, every member stays at its field initializer: diag is null and stav_dg is an
        /// empty list. GetActions uses this for its empty comparison base.
        /// </summary>
        public dgzType(bool initDefaults)
        {
            if ((initDefaults == true)) {
                this.InitDefaults();
            }
        }
        
        /// <summary>
        /// Only diag is given a default, since it is the one required member. The constructor that
        /// takes false skips this, which leaves diag null.
        /// </summary>
        public virtual void InitDefaults()
        {
            // Assigned through the setter, so the block's __Parent becomes this object and a
            // PropertyChanged for diag is raised. During construction no handler is attached yet.
            this.diag = new dgzType._diagType();
        }
        
        /// <summary>
        /// Raised by every member setter, including the extra notices for the resolver names that
        /// depend on a member.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Handler exceptions are traced and swallowed so that a faulty subscriber cannot abort a
        /// setter. The listener is notified even when a handler has thrown.
        /// </summary>
        protected void NotifyPropertyChanged([CallerMemberName()] string propertyName = "")
        {
            try {
                if ((this.PropertyChanged != null)) {
                    this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
                }
            }
            catch (Exception e) {
                Trace.WriteLine(e.ToString());
            }
			// This call sits outside the try, so an exception from NotifyListener reaches the
			// setter that called this method, unlike one thrown by a PropertyChanged handler.
			this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        
        #region Serialization
        /// <summary>
        /// Writes only the content of the element: its attributes and then its children. The caller
        /// must already have started the element, as SerializeAsElement does. Each member goes to a
        /// write helper even when it is null, and the helper decides what a null writes.
        /// </summary>
        public virtual void Serialize(System.Xml.XmlWriter xw)
        {
	        // Attributes must be written before any child element, because XmlWriter cannot add
	        // attributes once content has begun.
	        xw.WriteAttribute(this.typ_dg, "typ_dg");
	        xw.WriteAttribute(this.duvernost, "duvernost");
	        xw.WriteAttribute(this.duverne, "duverne");
	        // Elements are written in schema sequence order, and Deserialize reads them in the
	        // same order. Reordering here breaks round-tripping.
	        xw.WriteSerializableElement(this.diag, "diag", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
	        // A null list and an empty list both write nothing. Each item becomes its own sibling
	        // element, so three codes give three stav_dg elements in list order.
	        if ((this.stav_dg != null)) {
		        foreach (var __x in this.stav_dg) {
			        xw.WriteElement(__x, "stav_dg", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
		        }
	        }
	        // Sits between the repeated stav_dg elements and the dates, which is the position
	        // Deserialize checks for it.
	        xw.WriteElement(this.zavaz_dg, "zavaz_dg", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
	        xw.WriteSerializableElement(this.dat_du, "dat_du", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
	        xw.WriteSerializableElement(this.dat_up, "dat_up", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
	        xw.WriteElement(this.spec_dg, "spec_dg", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
	        xw.WriteElement(this.pozn, "pozn", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
	        xw.WriteSerializableElement(this.autor, "autor", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
	        xw.WriteSerializableElement(this.dat_vb, "dat_vb", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
	        xw.WriteSerializableElement(this.iid, "iid", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
	        xw.WriteSerializableElement(this.dgzAny, "dgzAny", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
        }
        
        /// <summary>
        /// Wraps the content in an element named after the type, dgzType, and not after a member
        /// name such as diag. A parent that needs a member element writes its own start tag and
        /// calls Serialize.
        /// </summary>
        public virtual void SerializeAsElement(System.Xml.XmlWriter xw)
        {
	       xw.WriteStartElement("dgzType", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
           Serialize(xw);
	       xw.WriteEndElement();
        }
        
        /// <summary>
        /// Reads the element the reader is on and leaves the reader just past its end. Problems are
        /// added to the reader's exception list instead of thrown, so input that is only partly
        /// valid still yields an object with whatever could be read.
        /// </summary>
        public static dgzType Deserialize(obvaRel.Xsd.XmlReaderEx xr)
        {
            {
	            // Built only when the element has attributes, because an element without
	            // attributes needs no attribute check.
	            HashSet<string> recognized = null;
	            if (xr.MoveToFirstAttribute()) {
	                // Keys are the namespace, a colon and the local name. Unqualified attributes
	                // have an empty namespace, so typ_dg becomes the key :typ_dg.
	                recognized = new HashSet<string>{":typ_dg", ":duvernost", ":duverne"};
	                do {
		                // Namespace declarations and xsi attributes such as nil and type are
		                // allowed anywhere. Any other attribute that is not in the recognized set,
		                // keyed by namespace plus ':' plus name, is reported but not rejected.
		                if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" 
				                && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" 
				                && !recognized.Contains(xr.NamespaceURI + ":" + xr.LocalName)) {
			                xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 821 });
		                }
	                } while (xr.MoveToNextAttribute());
	            }
	            // Construction runs InitDefaults, so diag is non-null even when the element is
	            // missing from the input. Validation therefore does not report a missing diag
	            // element for parsed input; it reports the missing values inside it instead.
	            dgzType o = new dgzType();
	            // MoveToAttribute with an empty namespace finds only unqualified attributes. A
	            // typ_dg in some namespace fails the recognized check above and is not read here.
	            if (xr.MoveToAttribute("typ_dg", ""))
		            xr.Try(() => { o.typ_dg = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 845);
	            if (xr.MoveToAttribute("duvernost", ""))
		            xr.Try(() => { o.duvernost = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 852);
	            if (xr.MoveToAttribute("duverne", ""))
		            xr.Try(() => { o.duverne = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 861);
	            // Moves back from the attributes to the element node, which IsEmptyElement and the
	            // following Read need.
	            xr.MoveToElement();
	            // A self-closing element has no content to read. On both branches
	            // ObjectParsingStart and ObjectParsingEnd are paired, so every object that is
	            // started is also ended.
	            if (!xr.IsEmptyElement) {
		            // Remembered so that recovery after unexpected content can read forward until
		            // the reader is back at this element's level.
		            int __depth = xr.Depth;
		            xr.ObjectParsingStart(o);
		            // Steps from the start tag onto the first child node.
		            xr.Read();
		            // Each member is read only when the reader sits on that element name. If diag
		            // is missing, the empty default block from the constructor stays in place.
		            if (dgzType._diagType.CanDeserialize(xr, "diag", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.diag = dgzType._diagType.Deserialize(xr);
		            var stav_dg_tmp = new BindingList<string>();
		            // Repeated stav_dg elements are gathered until the first non-stav_dg sibling
		            // or a nil element. The order below follows the schema sequence, so an element
		            // that appears out of order is not consumed and is reported as unexpected at
		            // the end.
		            while (xr.IsElement("stav_dg", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill()) {
			            stav_dg_tmp.Add(xr.ReadElementContentAsString());
		            }
		            // The getter never returns null after parsing. When no elements are present,
		            // stav_dg becomes an empty list.
		            o.stav_dg = stav_dg_tmp.ToBindingList();
		            // A single optional element. A nil element is skipped by SkipNill and leaves
		            // zavaz_dg null, and a read failure is recorded by Try instead of thrown.
		            if (xr.IsElement("zavaz_dg", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill()) xr.Try(() => { o.zavaz_dg = xr.ReadElementContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 835);
		            // dat_du and dat_up share dat_duType, and CanDeserialize tells them apart only
		            // by the element name passed in.
		            if (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType.CanDeserialize(xr, "dat_du", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.dat_du = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType.Deserialize(xr);
		            if (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType.CanDeserialize(xr, "dat_up", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.dat_up = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType.Deserialize(xr);
		            if (xr.IsElement("spec_dg", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill()) xr.Try(() => { o.spec_dg = xr.ReadElementContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 838);
		            if (xr.IsElement("pozn", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill()) xr.Try(() => { o.pozn = xr.ReadElementContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 839);
		            if (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType.CanDeserialize(xr, "autor", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.autor = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType.Deserialize(xr);
		            if (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType.CanDeserialize(xr, "dat_vb", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.dat_vb = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType.Deserialize(xr);
		            if (iidType.CanDeserialize(xr, "iid", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.iid = iidType.Deserialize(xr);
		            // dgzAny is last in the sequence, so after it the reader should be on this
		            // element's end tag.
		            if (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType.CanDeserialize(xr, "dgzAny", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.dgzAny = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType.Deserialize(xr);
		            // Anything left before the end tag is reported, not thrown. The reader then
		            // skips forward to this element's depth so that parsing can resume at the next
		            // sibling.
		            if (xr.NodeType != System.Xml.XmlNodeType.EndElement) {
			            xr.AddException(new UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 821 });
			            // The loop stops when the depth returns to the start tag's depth, where
			            // this element's end tag sits, or when Read reports the end of input.
			            while (xr.Read() && xr.Depth != __depth) { }
		            }
	            } else xr.ObjectParsingStart(o);
	            // Consumes the end tag, or the empty element, so that the reader sits on the next
	            // sibling for the caller.
	            xr.Read();
	            // Runs after the final Read, so the hook sees the object with every parsed member
	            // assigned.
	            xr.ObjectParsingEnd(o);
	            return o;
            }
        }
        
        /// <summary>
        /// A pure check that does not move the reader. It requires namespace, local name and an
        /// Element node, so an end tag or text with the same name does not match.
        /// </summary>
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
        {
	        return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
        }
        #endregion
        
        #region Validation
        /// <summary>
        /// Runs one check per member in declaration order and adds any violations to ctx. No check
        /// stops the others, so one call collects every problem at this level and in the nested
        /// blocks. The index parameter is accepted for the interface and passed nowhere.
        /// </summary>
        public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path=null, bool anonymous=true, bool calledFromDerived=false, int? index=0)
        {
	        // When calledFromDerived is set, the derived type owns the before and after hooks, and
	        // this method only checks the fields.
	        if (!calledFromDerived)
		        ctx.OnBeforeValidate(this, path, anonymous);
	        // Nested blocks receive the path extended by their qualified element name, while
	        // attribute checks below append [@name] to the path.
	        this.ValidateDiag(ctx, path);
	        this.ValidateStav_dg(ctx, path);
	        this.ValidateZavaz_dg(ctx, path);
	        this.ValidateDat_du(ctx, path);
	        this.ValidateDat_up(ctx, path);
	        this.ValidateSpec_dg(ctx, path);
	        this.ValidatePozn(ctx, path);
	        this.ValidateAutor(ctx, path);
	        this.ValidateDat_vb(ctx, path);
	        this.ValidateIid(ctx, path);
	        this.ValidateDgzAny(ctx, path);
	        this.ValidateTyp_dg(ctx, path);
	        this.ValidateDuvernost(ctx, path);
	        this.ValidateDuverne(ctx, path);
	        // ctx.Validate runs last, after every member check has added its violations.
	        if (!calledFromDerived)
		        ctx.Validate(this, path, anonymous);
        }
        
        /// <summary>
        /// Passes anonymous as false and a path such as parent/Q{ns}diag to the child. With a null
        /// path the prefix is dropped and the child path starts at Q{ns}diag.
        /// </summary>
        public void ValidateDiag(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
	        // A missing diag is the only Required violation at this level, since every other
	        // member is optional.
	        if (this.diag != null)
		        diag.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}diag", false);
	        else ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}diag", "Required") { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 823 });
        }
        
        public void ValidateStav_dg(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
	        // Each item is checked for 1..20 characters. The index in the path is 1-based, for
	        // example the second item is stav_dg[2].
	        if (this.stav_dg != null && this.stav_dg.Count() > 0) {
		        int i = 0;
		        foreach (var x in this.stav_dg) {
			        // For example, an empty item fails MinLength with length 0 recorded, and a
			        // 25-character item fails MaxLength with 25 recorded. Both come with the
			        // item's 1-based position in the path.
			        if (x.Length < 1) ctx.AddViolation(new SchemaViolation(path + "/stav_dg[" + (i+1) + "]", "MinLength", "1", x.Length, x) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 834 });
			        if (x.Length > 20) ctx.AddViolation(new SchemaViolation(path + "/stav_dg[" + (i+1) + "]", "MaxLength", "20", x.Length, x) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 834 });
			        i++;
		        }
	        }
        }
        
        /// <summary>
        /// A null value counts as absent and passes. A present string is checked against 1..20, so
        /// an empty string adds MinLength and a 21-character one adds MaxLength.
        /// </summary>
        public void ValidateZavaz_dg(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
	        if (this.zavaz_dg != null) {
		        if (zavaz_dg.Length < 1) ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}zavaz_dg", "MinLength", "1", zavaz_dg.Length, zavaz_dg) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 835 });
		        if (zavaz_dg.Length > 20) ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}zavaz_dg", "MaxLength", "20", zavaz_dg.Length, zavaz_dg) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 835 });
	        }
        }
        
        /// <summary>
        /// Only a present block is checked, since the date is optional. The block validates its own
        /// content under the extended path.
        /// </summary>
        public void ValidateDat_du(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
	        if (this.dat_du != null)
		        dat_du.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dat_du", false);
        }
        
        /// <summary>
        /// Same rule as dat_du: an absent block adds nothing, and a present one validates itself.
        /// </summary>
        public void ValidateDat_up(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
	        if (this.dat_up != null)
		        dat_up.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dat_up", false);
        }
        
        /// <summary>
        /// Allows up to 1000 characters. A 1001-character text adds one MaxLength violation that
        /// records 1001.
        /// </summary>
        public void ValidateSpec_dg(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
	        if (this.spec_dg != null) {
		        if (spec_dg.Length < 1) ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}spec_dg", "MinLength", "1", spec_dg.Length, spec_dg) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 838 });
		        if (spec_dg.Length > 1000) ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}spec_dg", "MaxLength", "1000", spec_dg.Length, spec_dg) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 838 });
	        }
        }
        
        /// <summary>
        /// Allows 1..80 characters. An 81-character note adds one MaxLength violation that records
        /// 81.
        /// </summary>
        public void ValidatePozn(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
	        if (this.pozn != null) {
		        if (pozn.Length < 1) ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}pozn", "MinLength", "1", pozn.Length, pozn) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 839 });
		        if (pozn.Length > 80) ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}pozn", "MaxLength", "80", pozn.Length, pozn) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 839 });
	        }
        }
        
        /// <summary>
        /// Optional block, checked only when present and then by its own Validate.
        /// </summary>
        public void ValidateAutor(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
	        if (this.autor != null)
		        autor.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}autor", false);
        }
        
        public void ValidateDat_vb(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
	        if (this.dat_vb != null)
		        dat_vb.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dat_vb", false);
        }
        
        /// <summary>
        /// Optional identifier block, checked only when present.
        /// </summary>
        public void ValidateIid(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
	        if (this.iid != null)
		        iid.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}iid", false);
        }
        
        public void ValidateDgzAny(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
	        if (this.dgzAny != null)
		        dgzAny.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dgzAny", false);
        }
        
        public void ValidateTyp_dg(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
	        if (typ_dg != null) {
				// The allowed values are rebuilt on each call, and Contains here is the LINQ
				// extension on the array.
				string[] __compareArr = new[] {"T", "P"};
		        // The enumeration check comes first. The length check that follows can only fail
		        // for values that already failed the enumeration.
		        if (!__compareArr.Contains(typ_dg ?? "")) ctx.AddViolation(new SchemaViolation(path + "[@typ_dg]", "Enumeration", "new []{\"T\", \"P\"}", typ_dg, typ_dg) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 845 });
		        if (typ_dg.Length != 1) ctx.AddViolation(new SchemaViolation(path + "[@typ_dg]", "Length", "1", typ_dg.Length, typ_dg) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 845 });
	        }
        }
        
        /// <summary>
        /// A value such as 4 adds one Enumeration violation. There is no separate length check for
        /// this attribute.
        /// </summary>
        public void ValidateDuvernost(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
	        if (duvernost != null) {
				string[] __compareArr = new[] {"1", "2", "3"};
		        if (!__compareArr.Contains(duvernost ?? "")) ctx.AddViolation(new SchemaViolation(path + "[@duvernost]", "Enumeration", "new []{\"1\", \"2\", \"3\"}", duvernost, duvernost) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 852 });
	        }
        }
        
        /// <summary>
        /// Matching is case sensitive, so a lowercase a fails and adds a Pattern violation that
        /// records the value.
        /// </summary>
        public void ValidateDuverne(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
	        if (this.duverne != null) {
			    // Singleline has no effect on this pattern; the anchors still make it match only
			    // the exact strings "A" and "N".
			    if (!System.Text.RegularExpressions.Regex.IsMatch(this.duverne ?? "", "^(A|N)$", System.Text.RegularExpressions.RegexOptions.Singleline)) ctx.AddViolation(new SchemaViolation(path + "[@duverne]", "Pattern", "@\"^(A|N)$\"", duverne, duverne) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 861 });
	        }
        }
        #endregion
        
        #region ModelParent
        /// <summary>
        /// Plain auto property, neither serialized nor mapped. Nothing in this type reads or writes
        /// it.
        /// </summary>
        [NotMapped()]
        [XmlIgnore()]
        public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block { get; set; }
        
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
        
        /// <summary>
        /// Excluded from XML and storage by XmlIgnore and NotMapped, like Block.
        /// </summary>
        [NotMapped()]
        [XmlIgnore()]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl {
            get {
                // The access control objects are created lazily on first read, so these getters
                // never return null.
                if (this._AccessControl == null)
                    this._AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl();
                return this._AccessControl;
            }
        }
        
        /// <summary>
        /// A second, separate instance created in the same lazy way. This type never links it to
        /// AccessControl.
        /// </summary>
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
        
        [NotMapped()]
        [XmlIgnore()]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev {
            get {
                if (this._AccessControlPrev == null)
                    this._AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl();
                return this._AccessControlPrev;
            }
        }
        #endregion
        
        #region ProcessActions
        /// <summary>
        /// Applies one action to the member its path names. Only bare member names are matched, so
        /// a path that names a nested member, such as diag/Value, fits no case and is ignored here.
        /// </summary>
        public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action)
        {
			var path = action.Path ?? "";
            // Paths are dispatched first on length and then on exact name, so a path that is
            // unknown or has the wrong case is silently ignored. A null path becomes an empty
            // string and also falls through.
            switch (path.Length) {
                // Length 4 covers diag and pozn. The outer switch on length only narrows the
                // candidates, and the inner switch on the exact text decides.
                case 4: {
                    switch (path) {
                        // Nested members accept the action kinds "delete", "set" and "update"; any
                        // other kind throws. For scalar members the kind is never checked, and a
                        // delete still reads Value, so it needs a non-null Value.
                        case "diag": {
                            // delete clears the member through the setter, set replaces it with
                            // the block taken from the action, and update applies the child blocks
                            // to the existing instance in place.
                            if (action.ActionKind == "delete")
                                this.diag = null;
                            else if (action.ActionKind == "set")
                                this.diag = action.GetValue<dgzType._diagType>();
                            else if (action.ActionKind == "update")
                                action.ChildBlocks.ApplyChanges<dgzType._diagType>(this.diag);
                            else throw new Exception("Invalid action kind: " + action.ActionKind);
                            return;
                        }
                        case "pozn": {
                            // Scalars take _choice_0.StringValue directly. If action.Value or
                            // _choice_0 is null, the call throws.
                            this.pozn = action.Value._choice_0.StringValue;
                            return;
                        }
                        default: return;
                    }
                }
                // Length 6 covers dat_du, dat_up, dat_vb, dgzAny and typ_dg. Only typ_dg among
                // them is a scalar.
                case 6: {
                    switch (path) {
                        case "dat_du": {
                            if (action.ActionKind == "delete")
                                this.dat_du = null;
                            else if (action.ActionKind == "set")
                                this.dat_du = action.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType>();
                            else if (action.ActionKind == "update")
                                action.ChildBlocks.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType>(this.dat_du);
                            else throw new Exception("Invalid action kind: " + action.ActionKind);
                            return;
                        }
                        case "dat_up": {
                            if (action.ActionKind == "delete")
                                this.dat_up = null;
                            else if (action.ActionKind == "set")
                                this.dat_up = action.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType>();
                            else if (action.ActionKind == "update")
                                action.ChildBlocks.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType>(this.dat_up);
                            else throw new Exception("Invalid action kind: " + action.ActionKind);
                            return;
                        }
                        case "dat_vb": {
                            if (action.ActionKind == "delete")
                                this.dat_vb = null;
                            else if (action.ActionKind == "set")
                                this.dat_vb = action.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>();
                            else if (action.ActionKind == "update")
                                action.ChildBlocks.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(this.dat_vb);
                            else throw new Exception("Invalid action kind: " + action.ActionKind);
                            return;
                        }
                        case "dgzAny": {
                            if (action.ActionKind == "delete")
                                this.dgzAny = null;
                            else if (action.ActionKind == "set")
                                this.dgzAny = action.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>();
                            else if (action.ActionKind == "update")
                                action.ChildBlocks.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(this.dgzAny);
                            else throw new Exception("Invalid action kind: " + action.ActionKind);
                            return;
                        }
                        case "typ_dg": {
                            this.typ_dg = action.Value._choice_0.StringValue;
                            return;
                        }
                        default: return;
                    }
                }
                // Length 9 has only duvernost at this level.
                case 9: {
                    switch (path) {
                        case "duvernost": {
                            this.duvernost = action.Value._choice_0.StringValue;
                            return;
                        }
                        default: return;
                    }
                }
                // Length 7 covers stav_dg, spec_dg and duverne.
                case 7: {
                    switch (path) {
                        // A stav_dg action is accepted but has no effect, so list changes for this
                        // member are not applied here.
                        case "stav_dg": {
                            return;
                        }
                        case "spec_dg": {
                            this.spec_dg = action.Value._choice_0.StringValue;
                            return;
                        }
                        case "duverne": {
                            this.duverne = action.Value._choice_0.StringValue;
                            return;
                        }
                        default: return;
                    }
                }
                // Length 8 has only zavaz_dg at this level.
                case 8: {
                    switch (path) {
                        case "zavaz_dg": {
                            this.zavaz_dg = action.Value._choice_0.StringValue;
                            return;
                        }
                        default: return;
                    }
                }
                // Length 5 has only autor at this level.
                case 5: {
                    switch (path) {
                        case "autor": {
                            if (action.ActionKind == "delete")
                                this.autor = null;
                            else if (action.ActionKind == "set")
                                this.autor = action.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType>();
                            else if (action.ActionKind == "update")
                                action.ChildBlocks.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType>(this.autor);
                            else throw new Exception("Invalid action kind: " + action.ActionKind);
                            return;
                        }
                        default: return;
                    }
                }
                // Length 3 has only iid at this level.
                case 3: {
                    switch (path) {
                        case "iid": {
                            if (action.ActionKind == "delete")
                                this.iid = null;
                            else if (action.ActionKind == "set")
                                this.iid = action.GetValue<iidType>();
                            else if (action.ActionKind == "update")
                                action.ChildBlocks.ApplyChanges<iidType>(this.iid);
                            else throw new Exception("Invalid action kind: " + action.ActionKind);
                            return;
                        }
                        default: return;
                    }
                }
                default: return;
            }
        }
        
        /// <summary>
        /// Untyped entry for the IVersioned interface. The cast throws InvalidCastException for
        /// another type, while null passes through to the create path.
        /// </summary>
        public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx , object newVersion)
        {
            return this.GetActions(ctx, (dgzType)newVersion);
        }
        
        /// <summary>
        /// Compares this object, as the old version, with newVersion and returns the actions that
        /// turn one into the other. Block members are handed to AddObjectUpdate with ctx so nested
        /// differences become nested actions.
        /// </summary>
        public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx , dgzType newVersion)
        {
            var result = new System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
            var x = this;
            // With no newVersion the result is a create action for this object, followed by the
            // diff from an empty instance. diag is nulled on the empty base so that diag also
            // comes out as a fresh object update. This is needed because the base is built without
            // InitDefaults.
            if ((newVersion == null)) {
                x = new dgzType(false);
                x.diag = null;
                newVersion = this;
                // The create action comes first, so the updates that follow apply to the newly
                // created object.
                result.AddCreateAction(this);
                // Recursive call with a non-null newVersion, so it takes the compare branch once.
                // Each string that is set and each block that is present appears as a change from
                // null; for example, typ_dg T yields an update from null to T.
                result.AddRange(x.GetActions(ctx, newVersion));
                return result;
            }
            else {
                // An object member is compared only when at least one side is non-null.
                // AddObjectUpdate decides between create, delete and nested update.
                if (x.diag != null || newVersion.diag != null)
                    result.AddObjectUpdate(ctx, "diag", x.diag, newVersion.diag);
                // Strings are compared with value equality, so an actual change in content
                // produces an update and an identical value produces none.
                if (x.zavaz_dg != newVersion.zavaz_dg)
                    result.AddUpdate("zavaz_dg", x.zavaz_dg, newVersion.zavaz_dg);
                if (x.dat_du != null || newVersion.dat_du != null)
                    result.AddObjectUpdate(ctx, "dat_du", x.dat_du, newVersion.dat_du);
                if (x.dat_up != null || newVersion.dat_up != null)
                    result.AddObjectUpdate(ctx, "dat_up", x.dat_up, newVersion.dat_up);
                if (x.spec_dg != newVersion.spec_dg)
                    result.AddUpdate("spec_dg", x.spec_dg, newVersion.spec_dg);
                if (x.pozn != newVersion.pozn)
                    result.AddUpdate("pozn", x.pozn, newVersion.pozn);
                if (x.autor != null || newVersion.autor != null)
                    result.AddObjectUpdate(ctx, "autor", x.autor, newVersion.autor);
                if (x.dat_vb != null || newVersion.dat_vb != null)
                    result.AddObjectUpdate(ctx, "dat_vb", x.dat_vb, newVersion.dat_vb);
                if (x.iid != null || newVersion.iid != null)
                    result.AddObjectUpdate(ctx, "iid", x.iid, newVersion.iid);
                if (x.dgzAny != null || newVersion.dgzAny != null)
                    result.AddObjectUpdate(ctx, "dgzAny", x.dgzAny, newVersion.dgzAny);
                if (x.typ_dg != newVersion.typ_dg)
                    result.AddUpdate("typ_dg", x.typ_dg, newVersion.typ_dg);
                if (x.duvernost != newVersion.duvernost)
                    result.AddUpdate("duvernost", x.duvernost, newVersion.duvernost);
                if (x.duverne != newVersion.duverne)
                    result.AddUpdate("duverne", x.duverne, newVersion.duverne);
                return result;
            }
        }
        #endregion
        
        #region Mapping
		/// <summary>
		/// Older-format entry that takes a dgz, fills it through the _dgzType overload and returns
		/// the same object typed as dgz.
		/// </summary>
		public Dasta4.http___tempuri_org_ds032002.dgz CopyTo(Dasta4.http___tempuri_org_ds032002.dgz dest, MappingContext ctx)
		{
			this.CopyTo((Dasta4.http___tempuri_org_ds032002._dgzType)dest, ctx);
			return dest;
		}

  		/// <summary>
  		/// Maps diag, both dates, spec_dg, autor, dat_vb and typ_dg, and then runs CopyToPartial.
  		/// Each nested block is copied into a freshly created target object and not into one taken
  		/// from ctx.
  		/// </summary>
  		public Dasta4.http___tempuri_org_ds032002._dgzType CopyTo(Dasta4.http___tempuri_org_ds032002._dgzType dest, MappingContext ctx)
		{
			// Mapping errors are collected in ctx instead of thrown, so dest may be only partly
			// filled.
			try {
                // A null source block leaves the dest member untouched, unlike the same-type
                // CopyTo, which clears it.
                if ((this.diag != null))
                    dest.diag = diag.CopyTo(new Dasta4.http___tempuri_org_ds032002.diag(), ctx);
                if ((this.dat_du != null))
                    dest.dat_du = dat_du.CopyTo(new Dasta4.http___tempuri_org_ds032002.dat_du(), ctx);
                if ((this.dat_up != null))
                    dest.dat_up = dat_up.CopyTo(new Dasta4.http___tempuri_org_ds032002.dat_up(), ctx);
                dest.spec_dg = this.spec_dg;
                if ((this.autor != null))
                    dest.autor = autor.CopyTo(new Dasta4.http___tempuri_org_ds032002.autor(), ctx);
                // The older format takes dat_vb as a serialized string, not as a nested block.
                if ((this.dat_vb != null))
                    dest.dat_vb = dat_vb.SerializeToString();
                dest.typ_dg = this.typ_dg;
				// Runs after the field copies; it sets ind_oprav_sd to "N" on every mapped entry.
				this.CopyToPartial(dest, ctx);
			} catch (Exception e) {
				// The first failing step ends the copy, and members after it keep whatever dest
				// held before.
				ctx.AddException(e);
			}

			return dest;
		}

  		/// <summary>
  		/// Deep copy into another dgzType. ctx tracks visited targets and supplies the target
  		/// objects for nested blocks.
  		/// </summary>
  		public dgzType CopyTo(dgzType dest, MappingContext ctx)
		{
            #region Anti-recursion handling
			// DestInstances records every destination already filled in this context. A second
			// visit returns at once, which stops endless recursion on cyclic graphs and prevents
			// copying twice into a shared instance.
			if (!ctx.DestInstances.Add(dest))
				return dest;
			#endregion
		
            #region copy scalars
			// Scalars and the stav_dg list are copied before the nested blocks.
			this.CopyToAtomic(dest);	
			#endregion
		
			#region copy complex

			// A null source member clears the destination, so dest becomes an exact mirror and not
			// a merge.
			if ((this.diag != null))
				dest.diag = diag.CopyTo(ctx.GetInstance<dgzType._diagType>(diag), ctx);
			else dest.diag = null;	
			// Each nested target comes from ctx.GetInstance, keyed by the source block, and is
			// then filled by that block's own CopyTo under the same ctx.
			if ((this.dat_du != null))
				dest.dat_du = dat_du.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType>(dat_du), ctx);
			else dest.dat_du = null;	
			if ((this.dat_up != null))
				dest.dat_up = dat_up.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType>(dat_up), ctx);
			else dest.dat_up = null;	
			if ((this.autor != null))
				dest.autor = autor.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType>(autor), ctx);
			else dest.autor = null;	
			if ((this.dat_vb != null))
				dest.dat_vb = dat_vb.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(dat_vb), ctx);
			else dest.dat_vb = null;	
			if ((this.iid != null))
				dest.iid = iid.CopyTo(ctx.GetInstance<iidType>(iid), ctx);
			else dest.iid = null;	
			if ((this.dgzAny != null))
				dest.dgzAny = dgzAny.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(dgzAny), ctx);
			else dest.dgzAny = null;	
			#endregion
		
			// Runs once dest is fully filled, including every nested block.
			ctx.AfterCopy(this, dest);
			return dest;
		}
		
		// Create a copy of this Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.dgzType
		public object Clone()
		{
			// A fresh MappingContext for each clone means the clone shares no target objects with
			// any earlier copy.
			return this.CopyTo(new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.dgzType(), new MappingContext());
		}
		#endregion
		
		public dgzType CopyToAtomic(dgzType dest)
		{
            // This throws NullReferenceException when stav_dg has been set to null, because Select
            // runs on it without a check. Clone and CopyTo therefore need a non-null list. The
            // strings are shared, but the list is new, so the copies do not alias each other.
            dest.stav_dg = stav_dg.Select(o => o).ToBindingList();
			// Strings are immutable, so sharing them between source and dest is enough to keep the
			// copies independent.
			dest.zavaz_dg = zavaz_dg;
			dest.spec_dg = spec_dg;
			dest.pozn = pozn;
			dest.typ_dg = typ_dg;
			dest.duvernost = duvernost;
			dest.duverne = duverne;
			return dest;
		}
		
		/// <summary>
		/// Joins the text of each member with commas, so nested blocks contribute their own
		/// ToString output. Null members become empty strings before the filter.
		/// </summary>
		public override string ToString()
		{
            var s = new string[] {
                diag + "",
                stav_dg == null ? "" : stav_dg.Select(o => o + "").Join(", "), // list
                zavaz_dg + "",
                dat_du + "",
                dat_up + "",
                spec_dg + "",
                pozn + "",
                autor + "",
                dat_vb + "",
                iid + "",
                dgzAny + "",
                typ_dg + "",
                duvernost + "",
                duverne + ""
            };
            // Empty parts are dropped, so the output has no runs of commas, but it also has no
            // field labels.
            return s.Where(o => o != "").Join(", ");
		}

        /// <summary>
        /// Builds a display tree with attributes first, then elements in schema order, then the
        /// resolved code-list entries. The caller may pass the node to fill; otherwise one named
        /// dgzType is created.
        /// </summary>
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
        {
			// A fresh context makes this call the root of its own tree, with no nodes shared with
			// other calls.
			if (ctx == null)
				ctx = new MappingContextBase();
			if (_n == null) {
                _n = new obvaRel.Xsd.Node {
                    Name = "dgzType"
                };
			}
			// If this object already has a node in ctx, only its children are grafted onto _n.
			// This keeps shared or cyclic references from being expanded again.
			if (ctx.TryGetNode(this, out var n)) {
				_n.AddChildrenFromTypeNode(n);
				return _n;
			} else {
				// The node is registered before any children are built, so a cycle back to this
				// object hits TryGetNode above instead of recursing.
				ctx.AddNode(this, _n);
                // Scalar nodes are added only for values that are present, so an absent attribute
                // leaves no node in the tree.
                if ((this.typ_dg != null)) {
                    string s = typ_dg;
                    _n.Add(new Node {
                        Name = "typ_dg",
                        Label = @"typ diagnózy",
                        DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSABC.htm",
                        Description = "poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABC.htm#typ_dg_pozn\">typ_dg - poznámky</a> (typ sdílený od DS2, administrativní údaj pro IS)",
                        Value = (s ?? "")+ "",
                        ValueObj = (s ?? ""),
                        MinOccurs = 0, MaxOccurs = 1
                    });
                }
                if ((this.duvernost != null)) {
                    string s = duvernost;
                    _n.Add(new Node {
                        Name = "duvernost",
                        Label = @"stupeň důvěrnosti diagnózy",
                        DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSABC.htm",
                        Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABC.htm#duvernost_pok\">duvernost - pokyny</a>",
                        Value = (s ?? "")+ "",
                        ValueObj = (s ?? ""),
                        MinOccurs = 0, MaxOccurs = 1
                    });
                }
                if ((this.duverne != null)) {
                    string s = duverne;
                    _n.Add(new Node {
                        Name = "duverne",
                        Label = @"důvěrná informace pro lékaře",
                        DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSABC.htm",
                        Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABC.htm#duverne_pok\">duverne - pokyny</a>",
                        Value = (s ?? "")+ "",
                        ValueObj = (s ?? ""),
                        MinOccurs = 0, MaxOccurs = 1
                    });
                }
                // Nested blocks fill the node given to them and return it. They carry the shared
                // ctx, so a cycle back through this object ends at the TryGetNode check.
                if (this.diag != null)
                    _n.Add(this.diag.ToNode(new Node {
                        Name = "diag",
                        Label = @"kód diagnózy",
                        DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWBCW.htm",
                        Description = "poznámky: řešeno vnořeným blokem s ohledem na další sdělované údaje a jejich další doplňování; pracuje se s diagnózami dle MKN, dle požadavků praxe lze rozšířit také o další kódovací systémy…",
                        ValueObj = this.diag,
                        MinOccurs = 1, MaxOccurs = 1
                    }, ctx));
                // The whole list becomes one node whose value joins the codes with commas, so
                // codes A and B show as A, B. An empty list adds no node.
                if (this.stav_dg != null && this.stav_dg.Any()) _n.Add(new Node {
                    Name = "stav_dg",
                    Label = @"specifikace stavu diagnózy (klinický stav)",
                    DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSABC.htm",
                    Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABC.htm#stav_dg_pok\">stav_dg - pokyny</a> (pro Patient Summary)",
                    Value = (stav_dg.Select(o => o + "").Join(", ")) + "",
                    ValueObj = stav_dg.Select(o => o + "").Join(", "),
                    MinOccurs = 0, MaxOccurs = int.MaxValue
                });
                if ((this.zavaz_dg != null)) {
                    string s = zavaz_dg;
                    _n.Add(new Node {
                        Name = "zavaz_dg",
                        Label = @"závažnost",
                        DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSABC.htm",
                        Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABC.htm#zavaz_dg_pok\">zavaz_dg - pokyny</a> (pro Patient Summary)",
                        Value = (s ?? "")+ "",
                        ValueObj = (s ?? ""),
                        MinOccurs = 0, MaxOccurs = 1
                    });
                }
                if (this.dat_du != null)
                    _n.Add(this.dat_du.ToNode(new Node {
                        Name = "dat_du",
                        Label = @"datum zjištění diagnózy",
                        Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABC.htm#dat_du_pok\">dat_du - pokyny</a>",
                        ValueObj = this.dat_du,
                        MinOccurs = 0, MaxOccurs = 1
                    }, ctx));
                if (this.dat_up != null)
                    _n.Add(this.dat_up.ToNode(new Node {
                        Name = "dat_up",
                        Label = @"datum ukončení platnosti diagnózy",
                        Description = "pokyny:",
                        ValueObj = this.dat_up,
                        MinOccurs = 0, MaxOccurs = 1
                    }, ctx));
                if ((this.spec_dg != null)) {
                    string s = spec_dg;
                    _n.Add(new Node {
                        Name = "spec_dg",
                        Label = @"specifikace diagnózy (upřesnění a další informace lékaře k diagnóze)",
                        DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSABC.htm",
                        Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABC.htm#spec_dg_pok\">spec_dg - pokyny</a> Pro Patient Summary je povinné.",
                        Value = (s ?? "")+ "",
                        ValueObj = (s ?? ""),
                        MinOccurs = 0, MaxOccurs = 1
                    });
                }
                if ((this.pozn != null)) {
                    string s = pozn;
                    _n.Add(new Node {
                        Name = "pozn",
                        Label = @"poznámka k diagnóze (způsob získání, zdroj, aj.)",
                        DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSABC.htm",
                        Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABC.htm#spec_dg_pok\">spec_dg - pokyny</a>",
                        Value = (s ?? "")+ "",
                        ValueObj = (s ?? ""),
                        MinOccurs = 0, MaxOccurs = 1
                    });
                }
                if (this.autor != null)
                    _n.Add(this.autor.ToNode(new Node {
                        Name = "autor",
                        Label = @"autor vložení nebo aktualizace údajů o diagnóze",
                        DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSBDH.htm",
                        Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABC.htm#autor_pok\">autor - pokyny</a>",
                        ValueObj = this.autor,
                        MinOccurs = 0, MaxOccurs = 1
                    }, ctx));
                if (this.dat_vb != null)
                    _n.Add(this.dat_vb.ToNode(new Node {
                        Name = "dat_vb",
                        Label = @"datum a čas vytvoření záznamu (zprávy)",
                        DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSACW.htm",
                        ValueObj = this.dat_vb,
                        MinOccurs = 0, MaxOccurs = 1
                    }, ctx));
                if (this.iid != null)
                    _n.Add(this.iid.ToNode(new Node {
                        Name = "iid",
                        Label = @"instance identifikátor",
                        DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAZY.htm",
                        Description = "pokyny: unikátní identifikátor dílčího sdělení z IS odesílatele",
                        ValueObj = this.iid,
                        MinOccurs = 0, MaxOccurs = 1
                    }, ctx));
                if (this.dgzAny != null)
                    _n.Add(this.dgzAny.ToNode(new Node {
                        Name = "dgzAny",
                        Label = @"firemní blok",
                        DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWAVJ.htm",
                        Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>",
                        ValueObj = this.dgzAny,
                        MinOccurs = 0, MaxOccurs = 1
                    }, ctx));
                // Resolver nodes follow all real members. Each resolver getter is called once for
                // the test and again for the value.
                if ((this.typ_dg_RefResolver != null)) {
                    string s = typ_dg_RefResolver;
                    _n.Add(new Node {
                        Name = "typ_dg_RefResolver",
                        Label = @"typ_dg_RefResolver",
                        Value = (s ?? "")+ "",
                        ValueObj = (s ?? ""),
                        MinOccurs = 0, MaxOccurs = 1
                    });
                }
                if ((this.duvernost_RefResolver != null)) {
                    string s = duvernost_RefResolver;
                    _n.Add(new Node {
                        Name = "duvernost_RefResolver",
                        Label = @"duvernost_RefResolver",
                        Value = (s ?? "")+ "",
                        ValueObj = (s ?? ""),
                        MinOccurs = 0, MaxOccurs = 1
                    });
                }
                if ((this.duverne_RefResolver != null)) {
                    string s = duverne_RefResolver;
                    _n.Add(new Node {
                        Name = "duverne_RefResolver",
                        Label = @"duverne_RefResolver",
                        Value = (s ?? "")+ "",
                        ValueObj = (s ?? ""),
                        MinOccurs = 0, MaxOccurs = 1
                    });
                }
                // Only resolved entries that implement ITree become nodes. Unmatched codes resolve
                // to null and are skipped, yet i is still counted only for the added nodes.
                if (this.stav_dg_RefResolver != null) {
                    int i = 0;
                    foreach (var v in this.stav_dg_RefResolver.OfType<ITree>()) {
                        _n.Add(v.ToNode(new Node {
                            Name = "stav_dg_RefResolver",
                            Label = @"stav_dg_RefResolver",
                            ValueObj = v,
                            Index = i,
                            MinOccurs = 0, MaxOccurs = int.MaxValue
                        }, ctx));
                        i++;
                    }
                }
                // The resolver is read up to three times here, and each read repeats the code-list
                // lookup.
                if (this.zavaz_dg_RefResolver != null)
                    _n.Add(this.zavaz_dg_RefResolver.ToNode(new Node {
                        Name = "zavaz_dg_RefResolver",
                        Label = @"zavaz_dg_RefResolver",
                        ValueObj = this.zavaz_dg_RefResolver,
                        MinOccurs = 0, MaxOccurs = 1
                    }, ctx));
				// Set last, so the root node points back to this object once all children exist.
				_n.ValueObj = this;
				return _n;
            }
        }
        
        /// <summary>
        /// Fills a value the older format needs that has no source member in this type.
        /// </summary>
        private void CopyToPartial(Dasta4.http___tempuri_org_ds032002._dgzType dest, MappingContext ctx)
        {
			dest.ind_oprav_sd = "N";
        }
        
        
        /// <summary>
        /// Nested block holding a diagnosis code: the text content in Value plus the attributes
        /// mkn_verze, poradi and nazev. It follows the outer type's pattern of notifying setters,
        /// hand-written XML, validation, diffing and copying, but it has no nested blocks of its
        /// own.
        /// </summary>
        [System.Runtime.Serialization.DataContractAttribute(Name="_diagType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
        [obvaRel.Util.FieldAttribute(Label="*diag - obsah bloku diagnóza", Description="Informace o jedné diagnóze.", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:dgzType:_diagType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        public class _diagType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<dgzType._diagType>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, INotifyPropertyChanged, ICloneable {
            
            #region mkn_verze
            /// <summary>
            /// Attribute of 1..40 characters, checked by ValidateMkn_verze only when present.
            /// </summary>
            [System.ComponentModel.DataAnnotations.MaxLength(40)]
            [obvaRel.Util.FieldAttribute(Label="verze použitého číselníku MKN", MinLength=1, MaxLength=40, Description="pokyny: uvádí se rok a měsíc vydání MKN10 (případně jen rok) ve tvaru RRRR_MM (například: 2020_03); definitivní podobu verzování číselníku řeší ÚZIS", Optional = true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:dgzType:_diagType:mkn_verze", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
            [System.Xml.Serialization.XmlAttribute(AttributeName="mkn_verze")]
            [System.Runtime.Serialization.DataMemberAttribute(Name="mkn_verze")]
            public string mkn_verze {
                get {
                    return this._mkn_verze;
                }
                set {
                    if ((value != this._mkn_verze)) {
                        this._mkn_verze = value;
                        this.NotifyPropertyChanged("mkn_verze");
                    }
                }
            }
            #endregion
            
            #region poradi
            /// <summary>
            /// Required attribute kept as a nullable BigInteger, so any integer text parses.
            /// ValidatePoradi then enforces the range 1..99 and presence.
            /// </summary>
            [obvaRel.Util.FieldAttribute(Label="pořadí diagnózy", MinInclusive= 1d, MaxInclusive= 99d, Description="pokyny: 1. je atributem elementu diag 2. v pořadí první je hlavní dg. 3. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/WWBCW.htm#spozn01\">01</a>", Required = true, Optional = false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:dgzType:_diagType:poradi", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
            [System.Runtime.Serialization.DataMemberAttribute(Name="poradi")]
            public System.Nullable<BigInteger> poradi {
                get {
                    return this._poradi;
                }
                set {
                    // Change is detected for Nullable<BigInteger> on both presence and value, so
                    // null to 0 counts as a change.
                    if (((value.HasValue != this._poradi.HasValue) 
                                || (value.HasValue 
                                && (value.GetValueOrDefault() != this._poradi.GetValueOrDefault())))) {
                        this._poradi = value;
                        this.NotifyPropertyChanged("poradi");
                    }
                }
            }
            #endregion
            
            #region nazev
            /// <summary>
            /// Attribute of 1..250 characters, checked only when present.
            /// </summary>
            [System.ComponentModel.DataAnnotations.MaxLength(250)]
            [obvaRel.Util.FieldAttribute(Label="plný název diagnózy (z číselníku MKN)", MinLength=1, MaxLength=250, Description="pokyny: uvádí se název z číselníku MKN, přebírá se z plného názvu", Optional = true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:dgzType:_diagType:nazev", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
            [System.Xml.Serialization.XmlAttribute(AttributeName="nazev")]
            [System.Runtime.Serialization.DataMemberAttribute(Name="nazev")]
            public string nazev {
                get {
                    return this._nazev;
                }
                set {
                    if ((value != this._nazev)) {
                        this._nazev = value;
                        this.NotifyPropertyChanged("nazev");
                    }
                }
            }
            #endregion
            
            #region Value
            /// <summary>
            /// The element's text content, that is, the code itself. It is required, and
            /// Validate_Value reports it only when it is null.
            /// </summary>
            [obvaRel.Util.FieldAttribute(Required = true, Optional = false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:dgzType:_diagType:Value")]
            [System.Xml.Serialization.XmlElement(ElementName="Value")]
            [System.Runtime.Serialization.DataMemberAttribute(Name="Value")]
            public string Value {
                get {
                    return this._Value;
                }
                set {
                    if ((value != this._Value)) {
                        this._Value = value;
                        this.NotifyPropertyChanged("Value");
                    }
                }
            }
            #endregion
            
            /// <summary>
            /// Set by the dgzType.diag setter when this block is assigned there. Nothing in this
            /// class clears it.
            /// </summary>
            [obvaRel.Util.FieldAttribute(Required = true, Optional = false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:dgzType:_diagType:__Parent")]
            [System.Xml.Serialization.XmlElement(ElementName="__Parent")]
            [System.Xml.Serialization.XmlIgnore()]
            [System.Runtime.Serialization.DataMemberAttribute(Name="__Parent")]
            [NotMapped()]
            public object __Parent {
                get {
                    return this.__Parent_;
                }
                set {
                    this.__Parent_ = value;
                }
            }
            
            protected string _mkn_verze;
            
            /// <summary>
            /// Nullable, so an absent attribute is distinguishable from any number, including 0.
            /// </summary>
            protected Nullable<BigInteger> _poradi;
            
            protected string _nazev;
            
            protected string _Value;
            
            private object __Parent_;
            
            /// <summary>
            /// InitDefaults is empty here, so both constructors give the same state. GetActions
            /// uses the bool overload with false for its empty base.
            /// </summary>
            public _diagType()
            {
                this.InitDefaults();
            }
            
            public _diagType(bool initDefaults)
            {
                if ((initDefaults == true)) {
                    this.InitDefaults();
                }
            }
            
            /// <summary>
            /// Empty, because none of the four members has a default value.
            /// </summary>
            public virtual void InitDefaults()
            {
            }
            
            public event PropertyChangedEventHandler PropertyChanged;
            
            /// <summary>
            /// Same contract as in dgzType: handler failures are traced and swallowed, and the
            /// listener is called outside the try.
            /// </summary>
            protected void NotifyPropertyChanged([CallerMemberName()] string propertyName = "")
            {
                try {
                    if ((this.PropertyChanged != null)) {
                        this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
                    }
                }
                catch (Exception e) {
                    Trace.WriteLine(e.ToString());
                }
				this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
            
            #region Serialization
            /// <summary>
            /// Only the code text is returned. The attributes are lost in this form.
            /// </summary>
            public virtual string SerializeToString()
            {
                return this.Value;
            }
            
            /// <summary>
            /// Writes the three attributes and then the text. poradi goes through
            /// XmlConvertAtomic.ToString first, since it is a BigInteger and not a string.
            /// </summary>
            public virtual void Serialize(System.Xml.XmlWriter xw)
            {
		        xw.WriteAttribute(this.mkn_verze, "mkn_verze");
		        xw.WriteAttribute(obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.poradi), "poradi");
		        xw.WriteAttribute(this.nazev, "nazev");
		        // The code text becomes the element's content. It is written after all attributes,
		        // because attributes cannot follow content in an XmlWriter.
		        obvaRel.Util.XmlUtil.WriteValue(xw, this.Value);
            }
            
            public virtual void SerializeAsElement(System.Xml.XmlWriter xw)
            {
		       // Like dgzType.SerializeAsElement, it wraps the content in an element named after
		       // the type and not after the member.
		       xw.WriteStartElement("_diagType", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
		       Serialize(xw);
		       xw.WriteEndElement();
            }
            
            /// <summary>
            /// Only Value is set. When an existing o is passed in, its other attributes are left as
            /// they were.
            /// </summary>
            public static _diagType DeserializeFromString(string val, _diagType o = null, IExceptionTracker xr = null, object src = null) {
                if (o == null) o = new _diagType();
                o.Value = val;
                return o;
            }
            
            /// <summary>
            /// Reads the attributes and the text content. Unlike dgzType it expects no child
            /// elements, so any element inside is reported as unexpected.
            /// </summary>
            public static dgzType._diagType Deserialize(obvaRel.Xsd.XmlReaderEx xr)
            {
                {
		            HashSet<string> recognized = null;
		            if (xr.MoveToFirstAttribute()) {
		                // Same key format as in dgzType: namespace, colon, local name, with
		                // unqualified attributes having an empty namespace.
		                recognized = new HashSet<string>{":mkn_verze", ":poradi", ":nazev"};
		                do {
			                if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" 
					                && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" 
					                && !recognized.Contains(xr.NamespaceURI + ":" + xr.LocalName)) {
				                xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 823 });
			                }
		                } while (xr.MoveToNextAttribute());
		            }
		            // Created before the attributes are read so the Try callbacks can assign into
		            // it.
		            dgzType._diagType o = new dgzType._diagType();
		            if (xr.MoveToAttribute("mkn_verze", ""))
			            xr.Try(() => { o.mkn_verze = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 827);
		            // poradi is parsed as BigInteger, so an out-of-range value still loads and is
		            // caught later by ValidatePoradi (range 1..99). A parse failure is recorded
		            // through Try and leaves poradi null.
		            if (xr.MoveToAttribute("poradi", ""))
			            xr.Try(() => { o.poradi = new BigInteger?(obvaRel.Xsd.TypeParser.ParseBigInteger(xr.ReadContentAsString())); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 828);
		            if (xr.MoveToAttribute("nazev", ""))
			            xr.Try(() => { o.nazev = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 829);
		            xr.MoveToElement();
		            // A self-closing diag has no text, so Value stays null on that branch.
		            if (!xr.IsEmptyElement) {
			            int __depth = xr.Depth;
			            xr.ObjectParsingStart(o);
			            xr.Read();
			            // The text content becomes Value. An empty element leaves Value null,
			            // which Validate_Value then reports as Required.
			            o.Value = xr.ReadContentAsString();
			            // After the text, only the end tag is expected. A child element here is
			            // reported, and the reader skips to this element's depth.
			            if (xr.NodeType != System.Xml.XmlNodeType.EndElement) {
				            xr.AddException(new UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 823 });
				            while (xr.Read() && xr.Depth != __depth) { }
			            }
		            } else xr.ObjectParsingStart(o);
		            xr.Read();
		            xr.ObjectParsingEnd(o);
		            return o;
                }
            }
            
            /// <summary>
            /// Same check as dgzType.CanDeserialize, and it does not move the reader.
            /// </summary>
            public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
            {
		        return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
            }
            #endregion
            
            #region Validation
            /// <summary>
            /// Runs four checks, one for each attribute and one for the text, under the same
            /// calledFromDerived contract as dgzType.Validate.
            /// </summary>
            public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path=null, bool anonymous=true, bool calledFromDerived=false, int? index=0)
            {
		        if (!calledFromDerived)
			        ctx.OnBeforeValidate(this, path, anonymous);
		        this.ValidateMkn_verze(ctx, path);
		        this.ValidatePoradi(ctx, path);
		        this.ValidateNazev(ctx, path);
		        this.Validate_Value(ctx, path);
		        if (!calledFromDerived)
			        ctx.Validate(this, path, anonymous);
            }
            
            /// <summary>
            /// Checks 1..40 characters only when the attribute is present. A 41-character version
            /// adds MaxLength recording 41.
            /// </summary>
            public void ValidateMkn_verze(obvaRel.Xsd.ValidationContext ctx, string path = null)
            {
		        if (mkn_verze != null) {
			        if (mkn_verze.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@mkn_verze]", "MinLength", "1", mkn_verze.Length, mkn_verze) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 827 });
			        if (mkn_verze.Length > 40) ctx.AddViolation(new SchemaViolation(path + "[@mkn_verze]", "MaxLength", "40", mkn_verze.Length, mkn_verze) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 827 });
		        }
            }
            
            public void ValidatePoradi(obvaRel.Xsd.ValidationContext ctx, string path = null)
            {
		        // A missing poradi is reported as Required. Otherwise it is checked against both
		        // inclusive bounds, for example 0 and 100 fail while 1 and 99 pass.
		        BigInteger? x = poradi;
		        if (x.HasValue) {
			        x = poradi;
			        BigInteger limit = new BigInteger(1);
			        // Each violation records the bound as text and the actual value. For poradi 0
			        // this gives MinInclusive with 0 and no MaxInclusive; for 150, only
			        // MaxInclusive.
			        if (!(x.HasValue ? x.GetValueOrDefault() >= limit : false)) ctx.AddViolation(new SchemaViolation(path + "[@poradi]" , "MinInclusive", "1", poradi, poradi) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 828 });
			        x = poradi;
			        limit = new BigInteger(99);
			        if (!(x.HasValue ? x.GetValueOrDefault() <= limit : false)) ctx.AddViolation(new SchemaViolation(path + "[@poradi]" , "MaxInclusive", "99", poradi, poradi) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 828 });
		        } else ctx.AddViolation(new SchemaViolation(path + "[@poradi]", "Required") { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 828 });
            }
            
            /// <summary>
            /// Checks 1..250 characters only when present. An empty name adds MinLength recording
            /// 0.
            /// </summary>
            public void ValidateNazev(obvaRel.Xsd.ValidationContext ctx, string path = null)
            {
		        if (nazev != null) {
			        if (nazev.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@nazev]", "MinLength", "1", nazev.Length, nazev) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 829 });
			        if (nazev.Length > 250) ctx.AddViolation(new SchemaViolation(path + "[@nazev]", "MaxLength", "250", nazev.Length, nazev) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 829 });
		        }
            }
            
            public void Validate_Value(obvaRel.Xsd.ValidationContext ctx, string path = null)
            {
		        // Only presence is checked here; an empty string passes.
		        if (this.Value != null) {
		        } else ctx.AddViolation(new SchemaViolation(path, "Required") { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 823 });
            }
            #endregion
            
            #region ModelParent
            [NotMapped()]
            [XmlIgnore()]
            public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block { get; set; }
            
            private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
            
            [NotMapped()]
            [XmlIgnore()]
            public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl {
                get {
                    if (this._AccessControl == null)
                        this._AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl();
                    return this._AccessControl;
                }
            }
            
            private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
            
            [NotMapped()]
            [XmlIgnore()]
            public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev {
                get {
                    if (this._AccessControlPrev == null)
                        this._AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl();
                    return this._AccessControlPrev;
                }
            }
            #endregion
            
            #region ProcessActions
            /// <summary>
            /// Same dispatch on path length and name as in dgzType. Every member here is a scalar,
            /// so the action kind is never read, and an unknown path is ignored.
            /// </summary>
            public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action)
            {
				var path = action.Path ?? "";
                switch (path.Length) {
                    case 9: {
                        switch (path) {
                            case "mkn_verze": {
                                this.mkn_verze = action.Value._choice_0.StringValue;
                                return;
                            }
                            default: return;
                        }
                    }
                    case 6: {
                        switch (path) {
                            case "poradi": {
                                // IntegerValue.Value throws when the action carries no integer, so
                                // a poradi action cannot clear the value to null.
                                this.poradi = new BigInteger?(action.Value._choice_0.IntegerValue.Value);
                                return;
                            }
                            default: return;
                        }
                    }
                    case 5: {
                        switch (path) {
                            case "nazev": {
                                this.nazev = action.Value._choice_0.StringValue;
                                return;
                            }
                            case "Value": {
                                // Value and nazev both have five letters, so they share the length
                                // case.
                                this.Value = action.Value._choice_0.StringValue;
                                return;
                            }
                            default: return;
                        }
                    }
                    default: return;
                }
            }
            
            /// <summary>
            /// Untyped entry for IVersioned. The cast throws for another type and passes null
            /// through to the create path.
            /// </summary>
            public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx , object newVersion)
            {
                return this.GetActions(ctx, (dgzType._diagType)newVersion);
            }
            
            public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx , dgzType._diagType newVersion)
            {
                var result = new System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
                var x = this;
                // With no new version, the result is a create action plus the diff from an empty
                // block, which lists each member that is set as an update from null.
                if ((newVersion == null)) {
                    x = new dgzType._diagType(false);
                    newVersion = this;
                    result.AddCreateAction(this);
                    result.AddRange(x.GetActions(ctx, newVersion));
                    return result;
                }
                else {
                    if (x.mkn_verze != newVersion.mkn_verze)
                        result.AddUpdate("mkn_verze", x.mkn_verze, newVersion.mkn_verze);
                    // poradi is compared on presence and value, the same rule its setter uses, so
                    // null against 0 yields an update while 5 against 5 yields none.
                    Nullable<BigInteger> poradi = x.poradi, poradi1 = newVersion.poradi;
                    if ((poradi.HasValue != poradi1.HasValue) 
                                || poradi.HasValue 
                                && !(poradi.GetValueOrDefault() == poradi1.GetValueOrDefault()))
                        result.AddUpdate("poradi", x.poradi, newVersion.poradi);
                    if (x.nazev != newVersion.nazev)
                        result.AddUpdate("nazev", x.nazev, newVersion.nazev);
                    if (x.Value != newVersion.Value)
                        result.AddUpdate("Value", x.Value, newVersion.Value);
                    return result;
                }
            }
            #endregion
            
            
            /// <summary>
            /// Older-format entry that fills a diag through the _diagType overload and returns the
            /// same object.
            /// </summary>
            public Dasta4.http___tempuri_org_ds032002.diag CopyTo(Dasta4.http___tempuri_org_ds032002.diag dest, MappingContext ctx)
			{
				this.CopyTo((Dasta4.http___tempuri_org_ds032002._diagType)dest, ctx);
				return dest;
			}

  			/// <summary>
  			/// Only poradi and Value reach the older format, with poradi turned into its text form.
  			/// </summary>
  			public Dasta4.http___tempuri_org_ds032002._diagType CopyTo(Dasta4.http___tempuri_org_ds032002._diagType dest, MappingContext ctx)
			{
				try {
                    // poradi is copied only when it is present, so an existing value on dest
                    // survives a null source. mkn_verze and nazev are not carried into the older
                    // format.
                    if ((this.poradi.HasValue))
                        dest.poradi = ((this.poradi == null) ? null : obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.poradi));
                    // Value is copied even when null, so a null code also clears dest.Value.
                    dest.Value = this.Value;
				} catch (Exception e) {
					ctx.AddException(e);
				}

				return dest;
			}

  			/// <summary>
  			/// Has no nested members, so after the visit guard only the scalar copy and the
  			/// AfterCopy hook run.
  			/// </summary>
  			public dgzType._diagType CopyTo(dgzType._diagType dest, MappingContext ctx)
			{
                #region Anti-recursion handling
				if (!ctx.DestInstances.Add(dest))
					return dest;
				#endregion
				
                #region copy scalars
				this.CopyToAtomic(dest);	
				#endregion
				
				ctx.AfterCopy(this, dest);
				return dest;
			}
			
			// Create a copy of this Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.dgzType._diagType
			public object Clone()
			{
				// A fresh MappingContext per clone, so the visit guard starts empty.
				return this.CopyTo(new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.dgzType._diagType(), new MappingContext());
			}
			
			/// <summary>
			/// BigInteger is a value type, so copying poradi gives dest its own value, and the
			/// strings are immutable.
			/// </summary>
			public dgzType._diagType CopyToAtomic(dgzType._diagType dest)
			{
				dest.mkn_verze = mkn_verze;
				dest.poradi = poradi;
				dest.nazev = nazev;
				dest.Value = Value;
				return dest;
			}
			
            /// <summary>
            /// Null parts become empty strings and are dropped. For example, poradi 2 with Value A
            /// and the other two attributes null gives 2, A.
            /// </summary>
            public override string ToString()
            {
                var s = new string[] {
                    mkn_verze + "",
                    poradi + "",
                    nazev + "",
                    Value + ""
                };
                return s.Where(o => o != "").Join(", ");
            }

            /// <summary>
            /// Uses the same cycle handling as dgzType.ToNode. Optional attributes get a node only
            /// when present, while poradi and Value are always added.
            /// </summary>
            public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
            {
				if (ctx == null)
					ctx = new MappingContextBase();
				if (_n == null) {
                    _n = new obvaRel.Xsd.Node {
                        Name = "_diagType"
                    };
				}
				if (ctx.TryGetNode(this, out var n)) {
					_n.AddChildrenFromTypeNode(n);
					return _n;
				} else {
					ctx.AddNode(this, _n);
                    if ((this.mkn_verze != null)) {
                        string s = mkn_verze;
                        _n.Add(new Node {
                            Name = "mkn_verze",
                            Label = @"verze použitého číselníku MKN",
                            DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWBCW.htm",
                            Description = "pokyny: uvádí se rok a měsíc vydání MKN10 (případně jen rok) ve tvaru RRRR_MM (například: 2020_03); definitivní podobu verzování číselníku řeší ÚZIS",
                            Value = (s ?? "")+ "",
                            ValueObj = (s ?? ""),
                            MinOccurs = 0, MaxOccurs = 1
                        });
                    }
                    // poradi is always emitted, even when it is null, because it is a required
                    // attribute. In that case its Value is shown as an empty string.
                    _n.Add(new Node {
                        Name = "poradi",
                        Label = @"pořadí diagnózy",
                        DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWBCW.htm",
                        Description = "pokyny: 1. je atributem elementu diag 2. v pořadí první je hlavní dg. 3. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/WWBCW.htm#spozn01\">01</a>",
                        Value = (poradi) + "",
                        ValueObj = (poradi),
                        MinOccurs = 1, MaxOccurs = 1
                    });
                    if ((this.nazev != null)) {
                        string s = nazev;
                        _n.Add(new Node {
                            Name = "nazev",
                            Label = @"plný název diagnózy (z číselníku MKN)",
                            DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWBCW.htm",
                            Description = "pokyny: uvádí se název z číselníku MKN, přebírá se z plného názvu",
                            Value = (s ?? "")+ "",
                            ValueObj = (s ?? ""),
                            MinOccurs = 0, MaxOccurs = 1
                        });
                    }
                    // Always added, as an empty string when Value is null, since the text content
                    // is required.
                    _n.Add(new Node {
                        Name = "Value",
                        Label = @"Value",
                        Value = (this.Value ?? "")+ "",
                        ValueObj = (this.Value ?? ""),
                        MinOccurs = 1, MaxOccurs = 1
                    });
					_n.ValueObj = this;
					return _n;
                }
            }
        }
    }
}
