namespace Dasta4.http___tempuri_org_ds032002
{
	using System;
	using System.IO;
	using System.Linq;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Text;
	using System.Xml.Serialization;
	using global::obvaRel.Xsd;
	using global::obvaRel.Util;
	using System.Xml;

	/// <summary>
	/// Type for response from scenario to ReportZS. Means: ZS present, otherwise error.
	/// </summary>
	[obvaRel.Util.Field(NodeUri="http://tempuri.org/ds032002:_vrzType", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
	public class _vrzType : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable
	{
		public _vrzType()
		{
			InitDefaults();
		}

		public _vrzType(bool initDefaults)
		{
			if(initDefaults)
				InitDefaults();
		}

		public virtual void InitDefaults()
		{
			// Assigning through the property, not the field, also sets the new child's __Parent
			// and raises PropertyChanged.
			this.text = new text();
			this.text.InitDefaults();
		}

		#region INotifyPropertyChanged Members
		public event PropertyChangedEventHandler PropertyChanged;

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
		/// Serializes current _vrzType object into an XML document
		/// </summary>
		/// <param name="xw">stream to write the XML to</param>
		public virtual void Serialize(System.Xml.XmlWriter xw)
		{
			// The text child is written as element "text" inside whatever element the caller has
			// opened.
			XmlUtil.WriteSerializableElement(xw, this.text, "text", "http://tempuri.org/ds032002");
		}
		
		public virtual void SerializeAsElement(System.Xml.XmlWriter xw)
		{
			xw.WriteStartElement("_vrzType", "http://tempuri.org/ds032002");
			Serialize(xw);
			xw.WriteEndElement();
		}

		/// <summary>
		/// Deserializes _vrzType object from an XML document (located at current position of the XmlReader instance).
		/// </summary>
		public static _vrzType Deserialize(XmlReaderEx xr)
		{
			if(xr.MoveToFirstAttribute()) {
				if(xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance")
					xr.AddException(new UnexpectedAttributeException(xr){XsdPath=@"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 2511});
			}
			// The constructor runs InitDefaults, so o.text already holds a default text. If the
			// input lacks a "text" element, that default remains and the Required check in
			// ValidateText does not fire for parsed input.
			var o = new _vrzType();
			xr.MoveToElement();
			if(!xr.IsEmptyElement)
			{
				int depth = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();
				// The text child is optional here. If it is absent, the reader stays on the next
				// node, and that node is then checked to be the closing tag.
				if(text.CanDeserialize(xr, "text", "http://tempuri.org/ds032002")) {
				o.text = text.Deserialize(xr);
				}

				// Anything left after the text child is reported, and the reader skips to the end
				// tag at the element's own depth.
				if(xr.NodeType != System.Xml.XmlNodeType.EndElement) {
					xr.AddException(new UnexpectedNodeException(xr){XsdPath=@"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 2511});
					while(xr.Read() && (xr.Depth != depth))
						;
				}
			}
			else
				xr.ObjectParsingStart(o);

			xr.Read(); // skip EndElement tag of root element

			xr.ObjectParsingEnd(o);

			return o;
		}


		public static _vrzType Deserialize(System.IO.Stream sr, string path = null)
		{
			using(var xr = XmlReaderEx.Create(sr, null, path)) {
				_vrzType o = null;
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
		/// Deserializes _vrzType object from an XML document passed as a string
		/// </summary>
		/// <param name="s">string to deserialze _vrzType from.</param>
		public static _vrzType Deserialize(string s)
		{
			return Deserialize(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
		}

		/// <summary>
		/// Deserializes _vrzType object from a file.
		/// </summary>
		/// <param name="path">file path for a file containing the object</param>
		public static _vrzType DeserializeFromFile(string path)
		{
			using(var sr = System.IO.File.OpenRead(path))
				return Deserialize(sr);
		}

		public async static System.Threading.Tasks.Task<_vrzType> DeserializeFromFileAsync(string path)
		{
			using(var msr = new MemoryStream())
				using(var sr = System.IO.File.OpenRead(path)) {
					await sr.CopyToAsync(msr);
					msr.Position = 0;
					return Deserialize(msr);
				}
		}

		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) =>
			xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
		#endregion

		#region Validation Code

		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			if(!calledFromDerived)
				ctx.OnBeforeValidate(this, path, anonymous);

			if(anonymous) {
				index = ctx.GetCountOfElementAndIncrement(@"Q{http://tempuri.org/ds032002}vrz");
				string path_ = (path == null ? "" : path + "/");
				path = path_ + @"Q{http://tempuri.org/ds032002}vrz" + (index != null ? "[" + (index+1) + "]" : "");
			}
			// Content Validation

			ValidateText(ctx, path);

			if(!calledFromDerived)
				ctx.Validate(this, path, anonymous);
		}

		/// <summary>
		/// A present text is validated as a named, non-anonymous child at index 0 under this path.
		/// A null text adds a Required violation instead.
		/// </summary>
		public void ValidateText(ValidationContext ctx, string path = null)
		{
			if(this.text != null)
				this.text.Validate(ctx, (path == null ? "" : path + "/") + @"Q{http://tempuri.org/ds032002}text", anonymous: false, index: 0);
			else
				ctx.AddViolation(new SchemaViolation(path + @"/Q{http://tempuri.org/ds032002}text", "Required", null, null, null){XsdPath=@"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 2864});
		}
		#endregion

		#region Scripting Code
		protected text _text;
		/// <summary>
		/// &lt;text&gt; from ReportZS.
		/// </summary>
		[obvaRel.Util.Field(Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_vrzType:text", XsdFile=@"C:\hg\dasta4\ds032002.xsd", Label="text")]
		public text text
		{
			get
			{
				return _text;
			}
			set
			{
				// Assigning the same reference does nothing, so no notification is raised. The
				// CallerMemberName argument makes the reported property name "text".
				if(value != _text)
				{
					_text = value;
					if(value != null)
						value.__Parent = this;
					NotifyPropertyChanged();
				}
			}
		}


		[field: global::System.NonSerialized()]
		[obvaRel.Util.Field(Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_vrzType:__Parent")]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[System.Xml.Serialization.XmlIgnore]
		public Object __Parent { get; set; }

		/// <summary>
		/// Copies into the other namespace's vrzType, converting text into a new textType.
		/// Conversion errors are added to ctx rather than thrown. A null text leaves dest.text
		/// unchanged, and dest is not registered in DestInstances.
		/// </summary>
		public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.vrzType CopyTo(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.vrzType dest, obvaRel.Util.MappingContext ctx)
		{
			try {
			if(this.text != null)
				dest.text = text.CopyTo(new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.textType(), ctx);
			} catch(Exception ex) {
				ctx.AddException(ex);
			}
			return dest;
		}

		public Dasta4.http___tempuri_org_ds032002._vrzType CopyTo(Dasta4.http___tempuri_org_ds032002._vrzType dest, obvaRel.Util.MappingContext ctx)
		{
			if(!ctx.DestInstances.Add(dest)) return dest;
			if(this.text != null)
				dest.text = this.text.CopyTo(ctx.GetInstance<Dasta4.http___tempuri_org_ds032002.text>(this.text), ctx);
			else
				dest.text = null;
			ctx.AfterCopy(this, dest);
			return dest;
		}

		public object Clone()
		{
			return CopyTo(new Dasta4.http___tempuri_org_ds032002._vrzType(), new obvaRel.Util.MappingContext());
		}

		public Dasta4.http___tempuri_org_ds032002._vrzType CopyToAtomic(Dasta4.http___tempuri_org_ds032002._vrzType dest)
		{
			return dest;
		}

		public override string ToString()
		{
			// A null text concatenated with "" yields "", which the filter drops, so the result is
			// then an empty string.
			var tmp = new [] { this.text+"" };
			return tmp.Where(o => o != "").Join(", ");
		}

		#endregion

		#region ToNode code

		public virtual obvaRel.Xsd.Node ToNode(Node _n = null, INodeMap ctx = null)
		{
			if(ctx == null)
				ctx = new obvaRel.Util.MappingContextBase();
			if(_n == null)
				_n = new obvaRel.Xsd.Node { Name = "_vrzType" };
			Node tn;
		    if(ctx.TryGetNode(this, out tn)) {
				_n.AddChildrenFromTypeNode(tn);
				return _n;
			}
		ctx.AddNode(this, _n);

			// The child node records that text occurs exactly once. ValueObj is set after the
			// children are added.
			if(this.text != null) _n.Add(((ITree)this.text).ToNode(new Node{ Name = "text", Label="text", ValueObj=this.text, MinOccurs=1, MaxOccurs=1}, ctx));
			_n.ValueObj = this;


			return _n;
		}

		#endregion
	}
}

// eof
