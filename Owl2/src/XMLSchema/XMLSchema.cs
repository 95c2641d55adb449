/*
 * Four wrapper types each hold one required string, Values, and carry it between XML, a validation
 * context and a generic Node tree. Deserialize reads one wrapper element from an XmlReaderEx and
 * leaves the reader past it, while Serialize and SerializeAsElement write the value back as a
 * Values element in the XML Schema namespace. Validate brackets ValidateValues with context hooks;
 * ValuesWrapper, ValuesWrapper3 and ValuesWrapper4 check Values against their own allowed lists,
 * and ValuesWrapper2 only requires a value. Each setter raises PropertyChanged only on a real
 * change, and ToNode registers each object in an INodeMap so that mapping it again with the same
 * map reuses the first node.
 */
using System;
using System.Xml.XPath;
using System.Xml;
using System.Linq;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations.Schema;
using obvaRel.Util;
using XMLSchema;
using obvaRel.Xsd;



namespace XMLSchema
{
	/// <summary>
	/// Values here must be one of list, union or restriction.
	/// </summary>
	[global::obvaRel.Util.Field(NodeUri="ValuesWrapper")]
	public class ValuesWrapper: global::obvaRel.Util.INativeSerializable, global::obvaRel.Xsd.IValidatable, global::obvaRel.Xsd.ITree, INotifyPropertyChanged
	{
		public    ValuesWrapper() {		InitDefaults();		}
		/// <summary>
		/// Passing false leaves the object without InitDefaults, which does nothing in this class
		/// but is virtual and may be overridden.
		/// </summary>
		public    ValuesWrapper(bool initDefaults) {		if ( initDefaults ) InitDefaults();		}
		public virtual void InitDefaults() {		}
		public event PropertyChangedEventHandler PropertyChanged;
		protected   void NotifyPropertyChanged([CallerMemberName] string propertyName="")
		{
			// Copying the event to a local before the null test keeps the check and the call on
			// the same delegate, and a handler exception is written to Trace and dropped, so
			// NotifyListener on the next line still runs.
			try { var ev=PropertyChanged; if (ev!=null) ev(this, new PropertyChangedEventArgs(propertyName));}
			catch (Exception ex) { Trace.WriteLine(ex.ToString()); }
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}
		protected  string _Values;
		public virtual void Serialize(XmlWriter xw)
		{
			XmlUtil.WriteElement(xw, Values, "Values", "http://www.w3.org/2001/XMLSchema");
		}
		public virtual void SerializeAsElement(XmlWriter xw)
		{
			// The wrapper element goes in the empty namespace, while Serialize writes its Values
			// child in the XML Schema namespace.
			xw.WriteStartElement("ValuesWrapper", "");
			Serialize(xw);
			xw.WriteEndElement();
		}

		/// <summary>
		/// Expects the reader on the wrapper's start tag; on return the reader has moved past that
		/// element, whether it was self-closing or not, and ObjectParsingStart and ObjectParsingEnd
		/// bracket the new object in both cases.
		/// </summary>
		public static ValuesWrapper Deserialize(XmlReaderEx xr)
		{
			var o=new ValuesWrapper();
			if ( !xr.IsEmptyElement ) {
				// d is the wrapper's depth, which is also the depth of its end tag, and the skip
				// loop below stops there.
				var d=xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();
				// Only a Values element in the first child position is read, and only when
				// SkipNill returns false.
				if (xr.IsElement("Values", "http://www.w3.org/2001/XMLSchema") && !xr.SkipNill()) xr.Try(()=>o.Values=xr.ReadElementContentAsString());
				// Anything left, such as an unknown child or a Values element that is not first,
				// is skipped up to the wrapper's end tag; for <ValuesWrapper></ValuesWrapper> the
				// first Read lands on the end tag and nothing is skipped.
				if ( (xr.NodeType!=XmlNodeType.EndElement))
					while ( xr.Read() && xr.Depth != d);
			} else xr.ObjectParsingStart(o);
			// Steps off the wrapper's end tag, or off the self-closing element, so the caller
			// continues at the next node after the wrapper.
			xr.Read();
				xr.ObjectParsingEnd(o);
			return o;
		}
		/// <summary>
		/// Tests only the current node and does not move the reader.
		/// </summary>
		public static bool CanDeserialize( XmlReaderEx xr, string localName, string ns )
		{
			return xr.NamespaceURI==ns && xr.LocalName==localName && xr.NodeType == XmlNodeType.Element;
		}

