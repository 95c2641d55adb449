/*
 * Holds one XML-DSig Signature as the content of a XAdES counter signature property and moves it
 * between XML, a validation context and a display tree. Deserialize reads a leading Signature
 * child and skips anything else up to the end tag. The stream overloads collect parse errors on
 * the reader and raise them together at the end. Validate builds an element path and hands it to
 * ValidateSignature, which either validates the Signature or records a Required violation.
 * Property changes go through NotifyPropertyChanged, which informs both event subscribers and
 * NotifyListener.
 */
using System;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using System.Numerics;
using XmlDSig.http___www_w3_org_2000_09_xmldsig_;
using System.ComponentModel.DataAnnotations;
using ValidationContext = obvaRel.Xsd.ValidationContext;
using ETSI.http___uri_etsi_org_01903_v1_3_2_;

namespace ETSI.http___uri_etsi_org_01903_v1_3_2_
{
    /// <summary>Type of counter signature property.
    ///  There MAY be more than one counter signature property present. 
    ///  However, they MUST have different Id attribute, if they are all present in the same element. </summary>
    [Field(NodeUri = "http://uri.etsi.org/01903/v1.3.2#:CounterSignatureType", XsdFile = "C:\\git\\ezprava\\Test_XsdTool\\bin\\Debug\\tmp\\XAdES.xsd")]
    public partial class CounterSignatureType : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged
    {
        /// <summary>Required by BindingList&lt;T&gt;</summary>
		public event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Backing field of the Signature property; the setter in the partial class also points
		/// each non-null new value's __Parent at this object.
		/// </summary>
		protected XmlDSig.http___www_w3_org_2000_09_xmldsig_.Signature _Signature;

        public CounterSignatureType()
        {
            // The parameterless constructor always creates a default Signature; the bool
            // constructor with false leaves Signature null, which ValidateSignature then reports
            // as Required.
            InitDefaults();
        }

        /// <summary>Constructor that sets NULL values to _Defaults</summary>
        public CounterSignatureType(bool initDefaults)
        {
            if (initDefaults)
                InitDefaults();
        }

        /// <summary>Inits element to _Defaults</summary>
        public virtual void InitDefaults()
        {
            // Assigned through the Signature setter, so a PropertyChanged for "Signature" is
            // raised and __Parent is set again by the setter.
            Signature = new XmlDSig.http___www_w3_org_2000_09_xmldsig_.Signature {__Parent = this};
			Signature.InitDefaults();        }
                
        /// <summary>Triggers PropertyChanged event</summary>
		protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
		{
            // A throwing subscriber is only traced, so NotifyListener below still runs for every
            // change.
            try
            {
                if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            catch (Exception e)
            {
                System.Diagnostics.Trace.WriteLine(e.ToString());
            }
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}

        #region IXmlSerializable Members
        
        /// <summary>Writes to output XML</summary>
        public virtual void Serialize(XmlWriter xw)
        {
			XmlUtil.WriteSerializableElement(xw, Signature, "Signature", "http://www.w3.org/2000/09/xmldsig#");
        }

        /// <summary>Writes the opening and closing tags of this object, and between puts Serialize()</summary>
        public virtual void SerializeAsElement(XmlWriter xw)
        {
            // The element is named after the type, not after any element name the object appears
            // under elsewhere.
            xw.WriteStartElement("CounterSignatureType", "http://uri.etsi.org/01903/v1.3.2#");
            this.Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>Reads an instance from XML</summary>
        public static CounterSignatureType Deserialize(XmlReaderEx xr)
        {
            // Built with defaults, so if no Signature child is found the instance keeps the
            // default Signature instead of null and no Required violation follows.
            CounterSignatureType inst = new CounterSignatureType();
            if (!xr.IsEmptyElement)
            {
                // Depth of the opening tag; the skip loop below reads until the reader is back at
                // this depth, on this element's end tag.
                int d = xr.Depth;
                xr.ObjectParsingStart(inst);
                xr.Read();
				// loading elements now...
				if (XmlDSig.http___www_w3_org_2000_09_xmldsig_.Signature.CanDeserialize(xr, "Signature", "http://www.w3.org/2000/09/xmldsig#")) inst.Signature = XmlDSig.http___www_w3_org_2000_09_xmldsig_.Signature.Deserialize(xr);

				// Content that is not a leading Signature, or that follows it, is skipped here
				// without error.
				if (xr.NodeType != XmlNodeType.EndElement)
					while (xr.Read() && xr.Depth != d)
						continue;
            }
            else
                xr.ObjectParsingStart(inst);
            // Moves past the end tag, or past the empty element itself, so the caller's reader
            // stands on the next node.
            xr.Read();
            xr.ObjectParsingEnd(inst);
            return inst;
        }

        public static CounterSignatureType Deserialize(System.IO.Stream sr, string path = null)
        {
            using(var xtr = XmlReaderEx.Create(sr, null, path))
			{
				CounterSignatureType inst = null;
				try
				{
		            inst = Deserialize(xtr);
		            // Content left after the root element is recorded as a NotFullyParsedException
		            // rather than ignored.
		            if (xtr.EOF == false)
		                xtr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xtr));
				} catch(Exception ex) {
					// Errors are added to the reader's list instead of escaping, so
					// ThrowExceptionsIfAny reports them together with any collected during
					// parsing.
					xtr.AddException(ex);
				}
				xtr.ThrowExceptionsIfAny();
				return inst;
			}
        }

