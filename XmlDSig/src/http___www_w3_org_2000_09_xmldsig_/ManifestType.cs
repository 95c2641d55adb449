/*
 * Models a signature-schema Manifest with an Id attribute and a list of Reference children, and
 * moves it between XML, a validation pass, deep copies and a generic Node tree.
 * Deserialize(XmlReaderEx) builds an instance from a reader positioned on the element, and the
 * stream, string and file overloads wrap it, collecting errors on the reader and throwing them
 * together at the end. Serialize writes only the attribute and children, so SerializeAsElement or
 * a parent must supply the enclosing tags. Assigning Reference re-parents its items and watches
 * the list so later additions are re-parented too.
 */
using obvaRel.Util;
using obvaRel.Xsd;
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Serialization;
using System.Diagnostics;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;

namespace XmlDSig.http___www_w3_org_2000_09_xmldsig_
{
    [FieldAttribute(NodeUri="http://www.w3.org/2000/09/xmldsig#:ManifestType", XsdFile="C:\\git\\ezprava\\Data\\xsd\\xmldsig-core-schema.xsd")]
    public class ManifestType: INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable
    {
        /// <summary>
        /// Backing delegate for PropertyChanged; the add and remove accessors replace it only
        /// through compare-exchange.
        /// </summary>
        private PropertyChangedEventHandler __PropertyChanged;
        protected BindingList<XmlDSig.http___www_w3_org_2000_09_xmldsig_.Reference> _Reference;
        protected string _Id;

        public ManifestType()
        {
            // Only this constructor creates the list; the bool overload leaves Reference null,
            // which Serialize, ToNode and CopyTo check for and ValidateReference reports as a
            // missing required element.
            this.Reference = new BindingList<XmlDSig.http___www_w3_org_2000_09_xmldsig_.Reference>();
            InitDefaults();
        }

        // This constructor allows to avoid initialization of defaults in default constructor.
        public ManifestType(bool initDefaults)
        {
            if (initDefaults) InitDefaults();
        }

        public virtual void InitDefaults()
        {
        }

        /// <summary>
        /// Each accessor builds a new combined or reduced delegate from a snapshot and retries if
        /// another thread swapped the field in between, so no concurrent subscription is lost.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged{ add { var c = __PropertyChanged; while (true) { var o = c; var n = (PropertyChangedEventHandler) Delegate.Combine(o, value); c = Interlocked.CompareExchange(ref __PropertyChanged, n, o); if (c == o) break; } } remove { var c = __PropertyChanged; while (true) { var o = c; var n = (PropertyChangedEventHandler) Delegate.Remove(o, value); c = Interlocked.CompareExchange(ref __PropertyChanged, n, o); if (c == o) break; } }}
        protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
        {
            // A throwing handler is traced and swallowed so the listener notification below still
            // runs.
            try { if (__PropertyChanged != null) __PropertyChanged(this, new PropertyChangedEventArgs(propertyName)); }
            catch (Exception e) {System.Diagnostics.Trace.WriteLine(e.ToString());}
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }

        // It serializes open tag of the current element and it doesn't call Write
        public virtual void Serialize(XmlWriter xw)
        {
            // The attribute must go out before any child element is written, hence before the
            // Reference loop.
            XmlUtil.WriteAttribute(xw, this.Id, "Id", "");
            if(this.Reference!=null)
                foreach (var o in this.Reference) XmlUtil.WriteSerializableElement(xw, o, "Reference", "http://www.w3.org/2000/09/xmldsig#");
        }

        // It serializes element with open and closed tag
        public virtual void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement("ManifestType", "http://www.w3.org/2000/09/xmldsig#");
            Serialize(xw);
            xw.WriteEndElement();
        }

