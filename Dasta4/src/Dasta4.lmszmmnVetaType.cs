/*
 * Maps one record type with six optional-or-required XML attributes (klic, n32, n55, poradi,
 * plati_od, plati_do) to and from XML, and checks their length rules. Deserialize reads the
 * attributes from an XmlReaderEx, reports unknown attributes or child content, and leaves the
 * reader past the element. Serialize writes the attributes back. Each property setter raises
 * change notification only when the value actually changes, and every copy, diff and document
 * action goes through those setters. GetActions diffs two instances into update actions,
 * ProcessDocumentAction applies one action by attribute name, and ToNode builds a generic Node
 * tree that guards against cycles through a shared mapping context.
 */
using obvaRel.Xsd;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using ValidationContext = obvaRel.Xsd.ValidationContext;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Xml;
using obvaRel.Xsd.https___ezprava_net_xsd;
using System;
using obvaRel.Util;
using obvaRel.Xsd.AtomicTypes;
using System.Xml.Serialization;
namespace Dasta4
{
#region Types
#region lmszmmnVetaType
[Field(NodeUri="lmszmmnVetaType", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
[DataContract(Name="lmszmmnVetaType", Namespace="")]
public class @lmszmmnVetaType : INativeSerializable, IValidatable, IVersioned<lmszmmnVetaType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
{
	public event PropertyChangedEventHandler PropertyChanged;
	
	/// <summary>
	/// Exceptions thrown by PropertyChanged subscribers are traced and swallowed, so one failing
	/// handler cannot stop NotifyListener from running or break the setter that called this.
	/// </summary>
	protected void NotifyPropertyChanged([CallerMemberName] string @propertyName = "")
	{
		try
		{
			if (PropertyChanged != null)
				PropertyChanged(this, new PropertyChangedEventArgs(@propertyName));
		}
		catch (Exception e)
		{
			Trace.WriteLine(e);
		}
		this.NotifyListener(new PropertyChangedEventArgs(@propertyName));
	}
	public @lmszmmnVetaType()
	{
		InitDefaults();
	}

	/// <summary>
	/// Passing false leaves every field at its default without calling InitDefaults. GetActions
	/// uses this to build a blank baseline to diff against.
	/// </summary>
	public @lmszmmnVetaType(bool initDefaults)
	{
		if (initDefaults)
			InitDefaults();
	}

	public virtual void InitDefaults()
	{
	}


/// <summary>
/// Writes attributes only, in no namespace, so the writer must already be inside an open start tag.
/// The two dates are turned into text through XmlConvertAtomic first.
/// </summary>
public virtual void Serialize(XmlWriter @xw)
{
	@xw.WriteAttribute(@klic, "klic", "");
	@xw.WriteAttribute(@n32, "n32", "");
	@xw.WriteAttribute(@n55, "n55", "");
	@xw.WriteAttribute(@poradi, "poradi", "");
	@xw.WriteAttribute(XmlConvertAtomic.ToString(@plati_od), "plati_od", "");
	@xw.WriteAttribute(XmlConvertAtomic.ToString(@plati_do), "plati_do", "");
}

public virtual void SerializeAsElement(XmlWriter @xw)
{
	@xw.WriteStartElement("lmszmmnVetaType", "");
	Serialize(@xw);
	@xw.WriteEndElement();
}

public static @lmszmmnVetaType Deserialize(XmlReaderEx @xr)
{
	// Atributy
	if (@xr.MoveToFirstAttribute())
	{
		// Keys are namespace plus ":" plus local name, so an unqualified attribute such as klic is
		// looked up as ":klic". Attributes in the xmlns and XML Schema instance namespaces are
		// exempt from the check.
		var @attrAllowedSet = new HashSet<string>() {
		":klic", ":n32", ":n55", ":poradi", ":plati_od", ":plati_do"};
		do
		{
			if (@xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" 
				&& @xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" 
				&& !@attrAllowedSet.Contains(@xr.NamespaceURI + ":" + @xr.LocalName))
				@xr.AddException(new UnexpectedAttributeException(@xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1302 });
		} while (@xr.MoveToNextAttribute());
	}

	var o = new lmszmmnVetaType();

		// Atributy
		if (@xr.MoveToAttribute("klic", ""))
			@xr.Try(() => o.@klic = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1303);
		if (@xr.MoveToAttribute("n32", ""))
			@xr.Try(() => o.@n32 = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1304);
		if (@xr.MoveToAttribute("n55", ""))
			@xr.Try(() => o.@n55 = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1305);
		if (@xr.MoveToAttribute("poradi", ""))
			@xr.Try(() => o.@poradi = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1306);
		if (@xr.MoveToAttribute("plati_od", ""))
			@xr.Try(() => o.@plati_od = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1307);
		if (@xr.MoveToAttribute("plati_do", ""))
			@xr.Try(() => o.@plati_do = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1308);
		// Returns the reader from the last attribute to the element itself, so IsEmptyElement and
		// Depth below describe the element and not an attribute.
		@xr.MoveToElement();

	// Elementy
	if (!@xr.IsEmptyElement)
	{

		// Records the element's depth. Its own end tag has the same depth, and any child is
		// deeper.
		var _nodeDepth = @xr.Depth;
		@xr.ObjectParsingStart(o);
		@xr.Read();
		// This type allows no child content, so anything other than the end tag right after the
		// start tag is reported. Reading then skips forward until depth falls back to the
		// element's level, which is its end tag.
		if (@xr.NodeType != System.Xml.XmlNodeType.EndElement)
		{
			 @xr.AddException(new UnexpectedNodeException(@xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1302 });
			while (@xr.Read() && @xr.Depth != _nodeDepth)
			{
			}
		}
	}
	else
		@xr.ObjectParsingStart(o);
		// Runs in both branches. It moves past the end tag, or past a self-closing element,
		// leaving the reader on the next sibling for the caller.
		@xr.Read();


@xr.ObjectParsingEnd(o);
	return o;
}

public static bool CanDeserialize(XmlReaderEx @xr, string @localName, string @ns)
{
	// True only when the reader sits on a start element with exactly the given local name and
	// namespace.
	return @xr.NamespaceURI == @ns && @xr.LocalName == @localName && xr.NodeType == System.Xml.XmlNodeType.Element;
}

	[XmlIgnore]
	[NotMapped]
	public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block { get; set; }

	#region Validation
	public virtual void Validate(ValidationContext @ctx, string @path = null, bool @anonymous = true, bool @calledFromDerived = false, int? @index = 0)
	{
		// A derived type calling this base method passes calledFromDerived true, so the context's
		// before and after hooks fire once for the whole object rather than once per level.
		if (!@calledFromDerived)
			@ctx.OnBeforeValidate(this, path, anonymous);
		
		ValidateKlic(@ctx, @path);
		ValidateN32(@ctx, @path);
		ValidateN55(@ctx, @path);
		ValidatePoradi(@ctx, @path);
		ValidatePlati_od(@ctx, @path);
		ValidatePlati_do(@ctx, @path);
		
		if (!@calledFromDerived)
			@ctx.Validate(this, @path, @anonymous);
	}
		public void ValidateKlic(ValidationContext @ctx, string @path = null)
		{
				// klic must be present and exactly one character long. Null gives a Required
				// violation, "" gives MinLength, and "AB" gives MaxLength with limit 1 and actual
				// 2.
				if (klic != null)
				{
					if (klic.Length < 1)
						@ctx.AddViolation(new SchemaViolation(@path + "[@klic]", "MinLength", "1", klic.Length, klic) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1303 });
		
					if (klic.Length > 1)
						@ctx.AddViolation(new SchemaViolation(@path + "[@klic]", "MaxLength", "1", klic.Length, klic) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1303 });
				}
				else @ctx.AddViolation(new SchemaViolation(@path + "[@klic]", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1303 });
		}
		public void ValidateN32(ValidationContext @ctx, string @path = null)
		{
				if (n32 != null)
				{
					// Optional: null passes, but an empty string fails MinLength. A 40-character
					// value gives MaxLength with limit 32 and actual 40. n55 and poradi follow the
					// same pattern with limits 55 and 6.
					if (n32.Length < 1)
						@ctx.AddViolation(new SchemaViolation(@path + "[@n32]", "MinLength", "1", n32.Length, n32) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1304 });
		
					if (n32.Length > 32)
						@ctx.AddViolation(new SchemaViolation(@path + "[@n32]", "MaxLength", "32", n32.Length, n32) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1304 });
				}
		}
		public void ValidateN55(ValidationContext @ctx, string @path = null)
		{
				if (n55 != null)
				{
					if (n55.Length < 1)
						@ctx.AddViolation(new SchemaViolation(@path + "[@n55]", "MinLength", "1", n55.Length, n55) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1305 });
		
					if (n55.Length > 55)
						@ctx.AddViolation(new SchemaViolation(@path + "[@n55]", "MaxLength", "55", n55.Length, n55) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1305 });
				}
		}
		public void ValidatePoradi(ValidationContext @ctx, string @path = null)
		{
				if (poradi != null)
				{
					if (poradi.Length < 1)
						@ctx.AddViolation(new SchemaViolation(@path + "[@poradi]", "MinLength", "1", poradi.Length, poradi) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1306 });
		
					if (poradi.Length > 6)
						@ctx.AddViolation(new SchemaViolation(@path + "[@poradi]", "MaxLength", "6", poradi.Length, poradi) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1306 });
				}
		}
		public void ValidatePlati_od(ValidationContext @ctx, string @path = null)
		{
				if (plati_od != null)
				{
				}
		}
		public void ValidatePlati_do(ValidationContext @ctx, string @path = null)
		{
				if (plati_do != null)
				{
				}
		}
	#endregion
		private AccessControl _AccessControl;
			[XmlIgnore]
			[NotMapped]
			public AccessControl AccessControl 
			{ 
				get
				{
					// Created lazily on first read, so the getter never returns null. The same
					// applies to AccessControlPrev below.
					return _AccessControl ?? (_AccessControl = new AccessControl());
				}
			}
			private AccessControl _AccessControlPrev;
			[XmlIgnore]
			[NotMapped]
			public AccessControl AccessControlPrev 
			{ 
				get
				{
					return _AccessControlPrev ?? (_AccessControlPrev = new AccessControl());
				}
			}
		public void ProcessDocumentAction(DocumentActionType action)
		{
			// The path is matched one character at a time against the attribute names. For
			// example, "plati_do" has length 8, starts with 'p', matches "lati_" and ends in "do",
			// so it sets plati_do. A null or unmatched path changes nothing.
			var actionPath = action.Path ?? "";
			if (actionPath.Length == 4
				&& actionPath[0] == 'k'
				&& actionPath[1] == 'l'
				&& actionPath[2] == 'i'
				&& actionPath[3] == 'c'	)
			{
				// String attributes take the action value's StringValue, while the two dates below
				// take its DateValue.
				klic = action.Value._choice_0.StringValue;
			}
			else if (actionPath.Length >= 1
				&& actionPath[0] == 'n')
			{
				if (actionPath.Length == 3
					&& actionPath[1] == '3'
					&& actionPath[2] == '2'	)
				{
					n32 = action.Value._choice_0.StringValue;
				}
				else if (actionPath.Length == 3
					&& actionPath[1] == '5'
					&& actionPath[2] == '5'	)
				{
					n55 = action.Value._choice_0.StringValue;
				}
			}
			else if (actionPath.Length >= 1
				&& actionPath[0] == 'p')
			{
				if (actionPath.Length == 6
					&& actionPath[1] == 'o'
					&& actionPath[2] == 'r'
					&& actionPath[3] == 'a'
					&& actionPath[4] == 'd'
					&& actionPath[5] == 'i'	)
				{
					poradi = action.Value._choice_0.StringValue;
				}
				else if (actionPath.Length >= 6
					&& actionPath[1] == 'l'
					&& actionPath[2] == 'a'
					&& actionPath[3] == 't'
					&& actionPath[4] == 'i'
					&& actionPath[5] == '_'	)
				{
					if (actionPath.Length == 8
						&& actionPath[6] == 'o'
						&& actionPath[7] == 'd'	)
					{
						plati_od = action.Value._choice_0.DateValue;
					}
					else if (actionPath.Length == 8
						&& actionPath[6] == 'd'
						&& actionPath[7] == 'o'	)
					{
						plati_do = action.Value._choice_0.DateValue;
					}
				}
			}
		}
		public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext @ctx, object @newVersion)
		{
			return GetActions(@ctx, (lmszmmnVetaType)@newVersion);
		}
		public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext @ctx, lmszmmnVetaType @newVersion)
		{
			var @actions = new List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
			var @oldVersion = this;
			// With no new version, the result is a create action followed by the diff from a blank
			// instance to this one, so every non-null attribute appears as an update. The nested
			// call passes this as a non-null new version, so it does not recurse again.
			if (@newVersion == null)
			{
				@oldVersion = new lmszmmnVetaType(false);
				@newVersion = this;
				@actions.AddCreateAction(this);
				@actions.AddRange(@oldVersion.GetActions(@ctx, @newVersion));
				return @actions;
			}
			// String != compares text by value. Only attributes that differ produce an update
			// carrying the attribute name, the old value and the new value.
			if (@oldVersion.klic != @newVersion.klic)
				@actions.AddUpdate("klic", @oldVersion.klic, @newVersion.klic);
			if (@oldVersion.n32 != @newVersion.n32)
				@actions.AddUpdate("n32", @oldVersion.n32, @newVersion.n32);
			if (@oldVersion.n55 != @newVersion.n55)
				@actions.AddUpdate("n55", @oldVersion.n55, @newVersion.n55);
			if (@oldVersion.poradi != @newVersion.poradi)
				@actions.AddUpdate("poradi", @oldVersion.poradi, @newVersion.poradi);
			if (@oldVersion.plati_od != @newVersion.plati_od)
				@actions.AddUpdate("plati_od", @oldVersion.plati_od, @newVersion.plati_od);
			if (@oldVersion.plati_do != @newVersion.plati_do)
				@actions.AddUpdate("plati_do", @oldVersion.plati_do, @newVersion.plati_do);
			return @actions;
		}

	#region Attribute klic
	protected string _klic;
	[DataMember(Name="klic")]
	[XmlAttribute(AttributeName="klic")]
