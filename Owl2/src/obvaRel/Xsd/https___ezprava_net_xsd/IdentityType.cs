#nullable disable
namespace obvaRel.Xsd.https___ezprava_net_xsd
{
    [global::obvaRel.Util.FieldAttribute(NodeUri = "https://ezprava.net/xsd:IdentityType", XsdFile = @"C:\git\ezprava\obvaRel.Xsd\src\VersionedDocument\generated\obvaRel.Xsd.xsd")]
    public class IdentityType : global::obvaRel.Util.INativeSerializable, global::obvaRel.Xsd.IValidatable, global::obvaRel.Xsd.ITree, global::System.ComponentModel.INotifyPropertyChanged, global::System.ICloneable
    {
    #pragma warning disable 0169, 0414, 0649
        /// <summary>
        /// Raised from NotifyPropertyChanged, which the Name and Address setters call after a real
        /// value change.
        /// </summary>
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected string _Name;
        protected string _Address;
        /// <summary>
        /// InitDefaults is virtual and empty here, so a derived class can add defaults that this
        /// constructor applies.
        /// </summary>
        public IdentityType() { InitDefaults(); }
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "initDefaults")]
        public IdentityType(bool initDefaults)
        {
            // Passing false skips InitDefaults, leaving both fields null.
            if (initDefaults)
                InitDefaults();
        }
        public virtual void InitDefaults()
        {
        }

        /// <summary>
        /// Exceptions thrown by subscribers are caught and traced, so one failing handler cannot
        /// break the setter. NotifyListener still runs afterwards.
        /// </summary>
        protected void NotifyPropertyChanged([global::System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
        {
            try
            {
                if (this.PropertyChanged != null) this.PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
            catch (global::System.Exception exc)
            {
                global::System.Diagnostics.Trace.WriteLine(exc.ToString());
            }
            this.NotifyListener(new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Writes only the child elements, not a wrapper element. Name comes before Address, which
        /// is the order Deserialize expects.
        /// </summary>
        public virtual void Serialize(global::System.Xml.XmlWriter xw)
        {
        
            /* element Name:String */
            global::obvaRel.Util.XmlUtil.WriteElement(xw, this.Name ,"Name", "https://ezprava.net/xsd");
        
            /* element Address:String */
            global::obvaRel.Util.XmlUtil.WriteElement(xw, this.Address ,"Address", "https://ezprava.net/xsd");
        
        }
        /// <summary>
        /// Wraps the children in an IdentityType start and end tag for callers that need a complete
        /// element.
        /// </summary>
        public virtual void SerializeAsElement(global::System.Xml.XmlWriter xw)
        {
            xw.WriteStartElement("IdentityType", "https://ezprava.net/xsd");
            this.Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>
        /// The reader must be on this element's start tag. Both the empty and the non-empty branch
        /// call ObjectParsingStart, so it always pairs with ObjectParsingEnd.
        /// </summary>
        public static IdentityType Deserialize(XmlReaderEx xr)
        {
            int depth;
            var obj = new IdentityType();

            if (!xr.IsEmptyElement)
            {
                // Saved so the skip loop can stop when the reader returns to this element's end
                // tag.
                depth = xr.Depth;
                xr.ObjectParsingStart(obj);
                // Moves onto the first child, or onto the end tag if there are no children.
                xr.Read();

                // The order of the checks matters. In <Address/><Name/>, the Name check fails
                // first, then Address is read, and the later Name is skipped, so Name stays null.
                if (xr.IsElement("Name", "https://ezprava.net/xsd")) xr.Try(() => obj.Name = xr.ReadElementContentAsString());
                if (xr.IsElement("Address", "https://ezprava.net/xsd")) xr.Try(() => obj.Address = xr.ReadElementContentAsString());
                // Any unread content, such as unknown elements, is skipped until the depth returns
                // to the start depth.
                if (xr.NodeType != global::System.Xml.XmlNodeType.EndElement)
                    while (xr.Read() && xr.Depth != depth) ;
            }
            else xr.ObjectParsingStart(obj);
            // Moves past the end tag or the empty element so the caller continues at the next
            // node.
            xr.Read();
            xr.ObjectParsingEnd(obj);
            return obj;
        }
        
        public static IdentityType Deserialize(global::System.IO.Stream sr, string path = null)
        {
            
            using (var xr = XmlReaderEx.Create(sr, null, path))
            {
                IdentityType obj = null;
                
                try
                {
                    obj = IdentityType.Deserialize(xr);
                    // Content left after the root element counts as an error rather than being
                    // silently ignored.
                    if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (global::System.Exception exc)
                {
                    // The exception is recorded instead of thrown, so it is reported together with
                    // earlier ones on the next line.
                    xr.AddException(exc);
                }
                xr.ThrowExceptionsIfAny();
                return obj;
            }

        }

        public static IdentityType Deserialize(string s)
        {
            // The string is encoded to UTF-8 bytes before parsing.
            return IdentityType.Deserialize(new global::System.IO.MemoryStream(global::System.Text.Encoding.UTF8.GetBytes(s)), null);
        }

        public static IdentityType DeserializeFromFile(string path)
        {
            using (global::System.IO.FileStream fs = global::System.IO.File.OpenRead(path))
            {
                return IdentityType.Deserialize(fs, null);
            }
        }

        /// <summary>
        /// Copies the whole file into memory asynchronously, then parses it synchronously from
        /// there.
        /// </summary>
        public static async global::System.Threading.Tasks.Task<IdentityType> DeserializeFromFileAsync(string path)
        {
            using (var ms = new global::System.IO.MemoryStream())
            using (global::System.IO.FileStream fs = global::System.IO.File.OpenRead(path))
            {
                await fs.CopyToAsync(ms);
                // Without rewinding, the reader would start at the end of the copied data.
                ms.Position = 0;
                return Deserialize(ms);
            }
        }

        /// <summary>
        /// Checks only the current node's kind, name and namespace. It does not move the reader.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == global::System.Xml.XmlNodeType.Element;
        }

        /// <summary>
        /// When calledFromDerived is true, the before and after hooks are skipped so a derived
        /// Validate can call them once itself.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            if (!calledFromDerived)
                ctx.OnBeforeValidate(this, path, anonymous);
            if (anonymous) {
              /* XPath Evaluation Context for "../component[@id=2]/xsd-sequence/xsd-element[@name='Identity']" */
              index = ctx.GetCountOfElementAndIncrement("Q{https://ezprava.net/xsd}Identity");
              path = (path == null ? "" : path + "/") + "Q{https://ezprava.net/xsd}Identity" + (index.HasValue ? "[" + (index.Value + 1) + "]" : "");
            }
            this.ValidateName(ctx, path);
            this.ValidateAddress(ctx, path);
            if (!calledFromDerived)
                ctx.Validate(this, path, anonymous);
        }

        /// <summary>
        /// Name is optional and has no content rules, so this adds no violations.
        /// </summary>
        public void ValidateName(ValidationContext ctx, string path = null)
        {
            if (this.Name != null)
            {
            
                }
        }
        
        public void ValidateAddress(ValidationContext ctx, string path = null)
        {
            if (this.Address != null)
            {
            
            }
            else

            ctx.AddViolation(new SchemaViolation(path + "/Q{https://ezprava.net/xsd}Address", "Required")
            {XsdPath = @"C:\git\ezprava\obvaRel.Xsd\src\VersionedDocument\generated\obvaRel.Xsd.xsd", XsdLineNr = 11});
        }
        
        [global::obvaRel.Util.FieldAttribute(Label = "Name", Optional = true, NodeUri = "https://ezprava.net/xsd:IdentityType:Name")]
        public string Name
        {
            get
            {
                return _Name;
                    
            }
            set
            {
                // Strings compare by value, so assigning an equal string raises no event.
                if (value != this._Name)
                {
                    this._Name = value;
                    this.NotifyPropertyChanged("Name");
                    


                }

            }
        }
        
        [global::obvaRel.Util.FieldAttribute(Label = "Address", Required = true, Optional = false, NodeUri = "https://ezprava.net/xsd:IdentityType:Address")]
        public string Address
        {
            get
            {
                return _Address;
                    
            }
            set
            {
                if (value != this._Address)
                {
                    this._Address = value;
                    this.NotifyPropertyChanged("Address");
                    


                }

            }
        }
        
        /// <summary>
        /// Copies the fields first, then lets the mapping context handle follow-up work on the
        /// pair.
        /// </summary>
        public IdentityType CopyTo(IdentityType dest, global::obvaRel.Util.MappingContext ctx)
        {
            this.CopyToAtomic(dest);
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        /// <summary>
        /// Each clone uses a fresh MappingContext and an instance built with the parameterless
        /// constructor.
        /// </summary>
        public object Clone()
        {
            return this.CopyTo(new IdentityType(), new global::obvaRel.Util.MappingContext());
        }

        /// <summary>
        /// Assigns through the properties, so the destination raises PropertyChanged for values
        /// that differ. __Parent is not copied.
        /// </summary>
        public IdentityType CopyToAtomic(IdentityType dest)
        {
            dest.Name = this.Name;
            dest.Address = this.Address;
            return dest;
        }
        
        /* Attribute __Parent:Object */
        [obvaRel.Util.FieldAttribute(Required = true, Optional = false, NodeUri = "https://ezprava.net/xsd:IdentityType:__Parent")]
        [global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [global::System.Xml.Serialization.XmlIgnore]
        public object __Parent { get; set; }
    
        /// <summary>
        /// Returns null when Name is null.
        /// </summary>
        public override string ToString()
        {
            return this.Name;
        }

        public Node ToNode(Node _n=null, INodeMap ctx=null)
        {
            Node n = null;
            // An object the context has already mapped returns its existing node, so shared
            // references map to one node.
            if (ctx.TryGetNode(this, out n))
                return n;
            else
            {
                // A root node is created only when the caller passes none. Name is added only when
                // non-null. Address is always added, with an empty Value when null.
                if (_n == null) _n = new Node() { Name = "IdentityType" };

                /* element Name:String?
                    IdentityType.ToNode.Single(Id=/schema/complexType({http://ezprava.net/xsd}IdentityType)/sequence)
                    Field:Name */
                if (this.Name != null)
                _n.Add(new Node { Name = "Name", Label = "Name", Value = this.Name == null ? "" : this.Name, ValueObj = this.Name, MinOccurs = 0, MaxOccurs = 1 });
            
                /* element Address:String
                    IdentityType.ToNode.Single(Id=/schema/complexType({http://ezprava.net/xsd}IdentityType)/sequence)
                    Field:Address */
                _n.Add(new Node { Name = "Address", Label = "Address", Value = this.Address == null ? "" : this.Address, ValueObj = this.Address, MinOccurs = 1, MaxOccurs = 1 });
            

                // Links the node back to this object before registering it with the context.
                _n.ValueObj = this;
                return ctx.AddNode(this, _n);
            }
        }
    }
}