        public static ManifestType Deserialize(XmlReaderEx xr)
        {
            var o = new ManifestType();

            // ako11:Attr on class ManifestType
            if (xr.MoveToAttribute("Id", "")) xr.Try(() => o.Id = xr.ReadContentAsString(), null);

            // Returns from the Id attribute to the element itself so IsEmptyElement and Depth
            // describe the element.
            xr.MoveToElement();
            if (!xr.IsEmptyElement)
            {
                // The element's depth is kept so that any content left after the Reference loop
                // can be skipped up to this element's end tag.
                var d = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();

                // *AKO: Reference
                var Reference = new BindingList<XmlDSig.http___www_w3_org_2000_09_xmldsig_.Reference>();
                // Reading stops at the first node that is not a Reference element in the signature
                // namespace; for example an unknown child before the References ends the loop at
                // once, and the skip below then passes over those References, leaving the list
                // empty.
                while (XmlDSig.http___www_w3_org_2000_09_xmldsig_.Reference.CanDeserialize(xr, "Reference", "http://www.w3.org/2000/09/xmldsig#"))
                {
                    Reference.Add(XmlDSig.http___www_w3_org_2000_09_xmldsig_.Reference.Deserialize(xr));
                }
                // Assigned through the property so every parsed Reference gets this object as its
                // parent.
                o.Reference = Reference;

                if (xr.NodeType != XmlNodeType.EndElement) while (xr.Read() && xr.Depth != d) { }
            } else xr.ObjectParsingStart(o);

            // Moves past the end tag, or past the empty element, leaving the reader on the
            // following node.
            xr.Read();                
            xr.ObjectParsingEnd(o);

            return o;
        }

        public static ManifestType Deserialize(Stream sr, string path = null)
        {
            using (var xr = XmlReaderEx.Create(sr, null, path))
            {
                ManifestType o = null;
                try 
				{ 
					o = Deserialize(xr);
					// Content left after the root element is recorded as a NotFullyParsedException
					// instead of being thrown at once, so it is reported with any other collected
					// errors.
					if(!xr.EOF) 
						xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
				}
                catch (Exception ex) { xr.AddException(ex); }
                xr.ThrowExceptionsIfAny();
                return o;
            }            
        }

        public static ManifestType Deserialize(String s)
        {
            // The string is encoded as UTF-8 bytes and parsed like any other stream.
            return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
        }

        public static ManifestType DeserializeFromFile(string path)
        {
            using (var fs = System.IO.File.OpenRead(path)) return Deserialize(fs);
        }

