/*
 * Holds one patient identification record as four strings: the attributes id and id_typ, and the
 * child elements autorita and stat. Deserialize reads and checks the attributes first and then the
 * two elements in a fixed order, and it records problems on the reader instead of throwing.
 * Serialize writes the same values back out. Validate adds a violation to a context for each
 * length, required-value or code-list rule that fails. Each property setter raises a change event
 * only when the value differs, and that event drives listeners. GetActions and
 * ProcessDocumentAction turn field differences into path-keyed update actions and apply them
 * again, while CopyTo, Clone, ToString and ToNode give copies, text and tree views.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

using obvaRel.Util;
using obvaRel.Xsd;
using https___ezprava_net_xsd = obvaRel.Xsd.https___ezprava_net_xsd;
using obvaRel.Xsd.https___ezprava_net_xsd;

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip
{
[DataContract(Name="ident_pacType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
[obvaRel.Util.Field(XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ident_pacType", Label="*ident_pac - identifikace pacienta", Description="Identifikace pacienta - především pro zahraniční komunikace typu Patient Summary.")]
public class ident_pacType : INativeSerializable, IValidatable, IVersioned<ident_pacType>, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
{

	/// <summary>
	/// InitDefaults is virtual, so an override in a subclass runs during this constructor.
	/// </summary>
	public ident_pacType()
	{
		InitDefaults();
	}

	/// <summary>
	/// Passing false skips InitDefaults; GetActions uses this to build a bare baseline to compare
	/// against.
	/// </summary>
	public ident_pacType(bool initDefaults)
	{
		if(initDefaults) InitDefaults();
	}

	public virtual void InitDefaults()
	{
	}

	#region INotifyPropertyChanged implementation
	public event PropertyChangedEventHandler PropertyChanged;

	/// <summary>
	/// Exceptions thrown by subscribers are traced and swallowed, so a failing handler cannot abort
	/// the property setter that raised the event.
	/// </summary>
	protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
	{
		try
		{
			if(PropertyChanged != null)
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
		}
		catch(Exception ex)
		{
			System.Diagnostics.Trace.WriteLine(ex.ToString());
		}
		// This runs even when there are no subscribers or a handler threw.
		this.NotifyListener(new PropertyChangedEventArgs(propertyName));
	}
	#endregion

	/// <summary>
	/// Writes only the content of an element the caller has already opened. Attributes must come
	/// before the child elements, because XmlWriter rejects attributes after child content.
	/// </summary>
	public virtual void Serialize(XmlWriter xw)
	{
		XmlUtil.WriteAttribute(xw, id, "id", "");
		XmlUtil.WriteAttribute(xw, id_typ, "id_typ", "");
		XmlUtil.WriteElement(xw, autorita, "autorita", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
		XmlUtil.WriteElement(xw, stat, "stat", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
	}

	public virtual void SerializeAsElement(XmlWriter xw)
	{
		xw.WriteStartElement("ident_pacType", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
		Serialize(xw);
		xw.WriteEndElement();
	}

	/// <summary>
	/// Expects the reader on the element's start tag and leaves it just past the element. Errors
	/// are added to xr rather than thrown, so the returned object can be incomplete.
	/// </summary>
	public static ident_pacType Deserialize(XmlReaderEx xr)
	{
		#region Attributes processing
		if(xr.MoveToFirstAttribute())
		{
			// Keys are namespace plus ":" plus local name, and an unqualified attribute has an
			// empty namespace, so id becomes ":id". Namespace declarations and xsi attributes are
			// never reported.
			var knownAttrs = new HashSet<string>() { ":id", ":id_typ" };
			do
			{
				if(xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !knownAttrs.Contains(xr.NamespaceURI + ":" + xr.LocalName))
					xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 191 });
			}
			while(xr.MoveToNextAttribute());
		}
		#endregion

		var o = new ident_pacType();

		#region Reading attributes
		if(xr.MoveToAttribute("id", "")) xr.Try(() => o.id = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 196);
		if(xr.MoveToAttribute("id_typ", "")) xr.Try(() => o.id_typ = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 197);
		// Returns from the attribute to the element node, so IsEmptyElement and Depth below refer
		// to the element itself.
		xr.MoveToElement();
		#endregion

		#region Reading elements

		if(!xr.IsEmptyElement)
		{
			// The element's depth is kept so the skip loop can stop at its matching end tag.
			var depth = xr.Depth;
			xr.ObjectParsingStart(o);
			xr.Read();
			// The elements are read in schema order. ReadElementContentAsString moves past
			// autorita, so the next check sees the following sibling. If stat comes before
			// autorita, stat is read and autorita is left over, which the check below reports.
			if(xr.IsElement("autorita", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill()) xr.Try(() => o.autorita = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 193);
			if(xr.IsElement("stat", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill()) xr.Try(() => o.stat = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 194);
			// Any leftover node, such as an unknown element, is reported once. The reader then
			// skips until it returns to the element's depth, which is its end tag.
			if(xr.NodeType != XmlNodeType.EndElement)
			{
				xr.AddException(new UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 191 });
				while(xr.Read() && xr.Depth != depth){ }
			}
		}
		else
		{
			// ObjectParsingStart is still called for an empty element, so every ObjectParsingEnd
			// has a matching start.
			xr.ObjectParsingStart(o);
		}

		#endregion

		// Steps past the end tag or the empty element, so the caller is positioned on the next
		// node.
		xr.Read();
		xr.ObjectParsingEnd(o);
		return o;
	}

	/// <summary>
	/// Only inspects the current node and never moves the reader.
	/// </summary>
	public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
	{
		return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
	}

	#region IValidatable Members

	/// <summary>
	/// calledFromDerived lets a subclass reuse the field checks without firing the context's before
	/// and after hooks a second time. All four field checks run between OnBeforeValidate and
	/// ctx.Validate.
	/// </summary>
	public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0 )
	{
		if(!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
		ValidateAutorita(ctx, path);
		ValidateStat(ctx, path);
		ValidateId(ctx, path);
		ValidateId_typ(ctx, path);
		if(!calledFromDerived) ctx.Validate(this, path, anonymous);
	}

	/// <summary>
	/// autorita is optional, so null adds nothing. Otherwise it must be 1 to 10 characters: ""
	/// gives MinLength, and an 11-character value gives MaxLength with the actual length 11.
	/// </summary>
	public void ValidateAutorita(ValidationContext ctx, string path = null)
	{
		if(autorita != null)
		{
			if(autorita.Length < 1) ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}autorita", "MinLength", "1", autorita.Length, autorita) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 193 });
			if(autorita.Length > 10) ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}autorita", "MaxLength", "10", autorita.Length, autorita) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 193 });
		}
	}

	/// <summary>
	/// stat is required and must be exactly two characters. "CZE" gives a Length violation carrying
	/// 3, and null gives Required.
	/// </summary>
	public void ValidateStat(ValidationContext ctx, string path = null)
	{
		if(stat != null)
		{
			if(!(stat.Length == 2)) ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}stat", "Length", "2", stat.Length, stat) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 194 });
		}
		else
			ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}stat", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 194 });
	}

	public void ValidateId(ValidationContext ctx, string path = null)
	{
		if(id != null)
		{
			if(id.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@id]", "MinLength", "1", id.Length, id) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 196 });
			if(id.Length > 20) ctx.AddViolation(new SchemaViolation(path + "[@id]", "MaxLength", "20", id.Length, id) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 196 });
		}
		else
			ctx.AddViolation(new SchemaViolation(path + "[@id]", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 196 });
	}

	/// <summary>
	/// The comparison is case-sensitive, so "ci" fails the Enumeration check even though "CI"
	/// passes.
	/// </summary>
	public void ValidateId_typ(ValidationContext ctx, string path = null)
	{
		if(id_typ != null)
		{
			if(!new [] { "CI","HA","HT" }.Contains( id_typ??"")) ctx.AddViolation(new SchemaViolation(path + "[@id_typ]", "Enumeration", "new []{\"CI\", \"HA\", \"HT\"}", id_typ, id_typ) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 197 });
		}
		else
			ctx.AddViolation(new SchemaViolation(path + "[@id_typ]", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 197 });
	}

	#endregion

	[NotMapped, XmlIgnore]
	public https___ezprava_net_xsd.BlockType Block { get; set; }

	/// <summary>
	/// Created lazily on first read, so the getter never returns null.
	/// </summary>
	private AccessControl _AccessControl = null;
	[NotMapped, XmlIgnore]
	public https___ezprava_net_xsd.AccessControl AccessControl
	{
		get
		{
			return _AccessControl ?? (_AccessControl = new https___ezprava_net_xsd.AccessControl());
		}
	}

	#region Previous version of object containing granular access control properties
	/// <summary>
	/// Lazily created like AccessControl, so it is non-null once read.
	/// </summary>
	private AccessControl _AccessControlPrev = null;
	[XmlIgnore, NotMapped]
	public https___ezprava_net_xsd.AccessControl AccessControlPrev
	{
		get
		{
			return _AccessControlPrev ?? (_AccessControlPrev = new https___ezprava_net_xsd.AccessControl());
		}
	}
	#endregion

	/// <summary>
	/// Path must match a field name exactly, and a null Path becomes "", which matches nothing. A
	/// path that starts with "id" but is neither id nor id_typ changes nothing.
	/// </summary>
	public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action)
	{
		var p = action.Path ?? "";
		if( p == "autorita" )
		{
			autorita = action.Value._choice_0.StringValue;
		}
		else if( p == "stat" )
		{
			stat = action.Value._choice_0.StringValue;
		}
		else if( p.StartsWith("id") )
		{
			if( p == "id" ) id = action.Value._choice_0.StringValue;
			else if( p == "id_typ" ) id_typ = action.Value._choice_0.StringValue;
		}
	}
	
	/// <summary>
	/// Casting a newVersion of any other type throws InvalidCastException.
	/// </summary>
	public List<DocumentAction> GetActions( ActionsContext ctx, object newVersion )
	{
		return GetActions( ctx, ( ident_pacType ) newVersion );
	}
	
	/// <summary>
	/// A null newVersion means this object is new. The result is a create action followed by the
	/// diff from an empty instance to this. For example, with only stat set to "CZ", the result is
	/// a create action plus one update of stat from null to "CZ". Otherwise one update is added for
	/// each field that differs, in the order autorita, stat, id, id_typ.
	/// </summary>
	public List<DocumentAction> GetActions( ActionsContext ctx, ident_pacType newVersion )
	{
		var r = new List<DocumentAction>();

		var oldVersion = this;
		if( newVersion == null )
		{
			oldVersion = new ident_pacType( false );
			newVersion = this;
			r.AddCreateAction(this);
			r.AddRange( oldVersion.GetActions( ctx, newVersion ) );
			return r;
		}
		
		if( oldVersion.autorita != newVersion.autorita ) r.AddUpdate( "autorita", oldVersion.autorita, newVersion.autorita );
		if( oldVersion.stat != newVersion.stat ) r.AddUpdate( "stat", oldVersion.stat, newVersion.stat );
		if( oldVersion.id != newVersion.id ) r.AddUpdate( "id", oldVersion.id, newVersion.id );
		if( oldVersion.id_typ != newVersion.id_typ ) r.AddUpdate( "id_typ", oldVersion.id_typ, newVersion.id_typ );
		return r;
	}
	
	#region Properties declarations

	protected string _autorita;

	[DataMember(Name="autorita")]
	[XmlElement(ElementName="autorita")]
	[Field(XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ident_pacType:autorita", Label="autorita (kdo vydal)", Description="pokyny: označení vydavatele identifikátoru; (na průkazu pojištěnce EU položka č. 7, levá část před pomlčkou) (v ČR 5 znaků z průkazu)", Optional=true, MinLength=1, MaxLength=10)]
	[System.ComponentModel.DataAnnotations.MaxLength(10)]
	public string autorita
	{
		get
		{
			return _autorita;
		}
		set
		{
			// Only a different value is stored and announced, so assigning the same string again
			// raises no event.
			if(value != _autorita)
			{
				_autorita = value;
				NotifyPropertyChanged("autorita");
			}
		}
	}

	protected string _stat;

	[DataMember(Name="stat")]
	[XmlElement(ElementName="stat")]
	[Field(XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ident_pacType:stat", Label="stát (kde bylo vydáno)", Description="pokyny: zadává se stát dle ISO 3166-1; (na průkazu pojištěnce EU položka č. 1 vpravo nahoře, nečíslováno) (v ČR = CZ)", Required=true, Optional=false, Length=2)]
	[System.ComponentModel.DataAnnotations.MaxLength(2)]
	public string stat
	{
		get
		{
			return _stat;
		}
		set
		{
			if(value != _stat)
			{
				_stat = value;
				NotifyPropertyChanged("stat");
			}
		}
	}

	protected string _id;

	[DataMember(Name="id")]
	[XmlAttribute(AttributeName="id")]
	[Field(XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ident_pacType:id", Label="ID dle typu", Description="pokyny: identifikátor pacienta dle typu; (v zahraničí „personal No“) (v ČR na OP „rodné číslo“; zadává se bez lomítka, 9 nebo 10 číslic) (na průkazu pojištěnce EU položka č. 6) (v ČR 9, nebo 10 číslic)", Required=true, Optional=false, MinLength=1, MaxLength=20)]
	[System.ComponentModel.DataAnnotations.MaxLength(20)]
	public string id
	{
		get
		{
			return _id;
		}
		set
		{
			if(value != _id)
			{
				_id = value;
				NotifyPropertyChanged("id");
			}
		}
	}

	protected string _id_typ;

	[DataMember(Name="id_typ")]
	[XmlAttribute(AttributeName="id_typ")]
	[Field(XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ident_pacType:id_typ", Label="typ sdělovaného ID", Description="", Required=true, Optional=false, Enumeration = new [] { "CI","HA","HT" })]
	public string id_typ
	{
		get
		{
			return _id_typ;
		}
		set
		{
			if(value != _id_typ)
			{
				_id_typ = value;
				NotifyPropertyChanged("id_typ");
				// id_typ_RefResolver is derived from id_typ, so listeners are told that both
				// changed.
				NotifyPropertyChanged("id_typ_RefResolver");
			}
		}
	}

	[DataMember(Name="id_typ_RefResolver")]
	[XmlElement(ElementName="id_typ_RefResolver")]
	[XmlIgnore, NotMapped]
	[Field(NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ident_pacType:id_typ_RefResolver", Required=true, Optional=false)]
	public string id_typ_RefResolver
	{
		// Maps each of the three codes to a fixed description, and returns null for a null or
		// unknown code.
		get
		{
			if(_id_typ == "CI") return "národní identifikátor občana = country ID (v ČR rodné číslo)";
			if(_id_typ == "HA") return "národní identifikátor pacienta v\u00A0zemi původu = national health care ID - country of affiliation (v\u00A0ČR číslo pojištěnce + pojišťovny)";
			if(_id_typ == "HT") return "národní identifikátor pacienta v\u00A0zemi poskytovatele = national health care ID - country of treatment (v ČR jako „HA“ - pro cizince)";
			return null;
		}
	}

	/// <summary>
	/// Plain storage with no change event. CopyToAtomic does not copy it.
	/// </summary>
	private object _parent = null;
	[DataMember(Name="__Parent")]
	[XmlElement(ElementName="__Parent")]
	[Field(NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ident_pacType:__Parent", Required=true, Optional=false)]
	[XmlIgnore, NotMapped]
	public object __Parent
	{
		get
		{
			return _parent;
		}
		set
		{
			_parent = value;
		}
	}
	#endregion Properties declarations

	/// <summary>
	/// If dest is already in ctx.DestInstances, it is returned without copying again, so a
	/// destination reached twice through the same context is filled only once. Values go through
	/// dest's setters, so dest raises change events.
	/// </summary>
	public ident_pacType CopyTo( ident_pacType dest, MappingContext ctx )
	{
		if( !ctx.DestInstances.Add(dest) ) return dest;
		CopyToAtomic( dest ); 
		ctx.AfterCopy( this, dest );
		return dest;
	}

	/// <summary>
	/// Uses a fresh context. Only the four field values are copied; Block, the access-control
	/// objects and the parent are not.
	/// </summary>
	public object Clone()
	{
		return CopyTo( new ident_pacType(), new MappingContext() );
	}
	
	public ident_pacType CopyToAtomic( ident_pacType dest )
		{
		dest.autorita = this.autorita;
		dest.stat = this.stat;
		dest.id = this.id;
		dest.id_typ = this.id_typ;
		return dest;
	}

	/// <summary>
	/// Null and empty fields are dropped. For example, stat "CZ", id "123" and id_typ "CI" with no
	/// autorita give "CZ, 123, CI".
	/// </summary>
	public override string ToString()
	{
		var parts = new [] {
			autorita ?? "",
			stat ?? "",
			id ?? "",
			id_typ ?? ""
		};
		return parts.Where(o => o != "").Join(", ");
	}

	/// <summary>
	/// If ctx already holds a node for this instance, that node's children are added and the method
	/// returns early, which avoids duplicates and endless recursion on cycles. This instance is
	/// registered before its children are built. The id, stat and resolver nodes are always added,
	/// while id_typ and autorita are added only when non-null.
	/// </summary>
	public virtual Node ToNode( Node _n = null, INodeMap ctx = null )
	{
		if( ctx == null ) ctx = new MappingContextBase();

		if( _n == null ) _n = new Node(){ Name = "ident_pacType" };
		if( ctx.TryGetNode( this, out Node typeNode ) ) { _n.AddChildrenFromTypeNode( typeNode ); return _n; }
		ctx.AddNode( this, _n );
		_n.Add( new Node( ){ Name = "id", Label = "ID dle typu", DocUrl = @"https://www.dastacr.cz/dasta/hypertext/MZAZK.htm", Description = "pokyny: identifikátor pacienta dle typu; (v zahraničí „personal No“) (v ČR na OP „rodné číslo“; zadává se bez lomítka, 9 nebo 10 číslic) (na průkazu pojištěnce EU položka č. 6) (v ČR 9, nebo 10 číslic)", Value = id ?? "", ValueObj = id, MinOccurs = 1, MaxOccurs = 1 } );
		if( id_typ != null )
		{
			string idTyp = id_typ;
			_n.Add( new Node( ){ Name = "id_typ", Label = "typ sdělovaného ID", DocUrl = @"https://www.dastacr.cz/dasta/hypertext/MZAZK.htm", Value = idTyp ?? "", ValueObj = idTyp ?? "", MinOccurs = 1, MaxOccurs = 1 } );
		}
		
		if( autorita != null ) _n.Add( new Node( ){ Name = "autorita", Label = "autorita (kdo vydal)", DocUrl = @"https://www.dastacr.cz/dasta/hypertext/MZAZK.htm", Description = "pokyny: označení vydavatele identifikátoru; (na průkazu pojištěnce EU položka č. 7, levá část před pomlčkou) (v ČR 5 znaků z průkazu)", Value = autorita ?? "", ValueObj = autorita, MinOccurs = 0, MaxOccurs = 1 } );
		_n.Add( new Node( ){ Name = "stat", Label = "stát (kde bylo vydáno)", DocUrl = @"https://www.dastacr.cz/dasta/hypertext/MZAZK.htm", Description = "pokyny: zadává se stát dle ISO 3166-1; (na průkazu pojištěnce EU položka č. 1 vpravo nahoře, nečíslováno) (v ČR = CZ)", Value = stat ?? "", ValueObj = stat, MinOccurs = 1, MaxOccurs = 1 } );
		_n.Add( new Node( ){ Name = "id_typ_RefResolver", Label = "id_typ_RefResolver", Value = id_typ_RefResolver ?? "", ValueObj = id_typ_RefResolver, MinOccurs = 1, MaxOccurs = 1 } );
		// Links the node back to this instance.
		_n.ValueObj = this;
		return _n;
	}

	}
}
