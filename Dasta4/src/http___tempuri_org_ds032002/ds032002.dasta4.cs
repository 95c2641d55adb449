/*
 * Holds one required text value with two optional string attributes, funkce and id_clk, and moves
 * it between XML, a Node tree and copies of itself. Deserialize(XmlReaderEx) checks the
 * attributes, reads them, then reads the element's text. It records problems on the reader instead
 * of throwing, and the stream, string and file overloads hand the collected errors to the reader
 * at the end. Property setters raise change notifications only when a value really changes.
 * Validate reports a violation only when Value is null, and CopyTo uses the context's
 * DestInstances to skip destinations it has already filled.
 */
namespace Dasta4.http___tempuri_org_ds032002
{
    using System;
    using obvaRel.Util;
    using System.ComponentModel;
    using obvaRel.Xsd;
    using System.Linq;
    using System.Xml;
    using System.IO;
    using System.Text;
    using System.Threading.Tasks;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    using System.ComponentModel.DataAnnotations.Schema;
    
    
    [FieldAttribute(NodeUri="http://tempuri.org/ds032002:_odeslalType", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
    public class @_odeslalType : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable
    {
        
        /// <summary>
        /// Backing delegate for PropertyChanged; the add and remove accessors swap it without a
        /// lock.
        /// </summary>
        private PropertyChangedEventHandler _propertyChanged;
        
        protected string _funkce;
        
        protected string _id_clk;
        
        protected string _Value;
        
        /// <summary>
        /// Stored and returned only through __Parent; no other member of this class reads it.
        /// </summary>
        private object __parent;
        
        public _odeslalType()
        {
            this.InitDefaults();
        }
        
        /// <summary>
        /// Passing false skips InitDefaults, which is empty here but virtual, so a derived override
        /// would also be skipped.
        /// </summary>
        public _odeslalType(bool initDefaults)
        {
            if (initDefaults)
            {
                this.InitDefaults();
            }
        }
        
        public virtual void InitDefaults()
        {
        }
        
        public event PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                PropertyChangedEventHandler handler2;
                PropertyChangedEventHandler handler = this._propertyChanged;
                // If another thread replaced the delegate between the read and CompareExchange,
                // the loop retries with the newer delegate, so no concurrent subscription or
                // removal is lost.
                do
                {
                    handler2 = handler;
                    PropertyChangedEventHandler handler3 = ((PropertyChangedEventHandler)System.Delegate.Combine(handler2, value));
                    handler = System.Threading.Interlocked.CompareExchange<PropertyChangedEventHandler>(ref this._propertyChanged, handler3, handler2);
                }
                while ((handler != handler2));
            }
            remove
            {
                PropertyChangedEventHandler handler2;
                PropertyChangedEventHandler handler = this._propertyChanged;
                do
                {
                    handler2 = handler;
                    PropertyChangedEventHandler handler3 = ((PropertyChangedEventHandler)System.Delegate.Remove(handler2, value));
                    handler = System.Threading.Interlocked.CompareExchange<PropertyChangedEventHandler>(ref this._propertyChanged, handler3, handler2);
                }
                while ((handler != handler2));
            }
        }
        
        /// <summary>
        /// CallerMemberName fills in the caller's name when the argument is omitted; the setters
        /// below pass their names explicitly.
        /// </summary>
        protected void NotifyPropertyChanged([CallerMemberName()] string propertyName = "")
        {
            // An exception from a subscriber is written to Trace rather than propagated, so a
            // failing handler cannot abort a setter; NotifyListener is outside the try and still
            // runs.
            try
            {
                // The delegate is copied to a local so a concurrent removal between the null check
                // and the call cannot leave a null to invoke.
                PropertyChangedEventHandler propertyChanged = this._propertyChanged;
                if ((propertyChanged != null))
                {
                    propertyChanged(this, new PropertyChangedEventArgs(propertyName));
                }
            }
            catch (System.Exception error)
            {
                System.Diagnostics.Trace.WriteLine(error.ToString());
            }
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }
        
        /// <summary>
        /// Only Value is written, so funkce and id_clk do not survive this round trip.
        /// </summary>
        public virtual string SerializeToString()
        {
            return this.Value;
        }
        
        /// <summary>
        /// Writes into an element the caller has already opened: attributes first, then the text
        /// value, because XmlWriter accepts no attributes once content has been written.
        /// </summary>
        public virtual void Serialize(System.Xml.XmlWriter xw)
        {
            XmlUtil.WriteAttribute(xw, this.funkce, "funkce", "");
            XmlUtil.WriteAttribute(xw, this.id_clk, "id_clk", "");
            XmlUtil.WriteValue(xw, this.Value);
        }
        
        public virtual void SerializeAsElement(System.Xml.XmlWriter xw)
        {
            xw.WriteStartElement("_odeslalType", "http://tempuri.org/ds032002");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// The xr and src arguments are not used. When o is passed in, only its Value is
        /// overwritten and its existing funkce and id_clk are kept.
        /// </summary>
        public static @_odeslalType DeserializeFromString(string val, @_odeslalType o = null, IExceptionTracker xr = null, object src = null)
        {
            if ((o == null))
            {
                o = new @_odeslalType();
            }
            o.Value = val;
            return o;
        }
        
        public static @_odeslalType Deserialize(XmlReaderEx xr)
        {
            HashSet<string> attrsFound;
            UnexpectedAttributeException error1;
            int saveInnerDepth;
            UnexpectedNodeException error2;
            // First pass over all attributes. Keys are namespace plus ":" plus local name, so only
            // un-namespaced funkce and id_clk are allowed. For example, an attribute foo gives
            // ":foo", which is not in the set, so an UnexpectedAttributeException is recorded and
            // parsing goes on.
            if (xr.MoveToFirstAttribute())
            {
                attrsFound = new HashSet<string>();
                attrsFound.Add(":funkce");
                attrsFound.Add(":id_clk");
                do
                {
                    if ((((xr.NamespaceURI != "http://www.w3.org/2000/xmlns/") 
                                && (xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance")) 
                                && !attrsFound.Contains((xr.NamespaceURI + (":" + xr.LocalName)))))
                    {
                        error1 = new UnexpectedAttributeException(xr);
                        error1.XsdPath = "C:\\hg\\dasta4\\ds032002.xsd";
                        error1.XsdLineNr = 2934;
                        xr.AddException(error1);
                    }
                }
                while (xr.MoveToNextAttribute());
            }
            @_odeslalType o = new @_odeslalType();
            // Second pass reads the known attributes, each inside xr.Try together with its schema
            // location.
            if (xr.MoveToAttribute("funkce", ""))
            {
                xr.Try(() => o.funkce = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 2938);
            }
            if (xr.MoveToAttribute("id_clk", ""))
            {
                xr.Try(() => o.id_clk = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 2939);
            }
            // Returns from the attributes to the element so that IsEmptyElement and Depth describe
            // the element itself.
            xr.MoveToElement();
            if ((xr.IsEmptyElement == false))
            {
                // Depth of the element. After Read steps inside, ReadContentAsString consumes the
                // text and stops at the first node that is not text.
                saveInnerDepth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                o.Value = xr.ReadContentAsString();
                // A child element or other non-text node inside the value is recorded as an error.
                // The empty loop then reads until the depth is back at the element's own, which is
                // its end tag.
                if ((xr.NodeType != System.Xml.XmlNodeType.EndElement))
                {
                    error2 = new UnexpectedNodeException(xr);
                    error2.XsdPath = "C:\\hg\\dasta4\\ds032002.xsd";
                    error2.XsdLineNr = 2934;
                    xr.AddException(error2);
                    while ((xr.Read() && (xr.Depth != saveInnerDepth)))
                    {
                    }
                }
            }
            else
            {
                xr.ObjectParsingStart(o);
            }
            // Steps past the end tag, or past the empty element, so the reader ends on whatever
            // follows this element.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        /// <summary>
        /// Errors thrown during parsing are added to the same list as those recorded by the reader,
        /// and all of them reach ThrowExceptionsIfAny before ret is returned.
        /// </summary>
        public static @_odeslalType Deserialize(System.IO.Stream sr, string path = null)
        {
            using (XmlReaderEx xr = XmlReaderEx.Create(sr, null, path))
            {
                @_odeslalType ret = null;
                try
                {
                    ret = Deserialize(xr);
                    // Not being at EOF after the root element means trailing content remained,
                    // which is reported as NotFullyParsedException.
                    if ((xr.EOF == false))
                    {
                        xr.AddException(new NotFullyParsedException("XML file wasn\'t fully parsed.", xr));
                    }
                }
                catch (System.Exception error)
                {
                    xr.AddException(error);
                }
                xr.ThrowExceptionsIfAny();
                return ret;
            }
        }
        
        public static @_odeslalType Deserialize(string s)
        {
            // The string is encoded as UTF-8 into memory and parsed without a path.
            return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)), null);
        }
        
        public static @_odeslalType DeserializeFromFile(string path)
        {
            using (FileStream fs = System.IO.File.OpenRead(path))
            {
                return Deserialize(fs, null);
            }
        }
        
        /// <summary>
        /// The whole file is copied into memory asynchronously, and then parsed synchronously from
        /// that buffer.
        /// </summary>
        public static async Task<@_odeslalType> DeserializeFromFileAsync(string path)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                using (FileStream fs = System.IO.File.OpenRead(path))
                {
                    await fs.CopyToAsync(ms);
                    ms.Position = 0;
                    return Deserialize(ms);
                }
            }
        }
        