        public static async Task<ManifestType> DeserializeFromFileAsync(string path)
        {
            using (var ms = new System.IO.MemoryStream()) 
            { 
                using (var fs = System.IO.File.OpenRead(path)) await fs.CopyToAsync(ms);
                // CopyToAsync leaves the memory stream at its end, so it is rewound before the
                // synchronous parse.
                ms.Position = 0;
                return Deserialize(ms);
            }
        }

        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            // True only for an element node whose local name and namespace both match.
            if (xr.NamespaceURI != ns || xr.LocalName != localName || xr.NodeType != XmlNodeType.Element) return false;
            return true;
        }

        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            // With calledFromDerived set, the before and after hooks are skipped so a derived
            // class can run them once itself.
            if(!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);      

            if (anonymous)
            {
                index = ctx.GetCountOfElementAndIncrement("Q{http://www.w3.org/2000/09/xmldsig#}Manifest");
                path = (path != null ? path + "/" : "") + "Q{http://www.w3.org/2000/09/xmldsig#}Manifest" + (index != null ? "[" + (index + 1) + "]" : "");
            }

            ValidateReference(ctx, path);
            ValidateId(ctx, path);
			
            if(!calledFromDerived) ctx.Validate(this, path, anonymous);      
        }

        public void ValidateReference(ValidationContext ctx, string path = null)
        {
            // A null or empty list yields a Required violation, matching MinOccurs=1.
            if (this.Reference != null && this.Reference.Count() > 0) {
                int index = 0;
                // Each child gets a 1-based positional path and anonymous=false so it does not
                // append its own counter; the second Reference gets "[2]" with index 1.
                foreach (var o in this.Reference) o.Validate(ctx, (path != null ? path + "/" : "") + "Q{http://www.w3.org/2000/09/xmldsig#}Reference[" + (index + 1) + "]", false, false, index++);
            } else ctx.AddViolation(new SchemaViolation(path + "/Q{http://www.w3.org/2000/09/xmldsig#}Reference", "Required"){XsdPath="C:\\git\\ezprava\\Data\\xsd\\xmldsig-core-schema.xsd", XsdLineNr=244});
        }

        public void ValidateId(ValidationContext ctx, string path = null)
        {
            if(this.Id != null)
            {
            }
        }
		
        [FieldAttribute(Label="ds:Reference", MinOccurs=1, MaxOccurs=2147483647, Optional=false, NodeUri="http://www.w3.org/2000/09/xmldsig#:ManifestType:Reference")]
        public BindingList<XmlDSig.http___www_w3_org_2000_09_xmldsig_.Reference> Reference
        {       
            get
            {        
                return _Reference;        
            }
            set
            {        
                // Reference comparison: assigning the same list again neither re-parents nor adds
                // another handler.
                if(value != _Reference)            
                {
                    _Reference = value;
					
				    if (value != null)
					{
						foreach(var o in value) o.__Parent = this;
						// The handler re-parents items added later and raises a listener
						// notification for any change to the list.
						this.Reference.ListChanged += (sender, e)=>
						{
							if(e.ListChangedType == ListChangedType.ItemAdded)
								if(value[e.NewIndex]!=null)
									value[e.NewIndex].__Parent = this;
									
							this.NotifyListener(new PropertyChangedEventArgs("Reference"));
						};
					}
					
                    NotifyPropertyChanged("Reference");
                }
            }
        }
		
        [FieldAttribute(Label="Id", Optional=true, NodeUri="http://www.w3.org/2000/09/xmldsig#:ManifestType:Id")]
        public string Id
        {       
            get
            {        
                return _Id;        
            }
            set
            {        
                // String inequality compares text, so assigning an equal string raises no
                // notification.
                if(value != _Id)            
                {
                    _Id = value;
					
                    NotifyPropertyChanged("Id");
                }
            }
        }
		
        public ManifestType CopyTo(ManifestType dest, MappingContext ctx)
        {
			CopyToAtomic(dest);
            // Each Reference is copied into the instance ctx.GetInstance supplies for it; an empty
            // or null source clears the destination's existing list instead of replacing it.
            if (this.Reference!=null && this.Reference.Any()) dest.Reference = this.Reference.Select(o => o.CopyTo(ctx.GetInstance<XmlDSig.http___www_w3_org_2000_09_xmldsig_.Reference>(o), ctx)).ToBindingList(); else if (dest.Reference!=null) dest.Reference.Clear();
            ctx.AfterCopy(this, dest);
            return dest;
        }
		
        public object Clone()
        {
            // A fresh MappingContext means the clone shares no mapping state with earlier copies.
            return CopyTo(new ManifestType(), new MappingContext());
        }
		
        public ManifestType CopyToAtomic(ManifestType dest)
        {
            dest.Id = this.Id;
            return dest;
        }

        [XmlIgnore]
        [FieldAttribute(Required=true, Optional=false, NodeUri="http://www.w3.org/2000/09/xmldsig#:ManifestType:__Parent")]
        [NotMapped]
        public object __Parent { get; set; }
		
        public override string ToString()
        {
            // Only the References appear; the Id is left out, and a null or empty list gives an
            // empty string.
            return (new [] {     (this.Reference == null ? "" : this.Reference.Select(o => "" + o).Join(", "))}).Where(o => o != "").Join(", ");
        }

        public Node ToNode(Node _n = null, INodeMap ctx = null)
        {            
            if (ctx == null) ctx = new MappingContextBase();
            Node n0;
            // An object already mapped in ctx returns its existing node, so an object reached
            // twice yields one node.
            if (ctx.TryGetNode(this, out n0)) return n0; 
            
            if (_n == null) _n = new Node(){Name = "ManifestType"};
            
            // $*AKO: Id; AbstractDatovyTypNode (System.String)
            if(this.Id != null)
                _n.Add(new Node(){Name = "Id", Label = "Id", Value = this.Id ?? "", ValueObj = this.Id, MinOccurs = 0, MaxOccurs = 1});
			
            // Null entries are dropped by OfType, and each remaining Reference becomes a child
            // node carrying its position in the list.
            if (this.Reference != null) foreach (var o in this.Reference.OfType<ITree>().WithIndex()) _n.Add(o.Value.ToNode(new Node(){Name = "Reference", Label = "ds:Reference", ValueObj = o.Value, Index = o.Index, MinOccurs = 1, MaxOccurs = 2147483647}, ctx));

            _n.ValueObj = this;
            // The finished node is registered in ctx so later lookups for this object find it.
            return ctx.AddNode(this, _n);
        }	
    }    
}
