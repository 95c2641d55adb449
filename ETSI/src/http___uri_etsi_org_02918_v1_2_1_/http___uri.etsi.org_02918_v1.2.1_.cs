/*
 * Maps XML elements from two schemas to C# objects: XAdESSignatures holds a list of XML-DSig
 * Signature elements, and AnyType holds arbitrary child elements plus open attributes. The string,
 * file and async-file readers each lead to the stream overload of Deserialize. That overload wraps
 * the input in an XmlReaderEx, runs the reader-level Deserialize, and then raises whatever
 * problems were recorded on the reader. Writing goes through SerializeAsElement, which opens the
 * element and lets Serialize fill it. CopyTo and Clone copy through a MappingContext that
 * remembers visited destinations, and ToNode builds a display tree that reuses a node already
 * mapped for the same object.
 */
using System.Linq;
using obvaRel.Util;
using obvaRel.Xsd;

namespace http___uri_etsi_org_02918_v1_2_1_ {
    // XAdESSignatures
    [obvaRel.Util.FieldAttribute(NodeUri = "http://uri.etsi.org/02918/v1.2.1#:XAdESSignatures", XsdFile = "C:\\git\\ezprava\\Data\\xsd\\ETSI\\ASIC\\en_31916201v010101.xsd", Description = @"Schema for parallel detached XAdES Signatures")]
    public class XAdESSignatures : XAdESSignaturesType, obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable {
        /// <summary>
        /// Adds no content of its own and writes exactly what the base type writes.
        /// </summary>
        public override void Serialize(System.Xml.XmlWriter xw) {
            base.Serialize(xw);
        }
        public override void SerializeAsElement(System.Xml.XmlWriter xw) {
            // The element is named and namespaced here with the same pair that Deserialize checks
            // with CanDeserialize, so written output can be read back.
            xw.WriteStartElement("XAdESSignatures", "http://uri.etsi.org/02918/v1.2.1#");
            Serialize(xw);
            xw.WriteEndElement();
        }
        public static XAdESSignatures Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
            // A wrong element name or namespace is recorded on the reader rather than thrown, and
            // parsing continues; the stream overload raises it later through ThrowExceptionsIfAny.
            if (!CanDeserialize(xr, "XAdESSignatures", "http://uri.etsi.org/02918/v1.2.1#"))
                xr.AddException(new obvaRel.Xsd.UnexpectedNodeException("'http://uri.etsi.org/02918/v1.2.1#:XAdESSignatures'", xr) { XsdPath = "C:\\git\\ezprava\\Data\\xsd\\ETSI\\ASIC\\en_31916201v010101.xsd", XsdLineNr = 55 });
            var e__ = new XAdESSignatures();
            if (!xr.IsEmptyElement) {
                var depth__ = xr.Depth;
                xr.ObjectParsingStart(e__);
                // Moves past the start tag so the Signature loop tests the first child rather than
                // the wrapper itself.
                xr.Read(); // read element
                // Signature
                {
                    var l__ = new System.ComponentModel.BindingList<XmlDSig.http___www_w3_org_2000_09_xmldsig_.Signature>();
                    // Consumes consecutive xmldsig Signature start elements and stops at the first
                    // node that is not one. With no signatures, the property gets an empty list
                    // rather than null.
                    while (XmlDSig.http___www_w3_org_2000_09_xmldsig_.Signature.CanDeserialize(xr, "Signature", "http://www.w3.org/2000/09/xmldsig#")) {
                        l__.Add(XmlDSig.http___www_w3_org_2000_09_xmldsig_.Signature.Deserialize(xr));
                    }
                    e__.Signature = l__;
                }
                // Leftover content is skipped by reading until the reader is back at the start
                // tag's depth, which is its end tag.
                if (xr.NodeType != System.Xml.XmlNodeType.EndElement)
                    while (xr.Read() && xr.Depth != depth__) ;
            }
            else
                xr.ObjectParsingStart(e__);
            // Both branches need this Read to move past the end tag, or past the empty element, so
            // the caller's loop sees the next sibling.
            xr.Read();
            xr.ObjectParsingEnd(e__);
            return e__;
        }
        /// <summary>
        /// Exceptions thrown while parsing are caught and added to the reader. If content remains
        /// after the root, a NotFullyParsedException is added too, and all of them are handed to
        /// ThrowExceptionsIfAny together. If parsing threw before assignment, e is still null at
        /// the return.
        /// </summary>
        public static XAdESSignatures Deserialize(System.IO.Stream sr, string path = null) {
            using(var xr = obvaRel.Xsd.XmlReaderEx.Create(sr, null, path)) {
                XAdESSignatures e = null;
                try {
                    e = Deserialize(xr);
                    if (!xr.EOF)
                        xr.AddException(new obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr));
                } catch(System.Exception ex) {
                    xr.AddException(ex);
                }
                xr.ThrowExceptionsIfAny();
                return e;
            }
        }
        public static XAdESSignatures Deserialize(string s) {
            // The string is encoded as UTF-8 bytes before parsing.
            return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }
        public static XAdESSignatures DeserializeFromFile(string path) {
            using(var r = System.IO.File.OpenRead(path))
                return Deserialize(r, null);
        }
        /// <summary>
        /// Only the file read is asynchronous: the whole file is buffered in memory, rewound to
        /// position 0, and then parsed synchronously.
        /// </summary>
        public async static System.Threading.Tasks.Task<XAdESSignatures> DeserializeFromFileAsync(string path) {
            using(var ms__ = new System.IO.MemoryStream()) {
                using(var r = System.IO.File.OpenRead(path)) {
                    await r.CopyToAsync(ms__);
                }
                ms__.Position = 0;
                return Deserialize(ms__, null);
            }
        }
        /// <summary>
        /// All three tests must pass. For example, an end tag with the right name and namespace
        /// fails because its NodeType is EndElement.
        /// </summary>
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
        }

        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [obvaRel.Util.FieldAttribute(Required = true, Optional = false, NodeUri = "http://uri.etsi.org/02918/v1.2.1#:XAdESSignatures:__Parent")]
        public object __Parent { get; set; }

        public XAdESSignatures CopyTo(XAdESSignatures dest, MappingContext ctx) {
            // DestInstances is a set, so Add returns false when dest was already visited; a cyclic
            // graph then returns early instead of recursing without end.
            if(!ctx.DestInstances.Add(dest)) // copy cycling reference:
                return dest;
            // Each Signature is copied into the instance that ctx.GetInstance supplies for it,
            // using the XmlDSig context from GetOtherContext. A null or empty list leaves
            // dest.Signature as it was.
            if (Signature != null && Signature.Any()) dest.Signature = Signature.Select(o => o.CopyTo(ctx.GetInstance(o), ctx.GetOtherContext<XmlDSig.MappingContext>())).ToBindingList();
            
            ctx.AfterCopy(this, dest);
            return dest;
        }
        /// <summary>
        /// A fresh context per Clone keeps visited-instance tracking from carrying over between
        /// clones.
        /// </summary>
        public object Clone() { return CopyTo(new XAdESSignatures(), new MappingContext()); }
        public XAdESSignatures CopyToAtomic(XAdESSignatures dest) {
            return dest;
        }

        public override obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
            ctx = ctx ?? new obvaRel.Util.MappingContextBase();
            _n = _n ?? new obvaRel.Xsd.Node { Name = "XAdESSignatures" };
            obvaRel.Xsd.Node typeNode__;
            // If ctx already has a node for this object, that node's children are copied into _n
            // and mapping stops, so a shared or cyclic reference is not expanded twice.
            if(ctx.TryGetNode(this, out typeNode__)) {
                _n.AddChildrenFromTypeNode(typeNode__);
                return _n;
            }
            return base.ToNode(_n, ctx);
        }
    }
}