		/// <summary>
		/// calledFromDerived skips both context hooks so that only the outermost call brackets the
		/// checks; index is not used here.
		/// </summary>
		public virtual void Validate( ValidationContext ctx, string path=null, bool anonymous=true, bool calledFromDerived=false, int? index=0 )
		{
			if (!calledFromDerived)  ctx.OnBeforeValidate(this, path, anonymous);
			ValidateValues( ctx, path );
			if (!calledFromDerived) ctx.Validate(this, path, anonymous);
		}

		public void ValidateValues(ValidationContext ctx, string path=null)
		{
			if ( Values!=null) {
				var _enumOfValues=new string[]{"list", "union", "restriction"};
				// Example: Values "extension" is not in the list, so an Enumeration violation
				// records the allowed list and the value; an empty string is rejected the same
				// way, since only null takes the Required branch.
				if (!_enumOfValues.Contains(Values??"")) ctx.AddViolation(new SchemaViolation(path + "/Q{http://www.w3.org/2001/XMLSchema}Values", "Enumeration", "new []{\"list\", \"union\", \"restriction\"}",Values, Values));
			} else ctx.AddViolation(new SchemaViolation(path + "/Q{http://www.w3.org/2001/XMLSchema}Values", "Required", null,null,null));
		}
		/// <summary>
		/// The Enumeration given here matches the list ValidateValues checks, so the two must stay
		/// equal for metadata and validation to agree.
		/// </summary>
		[global::obvaRel.Util.Field(
			Label="xs:derivationControl",
			Enumeration=new[]{"list", "union", "restriction"},
			Description=" A utility type, not for public use",
			Required=true,
			Optional=false,
			NodeUri="ValuesWrapper:Values")]
		public string Values
		{
			get { return _Values; }
			// The comparison is string equality, so assigning the current value, or null when
			// already null, raises no notification.
			set { if ( value!=_Values ) { _Values=value; NotifyPropertyChanged("Values"); }}
		}
		private  object _Parent;
		/// <summary>
		/// __Parent is left out of XML serialization and mapping and raises no change notification.
		/// </summary>
		[global::obvaRel.Util.Field( Required=true, Optional=false, NodeUri="ValuesWrapper:__Parent")]
		[NotMapped]
		[XmlIgnore]public object __Parent				  { get { return _Parent; } set { _Parent=value; } }

		public override string ToString()
		{
			// The sequence is empty when Values is null or empty and otherwise holds Values alone,
			// so at most one item is joined.
			var v=new[]{Values??""}.Where(o=>o!="");
			return v.Join(", ");
		}

		public  virtual Node ToNode( Node _n=null, INodeMap ctx=null )
		{
			// Callers mapping one object graph should pass one shared ctx, since a fresh context
			// per call never finds earlier nodes.
			if ( ctx==null ) ctx=new MappingContextBase();
			if ( _n==null ) _n=new Node() { Name="ValuesWrapper" };
			Node node;
			// When this object was already mapped in ctx, the first node's children are copied
			// into _n instead of being rebuilt, and ValueObj is not set on _n in that branch.
			if ( ctx.TryGetNode(this, out node) ) {
				_n.AddChildrenFromTypeNode(node);
				return _n; }
			// Registration comes before the children are added, so a lookup of this object during
			// the build below already finds _n.
			ctx.AddNode(this,_n);
// Value turns null into an empty string for display while ValueObj keeps the raw value, possibly
// null; MinOccurs and MaxOccurs of 1 mirror the single required element.
_n.Add(new Node() { Name="Values",  Label="xs:derivationControl" , Description="A utility type, not for public use" , Value=Values??"", ValueObj=Values, MinOccurs=1, MaxOccurs=1 });

			_n.ValueObj=this;
			return _n;
		}

	}

	/// <summary>
	/// Same shape as ValuesWrapper, but Values has no allowed list and is passed through
	/// DeserializerMapper.Qualify when read.
	/// </summary>
	[global::obvaRel.Util.Field(NodeUri="ValuesWrapper2")]
	public class ValuesWrapper2: global::obvaRel.Util.INativeSerializable, global::obvaRel.Xsd.IValidatable, global::obvaRel.Xsd.ITree, INotifyPropertyChanged
	{
		public    ValuesWrapper2() {		InitDefaults();		}
		public    ValuesWrapper2(bool initDefaults) {		if ( initDefaults ) InitDefaults();		}
		public virtual void InitDefaults() {		}
		public event PropertyChangedEventHandler PropertyChanged;
		protected   void NotifyPropertyChanged([CallerMemberName] string propertyName="")
		{
			try { var ev=PropertyChanged; if (ev!=null) ev(this, new PropertyChangedEventArgs(propertyName));}
			catch (Exception ex) { Trace.WriteLine(ex.ToString()); }
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}
		protected  string _Values;
		public virtual void Serialize(XmlWriter xw)
		{
			XmlUtil.WriteElement(xw, Values, "Values", "http://www.w3.org/2001/XMLSchema");
		}
		public virtual void SerializeAsElement(XmlWriter xw)
		{
			xw.WriteStartElement("ValuesWrapper2", "");
			Serialize(xw);
			xw.WriteEndElement();
		}

