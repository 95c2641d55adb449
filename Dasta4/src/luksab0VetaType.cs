namespace Dasta4
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using obvaRel.Util;
	using obvaRel.Xsd;
	using obvaRel.Xsd.AtomicTypes;
	using static obvaRel.Util.LinqUtil;
	using static obvaRel.Xsd.UtilIVersioned;
	using System.ComponentModel.DataAnnotations;
	using System.Diagnostics.CodeAnalysis;
	using System.ComponentModel.DataAnnotations.Schema;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	using System.Linq;
	using ValidationContext = obvaRel.Xsd.ValidationContext;
	
	/// <summary>
	/// Holds seven XML attribute values. It raises change notifications on each change, reads and
	/// writes itself as XML attributes, checks the schema's length limits, and turns the
	/// differences between two versions into document actions that can be applied back through
	/// ProcessDocumentAction.
	/// </summary>
	[DataContract(Name = "luksab0VetaType", Namespace = "")]
	[Field(NodeUri = "luksab0VetaType", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
	public class luksab0VetaType : INativeSerializable, IValidatable, IVersioned<luksab0VetaType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
	{
		/// <summary>
		/// The parameterless constructor always runs InitDefaults. The bool overload can skip it,
		/// and GetActions uses that to get a truly blank instance to compare against.
		/// </summary>
		public luksab0VetaType() { InitDefaults(); }
		public luksab0VetaType(bool initDefaults) { if (initDefaults) InitDefaults(); }
		/// <summary>
		/// Has an empty body here. Because it is virtual, a derived type can set defaults, which
		/// both constructors then pick up.
		/// </summary>
		public virtual void InitDefaults()
		{
		}
		/// <summary>
		/// Backing delegate for PropertyChanged. The add and remove accessors rebuild the list with
		/// Delegate.Combine or Delegate.Remove and publish it with Interlocked.CompareExchange,
		/// retrying until no other thread has swapped the field in between. This keeps concurrent
		/// subscriptions from being lost.
		/// </summary>
		private PropertyChangedEventHandler _propertyChanged;
		/// <summary>Property notify event</summary>
		public event PropertyChangedEventHandler PropertyChanged { add { var handlers = _propertyChanged; PropertyChangedEventHandler was; do { was = handlers; PropertyChangedEventHandler now = (PropertyChangedEventHandler)Delegate.Combine(was, value); handlers = System.Threading.Interlocked.CompareExchange(ref _propertyChanged, now, was); } while (handlers != was); } remove { var handlers = _propertyChanged; PropertyChangedEventHandler was; do { was = handlers; PropertyChangedEventHandler now = (PropertyChangedEventHandler)Delegate.Remove(was, value); handlers = System.Threading.Interlocked.CompareExchange(ref _propertyChanged, now, was); } while (handlers != was); } }
		/// <summary>
		/// A handler that throws is caught and only traced, so a bad subscriber cannot abort the
		/// setter that changed the value. NotifyListener still runs afterwards in both cases.
		/// </summary>
		protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "") { try { if (_propertyChanged != null) _propertyChanged(this, new PropertyChangedEventArgs(propertyName)); } catch (Exception e) { System.Diagnostics.Trace.WriteLine(e.ToString()); } this.NotifyListener(new PropertyChangedEventArgs(propertyName)); }
		/// <summary>
		/// klic is the only required attribute. ValidateKlic enforces the declared length of 1 to 8
		/// characters and reports null as missing.
		/// </summary>
		[Field(Label = "klic", MinLength = 1, MaxLength = 8, Required = true, Optional = false, NodeUri = "luksab0VetaType:klic", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[MaxLength(8)]
		[XmlAttribute(AttributeName = "klic")]
		[DataMember(Name="klic")]
		public string klic
		{
			get{return _klic;}
			set{
				// String inequality compares text, not references. Assigning equal text therefore
				// raises no notification.
				if (value != _klic)
				{
					_klic=value;
					NotifyPropertyChanged("klic");
				}
			}
		}
		/// <summary>
		/// Backing fields are protected, so a derived type can set them directly without raising
		/// PropertyChanged.
		/// </summary>
		protected string _klic;
		[Field(Label = "n32", MinLength = 1, MaxLength = 32, Optional = true, NodeUri = "luksab0VetaType:n32", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[MaxLength(32)]
		[XmlAttribute(AttributeName = "n32")]
		[DataMember(Name="n32")]
		public string n32
		{
			get{return _n32;}
			set{
				if (value != _n32)
				{
					_n32=value;
					NotifyPropertyChanged("n32");
				}
			}
		}
		protected string _n32;
		[Field(Label = "n55", MinLength = 1, MaxLength = 55, Optional = true, NodeUri = "luksab0VetaType:n55", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[MaxLength(55)]
		[XmlAttribute(AttributeName = "n55")]
		[DataMember(Name="n55")]
		public string n55
		{
			get{return _n55;}
			set{
				if (value != _n55)
				{
					_n55=value;
					NotifyPropertyChanged("n55");
				}
			}
		}
		protected string _n55;
		[Field(Label = "ecode", MinLength = 1, MaxLength = 32, Optional = true, NodeUri = "luksab0VetaType:ecode", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[MaxLength(32)]
		[XmlAttribute(AttributeName = "ecode")]
		[DataMember(Name="ecode")]
		public string ecode
		{
			get{return _ecode;}
			set{
				if (value != _ecode)
				{
					_ecode=value;
					NotifyPropertyChanged("ecode");
				}
			}
		}
		protected string _ecode;
		[Field(Label = "poradi", MinLength = 1, MaxLength = 6, Optional = true, NodeUri = "luksab0VetaType:poradi", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[MaxLength(6)]
		[XmlAttribute(AttributeName = "poradi")]
		[DataMember(Name="poradi")]
		public string poradi
		{
			get{return _poradi;}
			set{
				if (value != _poradi)
				{
					_poradi=value;
					NotifyPropertyChanged("poradi");
				}
			}
		}
		protected string _poradi;
		/// <summary>
		/// plati_od and plati_do are optional dates. Their nullability is what ToNode and ToString
		/// use to decide whether to show them.
		/// </summary>
		[Field(Label = "plati_od", Optional = true, NodeUri = "luksab0VetaType:plati_od", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[DataMember(Name="plati_od")]
		public Date? plati_od
		{
			get{return _plati_od;}
			set{
				// Notifies when exactly one side is null, or when both have values that differ.
				// Setting null over null, or the same date twice, raises nothing.
				if (value.HasValue != _plati_od.HasValue || value.HasValue && value.GetValueOrDefault() != _plati_od.GetValueOrDefault())
				{
					_plati_od=value;
					NotifyPropertyChanged("plati_od");
				}
			}
		}
		protected Date? _plati_od;
		[Field(Label = "plati_do", Optional = true, NodeUri = "luksab0VetaType:plati_do", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[DataMember(Name="plati_do")]
		public Date? plati_do
		{
			get{return _plati_do;}
			set{
				if (value.HasValue != _plati_do.HasValue || value.HasValue && value.GetValueOrDefault() != _plati_do.GetValueOrDefault())
				{
					_plati_do=value;
					NotifyPropertyChanged("plati_do");
				}
			}
		}
		protected Date? _plati_do;
		/// <summary>
		/// Writes only attributes and opens no element, so the caller must already have started
		/// one; SerializeAsElement does that. The dates are turned into text with XmlConvertAtomic
		/// before writing.
		/// </summary>
		public virtual void Serialize(System.Xml.XmlWriter xw)
		{
			xw.WriteAttribute(klic, "klic", "");
			xw.WriteAttribute(n32, "n32", "");
			xw.WriteAttribute(n55, "n55", "");
			xw.WriteAttribute(ecode, "ecode", "");
			xw.WriteAttribute(poradi, "poradi", "");
			xw.WriteAttribute(obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(plati_od), "plati_od", "");
			xw.WriteAttribute(obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(plati_do), "plati_do", "");
		}
		public virtual void SerializeAsElement(System.Xml.XmlWriter xw)
		{
			xw.WriteStartElement("luksab0VetaType", "");
			Serialize(xw);
			xw.WriteEndElement();
		}
		/// <summary>
		/// Expects the reader on the element's start tag. A first pass over all attributes reports
		/// each one that is neither in the namespace-declaration or schema-instance namespace nor
		/// in the known set. It records an exception on the reader and keeps going rather than
		/// stopping.
		/// </summary>
		public static luksab0VetaType Deserialize(XmlReaderEx xr)
		{
			if (xr.MoveToFirstAttribute())
			{
				// Keys are namespace plus ":" plus local name. For these no-namespace attributes
				// that gives ":klic" and so on, while an unknown attribute "foo" gives ":foo" and
				// is reported.
				var sNs_lokalni = new HashSet<string> { { ":klic" }, { ":n32" }, { ":n55" }, { ":ecode" }, { ":poradi" }, { ":plati_od" }, { ":plati_do" } };
				do
				{
					if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !sNs_lokalni.Contains(xr.NamespaceURI + ":" + xr.LocalName))
						xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1511 });
				}
				while (xr.MoveToNextAttribute());
			}
			// Each known attribute is assigned through its setter inside xr.Try, together with the
			// schema location, so a failing read such as a bad date string is tied to that
			// location. Attributes that are absent leave the property null.
			var temp_o = new luksab0VetaType();
			if (xr.MoveToAttribute("klic", "")) xr.Try(() => temp_o.klic= xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1512);
			if (xr.MoveToAttribute("n32", "")) xr.Try(() => temp_o.n32= xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1513);
			if (xr.MoveToAttribute("n55", "")) xr.Try(() => temp_o.n55= xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1514);
			if (xr.MoveToAttribute("ecode", "")) xr.Try(() => temp_o.ecode= xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1515);
			if (xr.MoveToAttribute("poradi", "")) xr.Try(() => temp_o.poradi= xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1516);
			if (xr.MoveToAttribute("plati_od", "")) xr.Try(() => temp_o.plati_od = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1517);
			if (xr.MoveToAttribute("plati_do", "")) xr.Try(() => temp_o.plati_do = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1518);
			// Returns from the attributes to the element, so that IsEmptyElement and Depth
			// describe the element itself.
			xr.MoveToElement();
			// This type allows no child content. In a non-empty element, anything other than the
			// end tag right after the start is reported. The reader then reads forward until it is
			// back at the element's depth, which is its end tag. For example, with text inside the
			// element, the text node is reported and the loop stops on the closing tag.
			if (!xr.IsEmptyElement)
			{
				int e = xr.Depth;
				xr.ObjectParsingStart(temp_o);
				xr.Read();
				if (xr.NodeType != System.Xml.XmlNodeType.EndElement)
				{
					xr.AddException(new UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1511 });
					while (xr.Read() && xr.Depth != e) ;
				}
			}
			else xr.ObjectParsingStart(temp_o);
			// Moves past the end tag, or past the empty element, so the caller resumes on the next
			// node. ObjectParsingStart has run on both branches before this, and ObjectParsingEnd
			// runs after.
			xr.Read();
			xr.ObjectParsingEnd(temp_o);
			return temp_o;
		}
		/// <summary>
		/// True only when the reader is on a start element whose local name and namespace match the
		/// arguments exactly.
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
		}
		/// <summary>
		/// When calledFromDerived is true, the before and after hooks are left to the derived
		/// caller so they run once. Each property check adds violations to ctx instead of stopping,
		/// so all problems are collected in one pass.
		/// </summary>
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			ValidateKlic(ctx, path);
			ValidateN32(ctx, path);
			ValidateN55(ctx, path);
			ValidateEcode(ctx, path);
			ValidatePoradi(ctx, path);
			ValidatePlati_od(ctx, path);
			ValidatePlati_do(ctx, path);
			if (!calledFromDerived) ctx.Validate(this, path, anonymous);
		}
		public void ValidateKlic(ValidationContext ctx, string path = null)
		{
			if (klic != null)
			{
				if (klic.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@klic]", "MinLength", "1", klic.Length, klic) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1512 });
				if (klic.Length > 8) ctx.AddViolation(new SchemaViolation(path + "[@klic]", "MaxLength", "8", klic.Length, klic) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1512 });
			}
			else ctx.AddViolation(new SchemaViolation(path + "[@klic]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1512 });
		}
		/// <summary>
		/// Optional attributes are checked only when present. A null value adds no violation, but
		/// "" still breaks MinLength.
		/// </summary>
		public void ValidateN32(ValidationContext ctx, string path = null)
		{
			if (n32 != null)
			{
				if (n32.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@n32]", "MinLength", "1", n32.Length, n32) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1513 });
				if (n32.Length > 32) ctx.AddViolation(new SchemaViolation(path + "[@n32]", "MaxLength", "32", n32.Length, n32) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1513 });
			}
		}
		public void ValidateN55(ValidationContext ctx, string path = null)
		{
			if (n55 != null)
			{
				if (n55.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@n55]", "MinLength", "1", n55.Length, n55) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1514 });
				if (n55.Length > 55) ctx.AddViolation(new SchemaViolation(path + "[@n55]", "MaxLength", "55", n55.Length, n55) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1514 });
			}
		}
		public void ValidateEcode(ValidationContext ctx, string path = null)
		{
			if (ecode != null)
			{
				if (ecode.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@ecode]", "MinLength", "1", ecode.Length, ecode) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1515 });
				if (ecode.Length > 32) ctx.AddViolation(new SchemaViolation(path + "[@ecode]", "MaxLength", "32", ecode.Length, ecode) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1515 });
			}
		}
		public void ValidatePoradi(ValidationContext ctx, string path = null)
		{
			if (poradi != null)
			{
				if (poradi.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@poradi]", "MinLength", "1", poradi.Length, poradi) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1516 });
				if (poradi.Length > 6) ctx.AddViolation(new SchemaViolation(path + "[@poradi]", "MaxLength", "6", poradi.Length, poradi) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1516 });
			}
		}
		/// <summary>
		/// A null or present date adds no violation here.
		/// </summary>
		public void ValidatePlati_od(ValidationContext ctx, string path = null)
		{
			if (plati_od != null)
			{
			}
		}
		public void ValidatePlati_do(ValidationContext ctx, string path = null)
		{
			if (plati_do != null)
			{
			}
		}
		obvaRel.Xsd.https___ezprava_net_xsd.BlockType blockType = null;
		[NotMapped][XmlIgnore]
		public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block { get { return blockType; } set { blockType = value; } }

		/// <summary>
		/// Created on first read, so callers always get an instance. AccessControlPrev follows the
		/// same pattern.
		/// </summary>
		[XmlIgnore][NotMapped]
		public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl { get { return _AccessControl ?? (_AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); } } obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
		[XmlIgnore][NotMapped]
		public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev { get { return _AccessControlPrev ?? (_AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); } } obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;

		/// <summary>
		/// Applies one change by matching Path character by character against the property names,
		/// branching on the first letter. A null path counts as "", and an unrecognized path
		/// changes nothing. For example, "plati_do" has length 8, starts with 'p', continues
		/// "lati_" and ends with 'd','o', so it takes the date value. String properties take
		/// StringValue and dates take DateValue, and the setters raise notifications.
		/// </summary>
		public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action)
		{
			String path = action.Path ?? "";
			if (path.Length == 4 && path[0] == 'k' && path[1] == 'l' && path[2] == 'i' && path[3] == 'c') // klic
				klic = action.Value._choice_0.StringValue;
			else if (path.Length >= 1 && path[0] == 'n') {
				if (path.Length == 3 && path[1] == '3' && path[2] == '2') // n32
					n32 = action.Value._choice_0.StringValue;
				else if (path.Length == 3 && path[1] == '5' && path[2] == '5') // n55
					n55 = action.Value._choice_0.StringValue;
			}
			else if (path.Length == 5 && path[0] == 'e' && path[1] == 'c' && path[2] == 'o' && path[3] == 'd' && path[4] == 'e') // ecode
				ecode = action.Value._choice_0.StringValue;
			else if (path.Length >= 1 && path[0] == 'p') {
				if (path.Length == 6 && path[1] == 'o' && path[2] == 'r' && path[3] == 'a' && path[4] == 'd' && path[5] == 'i') // poradi
					poradi = action.Value._choice_0.StringValue;
				else if (path.Length >= 6 && path[1] == 'l' && path[2] == 'a' && path[3] == 't' && path[4] == 'i' && path[5] == '_') {
					if (path.Length == 8 && path[6] == 'o' && path[7] == 'd') // plati_od
						plati_od = action.Value._choice_0.DateValue;
					else if (path.Length == 8 && path[6] == 'd' && path[7] == 'o') // plati_do
						plati_do = action.Value._choice_0.DateValue;
				}
			}
		}

		/// <summary>
		/// Casts the untyped argument. An instance of another type throws, while null passes
		/// through and takes the creation path.
		/// </summary>
		public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion)
		{
			return GetActions(ctx, (luksab0VetaType)newVersion);
		}
		/// <summary>
		/// Compares this old version with newVersion and adds one update per differing property, in
		/// declaration order. When newVersion is null, it adds a create action for this instance.
		/// It then diffs a blank instance built without defaults against this one, so every
		/// non-null property becomes an update. For example, with only klic set to "A", the result
		/// is the create action plus one klic update.
		/// </summary>
		public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, luksab0VetaType newVersion)
		{
			var acs = new List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
			luksab0VetaType old = this;
			// Vytvoření
			if (newVersion == null)
			{
				old = new luksab0VetaType(false);
				newVersion = this;
                acs.AddCreateAction(this);
				acs.AddRange(old.GetActions(ctx, newVersion));
				return acs;
			}
			// Aktualizace
			// - hodnoty
			if (old.klic != newVersion.klic)
				UtilIVersioned.AddUpdate(acs, "klic", old.klic, newVersion.klic);
			if (old.n32 != newVersion.n32)
				UtilIVersioned.AddUpdate(acs, "n32", old.n32, newVersion.n32);
			if (old.n55 != newVersion.n55)
				UtilIVersioned.AddUpdate(acs, "n55", old.n55, newVersion.n55);
			if (old.ecode != newVersion.ecode)
				UtilIVersioned.AddUpdate(acs, "ecode", old.ecode, newVersion.ecode);
			if (old.poradi != newVersion.poradi)
				UtilIVersioned.AddUpdate(acs, "poradi", old.poradi, newVersion.poradi);
			// Nullable comparison: null against a date counts as different, and two nulls count as
			// equal.
			if (old.plati_od != newVersion.plati_od)
				UtilIVersioned.AddUpdate(acs, "plati_od", old.plati_od, newVersion.plati_od);
			if (old.plati_do != newVersion.plati_do)
				UtilIVersioned.AddUpdate(acs, "plati_do", old.plati_do, newVersion.plati_do);
			return acs;
		}
		/// <summary>
		/// XmlIgnore keeps XmlSerializer away from this back-reference. CopyToAtomic does not copy
		/// it and ToNode does not show it either.
		/// </summary>
		[XmlElement(ElementName = "__Parent")]
		[XmlIgnore][NotMapped]
		[Field(Required = true, Optional = false, NodeUri = "luksab0VetaType:__Parent")]
		[DataMember(Name="__Parent")]
		public object __Parent {get{return _Parent;}set{_Parent=value;}}
		object _Parent;
		public luksab0VetaType CopyTo(luksab0VetaType dest, MappingContext ctx)
		{
			// DestInstances.Add returns false for a destination already seen in this context. The
			// existing destination is then returned as it is, so the same target is not filled
			// twice.
			if (!ctx.DestInstances.Add(dest)) return dest;
			CopyToAtomic(dest);
			ctx.AfterCopy(this, dest);
			return dest;
		}
		/// <summary>
		/// Copies into a freshly constructed instance using a new context. Only the seven attribute
		/// values carry over; the parent, Block and access-control objects do not.
		/// </summary>
		public object Clone()
		{
			return CopyTo(new luksab0VetaType(), new MappingContext());
		}
		/// <summary>
		/// Assigns through the setters, so dest raises PropertyChanged for each value that actually
		/// changes.
		/// </summary>
		public luksab0VetaType CopyToAtomic(luksab0VetaType dest)
		{
			dest.klic = klic;
			dest.n32 = n32;
			dest.n55 = n55;
			dest.ecode = ecode;
			dest.poradi = poradi;
			dest.plati_od = plati_od;
			dest.plati_do = plati_do;
			return dest;
		}
		public override string ToString()
		{
			// A null date becomes "" through string concatenation, and it is then dropped along
			// with null or empty strings. For example, klic "A" and poradi "3" with nothing else
			// set gives "A, 3".
			var s = new [] { klic ?? "", n32 ?? "", n55 ?? "", ecode ?? "", poradi ?? "", "" + plati_od + "", "" + plati_do + "" };
			return LinqUtil.Join(s.Where(o => o != ""), ", ");
		}
		/// <summary>
		/// The context maps objects to nodes. An object already mapped has the children of its
		/// existing node added to _n rather than being expanded again. A new object is registered
		/// before its children are added.
		/// </summary>
		public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null)
		{
			if (ctx == null) ctx = new MappingContextBase();
			if (_n == null) _n = new Node { Name = "luksab0VetaType" };
			Node n;
			if (ctx.TryGetNode(this, out n)) {
				_n.AddChildrenFromTypeNode(n);
				return _n;
			}
			ctx.AddNode(this, _n);
			// klic is always added, with MinOccurs 1 and "" as its text when it is null. Optional
			// values are added only when they are non-null.
			_n.Add(new Node { Name = "klic", Label = "klic", Value = klic ?? "", ValueObj = klic, MinOccurs = 1, MaxOccurs = 1 });
			if (n32 != null) _n.Add(new Node { Name = "n32", Label = "n32", Value = n32 ?? "", ValueObj = n32, MinOccurs = 0, MaxOccurs = 1 });
			if (n55 != null) _n.Add(new Node { Name = "n55", Label = "n55", Value = n55 ?? "", ValueObj = n55, MinOccurs = 0, MaxOccurs = 1 });
			if (ecode != null) _n.Add(new Node { Name = "ecode", Label = "ecode", Value = ecode ?? "", ValueObj = ecode, MinOccurs = 0, MaxOccurs = 1 });
			if (poradi != null) _n.Add(new Node { Name = "poradi", Label = "poradi", Value = poradi ?? "", ValueObj = poradi, MinOccurs = 0, MaxOccurs = 1 });
			if (plati_od != null) _n.Add(new Node { Name = "plati_od", Label = "plati_od", Value = "" + plati_od + "", ValueObj = plati_od, MinOccurs = 0, MaxOccurs = 1 });
			if (plati_do != null) _n.Add(new Node { Name = "plati_do", Label = "plati_do", Value = "" + plati_do + "", ValueObj = plati_do, MinOccurs = 0, MaxOccurs = 1 });
			// Lets consumers of the node tree get back to the object it was built from.
			_n.ValueObj = this;
			return _n;
		}
	}
}