        public static CounterSignatureType Deserialize(string s)
        {
            // The string is encoded as UTF-8 bytes before it is parsed.
            return Deserialize(new System.IO.MemoryStream(Encoding.UTF8.GetBytes(s)));
        }

        public static CounterSignatureType DeserializeFromFile(string path)
        {
            using (var fs = System.IO.File.OpenRead(path))
                return Deserialize(fs);
        }

        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return xr.NamespaceURI == ns
				&& xr.LocalName == localName
				&& xr.NodeType == XmlNodeType.Element;
        }

        #endregion


        /// <summary>Returns the values joined by commas</summary>
        public override string ToString()
        {
            // Concatenating with "" turns a null Signature into an empty string, which the filter
            // drops, so the result is the Signature's text or "".
            string[] s = { "" + Signature};
            return LinqUtil.Join(s.Where(o => o != ""), ", ");
        }
        
        /// <summary>Validates the object in the given context</summary>
		public virtual void Validate
        (
            ValidationContext ctx, 
            string path = null, 
            bool anonymous = true, 
            bool calledFromDerived = false, 
            int? index = 0
        )
        {
            if (calledFromDerived == false) ctx.OnBeforeValidate(this, path, anonymous);
     		if (anonymous)
			{
               	index = ctx.GetCountOfElementAndIncrement(@"Q{http://uri.etsi.org/01903/v1.3.2#}CounterSignature");
     			var parent = path == null ? "" : path + "/";
     			var name = @"Q{http://uri.etsi.org/01903/v1.3.2#}CounterSignature";
     			var ind = index.HasValue ? ("[" + (index + 1) + "]") : "";
     			path = parent + name + ind;
     		}
			ValidateSignature(ctx, path);
            if (calledFromDerived == false) ctx.Validate(this, path, anonymous);
        }

        /// <summary>Validates an element of a complex type referenced in the current context via its own Validate(ctx instance, path, anonymous, calledFromDerived, index)</summary>
        public void ValidateSignature(ValidationContext ctx, string path = null)
        {
			// Passes anonymous as false so the Signature keeps the path built here instead of
			// numbering itself. When path is null, the violation path starts with "/".
			if (Signature != null)
			{
				((SignatureType)Signature).Validate(ctx, (path == null ? "" : path + "/") + @"Q{http://www.w3.org/2000/09/xmldsig#}Signature", false, false, 0);
			}
			else
			    ctx.AddViolation
				(
                    new SchemaViolation(path + "/" + @"Q{http://www.w3.org/2000/09/xmldsig#}Signature", "Required") 
                        {XsdPath = "C:\\git\\ezprava\\Test_XsdTool\\bin\\Debug\\tmp\\xmldsig-core-schema.xsd", XsdLineNr = 43}
				);
        }

		/// <summary>Sets value of ParentObject automatically - it isn't deserialized, only set by hand</summary>
		[XmlIgnore]
		[Field(Required = true, Optional = false, NodeUri = "http://uri.etsi.org/01903/v1.3.2#:CounterSignatureType:__Parent")]
        [NotMapped]
        public object __Parent { get; set; }
        
        /// <summary>
		/// Returns a tree view of the data member descendants.
		/// </summary>
		public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
		{
        	if (ctx == null) ctx = new MappingContextBase();
        	if (_n == null) _n = new Node { Name = "CounterSignatureType" };

			Node existingNode;
			// An object already in ctx gets its children copied from the existing node.
			// Registering this object before descending into Signature means a reference back to
			// it ends here instead of recursing.
			if (ctx.TryGetNode(this, out existingNode))
			{
				_n.AddChildrenFromTypeNode(existingNode);
				return _n;
			}
			ctx.AddNode(this, _n);

			if (Signature != null)
				_n.Add(((ITree)Signature).ToNode(new Node { Name = "Signature", Label = "ds:Signature", ValueObj = Signature, MinOccurs = 1, MaxOccurs = 1}, ctx));

			_n.ValueObj = this;
			return _n;
		}
    }
}
