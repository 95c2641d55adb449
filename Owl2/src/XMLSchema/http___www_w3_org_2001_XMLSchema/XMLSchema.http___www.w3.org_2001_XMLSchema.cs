/*
 * Represents an XML Schema appinfo element as an object with an optional source attribute, open
 * attributes, mixed text and a list of arbitrary child items, and moves it between XML, validation
 * and a display tree. Deserialize reads the source attribute, then hands each following child
 * element to DeserializerMapper until the mapper reports it cannot take it, and Serialize writes
 * the attribute and each non-null child back through the same mapper. Property setters raise
 * PropertyChanged only when a value changes, so bound views follow edits. Validate, CopyTo and
 * ToNode each walk the child list, passing one shared context object through all nested calls.
 */
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Serialization;
using Trace = System.Diagnostics.Trace;
#pragma warning disable 1591
#pragma warning disable 162
namespace XMLSchema.http___www_w3_org_2001_XMLSchema
{
    /// <summary>Object representation of _appinfoType complexType from XMLSchema.xsd</summary>
    /// <generator
    /// rversion="1.0.8749.18296"
    /// sourceurl="C:\git\belrolix\Data\xsd\XMLSchema.xsd"
    /// >
    /// </generator>
    [global::obvaRel.Util.Field(XsdFile = "C:\\git\\belrolix\\Data\\xsd\\XMLSchema.xsd", NodeUri = "http://www.w3.org/2001/XMLSchema:_appinfoType")]
    public class _appinfoType : INativeSerializable, IValidatable
    , ITree
    , INotifyPropertyChanged
    , IMixedContent
    , ICloneable
    , global::obvaRel.Xsd.AtomicTypes.IOpenAttrs
    {
        /// <summary>Event for PropertyChanged interface</summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Child items of any kind, kept in a BindingList so list edits can be observed; Serialize
        /// and ValidateAny skip it when null.
        /// </summary>
        protected BindingList<object> _any;
        protected string _source;
        private global::System.String _mixedContent;
        protected AnyAttribute _anyAttribute;

        public global::System.String __MixedContent
        {
          get
          {
              return _mixedContent;
          }
          set
          {
              _mixedContent = value;
          }
        }

        /// <summary>
        /// The parameterless constructor starts with an empty child list, whereas the bool overload
        /// below leaves any null, so code using that overload must handle a null list.
        /// </summary>
        public _appinfoType()
        {
        this.any = new BindingList<object>();
            InitDefaults();
        }

        public _appinfoType(bool initDefaults)
        {
            if (initDefaults)
                InitDefaults();
        }

        /// <summary>Called by deserializer to initialize the object with default values from XSD</summary>
        public virtual void InitDefaults() {}

        /// <summary>
        /// An exception thrown by a PropertyChanged handler is traced and swallowed, so one faulty
        /// subscriber cannot stop NotifyListener from also being told of the change.
        /// </summary>
        protected void NotifyPropertyChanged([global::System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
        {
            try
            {
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            catch (Exception e)
            {
                Trace.WriteLine(e.ToString());
            }
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>Serializes object to open XML writer</summary>
        public virtual void Serialize(XmlWriter xw)
        {
            xw.WriteAttribute(source, "source", "");
            if (anyAttribute != null)
                anyAttribute.WriteAttrs(xw);

            if (this.any != null) {
                // The typed foreach casts every item to INativeSerializable, so an item that does
                // not implement it throws InvalidCastException; null entries pass the cast and are
                // skipped by the check below.
                foreach (INativeSerializable item in this.any) {
                    if (null != item) {
                        DeserializerMapper.Serialize(item, xw);
                    }
                }
            }
        }

        /// <summary>Serializes object as an XML element</summary>
        public virtual void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement("_appinfoType", "http://www.w3.org/2001/XMLSchema");
            Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>Deserializes object from open XML reader</summary>
        public static _appinfoType Deserialize(XmlReaderEx xr)
        {
            _appinfoType o = new _appinfoType();

            // Attributes must be read before MoveToElement and before any Read, because the reader
            // is still positioned on the start tag here.
            if (xr.MoveToAttribute("source", "")) xr.Try(() => o.source = xr.ReadContentAsString());
            xr.MoveToElement();

            if (!xr.IsEmptyElement) {
                // The start depth is saved so that the loop below can find this element's own
                // closing tag again.
                var s = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                xr.SkipNonElement();
                BindingList<object> l;
                // Collects consecutive children for as long as the mapper accepts the current
                // node; the first node it rejects ends the list.
                for(l = new BindingList<object>(); DeserializerMapper.CanDeserialize(xr, "", "http://www.w3.org/2001/XMLSchema") ;) {
                    l.Add(DeserializerMapper.Deserialize(xr));
                }
                o.any = l.ToBindingList();

                // If the child loop stopped on something other than the closing tag, the reader is
                // advanced until it is back at the saved depth, discarding the remaining unmatched
                // content.
                if (xr.NodeType != XmlNodeType.EndElement) {
                    while (xr.Read() && xr.Depth != s) {

                    }
                }
            }
            else
            xr.ObjectParsingStart(o);

            // Moves past the end tag, or past the self-closing element, so the caller's reader
            // sits on the next sibling.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }

        /// <summary>Deserializes object from XML stream</summary>
        public static _appinfoType Deserialize(Stream sr, string path = null)
        {
            using (var xr = XmlReaderEx.Create(sr, null, path))
            {
                _appinfoType o = null;
                try
                {
                    o = Deserialize(xr);
                    // Reaching the end of this object without reaching the end of the stream is
                    // recorded as an error rather than ignored.
                    if (xr.EOF == false)
                        xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (Exception e)
                {
                    // Errors are gathered on the reader and raised together by
                    // ThrowExceptionsIfAny, so a parse problem surfaces as that combined failure.
                    xr.AddException(e);
                }
                xr.ThrowExceptionsIfAny();
                return o;
            }
        }

        /// <summary>Deserializes object from XML text string</summary>
        public static _appinfoType Deserialize(string s) 
        {
            // The string is encoded as UTF-8 bytes before parsing.
            return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
        }

        /// <summary>Deserializes object from disk file</summary>
        public static _appinfoType DeserializeFromFile(string path)
        {
            using (var s = File.OpenRead(path))
            {
                return Deserialize(s);
            }
        }

        /// <summary>Deserializes object from disk file</summary>
        /// <remarks>Since this method affects IO delays, it's a good practice to read the file asynchronously and Deserialize from the resulting stream seraparately in UI thread.</remarks>
        public static async Task<_appinfoType> DeserializeFromFileAsync(string path)
        {
            using (var ms = new MemoryStream())
            using (var fs = File.OpenRead(path))
            {
                // The whole file is read asynchronously into memory and rewound before the
                // synchronous parse, so only the file read awaits.
                await fs.CopyToAsync(ms);
                ms.Position = 0;
                return Deserialize(ms);
            }
        }

        /// <summary>Whether this object may be deserialized from current element</summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            // All three must match, so attributes, text and end tags never qualify even with the
            // right name.
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }

        #region Validation

        /// <summary>Validates the field value, collecting any validation errors in provided ctx object.</summary>
        /// <param name="ctx">Validation context</param>
        /// <param name="path">Path to current object within validation tree (no path or null if this is the root/base object)</param>
        /// <param name="anonymous">Whether current object is anonymous type (has no type name in path)</param>
        /// <param name="calledFromDerived">Whether this Validate method was delegated from a derived class</param>
        /// <param name="index">Element index within parent object (null if there's no ambiguity)</param>
        public virtual void Validate(
            ValidationContext ctx,
            string path = null,
            bool anonymous = true,
            bool calledFromDerived = false,
            int? index = 0)
        {
            // When a derived class delegates here, it makes the before and final context calls
            // itself, so they are skipped to avoid running them twice.
            if(!calledFromDerived)
                ctx.OnBeforeValidate(this, path, anonymous);
            if (anonymous) {
                index = ctx.GetCountOfElementAndIncrement("Q{http://www.w3.org/2001/XMLSchema}appinfo");
                path = (path == null ? "" : path + "/") + "Q{http://www.w3.org/2001/XMLSchema}appinfo" + (index != null ? "[" + (index + 1) + "]" : "");
            }
            ValidateAny(ctx, path);
            ValidateSource(ctx, path);
            ValidateAnyAttribute(ctx, path);
            if(!calledFromDerived)
                ctx.Validate(this, path, anonymous);
        }

        public void ValidateAny(ValidationContext ctx, string path = null)
        {
            if (this.any != null && this.any.Count() > 0) {
                // The push and pop calls bracket all child validations and must stay paired.
                ctx.PushCountPerAnyElement();
            // Only children implementing IValidatable are validated; other items are passed over
            // silently.
            foreach (var x in this.any.OfType<IValidatable>()) {
                x.Validate(ctx, path);
            }
                ctx.PopCountPerAnyElement();
            }
        }        public void ValidateSource(ValidationContext ctx, string path = null)
        {
            if (source != null) {
            }
        }
        public void ValidateAnyAttribute(ValidationContext ctx, string path = null){}
        #endregion

        /// <summary>Used by: XMLSchema.xsd, _appinfoType</summary>
        [global::obvaRel.Util.Field(Label = "any", Optional = true, NodeUri = "http://www.w3.org/2001/XMLSchema:_appinfoType:any")]
        public BindingList<object> any
        {
            get { return _any; }
            
            // Notification fires only when a different list reference is assigned; adding to or
            // removing from the existing list does not raise it here.
            set { if (value != _any) { _any = value; NotifyPropertyChanged("any"); } }
        }

        /// <summary>Used by: XMLSchema.xsd, _appinfoType
        /// attribute
        /// </summary>
        /// <summary>
        /// source: http://www.w3.org/2001/XMLSchema 
        /// ns:Type http://www.w3.org/2001/XMLSchema.xsd#anyURI
        /// use:optional</summary>
        [global::obvaRel.Util.Field(Label = "source", Optional = true, NodeUri = "http://www.w3.org/2001/XMLSchema:_appinfoType:source")]
        public string source
        {
            get { return _source; }

            // String inequality compares text, so assigning an equal string raises no
            // notification.
            set { if (value != _source) { _source = value; NotifyPropertyChanged("source"); } }
        }

        [global::obvaRel.Util.Field(Label = "anyAttribute", Required = true, Optional = false, NodeUri = "http://www.w3.org/2001/XMLSchema:_appinfoType:anyAttribute")]
        public AnyAttribute anyAttribute
        {
            get { return _anyAttribute; }

            set { if (value != _anyAttribute) { _anyAttribute = value; NotifyPropertyChanged("anyAttribute"); } }
        }


        /// <summary>
        /// Kept out of XML serialization and storage mapping; no method of this class reads or
        /// writes it.
        /// </summary>
        [NotMapped]
        [XmlIgnore]
        [global::obvaRel.Util.Field(Required = true, Optional = false, NodeUri = "http://www.w3.org/2001/XMLSchema:_appinfoType:__Parent")]
        public object __Parent { get; set; }

        public _appinfoType CopyTo(_appinfoType dest, MappingContext ctx)
        {
            this.CopyToAtomic(dest);
            // The destination receives the same child objects rather than clones; when the source
            // list is null or empty, an existing destination list is cleared instead of replaced.
            if(this.any != null && this.any.Any()) dest.any = this.any.Select(o => o).ToBindingList(); else if(dest.any != null) dest.any.Clear();
            // CopyToAtomic runs first, so the context sees a destination whose attributes and
            // children are already set.
            ctx.AfterCopy(this, dest);
            return dest;
        }

        public object Clone()
        {
            // Uses a fresh context, so nothing mapped in earlier copies is reused.
            return CopyTo(new _appinfoType(), new MappingContext());
        }

        public _appinfoType CopyToAtomic(_appinfoType dest)
        {
            dest.source = this.source;
            // The open attribute object is shared by reference between source and copy.
            dest.anyAttribute = this.anyAttribute;
            return dest;
        }

        /// <summary>Generates text string holding all non-empty fields</summary>
        public override string ToString() 
        {
            // Each part becomes an empty string when absent and is filtered out below; for example
            // no children, source "x" and a null anyAttribute give "x".
            string[] sa = new string[] {
            this.any == null ? "" : this.any.Select(o => ""+o).Join(", ")
,
                source ?? ""
,
anyAttribute
+ ""      
            };
            return sa.Where(o => o != "").Join(", ");
        }

        public virtual Node ToNode(Node _n = null, INodeMap ctx = null) 
        {
            if (ctx == null)
                ctx = new MappingContextBase();
            if (_n == null)
                _n = new Node() { Name = "_appinfoType" };
            Node existingNode;
            // An object already mapped in this context is not walked again; its existing node's
            // children are attached instead, which keeps shared or cyclic references from
            // recursing forever.
            if (ctx.TryGetNode(this, out existingNode)) {
                _n.AddChildrenFromTypeNode(existingNode);

                return _n;
            }
            ctx.AddNode(this, _n);
            {
                if (source != null)
                    _n.Add(new Node() {
                        Name = "source",
                        Label = "source",
                        Value = source ?? "",
                        ValueObj = source,
                        MinOccurs = 0,
                        MaxOccurs = 1
                    });
                if (this.any != null) {
                    int _i = 0;
                    // Only children implementing ITree become child nodes; other items are left
                    // out of the tree.
                    foreach (var x in this.any.OfType<ITree>()) {
                        _n.Add(x.ToNode(null, ctx));
                        ++_i;
                    }
                }
                // The anyAttribute node is added every time, with an empty Value when the
                // attribute object is null.
                _n.Add(new Node() {
                    Name = "anyAttribute",
                    Label = "anyAttribute",
                    Value = ""      +this.anyAttribute,
                    ValueObj = this.anyAttribute,
                    MinOccurs = 1,
                    MaxOccurs = 1
                });
            }
            _n.ValueObj = this;
            return _n;
        }

    }
}
#pragma warning restore 1591
#pragma warning restore 162
