/*
 * Models a patient's payment relationship with another payer as three strings: an identifier, a
 * payer code and a payer name. It writes them as XML child elements and reads them back through
 * the extended reader, which collects schema problems instead of throwing. It also validates
 * length rules and diffs two versions into document actions. Incoming actions can be applied back
 * to it. It copies itself and builds a Node tree for display. Every property setter raises change
 * notifications, so serializing, copying and applying actions all go through the same notifying
 * path.
 */
using System;
using System.Xml;
using System.ComponentModel.DataAnnotations;
using ValidationContext = obvaRel.Xsd.ValidationContext;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Linq;
using System.Linq.Expressions;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Diagnostics;
using obvaRel.Xsd;
using obvaRel.Util;


#pragma warning disable 109

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip
{
/// <summary>
/// Schema-mapped payment relationship with three string fields, plus hidden block, access-control
/// and parent data that never reach the XML.
/// </summary>
[FieldAttribute(Label = "*pv_jp - platební vztah: jiný plátce", Description = "Definice platebního vztahu pacienta - jiný plátce (organizace).", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:pv_jpType", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
[DataContract(Name = "pv_jpType", Namespace = "urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
public class pv_jpType : INativeSerializable, IValidatable, IVersioned<pv_jpType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
{
	public event PropertyChangedEventHandler PropertyChanged;
	/// <summary>
	/// A subscriber that throws is caught and traced, so one failing handler cannot abort the
	/// setter. NotifyListener is still called afterwards.
	/// </summary>
	protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
	{
		try { PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); } catch (Exception ex) { Trace.WriteLine(ex.ToString()); }
		this.NotifyListener(new PropertyChangedEventArgs(propertyName));
	}

	/// <summary>
	/// The default constructor runs the virtual InitDefaults. The bool overload lets GetActions
	/// build an empty baseline without defaults.
	/// </summary>
	public pv_jpType() { InitDefaults(); }
	public pv_jpType(bool initDefaults) { if (initDefaults) InitDefaults(); }
	// InitDefaults()
	///<summary>Initializes default values.</summary>
	public virtual void InitDefaults()
	{}

	/// <summary>
	/// Writes only the three child elements, in schema order, with no wrapping element. Callers
	/// supply the start and end tags, as SerializeAsElement does.
	/// </summary>
	public virtual void Serialize(XmlWriter xw)
	{
		xw.WriteElement(identifikace, "identifikace", ns: "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
		xw.WriteElement(kod_platce, "kod_platce", ns: "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
		xw.WriteElement(nazev_platce, "nazev_platce", ns: "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
	} // Serialize


	/// <summary>
	/// Wraps the child elements in a pv_jpType element in the type's namespace.
	/// </summary>
	public virtual void SerializeAsElement(XmlWriter xw)
	{
		xw.WriteStartElement("pv_jpType", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
		this.Serialize(xw);
		xw.WriteEndElement();
	}
	/// <summary>
	/// Expects the reader on the element's start tag. The first attribute, if any, is inspected. An
	/// attribute outside the xmlns and XML Schema instance namespaces is recorded as an
	/// UnexpectedAttributeException rather than thrown.
	/// </summary>
	public static pv_jpType Deserialize(XmlReaderEx xr)
	{
		#region Attribute - section

		if (xr.MoveToFirstAttribute())
		{
			///////////////////////////////////////////////////
			if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" &&
				xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance")
			{
				xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 477 });
			}
			///////////////////////////////////////////////////
		}
		#endregion
		// The object is built with defaults before any child is read, so absent children leave the
		// default (null) values.
		var o = new pv_jpType();
		xr.MoveToElement();
		// For a non-empty element, the start depth is remembered for recovery and the reader steps
		// onto the first child.
		if (!xr.IsEmptyElement)
		{
			var d = xr.Depth;
			xr.ObjectParsingStart(o);

			// Children are matched only in the fixed order identifikace, kod_platce, nazev_platce,
			// and each one may be absent. Suppose kod_platce comes before identifikace. Then the
			// identifikace check fails and kod_platce is read. The later identifikace fails the
			// nazev_platce check and is skipped below, so its value is lost.
			xr.Read();
			// "identifikace"
			if (xr.IsElement("identifikace", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill()) xr.Try(() => o.identifikace = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 479);// .identifikace
			// "kod_platce"
			if (xr.IsElement("kod_platce", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill()) xr.Try(() => o.kod_platce = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 480);// .kod_platce
			// "nazev_platce"
			if (xr.IsElement("nazev_platce", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill()) xr.Try(() => o.nazev_platce = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 481);// .nazev_platce
			// Anything left before the end tag is recorded once, and the reader then advances
			// until it is back at the start depth, which is the end tag.
			if (xr.NodeType != XmlNodeType.EndElement)
			{
				xr.AddException(new UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 477 });
				while (xr.Read() && xr.Depth != d) ;
			}
		}
		else xr.ObjectParsingStart(o);
		// Moves past the end tag, or past the empty element, so the caller continues at the next
		// sibling. Both branches call ObjectParsingStart, so ObjectParsingEnd is always paired
		// with a start.
		xr.Read();
		xr.ObjectParsingEnd(o);
		return o;
	} // Deserialize
	/// <summary>
	/// True only on an element start node whose local name and namespace both match. A text or end
	/// node with the same name returns false.
	/// </summary>
	public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
	{
		return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
	}

	/// <summary>
	/// When a derived type calls this with calledFromDerived set, the before and after context
	/// hooks are skipped, so the derived type runs them around its own checks exactly once.
	/// </summary>
	public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
	{
		if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
		ValidateIdentifikace(ctx, path);
		ValidateKod_platce(ctx, path);
		ValidateNazev_platce(ctx, path);
		if (!calledFromDerived) ctx.Validate(this, path, anonymous);
	}
	/// <summary>
	/// identifikace is required. Null adds a Required violation. Otherwise its length must be 1 to
	/// 10, so "" adds MinLength and an 11-character value adds MaxLength with length 11.
	/// </summary>
	public void ValidateIdentifikace(ValidationContext ctx, string path = null)
	{
		if (identifikace != null)
		{
			if (identifikace.Length < 1) ctx.AddViolation(new SchemaViolation(path + @"/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}identifikace", "MinLength", "1", identifikace.Length, identifikace) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 479 });
			if (identifikace.Length > 10) ctx.AddViolation(new SchemaViolation(path + @"/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}identifikace", "MaxLength", "10", identifikace.Length, identifikace) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 479 });
		}
		else ctx.AddViolation(new SchemaViolation(path + @"/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}identifikace", "Required") { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 479 });
	} // identifikace
	/// <summary>
	/// kod_platce is optional, so null adds nothing. A non-null value must be 1 to 3 characters, so
	/// "ABCD" adds MaxLength with length 4.
	/// </summary>
	public void ValidateKod_platce(ValidationContext ctx, string path = null)
	{
		if (kod_platce != null)
		{
			if (kod_platce.Length < 1) ctx.AddViolation(new SchemaViolation(path + @"/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}kod_platce", "MinLength", "1", kod_platce.Length, kod_platce) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 480 });
			if (kod_platce.Length > 3) ctx.AddViolation(new SchemaViolation(path + @"/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}kod_platce", "MaxLength", "3", kod_platce.Length, kod_platce) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 480 });
		}
	} // kod_platce
	/// <summary>
	/// nazev_platce is optional. A non-null value must be 1 to 255 characters.
	/// </summary>
	public void ValidateNazev_platce(ValidationContext ctx, string path = null)
	{
		if (nazev_platce != null)
		{
			if (nazev_platce.Length < 1) ctx.AddViolation(new SchemaViolation(path + @"/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}nazev_platce", "MinLength", "1", nazev_platce.Length, nazev_platce) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 481 });
			if (nazev_platce.Length > 255) ctx.AddViolation(new SchemaViolation(path + @"/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}nazev_platce", "MaxLength", "255", nazev_platce.Length, nazev_platce) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 481 });
		}
	} // nazev_platce

	/// <summary>
	/// Block is excluded from both XML serialization and persistence mapping.
	/// </summary>
	[XmlIgnore]
	[NotMapped]
	public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block { get; set; }

	/// <summary>
	/// Created lazily on first read, so the getter never returns null.
	/// </summary>
	[XmlIgnore]
	[NotMapped]
	public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl { get { return _AccessControl ?? (_AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); } }
	obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
	/// <summary>
	/// A second lazily created access-control object, independent of AccessControl.
	/// </summary>
	[XmlIgnore]
	[NotMapped]
	public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev { get { return _AccessControlPrev ?? (_AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); } }
	obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;

	/// <summary>
	/// Sets the field named by the action's path from the first choice's string value. A null path
	/// becomes "", and it, like any unknown path, changes nothing.
	/// </summary>
	public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action)
	{
		var path = action.Path ?? "";
		// identifikace
		if (path == "identifikace") identifikace= action.Value._choice_0.StringValue;
		// kod_platce
		else if (path == "kod_platce") kod_platce= action.Value._choice_0.StringValue;
		// nazev_platce
		else if (path == "nazev_platce") nazev_platce= action.Value._choice_0.StringValue;
	} // ProcessDocumentAction
	/// <summary>
	/// Untyped entry point. A null argument passes through as null, but a non-null object of
	/// another type makes the cast throw.
	/// </summary>
	public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion) { return GetActions(ctx, (pv_jpType)newVersion); }
	/// <summary>
	/// Compares this instance, as the old version, with newVersion field by field, using ordinal
	/// string inequality. Each differing field yields one update carrying the old and new value.
	/// </summary>
	public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, pv_jpType newVersion)
	{
		var actions = new List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
		var oldVersion = this;
		// Create
		if (newVersion == null)
		{
			// A null newVersion means creation. The code diffs an empty baseline against this
			// instance, so only non-null fields produce updates. For example, identifikace "123"
			// with the rest null gives a create action plus one update from null to "123". The
			// recursive call does not recurse again because its newVersion is non-null.
			oldVersion = new pv_jpType(false);
			newVersion = this;
			// Creation of an object
			actions.AddCreateAction(this);
			// Add actions of members
			actions.AddRange(oldVersion.GetActions(ctx, newVersion));
			return actions;
		}
		// Atomic
		// identifikace
		if (oldVersion.identifikace != newVersion.identifikace) actions.AddUpdate("identifikace", oldVersion.identifikace, newVersion.identifikace);
		// kod_platce
		if (oldVersion.kod_platce != newVersion.kod_platce) actions.AddUpdate("kod_platce", oldVersion.kod_platce, newVersion.kod_platce);
		// nazev_platce
		if (oldVersion.nazev_platce != newVersion.nazev_platce) actions.AddUpdate("nazev_platce", oldVersion.nazev_platce, newVersion.nazev_platce);

		return actions;
	} // GetActions
	// identifikace
	/// <summary>pokyny: identifikátor osoby, náhradní identifikace, obdoba čísla pojištěnce</summary>
	[DataMember(Name = "identifikace")]
	[Field(Label = "identifikace osoby", MinLength = 1, MaxLength = 10, Description = "pokyny: identifikátor osoby, náhradní identifikace, obdoba čísla pojištěnce", Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:pv_jpType:identifikace", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
	[XmlElement(ElementName = "identifikace")]
	[MaxLength(10)]
	public string identifikace
	{
		get { return _identifikace; }
		// Assigning the current value raises no notification. Only a real change does.
		set { if (value != _identifikace) { _identifikace = value; NotifyPropertyChanged("identifikace"); } }
	} protected string _identifikace;
	// kod_platce
	/// <summary>pokyny: kód plátce po dohodě komunikujících stran, obdoba kódu pojišťovny</summary>
	[DataMember(Name = "kod_platce")]
	[XmlElement(ElementName = "kod_platce")]
	[MaxLength(3)]
	
	[Field(Label = "kód plátce", MinLength = 1, MaxLength = 3, Description = "pokyny: kód plátce po dohodě komunikujících stran, obdoba kódu pojišťovny", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:pv_jpType:kod_platce", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
	public string kod_platce
	{
		get { return _kod_platce; }
		// Same change-only notification rule as identifikace.
		set { if (value != _kod_platce) { _kod_platce = value; NotifyPropertyChanged("kod_platce"); } }
	} protected string _kod_platce;
	// nazev_platce
	[DataMember(Name = "nazev_platce")]
	[XmlElement(ElementName = "nazev_platce")]
	[Field(Label = "název plátce", MinLength = 1, MaxLength = 255, Description = "", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:pv_jpType:nazev_platce", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
	[MaxLength(255)]
	public string nazev_platce
	{
		get { return _nazev_platce; }
		// Same change-only notification rule as identifikace.
		set { if (value != _nazev_platce) { _nazev_platce = value; NotifyPropertyChanged("nazev_platce"); } }
	} protected string _nazev_platce;

	/// <summary>
	/// Parent node
	/// </summary>
	[NotMapped]
	[Field(Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:pv_jpType:__Parent")]
	[XmlElement(ElementName = "__Parent")]
	[DataMember(Name = "__Parent")]
	[XmlIgnore]
	public object __Parent { get; set; }
	/// <summary>
	/// If dest is already in the context's destination set, it is returned without copying. This
	/// stops repeated or cyclic copies into one target. AfterCopy runs only after a real copy.
	/// </summary>
	public pv_jpType CopyTo(pv_jpType dest, MappingContext ctx) { if (!ctx.DestInstances.Add(dest)) return dest; CopyToAtomic(dest); ctx.AfterCopy(this, dest); return dest; }
	/// <summary>
	/// Each clone uses a fresh context. The new instance runs InitDefaults before the fields are
	/// overwritten.
	/// </summary>
	public object Clone() { return this.CopyTo(new pv_jpType(), new MappingContext()); }
	/// <summary>
	/// Assigns through the destination's setters, so dest raises notifications for each value that
	/// differs.
	/// </summary>
	public pv_jpType CopyToAtomic(pv_jpType dest)
	{
		dest.identifikace = identifikace;
		dest.kod_platce = kod_platce;
		dest.nazev_platce = nazev_platce;
		return dest;
	} // CopyToAtomic
	// ToString()
	///<summary>Fields together by ", "</summary>
	public override string ToString()
	{
		// Drops null and empty fields before joining. For example, "A1", null and "X" give "A1,
		// X", and all null gives "".
		return (new[] {identifikace ?? "" ,kod_platce ?? "" ,nazev_platce ?? "" }).Where(o=> o != "").Join(", " );
	}
	// Node
	///<summary>Converts object to Node tree</summary>
	public virtual Node ToNode(Node _n =null, INodeMap ctx = null)
	{
		// If this object is already mapped in the context, the earlier node's children are reused
		// instead of rebuilt. Registering before adding children keeps shared or cyclic references
		// from looping.
		if (ctx == null) ctx = new MappingContextBase();
		Node typeNode;
		if (_n == null) _n = new Node { Name = "pv_jpType" };
		if (ctx.TryGetNode(this, out typeNode)) { _n.AddChildrenFromTypeNode(typeNode); return _n; }
		ctx.AddNode(this, _n);
		// identifikace is always added (MinOccurs 1), with Value "" when null while ValueObj keeps
		// the null. The optional fields are added only when non-null.
		_n.Add(new Node { Name = "identifikace", Label = "identifikace osoby", DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWBIT.htm", Description = "pokyny: identifikátor osoby, náhradní identifikace, obdoba čísla pojištěnce", Value = identifikace ?? "", ValueObj = identifikace, MinOccurs = 1, MaxOccurs = 1});
		if (kod_platce != null) _n.Add(new Node { Name = "kod_platce", Label = "kód plátce", DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWBIT.htm", Description = "pokyny: kód plátce po dohodě komunikujících stran, obdoba kódu pojišťovny", Value = kod_platce ?? "", ValueObj = kod_platce, MinOccurs = 0, MaxOccurs = 1});
		if (nazev_platce != null) _n.Add(new Node { Name = "nazev_platce", Label = "název plátce", DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWBIT.htm", Value = nazev_platce ?? "", ValueObj = nazev_platce, MinOccurs = 0, MaxOccurs = 1});
		// Links the node back to this instance.
		_n.ValueObj = this;
		return _n;
	} // ToNode
} // class pv_jpType
}

#pragma warning restore 109
