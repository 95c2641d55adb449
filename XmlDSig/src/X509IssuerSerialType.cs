/*
 * Holds an XML Signature issuer name and serial number pair and moves it between XML, validation,
 * copies and a node tree. Deserialize reads the two child elements in schema order and Serialize
 * writes them back, while Validate reports a missing issuer name to a ValidationContext. Each
 * property setter raises change notifications only when the value differs. ToNode checks its
 * context for an existing node before building one, so an object that is already mapped is reused.
 */
using System;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Diagnostics;
using System.Numerics;

using obvaRel;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;

namespace XmlDSig
{
namespace http___www_w3_org_2000_09_xmldsig_
{


[Field( NodeUri="http://www.w3.org/2000/09/xmldsig#:X509IssuerSerialType", XsdFile="C:\\git\\belrolix\\Data\\xsd\\xmldsig-core-schema.xsd")]
public class X509IssuerSerialType : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable
{
	#region INotifyPropertyChanged support
	#pragma warning disable 67
	public event PropertyChangedEventHandler PropertyChanged;
	#pragma warning restore 67

	protected void NotifyPropertyChanged( [CallerMemberName] string propertyName = "" )
	{
		// Exceptions from subscribers are caught and traced, so a failing handler does not stop
		// the listener notification that follows.
		try { if(PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName)); } catch(Exception e) { Trace.WriteLine(e.ToString()); }
		this.NotifyListener( new PropertyChangedEventArgs(propertyName) );
	}
	#endregion

	#region INativeSerializable support
	public virtual void Serialize( XmlWriter xw )		// Serializes its content (everything except for start and end elements)
	{
			xw.WriteElement( X509IssuerName, "X509IssuerName", "http://www.w3.org/2000/09/xmldsig#" );
			xw.WriteElement( XmlConvertAtomic.ToString(X509SerialNumber), "X509SerialNumber", "http://www.w3.org/2000/09/xmldsig#" );
	}

	public virtual void SerializeAsElement( XmlWriter xw )	// Serializes self, including start and end elements
	{
		xw.WriteStartElement( "X509IssuerSerialType", "http://www.w3.org/2000/09/xmldsig#" );
		Serialize(xw);
		xw.WriteEndElement();
	}

	public static X509IssuerSerialType Deserialize( XmlReaderEx xr )
	{
		X509IssuerSerialType o = new X509IssuerSerialType();
		if(!xr.IsEmptyElement)
		{
			// The start depth is remembered so that, after the known children are read, any
			// remaining nodes can be skipped up to this object's end element.
			int depth = xr.Depth;
			xr.ObjectParsingStart(o);
	
			// Moves from the start element to the first child. Children are matched only in order,
			// name then serial; if the serial comes first, it is still read but the name stays
			// null.
			xr.Read();
			if(xr.IsElement("X509IssuerName", "http://www.w3.org/2000/09/xmldsig#")) xr.Try( () => o.X509IssuerName = xr.ReadElementContentAsString() );
			if(xr.IsElement("X509SerialNumber", "http://www.w3.org/2000/09/xmldsig#")) xr.Try( () => o.X509SerialNumber = TypeParser.ParseBigInteger(xr.ReadElementContentAsString()) );
			
			// If unexpected content follows the known children, the loop reads forward until it is
			// back at the starting depth, which is this object's end element.
			if(xr.NodeType != XmlNodeType.EndElement) while( xr.Read() && xr.Depth != depth );
		} else xr.ObjectParsingStart(o);
		// Steps past the end element, or past the empty element, so the caller's reader sits on
		// the next node.
		xr.Read();
		xr.ObjectParsingEnd(o);
		return o;
	}

	public static bool CanDeserialize( XmlReaderEx xr, string localName, string ns )
	{
		// Only the current node is inspected, and the reader is not advanced.
		return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
	}
	#endregion

