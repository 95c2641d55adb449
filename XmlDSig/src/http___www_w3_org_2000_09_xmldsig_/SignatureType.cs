using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using System.Threading.Tasks;
using obvaRel.Util;
using obvaRel.Xsd;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace XmlDSig.http___www_w3_org_2000_09_xmldsig_
{
	/// <summary>
	/// Signature is a Type that is defined as follows:
	/// <br/>
	/// <code>
	/// <br/>&lt;complexType name="SignatureType"&gt;
	/// <br/>  &lt;sequence&gt;
	/// <br/>    &lt;element ref="ds:SignedInfo"/&gt;
	/// <br/>    &lt;element ref="ds:SignatureValue"/&gt;
	/// <br/>    &lt;element ref="ds:KeyInfo" minOccurs="0"/&gt;
	/// <br/>    &lt;element ref="ds:Object" minOccurs="0" maxOccurs="unbounded"/&gt;
	/// <br/>  &lt;/sequence&gt;
	/// <br/>  &lt;attribute name="Id" type="ID" use="optional"/&gt;
	/// <br/>&lt;/complexType&gt;
	/// </code>
	/// </summary>
	/// <remarks>
	/// <para>
	/// Produced from XSD <b>C:\git\ezprava\Data\xsd\xmldsig-core-schema.xsd</b> at line <b>34</b>.
	/// </para>
	/// </remarks>
	[obvaRel.Util.Field(NodeUri = "http://www.w3.org/2000/09/xmldsig#:SignatureType", XsdFile = "C:\\git\\ezprava\\Data\\xsd\\xmldsig-core-schema.xsd")]
	public class SignatureType : INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable
	{
		
		
		public SignatureType()
		{
			// The list is created before InitDefaults so that Serialize and ToNode see an empty
			// collection rather than null.
			Object = new System.ComponentModel.BindingList<Object>();
			InitDefaults();
		}
		
		public SignatureType(bool initDefaults)
		{
			// Passing false leaves SignedInfo, SignatureValue and Object null. Callers that fill
			// every property themselves avoid building throwaway defaults.
			if (initDefaults) InitDefaults();
		}
		
		/// <summary>
		/// Initializes fields/properties with their default values specified by &lt;xs:default&gt; XML Schema statements.
		/// </summary>
		public virtual void InitDefaults()
		{
			
			SignedInfo = new XmlDSig.http___www_w3_org_2000_09_xmldsig_.SignedInfo();
			// The nested element gets its own schema defaults as well.
			SignedInfo.InitDefaults();
			
			SignatureValue = new XmlDSig.http___www_w3_org_2000_09_xmldsig_.SignatureValue();
		}
		
		protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName]string propertyName = "")
		{
			// A faulty subscriber is only traced, so the change still reaches NotifyListener below
			// and the caller's assignment is not undone.
			try
			{
				if (PropertyChanged != null)
					PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
			catch (Exception e)
			{
				System.Diagnostics.Trace.WriteLine(e.ToString());
			}
			this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
		}
		
		public virtual void Serialize(XmlWriter xw)
		{
			// The attribute must be written before any child element, while the writer is still on
			// the start tag.
			xw.WriteAttribute(Id, "Id", "");
			xw.WriteSerializableElement(SignedInfo, "SignedInfo", "http://www.w3.org/2000/09/xmldsig#");
			xw.WriteSerializableElement(SignatureValue, "SignatureValue", "http://www.w3.org/2000/09/xmldsig#");
			xw.WriteSerializableElement(KeyInfo, "KeyInfo", "http://www.w3.org/2000/09/xmldsig#");
			if (Object != null) {
				foreach (var e in Object)
				    xw.WriteSerializableElement(e, "Object", "http://www.w3.org/2000/09/xmldsig#");
			}
		}
		
		public virtual void SerializeAsElement(System.Xml.XmlWriter xw)
		{
			// The wrapper uses the type name SignatureType, while Validate and the schema elements
			// use the name Signature.
			xw.WriteStartElement("SignatureType", "http://www.w3.org/2000/09/xmldsig#");
			this.Serialize(xw);
			xw.WriteEndElement();
		}
		
		/// <summary>
		/// Deserializes the element the reader is currently standing on, and all the sub-elements of it into a new <see cref="SignatureType"/> object.
		/// </summary>
		/// <param name="xr">A <see cref="XmlReader"/> instance to read the XML data from.</param>
		/// <returns>A new <see cref="SignatureType"/> object that represents the XML input.</returns>
		public static SignatureType Deserialize(XmlReaderEx xr)
		{
			// The parameterless constructor pre-fills SignedInfo and SignatureValue. They are
			// cleared here so a missing child stays null and Validate can report it.
			var o = new XmlDSig.http___www_w3_org_2000_09_xmldsig_.SignatureType();
			o.SignedInfo = null;
			o.SignatureValue = null;
			
			if (xr.MoveToAttribute("Id", ""))
			    xr.Try(() => o.Id = xr.ReadContentAsString(), null, 0);
			
			// Reading the Id attribute moved the reader onto that attribute. It has to go back to
			// the element before IsEmptyElement and Depth mean anything.
			xr.MoveToElement();
			if (!xr.IsEmptyElement)
			{
				var depth = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();
				// Children are matched in schema order: SignedInfo, SignatureValue, KeyInfo, then
				// Object. A child that is missing or out of order is skipped here rather than
				// reported, and Validate flags a missing required one later.
				if (XmlDSig.http___www_w3_org_2000_09_xmldsig_.SignedInfo.CanDeserialize(xr, "SignedInfo", "http://www.w3.org/2000/09/xmldsig#"))
				        o.SignedInfo = XmlDSig.http___www_w3_org_2000_09_xmldsig_.SignedInfo.Deserialize(xr);
				
				if (XmlDSig.http___www_w3_org_2000_09_xmldsig_.SignatureValue.CanDeserialize(xr, "SignatureValue", "http://www.w3.org/2000/09/xmldsig#"))
				        o.SignatureValue = XmlDSig.http___www_w3_org_2000_09_xmldsig_.SignatureValue.Deserialize(xr);
				
				if (XmlDSig.http___www_w3_org_2000_09_xmldsig_.KeyInfo.CanDeserialize(xr, "KeyInfo", "http://www.w3.org/2000/09/xmldsig#"))
				        o.KeyInfo = XmlDSig.http___www_w3_org_2000_09_xmldsig_.KeyInfo.Deserialize(xr);
				
				var _Object = new System.ComponentModel.BindingList<XmlDSig.http___www_w3_org_2000_09_xmldsig_.Object>();
				// Object may repeat without limit. The loop keeps reading as long as the reader
				// stands on another Object element in the signature namespace, so zero matches
				// leave an empty list.
				while (XmlDSig.http___www_w3_org_2000_09_xmldsig_.Object.CanDeserialize(xr, "Object", "http://www.w3.org/2000/09/xmldsig#"))
				{
					_Object.Add(XmlDSig.http___www_w3_org_2000_09_xmldsig_.Object.Deserialize(xr));
				}
				o.Object = _Object;
				
				// If a child parser stopped before the closing tag, this skips the remaining nodes
				// until the reader returns to this element's depth, so unknown trailing content is
				// dropped rather than misread as a sibling.
				if (xr.NodeType != System.Xml.XmlNodeType.EndElement) { while (xr.Read() && xr.Depth != depth); }
			}
			else xr.ObjectParsingStart(o);
			// This steps past the end tag, or past the empty element, so the caller's reader
			// stands on the next sibling. The Object loop and the caller's CanDeserialize checks
			// rely on that position.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}
		
		/// <summary>
		/// Deserializes the element the reader is currently standing on, and all the sub-elements of it into a new <see cref="SignatureType"/> object.
		/// </summary>
		/// <param name="sr">A <see cref="Stream"/> instance to read the XML data to deserialize from.</param>
		/// <returns>A new <see cref="SignatureType"/> object that represents the XML input.</returns>
		public static SignatureType Deserialize(System.IO.Stream sr, string path = null)
		{
			using (var xr = XmlReaderEx.Create(sr, null, path))
			{
				var obj = default(SignatureType);
				try
				{
					obj = Deserialize(xr);
					// The whole input must be one Signature element. Trailing content is collected
					// as an error together with any parse exception, and ThrowExceptionsIfAny
					// raises them all at once.
					if(!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
				}
				catch (Exception e)
				{
					xr.AddException(e);
				}
				xr.ThrowExceptionsIfAny();
				return obj;
			}
		}
		
		/// <summary>
		/// Deserializes the element the reader is currently standing on, and all the sub-elements of it into a new <see cref="SignatureType"/> object.
		/// </summary>
		/// <param name="s">A <see cref="String">String</see> to read the XML data to deserialize from.</param>
		/// <returns>A new <see cref="SignatureType"/> object that represents the XML input.</returns>
		public static SignatureType Deserialize(string s) { return Deserialize(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)), path: null); }
		
		/// <summary>
		/// Deserializes the element the reader is currently standing on, and all the sub-elements of it into a new <see cref="SignatureType"/> object.
		/// </summary>
		/// <param name="path">A <see cref="String">String</see> that represents the path to the XML file.</param>
		/// <returns>A new <see cref="SignatureType"/> object that represents the XML input.</returns>
		public static SignatureType DeserializeFromFile(string path)
		{
			using (var fs = File.OpenRead(path))
			    return Deserialize(fs);
		}
		
		/// <summary>
		/// Deserializes the element the reader is currently standing on, and all the sub-elements of it into a new <see cref="SignatureType"/> object.
		/// </summary>
		/// <param name="path">A <see cref="String">String</see> that represents the path to the XML file.</param>
		/// <returns>A new <see cref="SignatureType"/> object that represents the XML input.</returns>
		public static async Task<SignatureType> DeserializeFromFileAsync(string path)
		{
			// The file is buffered fully in memory so only the read is asynchronous. Parsing then
			// runs synchronously on the buffer.
			using (var ms = new MemoryStream())
			using (var fs = File.OpenRead(path))
			{
				await fs.CopyToAsync(ms);
				ms.Position = 0;
				return Deserialize(ms, path: null);
			}
		}
		
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			// The node type check keeps an end tag with the same name from matching.
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
		}
		
		public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			if (anonymous) {
				// For an anonymous root the path gets a 1-based position. The third Signature
				// validated in one context gets the path segment Signature[3].
				index = ctx.GetCountOfElementAndIncrement("Q{http://www.w3.org/2000/09/xmldsig#}Signature");
				// A null path starts the path at the root. Any other value gets a separator
				// appended first.
				path = path == null ? "" : path + "/";
				path = path + "Q{http://www.w3.org/2000/09/xmldsig#}Signature" + (index == null ? "" : "[" + (index + 1) + "]");
			}
			ValidateSignedInfo(ctx, path);
			ValidateSignatureValue(ctx, path);
			ValidateKeyInfo(ctx, path);
			ValidateObject(ctx, path);
			ValidateId(ctx, path);
			if (!calledFromDerived) ctx.Validate(this, path, anonymous);
		}
		
		public void ValidateSignedInfo(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			
			if (SignedInfo != null)
			{
				SignedInfo.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2000/09/xmldsig#}SignedInfo", false, calledFromDerived: false, index: 0);
			}
			else ctx.AddViolation(new SchemaViolation(path + "/Q{http://www.w3.org/2000/09/xmldsig#}SignedInfo", "Required", null, null, null)
			{ XsdPath = @"C:\git\ezprava\Data\xsd\xmldsig-core-schema.xsd", XsdLineNr = 34 });
		}
		
		public void ValidateSignatureValue(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			
			if (SignatureValue != null)
			{
				SignatureValue.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2000/09/xmldsig#}SignatureValue", false, calledFromDerived: false, index: 0);
			}
			else ctx.AddViolation(new SchemaViolation(path + "/Q{http://www.w3.org/2000/09/xmldsig#}SignatureValue", "Required", null, null, null)
			{ XsdPath = @"C:\git\ezprava\Data\xsd\xmldsig-core-schema.xsd", XsdLineNr = 34 });
		}
		
		public void ValidateKeyInfo(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			
			if (KeyInfo != null)
			{
				KeyInfo.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2000/09/xmldsig#}KeyInfo", false, calledFromDerived: false, index: 0);
			}
		}
		
		public void ValidateObject(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			
			// An empty list is valid because Object has minOccurs 0.
			if (Object != null && Object.Count() > 0)
			{
				var _i = 0;
				foreach (var _item in Object) {
					// Object paths are 1-based for display, while the index passed along is
					// 0-based. The first item is Object[1] with index 0.
					_item.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2000/09/xmldsig#}Object[" + (_i + 1) + "]", false, calledFromDerived: false, index: _i);
					_i++;
				}
			}
		}
		
		public void ValidateId(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{ }
		
		
		protected System.ComponentModel.BindingList<Object> _Object;
		
		
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		
		protected SignedInfo _SignedInfo;
		protected SignatureValue _SignatureValue;
		protected KeyInfo _KeyInfo;
		protected string _Id;
		
		/// <summary>
		/// <para>
		/// Produced from XSD <b>C:\git\ezprava\Data\xsd\xmldsig-core-schema.xsd</b> at line <b>36</b>.
		/// </para>
		/// </summary>
		[obvaRel.Util.Field(Label = "ds:SignedInfo", Required = true, Optional = false, NodeUri = "http://www.w3.org/2000/09/xmldsig#:SignatureType:SignedInfo")]		
		public SignedInfo SignedInfo
		{
			get { return _SignedInfo; }
			set
			{
				// A reference comparison means assigning the same instance again neither
				// re-parents it nor raises a change notification.
				if (value == _SignedInfo) return;
				_SignedInfo = value;
				// Parent links let a child find its enclosing signature. Clearing the value to
				// null leaves the old child's __Parent pointing here.
				if (value != null) value.__Parent = this;
				NotifyPropertyChanged();
			}
		}
		
		/// <summary>
		/// <para>
		/// Produced from XSD <b>C:\git\ezprava\Data\xsd\xmldsig-core-schema.xsd</b> at line <b>37</b>.
		/// </para>
		/// </summary>
		[obvaRel.Util.Field(Label = "ds:SignatureValue", Required = true, Optional = false, NodeUri = "http://www.w3.org/2000/09/xmldsig#:SignatureType:SignatureValue")]		
		public SignatureValue SignatureValue
		{
			get { return _SignatureValue; }
			set
			{
				if (value == _SignatureValue) return;
				_SignatureValue = value;
				if (value != null) value.__Parent = this;
				NotifyPropertyChanged();
			}
		}
		
		/// <summary>
		/// <para>
		/// Produced from XSD <b>C:\git\ezprava\Data\xsd\xmldsig-core-schema.xsd</b> at line <b>38</b>.
		/// </para>
		/// </summary>
		[obvaRel.Util.Field(Label = "ds:KeyInfo", Optional = true, NodeUri = "http://www.w3.org/2000/09/xmldsig#:SignatureType:KeyInfo")]		
		public KeyInfo KeyInfo
		{
			get { return _KeyInfo; }
			set
			{
				if (value == _KeyInfo) return;
				_KeyInfo = value;
				if (value != null) value.__Parent = this;
				NotifyPropertyChanged();
			}
		}
		
		/// <summary>
		/// <para>
		/// Produced from XSD <b>C:\git\ezprava\Data\xsd\xmldsig-core-schema.xsd</b> at line <b>39</b>.
		/// </para>
		/// </summary>
		[obvaRel.Util.Field(Label = "ds:Object", Optional = true, NodeUri = "http://www.w3.org/2000/09/xmldsig#:SignatureType:Object")]		
		public System.ComponentModel.BindingList<Object> Object
		{
			get { return _Object; }
			set
			{
				if (value == _Object) return;
				_Object = value;
				if (value != null) {
					foreach(var o in value) o.__Parent = this;
					// The handler is attached to the new list only, and a list assigned again gets
					// another handler. Added items are parented here as well, so the parent link
					// holds whether items come through the setter or through Add.
					this.Object.ListChanged += (sender, e) =>
					{
						if (e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded)
						  if(value[e.NewIndex] != null) value[e.NewIndex].__Parent = this;
						this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs("Object"));
					};
				}
				NotifyPropertyChanged();
			}
		}
		
		/// <summary>
		/// <para>
		/// Produced from XSD <b>C:\git\ezprava\Data\xsd\xmldsig-core-schema.xsd</b> at line <b>44</b>.
		/// </para>
		/// </summary>
		[obvaRel.Util.Field(Label = "Id", Optional = true, NodeUri = "http://www.w3.org/2000/09/xmldsig#:SignatureType:Id")]		
		public string Id
		{
			get { return _Id; }
			set
			{
				if (value == _Id) return;
				_Id = value;
				NotifyPropertyChanged();
			}
		}
		
		public SignatureType CopyTo(SignatureType dest, MappingContext ctx)
		{
			// Id is plain data and is copied directly. Child objects need the context-aware copy
			// below.
			CopyToAtomic(dest);
			if (SignedInfo != null) dest.SignedInfo = SignedInfo.CopyTo(ctx.GetInstance<global::XmlDSig.http___www_w3_org_2000_09_xmldsig_.SignedInfo>(SignedInfo), ctx);
			else dest.SignedInfo = null;
			if (SignatureValue != null) dest.SignatureValue = SignatureValue.CopyTo(ctx.GetInstance<global::XmlDSig.http___www_w3_org_2000_09_xmldsig_.SignatureValue>(SignatureValue), ctx);
			else dest.SignatureValue = null;
			if (KeyInfo != null) dest.KeyInfo = KeyInfo.CopyTo(ctx.GetInstance<global::XmlDSig.http___www_w3_org_2000_09_xmldsig_.KeyInfo>(KeyInfo), ctx);
			else dest.KeyInfo = null;
			// Each child is copied through the mapping context. An instance already mapped is
			// reused, which keeps shared references and cycles intact in the copy.
			if (Object != null && Object.Any()) dest.Object = Object.Select(o => o.CopyTo(ctx.GetInstance<global::XmlDSig.http___www_w3_org_2000_09_xmldsig_.Object>(o), ctx)).ToBindingList();
			else if (dest.Object != null) dest.Object.Clear();
			ctx.AfterCopy(this, dest);
			return dest;
		}
		
		public object Clone()
		{
			// The new target runs InitDefaults, but every child is overwritten or cleared by
			// CopyTo, so defaults do not leak into the clone.
			return CopyTo(new SignatureType(), new MappingContext());
		}
		
		public SignatureType CopyToAtomic(SignatureType dest)
		{
			dest.Id = Id;
			return dest;
		}
		
		object _Parent;
		
		/// <summary>
		/// Gets or sets parent object in the document tree.
		/// </summary>
		[obvaRel.Util.Field(Required = true, Optional = false, NodeUri = "http://www.w3.org/2000/09/xmldsig#:SignatureType:__Parent")]		
		[System.Xml.Serialization.XmlIgnore]
		[NotMapped]
		public object __Parent
		{
			get { return _Parent; }
			set { _Parent = value; }
		}
		
		public override string ToString()
		{
			// Empty parts are dropped, so a signature with no content prints as an empty string
			// rather than separators.
			return new string[]
			{
				SignedInfo + "",
				SignatureValue + "",
				KeyInfo + "",
				Object == null ? "" : Object.Select(o => o + "").Join(", ")
			}
			.Where(o => o != "").Join(", ");
		}
		
		/// <summary>
		/// Converts the instance to an <see cref="Node"/> object, creates all necessary <see cref="Node"/> and <see cref="DataItem"/> descendant objects.
		/// </summary>
		/// <param name="ctx">Context for accessing topmost <see cref="Node"/> and previously created objects.</param>
		/// <returns><see cref="Node"/> that represents the current instance.</returns>
		public Node ToNode(Node _n = null, INodeMap ctx = null)
		{
			if (ctx == null) ctx = new MappingContextBase();
			Node node;
			// A node already built for this instance is returned as is. This stops endless
			// recursion when the object graph is shared or cyclic.
			if (ctx.TryGetNode(this, out node)) return node;
			if (_n == null)
			{
				// A caller-supplied node keeps its name and label. Only top-level calls get a
				// default node.
				_n = new Node() {Name = "SignatureType"};
			}
			if (Id != null)
			{
				_n.Add(new Node()
				{Name = "Id", Label = "Id", Value = Id + "", ValueObj = Id, MinOccurs = 0, MaxOccurs = 1});
			}
			if (SignedInfo != null)
			{
				_n.Add(((obvaRel.Xsd.ITree)this.SignedInfo).ToNode(new Node()
				{Name = "SignedInfo", Label = "ds:SignedInfo", ValueObj = SignedInfo, MinOccurs = 1, MaxOccurs = 1}, ctx));
			}
			if (SignatureValue != null)
			{
				_n.Add(((obvaRel.Xsd.ITree)this.SignatureValue).ToNode(new Node()
				{Name = "SignatureValue", Label = "ds:SignatureValue", ValueObj = SignatureValue, MinOccurs = 1, MaxOccurs = 1}, ctx));
			}
			if (KeyInfo != null)
			{
				_n.Add(((obvaRel.Xsd.ITree)this.KeyInfo).ToNode(new Node()
				{Name = "KeyInfo", Label = "ds:KeyInfo", ValueObj = KeyInfo, MinOccurs = 0, MaxOccurs = 1}, ctx));
			}
			if (Object != null)
			{
				var _i = 0;
				// Only items implementing ITree become nodes. Index counts those items, so it can
				// differ from the list position if any are skipped.
				foreach(var o in Object.OfType<obvaRel.Xsd.ITree>())
				{
					// Int32.MaxValue stands for the schema's unbounded maxOccurs.
					_n.Add(o.ToNode(new Node() { Name = "Object", Label = "ds:Object", ValueObj = o, Index = _i, MinOccurs = 0, MaxOccurs = Int32.MaxValue }, ctx));
					_i++;
				}
			}
			_n.ValueObj = this;
			// The node is registered so later lookups for this instance find it.
			return ctx.AddNode(this, _n);
		}
		
	}
}
