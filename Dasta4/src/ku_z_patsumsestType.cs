using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Diagnostics;

using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.https___ezprava_net_xsd;

namespace Dasta4
{
namespace urn_cz__mzcr_ns_dasta_ds4_ds_ip
{
	[DataContract(Name="ku_z_patsumsestType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
	[Field(Label="*ku_z_patsumsest - dokument Patient Summary", Description="Zaslání dokumentu „souhrn o pacientovi“ (HL7 CDA).", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_patsumsestType", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
	public class ku_z_patsumsestType : INativeSerializable, IValidatable, IVersioned<ku_z_patsumsestType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
	{
	private AccessControl _AccessControl;
	private AccessControl _AccessControlPrev;
	protected ktextType _ktext;

	public ku_z_patsumsestType()
	{
		InitDefaults();
	}

	public ku_z_patsumsestType(bool initDefaults)
	{
		if (initDefaults) InitDefaults();
	}

	/// <summary>inicializuje instanci s hodnotami z Xsd (default sloupce; používá se v konstruktoru)</summary>
	public virtual void InitDefaults()
	{
		ktext = new ktextType();
	}

	public event PropertyChangedEventHandler PropertyChanged;

	/// <summary>vyvolá událost PropertyChanged</summary>
	/// <param name="propertyName">jméno změněné property (předvyplňuje se z CallerMemberName)</param>
	protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
	{
		// The handler is copied to a local so an unsubscribe on another thread between the null
		// check and the call cannot cause a NullReferenceException.
		var ev = PropertyChanged; // synchronization
		try
		{
			if (ev != null)
				ev(this, new PropertyChangedEventArgs(propertyName));
		}
		catch (Exception ex)
		{
			Trace.WriteLine(ex.ToString());
		}

		this.NotifyListener(new PropertyChangedEventArgs(propertyName));
	}

	/// <summary>serialize current instance to XmlWriter (does NOT call WriteStartElement and WriteEndElement)</summary>
	public virtual void Serialize(System.Xml.XmlWriter xw)
	{
		XmlUtil.WriteSerializableElement(xw, this.ktext, "ktext", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip");
	}

	/// <summary>serialize current instance to XmlWriter (does call WriteStartElement and WriteEndElement)</summary>
	public virtual void SerializeAsElement(System.Xml.XmlWriter xw)
	{
		xw.WriteStartElement("ku_z_patsumsestType", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip");
		Serialize(xw);
		xw.WriteEndElement();
	}

	/// <summary>deserializes and returns a new ku_z_patsumsestType instance from XmlReader (advances the reader)</summary>
	public static ku_z_patsumsestType Deserialize(XmlReaderEx xr)
	{
		// Only the first attribute is checked; any attribute outside the xmlns and XML Schema
		// instance namespaces is recorded as an error rather than thrown, and parsing continues.
		if (xr.MoveToFirstAttribute())
		{
			if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance")
			{
				xr.AddException(new UnexpectedAttributeException(xr) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr=318});
			}
		}
		ku_z_patsumsestType result = new ku_z_patsumsestType();

		xr.MoveToElement();
		if (!xr.IsEmptyElement)
		{
			int depth = xr.Depth;
			xr.ObjectParsingStart(result);
			xr.Read();

			// consider all element children
			if (ktextType.CanDeserialize(xr, "ktext", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip")) result.ktext = ktextType.Deserialize(xr);

			// Anything left before the end tag is reported, then skipped by reading until the
			// depth returns to that of the start element, so the final Read leaves the reader past
			// this element.
			if (xr.NodeType != System.Xml.XmlNodeType.EndElement)
			{
				xr.AddException(new UnexpectedNodeException(xr) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 318});
				// forcibly move reader until end of element is reached
				while (xr.Read() && xr.Depth != depth);
			}
		}
		else xr.ObjectParsingStart(result);

		// Consumes the end tag, or the empty element itself, so the caller sees the next sibling.
		xr.Read();
		xr.ObjectParsingEnd(result);

		return result;
	}

	/// <summary>vrací true pokud je možné načít instanci ku_z_patsumsestType z dané pozice v XmlReader</summary>
	public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
	{
		return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
	}

	/// <summary>perform validation of current instance</summary>
	public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index=0)
	{
		// A derived type calling with calledFromDerived true runs its own before and after hooks,
		// so they run once per object.
		if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
		ValidateKtext(ctx, path);
		if (!calledFromDerived) ctx.Validate(this, path, anonymous);
	}

	/// <summary>perform validation of the 'ktext' property</summary>
	public void ValidateKtext(ValidationContext ctx, string path = null)
	{
		if (ktext != null)
		{
			// Child paths are built as "parent/Q{namespace}name"; with no parent path the child
			// path starts without a slash.
			ktext.Validate(ctx, (path==null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}ktext", false, false, 0);
		}
		else ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}ktext", "Required", null, null, null) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr=320});
	}

	/// <summary>stav bloku</summary>
	[System.ComponentModel.DataAnnotations.Schema.NotMapped]
	[XmlIgnoreAttribute]
	public BlockType Block { get; set; }

	/// <summary>aktuální stav atributů AccessControl</summary>
	[System.ComponentModel.DataAnnotations.Schema.NotMapped]
	[XmlIgnoreAttribute]
	public AccessControl AccessControl {
		get { return this._AccessControl ?? (this._AccessControl = new AccessControl()); }
	}
		
	/// <summary>uloží aktuální stav atributů AccessControl</summary>
	[System.ComponentModel.DataAnnotations.Schema.NotMapped]
	[XmlIgnoreAttribute]
	public AccessControl AccessControlPrev {
		get { return this._AccessControlPrev ?? (this._AccessControlPrev = new AccessControl()); }
	}

	/// <summary>zpracuje akci s dokumentem</summary>
	public void ProcessDocumentAction(DocumentActionType action)
	{
		// A null Path is treated as empty, so it matches no case and the action is ignored without
		// error, as is any path other than "ktext".
		switch (action.Path ?? "")
		{
			case "ktext":
				if (action.ActionKind == "delete") ktext = null;
				else if (action.ActionKind == "set") ktext = action.GetValue<ktextType>();
				else if (action.ActionKind == "update") action.ChildBlocks.ApplyChanges<ktextType>(ktext);
				else throw new Exception("Invalid action kind: " + action.ActionKind);
				break;
		}
	}

	/// <summary>vrací akce s dokumentem pro převod do DocumentAction</summary>
	public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
	{
		return GetActions(ctx, (ku_z_patsumsestType)newVersion);
	}
		
	/// <summary>vrací akce s dokumentem pro převod do DocumentAction</summary>
	public List<DocumentAction> GetActions(ActionsContext ctx, ku_z_patsumsestType newVersion)
	{
		var result = new List<DocumentAction>();
		ku_z_patsumsestType oldVersion = this;

		// case of a newly created item
		if (newVersion == null)
		{
			// Passing false skips InitDefaults, so the empty old version has no ktext and the
			// recursive call below yields a create-style update for every set field rather than a
			// diff against a default ktextType.
			oldVersion = new ku_z_patsumsestType(false);
			oldVersion.ktext=null;
			newVersion = this;

			result.AddCreateAction(this);
			result.AddRange(oldVersion.GetActions(ctx, newVersion));
			return result;
		}

		// objects have been created for both versions
		if (oldVersion.ktext != null || newVersion.ktext != null) result.AddObjectUpdate(ctx, "ktext", oldVersion.ktext, newVersion.ktext);

		return result;
	}

	/// <summary>dokument souhrn o pacientovi</summary>
	[DataMember(Name="ktext")]
	[XmlElement(ElementName="ktext")]
	[Field(Label="dokument souhrn o pacientovi", Description="pokyny: Sestava Patient Summary (HL7 CDA) zasílaná prostřednictvím DASTA (DS4) jako XML.", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_patsumsestType:ktext", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
	public ktextType ktext {
		get { return _ktext; }
		// The parent link and the notification happen only when the reference changes; assigning
		// the same instance again raises no PropertyChanged. Setting null leaves the old child's
		// __Parent pointing here.
		set { if (value != _ktext) { _ktext = value; if (value != null) value.__Parent = this; NotifyPropertyChanged("ktext"); }}
	}

	[XmlElement(ElementName="__Parent")]
	[DataMember(Name="__Parent")]
	[XmlIgnoreAttribute]
	[System.ComponentModel.DataAnnotations.Schema.NotMapped]
	[Field(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_patsumsestType:__Parent")]
	public object __Parent { get; set; }

	/// <summary>převede aktuální instanci do jiné, klonovanim nebo vytvořením nové</summary>
	public ku_z_patsumsestType CopyTo(ku_z_patsumsestType dest, MappingContext ctx)
	{
		// DestInstances records every destination already filled; returning early on a repeat
		// stops endless recursion on shared or cyclic references and keeps one copy per source
		// object.
		if (!ctx.DestInstances.Add(dest)) return dest;
		if (ktext != null) dest.ktext = ktext.CopyTo(ctx.GetInstance<ktextType>(ktext), ctx); else dest.ktext = null;

		ctx.AfterCopy(this, dest);
		return dest;
	}

	/// <summary>klonuje current instanci</summary>
	public object Clone()
	{
		// The new instance runs InitDefaults, but CopyTo then overwrites ktext, leaving null when
		// the source has none.
		return CopyTo(new ku_z_patsumsestType(), new MappingContext());
	}
		
	/// <summary>převede aktuální atomickou instanci do jiné instance pouze pokud jsou typu string, double, byte[] nebo nullable</summary>
	public ku_z_patsumsestType CopyToAtomic(ku_z_patsumsestType dest)
	{
		return dest;
	}

	/// <summary>textová reprezentace objektu</summary>
	public override string ToString()
	{			
		// Concatenating with "" turns a null ktext into an empty string, which the filter then
		// drops, so a null ktext gives an empty result.
		string[] list = { "" + ktext };
		return LinqUtil.Join(list.Where(o => o != ""), ", ");
	}

	/// <summary>vrátí Node popisující current instanci</summary>
	public virtual Node ToNode(Node _n=null, INodeMap ctx=null)
	{
		if (ctx == null) ctx = new MappingContextBase();
		if (_n == null) _n = new Node() {Name = "ku_z_patsumsestType"};
		Node existing;
		// An instance already mapped is not walked again; its children are attached to the new
		// node, which keeps cycles from recursing forever.
		if (ctx.TryGetNode(this, out existing))
		{
			_n.AddChildrenFromTypeNode(existing);
			return _n;
		}
		ctx.AddNode(this, _n);
		if (ktext != null) _n.Add(((ITree)ktext).ToNode(new Node() {Name = "ktext", Label = "dokument souhrn o pacientovi", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSACU.htm", Description = "pokyny: Sestava Patient Summary (HL7 CDA) zasílaná prostřednictvím DASTA (DS4) jako XML.", ValueObj = ktext, MinOccurs=1, MaxOccurs=1}, ctx));
		_n.ValueObj = this;
		return _n;
	}
	}
}
}