        /// <summary>
        /// Matches only an element node whose namespace and local name equal the caller's
        /// arguments; the element name that SerializeAsElement writes is not checked here.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return (((xr.NamespaceURI == ns) 
                        && (xr.LocalName == localName)) 
                        && (xr.NodeType == System.Xml.XmlNodeType.Element));
        }
        
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            // calledFromDerived suppresses the before and after hooks, so a derived Validate can
            // call this one without running them twice.
            if ((calledFromDerived == false))
            {
                ctx.OnBeforeValidate(this, path, anonymous);
            }
            if (anonymous)
            {
                index = ctx.GetCountOfElementAndIncrement("Q{http://tempuri.org/ds032002}odeslal");
                path = ((path == null) 
                            ? "" 
                            : (path + "/")) 
                            + ("Q{http://tempuri.org/ds032002}odeslal" 
                            + (((index != null) 
                            ? ("[" 
                            + ((((!(index.HasValue)) 
                            ? null
                            : new int?(checked(index.GetValueOrDefault() + 1))) + "]"))) 
                            : "")));
            }
            this.ValidateFunkce(ctx, path);
            this.ValidateId_clk(ctx, path);
            this.Validate_Value(ctx, path);
            if ((calledFromDerived == false))
            {
                ctx.Validate(this, path, anonymous);
            }
        }
        
        public void ValidateFunkce(ValidationContext ctx, string path = null)
        {
            if ((this.funkce != null))
            {
            }
        }
        
        public void ValidateId_clk(ValidationContext ctx, string path = null)
        {
            if ((this.id_clk != null))
            {
            }
        }
        
        /// <summary>
        /// Only null fails; an empty string counts as present.
        /// </summary>
        public void Validate_Value(ValidationContext ctx, string path = null)
        {
            if ((this.Value != null))
            {
            }
            else
            {
                ctx.AddViolation(new SchemaViolation(path, "Required", null, null, null) {
                            XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", 
                            XsdLineNr = 2934});
            }
        }
        
        [FieldAttribute(Label="funkce", Optional=true, NodeUri="http://tempuri.org/ds032002:_odeslalType:funkce", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
        public string funkce
        {
            get
            {
                return this._funkce;
            }
            set
            {
                // String != compares contents, so assigning an equal string raises no
                // notification.
                if ((value != this._funkce))
                {
                    this._funkce = value;
                    this.NotifyPropertyChanged("funkce");
                }
            }
        }
        
        [FieldAttribute(Label="id_clk", Optional=true, NodeUri="http://tempuri.org/ds032002:_odeslalType:id_clk", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
        public string id_clk
        {
            get
            {
                return this._id_clk;
            }
            set
            {
                if ((value != this._id_clk))
                {
                    this._id_clk = value;
                    this.NotifyPropertyChanged("id_clk");
                }
            }
        }
        
        [FieldAttribute(Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_odeslalType:Value")]
        public string Value
        {
            get
            {
                return this._Value;
            }
            set
            {
                if ((value != this._Value))
                {
                    this._Value = value;
                    this.NotifyPropertyChanged("Value");
                }
            }
        }
        
        /// <summary>
        /// Excluded from Entity Framework mapping and from XmlSerializer.
        /// </summary>
        [FieldAttribute(Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_odeslalType:__Parent")]
        [NotMappedAttribute()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public object __Parent
        {
            get
            {
                return this.__parent;
            }
            set
            {
                this.__parent = value;
            }
        }
        
        /// <summary>
        /// Copies into the other namespace's odeslalType. An exception from any assignment is
        /// recorded on the context, and the partly filled dest is still returned. DestInstances is
        /// not consulted here.
        /// </summary>
        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.odeslalType CopyTo(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.odeslalType @dest, MappingContext @__ctx)
        {
            try
            {
                @dest.funkce = this.funkce;
                @dest.id_clk = this.id_clk;
                @dest.Value = this.Value;
            }
            catch (System.Exception __error)
            {
                @__ctx.AddException(__error);
            }
            return @dest;
        }
        
        public @_odeslalType CopyTo(@_odeslalType @dest, MappingContext @__ctx)
        {
            // When Add reports that dest is already in the set, it was filled earlier in this
            // mapping, so it is returned unchanged rather than copied again.
            if ((@__ctx.DestInstances.Add(@dest) == false))
            {
                return @dest;
            }
            this.CopyToAtomic(@dest);
            @__ctx.AfterCopy(this, @dest);
            return @dest;
        }
        
        /// <summary>
        /// The new instance runs InitDefaults first; a fresh context means nothing counts as
        /// already copied.
        /// </summary>
        public object Clone()
        {
            return this.CopyTo(new @_odeslalType(), new MappingContext());
        }
        
        /// <summary>
        /// Copies the three strings with no context tracking; dest's setters raise their own
        /// notifications.
        /// </summary>
        public @_odeslalType CopyToAtomic(@_odeslalType @dest)
        {
            @dest.funkce = this.funkce;
            @dest.id_clk = this.id_clk;
            @dest.Value = this.Value;
            return @dest;
        }
        
        /// <summary>
        /// Nulls become "", empty parts are dropped and the rest are joined with ", ". For example,
        /// funkce null, id_clk "7" and Value "x" give "7, x".
        /// </summary>
        public override string ToString()
        {
            return LinqUtil.Join(Enumerable.Where(new string[] {
                        (this.funkce ?? ""), 
                        (this.id_clk ?? ""), 
                        (this.Value ?? "")}, (string o) =>
            {
                return (o != "");
            }), ", ");
        }
        
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            // A default context and node are created when none is supplied; only a newly created
            // node gets the name.
            if ((ctx == null))
            {
                ctx = new MappingContextBase();
            }
            if ((_n == null))
            {
                _n = new Node();
                _n.Name = "_odeslalType";
            }
            Node n;
            // An object already mapped in this context is not rebuilt; the earlier node's children
            // are added through AddChildrenFromTypeNode.
            if (ctx.TryGetNode(this, out n))
            {
                _n.AddChildrenFromTypeNode(n);
                return _n;
            }
            // Registered before its children are added, so a later lookup for this object in the
            // same context finds the node.
            ctx.AddNode(this, _n);
            // The optional attributes appear only when set. Value is always added, shown as ""
            // when null while ValueObj stays null.
            if ((this.funkce != null))
            {
                _n.Add(new Node {
                            Name = "funkce", 
                            Label = "funkce", 
                            Value = (this.funkce ?? ""), 
                            ValueObj = this.funkce, 
                            MinOccurs = 0, 
                            MaxOccurs = 1});
            }
            if ((this.id_clk != null))
            {
                _n.Add(new Node {
                            Name = "id_clk", 
                            Label = "id_clk", 
                            Value = (this.id_clk ?? ""), 
                            ValueObj = this.id_clk, 
                            MinOccurs = 0, 
                            MaxOccurs = 1});
            }
            _n.Add(new Node {
                        Name = "Value", 
                        Label = "Value", 
                        Value = (this.Value ?? ""), 
                        ValueObj = this.Value, 
                        MinOccurs = 1, 
                        MaxOccurs = 1});
            _n.ValueObj = this;
            return _n;
        }
    }
}