[Field(Label = "klic", MinLength = 1, MaxLength = 1, Required = true, Optional = false, NodeUri="lmszmmnVetaType:klic" , XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
	[MaxLength(1)]
	
	public string @klic 
	{ 
	    get 
	    { 
	        return _klic; 
	    }
		set
		{
            if (value != _klic)
            {
        	    _klic = value;
                NotifyPropertyChanged();
			}
		}
	}
	#endregion

	#region Attribute n32
	protected string _n32;
	[DataMember(Name="n32")]
	[XmlAttribute(AttributeName="n32")]
[Field(Label = "n32", MinLength = 1, MaxLength = 32, Optional = true, NodeUri="lmszmmnVetaType:n32" , XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
	[MaxLength(32)]
	
	public string @n32 
	{ 
	    get 
	    { 
	        return _n32; 
	    }
		set
		{
            if (value != _n32)
            {
        	    _n32 = value;
                NotifyPropertyChanged();
			}
		}
	}
	#endregion

	#region Attribute n55
	protected string _n55;
	[DataMember(Name="n55")]
	[XmlAttribute(AttributeName="n55")]
[Field(Label = "n55", MinLength = 1, MaxLength = 55, Optional = true, NodeUri="lmszmmnVetaType:n55" , XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
	[MaxLength(55)]
	
	public string @n55 
	{ 
	    get 
	    { 
	        return _n55; 
	    }
		set
		{
            if (value != _n55)
            {
        	    _n55 = value;
                NotifyPropertyChanged();
			}
		}
	}
	#endregion

	#region Attribute poradi
	protected string _poradi;
	[DataMember(Name="poradi")]
	[XmlAttribute(AttributeName="poradi")]
[Field(Label = "poradi", MinLength = 1, MaxLength = 6, Optional = true, NodeUri="lmszmmnVetaType:poradi" , XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
	[MaxLength(6)]
	
	public string @poradi 
	{ 
	    get 
	    { 
	        return _poradi; 
	    }
		set
		{
            if (value != _poradi)
            {
        	    _poradi = value;
                NotifyPropertyChanged();
			}
		}
	}
	#endregion

	#region Attribute plati_od
	protected Date? _plati_od;
	[DataMember(Name="plati_od")]
[Field(Label = "plati_od", Optional = true, NodeUri="lmszmmnVetaType:plati_od" , XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
	public Date? @plati_od 
	{ 
	    get 
	    { 
	        return _plati_od; 
	    }
		set
		{
            if (value != _plati_od)
            {
        	    _plati_od = value;
                NotifyPropertyChanged();
			}
		}
	}
	#endregion

	#region Attribute plati_do
	protected Date? _plati_do;
	[DataMember(Name="plati_do")]
[Field(Label = "plati_do", Optional = true, NodeUri="lmszmmnVetaType:plati_do" , XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
	public Date? @plati_do 
	{ 
	    get 
	    { 
	        return _plati_do; 
	    }
		set
		{
            if (value != _plati_do)
            {
        	    _plati_do = value;
                NotifyPropertyChanged();
			}
		}
	}
	#endregion

	/// <summary>
	/// Plain field with no change notification, unlike the attribute properties.
	/// </summary>
	object @___Parent;
	[DataMember(Name="__Parent")]
	[XmlElement(ElementName="__Parent")]
	[NotMapped]
	[XmlIgnore]
	[Field(Required = true, Optional = false, NodeUri="lmszmmnVetaType:__Parent")]
	public object @__Parent
	{
	    get { return @___Parent; }
	    set { @___Parent = value; }
	}
	public lmszmmnVetaType CopyTo(lmszmmnVetaType @dest, MappingContext @ctx)
	{
		// If the context already holds this destination, the copy stops and returns it, so a
		// destination reached twice through shared references is filled only once.
		if (!@ctx.DestInstances.Add(@dest))
			return @dest;
		// Assigning through the destination's setters raises PropertyChanged there for each value
		// that changes.
		CopyToAtomic(@dest);
		@ctx.AfterCopy(this, @dest);
		return @dest;
	}

	public object Clone()
	{
		// Copies into a new instance with a fresh context. Only the six attribute values are
		// copied; __Parent, Block and access control are not.
		return this.CopyTo(new lmszmmnVetaType(), new MappingContext());
	}

	public lmszmmnVetaType CopyToAtomic(lmszmmnVetaType @dest)
	{
		@dest.klic = this.klic;
		@dest.n32 = this.n32;
		@dest.n55 = this.n55;
		@dest.poradi = this.poradi;
		@dest.plati_od = this.plati_od;
		@dest.plati_do = this.plati_do;
		return @dest;
	}
	public override string ToString()
	{
		// Null strings become "", and a null Date plus "" is also "". For example, klic "A" and
		// poradi "12" with the rest null give "A, 12" after empty parts are filtered out and the
		// rest are joined with the ", " separator.
		string[] _parts = new [] {
				klic ?? ""
		,
				n32 ?? ""
		,
				n55 ?? ""
		,
				poradi ?? ""
		,
				plati_od + ""
		,
				plati_do + ""
		};
		return _parts.Where(o => o != "").Join(", ");
	}

	#region Methods that allow mapping to and from abstract Node structure.
	public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
	{
		// Without a context, a fresh one is made, so cycle detection then covers only this call.
		if (ctx == null) ctx = new MappingContextBase();
		if (_n == null)
			_n = new Node { Name = "lmszmmnVetaType" };

		Node existingNode;
		if (ctx.TryGetNode(this, out existingNode)) // Pokud jiz byl objekt zpracovan, tak nemuze byt ukazatelem na sam sebe (prerusit rekurzi).
		{
			// An object already mapped in this context is not walked again. Its existing node's
			// children are attached instead, which stops self-references from recursing forever.
			_n.AddChildrenFromTypeNode(existingNode);
			return _n;
		}

		// Registered before the children are added, so a reference back to this object met later
		// sees the entry.
		ctx.AddNode(this, _n); // Ulozit objekt pro pouziti v pripade ukazatele na sebe sama (prerusit rekurzi).


		// klic is always added, even when null, because MinOccurs is 1. Concatenating with
		// string.Empty turns a null into "". The other attributes below are added only when
		// non-null.
		_n.Add(
			new Node
			{
				Name = "klic",
				Label = "klic",
				Value = string.Empty + klic ?? ""
				, ValueObj = klic
				, MinOccurs = 1,
				MaxOccurs = 1,
			});
		if (n32 != null)
		_n.Add(
			new Node
			{
				Name = "n32",
				Label = "n32",
				Value = string.Empty + n32 ?? ""
				, ValueObj = n32
				, MinOccurs = 0,
				MaxOccurs = 1,
			});
		if (n55 != null)
		_n.Add(
			new Node
			{
				Name = "n55",
				Label = "n55",
				Value = string.Empty + n55 ?? ""
				, ValueObj = n55
				, MinOccurs = 0,
				MaxOccurs = 1,
			});
		if (poradi != null)
		_n.Add(
			new Node
			{
				Name = "poradi",
				Label = "poradi",
				Value = string.Empty + poradi ?? ""
				, ValueObj = poradi
				, MinOccurs = 0,
				MaxOccurs = 1,
			});
		if (plati_od != null)
		_n.Add(
			new Node
			{
				Name = "plati_od",
				Label = "plati_od",
				Value = string.Empty + plati_od ?? ""
				, ValueObj = plati_od
				, MinOccurs = 0,
				MaxOccurs = 1,
			});
		if (plati_do != null)
		_n.Add(
			new Node
			{
				Name = "plati_do",
				Label = "plati_do",
				Value = string.Empty + plati_do ?? ""
				, ValueObj = plati_do
				, MinOccurs = 0,
				MaxOccurs = 1,
			});
		// The finished node points back to this instance through ValueObj.
		_n.ValueObj = this;
		return _n;
	}
	#endregion
}
#endregion

#endregion
}