	#region IValidatable support
	public virtual void Validate( ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0 )	// Note: path does not contain self.NodeName, otherwise xml (filter-by-type) matching would not work
	{
		// When a derived type calls this with calledFromDerived set, the before and after hooks
		// are skipped so they fire only once.
		if(!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
		
		ValidateX509IssuerName(ctx, path);
		ValidateX509SerialNumber(ctx, path);
		
		if(!calledFromDerived) ctx.Validate(this, path, anonymous);
	}
	public void ValidateX509IssuerName(ValidationContext ctx, string path = null)
	{
		// Only null counts as missing, so an empty string passes validation.
		if(X509IssuerName != null) {}
		else ctx.AddViolation( new SchemaViolation(path + "/Q{http://www.w3.org/2000/09/xmldsig#}X509IssuerName", "Required", null, null, null )
		                         { XsdPath = "C:\\git\\belrolix\\Data\\xsd\\xmldsig-core-schema.xsd", XsdLineNr = 187 } );
	}
	/// <summary>
	/// The serial number is a non-nullable BigInteger and has no missing state, so nothing is
	/// checked and the default zero is accepted.
	/// </summary>
	public void ValidateX509SerialNumber(ValidationContext ctx, string path = null) {}
	#endregion

	public X509IssuerSerialType() { InitDefaults(); }	
	/// <summary>
	/// Passing false skips InitDefaults, which is empty here but may be overridden.
	/// </summary>
	public X509IssuerSerialType( bool initDefaults ) { if(initDefaults) InitDefaults(); }
	public virtual void InitDefaults() { }
	
	/// <summary>
	/// The setter compares before it assigns, so assigning an equal value raises no notification.
	/// </summary>
	protected string _X509IssuerName;
	[Field( Label="X509IssuerName", Required=true, Optional=false, NodeUri="http://www.w3.org/2000/09/xmldsig#:X509IssuerSerialType:X509IssuerName")]
	public string X509IssuerName { get { return _X509IssuerName; } set { if(value != _X509IssuerName) { _X509IssuerName = value; NotifyPropertyChanged(); } } }

	protected BigInteger _X509SerialNumber;
	[Field( Label="X509SerialNumber", Required=true, Optional=false, NodeUri="http://www.w3.org/2000/09/xmldsig#:X509IssuerSerialType:X509SerialNumber")]
	public BigInteger X509SerialNumber { get { return _X509SerialNumber; } set { if(value != _X509SerialNumber) { _X509SerialNumber = value; NotifyPropertyChanged(); } } }

	#region ICloneable support
	public X509IssuerSerialType CopyTo( X509IssuerSerialType dest, MappingContext ctx ) { CopyToAtomic(dest); ctx.AfterCopy(this, dest); return dest; }
	/// <summary>
	/// Uses a fresh MappingContext, so the clone is a new instance holding both values. __Parent is
	/// not copied.
	/// </summary>
	public object Clone() { return CopyTo(new X509IssuerSerialType(), new MappingContext()); }
	public X509IssuerSerialType CopyToAtomic( X509IssuerSerialType dest )
	{
			dest.X509IssuerName = X509IssuerName;
			dest.X509SerialNumber = X509SerialNumber;
		return dest;
	}
	#endregion

	[XmlIgnore]
	[Field(  Required=true, Optional=false, NodeUri="http://www.w3.org/2000/09/xmldsig#:X509IssuerSerialType:__Parent" )]
	[System.ComponentModel.DataAnnotations.Schema.NotMapped]
	public object __Parent { get; set; }
	
	public override string ToString()
	{
		// An empty or null name is dropped from the output, but the serial always appears. For
		// example, a null name with serial 5 gives "5".
		return LinqUtil.Join( (new string[]{ X509IssuerName ?? "", X509SerialNumber + "" }).Where( (o) => o != "" ), ", " );
	}
	
	#region ITree support
	public obvaRel.Xsd.Node ToNode( obvaRel.Xsd.Node _n = null, INodeMap ctx = null )
	{
		if(ctx == null) ctx = new MappingContextBase();
		Node n;
		// Returning the node already recorded for this object means repeated references map to a
		// single node.
		if(ctx.TryGetNode(this, out n)) return n;

		
		// When the caller supplies a node, the children are appended to it instead of to a new
		// node.
		if(_n == null) _n = new obvaRel.Xsd.Node{ Name = "X509IssuerSerialType" };
		_n.Add( new obvaRel.Xsd.Node{ Name = "X509IssuerName", Label = "X509IssuerName", Value = X509IssuerName ?? "", ValueObj = X509IssuerName, MinOccurs = 1, MaxOccurs = 1 } );
		_n.Add( new obvaRel.Xsd.Node{ Name = "X509SerialNumber", Label = "X509SerialNumber", Value = X509SerialNumber + "", ValueObj = X509SerialNumber, MinOccurs = 1, MaxOccurs = 1 } );
		_n.ValueObj = this;
		
		// Registering the node with the context is what lets the TryGetNode check find it on later
		// calls.
		return ctx.AddNode(this, _n);
	}
	#endregion
}

} // namespace http___www_w3_org_2000_09_xmldsig_

} // namespace XmlDSig
