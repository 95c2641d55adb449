/*
 * Models an XML Signature value: an optional Id attribute plus binary content carried as Base64
 * text. The reader-based Deserialize does the parsing, and the stream, string and file overloads
 * all end up calling it. Serialize and SerializeAsElement write the object back out. Id and Value
 * are the shared state that every path reads, including validation, copying, ToString and ToNode.
 * The setters raise change notifications only when the new value differs from the stored one.
 */
namespace XmlDSig.http___www_w3_org_2000_09_xmldsig_
{

    /// <summary> http://www.w3.org/2000/09/xmldsig#::SignatureValueType</summary>
    [obvaRel.Util.Field(NodeUri = "http://www.w3.org/2000/09/xmldsig#:SignatureValueType", XsdFile = "C:\\git\\ezprava\\Data\\xsd\\xmldsig-core-schema.xsd")]
    public class SignatureValueType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.ITree, global::System.ComponentModel.INotifyPropertyChanged, System.ICloneable
    {
        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Notifies that a property has been changed.
        /// </summary>
        protected void NotifyPropertyChanged([global::System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
        {
            // Exceptions thrown by subscribers are written to the trace instead of propagating, so
            // a failing handler cannot abort the setter or skip the listener notification below.
            try { PropertyChanged?.Invoke(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName)); }
            catch (global::System.Exception ex) { global::System.Diagnostics.Trace.WriteLine(ex.ToString()); }
            // This runs whether or not anyone subscribed to PropertyChanged.
            obvaRel.Xsd.TreeExtensions.NotifyListener(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Initializes fields marked by [Field] attribute if not doing so by constructor
        /// </summary>
        public virtual void InitDefaults()
        {
        }
        public SignatureValueType() { InitDefaults(); }
        /// <summary>
        /// Passing false skips InitDefaults, which would otherwise be called virtually before a
        /// derived constructor body runs.
        /// </summary>
        public SignatureValueType(bool initDefaults) { if (initDefaults) InitDefaults(); }

        protected string _Id;
        /// <summary>Base64 encoded octets. Either on a single line or formatted as lines containing 76 characters. </summary>
        protected byte[] _Value;

        /// <summary>
        /// Serializes Base64 encoded octets. Either on a single line or formatted as lines containing 76 characters. 
        /// </summary>
        public virtual void Serialize(global::System.Xml.XmlWriter xw)
        {
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.Id, "Id", "");
            // A null Value is written as empty text, so Serialize never fails on a missing value;
            // Validate is what reports it as Required.
            obvaRel.Util.XmlUtil.WriteValue(xw, this.Value == null ? "" : global::System.Convert.ToBase64String(this.Value));
        }

        /// <summary>
        /// Serializes SignatureValueType as XML element, including its tag.
        /// </summary>
        public virtual void SerializeAsElement(global::System.Xml.XmlWriter xw)
        {
            // The element is named after the type, not SignatureValue, and Serialize supplies the
            // attribute and content inside it.
            xw.WriteStartElement("SignatureValueType", "http://www.w3.org/2000/09/xmldsig#");
            Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>
        /// Deserializes simple type
        /// </summary>
        public static new SignatureValueType Deserialize(obvaRel.Xsd.XmlReaderEx xr)
        {
            var o = new SignatureValueType();
            // The Id attribute is read while still positioned on the start tag. MoveToElement then
            // returns the reader to the element, so IsEmptyElement and Depth refer to it.
            if (xr.MoveToAttribute("Id", "")) xr.Try(() => o.Id = xr.ReadContentAsString());
            xr.MoveToElement();

            // For an empty-tagged element there is no text to decode, so Value stays null and only
            // the start and end notifications happen.
            if (!xr.IsEmptyElement)
            {
                // Depth is recorded so that, if anything follows the text, the loop below can skip
                // forward until the reader is back at this element's level.
                var d = xr.Depth;
                xr.ObjectParsingStart(o);
                // Read steps from the start tag onto the text content.
                xr.Read();
                // Convert.FromBase64String ignores whitespace, so both single-line and
                // 76-character-line layouts decode. Malformed Base64 throws FormatException, which
                // the stream overload collects.
                o.Value = global::System.Convert.FromBase64String(xr.ReadContentAsString());
                // ReadContentAsString normally stops on the end tag. Otherwise extra nodes are
                // consumed until the depth returns to d.
                if (xr.NodeType != global::System.Xml.XmlNodeType.EndElement) while (xr.Read() && xr.Depth != d) { }
            }
            else xr.ObjectParsingStart(o);
            // This moves past the end tag, or past the empty element, so the caller sees whatever
            // follows.
            xr.Read();
            xr.ObjectParsingEnd(o);

            return o;
        }

        /// <summary>
        /// Deserializes xml markup from stream into a SignatureValueType object.
        /// </summary>
        public static new SignatureValueType Deserialize(global::System.IO.Stream sr, string path = null)
        {
            using (var xr = obvaRel.Xsd.XmlReaderEx.Create(sr, null, path))
            {
                SignatureValueType o = null;
                // After the root element the reader should be at EOF. Trailing content is recorded
                // as a not-fully-parsed error rather than ignored.
                try { o = Deserialize(xr); if (!xr.EOF) xr.AddException(new obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr)); }
                catch (global::System.Exception ex) { xr.AddException(ex); }
                // Exceptions collected from parsing are thrown here, before o is returned.
                xr.ThrowExceptionsIfAny();
                return o;
            }
        }

        /// <summary>
        /// Deserializes xml markup from string into a SignatureValueType object
        /// </summary>
        public static new SignatureValueType Deserialize(string s) { return Deserialize(new global::System.IO.MemoryStream(global::System.Text.Encoding.UTF8.GetBytes(s)), null); }

        /// <summary>
        /// Deserializes xml markup from file into a SignatureValueType object
        /// </summary>
        public static new SignatureValueType DeserializeFromFile(string path)
        {
            using (var fs = global::System.IO.File.OpenRead(path)) return Deserialize(fs, null);
        }

        /// <summary>
        /// Deserializes xml markup from file into a SignatureValueType object
        /// </summary>
        public static new async global::System.Threading.Tasks.Task<SignatureValueType> DeserializeFromFileAsync(string path)
        {
            // The whole file is copied into memory asynchronously, but the parse itself then runs
            // synchronously on the memory stream.
            using (var ms = new global::System.IO.MemoryStream())
            {
                using (var fs = global::System.IO.File.OpenRead(path)) await fs.CopyToAsync(ms);
                // The position is reset after the copy; otherwise the parser would start at the
                // end of the stream and find nothing.
                ms.Position = 0;
                return Deserialize(ms, null);
            }
        }

        /// <summary>
        /// Returns true if node qualifies to deserialize into a given class.
        /// </summary>
        public static new bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) { return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == global::System.Xml.XmlNodeType.Element; }

        /// <summary>
        /// This method is called from generated code to validate members defined by xsd schema.
        /// </summary>
        public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            if (anonymous)
            {
                index = ctx.GetCountOfElementAndIncrement("Q{http://www.w3.org/2000/09/xmldsig#}SignatureValue");
                path = (path == null ? "" : path + "/") + "Q{http://www.w3.org/2000/09/xmldsig#}SignatureValue" + (index != null ? "[" + (index + 1) + "]" : "");
            }

            // ValidateId contains no checks. Validate_Value reports only a null Value.
            ValidateId(ctx, path);
            Validate_Value(ctx, path);
            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }

        public void ValidateId(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (this.Id != null)
            {
            }
        }
        public void Validate_Value(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            // An empty array counts as present and raises no violation.
            if (Value != null)
            {
            }

            else ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "/Q{http://www.w3.org/2000/09/xmldsig#}Value", "Required") { XsdPath = "C:\\git\\ezprava\\Data\\xsd\\xmldsig-core-schema.xsd", XsdLineNr = 45 });
        }

        /// <summary> http://www.w3.org/2000/09/xmldsig#:SignatureValueType:Id</summary>
        [obvaRel.Util.Field(Label = "Id", Optional = true, NodeUri = "http://www.w3.org/2000/09/xmldsig#:SignatureValueType:Id")] 
        public string Id
        {
            get { return this._Id; }
            // Strings compare by value, so assigning an equal string raises no notification.
            set { if (value != this._Id) { this._Id = value; NotifyPropertyChanged(); } }
        }

        /// <summary> http://www.w3.org/2000/09/xmldsig#:SignatureValueType:Value</summary>
        [obvaRel.Util.Field(Required = true, Optional = false, NodeUri = "http://www.w3.org/2000/09/xmldsig#:SignatureValueType:Value")] 
        public byte[] Value
        {
            get { return this._Value; }
            // Arrays compare by reference. A new array with identical bytes still notifies, while
            // changing bytes inside the current array does not.
            set { if (value != this._Value) { this._Value = value; NotifyPropertyChanged(); } }
        }

        public SignatureValueType CopyTo(SignatureValueType dest, obvaRel.Util.MappingContext ctx)
        {
            // Only Id and Value are copied; __Parent is left unchanged on dest.
            CopyToAtomic(dest);
            ctx.AfterCopy(this, dest);
            return dest;
        }
        public object Clone() { return CopyTo(new SignatureValueType(), new obvaRel.Util.MappingContext()); }
        public SignatureValueType CopyToAtomic(SignatureValueType dest)
        {
            dest.Id = this.Id;
            // The same byte array is assigned, so the source and the copy, including a Clone,
            // share the bytes.
            dest.Value = this.Value;
            return dest;
        }

        private object _parent;
        [obvaRel.Util.Field(Required = true, Optional = false, NodeUri = "http://www.w3.org/2000/09/xmldsig#:SignatureValueType:__Parent"), global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public object __Parent
        {
            get => this._parent; set => this._parent = value; 
        }

        /// <summary>
        /// Returns a string representation of the value.
        /// </summary>
        public override string ToString() { string[] s = { string.Concat((object)this.Value) }; return obvaRel.Util.LinqUtil.Join(global::System.Linq.Enumerable.Where(s, o => o != ""), ", "); }

        public obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null)
        {
            if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
            // A node already registered for this object in ctx is returned, so repeated calls with
            // one context reuse the first node.
            if (ctx.TryGetNode(this, out var n)) return n;
            if (_n == null) _n = new obvaRel.Xsd.Node() { Name = "SignatureValueType" };
            if (this.Id != null) _n.Add(new obvaRel.Xsd.Node() { Name = "Id", Label = "Id", Value = this.Id, ValueObj = this.Id, MinOccurs = 0, MaxOccurs = 1 });
            // Value text comes from string.Concat on the array, which yields its type name (or
            // empty when null) rather than Base64. ValueObj keeps the actual bytes.
            _n.Add(new obvaRel.Xsd.Node() { Name = "Value", Label = "Value", Value = string.Concat((object)this.Value), ValueObj = this.Value, MinOccurs = 1, MaxOccurs = 1 });
            _n.ValueObj = this;

            // The node is registered in ctx, and whatever AddNode returns becomes the result.
            return ctx.AddNode(this, _n);
        }
    }
}
