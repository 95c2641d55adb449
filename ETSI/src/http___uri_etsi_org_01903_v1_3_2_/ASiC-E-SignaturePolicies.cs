/*
 * Maps the XAdES SignaturePolicyIdentifierType element to an object whose one required member is a
 * choice between SignaturePolicyId and SignaturePolicyImplied. Deserialize walks an XmlReaderEx
 * into the outer element and hands the reader to the nested choice type, which fills whichever
 * branch matches the current node. Serialize, Validate and ToNode go the same way, outer to choice
 * to branch. Setters set the child's __Parent back-reference and raise change notifications, so
 * the tree keeps its links as it is edited.
 */
namespace ETSI.http___uri_etsi_org_01903_v1_3_2_
{
	using System;
	using System.Linq;

	using System.Xml;
	using System.Xml.Serialization;
	using System.ComponentModel;
	using System.ComponentModel.DataAnnotations.Schema;
	using System.Diagnostics;
	using System.Runtime.CompilerServices;

	using System.Threading.Tasks;
	using System.Text;

	using System.IO;
	
	using obvaRel.Xsd;
	using obvaRel.Util;

	/// <summary>
	/// Maps to the SignaturePolicyIdentifierType node of the XAdES schema named in NodeUri.
	/// </summary>
	[FieldAttribute(NodeUri="http://uri.etsi.org/01903/v1.3.2#:SignaturePolicyIdentifierType", XsdFile="C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\XAdES.xsd")] 
	public class SignaturePolicyIdentifierType : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged
	{

		#pragma warning disable

		// PropertyChanged event

		public event PropertyChangedEventHandler PropertyChanged;

		#pragma warning restore

		// Notifies both PropertyChanged event and Multimodel node

		protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
		{
			// Handler exceptions are caught and traced, so NotifyListener below still runs even if
			// a subscriber throws.
			try { PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); } 
			catch (Exception e) { Trace.WriteLine(e.ToString()); }
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}

		/////////////////////////////////////////////////////////////////////

		// __choice_0 field

		/// <summary>
		/// Choice: One of SignaturePolicyId | SignaturePolicyImplied (anonymous)
		/// </summary>
		protected __choiceType_0 __choice_0;

		/// <summary>
		/// Choice: One of SignaturePolicyId | SignaturePolicyImplied (anonymous)
		/// </summary>
		[FieldAttribute(Label="_choice_0", Required=true, Optional=false, NodeUri="http://uri.etsi.org/01903/v1.3.2#:SignaturePolicyIdentifierType:_choice_0", XsdFile="C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\XAdES.xsd")] 
		public __choiceType_0 _choice_0
		{
			get { return __choice_0; }
			// The reference check skips notifications when the same choice object is assigned
			// again; a non-null value gets this object as its __Parent.
			set { if (value != __choice_0) { __choice_0 = value; if (value != null) value.__Parent = this; NotifyPropertyChanged();  } }
		}

		// __Parent field

		/// <summary>
		/// Parent object ref.     
		/// </summary>
		[FieldAttribute(Required=true, Optional=false, NodeUri="http://uri.etsi.org/01903/v1.3.2#:SignaturePolicyIdentifierType:__Parent")] 
		[XmlIgnore] 
		[NotMapped]
		public object __Parent { get; set; }

		/////////////////////////////////////////////////////////////////////

		public SignaturePolicyIdentifierType() { InitDefaults(); }

		/// <summary>
		/// Passing false leaves _choice_0 null, which Validate_choice_0 then reports as a
		/// "Required" violation.
		/// </summary>
		public SignaturePolicyIdentifierType(bool initDefaults) { if (initDefaults) InitDefaults(); }

		public virtual void InitDefaults()
		{
			// Starts with an empty choice, with neither branch set, so the member is never null
			// after default construction.
			_choice_0 = new __choiceType_0();
		}

		/////////////////////////////////////////////////////////////////////

		// Methods.

		public virtual void Serialize(XmlWriter xw)
		{
			xw.WriteOpaqueSerializableElement(_choice_0);
		}

		public virtual void SerializeAsElement(XmlWriter xw)
		{
			xw.WriteStartElement("SignaturePolicyIdentifierType", "http://uri.etsi.org/01903/v1.3.2#");
			Serialize(xw);
			xw.WriteEndElement();
		}

