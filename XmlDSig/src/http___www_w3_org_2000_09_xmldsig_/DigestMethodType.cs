/*
 * Models an XML Signature digest-method element: a required Algorithm attribute, any number of
 * child objects held in the any list, and optional mixed text. Deserialize reads the attribute,
 * collects the children the DeserializerMapper accepts, then skips to the element's end tag;
 * Serialize writes the same parts back in the order attribute, children, text. Validate builds an
 * indexed path, checks the children and then the required attribute. Both property setters raise
 * change notifications only when the value really changes. CopyTo and Clone make shallow copies,
 * and ToNode builds a display tree cached per mapping context.
 */
using obvaRel.Util;
using obvaRel.Xsd;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Xml;

namespace XmlDSig.http___www_w3_org_2000_09_xmldsig_
{
    [Field(NodeUri= "http://www.w3.org/2000/09/xmldsig#:DigestMethodType", XsdFile= @"C:\git\ezprava\Data\xsd\xmldsig-core-schema.xsd")]
    public class DigestMethodType 
                        : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, IMixedContent, ICloneable
    {
        /// <summary>
        /// Serialize writes this text after the children when it is non-empty; Deserialize never
        /// fills it.
        /// </summary>
        public string __MixedContent { get; set; }
        /// <summary>
        /// Starts any as an empty list, so children can be added without a null check, then runs
        /// InitDefaults.
        /// </summary>
        public DigestMethodType()
        {
            any = new BindingList<object>();
            InitDefaults();
        }

        /// <summary>
        /// Leaves any null; Serialize, ValidateAny, CopyTo, ToString and ToNode all check for null
        /// before using it.
        /// </summary>
        public DigestMethodType(bool initDefaults)
        {
            if (initDefaults)
                InitDefaults();
        }

        public virtual void InitDefaults()
        {
        }

#region INotifyPropertyChanged
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// CallerMemberName fills the name, so the Algorithm setter reports "Algorithm". An
        /// exception from a subscriber is traced and swallowed so the setter still completes, and
        /// NotifyListener runs afterwards because it sits outside the try.
        /// </summary>
        protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
        {
            try
            {
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
                }
            }
            catch (Exception e)
            {
                Trace.WriteLine(e.ToString());
            }

            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }
#endregion

#region Serialization
        /// <summary>
        /// Writes only the content, so the caller must already have opened the element; the
        /// attribute comes first because XmlWriter accepts attributes only before any child
        /// content.
        /// </summary>
        public virtual void Serialize(XmlWriter xw)
        {
                   XmlUtil.WriteAttribute(xw, Algorithm, "Algorithm");
                if (any != null) { 
                    // Each non-null child is handed to DeserializerMapper, which writes it as its
                    // own element.
                    foreach (INativeSerializable valueOfAny in any)
                    {
                        if (valueOfAny != null) { 
                            DeserializerMapper.Serialize(valueOfAny, xw);
                        }
                    }
                }

            if(!String.IsNullOrEmpty(__MixedContent))
                XmlUtil.WriteValue(xw, __MixedContent);
        }


        /// <summary>
        /// Wraps the content in an element named after the type, DigestMethodType, in the xmldsig
        /// namespace.
        /// </summary>
        public virtual void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement("DigestMethodType", "http://www.w3.org/2000/09/xmldsig#");
            Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader on the element's start tag. MoveToElement returns from the attribute
        /// to the element so that IsEmptyElement and Read act on the element itself.
        /// </summary>
        public static DigestMethodType Deserialize(XmlReaderEx xr)
        {
            var o = new DigestMethodType();
            if (xr.MoveToAttribute("Algorithm"))
                xr.Try(() => o.Algorithm = xr.ReadContentAsString());
            xr.MoveToElement();
            if (!xr.IsEmptyElement)
            {
                // Records the element's depth so the skip loop below can find its matching end
                // tag.
                int z = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                xr.SkipNonElement();
                var _any = new BindingList<object>();
                // Collection stops at the first node the mapper rejects for the ##other wildcard
                // and the xmldsig namespace.
                while (DeserializerMapper.CanDeserialize(xr, "##other", "http://www.w3.org/2000/09/xmldsig#" ))
                {
                    _any.Add(DeserializerMapper.Deserialize(xr));
                }
                o.any = _any.ToBindingList();
                // Anything left is skipped. Example: element at depth 2 with children at depth 3;
                // reading stops at the next depth-2 node, which is its end tag.
                if (xr.NodeType != XmlNodeType.EndElement)
                    while (xr.Read() && xr.Depth != z) ;
            }
            else
            {
                xr.ObjectParsingStart(o);
            }
            // Moves past the end tag, or past the empty element, so the caller's reader is on the
            // following node.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        /// <summary>
        /// Errors, including one thrown by Deserialize, are added to the reader and raised together
        /// by ThrowExceptionsIfAny; content left after the root also counts as an error.
        /// </summary>
        public static DigestMethodType Deserialize(Stream sr, string path = null)
        {
            using (var xr = obvaRel.Xsd.XmlReaderEx.Create(sr, null, path))
            {
                DigestMethodType o = null;
                try
                {
                    o = Deserialize(xr);
                    if (!xr.EOF)
                        xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (Exception e)
                {
                    xr.AddException(e);
                }
                xr.ThrowExceptionsIfAny();
                return o;
            }
        }
        /// <summary>
        /// The string is encoded as UTF-8 bytes and parsed through the stream overload.
        /// </summary>
        public static DigestMethodType Deserialize(string s)
        {
        return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }
        public static DigestMethodType DeserializeFromFile(string path)
        {
            using (var fr = System.IO.File.OpenRead(path))
            {
                return Deserialize(fr);
            }
        }
        /// <summary>
        /// Copies the whole file into memory asynchronously, then parses synchronously from that
        /// buffer.
        /// </summary>
        public async static Task<DigestMethodType> DeserializeFromFileAsync(string path)
        {
            using (var ms = new System.IO.MemoryStream())
            using (var fs = System.IO.File.OpenRead(path))
            {
                await fs.CopyToAsync(ms);
                ms.Position = 0;
                return Deserialize(ms);
            }
        }
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool 
            calledFromDerived = false, int? index = 0)
        {
            if (!calledFromDerived)
                ctx.OnBeforeValidate(this, path, anonymous);
            if (anonymous)
            {
                index = ctx.GetCountOfElementAndIncrement("Q{http://www.w3.org/2000/09/xmldsig#}DigestMethod");
                path = (path == null ? "" : path + "/") 
                    + "Q{http://www.w3.org/2000/09/xmldsig#}DigestMethod"
                    + (index.HasValue ? $"[{index + 1}]" : "");
            }
            this.ValidateAny(ctx, path); 
            this.ValidateAlgorithm(ctx, path);
            

            if (!calledFromDerived)
                ctx.Validate(this, path, anonymous);
        }
              

        /// <summary>
        /// Only children implementing IValidatable are checked, each under this element's path with
        /// index 0, between a push and a pop of the context's per-element counts.
        /// </summary>
        public void ValidateAny(ValidationContext ctx, string path = null){
            if (any != null && any.Count() > 0)
            {
                ctx.PushCountPerAnyElement();
                foreach (var valueOfAny in any.OfType<IValidatable>())
                {
                        valueOfAny.Validate(ctx, path, index: 0);
                }
                ctx.PopCountPerAnyElement();
            }
                    
    
        }

        public void ValidateAlgorithm(ValidationContext ctx, string path = null)
        {
            if (Algorithm != null)
            {
            }
            else
            {
                ctx.AddViolation(new SchemaViolation(path + "[@Algorithm]", "Required", null, null, null)
                {
                    XsdLineNr = 118,
                    XsdPath = @"C:\git\ezprava\Data\xsd\xmldsig-core-schema.xsd"
                });
            }
        }
#endregion

#region Fields
        protected BindingList<object> _any;
        [Field(Label = "any", Optional = true, NodeUri = "http://www.w3.org/2000/09/xmldsig#:DigestMethodType:any")]
        public BindingList<object> any
        {
            get
            {
                return _any;
            }

            set
            {
                // BindingList inequality is by reference, so assigning the same list raises
                // nothing, and edits inside the list never pass through this setter.
                if (value != _any)
                {
                    _any = value;
                    NotifyPropertyChanged();
                }
            }
        }
        protected string _Algorithm;
        [Field(Label = "Algorithm", Required = true, Optional = false, NodeUri = "http://www.w3.org/2000/09/xmldsig#:DigestMethodType:Algorithm")]
        public string Algorithm
        {
            get
            {
                return _Algorithm;
            }

            set
            {
                // String inequality compares values, so assigning an equal string is a no-op.
                if (value != _Algorithm)
                {
                    _Algorithm = value;
                    NotifyPropertyChanged();
                }
            }
        }

#endregion


        /// <summary>
        /// The copy is shallow: Select(o =&gt; o) puts the same child references into dest, so the
        /// children themselves are not cloned. An empty or null source clears dest's list, and
        /// AfterCopy runs last.
        /// </summary>
        public DigestMethodType CopyTo(DigestMethodType dest, MappingContext ctx)
        {
            this.CopyToAtomic(dest);
            if (any != null && any.Any())
                dest.any = any.Select(o => o).ToBindingList();
            else if (dest.any != null)
                dest.any.Clear();
            
            ctx.AfterCopy(this, dest);
            return dest;
        }

        /// <summary>
        /// Copies into a new instance with a fresh MappingContext.
        /// </summary>
        public object Clone()
        {
            return CopyTo(new DigestMethodType(), new MappingContext());
        }
        
        public DigestMethodType CopyToAtomic(DigestMethodType dest)
        {    
            dest.Algorithm = this.Algorithm;
            return dest;
        }
    
#region Dirty Code Region


        /// <summary>
        /// Attributes keep this out of XML serialization and persistence mapping; nothing in this
        /// class sets it.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        [Field(Required = true, Optional = false, NodeUri = "http://www.w3.org/2000/09/xmldsig#:DigestMethodType:__Parent")]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public object __Parent { get; set; }
        
        /// <summary>
        /// Joins the children's strings, then Algorithm, with ", ", dropping empty parts; no
        /// children and Algorithm "X" give "X".
        /// </summary>
        public override string ToString()
        {
            String[] os = { 
                     ( any == null) ? "" : any.Select(o => o + "").Join(", "), 
                     ( Algorithm == null) ? "" : Algorithm + ""};
            
            return os.Where(o => o != "").Join(", ");
        }
#endregion


        
        /// <summary>
        /// A null context is replaced by a new MappingContextBase. The result of ctx.AddNode is
        /// returned, so the node registered for this object is what callers receive.
        /// </summary>
        public Node ToNode(
            Node _n = null, 
            INodeMap ctx = null)
        {
            if (ctx == null)
                ctx = new MappingContextBase();
            // Returns the node already built for this object in this context, so an object reached
            // twice maps to one node and is not rebuilt.
            if (ctx.TryGetNode(this, out Node cachedNode))
                return cachedNode;
            if (_n == null)
                _n = new Node
                {
                    Name = "DigestMethodType"
                };
             
             // Algorithm is always added as a child node with MinOccurs and MaxOccurs of 1,
             // holding "" when it is null.
             _n.Add(new Node 
             { 
                 Name = "Algorithm",
                 Label = "Algorithm",
                 Value = ((Algorithm == null) ? "" : Algorithm + ""),
                 ValueObj = this.Algorithm,
                 MinOccurs = 1,
                 MaxOccurs = 1
             });   
                
                   // Only children implementing ITree become nodes, and each shares ctx so its own
                   // cache applies.
                   if(any != null)
                   {
                       int countOfAnyquot = 0;
                    foreach(var valueOfAny in any.OfType<ITree>())
                    {
                        _n.Add(valueOfAny.ToNode(ctx: ctx));
                        countOfAnyquot++;
                    }
                }              

            _n.ValueObj = this;
            return ctx.AddNode(this, _n);
        }
    }
}
