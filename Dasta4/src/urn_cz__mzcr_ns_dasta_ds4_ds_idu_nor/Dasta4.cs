/*
 * Reads, writes, validates, diffs, copies and maps to display nodes two schema types: the root
 * element nor, built on norType and holding a list of dgType children named nor_dg, and
 * kodVykonuType, which carries one required attribute kod of 1 to 5 characters. Deserialization
 * runs over an XmlReaderEx positioned on a start element. Problems are recorded on the reader with
 * AddException so parsing can go on, and the Stream overload raises everything collected at the
 * end. Copying goes through a MappingContext whose DestInstances set makes each destination object
 * be filled at most once.
 */
using System;
using System.ComponentModel;
using System.Text;
using System.Threading.Tasks;
using System.Xml.Serialization;
using System.Xml;
using System.Runtime.Serialization;
using System.Linq;
using System.IO;
using System.Diagnostics;
using obvaRel.Util;
using obvaRel.Xsd;
using System.ComponentModel.DataAnnotations;
using ValidationContext = obvaRel.Xsd.ValidationContext;
using System.ComponentModel.DataAnnotations.Schema;
using System.Collections.Generic;
using data=System.Collections.Generic.HashSet<object>;
using str=System.String;
using obvaRel.Xsd.https___ezprava_net_xsd;
using System.Runtime.CompilerServices;
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nor {
#region type: nor
    [DataContract(Name="nor", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nor")]
    [Field(NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nor:nor",XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nor-4.01.13.xsd")]
    public class nor: norType, INativeSerializable, IValidatable, IVersioned<nor>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable {
        /// <summary>
        /// Backing field for __Parent; CopyTo does not copy it, so a clone starts without a parent.
        /// </summary>
        object _Parent;
        #pragma warning disable 108,114
        /// <summary>
        /// Adds nothing to the norType output; SerializeAsElement supplies the enclosing nor
        /// element around it.
        /// </summary>
        public override void Serialize(XmlWriter xw) {
            base.Serialize(xw);
        }
        #pragma warning restore 108,114
        #pragma warning disable 108,114
        public override void SerializeAsElement(XmlWriter xw) {
            xw.WriteStartElement("nor", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nor");
            Serialize(xw);
            xw.WriteEndElement();
        }
        #pragma warning restore 108,114
        #pragma warning disable 108,114
        /// <summary>
        /// Errors are recorded on the reader instead of thrown, so a nor object is always returned
        /// and the reader is left just past the element.
        /// </summary>
        public static nor Deserialize(XmlReaderEx xr) {
            // A wrong element name is only recorded; parsing still goes on and builds a nor from
            // whatever is there.
            if(!CanDeserialize(xr, "nor", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nor")) {
                xr.AddException(new UnexpectedNodeException("'urn:cz-mzcr:ns:dasta:ds4:ds_idu_nor:nor'", xr)
                    {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nor-4.01.13.xsd",XsdLineNr = 13});
            }
            // Only namespace declarations and xsi attributes are tolerated, so xsi:type passes
            // while any other attribute is recorded as unexpected.
            while(xr.MoveToNextAttribute()) {
                if(xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance") {
                    xr.AddException(new UnexpectedAttributeException(xr)
                        {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nor-4.01.13.xsd",XsdLineNr = 13});
                }
            }
            var o = new nor();
            // Returns from the attribute loop to the element so IsEmptyElement and Depth describe
            // the element itself.
            xr.MoveToElement();
            if(!xr.IsEmptyElement) {
                // Saved so the skip loop below stops when the reader is back at this element's
                // depth, which is its end tag.
                var depth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                // Collects consecutive nor_dg elements in document order, and the first node that
                // is not one ends the loop; for an empty <nor/> this branch is skipped and nor_dg
                // is never assigned.
                var nor_dg_ = new BindingList<dgType>();
                while(dgType.CanDeserialize(xr, "nor_dg","urn:cz-mzcr:ns:dasta:ds4:ds_idu_nor")) {
                    // The loop relies on dgType.Deserialize leaving the reader past the child;
                    // otherwise CanDeserialize would keep matching the same node.
                    nor_dg_.Add(dgType.Deserialize(xr));
                }
                o.nor_dg=nor_dg_;
                // Anything after the nor_dg children other than the end tag, e.g. <x/> in
                // <nor><nor_dg/><x/></nor>, is recorded once and then skipped up to the closing
                // tag.
                if(xr.NodeType != XmlNodeType.EndElement) {
                    xr.AddException(new UnexpectedNodeException(xr)
                        {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nor-4.01.13.xsd",XsdLineNr = 13});
                    while(xr.Read() && xr.Depth != depth);
                }
            }
            else xr.ObjectParsingStart(o);
            // Moves past the end tag, or past the empty element, so the caller sees the next
            // sibling.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        #pragma warning restore 108,114
        #pragma warning disable 108,114
        /// <summary>
        /// Gathers both recorded problems and any exception thrown during parsing on the reader,
        /// and ThrowExceptionsIfAny raises them together, so a result is returned only when none
        /// were found.
        /// </summary>
        public static nor Deserialize(Stream sr, str path=null) {
            using(var xr = XmlReaderEx.Create(sr, null, path)) {
                nor res = null;
                try {
                    res = Deserialize(xr);
                    // Trailing content after the root element leaves EOF false and is reported as
                    // not fully parsed.
                    if(!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                } catch(Exception ex) {
                    xr.AddException(ex);
                }
                xr.ThrowExceptionsIfAny();
                return res;
            }
        }
        #pragma warning restore 108,114
        #pragma warning disable 108,114
        /// <summary>
        /// The string is turned into UTF-8 bytes and parsed through the Stream overload.
        /// </summary>
        public static nor Deserialize(str s) {
            return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)), null);
        }
        #pragma warning restore 108,114
        #pragma warning disable 108,114
        public static nor DeserializeFromFile(str path) {
            using(var s = File.OpenRead(path)) {
                return Deserialize(s, null);
            }
        }
        #pragma warning restore 108,114
        #pragma warning disable 108,114
        /// <summary>
        /// Only the file read is asynchronous: the file is buffered in memory and then parsed
        /// synchronously.
        /// </summary>
        public static async Task<nor> DeserializeFromFileAsync(str path) {
            using(var ms = new MemoryStream()) {
                using(var s = File.OpenRead(path)) {
                    await s.CopyToAsync(ms);
                }
                // CopyToAsync leaves the position at the end; without rewinding, the parser would
                // see an empty stream.
                ms.Position = 0;
                return Deserialize(ms, null);
            }
        }
        #pragma warning restore 108,114
        #pragma warning disable 108,114
        /// <summary>
        /// True only on a start element with the given name and namespace, so end tags, text and
        /// whitespace all fail; it serves as the loop test for children.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, str localName, str ns) {
            return
                xr.NamespaceURI == ns &&
                xr.LocalName == localName &&
                xr.NodeType == XmlNodeType.Element
                ;
        }
        #pragma warning restore 108,114
        /// <summary>
        /// The cast throws InvalidCastException for a non-nor argument; null passes through to the
        /// typed overload.
        /// </summary>
        public new List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) { return GetActions(ctx, (nor)newVersion); }
        #pragma warning disable 108,114
        /// <summary>
        /// nor adds no compared members of its own, so the diff is entirely that of norType.
        /// </summary>
        public new List<DocumentAction> GetActions(ActionsContext ctx, nor newVersion) {
            return base.GetActions(ctx, newVersion);
        }
        #pragma warning restore 108,114
        [Field(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nor:nor:__Parent")]
        [NotMapped]
        [XmlIgnore]
        [DataMember(Name="__Parent")]
        [XmlElement(ElementName="__Parent")]
        public object __Parent { get { return _Parent; } set { _Parent=value; }  }
        #pragma warning disable 108,114
        /// <summary>
        /// If dest was already filled in this context, it is returned at once, which stops cycles
        /// and repeated copies. Each dg child is copied into the instance ctx.GetInstance supplies,
        /// so a child reached twice maps to one copy. A null or empty nor_dg leaves dest.nor_dg
        /// untouched, and only nor_dg is copied here.
        /// </summary>
        public nor CopyTo(nor dest, MappingContext ctx) {
            if(!ctx.DestInstances.Add(dest)) return dest;
            if(nor_dg!=null && nor_dg.Any()) dest.nor_dg=nor_dg.Select(o => o.CopyTo(ctx.GetInstance<dgType>(o), ctx)).ToBindingList();
            ctx.AfterCopy(this, dest);
            return dest;
        }
        #pragma warning restore 108,114
        public object Clone() {
            // A fresh MappingContext per call keeps instance tracking from leaking between
            // separate clones.
            return CopyTo(new nor(), new MappingContext());
        }
        #pragma warning disable 108,114
        /// <summary>
        /// Returns dest unchanged; nothing is assigned.
        /// </summary>
        public nor CopyToAtomic(nor dest) {
            return dest;
        }
        #pragma warning restore 108,114
        #pragma warning disable 108,114
        /// <summary>
        /// If ctx already holds a node for this object, its children are attached instead of being
        /// rebuilt, which keeps shared or cyclic references from recursing forever.
        /// </summary>
        public override Node ToNode(Node _n=null, INodeMap ctx = null) {
            if(ctx == null) ctx = new MappingContextBase();
            if(_n == null) _n = new Node() { Name = "nor" };
            Node typeNode;
            if(ctx.TryGetNode(this, out typeNode)) {
                _n.AddChildrenFromTypeNode(typeNode);
                return _n;
            }
            return base.ToNode(_n, ctx);
        }
        #pragma warning restore 108,114
    #region default constructor
        public nor() {}
    #endregion
    }
#endregion
}
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrar {
#region type: kodVykonuType
    /// <summary>
    /// A single required attribute kod of 1 to 5 characters, with change notification, lazily
    /// created access-control holders, validation, diffing, action replay, copying and node
    /// mapping.
    /// </summary>
    [DataContract(Name="kodVykonuType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrar")]
    [Field(NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrar:kodVykonuType",XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrar-4.01.21.xsd")]
    public class kodVykonuType: INativeSerializable, IValidatable, IVersioned<kodVykonuType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable {
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Handler exceptions are caught and traced, so a failing subscriber neither breaks the
        /// setter nor prevents the NotifyListener call that follows.
        /// </summary>
        protected void NotifyPropertyChanged([CallerMemberName] string propertyName="") {
            try {
                if(PropertyChanged!=null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            } catch(Exception x) {
                Trace.WriteLine(x.ToString());
            }
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }
        /// <summary>
        /// Created on first read, so the getter never returns null.
        /// </summary>
        AccessControl _AccessControl=null;
        [NotMapped]
        [XmlIgnore]
        public AccessControl AccessControl { get { if(_AccessControl==null) _AccessControl = new AccessControl(); return _AccessControl;} }
        AccessControl _AccessControlPrev=null;
        [NotMapped]
        [XmlIgnore]
        public AccessControl AccessControlPrev { get { if(_AccessControlPrev==null) _AccessControlPrev = new AccessControl(); return _AccessControlPrev;} }
        protected string _kod;
        [XmlAttribute(AttributeName="kod")]
        [Field(Label="kod", Description="Kód výkonu dle číselníku CisloVykonu ", MinLength=1, MaxLength=5, Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrar:kodVykonuType:kod", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrar-4.01.21.xsd")]
        [MaxLength(5)]
        [DataMember(Name="kod")]
        public string kod { 
            get { return _kod; }
            set {
                // String != is an ordinal value comparison, so assigning an equal value raises no
                // notification.
                if(value != _kod) {
                    _kod = value;
                    NotifyPropertyChanged("kod");
                }
            }
        }
        #pragma warning disable 108,114
        /// <summary>
        /// Writes only the unqualified kod attribute; the enclosing element comes from
        /// SerializeAsElement or from the parent's serializer.
        /// </summary>
        public virtual void Serialize(XmlWriter xw) {
            xw.WriteAttribute(kod, "kod", "");
        }
        #pragma warning restore 108,114
        #pragma warning disable 108,114
        public virtual void SerializeAsElement(XmlWriter xw) {
            xw.WriteStartElement("kodVykonuType", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrar");
            Serialize(xw);
            xw.WriteEndElement();
        }
        #pragma warning restore 108,114
        #pragma warning disable 108,114
        /// <summary>
        /// Does not check the element name, so callers test with CanDeserialize first.
        /// </summary>
        public static kodVykonuType Deserialize(XmlReaderEx xr) {
            var knownAttributes = new HashSet<string>() { ":kod" };
            while(xr.MoveToNextAttribute()) {
                // Attribute keys are "namespace:localName", so kod="12" gives ":kod" and is
                // accepted while foo="x" gives ":foo" and is recorded as unexpected.
                if(xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !knownAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName)) {
                    xr.AddException(new UnexpectedAttributeException(xr)
                        {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrar-4.01.21.xsd",XsdLineNr = 429});
                }
            }
            var o = new kodVykonuType();
            // A missing kod attribute leaves kod null, which ValidateKod later reports as
            // Required.
            if(xr.MoveToAttribute("kod", "")) xr.Try(()=>o.kod = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrar-4.01.21.xsd",430);
            xr.MoveToElement();
            if(!xr.IsEmptyElement) {
                var depth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                // The type allows no content, so text or a child, as in <k kod="1">x</k>, is
                // recorded and skipped to the end tag.
                if(xr.NodeType != XmlNodeType.EndElement) {
                    xr.AddException(new UnexpectedNodeException(xr)
                        {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrar-4.01.21.xsd",XsdLineNr = 429});
                    while(xr.Read() && xr.Depth != depth);
                }
            }
            else xr.ObjectParsingStart(o);
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        #pragma warning restore 108,114
        #pragma warning disable 108,114
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            return
                xr.NamespaceURI==ns &&
                xr.LocalName == localName &&
                xr.NodeType == XmlNodeType.Element
                ;
        }
        #pragma warning restore 108,114
        #pragma warning disable 108,114
        /// <summary>
        /// calledFromDerived lets a derived Validate reuse these checks without the
        /// OnBeforeValidate and Validate hooks firing twice.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path=null, bool anonymous=true, bool calledFromDerived = false, int? index = 0) {
            if(!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            ValidateKod(ctx, path);
            if(!calledFromDerived) ctx.Validate(this, path, anonymous);
        }
        #pragma warning restore 108,114
        #pragma warning disable 108,114
        public void ValidateKod(ValidationContext ctx, string path=null) {
            if(kod!=null) {
                if(kod.Length<1) ctx.AddViolation(new SchemaViolation(path+"[@kod]", "MinLength", "1", kod.Length, kod){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrar-4.01.21.xsd",XsdLineNr = 430});
                if(kod.Length>5) ctx.AddViolation(new SchemaViolation(path+"[@kod]", "MaxLength", "5", kod.Length, kod){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrar-4.01.21.xsd",XsdLineNr = 430});
            }
            else ctx.AddViolation(new SchemaViolation(path+"[@kod]", "Required", null, null, null){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrar-4.01.21.xsd",XsdLineNr = 430});
        }
        #pragma warning restore 108,114
    #region default constructor
        public kodVykonuType() { InitDefaults(); }
        /// <summary>
        /// Passing false skips InitDefaults; GetActions uses this to get a blank baseline.
        /// </summary>
        public kodVykonuType(bool initDefaults) { if(initDefaults) InitDefaults(); } 
        //virtual - important! this function is called from base class constructor
        public virtual void InitDefaults() {}
    #endregion
        [NotMapped]
        [XmlIgnore]
        public BlockType Block { get; set; }
        #pragma warning disable 108,114
        /// <summary>
        /// Only a path exactly equal to "kod" is applied, and a null path becomes "" and is
        /// ignored.
        /// </summary>
        public void ProcessDocumentAction(DocumentActionType action) {
            var path = action.Path ?? "";
            if (path.Length == 3 && path[0] == 'k' && path[1] == 'o' && path[2] == 'd') {
                this.kod = action.Value._choice_0.StringValue;
            }
        }
        #pragma warning restore 108,114
        public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) { return GetActions(ctx, (kodVykonuType)newVersion); }
        #pragma warning disable 108,114
        /// <summary>
        /// A null newVersion means this object is new: a create action is emitted, then the diff
        /// from a blank instance. For kod "123" that yields create plus an update of kod from null
        /// to "123". Otherwise there is at most one update, when kod differs.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, kodVykonuType newVersion) {
            var res = new List<DocumentAction>();
            var oldVersion = this;
            if(newVersion==null) {
                oldVersion = new kodVykonuType(false);
                newVersion = this;
                res.AddCreateAction(this);
                res.AddRange(oldVersion.GetActions(ctx, newVersion));
                return res;
            }
            if(oldVersion.kod != newVersion.kod) res.AddUpdate("kod", oldVersion.kod, newVersion.kod);
            return res;
        }
        #pragma warning restore 108,114
        [Field(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrar:kodVykonuType:__Parent")]
        [NotMapped]
        [XmlIgnore]
        [DataMember(Name="__Parent")]
        [XmlElement(ElementName="__Parent")]
        public object __Parent { get; set; }
        #pragma warning disable 108,114
        /// <summary>
        /// Uses the same once-per-destination guard as nor.CopyTo; kod is copied by CopyToAtomic
        /// before AfterCopy runs.
        /// </summary>
        public kodVykonuType CopyTo(kodVykonuType dest, MappingContext ctx) {
            if(!ctx.DestInstances.Add(dest)) return dest;
            CopyToAtomic(dest);
            ctx.AfterCopy(this, dest);
            return dest;
        }
        #pragma warning restore 108,114
        public object Clone() {
            return CopyTo(new kodVykonuType(), new MappingContext());
        }
        #pragma warning disable 108,114
        public kodVykonuType CopyToAtomic(kodVykonuType dest) {
            dest.kod = this.kod;
            return dest;
        }
        #pragma warning restore 108,114
        #pragma warning disable 108,114
        /// <summary>
        /// Empty parts are filtered out, so a null or "" kod gives "" and "12" gives "12".
        /// </summary>
        public override string ToString() {
            return (new string[]{kod ?? ""}).Where(o=>o!="").Join(", ");
        }
        #pragma warning restore 108,114
        #pragma warning disable 108,114
        /// <summary>
        /// The node is registered in ctx before its children are added, so a later encounter of
        /// this object reuses it.
        /// </summary>
        public virtual Node ToNode(Node _n=null, INodeMap ctx = null) {
            if(ctx == null) ctx = new MappingContextBase();
            if(_n == null) _n = new Node() { Name = "kodVykonuType" };
            Node typeNode;
            if(ctx.TryGetNode(this, out typeNode)) {
                _n.AddChildrenFromTypeNode(typeNode);
                return _n;
            } 
            else ctx.AddNode(this, _n);
            // Value shows "" for a null kod while ValueObj keeps null; MinOccurs and MaxOccurs of
            // 1 mirror the required attribute.
            _n.Add(new Node() { Name = "kod", Label="kod", Description = "Kód výkonu dle číselníku CisloVykonu", Value = kod ?? "", ValueObj = kod, MinOccurs = 1, MaxOccurs = 1});
            _n.ValueObj = this;
            return _n;
        }
        #pragma warning restore 108,114
    }
#endregion
}