		/// <summary>
		/// Expects the reader on this element's start tag and leaves it on the node after the
		/// element's end.
		/// </summary>
		public static SignaturePolicyIdentifierType Deserialize(XmlReaderEx xr)
		{
			// The default constructor presets an empty choice, so if no branch matches below, the
			// result holds an empty choice rather than null.
			SignaturePolicyIdentifierType obj = new SignaturePolicyIdentifierType();

			if (!xr.IsEmptyElement)
			{
				// The depth of the start tag, used below to skip unread children until the reader
				// is back at this level.
				int prevdepth = xr.Depth;

				xr.ObjectParsingStart(obj); 

				// Moves from the start tag to the first child, where the choice looks for its
				// branch.
				xr.Read();

				if (__choiceType_0.CanDeserialize(xr, null, null)) obj._choice_0 = __choiceType_0.Deserialize(xr);

				// If content is left after the choice, the loop reads forward until the depth is
				// back at prevdepth, which is this element's end tag.
				if (xr.NodeType != XmlNodeType.EndElement) 
					while (xr.Read() && xr.Depth != prevdepth) { }
			} else 
				xr.ObjectParsingStart(obj); 

			// Steps past the end tag, or past the empty element itself.
			xr.Read();

			xr.ObjectParsingEnd(obj);
			return obj;
		}

		/// <summary>
		/// Errors are collected on the reader instead of thrown at once, then rethrown together by
		/// ThrowExceptionsIfAny; content left after the root is recorded as a
		/// NotFullyParsedException.
		/// </summary>
		public static SignaturePolicyIdentifierType Deserialize(Stream sr, string path = null)
		{
			using (XmlReaderEx xr = XmlReaderEx.Create(sr, null, path))
			{				
				SignaturePolicyIdentifierType res = null;
				try
				{
					res = Deserialize(xr);
					if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
				}
				catch (Exception e) { xr.AddException(e); }

				xr.ThrowExceptionsIfAny();
				return res;
			}
		}

		/// <summary>
		/// The string is encoded as UTF-8 bytes before being parsed through the stream overload.
		/// </summary>
		public static SignaturePolicyIdentifierType Deserialize(string s) { return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s))); }

		public static SignaturePolicyIdentifierType DeserializeFromFile(string path)
		{
			using (FileStream sr = File.OpenRead(path))
			{
				return Deserialize(sr, null);
			}
		}

		/// <summary>
		/// The file is copied into memory asynchronously and then parsed synchronously from that
		/// copy.
		/// </summary>
		public async static Task<SignaturePolicyIdentifierType> DeserializeFromFileAsync(string path)
		{
			using (MemoryStream target = new MemoryStream())
			using (FileStream fs = File.OpenRead(path))
			{
				await fs.CopyToAsync(target);
				// Rewinds the buffer after the copy left it at the end, so parsing starts at byte
				// 0.
				target.Position = 0;
				return Deserialize(target, null);
			}
		}

		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			// The match needs the exact namespace and local name, and the reader must be on an
			// element node.
			return xr.NamespaceURI == ns &&  xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}

		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);

			if (anonymous)
			{
				index = ctx.GetCountOfElementAndIncrement("Q{http://uri.etsi.org/01903/v1.3.2#}SignaturePolicyIdentifier");
				path = (path == null ? "" : (path + "/")) + "Q{http://uri.etsi.org/01903/v1.3.2#}SignaturePolicyIdentifier" + (index.HasValue ? ("[" + (index + 1) + "]") : "");
			}
		
			Validate_choice_0(ctx, path);

			if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }

		// _choice_0
		public void Validate_choice_0(ValidationContext ctx, string path = null)
		{
			// The choice's own default index of 0 makes its branch path end in
			// "SignaturePolicyId[1]".
			if (_choice_0 != null) { _choice_0.Validate(ctx, path); }
			else ctx.AddViolation(new SchemaViolation(path + "/Q{http://uri.etsi.org/01903/v1.3.2#}_choice_0", "Required") { XsdPath="C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\XAdES.xsd", XsdLineNr=246 });
		}

		#pragma warning restore

			public override string ToString() {	  
		// A null choice string becomes "" through the concatenation and is then filtered out
		// before joining.
		var items = new string[] { _choice_0 + "" };
		return (items.Where(o => o != "")).Join(", ");
	}

	#region Implementation of ToNode/ToString

	public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
	{
		if (ctx == null) ctx = new MappingContextBase();
		if(_n == null) _n = new Node() { Name = "SignaturePolicyIdentifierType" };

		// An object already mapped in ctx is not walked again; its existing node's children are
		// copied in, which keeps shared or cyclic references from being expanded twice.
		if (ctx.TryGetNode(this, out Node node)) { _n.AddChildrenFromTypeNode(node); return _n; }
		else 
		{
			ctx.AddNode(this, _n);

			if (_choice_0 != null) _n.Add(_choice_0.ToNode(new Node() { Name = "_choice_0", Label = "_choice_0", ValueObj = _choice_0, 
							 MinOccurs = 1, MaxOccurs = 1}, ctx));
	
			_n.ValueObj = this;

			return _n;
		}
	}

	#endregion

	#region Nested classes

	// Nested class __choiceType_0

