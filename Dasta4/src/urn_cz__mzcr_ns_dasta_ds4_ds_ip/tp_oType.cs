/*
 * Holds one schema element made of five XML attributes: three required strings with length limits,
 * a required flag that must be A or N, and an optional integer of at most three digits.
 * Deserialize reads these attributes from an XmlReaderEx and records any errors on the reader
 * instead of throwing, while Serialize and SerializeAsElement write them back out. ToNode builds a
 * Node tree, and Validate reports schema violations to a ValidationContext. GetActions diffs two
 * versions into update actions, and ProcessDocumentAction applies one such action. Every property
 * setter ignores a value equal to the current one and otherwise raises change notification, so
 * copying, deserializing and applying actions all trigger listeners.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using ValidationContext = obvaRel.Xsd.ValidationContext;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Xml.Serialization;
using System.Xml.XPath;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Xml;
using System.Text.RegularExpressions;
using System.Numerics;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Xsd.https___ezprava_net_xsd;
using obvaRel.Util;

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip
{
    [DataContract(Name = "tp_oType", Namespace = "urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
    [Field(NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:tp_oType", XsdFile = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd")]
    public class tp_oType : INativeSerializable, IValidatable, IVersioned<tp_oType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
    {
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises PropertyChanged with the caller's property name. Any exception thrown by a
        /// handler is caught and written to Trace, so a failing subscriber cannot abort the setter
        /// that called this.
        /// </summary>
        protected void NotifyPropertyChanged([CallerMemberName]string propertyName = "")
        {
            try
            {
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
                }
            }
            catch (Exception e)
            {
                System.Diagnostics.Trace.WriteLine(e.ToString());
            }
            // This call sits outside the try block, so it runs even when there are no handlers or
            // a handler threw, and any exception it raises reaches the setter's caller.
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }
        //<b>Element:</b> <xs:element name="tp_oType" xmlns:xs="http://www.w3.org/2001/XMLSchema"> <xs:annotation> <xs:documentation>nazev_tp: 200 znaků<br />zkratka_tp: 15 znaků<br />DS kód: 25 (5 „\"\" „\"\" GGGG „\"\"\" „0\"\" „11\" NNN „\" R\") </xs:documentation> </xs:annotation> <xs:complexType> <xs:attribute name="nazev_tp" use="required"> <xs:simpleType> <xs:restriction base="xs:string"> <xs:minLength value="1" /> <xs:maxLength value="200" /> </xs:restriction> </xs:simpleType> </xs:attribute> <xs:attribute name="zkratka_tp" use="required"> <xs:simpleType> <xs:restriction base="xs:string"> <xs:minLength value="1" /> <xs:maxLength value="15" /> </xs:restriction> </xs:simpleType> </xs:attribute> <xs:attribute name="komkod_tp" use="required"> <xs:simpleType> <xs:restriction base="xs:string"> <xs:minLength value="1" /> <xs:maxLength value="25" /> </xs:restriction> </xs:simpleType> </xs:attribute> <xs:attribute name="testovat" use="required"> <xs:simpleType> <xs:restriction base="xs:string"> <xs:pattern value="^(A|N)$" /> </xs:restriction> </xs:simpleType> </xs:attribute> <xs:attribute name="pocet_tu" use="optional"> <xs:simpleType> <xs:restriction base="xs:integer"> <xs:totalDigits value="3" /> </xs:restriction> </xs:simpleType> </xs:attribute> </xs:complexType> </xs:element>
        [NotMapped]
        [XmlIgnore]
        public BlockType Block { get { return _Block; } set { _Block = value; } }
        /// <summary>
        /// Backing field for Block; CopyToAtomic, ToNode and Serialize leave it out, so clones and
        /// serialized output do not carry it.
        /// </summary>
        private BlockType _Block;


        private AccessControl _AccessControl;
        /// <summary> Nastaveni prav pro tento uzel stromu. </summary>
        [NotMapped]
        [XmlIgnore]
        public AccessControl AccessControl
        {
            // Created lazily on first read, so callers never get null; with no setter, this getter
            // is the only way the field is assigned.
            get { return _AccessControl ?? (_AccessControl = new AccessControl()); }
        }

        private AccessControl _AccessControlPrev;
        /// <summary> Nastaveni prav pro tento uzel stromu prebytecne ze storu. </summary>
        [NotMapped]
        [XmlIgnore]
        public AccessControl AccessControlPrev
        {
            // Lazily created like AccessControl, but a separate instance, so changing one does not
            // affect the other.
            get { return _AccessControlPrev ?? (_AccessControlPrev = new AccessControl()); }
        }

        /// <summary>
        /// Applies one action by comparing Path with each attribute name character by character; a
        /// path that matches none, including a null path, changes nothing. Length alone cannot pick
        /// the branch, because nazev_tp, testovat and pocet_tu all have 8 characters. For example,
        /// "testovat" fails the 'n' test of the first branch and the length test of the next two,
        /// then matches t,e,s,t,o,v,a,t. Values go through the setters, so a change fires
        /// PropertyChanged.
        /// </summary>
        public void ProcessDocumentAction(DocumentActionType action)
        {
            // A null path becomes an empty string, whose length 0 matches no branch.
            string p = action.Path ?? "";
            if (p.Length == 8 &&
                p[0] == 'n' &&
                p[1] == 'a' &&
                p[2] == 'z' &&
                p[3] == 'e' &&
                p[4] == 'v' &&
                p[5] == '_' &&
                p[6] == 't' &&
                p[7] == 'p')
                this.nazev_tp = action.Value._choice_0.StringValue;
            else
            if (p.Length == 10 &&
                p[0] == 'z' &&
                p[1] == 'k' &&
                p[2] == 'r' &&
                p[3] == 'a' &&
                p[4] == 't' &&
                p[5] == 'k' &&
                p[6] == 'a' &&
                p[7] == '_' &&
                p[8] == 't' &&
                p[9] == 'p')
                this.zkratka_tp = action.Value._choice_0.StringValue;
            else
            if (p.Length == 9 &&
                p[0] == 'k' &&
                p[1] == 'o' &&
                p[2] == 'm' &&
                p[3] == 'k' &&
                p[4] == 'o' &&
                p[5] == 'd' &&
                p[6] == '_' &&
                p[7] == 't' &&
                p[8] == 'p')
                this.komkod_tp = action.Value._choice_0.StringValue;
            else
            if (p.Length == 8 &&
                p[0] == 't' &&
                p[1] == 'e' &&
                p[2] == 's' &&
                p[3] == 't' &&
                p[4] == 'o' &&
                p[5] == 'v' &&
                p[6] == 'a' &&
                p[7] == 't')
                this.testovat = action.Value._choice_0.StringValue;
            else
            if (p.Length == 8 &&
                p[0] == 'p' &&
                p[1] == 'o' &&
                p[2] == 'c' &&
                p[3] == 'e' &&
                p[4] == 't' &&
                p[5] == '_' &&
                p[6] == 't' &&
                p[7] == 'u')
                this.pocet_tu = action.Value._choice_0.IntegerValue;
        }

        public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
        {
            // Casting a newVersion of another type throws InvalidCastException; null passes
            // through and selects the creation path of the typed overload.
            return GetActions(ctx, (tp_oType)newVersion);
        }

        /// <summary>
        /// Treats this as the older version and newVersion as the newer one, adding one update per
        /// differing attribute in a fixed order: nazev_tp, zkratka_tp, komkod_tp, testovat, then
        /// pocet_tu. Equal attributes produce nothing, so two identical objects give an empty list.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, tp_oType newVersion)
        {
            List<DocumentAction> list = new List<DocumentAction>();
            tp_oType prev = this;
            if (newVersion == null)
            {
                 // Built without InitDefaults so every attribute is null, giving an empty baseline
                 // for the diff.
                 prev = new tp_oType(false);   
                 newVersion = this;
                 UtilIVersioned.AddCreateAction(list, this);
                 // The recursive call has a non-null newVersion, so it takes the comparison path.
                 // For example, if only nazev_tp is "X", the list holds the create action followed
                 // by one update of nazev_tp from null to "X".
                 list.AddRange(prev.GetActions(ctx, newVersion)); 
                 return list;
            }
            // String inequality compares by value, and null differs from "", so clearing an empty
            // attribute to null still yields an update.
            if (prev.nazev_tp != newVersion.nazev_tp)
                UtilIVersioned.AddUpdate(list, "nazev_tp", prev.nazev_tp, newVersion.nazev_tp);
            if (prev.zkratka_tp != newVersion.zkratka_tp)
                UtilIVersioned.AddUpdate(list, "zkratka_tp", prev.zkratka_tp, newVersion.zkratka_tp);
            if (prev.komkod_tp != newVersion.komkod_tp)
                UtilIVersioned.AddUpdate(list, "komkod_tp", prev.komkod_tp, newVersion.komkod_tp);
            if (prev.testovat != newVersion.testovat)
                UtilIVersioned.AddUpdate(list, "testovat", prev.testovat, newVersion.testovat);
            // The lifted comparison on BigInteger? treats null and 0 as different, so removing an
            // explicit 0 is recorded.
            if (prev.pocet_tu != newVersion.pocet_tu)
                UtilIVersioned.AddUpdate(list, "pocet_tu", prev.pocet_tu, newVersion.pocet_tu);

            return list;
        }

        protected string _nazev_tp;
        //<summary>Field nazev_tp (<b>required</b>).</summary>
        [DataMember(Name = "nazev_tp")]
        [MaxLength(200)]
        [Field(Label = "nazev_tp", MinLength = 1, MaxLength = 200, Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:tp_oType:nazev_tp", XsdFile = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd")]
        [XmlAttribute(AttributeName = "nazev_tp")]
        public string nazev_tp
        {
            get
            {
                return this._nazev_tp;
            }
            set
            {
                // Returning early on an equal value keeps no-op assignments from firing
                // notifications or listener calls.
                if (value == this._nazev_tp) return;
                this._nazev_tp = value;
                NotifyPropertyChanged();
            }
        }

        protected string _zkratka_tp;
        //<summary>Field zkratka_tp (<b>required</b>).</summary>
        [DataMember(Name = "zkratka_tp")]
        [MaxLength(15)]
        [Field(Label = "zkratka_tp", MinLength = 1, MaxLength = 15, Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:tp_oType:zkratka_tp", XsdFile = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd")]
        [XmlAttribute(AttributeName = "zkratka_tp")]
        public string zkratka_tp
        {
            get
            {
                return this._zkratka_tp;
            }
            set
            {
                if (value == this._zkratka_tp) return;
                this._zkratka_tp = value;
                NotifyPropertyChanged();
            }
        }

        protected string _komkod_tp;
        //<summary>Field komkod_tp (<b>required</b>).</summary>
        [DataMember(Name = "komkod_tp")]
        [MaxLength(25)]
        [Field(Label = "komkod_tp", MinLength = 1, MaxLength = 25, Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:tp_oType:komkod_tp", XsdFile = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd")]
        [XmlAttribute(AttributeName = "komkod_tp")]
        public string komkod_tp
        {
            get
            {
                return this._komkod_tp;
            }
            set
            {
                if (value == this._komkod_tp) return;
                this._komkod_tp = value;
                NotifyPropertyChanged();
            }
        }

        protected string _testovat;
        //<summary>Field testovat (<b>required</b>).</summary>
        [DataMember(Name = "testovat")]
        [Field(Label = "testovat", Pattern = @"^(A|N)$", Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:tp_oType:testovat", XsdFile = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd")]
        [XmlAttribute(AttributeName = "testovat")]
        public string testovat
        {
            get
            {
                return this._testovat;
            }
            set
            {
                if (value == this._testovat) return;
                this._testovat = value;
                NotifyPropertyChanged();
            }
        }

        /// <summary>
        /// Null means the optional attribute is absent; ToNode adds no child for it and validation
        /// skips it.
        /// </summary>
        protected BigInteger? _pocet_tu;
        //<summary>Field pocet_tu (<b>optional</b>).</summary>
        [DataMember(Name = "pocet_tu")]
        [Field(Label = "pocet_tu", TotalDigits = 3, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:tp_oType:pocet_tu", XsdFile = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd")]
        public BigInteger? pocet_tu
        {
            get
            {
                return this._pocet_tu;
            }
            set
            {
                if (value == this._pocet_tu) return;
                this._pocet_tu = value;
                NotifyPropertyChanged();
            }
        }

        /// <summary>
        /// None of the methods shown here set or copy this reference; CopyToAtomic and Clone leave
        /// it null on the copy.
        /// </summary>
        private object _Parent;
        /// <summary>Reference na objekt obsahujici tento objekt.</summary>
        [NotMapped]
        [XmlIgnore]
        [XmlElement(ElementName = "__Parent")]
        [DataMember(Name = "__Parent")]
        [Field(Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:tp_oType:__Parent")]
        public object __Parent
        {
            get { return _Parent; }
            set { _Parent = value; }
        }
        //<summary>CopyTo method copies all atributes and child nodes (if recursive = True)</summary>
        public tp_oType CopyTo(tp_oType dest, MappingContext ctx)
        {
            // DestInstances.Add returning false means dest was already handled in this context, so
            // it is returned without copying again and AfterCopy is not repeated.
            if (!ctx.DestInstances.Add(dest)) return dest;
            this.CopyToAtomic(dest);
            // Runs after the attributes are copied, so the hook sees dest already filled.
            ctx.AfterCopy(this, dest);
            return dest;
        }

        public object Clone()
        {
            // The new instance runs InitDefaults and then has every attribute overwritten. A fresh
            // MappingContext means no destination counts as already copied.
            return this.CopyTo(new tp_oType(), new MappingContext());
        }

        //<summary>Copies this object and all attributes.</summary>
        public tp_oType CopyToAtomic(tp_oType dest)
        {
            // Assignments go through dest's setters, so dest raises PropertyChanged for each value
            // that differs from what it held.
            dest.nazev_tp = this.nazev_tp;
            dest.zkratka_tp = this.zkratka_tp;
            dest.komkod_tp = this.komkod_tp;
            dest.testovat = this.testovat;
            dest.pocet_tu = this.pocet_tu;
            return dest;
        }

        public override string ToString()
        {
            // Null strings and a null pocet_tu ("" + null) become empty strings, which the filter
            // below drops.
            string[] arr = new string[] {
                nazev_tp ?? "",
                zkratka_tp ?? "",
                komkod_tp ?? "",
                testovat ?? "",
                "" + pocet_tu};
            // Empty entries are removed before joining with ", ". For example, nazev_tp "A",
            // komkod_tp "K", testovat "N" and the rest null give "A, K, N".
            return arr.Where(o => o != "").Join(", ");
        }

        //<summary>Converts this object to the Node tree.</summary>
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            // Without a context a fresh one is made, so repeated objects are detected only within
            // this single call.
            if (ctx == null)
                ctx = new MappingContextBase();
            if (_n == null)
                _n = new Node() { Name = "tp_oType" };
            Node tmp;
            // If this object was already mapped, the node only points to the existing one through
            // TypeNode and gets no children, which avoids duplicate subtrees.
            if (ctx.TryGetNode(this, out tmp))
            {
                _n.TypeNode = tmp;
                return _n;
            }
            // Registered before the children are added, so later lookups in the same context find
            // this node.
            ctx.AddNode(this, _n);
            // Value uses "" for a missing attribute, while ValueObj keeps null, so consumers can
            // tell absent from empty by ValueObj.
            _n.Add(new Node() { Name = "nazev_tp", Label = "nazev_tp", Value = this.nazev_tp ?? "", ValueObj = this.nazev_tp, MinOccurs = 1, MaxOccurs = 1 });
            _n.Add(new Node() { Name = "zkratka_tp", Label = "zkratka_tp", Value = this.zkratka_tp ?? "", ValueObj = this.zkratka_tp, MinOccurs = 1, MaxOccurs = 1 });
            _n.Add(new Node() { Name = "komkod_tp", Label = "komkod_tp", Value = this.komkod_tp ?? "", ValueObj = this.komkod_tp, MinOccurs = 1, MaxOccurs = 1 });
            _n.Add(new Node() { Name = "testovat", Label = "testovat", Value = this.testovat ?? "", ValueObj = this.testovat, MinOccurs = 1, MaxOccurs = 1 });
            // The optional pocet_tu gets a child only when set, with MinOccurs 0 to match.
            if (this.pocet_tu != null) _n.Add(new Node() { Name = "pocet_tu", Label = "pocet_tu", Value = "" + this.pocet_tu, ValueObj = this.pocet_tu, MinOccurs = 0, MaxOccurs = 1 });
            _n.ValueObj = this;
            return _n;
        }

        /// <summary>Initializes default values. This method is called in all constructors.</summary>
        public virtual void InitDefaults()
        {
        }

        public tp_oType() { InitDefaults(); }
        /// <summary>
        /// Passing false skips InitDefaults; GetActions relies on this to get an all-null baseline.
        /// </summary>
        public tp_oType(bool initDefaults) { if (initDefaults) InitDefaults(); }

        /// <summary>
        /// Writes only attributes, in a fixed order, so the caller must already have an element
        /// open; SerializeAsElement does that.
        /// </summary>
        public virtual void Serialize(XmlWriter xw)
        {
            XmlUtil.WriteAttribute(xw, this.nazev_tp, "nazev_tp", "");

            XmlUtil.WriteAttribute(xw, this.zkratka_tp, "zkratka_tp", "");

            XmlUtil.WriteAttribute(xw, this.komkod_tp, "komkod_tp", "");

            XmlUtil.WriteAttribute(xw, this.testovat, "testovat", "");

            XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(this.pocet_tu), "pocet_tu", "");
        }

        public virtual void SerializeAsElement(XmlWriter xw)
        {
            // Opens the element in the ds_ip namespace, so the attributes Serialize writes land on
            // it.
            xw.WriteStartElement("tp_oType", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader on the element's start tag. It first scans every attribute and
        /// records unknown ones, then reads the five known ones, and requires the element to have
        /// no content. The reader is left just past the element, and all problems are added to the
        /// reader as exceptions, not thrown.
        /// </summary>
        public static tp_oType Deserialize(XmlReaderEx xr)
        {
            if (xr.MoveToFirstAttribute())
            {
                var attrsKnown = new HashSet<string> { ":nazev_tp", ":zkratka_tp", ":komkod_tp", ":testovat", ":pocet_tu" };
                do
                {
                    // Attributes are keyed as namespace + ":" + local name, so unqualified
                    // attributes give keys like ":nazev_tp". A known local name in some other
                    // namespace counts as unexpected. Namespace declarations and xsi attributes
                    // are always allowed.
                    if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !attrsKnown.Contains(xr.NamespaceURI + ":" + xr.LocalName))
                        xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd", XsdLineNr = 1222 });
                }
                while (xr.MoveToNextAttribute());
            }
            // The parameterless constructor runs InitDefaults before the attributes are applied.
            tp_oType tmp = new tp_oType();
            // Try records a failed read together with its schema line, so one bad attribute does
            // not stop the others from being read.
            if (xr.MoveToAttribute("nazev_tp", "")) xr.Try(() => { tmp.nazev_tp = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd", 1223);
            if (xr.MoveToAttribute("zkratka_tp", "")) xr.Try(() => { tmp.zkratka_tp = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd", 1224);
            if (xr.MoveToAttribute("komkod_tp", "")) xr.Try(() => { tmp.komkod_tp = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd", 1225);
            if (xr.MoveToAttribute("testovat", "")) xr.Try(() => { tmp.testovat = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd", 1226);
            // The text is parsed with TypeParser.ParseBigInteger; a parse failure is caught by Try
            // and recorded like any other attribute error.
            if (xr.MoveToAttribute("pocet_tu", "")) xr.Try(() => { tmp.pocet_tu = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }, "C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd", 1227);
            // Moves back from the attributes to the element so that IsEmptyElement and Depth refer
            // to the element itself.
            xr.MoveToElement();
            if (!xr.IsEmptyElement)
            {
                // The element's depth marks where skipping stops when unexpected content is found.
                var d = xr.Depth;
                xr.ObjectParsingStart(tmp);
                xr.Read();
                // Any node other than the end tag is unexpected content; it is recorded once, and
                // reading continues until the reader is back at the element's depth, or at end of
                // input.
                if (xr.NodeType != XmlNodeType.EndElement)
                {
                    xr.AddException(new UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd", XsdLineNr = 1222 });
                    while (xr.Read() && xr.Depth != d) ;
                }
            }
            else xr.ObjectParsingStart(tmp);
            // Consumes the end tag, or the empty element itself, so the reader sits on whatever
            // follows.
            xr.Read();
            xr.ObjectParsingEnd(tmp);
            return tmp;
        }

        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            // Only inspects the current node and never moves the reader; a wrong namespace, name
            // or node type returns false.
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }

        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            ValidateNazev_tp(ctx, path);
            ValidateZkratka_tp(ctx, path);
            ValidateKomkod_tp(ctx, path);
            ValidateTestovat(ctx, path);
            ValidatePocet_tu(ctx, path);
            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }

        //<summary>Tests if object comply with the XML schema for element nazev_tp</summary>
        public void ValidateNazev_tp(ValidationContext ctx, string path = null)
        {
            // A null value gives a Required violation; otherwise the length must be 1 to 200, so
            // "" gives a MinLength violation with actual length 0.
            if (this.nazev_tp != null)
            {
                if (this.nazev_tp.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@nazev_tp]", "MinLength", "1", this.nazev_tp.Length, this.nazev_tp) { XsdLineNr = 1223, XsdPath = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd" });
                if (this.nazev_tp.Length > 200) ctx.AddViolation(new SchemaViolation(path + "[@nazev_tp]", "MaxLength", "200", this.nazev_tp.Length, this.nazev_tp) { XsdLineNr = 1223, XsdPath = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd" });
            }
            else
                ctx.AddViolation(new SchemaViolation(path + "[@nazev_tp]", "Required", null, null, null) { XsdLineNr = 1223, XsdPath = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd" });
        }
        //<summary>Tests if object comply with the XML schema for element zkratka_tp</summary>
        public void ValidateZkratka_tp(ValidationContext ctx, string path = null)
        {
            if (this.zkratka_tp != null)
            {
                // Same pattern with a limit of 15; a 16-character value gives a MaxLength
                // violation reporting 16.
                if (this.zkratka_tp.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@zkratka_tp]", "MinLength", "1", this.zkratka_tp.Length, this.zkratka_tp) { XsdLineNr = 1224, XsdPath = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd" });
                if (this.zkratka_tp.Length > 15) ctx.AddViolation(new SchemaViolation(path + "[@zkratka_tp]", "MaxLength", "15", this.zkratka_tp.Length, this.zkratka_tp) { XsdLineNr = 1224, XsdPath = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd" });
            }
            else
                ctx.AddViolation(new SchemaViolation(path + "[@zkratka_tp]", "Required", null, null, null) { XsdLineNr = 1224, XsdPath = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd" });
        }
        //<summary>Tests if object comply with the XML schema for element komkod_tp</summary>
        public void ValidateKomkod_tp(ValidationContext ctx, string path = null)
        {
            if (this.komkod_tp != null)
            {
                // Same pattern with a limit of 25 characters.
                if (this.komkod_tp.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@komkod_tp]", "MinLength", "1", this.komkod_tp.Length, this.komkod_tp) { XsdLineNr = 1225, XsdPath = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd" });
                if (this.komkod_tp.Length > 25) ctx.AddViolation(new SchemaViolation(path + "[@komkod_tp]", "MaxLength", "25", this.komkod_tp.Length, this.komkod_tp) { XsdLineNr = 1225, XsdPath = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd" });
            }
            else
                ctx.AddViolation(new SchemaViolation(path + "[@komkod_tp]", "Required", null, null, null) { XsdLineNr = 1225, XsdPath = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd" });
        }
        //<summary>Tests if object comply with the XML schema for element testovat</summary>
        public void ValidateTestovat(ValidationContext ctx, string path = null)
        {
            if (this.testovat != null)
            {
                // Only the exact strings "A" and "N" pass; "a", "AN" and "" give a Pattern
                // violation.
                if (!Regex.IsMatch(this.testovat ?? "", @"^(A|N)$", RegexOptions.Singleline)) ctx.AddViolation(new SchemaViolation(path + "[@testovat]", "Pattern", @"@""^(A|N)$""", this.testovat, this.testovat) { XsdLineNr = 1226, XsdPath = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd" });
            }
            else
                ctx.AddViolation(new SchemaViolation(path + "[@testovat]", "Required", null, null, null) { XsdLineNr = 1226, XsdPath = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd" });
        }
        //<summary>Tests if object comply with the XML schema for element pocet_tu</summary>
        public void ValidatePocet_tu(ValidationContext ctx, string path = null)
        {
            // Null is allowed because the attribute is optional. Digits are counted after removing
            // non-digits, so -999 counts 3 and passes, while 1000 counts 4 and is reported as a
            // TotalDigits violation.
            if (this.pocet_tu != null)
            {
                if (Regex.Replace("" + pocet_tu, @"\D", string.Empty).Length > 3) ctx.AddViolation(new SchemaViolation(path + "[@pocet_tu]", "TotalDigits", "3", Regex.Replace("" + pocet_tu, @"\D", string.Empty).Length, this.pocet_tu) { XsdLineNr = 1227, XsdPath = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd" });
            }
        }
    }
}
