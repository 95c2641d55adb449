namespace Dasta4.http___tempuri_org_ds032002
{
	using System;
	using System.IO;
	using System.Linq;
	using System.ComponentModel;
	using System.Text;
	using System.Xml.Serialization;
	using global::obvaRel.Xsd;
	using global::obvaRel.Util;
	using System.Xml;

	/// <summary>
	/// Type for response from scenarios. In case of error, &lt;F&gt; is present as first child of root element.
	/// </summary>
	[obvaRel.Util.Field(NodeUri="http://tempuri.org/ds032002:_vrgType", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
	public class _vrgType : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable
	{
		public _vrgType()
		{
			InitDefaults();
		}

		public _vrgType(bool initDefaults)
		{
			if(initDefaults)
				InitDefaults();
		}

		public virtual void InitDefaults()
		{
		}

		#region INotifyPropertyChanged Members
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Exceptions from subscribers are only traced, so a failing handler does not stop
		/// NotifyListener from running.
		/// </summary>
		protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
		{
			try
			{
				if(PropertyChanged != null)
					PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
			catch(Exception ex)
			{
				System.Diagnostics.Trace.WriteLine(ex);
			}
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}
		#endregion

		#region Serialization/Deserialization Code

		/// <summary>
		/// Serializes current _vrgType object into an XML document
		/// </summary>
		/// <param name="xw">stream to write the XML to</param>
		public virtual void Serialize(System.Xml.XmlWriter xw)
		{
		}
		
		public virtual void SerializeAsElement(System.Xml.XmlWriter xw)
		{
			xw.WriteStartElement("_vrgType", "http://tempuri.org/ds032002");
			Serialize(xw);
			xw.WriteEndElement();
		}

		/// <summary>
		/// Deserializes _vrgType object from an XML document (located at current position of the XmlReader instance).
		/// </summary>
		public static _vrgType Deserialize(XmlReaderEx xr)
		{
			// Each attribute is examined. Namespace declarations and xsi attributes pass, and any
			// other attribute records an error while parsing continues.
			if(xr.MoveToFirstAttribute()) {
				do {
				if(xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance")
					xr.AddException(new UnexpectedAttributeException(xr){XsdPath=@"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 2508});
				} while(xr.MoveToNextAttribute());
			}
			var o = new _vrgType();
			xr.MoveToElement();
			if(!xr.IsEmptyElement)
			{
				int depth = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();
				// The type allows no content, so any node other than the closing tag is reported.
				// The reader then skips ahead until it returns to the element's own depth, which
				// is its end tag.
				if(xr.NodeType != System.Xml.XmlNodeType.EndElement) {
					xr.AddException(new UnexpectedNodeException(xr){XsdPath=@"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 2508});
					while(xr.Read() && (xr.Depth != depth))
						;
				}
			}
			else
				xr.ObjectParsingStart(o);

			// For an empty element this moves past the element itself; otherwise it moves past the
			// end tag reached above.
			xr.Read(); // skip EndElement tag of root element

			xr.ObjectParsingEnd(o);

			return o;
		}


		/// <summary>
		/// A failure inside the try is added to the reader's list instead of escaping, so
		/// ThrowExceptionsIfAny sees both recorded and thrown problems. Content left after the root
		/// element counts as a problem too.
		/// </summary>
		public static _vrgType Deserialize(System.IO.Stream sr, string path = null)
		{
			using(var xr = XmlReaderEx.Create(sr, null, path)) {
				_vrgType o = null;
				try
				{
					o = Deserialize(xr);
					if(!xr.EOF)
						xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr){XsdPath=@"C:\hg\dasta4\ds032002.xsd"});
				}
				catch(Exception ex) {
					xr.AddException(ex);
				}
				xr.ThrowExceptionsIfAny();
				return o;
			}
		}

		/// <summary>
		/// Deserializes _vrgType object from an XML document passed as a string
		/// </summary>
		/// <param name="s">string to deserialze _vrgType from.</param>
		public static _vrgType Deserialize(string s)
		{
			return Deserialize(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
		}

		/// <summary>
		/// Deserializes _vrgType object from a file.
		/// </summary>
		/// <param name="path">file path for a file containing the object</param>
		public static _vrgType DeserializeFromFile(string path)
		{
			using(var sr = System.IO.File.OpenRead(path))
				return Deserialize(sr);
		}

		public async static System.Threading.Tasks.Task<_vrgType> DeserializeFromFileAsync(string path)
		{
			using(var msr = new MemoryStream())
				using(var sr = System.IO.File.OpenRead(path)) {
					await sr.CopyToAsync(msr);
					// The copy leaves the memory stream at its end, so it is rewound before
					// parsing. Without this the reader would find no content.
					msr.Position = 0;
					return Deserialize(msr);
				}
		}

		/// <summary>
		/// Only an element node matches; an end tag with the same name and namespace does not.
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) =>
			xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
		#endregion

		#region Validation Code

		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			// When a derived type calls in, it runs the before and after context hooks itself, so
			// they are skipped here.
			if(!calledFromDerived)
				ctx.OnBeforeValidate(this, path, anonymous);

			if(anonymous) {
				index = ctx.GetCountOfElementAndIncrement(@"Q{http://tempuri.org/ds032002}vrg");
				string path_ = (path == null ? "" : path + "/");
				path = path_ + @"Q{http://tempuri.org/ds032002}vrg" + (index != null ? "[" + (index+1) + "]" : "");
			}
			// Content Validation


			if(!calledFromDerived)
				ctx.Validate(this, path, anonymous);
		}

		#endregion

		#region Scripting Code
		/// <summary>
		/// The back-link to the owning object is excluded from binary, XML and entity mapping, so
		/// serializing never walks up to the parent.
		/// </summary>
		[field: global::System.NonSerialized()]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[System.Xml.Serialization.XmlIgnore]
		[obvaRel.Util.Field(Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_vrgType:__Parent")]
		public Object __Parent { get; set; }

		public Dasta4.http___tempuri_org_ds032002._vrgType CopyTo(Dasta4.http___tempuri_org_ds032002._vrgType dest, obvaRel.Util.MappingContext ctx)
		{
			// If dest was already added to this context, it is returned as is, so shared or cyclic
			// references are not copied twice.
			if(!ctx.DestInstances.Add(dest)) return dest;
			ctx.AfterCopy(this, dest);
			return dest;
		}

		public object Clone()
		{
			return CopyTo(new Dasta4.http___tempuri_org_ds032002._vrgType(), new obvaRel.Util.MappingContext());
		}

		public Dasta4.http___tempuri_org_ds032002._vrgType CopyToAtomic(Dasta4.http___tempuri_org_ds032002._vrgType dest)
		{
			return dest;
		}

		#endregion

		#region ToNode code

		/// <summary>
		/// An object already mapped in ctx gets the existing node's children copied into _n.
		/// Otherwise _n is registered before it is filled, so references back to this object find
		/// it.
		/// </summary>
		public virtual obvaRel.Xsd.Node ToNode(Node _n = null, INodeMap ctx = null)
		{
			if(ctx == null)
				ctx = new obvaRel.Util.MappingContextBase();
			if(_n == null)
				_n = new obvaRel.Xsd.Node { Name = "_vrgType" };
			Node tn;
		    if(ctx.TryGetNode(this, out tn)) {
				_n.AddChildrenFromTypeNode(tn);
				return _n;
			}
		ctx.AddNode(this, _n);


			return _n;
		}

		#endregion
	}
}

// eof