[FieldAttribute(NodeUri="http://uri.etsi.org/01903/v1.3.2#:SignaturePolicyIdentifierType:_choice_0", XsdFile="C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\XAdES.xsd")] 
public class __choiceType_0 : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, IChoice
{

    #pragma warning disable

    // PropertyChanged event

    public event PropertyChangedEventHandler PropertyChanged;

    #pragma warning restore

    // Notifies both PropertyChanged event and Multimodel node

    protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
    {
      try { PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); } 
      catch (Exception e) { Trace.WriteLine(e.ToString()); }
      this.NotifyListener(new PropertyChangedEventArgs(propertyName));
    }

    /////////////////////////////////////////////////////////////////////

    // SignaturePolicyId field

    /// <summary>
    /// SignaturePolicyId field
    /// </summary>
    protected SignaturePolicyIdType _SignaturePolicyId;

    /// <summary>
    /// SignaturePolicyId field
    /// </summary>
    [FieldAttribute(Label="SignaturePolicyId", Optional=false, NodeUri="http://uri.etsi.org/01903/v1.3.2#:SignaturePolicyIdentifierType:_choice_0:SignaturePolicyId", XsdFile="C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\XAdES.xsd")] 
    public SignaturePolicyIdType SignaturePolicyId
    {
      get { return _SignaturePolicyId; }
      set { if (value != _SignaturePolicyId) { _SignaturePolicyId = value; if (value != null) value.__Parent = this; NotifyPropertyChanged();  } }
    }

    // SignaturePolicyImplied field

    /// <summary>
    /// SignaturePolicyImplied field
    /// </summary>
    protected object _SignaturePolicyImplied;

    /// <summary>
    /// SignaturePolicyImplied field
    /// </summary>
    [FieldAttribute(Label="SignaturePolicyImplied", Optional=false, NodeUri="http://uri.etsi.org/01903/v1.3.2#:SignaturePolicyIdentifierType:_choice_0:SignaturePolicyImplied", XsdFile="C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\XAdES.xsd")] 
    public object SignaturePolicyImplied
    {
      get { return _SignaturePolicyImplied; }
      set { if (value != _SignaturePolicyImplied) { _SignaturePolicyImplied = value;  NotifyPropertyChanged();  } }
    }

    // __Parent field

    /// <summary>
    /// Parent object ref.     
    /// </summary>
    [FieldAttribute(Optional=false, NodeUri="http://uri.etsi.org/01903/v1.3.2#:SignaturePolicyIdentifierType:_choice_0:__Parent")] 
    [NotMapped]
    [XmlIgnore] 
    public object __Parent { get; set; }

    /////////////////////////////////////////////////////////////////////

    public object GetValue() 
    {
    // SignaturePolicyId takes precedence; SignaturePolicyImplied is returned only when it is null.
    if(SignaturePolicyId != null) return SignaturePolicyId; else 
if(SignaturePolicyImplied != null) return SignaturePolicyImplied; else 
return null;
    }

    // Methods.

    public virtual void Serialize(XmlWriter xw)
    {
      xw.WriteSerializableElement(SignaturePolicyId, "SignaturePolicyId", "http://uri.etsi.org/01903/v1.3.2#");

      // SignaturePolicyImplied is an untyped object, so it is written through
      // DeserializerMapper.WriteElementAny rather than as a typed element.
      if (SignaturePolicyImplied != null) { DeserializerMapper.WriteElementAny(xw, SignaturePolicyImplied, "SignaturePolicyImplied", "http://uri.etsi.org/01903/v1.3.2#"); }
    }

    public virtual void SerializeAsElement(XmlWriter xw)
    {
      xw.WriteStartElement("_choice_0", "http://uri.etsi.org/01903/v1.3.2#");
      Serialize(xw);
      xw.WriteEndElement();
    }

    /// <summary>
    /// Unlike the outer type, this reads no wrapper element: it checks the reader's current node
    /// and leaves the reader alone when neither branch matches.
    /// </summary>
    public static __choiceType_0 Deserialize(XmlReaderEx xr)
    {
      __choiceType_0 obj = new __choiceType_0();
      xr.ObjectParsingStart(obj); 

      if (SignaturePolicyIdType.CanDeserialize(xr, "SignaturePolicyId", "http://uri.etsi.org/01903/v1.3.2#")) obj.SignaturePolicyId = SignaturePolicyIdType.Deserialize(xr);
// SignaturePolicyImplied is tried only when no SignaturePolicyId was read, so at most one branch
// is filled.
if (obj.SignaturePolicyId != null) { }
else if (xr.CanDeserialize("SignaturePolicyImplied")) obj.SignaturePolicyImplied = xr.Deserialize();

      xr.ObjectParsingEnd(obj);
      return obj;
    }

    public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
    {
      // The localName and ns arguments are not used; a match is decided by the two branch element
      // names alone.
      return SignaturePolicyIdType.CanDeserialize(xr, "SignaturePolicyId", "http://uri.etsi.org/01903/v1.3.2#") || xr.CanDeserialize("SignaturePolicyImplied");
    }

    public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
    {
      if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);

      // Only the first non-null branch is validated; if both are null, a "NonEmptyChoiceRequired"
      // violation is added at the choice's path.
      if (SignaturePolicyId != null) { SignaturePolicyId.Validate(ctx, (path == null ? "" : (path + "/")) + "Q{http://uri.etsi.org/01903/v1.3.2#}SignaturePolicyId" + (index.HasValue ? ("[" + (index + 1) + "]") : ""), false); }