		public static ValuesWrapper2 Deserialize(XmlReaderEx xr)
		{
			var o=new ValuesWrapper2();
			if ( !xr.IsEmptyElement ) {
				var d=xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();
				// The element text and the reader go to DeserializerMapper.Qualify and its result
				// is stored, so Values may differ from the text in the document.
				if (xr.IsElement("Values", "http://www.w3.org/2001/XMLSchema") && !xr.SkipNill()) xr.Try(()=>o.Values=DeserializerMapper.Qualify(xr, xr.ReadElementContentAsString()));
				if ( (xr.NodeType!=XmlNodeType.EndElement))
					while ( xr.Read() && xr.Depth != d);
			} else xr.ObjectParsingStart(o);
			xr.Read();
				xr.ObjectParsingEnd(o);
			return o;
		}
		public static bool CanDeserialize( XmlReaderEx xr, string localName, string ns )
		{
			return xr.NamespaceURI==ns && xr.LocalName==localName && xr.NodeType == XmlNodeType.Element;
		}

		public virtual void Validate( ValidationContext ctx, string path=null, bool anonymous=true, bool calledFromDerived=false, int? index=0 )
		{
			if (!calledFromDerived)  ctx.OnBeforeValidate(this, path, anonymous);
			ValidateValues( ctx, path );
			if (!calledFromDerived) ctx.Validate(this, path, anonymous);
		}

		public void ValidateValues(ValidationContext ctx, string path=null)
		{
			// Any non-null string, including an empty one, passes; only null adds a Required
			// violation.
			if ( Values!=null) {
			} else ctx.AddViolation(new SchemaViolation(path + "/Q{http://www.w3.org/2001/XMLSchema}Values", "Required", null,null,null));
		}
		[global::obvaRel.Util.Field(
			Required=true,
			Optional=false,
			NodeUri="ValuesWrapper2:Values")]
		public string Values
		{
			get { return _Values; }
			set { if ( value!=_Values ) { _Values=value; NotifyPropertyChanged("Values"); }}
		}
		private  object _Parent;
		[global::obvaRel.Util.Field( Required=true, Optional=false, NodeUri="ValuesWrapper2:__Parent")]
		[NotMapped]
		[XmlIgnore]public object __Parent				  { get { return _Parent; } set { _Parent=value; } }

		public override string ToString()
		{
			var v=new[]{Values??""}.Where(o=>o!="");
			return v.Join(", ");
		}

		public  virtual Node ToNode( Node _n=null, INodeMap ctx=null )
		{
			if ( ctx==null ) ctx=new MappingContextBase();
			if ( _n==null ) _n=new Node() { Name="ValuesWrapper2" };
			Node node;
			if ( ctx.TryGetNode(this, out node) ) {
				_n.AddChildrenFromTypeNode(node);
				return _n; }
			ctx.AddNode(this,_n);
// With no label or description in this type's metadata, the node label is the property name
// itself.
_n.Add(new Node() { Name="Values",  Label="Values",  Value=Values??"", ValueObj=Values, MinOccurs=1, MaxOccurs=1 });

			_n.ValueObj=this;
			return _n;
		}

	}

	/// <summary>
	/// Same shape as ValuesWrapper, with Values limited to extension or restriction.
	/// </summary>
	[global::obvaRel.Util.Field(NodeUri="ValuesWrapper3")]
	public class ValuesWrapper3: global::obvaRel.Util.INativeSerializable, global::obvaRel.Xsd.IValidatable, global::obvaRel.Xsd.ITree, INotifyPropertyChanged
	{
		public    ValuesWrapper3() {		InitDefaults();		}
		public    ValuesWrapper3(bool initDefaults) {		if ( initDefaults ) InitDefaults();		}
		public virtual void InitDefaults() {		}
		public event PropertyChangedEventHandler PropertyChanged;
		protected   void NotifyPropertyChanged([CallerMemberName] string propertyName="")
		{
			try { var ev=PropertyChanged; if (ev!=null) ev(this, new PropertyChangedEventArgs(propertyName));}
			catch (Exception ex) { Trace.WriteLine(ex.ToString()); }
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}
		protected  string _Values;
		public virtual void Serialize(XmlWriter xw)
		{
			XmlUtil.WriteElement(xw, Values, "Values", "http://www.w3.org/2001/XMLSchema");
		}
		public virtual void SerializeAsElement(XmlWriter xw)
		{
			xw.WriteStartElement("ValuesWrapper3", "");
			Serialize(xw);
			xw.WriteEndElement();
		}

