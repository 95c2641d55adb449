/*
 * Holds one record of four string attributes and two dates, reads and writes it as attributes of
 * an XML element, checks the strings against length limits, and turns differences between two
 * copies into update actions. Deserialize does not throw on unknown attributes or child content;
 * it records them as exceptions on the XmlReaderEx and leaves the reader just past the element.
 * Each property setter raises PropertyChanged and calls NotifyListener only when the value really
 * changes. Serialize, Deserialize, Validate, GetActions, ProcessDocumentAction, CopyToAtomic and
 * ToNode each list the same six fields, so adding a field means editing all of them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using System.Diagnostics;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using env = obvaRel.Xsd.https___ezprava_net_xsd;

namespace Dasta4 
{
#region Types

// ----------------- CLASSES -------------------


[obvaRel.Util.Field(XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", NodeUri = "lmphknVetaType")]
[DataContract(Name = @"lmphknVetaType", Namespace = "")]
public class lmphknVetaType  : INotifyPropertyChanged, IValidatable, INativeSerializable, IVersioned<lmphknVetaType>, IVersioned, IProcessActions, ITree, ICloneable  
	{ 
	#region Constructors
	/// <summary>
	/// Runs InitDefaults, which is empty here but virtual, so a subclass override runs before that
	/// subclass's own constructor body.
	/// </summary>
	public lmphknVetaType()
	{
		InitDefaults();
	}
				
	/// <summary>
	/// Passing false gives a blank instance; GetActions uses this as the empty baseline when it
	/// diffs a new record.
	/// </summary>
	public lmphknVetaType(bool initDefaults)
	{
		if (initDefaults) InitDefaults();
	}
	#endregion
		
	#region Defaults
	
	public virtual void InitDefaults()
	{		
	}
	#endregion
	// ***** ALL MODEL CLASSES *****

	// ***** INotifyPropertyChanged *****
	public event PropertyChangedEventHandler PropertyChanged;
	/// <summary>
	/// CallerMemberName fills propertyName with the calling setter's name, for example "n32" when
	/// called from the n32 setter.
	/// </summary>
	protected void NotifyPropertyChanged([CallerMemberName] String propertyName = "")
	{	
		// The handler is copied to a local before the null check; an exception from any handler is
		// only traced, so the NotifyListener call below still runs.
		try { var evo = PropertyChanged; if (evo != null) evo(this, new PropertyChangedEventArgs(propertyName)); }
		catch (Exception e) 	{ Trace.WriteLine(e.ToString()); }
		this.NotifyListener(new PropertyChangedEventArgs(propertyName)); 
	}
	
	// ***** INativeSerializable *****

		public virtual void Serialize(XmlWriter xw)
		{
			// Each of the six values is written as an attribute with an empty namespace; the two
			// dates are turned into text by XmlConvertAtomic.ToString first.
			xw.WriteAttribute(this.klic, "klic", "");
			xw.WriteAttribute(this.n32, "n32", "");
			xw.WriteAttribute(this.n55, "n55", "");
			xw.WriteAttribute(this.poradi, "poradi", "");
			xw.WriteAttribute(XmlConvertAtomic.ToString(this.plati_od), "plati_od", "");
			xw.WriteAttribute(XmlConvertAtomic.ToString(this.plati_do), "plati_do", "");
		}

		/// <summary>
		/// The element is always named lmphknVetaType with no namespace, whatever name the parent
		/// schema uses for it.
		/// </summary>
		public virtual void SerializeAsElement(XmlWriter xw)
		{	
			xw.WriteStartElement("lmphknVetaType", "");
			Serialize(xw);		
			xw.WriteEndElement();
		}
		
		public static lmphknVetaType Deserialize(XmlReaderEx xr)
		{	
			int parentDepth;
			// A first pass over all attributes only reports unknown ones; their values are read in
			// the second pass below.
			if(xr.MoveToFirstAttribute())
			{
				// Keys are namespace plus ":" plus local name, and these attributes have an empty
				// namespace, so klic is looked up as ":klic".
				var knownAttributes = new HashSet<string>()
				{	
					":klic",
					":n32",
					":n55",
					":poradi",
					":plati_od",
					":plati_do"
				};
				
				do
				{
					// Namespace declarations and xsi attributes are let through; any other name,
					// e.g. foo="1" giving key ":foo", adds an UnexpectedAttributeException and
					// reading goes on.
					if (xr.NamespaceURI != @"http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != @"http://www.w3.org/2001/XMLSchema-instance" && !knownAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName))
						xr.AddException(new UnexpectedAttributeException(xr)
						{ 
							XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 
							XsdLineNr = (int?) 1293 
						});
				}
				while(xr.MoveToNextAttribute());
			}
						
			// Each known attribute is then read through xr.Try with its schema line; for plati_od
			// and plati_do the text goes through Date.Parse, and if that throws, the property is
			// not assigned.
			var o = new lmphknVetaType();	
			
		  // reading klic -- atom
			if (xr.MoveToAttribute("klic", ""))
				xr.Try(() => o.klic = xr.ReadContentAsString() , @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1294);	
			
		  // reading n32 -- atom
			if (xr.MoveToAttribute("n32", ""))
				xr.Try(() => o.n32 = xr.ReadContentAsString() , @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1295);	
			
		  // reading n55 -- atom
			if (xr.MoveToAttribute("n55", ""))
				xr.Try(() => o.n55 = xr.ReadContentAsString() , @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1296);	
			
		  // reading poradi -- atom
			if (xr.MoveToAttribute("poradi", ""))
				xr.Try(() => o.poradi = xr.ReadContentAsString() , @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1297);	
			
		  // reading plati_od -- atom
			if (xr.MoveToAttribute("plati_od", ""))
				xr.Try(() => o.plati_od = Date.Parse(xr.ReadContentAsString()) , @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1298);	
			
		  // reading plati_do -- atom
			if (xr.MoveToAttribute("plati_do", ""))
				xr.Try(() => o.plati_do = Date.Parse(xr.ReadContentAsString()) , @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1299);				
			
			// Moves back from the last attribute to the element node, so IsEmptyElement and Depth
			// below describe the element itself.
			xr.MoveToElement();
  		if (!xr.IsEmptyElement)
			{
				// The element's depth marks where its end tag will be found if there is unwanted
				// content to skip.
				parentDepth = xr.Depth;					
				xr.ObjectParsingStart(o); 
				xr.Read();
				// This type allows no content, so only an immediate end tag is accepted, as in
				// <lmphknVetaType klic="A"></lmphknVetaType>.
				if(!(xr.NodeType == XmlNodeType.EndElement))
				{	
					xr.AddException(new UnexpectedNodeException(xr)
					{ 
						XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 
						XsdLineNr = (int?) 1293 
					});
					// Skips text and child elements until the reader is back at the element's
					// depth, that is on its end tag, or the input ends.
					while (xr.Read() && xr.Depth != parentDepth) {}
				}
			}
			else xr.ObjectParsingStart(o);	
			// Steps past the end tag, or past the empty element, so the caller's reader sits on
			// the next node.
			xr.Read();
			xr.ObjectParsingEnd(o);		
										
			return o;
		}
		
		/// <summary>
		/// True only on an element start node whose name and namespace both match; attributes, text
		/// and end tags give false.
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
  	}
	// ***** IValidable *****
	public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
	{	
		// calledFromDerived lets a derived type's Validate reuse these field checks without the
		// context's before and after hooks running twice.
		if (!calledFromDerived)
			ctx.OnBeforeValidate(this, path, anonymous);	
			
		// Violations are added in this field order.
		ValidateKlic(ctx, path);
		ValidateN32(ctx, path);
		ValidateN55(ctx, path);
		ValidatePoradi(ctx, path);
		ValidatePlati_od(ctx, path);
		ValidatePlati_do(ctx, path);
		
		if (!calledFromDerived)
			ctx.Validate(this, path, anonymous);	
	}
	
	/// <summary>
	/// klic must be exactly one character long: null adds Required, "" adds MinLength, and "AB"
	/// adds MaxLength with actual length 2.
	/// </summary>
	public void ValidateKlic(ValidationContext ctx, string path = null)
	{
		if (klic != null)
		{
			if (klic.Length < 1)
				ctx.AddViolation(new SchemaViolation(path + "[@klic]", "MinLength", "1", klic.Length, klic){ XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",XsdLineNr = (int?)1294});	
			if (klic.Length > 1)
				ctx.AddViolation(new SchemaViolation(path + "[@klic]", "MaxLength", "1", klic.Length, klic){ XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",XsdLineNr = (int?)1294});
		}		
		else ctx.AddViolation(new SchemaViolation(path + "[@klic]", "Required", null, null, null){ XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",XsdLineNr = (int?)1294});	
	}
	
	/// <summary>
	/// n32 is optional: null adds nothing, but an empty string breaks MinLength and 33 characters
	/// break MaxLength.
	/// </summary>
	public void ValidateN32(ValidationContext ctx, string path = null)
	{
		if (n32 != null)
		{
			if (n32.Length < 1)
				ctx.AddViolation(new SchemaViolation(path + "[@n32]", "MinLength", "1", n32.Length, n32){ XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",XsdLineNr = (int?)1295});	
			if (n32.Length > 32)
				ctx.AddViolation(new SchemaViolation(path + "[@n32]", "MaxLength", "32", n32.Length, n32){ XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",XsdLineNr = (int?)1295});
		}		
	}
	
	/// <summary>
	/// Same rules as n32 with an upper limit of 55 characters.
	/// </summary>
	public void ValidateN55(ValidationContext ctx, string path = null)
	{
		if (n55 != null)
		{
			if (n55.Length < 1)
				ctx.AddViolation(new SchemaViolation(path + "[@n55]", "MinLength", "1", n55.Length, n55){ XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",XsdLineNr = (int?)1296});	
			if (n55.Length > 55)
				ctx.AddViolation(new SchemaViolation(path + "[@n55]", "MaxLength", "55", n55.Length, n55){ XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",XsdLineNr = (int?)1296});
		}		
	}
	
	/// <summary>
	/// Same rules with a limit of 6, so "1234567" adds a MaxLength violation with length 7.
	/// </summary>
	public void ValidatePoradi(ValidationContext ctx, string path = null)
	{
		if (poradi != null)
		{
			if (poradi.Length < 1)
				ctx.AddViolation(new SchemaViolation(path + "[@poradi]", "MinLength", "1", poradi.Length, poradi){ XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",XsdLineNr = (int?)1297});	
			if (poradi.Length > 6)
				ctx.AddViolation(new SchemaViolation(path + "[@poradi]", "MaxLength", "6", poradi.Length, poradi){ XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",XsdLineNr = (int?)1297});
		}		
	}
	
	/// <summary>
	/// The dates have no checks, so any value including null passes.
	/// </summary>
	public void ValidatePlati_od(ValidationContext ctx, string path = null)
	{
	}
	
	public void ValidatePlati_do(ValidationContext ctx, string path = null)
	{
	}
	  
	[System.ComponentModel.DataAnnotations.Schema.NotMapped]
	[XmlIgnore()]
	public env.BlockType Block { get; set; }
	/// <summary>
	/// Created on first read and kept, so this never returns null; there is no setter.
	/// </summary>
	[System.ComponentModel.DataAnnotations.Schema.NotMapped]
	[XmlIgnore()]
	public env.AccessControl AccessControl { get { return _AccessControl ?? (_AccessControl = new env.AccessControl()); }} env.AccessControl _AccessControl;

	/// <summary>
	/// Built lazily in the same way, but as a separate instance from AccessControl.
	/// </summary>
	[System.ComponentModel.DataAnnotations.Schema.NotMapped]
	[XmlIgnore()]
	public env.AccessControl AccessControlPrev { get { return _AccessControlPrev ?? (_AccessControlPrev = new env.AccessControl()); }} env.AccessControl _AccessControlPrev;

	/// <summary>
	/// The path is the bare attribute name without "@", matched character by character; "plati_od"
	/// passes 'p', then "lati_", then "od", and takes DateValue. A null path becomes "" and, like
	/// any unknown path, changes nothing.
	/// </summary>
	public void ProcessDocumentAction(env.DocumentActionType action)
	{
		var p = action.Path ?? "";
		if (p.Length == 4 && p[0] == 'k' && p[1]=='l' && p[2]=='i' && p[3]=='c')
		{
			/* @klic */
			this.klic = action.Value._choice_0.StringValue;
		}
		else if (p.Length >= 1 && p[0] == 'n')
		{
			// Under 'n' only the digits 32 or 55 match; a path such as "n40" is ignored.
			if (p.Length == 3 && p[1]=='3' && p[2]=='2')
			{
				/* @n32 */
				this.n32 = action.Value._choice_0.StringValue;
			}
			else if (p.Length == 3 && p[1]=='5' && p[2]=='5')
			{
				/* @n55 */
				this.n55 = action.Value._choice_0.StringValue;
			}
		}
		else if (p.Length >= 1 && p[0] == 'p')
		{
			// poradi and the plati_ names share the first letter, so the second letter decides
			// between them.
			if (p.Length == 6 && p[1]=='o' && p[2]=='r' && p[3]=='a' && p[4]=='d' && p[5]=='i')
			{
				/* @poradi */
				this.poradi = action.Value._choice_0.StringValue;
			}
			else if (p.Length >= 6 && p[1]=='l' && p[2]=='a' && p[3]=='t' && p[4]=='i' && p[5]=='_')
			{
				// Both date names are eight characters long and differ only in the last two.
				if (p.Length == 8 && p[6]=='o' && p[7]=='d')
				{
					/* plati_od */
					this.plati_od = action.Value._choice_0.DateValue;
				}
				else if (p.Length == 8 && p[6]=='d' && p[7]=='o')
				{
					/* plati_do */
					this.plati_do = action.Value._choice_0.DateValue;
				}
			}
		}
	}
	
	/// <summary>
	/// Casts the object; a null argument passes the cast and leads to the creation branch below.
	/// </summary>
	public List<env.DocumentAction> GetActions(ActionsContext ctx, object newVersion) { return GetActions(ctx, (lmphknVetaType)newVersion);}
	
	/// <summary>
	/// Compares this record, as the old version, with newVersion field by field and adds one update
	/// per differing field.
	/// </summary>
	public List<env.DocumentAction> GetActions(ActionsContext ctx, lmphknVetaType newVersion)
	{
		var actions = new List<env.DocumentAction>();
		var oldVersion = this;
		// A null newVersion means this record is new: a create action is added, then a blank
		// instance is diffed against this one, so klic="A" with everything else null gives a
		// create plus one klic update.
		if (newVersion == null)
		{
			oldVersion = new lmphknVetaType(false);    
			newVersion = this;   		
			actions.AddCreateAction(this);
			actions.AddRange(oldVersion.GetActions(ctx, newVersion));
			return actions;
		}
		// String != compares text, so two equal strings in different instances give no action.
		if (oldVersion.klic != newVersion.klic) 
 			actions.AddUpdate("klic", oldVersion.klic, newVersion.klic);
		if (oldVersion.n32 != newVersion.n32) 
 			actions.AddUpdate("n32", oldVersion.n32, newVersion.n32);
		if (oldVersion.n55 != newVersion.n55) 
 			actions.AddUpdate("n55", oldVersion.n55, newVersion.n55);
		if (oldVersion.poradi != newVersion.poradi) 
 			actions.AddUpdate("poradi", oldVersion.poradi, newVersion.poradi);
		if (oldVersion.plati_od != newVersion.plati_od) 
 			actions.AddUpdate("plati_od", oldVersion.plati_od, newVersion.plati_od);
		if (oldVersion.plati_do != newVersion.plati_do) 
 			actions.AddUpdate("plati_do", oldVersion.plati_do, newVersion.plati_do);
		return actions;
	}
	
	/// <summary>
	/// These attributes restate the limits that ValidateKlic checks: required, length exactly 1.
	/// </summary>
	[obvaRel.Util.Field(Label = "klic", Required = true, Optional  = false, MinLength = 1, MaxLength = 1, XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", NodeUri = "lmphknVetaType:klic")]
	[System.ComponentModel.DataAnnotations.MaxLength(1)]
	[DataMember(Name = @"klic")]
	[XmlAttribute(AttributeName="klic")]
	public string klic 
	{ 
		get 	{ 			
			return _klic; 
		}
		set 
		{ 
			// Assigning the same value again stores nothing and raises no event.
			if (value != _klic)
			{
				_klic=value;
				NotifyPropertyChanged();
			}	
		}
	} protected string _klic;	
	
	[obvaRel.Util.Field(Label = "n32", Optional  = true, MinLength = 1, MaxLength = 32, XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", NodeUri = "lmphknVetaType:n32")]
	[System.ComponentModel.DataAnnotations.MaxLength(32)]
	[DataMember(Name = @"n32")]
	[XmlAttribute(AttributeName="n32")]
	public string n32 
	{ 
		get 	{ 			
			return _n32; 
		}
		set 
		{ 
			if (value != _n32)
			{
				_n32=value;
				NotifyPropertyChanged();
			}	
		}
	} protected string _n32;	
	
	[obvaRel.Util.Field(Label = "n55", Optional  = true, MinLength = 1, MaxLength = 55, XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", NodeUri = "lmphknVetaType:n55")]
	[System.ComponentModel.DataAnnotations.MaxLength(55)]
	[DataMember(Name = @"n55")]
	[XmlAttribute(AttributeName="n55")]
	public string n55 
	{ 
		get 	{ 			
			return _n55; 
		}
		set 
		{ 
			if (value != _n55)
			{
				_n55=value;
				NotifyPropertyChanged();
			}	
		}
	} protected string _n55;	
	
	[obvaRel.Util.Field(Label = "poradi", Optional  = true, MinLength = 1, MaxLength = 6, XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", NodeUri = "lmphknVetaType:poradi")]
	[System.ComponentModel.DataAnnotations.MaxLength(6)]
	[DataMember(Name = @"poradi")]
	[XmlAttribute(AttributeName="poradi")]
	public string poradi 
	{ 
		get 	{ 			
			return _poradi; 
		}
		set 
		{ 
			if (value != _poradi)
			{
				_poradi=value;
				NotifyPropertyChanged();
			}	
		}
	} protected string _poradi;	
	
	[obvaRel.Util.Field(Label = "plati_od", Optional  = true, XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", NodeUri = "lmphknVetaType:plati_od")]
	[DataMember(Name = @"plati_od")]
	public Date? plati_od 
	{ 
		get 	{ 			
			return _plati_od; 
		}
		set 
		{ 
			if (value != _plati_od)
			{
				_plati_od=value;
				NotifyPropertyChanged();
			}	
		}
	} protected Date? _plati_od;	
	
	[obvaRel.Util.Field(Label = "plati_do", Optional  = true, XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", NodeUri = "lmphknVetaType:plati_do")]
	[DataMember(Name = @"plati_do")]
	public Date? plati_do 
	{ 
		get 	{ 			
			return _plati_do; 
		}
		set 
		{ 
			if (value != _plati_do)
			{
				_plati_do=value;
				NotifyPropertyChanged();
			}	
		}
	} protected Date? _plati_do;	
	
	/// <summary>
	/// __Parent is neither written by Serialize nor set by Deserialize.
	/// </summary>
	[obvaRel.Util.Field(Required = true, Optional  = false, NodeUri = "lmphknVetaType:__Parent")]
	[XmlElement(ElementName="__Parent")]
	[DataMember(Name = @"__Parent")]
	[System.ComponentModel.DataAnnotations.Schema.NotMapped]
	[XmlIgnore()]
	public object __Parent { get; set; }

	// ***** ICloneable *****

	public lmphknVetaType CopyTo(lmphknVetaType dest, MappingContext ctx)
	{
		// DestInstances works as a visited set: a dest already added is returned unchanged, so it
		// is filled only once.
		if (!ctx.DestInstances.Add(dest)) return dest;
		CopyToAtomic(dest);			
		ctx.AfterCopy(this, dest);			
		return dest;
	}
	/// <summary>
	/// Clone uses a fresh default instance and a fresh context; __Parent, Block and the access
	/// controls are not copied.
	/// </summary>
	public object Clone() 
	{
		return CopyTo(new lmphknVetaType(), new MappingContext());
	}
	
	/// <summary>
	/// Copies the six values through the setters, so dest raises PropertyChanged for each value
	/// that differs from its own.
	/// </summary>
	public lmphknVetaType CopyToAtomic(lmphknVetaType dest)
	{			
		// atomic props
		dest.klic = this.klic;
		dest.n32 = this.n32;
		dest.n55 = this.n55;
		dest.poradi = this.poradi;
		dest.plati_od = this.plati_od;
		dest.plati_do = this.plati_do;
		return dest;
	}
		
	public override string ToString()
	{          
			// Nulls become "" and empty entries are dropped, so klic "A" and poradi "3" with the
			// rest null give "A, 3".
			var values = new []{ klic ??"", n32 ??"", n55 ??"", poradi ??"", plati_od+"", plati_do+""};  
			return values.Where(o => o != "").Join(", ");
	}
	public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
	{	
		// The context remembers records already mapped, so a record met twice reuses its first
		// node.
		if (ctx == null) ctx = new MappingContextBase();
		if (_n == null) _n = new Node() {Name = "lmphknVetaType"};
		Node n;
		// When this record was mapped before, its earlier children are added to _n instead of
		// being built again.
		if (ctx.TryGetNode(this, out n)) { _n.AddChildrenFromTypeNode(n); return _n; }
		ctx.AddNode(this, _n);
		// klic is always added, with MinOccurs 1 and Value "" when null; the optional fields below
		// appear only when non-null.
		_n.Add(new Node() {Name = "klic", Label = "klic", Value = klic??"", ValueObj = klic, MinOccurs = 1, MaxOccurs = 1});
		if (n32 != null)
			_n.Add(new Node() {Name = "n32", Label = "n32", Value = n32??"", ValueObj = n32, MinOccurs = 0, MaxOccurs = 1});
		if (n55 != null)
			_n.Add(new Node() {Name = "n55", Label = "n55", Value = n55??"", ValueObj = n55, MinOccurs = 0, MaxOccurs = 1});
		if (poradi != null)
			_n.Add(new Node() {Name = "poradi", Label = "poradi", Value = poradi??"", ValueObj = poradi, MinOccurs = 0, MaxOccurs = 1});
		if (plati_od != null)
			_n.Add(new Node() {Name = "plati_od", Label = "plati_od", Value = plati_od+"", ValueObj = plati_od, MinOccurs = 0, MaxOccurs = 1});
		if (plati_do != null)
			_n.Add(new Node() {Name = "plati_do", Label = "plati_do", Value = plati_do+"", ValueObj = plati_do, MinOccurs = 0, MaxOccurs = 1});
		// Links the node back to this record.
		_n.ValueObj = this;
		return _n;
	}
}
#endregion

#region Support

#endregion

#region Enums

#endregion

#region Typed documents


#endregion Typed documents

#region Events & Commands


#endregion Events & Commands
} // namespace
