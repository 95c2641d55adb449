/*
 * Maps one XML element in the ds032002 namespace onto an object. The element has four required
 * string attributes and an optional nested skala_lok child. The static Deserialize overloads all
 * end in the XmlReaderEx version, which records schema problems on the reader instead of stopping
 * at the first one. Serialize and SerializeAsElement write the object back out, Validate reports
 * missing attributes and recurses into the child, and ToNode builds a generic node tree. The two
 * CopyTo overloads copy into this same type (used by Clone) or into the prepocetType of the ds_ip
 * namespace. Property setters set the child's __Parent and raise change notifications.
 */
namespace Dasta4.http___tempuri_org_ds032002
{
    [global::obvaRel.Util.Field(NodeUri = "http://tempuri.org/ds032002:_prepocetType", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
    public class _prepocetType : global::obvaRel.Util.INativeSerializable, global::obvaRel.Xsd.IValidatable, global::obvaRel.Xsd.ITree, global::System.ComponentModel.INotifyPropertyChanged, global::System.ICloneable
    {
        /// <summary>
        /// Backing delegate for PropertyChanged. It is changed only by the compare-and-swap
        /// accessors below and is read by NotifyPropertyChanged.
        /// </summary>
        private global::System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;

        /// <summary>
        /// skala_lok
        /// </summary>
        [global::obvaRel.Util.Field(Label = "skala_lok", Optional = true, NodeUri = "http://tempuri.org/ds032002:_prepocetType:skala_lok", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
        protected skala_lok _skala_lok;
        /// <summary>
        /// Assigning the same reference does nothing. A new non-null child gets __Parent set to
        /// this, so tree code can walk upward. The replaced child's __Parent is left as it was, and
        /// assigning null raises the notification without touching any child.
        /// </summary>
        [global::obvaRel.Util.Field(Label = "skala_lok", Optional = true, NodeUri = "http://tempuri.org/ds032002:_prepocetType:skala_lok", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
        public skala_lok skala_lok { get { return _skala_lok; } set { if (value != (_skala_lok)) { _skala_lok = value; if (value != null) value.__Parent = this; NotifyPropertyChanged("skala_lok"); } } }

        /// <summary>
        /// hodnota_lok
        /// </summary>
        [global::obvaRel.Util.Field(Label = "hodnota_lok", Required = true, Optional = false, NodeUri = "http://tempuri.org/ds032002:_prepocetType:hodnota_lok", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
        protected string _hodnota_lok;
        /// <summary>
        /// String != compares by value, so assigning an equal string raises no notification. Null
        /// is stored as given; only ValidateHodnota_lok flags it later.
        /// </summary>
        [global::obvaRel.Util.Field(Label = "hodnota_lok", Required = true, Optional = false, NodeUri = "http://tempuri.org/ds032002:_prepocetType:hodnota_lok", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
        public string hodnota_lok { get { return _hodnota_lok; } set { if (value != _hodnota_lok) { _hodnota_lok = value; NotifyPropertyChanged("hodnota_lok"); } } }

        /// <summary>
        /// jednotka_lclp
        /// </summary>
        [global::obvaRel.Util.Field(Label = "jednotka_lclp", Required = true, Optional = false, NodeUri = "http://tempuri.org/ds032002:_prepocetType:jednotka_lclp", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
        protected string _jednotka_lclp;
        [global::obvaRel.Util.Field(Label = "jednotka_lclp", Required = true, Optional = false, NodeUri = "http://tempuri.org/ds032002:_prepocetType:jednotka_lclp", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
        public string jednotka_lclp { get { return _jednotka_lclp; } set { if (value != _jednotka_lclp) { _jednotka_lclp = value; NotifyPropertyChanged("jednotka_lclp"); } } }

        /// <summary>
        /// prepfak
        /// </summary>
        [global::obvaRel.Util.Field(Label = "prepfak", Required = true, Optional = false, NodeUri = "http://tempuri.org/ds032002:_prepocetType:prepfak", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
        protected string _prepfak;
        /// <summary>
        /// Kept as raw text here. Only the cross-schema CopyTo parses it as a number.
        /// </summary>
        [global::obvaRel.Util.Field(Label = "prepfak", Required = true, Optional = false, NodeUri = "http://tempuri.org/ds032002:_prepocetType:prepfak", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
        public string prepfak { get { return _prepfak; } set { if (value != _prepfak) { _prepfak = value; NotifyPropertyChanged("prepfak"); } } }

        /// <summary>
        /// typpol_fh_lclp
        /// </summary>
        [global::obvaRel.Util.Field(Label = "typpol_fh_lclp", Required = true, Optional = false, NodeUri = "http://tempuri.org/ds032002:_prepocetType:typpol_fh_lclp", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
        protected string _typpol_fh_lclp;
        [global::obvaRel.Util.Field(Label = "typpol_fh_lclp", Required = true, Optional = false, NodeUri = "http://tempuri.org/ds032002:_prepocetType:typpol_fh_lclp", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
        public string typpol_fh_lclp { get { return _typpol_fh_lclp; } set { if (value != _typpol_fh_lclp) { _typpol_fh_lclp = value; NotifyPropertyChanged("typpol_fh_lclp"); } } }


        /// <summary>
        /// Holds whatever the owner assigns. Serialize, CopyToAtomic and CopyTo do not copy it, so
        /// a clone starts with a null parent.
        /// </summary>
        private object parent;

        /// <summary>
        /// Node tree - parent node.
        /// (For use of ITree in generic algorithms for parsing,
        /// creating and maintaining node tree.)
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::obvaRel.Util.Field(Required = true, Optional = false, NodeUri = "http://tempuri.org/ds032002:_prepocetType:__Parent")]
        [global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public object __Parent { get { return parent; } set { parent = value; } }

        /// <summary>
        /// InitDefaults is empty here but virtual, so a subclass override runs during construction,
        /// before the subclass constructor body.
        /// </summary>
        public _prepocetType()
        {
            InitDefaults();
        }

        /// <summary>
        /// Passing false skips the InitDefaults hook entirely.
        /// </summary>
        public _prepocetType(bool initDefaults)
        {
            if (initDefaults)
                InitDefaults();
        }

        public virtual void InitDefaults()
        {
        }

        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            // Delegates are immutable, so subscribing reads the current delegate, combines it with
            // the new handler and publishes the result only if no other thread replaced the field
            // in the meantime; otherwise the loop retries.
            add
            {
                global::System.ComponentModel.PropertyChangedEventHandler comparand;
                global::System.ComponentModel.PropertyChangedEventHandler value2;
                do
                {
                    comparand = propertyChangedHandler;
                    value2 = (global::System.ComponentModel.PropertyChangedEventHandler)global::System.Delegate.Combine(comparand, value);
                } while (comparand != global::System.Threading.Interlocked.CompareExchange(ref propertyChangedHandler, value2, comparand));
            }
            // Same retry loop as add, using Delegate.Remove; removing a handler that was never
            // added leaves the list unchanged.
            remove
            {
                global::System.ComponentModel.PropertyChangedEventHandler comparand;
                global::System.ComponentModel.PropertyChangedEventHandler value2;
                do
                {
                    comparand = propertyChangedHandler;
                    value2 = (global::System.ComponentModel.PropertyChangedEventHandler)global::System.Delegate.Remove(comparand, value);
                } while (comparand != global::System.Threading.Interlocked.CompareExchange(ref propertyChangedHandler, value2, comparand));
            }
        }

        /// <summary>
        /// Exceptions thrown by subscribers are caught and written to Trace, so a failing handler
        /// does not abort the property setter. NotifyListener sits outside the try, so it still
        /// runs after a handler throws, and its own exceptions reach the setter's caller.
        /// </summary>
        protected void NotifyPropertyChanged([global::System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
        {
            try
            {
                if (propertyChangedHandler != null)
                    propertyChangedHandler(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
            catch (global::System.Exception ex)
            {
                global::System.Diagnostics.Trace.WriteLine(ex.ToString());
            }

            global::obvaRel.Xsd.TreeExtensions.NotifyListener(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Writes only the content of an element the caller has already opened, as
        /// SerializeAsElement does. The four attributes go first in the empty namespace, then the
        /// optional child. That order is required because XmlWriter cannot add attributes after
        /// child content has been written.
        /// </summary>
        public virtual void Serialize(global::System.Xml.XmlWriter xw)
        {
            global::obvaRel.Util.XmlUtil.WriteAttribute(xw, hodnota_lok, "hodnota_lok", "");
            global::obvaRel.Util.XmlUtil.WriteAttribute(xw, jednotka_lclp, "jednotka_lclp", "");
            global::obvaRel.Util.XmlUtil.WriteAttribute(xw, prepfak, "prepfak", "");
            global::obvaRel.Util.XmlUtil.WriteAttribute(xw, typpol_fh_lclp, "typpol_fh_lclp", "");
            global::obvaRel.Util.XmlUtil.WriteSerializableElement(xw, skala_lok, "skala_lok", "http://tempuri.org/ds032002");
        }

        public virtual void SerializeAsElement(global::System.Xml.XmlWriter xw)
        {
            xw.WriteStartElement("_prepocetType", "http://tempuri.org/ds032002");
            this.Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader on this element's start tag. The first pass checks every attribute
        /// against keys of the form namespace + ":" + local name. An unqualified hodnota_lok
        /// therefore becomes ":hodnota_lok". Namespace declarations and xsi attributes are skipped,
        /// and unknown attributes are recorded with AddException while parsing continues.
        /// </summary>
        public static _prepocetType Deserialize(global::obvaRel.Xsd.XmlReaderEx xr)
        {
            _prepocetType o = new _prepocetType();

            if (xr.MoveToFirstAttribute())
            {
                global::System.Collections.Generic.HashSet<string> allowedNamespaces = new global::System.Collections.Generic.HashSet<string>() { ":hodnota_lok", ":jednotka_lclp", ":prepfak", ":typpol_fh_lclp" };
                do
                {
                    if ((xr.NamespaceURI != "http://www.w3.org/2000/xmlns/") && (xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance"))
                    {
                        if (!allowedNamespaces.Contains(xr.NamespaceURI + ":" + xr.LocalName))
                            xr.AddException(new global::obvaRel.Xsd.UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 2647 });
                    }
                }
                while (xr.MoveToNextAttribute());
            }

            // Each known attribute is read inside xr.Try, so a failure is recorded and the
            // remaining attributes are still read. An absent attribute leaves its property null.
            if (xr.MoveToAttribute("hodnota_lok", ""))
                xr.Try(() => { o.hodnota_lok = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds032002.xsd", 2652);
            if (xr.MoveToAttribute("jednotka_lclp", ""))
                xr.Try(() => { o.jednotka_lclp = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds032002.xsd", 2653);
            if (xr.MoveToAttribute("prepfak", ""))
                xr.Try(() => { o.prepfak = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds032002.xsd", 2654);
            if (xr.MoveToAttribute("typpol_fh_lclp", ""))
                xr.Try(() => { o.typpol_fh_lclp = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds032002.xsd", 2655);
            // Returns from the attribute nodes to the element itself, so IsEmptyElement and Depth
            // below describe the element.
            xr.MoveToElement();

            if (!xr.IsEmptyElement)
            {
                // Records the element's own depth, which is used below to find its closing tag
                // after unexpected content.
                int parent_depth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                // Only one skala_lok is accepted, and only as the first child node after the start
                // tag.
                if (skala_lok.CanDeserialize(xr, "skala_lok", "http://tempuri.org/ds032002"))
                    o.skala_lok = skala_lok.Deserialize(xr);
                // Anything left before the end tag is reported once, then skipped. For an element
                // at depth 2 containing an unknown <x/> at depth 3, the loop reads until it
                // reaches the end tag at depth 2.
                if (xr.NodeType != global::System.Xml.XmlNodeType.EndElement)
                {
                    xr.AddException(new global::obvaRel.Xsd.UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 2647 });
                    while (xr.Read())
                    {
                        if (xr.Depth == parent_depth) break;
                    }
                }
            }
            else
                xr.ObjectParsingStart(o);
            // Both branches call ObjectParsingStart. This Read then moves past the end tag or
            // empty element, leaving the reader on whatever follows, as the caller's parsing
            // expects.
            xr.Read();
            xr.ObjectParsingEnd(o);

            return o;
        }

        /// <summary>
        /// Any exception from parsing is added to the reader's collected errors instead of
        /// escaping. Content left after the root element is recorded as NotFullyParsedException.
        /// ThrowExceptionsIfAny then handles everything collected before o is returned.
        /// </summary>
        public static _prepocetType Deserialize(global::System.IO.Stream sr, string path = null)
        {
            using (var xr = global::obvaRel.Xsd.XmlReaderEx.Create(sr, path: path))
            {
                _prepocetType o = null;
                try
                {
                    o = Deserialize(xr);
                    if (!xr.EOF)
                        xr.AddException(new global::obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
        	    catch (global::System.Exception ex)
        	    {
                    xr.AddException(ex);
	        	}
                xr.ThrowExceptionsIfAny();
                return o;
            }
        }

        public static _prepocetType Deserialize(string s)
        {
            // The string is encoded as UTF-8 bytes before parsing. An XML declaration naming
            // another encoding is left to the reader.
            return Deserialize(new global::System.IO.MemoryStream(global::System.Text.Encoding.UTF8.GetBytes(s)));
        }

        public static _prepocetType DeserializeFromFile(string path)
        {
            using (var fs = global::System.IO.File.OpenRead(path))
            {
                return Deserialize(fs);
            }
        }

        /// <summary>
        /// Copies the whole file into memory asynchronously, then parses synchronously from that
        /// copy. Position must be reset to 0 because CopyToAsync leaves the stream at its end.
        /// </summary>
        public static async global::System.Threading.Tasks.Task<_prepocetType> DeserializeFromFileAsync(string path)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                using (var fs = global::System.IO.File.OpenRead(path))
                {
                    await fs.CopyToAsync(ms);
                    ms.Position = 0;
                    return Deserialize(ms);
                }
            }
        }

        public static global::System.Boolean CanDeserialize(global::obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
        {
            // True only on a start tag with the exact local name and namespace. End tags, text, or
            // the same name in another namespace do not match.
            return (xr.NamespaceURI == ns) && (xr.LocalName == localName) && (xr.NodeType == global::System.Xml.XmlNodeType.Element);
        }

        public virtual void Validate(global::obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);

            if (anonymous)
            {
                index = ctx.GetCountOfElementAndIncrement("Q{http://tempuri.org/ds032002}prepocet");
                string pathPrefix = path == null ? "" : path + "/";
                string newNamePart = "Q{http://tempuri.org/ds032002}prepocet";
                string indexStr = ((index)==null ? "" : "[" + (index+1) + "]");
                path = pathPrefix + newNamePart + indexStr;
            }

            ValidateSkala_lok(ctx, path);
            ValidateHodnota_lok(ctx, path);
            ValidateJednotka_lclp(ctx, path);
            ValidatePrepfak(ctx, path);
            ValidateTyppol_fh_lclp(ctx, path);

            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }

        /// <summary>
        /// The child is validated with anonymous false, so its path is the given one plus its name,
        /// without an index.
        /// </summary>
        public void ValidateSkala_lok(global::obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (skala_lok != null)
            {
                skala_lok.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}skala_lok", false, false, 0);
            }
        }

        public void ValidateHodnota_lok(global::obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (hodnota_lok != null)
            {
            }
            else
                ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@hodnota_lok]", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 2652 });
        }

        public void ValidateJednotka_lclp(global::obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (jednotka_lclp != null)
            {
            }
            else
                ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@jednotka_lclp]", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 2653 });
        }

        public void ValidatePrepfak(global::obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (prepfak != null)
            {
            }
            else
                ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@prepfak]", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 2654 });
        }

        public void ValidateTyppol_fh_lclp(global::obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (typpol_fh_lclp != null)
            {
            }
            else
                ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@typpol_fh_lclp]", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 2655 });
        }

        /// <summary>
        /// Maps into the other schema's type. The two numeric attributes are parsed by
        /// number6_6semilog.DeserializeFromString, which receives dest's current value, ctx and
        /// this. The other two strings are copied as they are, including null. An exception is
        /// recorded in ctx and dest is still returned, keeping any fields assigned before the
        /// failure.
        /// </summary>
        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.prepocetType CopyTo(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.prepocetType dest, MappingContext ctx)
        {
            try
            {
                if (skala_lok != null)
                {
                    dest.skala_lok = skala_lok.CopyTo(new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.skalaType(), ctx);
                }
                if (hodnota_lok != null)
                {
                    dest.hodnota_lok = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.number6_6semilog.DeserializeFromString(hodnota_lok, dest.hodnota_lok, ctx, this);
                }
                dest.jednotka_lclp = jednotka_lclp;
                if (prepfak != null)
                {
                    dest.prepfak = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.number6_6semilog.DeserializeFromString(prepfak, dest.prepfak, ctx, this);
                }
                dest.typpol_fh_lclp = typpol_fh_lclp;
            }
            catch (global::System.Exception ex)
            {
                ctx.AddException(ex);
            }
            return dest;
        }

        public _prepocetType CopyTo(_prepocetType dest, MappingContext ctx)
        {
            // DestInstances acts as a visited set. A destination reached a second time through
            // shared or cyclic references is returned unchanged, so the copy cannot loop.
            if (!ctx.DestInstances.Add(dest)) return dest;
            this.CopyToAtomic(dest);
            if (this.skala_lok != null)
              dest.skala_lok = this.skala_lok.CopyTo(ctx.GetInstance(this.skala_lok), ctx);
            else
              dest.skala_lok = null;
            ctx.AfterCopy(this, dest);
            return dest;
        }

        public object Clone()
        {
            // A fresh MappingContext means nothing from earlier copies is reused. The child is
            // copied through CopyTo rather than shared with the original.
            return this.CopyTo(new _prepocetType(), new MappingContext());
        }

        /// <summary>
        /// Copies only the four string attributes, leaving the child and __Parent of dest
        /// untouched.
        /// </summary>
        public _prepocetType CopyToAtomic(_prepocetType dest)
        {
            dest.hodnota_lok = this.hodnota_lok;
            dest.jednotka_lclp = this.jednotka_lclp;
            dest.prepfak = this.prepfak;
            dest.typpol_fh_lclp = this.typpol_fh_lclp;
            return dest;
        }

        public override string ToString()
        {
            // Null strings become "" and are then dropped, as is a null child. For example,
            // hodnota_lok "5", jednotka_lclp "mg", prepfak "2", a null typpol_fh_lclp and no child
            // give "5, mg, 2".
            return global::obvaRel.Util.LinqUtil.Join(global::System.Linq.Enumerable.Where(new[] { skala_lok + "", hodnota_lok ?? "", jednotka_lclp ?? "", prepfak ?? "", typpol_fh_lclp ?? "" }, o => (o != "")), ", ");
        }

        /// <summary>
        /// ctx maps objects to nodes. If this object was already converted, the existing node's
        /// children are copied into _n instead of recursing again. This object is registered before
        /// its children are built, so a reference back to it during recursion takes that cached
        /// path.
        /// </summary>
        public virtual global::obvaRel.Xsd.Node ToNode(global::obvaRel.Xsd.Node _n = null, global::obvaRel.Xsd.INodeMap ctx = null)
        {
            if (ctx == null) ctx = new global::obvaRel.Util.MappingContextBase();
            if (_n == null) _n = new global::obvaRel.Xsd.Node() { Name = "_prepocetType" };

            global::obvaRel.Xsd.Node typeNode;
            if (ctx.TryGetNode(this, out typeNode))
            {
                _n.AddChildrenFromTypeNode(typeNode);
                return _n;
            }
            ctx.AddNode(this, _n);
            // Each attribute node is always added with MinOccurs 1. A null value shows as "" in
            // Value while ValueObj keeps the null.
            _n.Add(new global::obvaRel.Xsd.Node() { Name = "hodnota_lok", Label = "hodnota_lok", Value = hodnota_lok ?? "", ValueObj = hodnota_lok, MinOccurs = 1, MaxOccurs = 1 });
            _n.Add(new global::obvaRel.Xsd.Node() { Name = "jednotka_lclp", Label = "jednotka_lclp", Value = jednotka_lclp ?? "", ValueObj = jednotka_lclp, MinOccurs = 1, MaxOccurs = 1 });
            _n.Add(new global::obvaRel.Xsd.Node() { Name = "prepfak", Label = "prepfak", Value = prepfak ?? "", ValueObj = prepfak, MinOccurs = 1, MaxOccurs = 1 });
            _n.Add(new global::obvaRel.Xsd.Node() { Name = "typpol_fh_lclp", Label = "typpol_fh_lclp", Value = typpol_fh_lclp ?? "", ValueObj = typpol_fh_lclp, MinOccurs = 1, MaxOccurs = 1 });
            // The child node is added only when the child exists and is built by the child's own
            // ToNode using the shared ctx.
            if (skala_lok != null)
                _n.Add(((global::obvaRel.Xsd.ITree)skala_lok).ToNode(new global::obvaRel.Xsd.Node() { Name = "skala_lok", Label = "skala_lok", ValueObj = skala_lok, MinOccurs = 0, MaxOccurs = 1 }, ctx));
            _n.ValueObj = this;
            return _n;
        }
    }
}