		public static ValuesWrapper3 Deserialize(XmlReaderEx xr)
		{
			var o=new ValuesWrapper3();
			if ( !xr.IsEmptyElement ) {
				var d=xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();
				if (xr.IsElement("Values", "http://www.w3.org/2001/XMLSchema") && !xr.SkipNill()) xr.Try(()=>o.Values=xr.ReadElementContentAsString());
				if ( (xr.NodeType!=XmlNodeType.EndElement))
					while ( xr.Read() && xr.Depth != d);
			} else xr.ObjectParsingStart(o);
			xr.Read();
				xr.ObjectParsingEnd(o);
			return o;
		}
		public static bool CanDeserialize( XmlReaderEx xr, string localName, string ns )
		{
			return xr.NamespaceURI==ns && xr.LocalName==localName && xr.NodeType == XmlNodeType.Element;
		}

		public virtual void Validate( ValidationContext ctx, string path=null, bool anonymous=true, bool calledFromDerived=false, int? index=0 )
		{
			if (!calledFromDerived)  ctx.OnBeforeValidate(this, path, anonymous);
			ValidateValues( ctx, path );
			if (!calledFromDerived) ctx.Validate(this, path, anonymous);
		}

		public void ValidateValues(ValidationContext ctx, string path=null)
		{
			if ( Values!=null) {
				var _enumOfValues=new string[]{"extension", "restriction"};
				// Example: "list" passes in ValuesWrapper but fails here with an Enumeration
				// violation that lists the two allowed values.
				if (!_enumOfValues.Contains(Values??"")) ctx.AddViolation(new SchemaViolation(path + "/Q{http://www.w3.org/2001/XMLSchema}Values", "Enumeration", "new []{\"extension\", \"restriction\"}",Values, Values));
			} else ctx.AddViolation(new SchemaViolation(path + "/Q{http://www.w3.org/2001/XMLSchema}Values", "Required", null,null,null));
		}
		/// <summary>
		/// These metadata values must match the list in ValidateValues above.
		/// </summary>
		[global::obvaRel.Util.Field(
			Label="xs:derivationControl",
			Enumeration=new[]{"extension", "restriction"},
			Description=" A utility type, not for public use",
			Required=true,
			Optional=false,
			NodeUri="ValuesWrapper3:Values")]
		public string Values
		{
			get { return _Values; }
			set { if ( value!=_Values ) { _Values=value; NotifyPropertyChanged("Values"); }}
		}
		private  object _Parent;
		[global::obvaRel.Util.Field( Required=true, Optional=false, NodeUri="ValuesWrapper3:__Parent")]
		[NotMapped]
		[XmlIgnore]public object __Parent				  { get { return _Parent; } set { _Parent=value; } }

		public override string ToString()
		{
			var v=new[]{Values??""}.Where(o=>o!="");
			return v.Join(", ");
		}

		public  virtual Node ToNode( Node _n=null, INodeMap ctx=null )
		{
			if ( ctx==null ) ctx=new MappingContextBase();
			if ( _n==null ) _n=new Node() { Name="ValuesWrapper3" };
			Node node;
			// Mapping the same instance twice with one ctx yields two nodes that share the
			// children built for the first.
			if ( ctx.TryGetNode(this, out node) ) {
				_n.AddChildrenFromTypeNode(node);
				return _n; }
			ctx.AddNode(this,_n);
_n.Add(new Node() { Name="Values",  Label="xs:derivationControl" , Description="A utility type, not for public use" , Value=Values??"", ValueObj=Values, MinOccurs=1, MaxOccurs=1 });

			_n.ValueObj=this;
			return _n;
		}

	}

