/*
 * Holds a record of two strings, id_number and stat, plus a nested dat_xxType date object dat_pl,
 * and moves it between several forms. Deserialize reads it from XML and Serialize writes it back.
 * Validate checks schema length and required rules. GetActions and ProcessDocumentAction turn two
 * versions into a list of edit actions and apply such actions. CopyTo and Clone make copies, and
 * ToNode builds a display tree. Every property setter raises PropertyChanged and forwards the
 * change through NotifyListener. Setting dat_pl also points the child's __Parent back at this
 * object.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using ValidationContext = obvaRel.Xsd.ValidationContext;
using System.ComponentModel.DataAnnotations.Schema;

using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.https___ezprava_net_xsd;



#pragma warning disable 162, 219, 649, 108, 109

// ReSharper disable once CheckNamespace
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip {
[FieldAttribute(Label = @"*passport – cestovní pas", Description = @"Údaje z cestovního pasu", NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_ip:passportType", XsdFile  = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
[DataContract(Name = @"passportType", Namespace = @"urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
public class passportType : INativeSerializable, IValidatable, IVersioned<passportType>, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
{
	/// <summary>
	/// Delegate list behind the PropertyChanged event; add and remove update it without a lock.
	/// </summary>
	private PropertyChangedEventHandler _propertyChanged;
	
	public event PropertyChangedEventHandler PropertyChanged {
		add {
			PropertyChangedEventHandler current = _propertyChanged;
			PropertyChangedEventHandler previous;
			// Compare-exchange retry: combine onto the value just read, then publish it only if
			// the field still holds that value. If another thread changed it in between, loop with
			// the value that thread stored.
			do {
				previous = current;
				PropertyChangedEventHandler combined = (PropertyChangedEventHandler)System.Delegate.Combine(previous, value);
				current = System.Threading.Interlocked.CompareExchange(ref _propertyChanged, combined, previous);
			} while (!object.ReferenceEquals(current, previous));
		}
		remove {
			PropertyChangedEventHandler current = _propertyChanged;
			PropertyChangedEventHandler previous;
			do {
				previous = current;
				PropertyChangedEventHandler removed = (PropertyChangedEventHandler)System.Delegate.Remove(previous, value);
				current = System.Threading.Interlocked.CompareExchange(ref _propertyChanged, removed, previous);
			} while (!object.ReferenceEquals(current, previous));
		}
	}
	
	/// <summary>
	/// Exceptions thrown by handlers are written to Trace and not rethrown. NotifyListener then
	/// runs with a new args object for the same property name, whether or not a handler threw.
	/// </summary>
	protected void NotifyPropertyChanged ([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
	{
		try {
			if (this._propertyChanged != null) this._propertyChanged(this, new PropertyChangedEventArgs(propertyName));
		} catch (System.Exception ex) {
			Trace.WriteLine (ex.ToString());
		}
		this.NotifyListener(new PropertyChangedEventArgs(propertyName));
	}
	
	private AccessControl _AccessControl;
	
	[System.Xml.Serialization.XmlIgnore]
	[System.ComponentModel.DataAnnotations.Schema.NotMapped]
	public AccessControl AccessControl {
		get {
			// Created on first read and kept, so this getter never returns null.
			return _AccessControl ?? (_AccessControl = new AccessControl());;
		}
	}

	private AccessControl _AccessControlPrev;
	
	[System.Xml.Serialization.XmlIgnore]
	[System.ComponentModel.DataAnnotations.Schema.NotMapped]
	public AccessControl AccessControlPrev {
		get {
			return _AccessControlPrev ?? (_AccessControlPrev = new AccessControl());;
		}
	}

	
	/// <summary>
	/// The parameterless constructor always runs InitDefaults. The bool overload lets GetActions
	/// build a bare baseline without defaults.
	/// </summary>
	public passportType()
	{
		
		this.InitDefaults();
	}
	
	public passportType(bool initDefaults) 
	{
		if (initDefaults) this.InitDefaults();
	}
	
	/// <summary>
	/// Empty here; derived classes may override it to preset values.
	/// </summary>
	public virtual void InitDefaults()
	{
		
	}

	/// <summary>
	/// Writes the children in the fixed order that Deserialize expects to read them back.
	/// </summary>
	public virtual void Serialize(XmlWriter xw)
	{
		 xw.WriteElement(this.id_number, "id_number", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
		 xw.WriteElement(this.stat, "stat", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
		 xw.WriteSerializableElement(this.dat_pl, "dat_pl", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
	}
	
	public virtual void SerializeAsElement(XmlWriter xw) {
		xw.WriteStartElement("passportType", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
		Serialize(xw);
		xw.WriteEndElement();
	}
	
	/// <summary>
	/// Expects the reader on this element's start tag. An unexpected first attribute is recorded on
	/// the reader as an exception instead of thrown, and anything in the xmlns or XML Schema
	/// instance namespaces is accepted.
	/// </summary>
	public static passportType Deserialize(XmlReaderEx xr) {
		if (xr.MoveToFirstAttribute()) {
			if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance") xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 2536});
		}
		var o = new passportType();
		
		// Returns from the attribute to the element, so IsEmptyElement and Depth describe the
		// element itself.
		xr.MoveToElement();
		if (!xr.IsEmptyElement) {
			// The element's depth is saved so that skipping stops at its own end tag.
			var d = xr.Depth;
		
			xr.ObjectParsingStart (o);
			
			// Steps to the first child. Each child is taken only when it is next in the order
			// id_number, stat, dat_pl. For example, <stat/> followed by <id_number/> reads stat,
			// leaves id_number null and then reports the leftover node.
			xr.Read();
			if (xr.IsElement("id_number", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill()) xr.Try(()=> { o.id_number = xr.ReadElementContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 2538);
			if (xr.IsElement("stat", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill()) xr.Try(()=> { o.stat = xr.ReadElementContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 2539);
			if (urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType.CanDeserialize(xr, "dat_pl", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.dat_pl = urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType.Deserialize(xr);
			// Any node left over is reported once, and the rest of the content is skipped until
			// the reader is back at depth d.
			if (xr.NodeType != XmlNodeType.EndElement) {
				xr.AddException(new UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 2536});
				while (xr.Read() && xr.Depth != d);
			}
		}
		else
			xr.ObjectParsingStart (o);
		
		// Moves past the end tag, or past the empty element, so the caller continues at the next
		// sibling.
		xr.Read();

		xr.ObjectParsingEnd (o);
		
		return o; 
	}
	
	public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
		return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
	}
	
	/// <summary>
	/// With calledFromDerived false, the context's before and after hooks wrap the field checks.
	/// Passing true skips both hooks.
	/// </summary>
	public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) 
	{
		if (calledFromDerived == false) ctx.OnBeforeValidate(this, path, anonymous);
		
		ValidateId_number(ctx, path);
		ValidateStat(ctx, path);
		ValidateDat_pl(ctx, path);
		
		if (calledFromDerived == false) ctx.Validate(this, path, anonymous);
	}

	/// <summary>
	/// id_number is required, so null adds a Required violation. Otherwise its length must be 1 to
	/// 20: an empty string reports MinLength 0, and 21 characters report MaxLength 21.
	/// </summary>
	public void ValidateId_number(ValidationContext ctx, string path = null)
	{
		if (id_number != null)
		{
			if (id_number.Length < 1) ctx.AddViolation(new SchemaViolation(path + @"/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}id_number", "MinLength", "1", id_number.Length, id_number) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2538});
			if (id_number.Length > 20) ctx.AddViolation(new SchemaViolation(path + @"/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}id_number", "MaxLength", "20", id_number.Length, id_number) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2538});
		}
		else
			ctx.AddViolation(new SchemaViolation(path + @"/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}id_number", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2538});
	}

	/// <summary>
	/// stat is optional, so null adds nothing. A value like "ABCD" (length 4) reports MaxLength.
	/// </summary>
	public void ValidateStat(ValidationContext ctx, string path = null)
	{
		if (stat != null)
		{
			if (stat.Length < 1) ctx.AddViolation(new SchemaViolation(path + @"/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}stat", "MinLength", "1", stat.Length, stat) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2539});
			if (stat.Length > 3) ctx.AddViolation(new SchemaViolation(path + @"/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}stat", "MaxLength", "3", stat.Length, stat) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2539});
		}
	}

	public void ValidateDat_pl(ValidationContext ctx, string path = null)
	{
		if (dat_pl != null)
		{
			// The nested path gets a "/" only when path is non-null, so a null path gives
			// "Q{...}dat_pl". The string checks append "/Q{...}" directly.
			dat_pl.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dat_pl", false, false, 0);
		}
	}

	[FieldAttribute(Label=@"číslo cestovního pasu", MinLength=1, MaxLength=20, Description=@"", Required=true, Optional=false, NodeUri=@"urn:cz-mzcr:ns:dasta:ds4:ds_ip:passportType:id_number", XsdFile  = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
	[DataMember(Name = @"id_number")]
	[MaxLength(20)]
	[XmlElement(ElementName = @"id_number")]
	public string id_number
	{
		get { return _id_number; }
		// Strings compare by value, so assigning an equal string raises no notification.
		set { if (value != _id_number) { _id_number = value; NotifyPropertyChanged(); } }
	}
	protected string _id_number;

	[FieldAttribute(Label=@"stát, který cestovní pas vydal", MinLength=1, MaxLength=3, Description=@"pokyny: pokud není uvedeno, považuje se za pas vydaný ČR - CZE poznámka: v UZISových blocích se používá interní čís. Zeme, položka kod", Optional=true, NodeUri=@"urn:cz-mzcr:ns:dasta:ds4:ds_ip:passportType:stat", XsdFile  = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
	[DataMember(Name = @"stat")]
	[MaxLength(3)]
	[XmlElement(ElementName = @"stat")]
	public string stat
	{
		get { return _stat; }
		set { if (value != _stat) { _stat = value; NotifyPropertyChanged(); } }
	}
	protected string _stat;

	[FieldAttribute(Label=@"konec platnosti cestovního pasu", Description=@"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/MZAUJ.htm#dat_pok"">datumy a časy - pokyny</a>", Optional=true, NodeUri=@"urn:cz-mzcr:ns:dasta:ds4:ds_ip:passportType:dat_pl", XsdFile  = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
	[DataMember(Name = @"dat_pl")]
	[XmlElement(ElementName = @"dat_pl")]
	public urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType dat_pl
	{
		get { return _dat_pl; }
		// Compared by reference: a different but equal object still counts as a change and becomes
		// the child's __Parent.
		set { if (object.ReferenceEquals(value, _dat_pl) == false) { _dat_pl = value; if (value != null) value.__Parent = this; NotifyPropertyChanged(); } }
	}
	protected urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType _dat_pl;
	
	[XmlElement(ElementName = "__Parent")]
	[DataMember(Name="__Parent")]
	[XmlIgnore]
	[NotMapped]
	[FieldAttribute(Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:passportType:__Parent")]
	public object __Parent
	{
		get;
		set;
	}

	[NotMapped]
	[XmlIgnore]
	public BlockType Block
	{
		get;
		set;
	}

	/// <summary>
	/// Dispatches on the action's Path. A null Path becomes "" and, like any unknown path, does
	/// nothing. For the string fields ActionKind is not checked, and the value always comes from
	/// _choice_0.StringValue.
	/// </summary>
	public void ProcessDocumentAction (obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action) {
		switch (action.Path ?? "") {
			case "id_number":
				id_number = action.Value._choice_0.StringValue; break;
			case "stat":
				stat = action.Value._choice_0.StringValue; break;
			case "dat_pl":
				switch (action.ActionKind) {
					case "delete":
						dat_pl = null;
						break;
					case "set":
						dat_pl = action.GetValue<urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>();
						break;
					case "update":
						// Applies child-level changes to the existing object in place. The
						// reference stays the same, so this setter raises no notification.
						action.ChildBlocks.ApplyChanges<urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(dat_pl);
						break;
					default:
						// Any kind other than delete, set or update throws.
						throw new System.Exception("Invalid action kind: " + action.ActionKind);
				}
				break;
		}
	}

	/// <summary>
	/// The cast throws InvalidCastException for other types. A null passes through as null and is
	/// treated as a create.
	/// </summary>
	public List<DocumentAction> GetActions (ActionsContext ctx, object newVersion) {
		return GetActions(ctx, (passportType)newVersion);
	}
	
	public List<DocumentAction> GetActions (ActionsContext ctx, passportType newVersion) 
	{
		List<DocumentAction> actions = new List<DocumentAction>();
		var old = this;
		// A null newVersion means this object is new. The code records a create action, then diffs
		// an empty instance against this. For example, id_number "X" with stat and dat_pl null
		// yields a create action plus one id_number update.
		if (newVersion == null) {
			old = new passportType(false); 
			newVersion = this;
			actions.AddCreateAction(this);
			 
			actions.AddRange(old.GetActions(ctx, newVersion));
			return actions;
		}
		
		if (old.id_number != newVersion.id_number) actions.AddUpdate("id_number", old.id_number, newVersion.id_number);
		if (old.stat != newVersion.stat) actions.AddUpdate("stat", old.stat, newVersion.stat);
		// The nested diff runs only when at least one side has a dat_pl. If both are null, no
		// action is produced.
		if (old.dat_pl != null || newVersion.dat_pl != null) actions.AddObjectUpdate<urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(ctx, "dat_pl", old.dat_pl, newVersion.dat_pl);
		
		return actions;
	}

	public passportType CopyTo(passportType dest, MappingContext ctx)
	{
		// DestInstances records every destination already filled. Meeting the same dest again
		// returns at once, which stops repeated copying and endless loops in cyclic graphs.
		if (!ctx.DestInstances.Add(dest)) return dest;
		
		this.CopyToAtomic(dest);
		
		// The target for the child copy is obtained from the context rather than created here.
		if (this.dat_pl != null) dest.dat_pl = this.dat_pl.CopyTo(ctx.GetInstance<urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(this.dat_pl), ctx); else dest.dat_pl = null;
		ctx.AfterCopy(this, dest);
		
		return dest;
	}

	/// <summary>
	/// A fresh MappingContext starts with an empty visited set, so the whole graph is copied.
	/// </summary>
	public object Clone()
	{
		return CopyTo(new passportType(), new MappingContext());
	}
	
	/// <summary>
	/// Copies only the two strings; dat_pl is handled by CopyTo.
	/// </summary>
	public passportType CopyToAtomic(passportType dest)
	{
		dest.id_number = this.id_number;
		dest.stat = this.stat;
		
		return dest;
	}

	public override string ToString() {
		// Null and empty parts are dropped before joining. For example, id_number "AB1" with stat
		// "CZ" and dat_pl null gives "AB1, CZ".
		string[] arr = { id_number ?? "", stat ?? "", "" + dat_pl };
		return string.Join(", ", arr.Where(o => o != ""));
	}
	
	/// <summary>
	/// The context remembers the node built for each object. If this object was already mapped,
	/// that node's children are copied into _n instead of being built again.
	/// </summary>
	public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
	{
		if (ctx == null) ctx = new MappingContextBase();

		if (_n == null) _n = new Node () { Name = @"passportType" };

		Node n;
		if (ctx.TryGetNode(this, out n)) {
			_n.AddChildrenFromTypeNode(n);
			return _n;
		}

		// Registered before the children are built, so a reference back to this object finds the
		// node instead of recursing.
		ctx.AddNode(this, _n);
		
		// id_number is always added, as "" when null, because it is required. stat and dat_pl
		// appear only when set.
		_n.Add(new Node() { Name = @"id_number", Label = @"číslo cestovního pasu", DocUrl = @"https://www.dastacr.cz/dasta/hypertext/MZBDD.htm", Value = id_number ?? "", ValueObj = id_number, MinOccurs = 1, MaxOccurs = 1});
		if (this.stat != null) _n.Add(new Node() { Name = @"stat", Label = @"stát, který cestovní pas vydal", DocUrl = @"https://www.dastacr.cz/dasta/hypertext/MZBDD.htm", Description = @"pokyny: pokud není uvedeno, považuje se za pas vydaný ČR - CZE poznámka: v UZISových blocích se používá interní čís. Zeme, položka kod", Value = stat ?? "", ValueObj = stat, MinOccurs = 0, MaxOccurs = 1});
		if (this.dat_pl != null) _n.Add(((ITree)dat_pl).ToNode(new Node() { Name = @"dat_pl", Label = @"konec platnosti cestovního pasu", DocUrl = @"https://www.dastacr.cz/dasta/hypertext/DSACW.htm", Description = @"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/MZAUJ.htm#dat_pok"">datumy a časy - pokyny</a>", ValueObj = dat_pl, MinOccurs = 0, MaxOccurs = 1}, ctx));

		_n.ValueObj = this;	
		
		return _n;
	}
}


} 
// end of namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip
