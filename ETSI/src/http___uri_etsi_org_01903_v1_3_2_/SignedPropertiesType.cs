/*
 * Maps a XAdES SignedProperties element to an object and back. It holds two optional child
 * objects, SignedSignatureProperties and SignedDataObjectProperties, plus an optional Id
 * attribute. Deserialize reads the attribute, then the two children in that fixed order, and skips
 * anything it does not recognise. Serialize writes the same parts back. Validate builds an
 * XPath-like location and passes it to each child. ToNode turns the object graph into a Node tree,
 * and a shared mapping context stops an object from being expanded twice. Property setters raise
 * change notifications and set each child's __Parent to this object.
 */
#region Using directives

using obvaRel.Util;
using obvaRel.Xsd;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.Xml.Serialization;
using ETSI.http___uri_etsi_org_01903_v1_3_2_;

using System.Linq;
using System.IO;

#endregion
namespace ETSI.http___uri_etsi_org_01903_v1_3_2_
{
    /// <summary>
    /// Class-level metadata ties the type to its XSD complex type. Its children and Id are all
    /// nullable and optional.
    /// </summary>
    [FieldAttribute(NodeUri = "http://uri.etsi.org/01903/v1.3.2#:SignedPropertiesType", XsdFile = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\XAdES.xsd")]
    public class SignedPropertiesType : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged
    {
        /// <summary>
        /// The parameterless constructor always runs InitDefaults. Deserialize creates objects this
        /// way, so defaults are applied before any XML values overwrite them.
        /// </summary>
        public SignedPropertiesType()
        {
            InitDefaults();
        }

        /// <summary>
        /// Pass false to get an object on which InitDefaults has not run.
        /// </summary>
        public SignedPropertiesType(bool initDefaults)
        {
            if (initDefaults) InitDefaults();
        }

        public virtual void InitDefaults()
        {
        }

        #region Notify property changed support ...
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Handler exceptions are caught and traced so a faulty subscriber cannot stop the update.
        /// NotifyListener still receives the same event arguments afterwards, whether or not a
        /// handler threw.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
        {
            try
            {
                if (PropertyChanged != null)
						PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            catch (Exception e)
            {
                System.Diagnostics.Trace.WriteLine(e.ToString());
            }

            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }
        #endregion

        #region Serialize/deserialize ...
        /// <summary>
        /// Writes only the content of the element, not its start or end tag. The Id attribute has
        /// to be written before the child elements, because XmlWriter cannot add attributes once
        /// child content has started.
        /// </summary>
        public virtual void Serialize(System.Xml.XmlWriter xw)
        {
            XmlUtil.WriteAttribute(xw,  Id, "Id", "");
            XmlUtil.WriteSerializableElement(xw, this.SignedSignatureProperties, "SignedSignatureProperties", "http://uri.etsi.org/01903/v1.3.2#");
            XmlUtil.WriteSerializableElement(xw, this.SignedDataObjectProperties, "SignedDataObjectProperties", "http://uri.etsi.org/01903/v1.3.2#");
        }

        /// <summary>
        /// Wraps the content in an element named after the type, not "SignedProperties", in the
        /// XAdES namespace.
        /// </summary>
        public virtual void SerializeAsElement(System.Xml.XmlWriter xw)
        {
            xw.WriteStartElement("SignedPropertiesType", "http://uri.etsi.org/01903/v1.3.2#");
            this.Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader to be on this element's start tag. On return, the reader has moved
        /// past the matching end tag, or past the tag itself when the element is self-closing.
        /// </summary>
        public static SignedPropertiesType Deserialize(XmlReaderEx xr)
        {
            var o = new SignedPropertiesType();
            {
                if (xr.MoveToAttribute("Id", ""))
                    xr.Try(() => o.Id = xr.ReadContentAsString(), @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\XAdES.xsd", 142);
            }
            // Moves back from the attribute to the element node so that IsEmptyElement and Depth
            // describe the element.
            xr.MoveToElement();

            if (!xr.IsEmptyElement)
            {
                // Remembers the element's own depth. For example, if the start tag is at depth 2,
                // its children are at depth 3. The skip loop below stops when it reaches the end
                // tag at depth 2.
                var __Depth = xr.Depth;
                xr.ObjectParsingStart(o);
                {
                    xr.Read();

                    // The children are tested in schema order. A SignedDataObjectProperties that
                    // appears before SignedSignatureProperties fails the first check, is read by
                    // the second, and the signature properties that follow it are skipped.
                    if (SignedSignaturePropertiesType.CanDeserialize(xr, "SignedSignatureProperties", "http://uri.etsi.org/01903/v1.3.2#"))
                        o.SignedSignatureProperties = SignedSignaturePropertiesType.Deserialize(xr);

                    if (SignedDataObjectPropertiesType.CanDeserialize(xr, "SignedDataObjectProperties", "http://uri.etsi.org/01903/v1.3.2#"))
                        o.SignedDataObjectProperties = SignedDataObjectPropertiesType.Deserialize(xr);

                    if (xr.NodeType != System.Xml.XmlNodeType.EndElement) // We may be already on end element in cases when xs:any had maxOccurs="unbounded", which pushes deserialization to the end of collection
                        while (xr.Read() && xr.Depth != __Depth) { } // Skip all additional elements and their subelements that we do not recognize
                }
            }
            else
                xr.ObjectParsingStart(o);

            // Consumes the end tag, or the self-closing tag. This leaves the reader on the next
            // sibling for the caller.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }

        /// <summary>
        /// Errors thrown while parsing are added to the reader's collected exceptions, not allowed
        /// to escape straight away. Input that still has content after the root element is recorded
        /// as not fully parsed. ThrowExceptionsIfAny then reports everything that was collected.
        /// </summary>
        public static SignedPropertiesType Deserialize(Stream sr, string path = null)
        {
            using (var xr = XmlReaderEx.Create(sr, null, path))
            {
                SignedPropertiesType o = null;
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

        public static SignedPropertiesType Deserialize(string s)
        {
            // The string is encoded as UTF-8 and parsed through the stream overload.
            return Deserialize(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }

        public static SignedPropertiesType DeserializeFromFile(string path)
        {
            using (var sr = System.IO.File.OpenRead(path))
                return Deserialize(sr);
        }

        /// <summary>
        /// Copies the whole file into memory asynchronously, then parses synchronously from the
        /// buffer.
        /// </summary>
        public static async System.Threading.Tasks.Task<SignedPropertiesType> DeserializeFromFileAsync(string path)
        {
            using (var ms = new System.IO.MemoryStream())
            {
                using (var sr = System.IO.File.OpenRead(path))
                    await sr.CopyToAsync(ms);

                // Resets the position after the copy. Without this, the reader would start at the
                // end of the buffer and find no content.
                ms.Position = 0;
                return SignedPropertiesType.Deserialize(ms);
            }
        }

        #endregion

        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            // The node-type check stops a text or end node with the same name from matching.
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element /* Not already moved as with text for example */;
        }

        #region Validation
        /// <summary>
        /// The calledFromDerived flag lets a derived type's Validate call this one without running
        /// the before and after hooks twice.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            if (!calledFromDerived)
                ctx.OnBeforeValidate(this, path, anonymous);

            if (anonymous)
            {
                index = ctx.GetCountOfElementAndIncrement("Q{http://uri.etsi.org/01903/v1.3.2#}SignedProperties");
                path = (path == null ? "" : path + "/") + "Q{http://uri.etsi.org/01903/v1.3.2#}SignedProperties" + (index == null ? "" : "[" + (index + 1) + "]");
            }

            ValidateSignedSignatureProperties(ctx, path);
            ValidateSignedDataObjectProperties(ctx, path);
            ValidateId(ctx, path);

            if (!calledFromDerived)
                ctx.Validate(this, path, anonymous);
        }

        public void ValidateSignedSignatureProperties(ValidationContext ctx, string path = null)
        {
			if (this.SignedSignatureProperties != null)
			{
				// The child is validated with anonymous false, so its segment is added here
				// without an index.
				this.SignedSignatureProperties.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://uri.etsi.org/01903/v1.3.2#}SignedSignatureProperties", false, false, 0);
			}
		}

        public void ValidateSignedDataObjectProperties(ValidationContext ctx, string path = null)
        {
			if (this.SignedDataObjectProperties != null)
			{
				this.SignedDataObjectProperties.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://uri.etsi.org/01903/v1.3.2#}SignedDataObjectProperties", false, false, 0);
			}
		}

        public void ValidateId(ValidationContext ctx, string path = null)
        {
            if (Id != null)
            {
            }

        }

        #endregion
    
        #region "Storage" class members
        /// <summary>
        /// Backing field for the first child. The setter also maintains the child's __Parent link.
        /// </summary>
        protected SignedSignaturePropertiesType _SignedSignatureProperties;
	
		[Field(Label = "SignedSignatureProperties", Optional = true, NodeUri = "http://uri.etsi.org/01903/v1.3.2#:SignedPropertiesType:SignedSignatureProperties", XsdFile = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\XAdES.xsd")]
        public SignedSignaturePropertiesType SignedSignatureProperties
        {
            get
            {
                return this._SignedSignatureProperties;
            }
            set
            {
                // Assigning the same reference again does nothing and raises no notification. A
                // new non-null child gets this object as its parent.
                if (value != this._SignedSignatureProperties)
                {
                    this._SignedSignatureProperties = value;
                    if (value != null)
                        value.__Parent = this;

                    NotifyPropertyChanged("SignedSignatureProperties");
                }
            }
        }
        
        protected SignedDataObjectPropertiesType _SignedDataObjectProperties;
	
		[Field(Label = "SignedDataObjectProperties", Optional = true, NodeUri = "http://uri.etsi.org/01903/v1.3.2#:SignedPropertiesType:SignedDataObjectProperties", XsdFile = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\XAdES.xsd")]
        public SignedDataObjectPropertiesType SignedDataObjectProperties
        {
            get
            {
                return this._SignedDataObjectProperties;
            }
            set
            {
                // Same rule as the first child: a change sets the parent link and then notifies.
                if (value != this._SignedDataObjectProperties)
                {
                    this._SignedDataObjectProperties = value;
                    if (value != null)
                        value.__Parent = this;

                    NotifyPropertyChanged("SignedDataObjectProperties");
                }
            }
        }
        
        protected string _Id;
	
		[Field(Label = "Id", Optional = true, NodeUri = "http://uri.etsi.org/01903/v1.3.2#:SignedPropertiesType:Id", XsdFile = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\XAdES.xsd")]
        public string Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                // Strings are compared by value here, so setting an equal string raises no event.
                if (value != this._Id)
                {
                    this._Id = value;
                    NotifyPropertyChanged("Id");
                }
            }
        }
        
        /// <summary>
        /// Back-reference to the owning object. The attributes keep it out of XML serialization and
        /// database mapping.
        /// </summary>
        private object _parent;
		[NotMapped]
		[XmlIgnore]
		[Field(Required = true, Optional = false, NodeUri = "http://uri.etsi.org/01903/v1.3.2#:SignedPropertiesType:__Parent")]
		public object __Parent { get => this._parent; set => this._parent = value; }
		

		#endregion
		




        /// <summary>
        /// Each child goes through concatenation with "" so that a null child becomes an empty
        /// string, and empty parts are dropped before joining. Id is not included. With no
        /// children, the result is an empty string.
        /// </summary>
        public override string ToString()
        {
            var l = new string[] { SignedSignatureProperties + "", SignedDataObjectProperties + "" };
            return l.Where(o => o != "").Join(", ");
        }

        /// <summary>
        /// The context maps each object to the Node it already produced. A second visit to the same
        /// object copies that node's children into _n instead of walking the object again.
        /// </summary>
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            if (ctx == null)
                ctx = new MappingContextBase();

            if (_n == null)
                _n = new Node() { Name = "SignedPropertiesType" };

            Node n;
            if (ctx.TryGetNode(this, out n))
            {
                _n.AddChildrenFromTypeNode( n );
                return _n;
            }

            // The object is registered before its children are walked. A child that refers back to
            // this object therefore finds the existing node instead of recursing.
            ctx.AddNode(this, _n);

            if(Id != null) _n.Add(new Node() { Name = "Id", Label = "Id", Value = Id ?? "", ValueObj = Id, MinOccurs = 0, MaxOccurs = 1 });
            // Each child receives a pre-labelled wrapper node as _n and fills it in. The MinOccurs
            // and MaxOccurs values of 0 and 1 reflect that the child is optional.
            if(SignedSignatureProperties != null) _n.Add((this.SignedSignatureProperties as ITree).ToNode(new Node() { Name = "SignedSignatureProperties", Label = "SignedSignatureProperties", ValueObj = this.SignedSignatureProperties, MinOccurs = 0, MaxOccurs = 1 }, ctx));
            if(SignedDataObjectProperties != null) _n.Add((this.SignedDataObjectProperties as ITree).ToNode(new Node() { Name = "SignedDataObjectProperties", Label = "SignedDataObjectProperties", ValueObj = this.SignedDataObjectProperties, MinOccurs = 0, MaxOccurs = 1 }, ctx));
            
            _n.ValueObj = this;

            return _n;
        }
    }
}