	/// <summary>
	/// Same shape as ValuesWrapper3, with substitution added to the allowed values.
	/// </summary>
	[global::obvaRel.Util.Field(NodeUri="ValuesWrapper4")]
	public class ValuesWrapper4: global::obvaRel.Util.INativeSerializable, global::obvaRel.Xsd.IValidatable, global::obvaRel.Xsd.ITree, INotifyPropertyChanged
	{
		public    ValuesWrapper4() {		InitDefaults();		}
		public    ValuesWrapper4(bool initDefaults) {		if ( initDefaults ) InitDefaults();		}
		public virtual void InitDefaults() {		}
		public event PropertyChangedEventHandler PropertyChanged;
		protected   void NotifyPropertyChanged([CallerMemberName] string propertyName="")
		{
			try { var ev=PropertyChanged; if (ev!=null) ev(this, new PropertyChangedEventArgs(propertyName));}
			catch (Exception ex) { Trace.WriteLine(ex.ToString()); }
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}
		protected  string _Values;
		public virtual void Serialize(XmlWriter xw)
		{
			XmlUtil.WriteElement(xw, Values, "Values", "http://www.w3.org/2001/XMLSchema");
		}
		public virtual void SerializeAsElement(XmlWriter xw)
		{
			xw.WriteStartElement("ValuesWrapper4", "");
			Serialize(xw);
			xw.WriteEndElement();
		}

		public static ValuesWrapper4 Deserialize(XmlReaderEx xr)
		{
			var o=new ValuesWrapper4();
			if ( !xr.IsEmptyElement ) {
				var d=xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();
				if (xr.IsElement("Values", "http://www.w3.org/2001/XMLSchema") && !xr.SkipNill()) xr.Try(()=>o.Values=xr.ReadElementContentAsString());
				if ( (xr.NodeType!=XmlNodeType.EndElement))
					while ( xr.Read() && xr.Depth != d);
			} else xr.ObjectParsingStart(o);
			xr.Read();
				xr.ObjectParsingEnd(o);
			return o;
		}
		public static bool CanDeserialize( XmlReaderEx xr, string localName, string ns )
		{
			return xr.NamespaceURI==ns && xr.LocalName==localName && xr.NodeType == XmlNodeType.Element;
		}

		public virtual void Validate( ValidationContext ctx, string path=null, bool anonymous=true, bool calledFromDerived=false, int? index=0 )
		{
			if (!calledFromDerived)  ctx.OnBeforeValidate(this, path, anonymous);
			ValidateValues( ctx, path );
			if (!calledFromDerived) ctx.Validate(this, path, anonymous);
		}

		public void ValidateValues(ValidationContext ctx, string path=null)
		{
			if ( Values!=null) {
				var _enumOfValues=new string[]{"extension", "restriction", "substitution"};
				// Example: "substitution" passes here but fails in ValuesWrapper3, and "union"
				// fails in both.
				if (!_enumOfValues.Contains(Values??"")) ctx.AddViolation(new SchemaViolation(path + "/Q{http://www.w3.org/2001/XMLSchema}Values", "Enumeration", "new []{\"extension\", \"restriction\", \"substitution\"}",Values, Values));
			} else ctx.AddViolation(new SchemaViolation(path + "/Q{http://www.w3.org/2001/XMLSchema}Values", "Required", null,null,null));
		}
		[global::obvaRel.Util.Field(
			Label="xs:derivationControl",
			Enumeration=new[]{"extension", "restriction", "substitution"},
			Description=" A utility type, not for public use",
			Required=true,
			Optional=false,
			NodeUri="ValuesWrapper4:Values")]
		public string Values
		{
			get { return _Values; }
			// As in the other wrappers, an unchanged value raises no PropertyChanged and no
			// NotifyListener call.
			set { if ( value!=_Values ) { _Values=value; NotifyPropertyChanged("Values"); }}
		}
		private  object _Parent;
		[global::obvaRel.Util.Field( Required=true, Optional=false, NodeUri="ValuesWrapper4:__Parent")]
		[NotMapped]
		[XmlIgnore]public object __Parent				  { get { return _Parent; } set { _Parent=value; } }

		public override string ToString()
		{
			var v=new[]{Values??""}.Where(o=>o!="");
			return v.Join(", ");
		}

		public  virtual Node ToNode( Node _n=null, INodeMap ctx=null )
		{
			if ( ctx==null ) ctx=new MappingContextBase();
			if ( _n==null ) _n=new Node() { Name="ValuesWrapper4" };
			Node node;
			if ( ctx.TryGetNode(this, out node) ) {
				_n.AddChildrenFromTypeNode(node);
				return _n; }
			ctx.AddNode(this,_n);
_n.Add(new Node() { Name="Values",  Label="xs:derivationControl" , Description="A utility type, not for public use" , Value=Values??"", ValueObj=Values, MinOccurs=1, MaxOccurs=1 });

			_n.ValueObj=this;
			return _n;
		}

	}

}
