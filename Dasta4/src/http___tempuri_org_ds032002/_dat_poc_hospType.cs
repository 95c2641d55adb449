/*
 * Holds one XML element of this schema type, whose text content sits in Value and whose optional
 * "format" attribute must be "D". The element can be read from an XmlReaderEx or from a stream,
 * string or file, and written back with an XmlWriter. It can be checked against the schema rules,
 * copied to another instance or to dat_xxType, and turned into a Node tree.
 * Deserialize(XmlReaderEx) does the actual parsing; the stream overload wraps it, collects every
 * error on the reader and throws them together at the end. Both property setters raise
 * PropertyChanged and also notify the TreeExtensions listener.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using obvaRel.Util;
using obvaRel.Xsd;
namespace Dasta4.http___tempuri_org_ds032002
{
    // /hg/dasta4/ds032002.xsd:513, targetNamespace=http://tempuri.org/ds032002
    [Field(NodeUri = "http://tempuri.org/ds032002:_dat_poc_hospType", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
    public class _dat_poc_hospType : obvaRel.Util.INativeSerializable, IValidatable, ITree, System.ComponentModel.INotifyPropertyChanged, ICloneable
    {

        /// <summary>
        /// InitDefaults is virtual and empty here, so a derived override runs during construction.
        /// </summary>
        public _dat_poc_hospType()
        {
            InitDefaults();
        }

        /// <summary>
        /// Passing false skips InitDefaults entirely.
        /// </summary>
        public _dat_poc_hospType(bool initDefaults)
        {
            if (initDefaults)
                InitDefaults();
        }

        public virtual void InitDefaults()
        {
        }

        /// <summary>
        /// NonSerialized keeps the subscriber list out of runtime (binary) serialization of the
        /// object.
        /// </summary>
        [NonSerialized]
        private System.ComponentModel.PropertyChangedEventHandler _PropertyChanged;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            [System.Diagnostics.DebuggerNonUserCode]
            add
            {
                // Lock-free subscribe: combine the handler with a snapshot, and store it only if
                // the field still holds that snapshot; otherwise retry with the value another
                // thread stored.
                System.ComponentModel.PropertyChangedEventHandler origHandler;
                System.ComponentModel.PropertyChangedEventHandler a;
                origHandler = _PropertyChanged;
                do {
                    a = origHandler;
                    var newHandler = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(a, value);
                    origHandler = System.Threading.Interlocked.CompareExchange(ref _PropertyChanged, newHandler, a);
                } while (origHandler != a);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            remove
            {
                // Same compare-and-retry loop as add, using Delegate.Remove.
                System.ComponentModel.PropertyChangedEventHandler origHandler;
                System.ComponentModel.PropertyChangedEventHandler a;
                origHandler = _PropertyChanged;
                do {
                    a = origHandler;
                    var newHandler = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(a, value);
                    origHandler = System.Threading.Interlocked.CompareExchange(ref _PropertyChanged, newHandler, a);
                } while (origHandler != a);
            }
        }

        /// <summary>
        /// CallerMemberName fills in the calling property, e.g. "format". A throwing subscriber is
        /// only traced, so the setter completes and NotifyListener still runs.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
        {
            try {
                if (_PropertyChanged != null)
                    _PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            } catch (Exception ex) {
                System.Diagnostics.Trace.WriteLine(ex.ToString());
            }

            TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Returns only Value; format is not part of the string form.
        /// </summary>
        public virtual string SerializeToString()
        {
            return Value;
        }

        /// <summary>
        /// Writes the attribute and then the text, so the caller must already have opened the
        /// element, as SerializeAsElement does.
        /// </summary>
        public virtual void Serialize(XmlWriter xw)
        {
            xw.WriteAttribute(format, "format", "");
            xw.WriteValue(Value);
        }

        public virtual void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement("_dat_poc_hospType", "http://tempuri.org/ds032002");
            Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>
        /// Fills the given instance when one is passed, otherwise a new one; only Value is set and
        /// format is left unchanged.
        /// </summary>
        public static _dat_poc_hospType DeserializeFromString(string val, _dat_poc_hospType o = null, IExceptionTracker xr = null, object src = null)
        {
            if (o == null)
                o = new _dat_poc_hospType();
            
            o.Value = val;
        
            return o;
        }
    
        /// <summary>
        /// Expects the reader on the element's start tag. The first pass flags any attribute that
        /// is not expected, skipping xmlns declarations and xsi attributes. The key is namespace +
        /// ":" + local name, so an unprefixed format attribute gives ":format".
        /// </summary>
        public static _dat_poc_hospType Deserialize(XmlReaderEx xr)
        {
            // Attributes
            if (xr.MoveToFirstAttribute()) {
                var expected = new HashSet<string>() { ":format" };
                do {
                    if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/"
                        && xr.NamespaceURI != System.Xml.Schema.XmlSchema.InstanceNamespace 
                        && !expected.Contains(xr.NamespaceURI + ":" + xr.LocalName))
                        xr.AddException(new UnexpectedAttributeException(xr) { XsdLineNr = 513, XsdPath = @"C:\hg\dasta4\ds032002.xsd" });
                } while (xr.MoveToNextAttribute());
            }
    
            var o = new _dat_poc_hospType();

            // Attributes
            if (xr.MoveToAttribute("format", "")) {
                xr.Try(() => o.format = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 517);
            }
            // Returns from the attributes to the element, so that IsEmptyElement and the content
            // reads apply to the element itself.
            xr.MoveToElement();

            if (!xr.IsEmptyElement) {
                // The element's depth is saved so that, on unexpected content, the reader skips
                // forward until it is back at that depth, on the end tag.
                var currentDepth = xr.Depth;

                xr.ObjectParsingStart(o);

                // Read steps into the content, and ReadContentAsString gathers the text up to the
                // next non-text node. For example, <x>abc</x> gives "abc" and <x></x> gives "". A
                // self-closing element leaves Value null, which Validate_Value then reports as
                // Required.
                xr.Read();
                o.Value = xr.ReadContentAsString();
                if (xr.NodeType != System.Xml.XmlNodeType.EndElement) {
                    xr.AddException(new UnexpectedNodeException(xr) { XsdLineNr = 513, XsdPath = @"C:\hg\dasta4\ds032002.xsd" });
                    while (xr.Read() && xr.Depth != currentDepth) { }
                }
            } else {
                xr.ObjectParsingStart(o);
            }

            // Consumes the end tag, or the empty element, so the caller's reader is left past this
            // element.
            xr.Read();

            xr.ObjectParsingEnd(o);
            return o;
        }

        /// <summary>
        /// Parse errors are added to the reader instead of propagating, and trailing content adds
        /// NotFullyParsedException. ThrowExceptionsIfAny then reports them all at once; root stays
        /// null if the inner Deserialize threw.
        /// </summary>
        public static _dat_poc_hospType Deserialize(Stream sr, string path = null)
        {
            using (var xr = XmlReaderEx.Create(sr, path: path)) {
                _dat_poc_hospType root = null;
                try {
                    root = Deserialize(xr);
                    if (!xr.EOF)
                        xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                } catch (Exception ex) {
                    xr.AddException(ex);
                }

                xr.ThrowExceptionsIfAny();

                return root;
            }
        }
    
        /// <summary>
        /// The string is encoded as UTF-8 bytes before parsing.
        /// </summary>
        public static _dat_poc_hospType Deserialize(string s)
        {
            return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
        }

        public static _dat_poc_hospType DeserializeFromFile(string path)
        {
            using (FileStream sr = File.OpenRead(path)) {
                return Deserialize(sr);
            }
        }

        /// <summary>
        /// Copies the whole file into memory asynchronously, then parses synchronously. The
        /// Position reset is needed, or the reader would start at the end of the stream.
        /// </summary>
        public static async System.Threading.Tasks.Task<_dat_poc_hospType> DeserializeFromFileAsync(string path)
        {
            using (var sr = new MemoryStream()) {
                using (FileStream s = File.OpenRead(path)) {
                    await s.CopyToAsync(sr);
                }
                sr.Position = 0;
                return _dat_poc_hospType.Deserialize(sr);
            }
        }
        
        /// <summary>
        /// True only when the reader is on a start element with the given local name and namespace.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return (xr.NamespaceURI == ns) && (xr.LocalName == localName) && (xr.NodeType == XmlNodeType.Element);
        }

        /// <summary>
        /// When anonymous, the path gains the qualified element name and a 1-based index from a
        /// per-element counter: path "root" with a counter of 0 gives "root/Q{...}dat_poc_hosp[1]".
        /// calledFromDerived skips the before and after hooks, so a derived Validate runs them only
        /// once.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            if (!calledFromDerived)
                ctx.OnBeforeValidate(this, path, anonymous);
            
            if (anonymous) {
                index = ctx.GetCountOfElementAndIncrement("Q{http://tempuri.org/ds032002}dat_poc_hosp");
                path = ((path == null ? "" : path + "/")
                    + "Q{http://tempuri.org/ds032002}dat_poc_hosp" + (index != null ? "[" + (index + 1) + "]" : ""));
            }
            ValidateFormat(ctx, path);
            Validate_Value(ctx, path);
            if (!calledFromDerived)
                ctx.Validate(this, path, anonymous);
        }
        
        public void ValidateFormat(ValidationContext ctx, string path = null)
        {
            if (format != null) {
                if (!new string[] { "D" }.Contains((format ?? "")))
                    ctx.AddViolation(new SchemaViolation(path + "[@format]", "Enumeration", "new []{\"D\"}", format, format) { XsdLineNr = 517, XsdPath = @"C:\hg\dasta4\ds032002.xsd" });
            }
        }
        
        /// <summary>
        /// Only null fails the Required rule; an empty string passes.
        /// </summary>
        public void Validate_Value(ValidationContext ctx, string path = null)
        {
            if (Value != null) {
            } else
                ctx.AddViolation(new SchemaViolation(path, "Required", null, null, null) { XsdLineNr = 513, XsdPath = @"C:\hg\dasta4\ds032002.xsd" });
        }
        
        /// <summary>
        /// Setters use ordinal string inequality, so assigning an equal value raises no
        /// notification.
        /// </summary>
        protected string _format;
        [Field(Label = "format", Enumeration = new string[] { "D" }, Optional = true, NodeUri = "http://tempuri.org/ds032002:_dat_poc_hospType:format", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
        public string format {
            get {
                return _format;
            }
            set {
                if (value != _format) {
                    _format = value;
                    NotifyPropertyChanged();
                }
            }
        }

        protected string _Value;
        [Field(Required = true, Optional = false, NodeUri = "http://tempuri.org/ds032002:_dat_poc_hospType:Value")]
        public string Value {
            get {
                return _Value;
            }
            set {
                if (value != _Value) {
                    _Value = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Excluded from XmlSerializer and EF mapping, and neither Serialize nor CopyToAtomic
        /// touches it.
        /// </summary>
        [Field(Required = true, Optional = false, NodeUri = "http://tempuri.org/ds032002:_dat_poc_hospType:__Parent")]
        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public object __Parent { get; set; }
        
        /// <summary>
        /// Value is parsed into dest through dat_xxType.DeserializeFromString, with this instance
        /// as the source, and then format is copied. An exception is recorded in ctx rather than
        /// thrown, so dest may come back partly filled.
        /// </summary>
        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType CopyTo(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType dest, MappingContext ctx)
        {
            try {
                Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType.DeserializeFromString(Value, dest, ctx, this);
                dest.format = format;
            
            } catch (Exception ex) {
                ctx.AddException(ex);
            }
            return dest;
        }
        
        /// <summary>
        /// When DestInstances.Add reports dest as already present, copying stops, so a destination
        /// reached twice or through a cycle is filled only once.
        /// </summary>
        public _dat_poc_hospType CopyTo(_dat_poc_hospType dest, MappingContext ctx)
        {
            if (!ctx.DestInstances.Add(dest))
                return dest;
            
            CopyToAtomic(dest);
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        /// <summary>
        /// A fresh MappingContext starts with an empty DestInstances set, so the copy always runs.
        /// </summary>
        public object Clone()
        {
            return CopyTo(new _dat_poc_hospType(), new MappingContext());
        }

        
        /// <summary>
        /// Plain two-field copy, with no context check and no AfterCopy hook.
        /// </summary>
        public _dat_poc_hospType CopyToAtomic(_dat_poc_hospType dest)
        {
            dest.format = format;
            dest.Value = Value;
            return dest;
        }

#region Custom code

        
        /// <summary>
        /// Joins the non-empty parts with ", ": format "D" and Value "x" give "D, x"; a null format
        /// gives just "x".
        /// </summary>
        public override string ToString()
        {
            return (new string[]
            {
                (format ?? ""),
                (Value ?? "")
            }).Where(o => o != "").Join(", ");
        }
        
#endregion
        
        /// <summary>
        /// An instance already mapped in ctx has that node's children added to _n, which stops
        /// repeated or cyclic expansion. Otherwise this instance is registered before any children
        /// are built. The format node is added only when format is non-null (MinOccurs 0); the
        /// Value node is always added, with "" shown for null.
        /// </summary>
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
            if (ctx == null)
                ctx = new MappingContextBase();
            if (_n == null)
                _n = new Node() { Name = "_dat_poc_hospType" };
            Node prev;
            if (ctx.TryGetNode(this, out prev)) {
                _n.AddChildrenFromTypeNode(prev);
                return _n;
            }
            ctx.AddNode(this, _n);
        
            if (format != null)
                _n.Add(new Node() { Name = "format", Label = "format", Value = format ?? "", ValueObj = format, MinOccurs = 0, MaxOccurs = 1 });
            _n.Add(new Node() { Name = "Value", Label = "Value", Value = Value ?? "", ValueObj = Value, MinOccurs = 1, MaxOccurs = 1 });
            
            _n.ValueObj = this;
            return _n;
        }
        

        
    }
}