else if (SignaturePolicyImplied != null) { if (SignaturePolicyImplied is IValidatable validatable) validatable.Validate(ctx, path); }
else 
ctx.AddViolation(new SchemaViolation(path, "NonEmptyChoiceRequired") { XsdPath="C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\XAdES.xsd", XsdLineNr=248 });
      if (!calledFromDerived) ctx.Validate(this, path, anonymous);
    }

    // SignaturePolicyId
    public void ValidateSignaturePolicyId(ValidationContext ctx, string path = null)
    {
      // Unlike Validate, this adds no index suffix to the path.
      if (SignaturePolicyId != null) 
        { SignaturePolicyId.Validate(ctx, (path == null ? "" : (path + "/")) + "Q{http://uri.etsi.org/01903/v1.3.2#}SignaturePolicyId", false); }
    }

    // SignaturePolicyImplied
    public void ValidateSignaturePolicyImplied(ValidationContext ctx, string path = null)
    {
      if (SignaturePolicyImplied != null) 
        { if (SignaturePolicyImplied is IValidatable validatable) validatable.Validate(ctx, path); }
    }

	#region Implementation of ToNode/ToString

	public override string ToString()
	{
		// Yields the text of SignaturePolicyImplied, or null; SignaturePolicyId is not used here.
		if (SignaturePolicyImplied != null) return SignaturePolicyImplied.ToString(); else return null;
	}

	public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
	{
		if (ctx == null) ctx = new MappingContextBase();
		if(_n == null) _n = new Node() { Name = "_choice_0" };

		if (ctx.TryGetNode(this, out Node node)) { _n.AddChildrenFromTypeNode(node); return _n; }
		else 
		{

			ctx.AddNode(this, _n);
	
			// _n is registered in ctx before branching, but when a branch is set, that branch's
			// node is returned in place of _n.
			_n.ValueObj = this;

			// The cast below expects SignaturePolicyImplied to implement ITree.
			if (SignaturePolicyId != null) 
						
					return SignaturePolicyId.ToNode(new Node() { Name = "SignaturePolicyId", Label = "SignaturePolicyId", ValueObj = SignaturePolicyId, 
					 							 MinOccurs = 1, MaxOccurs = 1}, ctx); 
						else if (SignaturePolicyImplied != null) 
						
					return ((ITree)SignaturePolicyImplied).ToNode(new Node() { Name = "SignaturePolicyImplied", Label = "SignaturePolicyImplied", ValueObj = SignaturePolicyImplied, 
					 							 MinOccurs = 1, MaxOccurs = 1}, ctx); 
						else return _n;
		}
	}

	#endregion
}

	#endregion

}
}
