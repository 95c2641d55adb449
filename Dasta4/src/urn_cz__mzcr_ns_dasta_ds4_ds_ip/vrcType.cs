/*
 * Holds one block of time-distance data: an integer hodnota and a one-letter jednotka code, both
 * carried as XML attributes, plus optional nazvy and vrcAny child elements. Deserialize reads this
 * shape and records unexpected attributes or nodes through xr.AddException, and Serialize writes
 * the same members back. Validate checks the digit limit on hodnota and the unit code list on
 * jednotka. GetActions compares two instances and produces document actions, and
 * ProcessDocumentAction applies one such action to an instance by member name. Property setters
 * raise change notifications, and the two object-valued setters also link the child back through
 * its __Parent.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip {
    using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Diagnostics;
    using System.Linq;
    using System.Linq.Expressions;
    using System.IO;
    using System.Numerics;
    using System.Runtime.Serialization;
    using System.Runtime.Serialization.Json;
    using System.Text.RegularExpressions;
    using System.Xml;
    using System.Xml.Serialization;
    using obvaRel.Xsd;
    using obvaRel.Xsd.AtomicTypes;
    using obvaRel.Xsd.https___ezprava_net_xsd;
    using obvaRel.Util;

    #region vrcType - Komplexní typ
    /// <summary>
    /// speciální sdělení podkladů pro interpretaci
    /// </summary>
    [DataContract(Name="vrcType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
    [Field(Label="*vrc - vyšetření laboratorní - pomocné sdělení časové vzdálenosti", Description="Blok pro speciální sdělení podkladů pro interpretace (výběr škál nebo referenčních mezí).", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrcType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
    public class vrcType : INativeSerializable, IValidatable, IVersioned<vrcType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
    {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Any exception thrown by a PropertyChanged subscriber is written to Trace and swallowed,
        /// so NotifyListener still receives the same property name afterwards.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
        {
            try { PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); } catch (Exception ex) { Trace.WriteLine(ex); }
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// The parameterless constructor always runs InitDefaults. The bool overload lets
        /// GetActions build a bare instance that skips it.
        /// </summary>
        public vrcType() { this.InitDefaults(); }
        public vrcType(bool initDefaults) { if(initDefaults) this.InitDefaults(); }
        public virtual void InitDefaults() { }
        #region Default C# serialization methods
        /// <summary>
        /// Writes only the content of the element, with attributes first and child elements after.
        /// The caller must already have opened the element, as SerializeAsElement does.
        /// </summary>
        public virtual void Serialize(XmlWriter xw)
        {
            XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(hodnota), "hodnota", "");
            XmlUtil.WriteAttribute(xw, jednotka, "jednotka", "");
            XmlUtil.WriteSerializableElement(xw, nazvy, "nazvy", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            XmlUtil.WriteSerializableElement(xw, vrcAny, "vrcAny", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
        }

        public virtual void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement("vrcType", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader on the start tag of the element. On return the reader has moved past
        /// the whole element, including its end tag or the self-closing tag.
        /// </summary>
        public static vrcType Deserialize(XmlReaderEx xr)
        {
            if(xr.MoveToFirstAttribute())
            {
                // Keys are namespace plus ":" plus local name. Both attributes are unqualified, so
                // their keys start with a bare colon, for example ":hodnota".
                var expectedAttributes = new HashSet<String> { ":hodnota", ":jednotka" };
                do {
                    // Namespace declarations and xsi attributes such as xsi:type are let through.
                    // Any other unknown attribute is recorded as an exception, and reading goes
                    // on.
                    if(xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !expectedAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName))
                        xr.AddException(new UnexpectedAttributeException(xr) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",XsdLineNr=1347});
                } while(xr.MoveToNextAttribute());
            }
            var o = new vrcType();
            // A value that TypeParser cannot parse goes through xr.Try together with its schema
            // location, so one bad attribute does not stop reading the rest of the element.
            if(xr.MoveToAttribute("hodnota", ""))
                xr.Try(() => { o.hodnota = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 1352);
            if(xr.MoveToAttribute("jednotka", ""))
                xr.Try(() => { o.jednotka = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 1353);
            // Moves back from the attribute to the element node, so that IsEmptyElement and Depth
            // describe the element itself.
            xr.MoveToElement();
            if(!xr.IsEmptyElement) {
                int initialDepth = xr.Depth;
                xr.ObjectParsingStart(o);
                // Moves to the first child node. When there are no children, this lands directly
                // on the end tag.
                xr.Read(); // go to child element
                // Children are matched in schema order, nazvy before vrcAny. If vrcAny came first,
                // nazvy would not be read, and the leftover node would be reported below.
                if(nazvyType.CanDeserialize(xr, "nazvy", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) {
                    o.nazvy = nazvyType.Deserialize(xr);
                }
                if(AnyType.CanDeserialize(xr, "vrcAny", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) {
                    o.vrcAny = AnyType.Deserialize(xr);
                }
                // Anything still here that is not the end tag is unexpected. It is reported once,
                // and the reader skips forward until it returns to the element's own depth, which
                // is its end tag.
                if(xr.NodeType != XmlNodeType.EndElement) {
                    xr.AddException(new UnexpectedNodeException(xr) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",XsdLineNr=1347});
                    while (xr.Read() && xr.Depth != initialDepth) ; // skip to end of element
                }
            } else xr.ObjectParsingStart(o);
            // Consumes the end tag, or the empty element itself, so the caller continues at the
            // next sibling.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }

        /// <summary>
        /// Checks for an element start node with exactly this local name and namespace. Attributes,
        /// text and end tags all return false.
        /// </summary>
        public static Boolean CanDeserialize(XmlReaderEx xr, String localName, String ns)
        {
            return
                xr.NamespaceURI == ns && 
                xr.LocalName == localName && 
                xr.NodeType == XmlNodeType.Element
                ;
        }
        #endregion
        /// <summary>
        /// Member checks add their violations to ctx. The before and after hooks run only when
        /// calledFromDerived is false, so a derived type can reuse this method without firing them
        /// twice.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            if (!calledFromDerived)
                ctx.OnBeforeValidate(this, path, anonymous);
            ValidateNazvy(ctx, path);
            ValidateVrcAny(ctx, path);
            ValidateHodnota(ctx, path);
            ValidateJednotka(ctx, path);
            if (!calledFromDerived)
                ctx.Validate(this, path, anonymous);
        }
        #region Validate nazvy
        public void ValidateNazvy(ValidationContext ctx, string path = null)
        {
            if(nazvy != null)
            {
                // A child path is the parent path plus "/" plus the qualified name in
                // Q{namespace}local form. A null path gives just the child's own segment.
                nazvy.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}nazvy", false, false, 0);
            }
        }
        #endregion
        #region Validate vrcAny
        public void ValidateVrcAny(ValidationContext ctx, string path = null)
        {
            if(vrcAny != null)
            {
                vrcAny.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}vrcAny", false, false, 0);
            }
        }
        #endregion
        #region Validate hodnota
        public void ValidateHodnota(ValidationContext ctx, string path = null)
        {
            if(hodnota != null)
            {
                // Non-digit characters are removed before counting, so a minus sign does not count
                // toward the limit. For example, -12345678901 leaves 11 digits and is reported,
                // while 9999999999 leaves 10 and passes.
                if(Regex.Replace(hodnota.ToString(),@"\D",String.Empty).Length > 10) 
                    ctx.AddViolation(new SchemaViolation(path + "[@hodnota]","TotalDigits","10",Regex.Replace(hodnota.ToString(),@"\D",String.Empty).Length,hodnota) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",XsdLineNr=1352});
            }
        }
        #endregion
        #region Validate jednotka
        public void ValidateJednotka(ValidationContext ctx, string path = null)
        {
            if(jednotka != null)
            {
                // The comparison is exact and case-sensitive, so "m" is reported while "M" is
                // accepted. A null jednotka is never checked.
                if(!new []{"S", "M", "H", "D", "T", "R"}.Contains(jednotka)) 
                    ctx.AddViolation(new SchemaViolation(path + "[@jednotka]","Enumeration","new []{\"S\", \"M\", \"H\", \"D\", \"T\", \"R\"}",jednotka,jednotka) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",XsdLineNr=1353});
            }
        }
        #endregion
        #region Nezapsané vlastnosti
        /// <summary>
        /// Blok pro ukládání vlastností, pro které neexistuje místo v modelu, nebo je to zatím nechceme ještě zpracovávat. Používá se při serializaci/deserializaci.
        /// </summary>
        [XmlIgnore]
        [NotMapped]
        public BlockType Block { get; set; }
        #endregion
        #region Access control
        /// <summary>
        /// Both AccessControl properties create their object on first read, so callers never get
        /// null back from them.
        /// </summary>
        private AccessControl _AccessControl;
        /// <summary>
        /// Řídící informace blokového přístupu
        /// </summary>
        [XmlIgnore]
        [NotMapped]
        public AccessControl AccessControl { get { return _AccessControl ?? (_AccessControl = new AccessControl()); } }
        private AccessControl _AccessControlPrev;
        /// <summary>
        /// Řídící informace předchozího blokového přístupu
        /// </summary>
        [XmlIgnore]
        [NotMapped]
        public AccessControl AccessControlPrev { get { return _AccessControlPrev ?? (_AccessControlPrev = new AccessControl()); } }
        #endregion
        /// <summary>
        /// Zpracuje akci s dokumentem
        /// Vygenerováno automaticky, dělá dynamický skok na větev v DocumentAction.
        /// Je-li to větev s obsahem, provede ApplyChanges na tento obsah. Je-li to větev s hodnotou, provede akci na hodnotu (nastaví novou hodnotu nebo ji smaže).
        /// </summary>
        public void ProcessDocumentAction(DocumentActionType action)
        {
            // A null path is treated as empty, which matches no branch, so the action is ignored.
            var p = action.Path ?? "";
            // The path is compared one character at a time against the member name. A path that
            // matches none of the four names is ignored without an error.
            if(p.Length == 5 && p[0]=='n' && p[1]=='a' && p[2]=='z' && p[3]=='v' && p[4]=='y') {
                if (action.ActionKind=="delete") nazvy = null;
                else if (action.ActionKind=="set") nazvy = action.GetValue<nazvyType>();
                else if (action.ActionKind=="update") action.ChildBlocks.ApplyChanges<nazvyType>(nazvy);
                else throw new Exception("Invalid action kind: " + action.ActionKind);
            }
            else if(p.Length == 6 && p[0]=='v' && p[1]=='r' && p[2]=='c' && p[3]=='A' && p[4]=='n' && p[5]=='y') {
                if (action.ActionKind=="delete") vrcAny = null;
                else if (action.ActionKind=="set") vrcAny = action.GetValue<AnyType>();
                else if (action.ActionKind=="update") action.ChildBlocks.ApplyChanges<AnyType>(vrcAny);
                else throw new Exception("Invalid action kind: " + action.ActionKind);
            }
            else if(p.Length == 7 && p[0]=='h' && p[1]=='o' && p[2]=='d' && p[3]=='n' && p[4]=='o' && p[5]=='t' && p[6]=='a') {
                // For the two attributes, ActionKind is not checked; the value is simply taken
                // from the action's first choice.
                hodnota = action.Value._choice_0.IntegerValue;
            }
            else if(p.Length == 8 && p[0]=='j' && p[1]=='e' && p[2]=='d' && p[3]=='n' && p[4]=='o' && p[5]=='t' && p[6]=='k' && p[7]=='a') {
                jednotka = action.Value._choice_0.StringValue;
            }
        }

        public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
        {
            return GetActions(ctx, (vrcType)newVersion);
        }

        /// <summary>
        /// Each changed member produces one action, in the order nazvy, vrcAny, hodnota, jednotka.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, vrcType newVersion)
        {
            var actions = new List<DocumentAction>();
            var oldVersion = this;

            if(newVersion == null)
            {
                // With no new version, this instance is treated as newly created. A create action
                // is added, and then a bare instance is compared against this one, so every member
                // that is set here also produces an update action.
                oldVersion = new vrcType(false);
                newVersion = this;
                actions.AddCreateAction(this);
                actions.AddRange(oldVersion.GetActions(ctx, newVersion));
                return actions;
            }

            // An object update is added whenever either side is non-null. AddObjectUpdate is left
            // to decide whether the two objects actually differ.
            if(oldVersion.nazvy != null || newVersion.nazvy != null)
                actions.AddObjectUpdate(ctx, "nazvy", oldVersion.nazvy, newVersion.nazvy);
            if(oldVersion.vrcAny != null || newVersion.vrcAny != null)
                actions.AddObjectUpdate(ctx, "vrcAny", oldVersion.vrcAny, newVersion.vrcAny);
            // The lifted comparison counts null against a value as a change, so clearing hodnota
            // produces an update to null.
            if(oldVersion.hodnota != newVersion.hodnota)
                actions.AddUpdate("hodnota", oldVersion.hodnota, newVersion.hodnota);
            if(oldVersion.jednotka != newVersion.jednotka)
                actions.AddUpdate("jednotka", oldVersion.jednotka, newVersion.jednotka);
            return actions;
        }
        #region nazvy - nadpisy pro tvorbu nálezů
        protected nazvyType _nazvy;
        /// <summary>
        /// nadpisy pro tvorbu nálezů (optional)
        /// </summary>
        [DataMember(Name="nazvy")]
        [XmlElement(ElementName="nazvy")]
        [Field(Optional=true, Label="nadpisy pro tvorbu nálezů", Description="pokyny: 1. lze přebírat přímo z NČLP nebo LČLP 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZBEH.htm#nazvy_pok\">nazvy - pokyny</a>", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrcType:nazvy", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        public nazvyType nazvy
        {
            get { return _nazvy; }
            // Assigning the object already stored is a no-op. A new non-null child has its
            // __Parent set to this instance before listeners are notified.
            set { if(value != _nazvy) { _nazvy = value; if(value != null) value.__Parent = this; NotifyPropertyChanged(); } }
        }
        #endregion
        #region vrcAny - firemní blok
        protected AnyType _vrcAny;
        /// <summary>
        /// firemní blok (optional)
        /// </summary>
        [Field(Optional=true, Label="firemní blok", Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrcType:vrcAny", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [XmlElement(ElementName="vrcAny")]
        [DataMember(Name="vrcAny")]
        public AnyType vrcAny
        {
            get { return _vrcAny; }
            set { if(value != _vrcAny) { _vrcAny = value; if(value != null) value.__Parent = this; NotifyPropertyChanged(); } }
        }
        #endregion
        #region hodnota - hodnota (časový údaj v uvedených jednotkách)
        protected BigInteger? _hodnota;
        /// <summary>
        /// hodnota (časový údaj v uvedených jednotkách) (optional)
        /// </summary>
        [Field(Optional=true, Label="hodnota (časový údaj v uvedených jednotkách)", TotalDigits=10, Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZBEH.htm#hodnota_pok\">hodnota - pokyny</a>", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrcType:hodnota", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [DataMember(Name="hodnota")]
        public BigInteger? hodnota
        {
            get { return _hodnota; }
            // The notification fires only when the value really changes. Null against a value
            // counts as a change.
            set { if(value != _hodnota) { _hodnota = value; NotifyPropertyChanged(); } }
        }
        #endregion
        #region jednotka - jednotka
        protected String _jednotka;
        /// <summary>
        /// jednotka (optional)
        /// </summary>
        [Field(Optional=true, Enumeration=new String[] {"S","M","H","D","T","R"}, Label="jednotka", Description="pokyny: Pokud nebude jednotka uvedena, bude časový údaj v položce \"hodnota\" ignorován.", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrcType:jednotka", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [DataMember(Name="jednotka")]
        [XmlAttribute(AttributeName="jednotka")]
        public String jednotka
        {
            get { return _jednotka; }
            // The resolver property is derived from jednotka, so it is notified alongside it to
            // refresh anything bound to the resolved name.
            set { if(value != _jednotka) { _jednotka = value; NotifyPropertyChanged();NotifyPropertyChanged("jednotka_RefResolver"); } }
        }
        #endregion
        #region jednotka_RefResolver - jednotka_RefResolver
        [XmlIgnore]
        [DataMember(Name="jednotka_RefResolver")]
        [XmlElement(ElementName="jednotka_RefResolver")]
        [NotMapped]
        [Field(Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrcType:jednotka_RefResolver")]
        public String jednotka_RefResolver
        {
            get
            {
                // Maps the unit code to its Czech name, for example "H" to "hodina". An unknown or
                // null code gives null.
                if (_jednotka == "S") return "sekunda";
                else if (_jednotka == "M") return "minuta";
                else if (_jednotka == "H") return "hodina";
                else if (_jednotka == "D") return "den";
                else if (_jednotka == "T") return "týden";
                else if (_jednotka == "R") return "rok";
                else return null;
            }
        }
        #endregion
        #region __Parent - __Parent
        private Object _parent;
        /// <summary>
        /// __Parent (required)
        /// </summary>
        [NotMapped]
        [XmlIgnore]
        [Field(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrcType:__Parent")]
        [XmlElement(ElementName="__Parent")]
        [DataMember(Name="__Parent")]
        public Object __Parent
        {
            get { return _parent; }
            set { _parent = value; }
        }
        #endregion
        #region ICloneable
        public vrcType CopyTo(vrcType dest, MappingContext ctx)
        {
            // If dest was already visited in this mapping, it is returned as it stands. This stops
            // shared or circular references from being copied again.
            if(!ctx.DestInstances.Add(dest)) return dest;
            CopyToAtomic(dest);
            // GetInstance supplies the destination object for the source child, so a child shared
            // by several parents keeps being shared in the copy.
            if(nazvy != null) dest.nazvy = nazvy.CopyTo(ctx.GetInstance<nazvyType>(nazvy),ctx); else dest.nazvy = null;
            if(vrcAny != null) dest.vrcAny = vrcAny.CopyTo(ctx.GetInstance<AnyType>(vrcAny),ctx); else dest.vrcAny = null;
            ctx.AfterCopy(this, dest);
            return dest;
        }

        public Object Clone()
        {
            // A fresh MappingContext is used, so each Clone builds its own separate graph of
            // copies.
            return CopyTo(new vrcType(), new MappingContext());
        }
        #endregion
        /// <summary>
        /// Copies only the two scalar attributes, leaving nazvy and vrcAny on dest unchanged.
        /// </summary>
        public vrcType CopyToAtomic(vrcType dest)
        {
            dest.hodnota = hodnota;
            dest.jednotka = jednotka;
            return dest;
        }
        public override string ToString()
        {
            // Null members become empty strings through concatenation and are then dropped. For
            // example, hodnota 5 with jednotka "M" gives "5, M".
            string[] s = {""+nazvy,""+vrcAny,""+hodnota,""+jednotka};
            return s.Where(o=>o!="").Join(", ");
        }
        #region ITree implementation
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            // Without a caller's context a new map is created, so reuse of nodes works only within
            // one call tree.
            if(ctx == null) ctx = new MappingContextBase();
            if(_n == null)_n = new Node { Name = "vrcType" };
            Node typeNode;
            // If this object has already been mapped, its existing node's children are copied in
            // and the walk stops here, which prevents endless recursion on cycles.
            if (ctx.TryGetNode(this,out typeNode))
            {
                _n.AddChildrenFromTypeNode(typeNode);
                return _n;
            }
            // The node is registered before the children are walked, so a child that points back
            // to this object finds it in the map.
            ctx.AddNode(this, _n);
            // Attributes come first as leaf nodes, followed by the child elements, which recurse
            // through their own ToNode using the same context.
            if(hodnota != null) _n.Add(new Node { Name="hodnota", Label="hodnota (časový údaj v uvedených jednotkách)", DocUrl="https://www.dastacr.cz/dasta/hypertext/MZBEH.htm", Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZBEH.htm#hodnota_pok\">hodnota - pokyny</a>", Value = ""+(hodnota), ValueObj = (hodnota), MinOccurs=0, MaxOccurs=1 });
            if(jednotka != null) _n.Add(new Node { Name="jednotka", Label="jednotka", DocUrl="https://www.dastacr.cz/dasta/hypertext/MZBEH.htm", Description="pokyny: Pokud nebude jednotka uvedena, bude časový údaj v položce \"hodnota\" ignorován.", Value = ""+(jednotka), ValueObj = (jednotka), MinOccurs=0, MaxOccurs=1 });
            if(nazvy != null) _n.Add(((ITree)nazvy).ToNode(new Node { Name="nazvy", Label="nadpisy pro tvorbu nálezů", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSABT.htm", Description="pokyny: 1. lze přebírat přímo z NČLP nebo LČLP 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZBEH.htm#nazvy_pok\">nazvy - pokyny</a>", ValueObj = nazvy, MinOccurs=0, MaxOccurs=1 }, ctx));
            if(vrcAny != null) _n.Add(((ITree)vrcAny).ToNode(new Node { Name="vrcAny", Label="firemní blok", DocUrl="https://www.dastacr.cz/dasta/hypertext/WWAVJ.htm", Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>", ValueObj = vrcAny, MinOccurs=0, MaxOccurs=1 }, ctx));
            // The derived unit name is added last, and only when jednotka holds a known code.
            if(jednotka_RefResolver != null) _n.Add(new Node { Name="jednotka_RefResolver", Label="jednotka_RefResolver", Value = ""+(jednotka_RefResolver), ValueObj = (jednotka_RefResolver), MinOccurs=0, MaxOccurs=1 });
            _n.ValueObj = this;
            return _n;
        }
        #endregion
    }
    #endregion
}
