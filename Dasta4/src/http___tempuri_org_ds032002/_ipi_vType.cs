/*
 * Holds four optional string attributes and moves them between XML, a validation context, copies
 * and a generic Node tree. Deserialize reads them from the current element, records problems on
 * the reader instead of throwing, and insists the element has no content; the stream, string and
 * file overloads gather those problems and throw them together at the end. Serialize writes the
 * same values back as attributes, and SerializeAsElement wraps them in their own element. Property
 * setters raise change notifications only when a value really changes, and CopyTo, Clone, ToString
 * and ToNode all read the same four values.
 */
#pragma warning disable 1591
using obvaRel.Util;
using System;
using System.IO;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using obvaRel.Xsd;
using System.Xml;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip;

namespace Dasta4.http___tempuri_org_ds032002 {
    [Field(NodeUri="http://tempuri.org/ds032002:_ipi_vType", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
    public class _ipi_vType : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable {
        
        /// <summary>
        /// InitDefaults is virtual and runs inside the constructor, so an override in a derived
        /// class executes before that class's own constructor body has run.
        /// </summary>
        public _ipi_vType() { 
            InitDefaults();
        }

        /// <summary>
        /// Passing false skips InitDefaults, leaving every backing field at null.
        /// </summary>
        public _ipi_vType(bool initDefaults) {
            if (initDefaults) InitDefaults();
        }
        
        /// <summary>
        /// Called from the base constructor.
        /// </summary>
        public virtual void InitDefaults() {
        }
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// CallerMemberName supplies the calling property's name, so setters call this with no
        /// argument. Exceptions from subscribers are caught and only traced, so a failing handler
        /// cannot abort the assignment. NotifyListener sits outside the try and runs even when a
        /// handler threw.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "") {
            try {
                if (PropertyChanged != null) 
                    PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            } catch (Exception e) {
                System.Diagnostics.Trace.WriteLine(e.ToString());
            }
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }
             
        
        /// <summary>
        /// Writes attributes only, with an empty namespace, and opens no element, so the caller
        /// must already have started the element these attributes belong to.
        /// </summary>
        public virtual void Serialize(XmlWriter xw) {
            xw.WriteAttribute(nem_cis, "nem_cis", "");
            xw.WriteAttribute(kat_pac, "kat_pac", "");
            xw.WriteAttribute(cis_chor, "cis_chor", "");
            xw.WriteAttribute(cis_is, "cis_is", "");
        }
        
        /// <summary>
        /// Writes as an XML element.
        /// </summary>
        public virtual void SerializeAsElement(XmlWriter xw) {
            
            xw.WriteStartElement("_ipi_vType", "http://tempuri.org/ds032002");
            Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader positioned on the element itself and leaves it just past that
        /// element. Problems are added to the reader's exception list and parsing carries on, so a
        /// malformed element still yields an object.
        /// </summary>
        public static _ipi_vType Deserialize(XmlReaderEx xr) {
            var name2ns = new HashSet<string>{":nem_cis", ":kat_pac", ":cis_chor", ":cis_is"};
            
            if (xr.MoveToFirstAttribute()) {
                do {
                    // Keys combine namespace and local name, so an unqualified attribute matches
                    // as ":nem_cis", while "urn:x:nem_cis" does not match and is reported.
                    // Namespace declarations and xsi attributes are let through.
                    if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !name2ns.Contains(xr.NamespaceURI+":"+xr.LocalName)) {
                      xr.AddException(new UnexpectedAttributeException(xr){XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 737});
                    } 
                } while (xr.MoveToNextAttribute());
            } 
            var o = new _ipi_vType();
            
            // read attribute nem_cis
            if (xr.MoveToAttribute("nem_cis", "")) xr.Try(()=>o.nem_cis = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 739);

            // read attribute kat_pac
            if (xr.MoveToAttribute("kat_pac", "")) xr.Try(()=>o.kat_pac = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 740);

            // read attribute cis_chor
            if (xr.MoveToAttribute("cis_chor", "")) xr.Try(()=>o.cis_chor = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 741);

            // read attribute cis_is
            if (xr.MoveToAttribute("cis_is", "")) xr.Try(()=>o.cis_is = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 742);

            // Returns from the attributes to the element node so IsEmptyElement and Depth describe
            // the element rather than its last attribute.
            xr.MoveToElement();
            if (!xr.IsEmptyElement) {                
                // Remembers the element's depth so the skip loop below can stop at its matching
                // end tag.
                int currDepth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                
                // The type allows no content. Anything other than an immediate end tag is
                // reported, then the reader advances until it comes back to the element's own
                // depth, which is its end tag.
                if (xr.NodeType != XmlNodeType.EndElement) {
                    xr.AddException(new UnexpectedNodeException(xr){XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 737});
                    while (xr.Read() && xr.Depth != currDepth);
                }
            } else xr.ObjectParsingStart(o);
            // Moves past the end tag or the empty element, so the caller's reader is on whatever
            // follows. ObjectParsingStart has been called on both branches before this point, and
            // ObjectParsingEnd follows.
            xr.Read();
            
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        /// <summary>
        /// Deserializes an instance from a stream.
        /// </summary>
        public static _ipi_vType Deserialize(Stream sr, string path = null) {
            using (var xr = XmlReaderEx.Create(sr, null, path)) {
                _ipi_vType res = null;
                try {
                    res = Deserialize(xr);
                    // After the single root object the reader must be at end of input. Trailing
                    // content is reported as not fully parsed.
                    if (!xr.EOF)
                        xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                } catch (Exception e) {
                    // Exceptions thrown while parsing join the same list, so ThrowExceptionsIfAny
                    // reports them together with the problems the reader collected.
                    xr.AddException(e);
                }
                xr.ThrowExceptionsIfAny();
                return res;
            }
        }
        
        /// <summary>
        /// Deserializes an instance from a string.
        /// </summary>
        public static _ipi_vType Deserialize(string s) {
            // Encodes the text as UTF-8 bytes and reuses the stream overload, so it gets the same
            // error collection.
            return Deserialize(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }
        
        /// <summary>
        /// Deserializes an instance from a file.
        /// </summary>
        public static _ipi_vType DeserializeFromFile(string path) {
            using (var fs = File.OpenRead(path)) {
                return Deserialize(fs, null);
            }
        }
        
        /// <summary>
        /// Deserializes an instance from a file asynchronously.
        /// </summary>
        public static async System.Threading.Tasks.Task<_ipi_vType> DeserializeFromFileAsync(string path) {
            // Only the file read is asynchronous. The file is buffered in memory, rewound to
            // position 0 because CopyToAsync leaves it at the end, and then parsed synchronously.
            using (var ms = new MemoryStream()) {
                using (var fs = File.OpenRead(path)) {
                    await fs.CopyToAsync(ms);
                }
                ms.Position = 0;
                return Deserialize(ms, null);
            }
        }

        /// <summary>
        /// Checks only the node type, local name and namespace. It neither moves the reader nor
        /// looks at attributes.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }
        
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            if (anonymous) {
                index = ctx.GetCountOfElementAndIncrement("Q{http://tempuri.org/ds032002}ipi_v");
                path = (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}ipi_v" + (index == null ? "" : "[" + (index+1) + "]"); 
            }
            
            ValidateNem_cis(ctx, path);
            ValidateKat_pac(ctx, path);
            ValidateCis_chor(ctx, path);
            ValidateCis_is(ctx, path);
            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }
        
        public void ValidateNem_cis(ValidationContext ctx, string path = null) {
            if (nem_cis != null) {
            }
        }
        
        public void ValidateKat_pac(ValidationContext ctx, string path = null) {
            if (kat_pac != null) {
            }
        }
        
        public void ValidateCis_chor(ValidationContext ctx, string path = null) {
            if (cis_chor != null) {
            }
        }
        
        public void ValidateCis_is(ValidationContext ctx, string path = null) {
            if (cis_is != null) {
            }
        }

        
        /// <summary>
        /// Writing these fields directly bypasses change notification.
        /// </summary>
        protected string _nem_cis;
        protected string _kat_pac;
        protected string _cis_chor;
        protected string _cis_is;
        

        [Field(Label="nem_cis", Optional=true, NodeUri="http://tempuri.org/ds032002:_ipi_vType:nem_cis", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
        public string nem_cis {
            get {
                return _nem_cis;
            }
            set {
                // String != compares by value, so assigning an equal string, or null over null,
                // raises no event.
                if (value != _nem_cis) {
                    _nem_cis = value;
                    NotifyPropertyChanged();
                }
            }
        }

        [Field(Label="kat_pac", Optional=true, NodeUri="http://tempuri.org/ds032002:_ipi_vType:kat_pac", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
        public string kat_pac {
            get {
                return _kat_pac;
            }
            set {
                if (value != _kat_pac) {
                    _kat_pac = value;
                    NotifyPropertyChanged();
                }
            }
        }

        [Field(Label="cis_chor", Optional=true, NodeUri="http://tempuri.org/ds032002:_ipi_vType:cis_chor", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
        public string cis_chor {
            get {
                return _cis_chor;
            }
            set {
                if (value != _cis_chor) {
                    _cis_chor = value;
                    NotifyPropertyChanged();
                }
            }
        }

        [Field(Label="cis_is", Optional=true, NodeUri="http://tempuri.org/ds032002:_ipi_vType:cis_is", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
        public string cis_is {
            get {
                return _cis_is;
            }
            set {
                if (value != _cis_is) {
                    _cis_is = value;
                    NotifyPropertyChanged();
                }
            }
        }
        /// <summary>
        /// The parent reference is not serialized, copied, cloned or included in ToNode. Its setter
        /// raises no notification.
        /// </summary>
        object _Parent;
        



        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [Field(Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_ipi_vType:__Parent")]
        public object __Parent {
            get {
                return _Parent;
            }
            set {
                _Parent = value;
            }
        }

        /// <summary>
        /// If any setter throws, the exception goes into ctx and the remaining assignments are
        /// skipped, but dest is still returned. This overload neither registers dest in
        /// DestInstances nor calls AfterCopy.
        /// </summary>
        public ipiType CopyTo(ipiType dest, MappingContext ctx) {
            try {
                dest.nem_cis = nem_cis;
                dest.kat_pac = kat_pac;
                dest.cis_chor = cis_chor;
                dest.cis_is = cis_is;
            } catch (Exception e) {
                ctx.AddException(e);
            }
            return dest;
        }

        public _ipi_vType CopyTo(_ipi_vType dest, MappingContext ctx) {
            // HashSet.Add returns false for an instance already present, so a destination reached
            // twice in one copy graph is filled only once.
            if (!ctx.DestInstances.Add(dest)) return dest; // already populated, prevent cycles
            CopyToAtomic(dest);
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        /// <summary>
        /// A fresh context on each call means the new instance is never mistaken for an already
        /// populated one. The copy shares the same string references and has no parent.
        /// </summary>
        public object Clone() {
            return CopyTo(new _ipi_vType(), new MappingContext());
        }

        
        /// <summary>
        /// Copies without consulting any context. Setters on dest fire notifications for each value
        /// that differs.
        /// </summary>
        public _ipi_vType CopyToAtomic(_ipi_vType dest) {
            dest.nem_cis = nem_cis;
            dest.kat_pac = kat_pac;
            dest.cis_chor = cis_chor;
            dest.cis_is = cis_is;
            return dest;
        }

        public override string ToString() {
            // Nulls become empty strings and all empty values are dropped before joining. For
            // example, "A", null, "" and "B" give "A, B", and four empty values give "".
            var those = new string[]{ nem_cis??"",kat_pac??"",cis_chor??"",cis_is??"" };
            return (those.Where(o => o != "")).Join(", ");
        }

        /// <summary>
        /// Converts the object into Tree - a generic data structure more suitable for further processing.
        /// </summary>
        /// <param name="_n">If specified, the object is added into this node, which must already have all properties set and nothing else added. If null, a new node is created and returned.</param>
        /// <param name="ctx">Must be a new instance on top-level call. Null IS NOT ACCEPTED. It is used to prevent cycles.</param>
        /// <remarks>
        /// The resulting node won't have properties that are
        /// <list type="bullet">
        /// <item>
        /// <description>either primitives and their values are defaults (their "System.ComponentModel.DefaultValueAttribute" value) - note that 
        /// if the type of the property is reference type (inherits from Tree), then they won't be added to the node in any case 
        /// (because their representation as Node are usually not flat but rather containing a subtree) - to include this items, you can add them to the
        /// resulting node via Add(node)</description>
        /// </item>
        /// <item>
        /// <description>or enumerations with an empty string value - can happen only if the enum doesn't have "0" value and was left uninitialized</description>
        /// </item>
        /// </list>
        /// </remarks>
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null){
            // ctx maps objects to the nodes already built for them. A second visit copies the
            // existing node's children into _n instead of rebuilding them, which stops cycles.
            // Registration happens before the children are added so nested references find it.
            if (ctx == null) ctx = new MappingContextBase();
            if (_n == null) _n = new Node(){Name="_ipi_vType"};
            Node node;
            if (ctx.TryGetNode(this, out node)) {
                _n.AddChildrenFromTypeNode(node);
                return _n;
            }
            ctx.AddNode(this, _n);
			
    		// property nem_cis
			if (nem_cis != null) _n.Add(new Node{Name="nem_cis",Label="nem_cis",Value=nem_cis??"",ValueObj=nem_cis,MinOccurs=0,MaxOccurs=1});
			
    		// property kat_pac
			if (kat_pac != null) _n.Add(new Node{Name="kat_pac",Label="kat_pac",Value=kat_pac??"",ValueObj=kat_pac,MinOccurs=0,MaxOccurs=1});
			
    		// property cis_chor
			if (cis_chor != null) _n.Add(new Node{Name="cis_chor",Label="cis_chor",Value=cis_chor??"",ValueObj=cis_chor,MinOccurs=0,MaxOccurs=1});
			
    		// property cis_is
			if (cis_is != null) _n.Add(new Node{Name="cis_is",Label="cis_is",Value=cis_is??"",ValueObj=cis_is,MinOccurs=0,MaxOccurs=1});
			
			// Links the node back to this object. Only non-null attributes became children, each
			// marked with MinOccurs 0 and MaxOccurs 1.
			_n.ValueObj = this;
			return _n;
        }

    }
}
#pragma warning restore 1591