/// <summary>
/// Adds no members to MappingContextBase; it is the context type that CopyTo and Clone above work
/// with.
/// </summary>
public class MappingContext : obvaRel.Util.MappingContextBase {
}

public class MappingContextImp : MappingContext { }

namespace ETSI.http___uri_etsi_org_01903_v1_3_2_ {
    // AnyType
    [obvaRel.Util.FieldAttribute(NodeUri = "http://uri.etsi.org/01903/v1.3.2#:AnyType", XsdFile = "C:\\git\\ezprava\\Test_XsdTool\\bin\\Debug\\tmp\\XAdES.xsd")]
    public class AnyType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, obvaRel.Xsd.IMixedContent, obvaRel.Xsd.AtomicTypes.IOpenAttrs {
        public string __MixedContent { get; set; }
        /// <summary>
        /// Only the parameterless constructor creates the any list. The bool overload leaves it
        /// null, and Serialize, ValidateAny, ToString and ToNode each check for that.
        /// </summary>
        public AnyType() { any = new System.ComponentModel.BindingList<object>(); InitDefaults(); }
        public AnyType(bool initDefaults) { if ( initDefaults ) InitDefaults(); }
        public virtual void InitDefaults() { }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Handler exceptions are caught and written to Trace so a failing subscriber cannot abort
        /// the setter; NotifyListener runs afterwards in either case.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "") {
            try {
                if(this.PropertyChanged != null)
                    this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            } catch(System.Exception e) { 
                System.Diagnostics.Trace.WriteLine(e.ToString()); 
            }
            this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        protected System.ComponentModel.BindingList<object> _any; 
	    protected obvaRel.Xsd.AtomicTypes.AnyAttribute _anyAttribute; 
        /// <summary>
        /// Attributes are written first because an XmlWriter accepts attributes only while the
        /// start tag is open. Each item in any is cast to INativeSerializable by the foreach, so
        /// items must implement it, and null entries are skipped.
        /// </summary>
        public virtual void Serialize(System.Xml.XmlWriter xw) {
            if(this.anyAttribute != null)
                this.anyAttribute.WriteAttrs(xw);
            if(this.any != null)
                foreach(obvaRel.Util.INativeSerializable v___0 in any)
                    if(v___0 != null) {
                        obvaRel.Xsd.DeserializerMapper.Serialize(v___0, xw);
                    }
        }
        public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
            xw.WriteStartElement("AnyType", "http://uri.etsi.org/01903/v1.3.2#");
            Serialize(xw);
            xw.WriteEndElement();
        }
        public static AnyType Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
            var e__ = new AnyType();
            if (!xr.IsEmptyElement) {
                var depth__ = xr.Depth;
                xr.ObjectParsingStart(e__);
                xr.Read(); // read element
                xr.SkipNonElement();
                // ##any
                {
                    var l__ = new System.ComponentModel.BindingList<object>();
                    // Which elements match the ##any wildcard is decided by DeserializerMapper;
                    // each match is deserialized into an object and collected.
                    while (obvaRel.Xsd.DeserializerMapper.CanDeserialize(xr, "##any", "http://uri.etsi.org/01903/v1.3.2#")) {
                        l__.Add(obvaRel.Xsd.DeserializerMapper.Deserialize(xr));
                    }
                    e__.any = l__.ToBindingList();
                }
                if (xr.NodeType != System.Xml.XmlNodeType.EndElement)
                    while (xr.Read() && xr.Depth != depth__) ;
            }
            else
                xr.ObjectParsingStart(e__);
            xr.Read();
            xr.ObjectParsingEnd(e__);
            return e__;
        }
        public static AnyType Deserialize(System.IO.Stream sr, string path = null) {
            using(var xr = obvaRel.Xsd.XmlReaderEx.Create(sr, null, path)) {
                AnyType e = null;
                try {
                    e = Deserialize(xr);
                    if (!xr.EOF)
                        xr.AddException(new obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr));
                } catch(System.Exception ex) {
                    xr.AddException(ex);
                }
                xr.ThrowExceptionsIfAny();
                return e;
            }
        }
        public static AnyType Deserialize(string s) {
            return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }
        public static AnyType DeserializeFromFile(string path) {
            using(var r = System.IO.File.OpenRead(path))
                return Deserialize(r, null);
        }
        public async static System.Threading.Tasks.Task<AnyType> DeserializeFromFileAsync(string path) {
            using(var ms__ = new System.IO.MemoryStream()) {
                using(var r = System.IO.File.OpenRead(path)) {
                    await r.CopyToAsync(ms__);
                }
                ms__.Position = 0;
                return Deserialize(ms__, null);
            }
        }
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
        }
        public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true,
            bool calledFromDerived = false, int? index = 0) {
            // When a derived class calls in with calledFromDerived true, it runs the before and
            // after hooks itself, so they fire only once per object.
            if(!calledFromDerived)
                ctx.OnBeforeValidate(this, path, anonymous);
            if(anonymous) {
                index = ctx.GetCountOfElementAndIncrement("Q{http://uri.etsi.org/01903/v1.3.2#}Any");
                path = (path == null ? "" : path + "/") + "Q{http://uri.etsi.org/01903/v1.3.2#}Any" +
                    (index != null ? "[" + (index + 1) + "]" : "");
            }
            ValidateAny(ctx, path);
            ValidateAnyAttribute(ctx, path);
            if(!calledFromDerived)
                ctx.Validate(this, path, anonymous);
        }
        public void ValidateAny(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if(any != null && any.Count() > 0) {
                // Children are validated between a push and a pop of the per-element counts, so
                // their numbering is kept apart from this level. Items that are not IValidatable
                // are passed over.
                ctx.PushCountPerAnyElement();
                foreach(obvaRel.Xsd.IValidatable e in any.OfType<obvaRel.Xsd.IValidatable>())
                    e.Validate(ctx, path, true, false, 0);
                ctx.PopCountPerAnyElement();
            }
        }
        public void ValidateAnyAttribute(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if(anyAttribute is obvaRel.Xsd.IValidatable)
                ((obvaRel.Xsd.IValidatable)anyAttribute).Validate(ctx, path, true, false, 0);
        }
        [obvaRel.Util.FieldAttribute(Label = "any", Optional = true, NodeUri = "http://uri.etsi.org/01903/v1.3.2#:AnyType:any", XsdFile = "C:\\git\\ezprava\\Test_XsdTool\\bin\\Debug\\tmp\\XAdES.xsd")]
	    public System.ComponentModel.BindingList<object> any {
            get { return this._any; }
            // The comparison is by reference: assigning the same list raises nothing, and in-place
            // edits to the list do not raise PropertyChanged here.
            set { if(value != this._any) { this._any = value; this.NotifyPropertyChanged("any"); } }
	    }
        [obvaRel.Util.FieldAttribute(Label = "anyAttribute", Required = true, Optional = false, NodeUri = "http://uri.etsi.org/01903/v1.3.2#:AnyType:anyAttribute", XsdFile = "C:\\git\\ezprava\\Test_XsdTool\\bin\\Debug\\tmp\\XAdES.xsd")]
	    public obvaRel.Xsd.AtomicTypes.AnyAttribute anyAttribute {
            get { return this._anyAttribute; }
            set { if(value != this._anyAttribute) { this._anyAttribute = value; this.NotifyPropertyChanged("anyAttribute"); } }
	    }
        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [obvaRel.Util.FieldAttribute(Required = true, Optional = false, NodeUri = "http://uri.etsi.org/01903/v1.3.2#:AnyType:__Parent")]
        public object __Parent { get; set; }
        /// <summary>
        /// Empty parts are dropped before joining. For example, items "a" and "b" with a null
        /// anyAttribute give "a, b", since ""+null is "".
        /// </summary>
        public override string ToString() {
            return new string[] {
                any == null ? "" : any.Select(o => "" + o).Join(", "),
                ""+this.anyAttribute
             }.Where(o => o != "").Join(", ");
        }
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
            ctx = ctx ?? new obvaRel.Util.MappingContextBase();
            _n = _n ?? new obvaRel.Xsd.Node { Name = "AnyType" };
            obvaRel.Xsd.Node typeNode__;
            if(ctx.TryGetNode(this, out typeNode__)) {
                _n.AddChildrenFromTypeNode(typeNode__);
                return _n;
            }
            // The node is registered before the children are mapped, so a child that refers back
            // to this object finds it through TryGetNode.
            ctx.AddNode(this, _n);
            if(any != null) {
                var i__ = 0;
                // Only items that implement ITree become child nodes; other items are left out of
                // the tree.
                foreach(obvaRel.Xsd.ITree v___0 in any.OfType<obvaRel.Xsd.ITree>()) {
                    _n.Add(v___0.ToNode(null, ctx));
                    i__++;
                }
            }
            // anyAttribute is always added as a single node, even when null, in which case its
            // Value is an empty string.
            _n.Add(new obvaRel.Xsd.Node { Name = "anyAttribute", Label = "anyAttribute", Value = "" + this.anyAttribute, ValueObj = this.anyAttribute, MinOccurs = 1, MaxOccurs = 1 });
            _n.ValueObj = this;
            return _n;
        }
    }
}
