/*
 * Holds one record of four string attributes and two optional dates, and moves it between XML,
 * schema validation, a node tree and lists of change actions. Deserialize builds an instance from
 * an element's attributes through the property setters, and Validate then checks their length
 * limits against a ValidationContext. GetActions compares two instances field by field into update
 * actions, and ProcessDocumentAction applies such an action back to one field by its path. Each
 * data setter raises PropertyChanged and notifies the tree listener only when the value really
 * changes, so deserializing, copying and applying actions all produce notifications.
 */
namespace Dasta4
{

	[obvaRel.Util.FieldAttribute(NodeUri = "z_obdobiVetaType", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
	[System.Runtime.Serialization.DataContract(Name = @"z_obdobiVetaType", Namespace = "")]
	public class z_obdobiVetaType
		: obvaRel.Util.INativeSerializable
		, obvaRel.Xsd.IValidatable
		, obvaRel.Xsd.IVersioned<z_obdobiVetaType>
		, obvaRel.Xsd.IVersioned
		, obvaRel.Xsd.IProcessActions
		, obvaRel.Xsd.ITree
		, System.ComponentModel.INotifyPropertyChanged
		, System.ICloneable
	{

		#region Constructor

		/// <summary>
		/// Runs InitDefaults, which is empty here but virtual, so a derived type can seed values
		/// for every default-constructed instance, including those made by Deserialize and Clone.
		/// </summary>
		public z_obdobiVetaType()
		{
			InitDefaults();
		}

		/// <summary>
		/// Passing false skips InitDefaults; GetActions uses this to get an untouched blank
		/// instance to compare against.
		/// </summary>
		public z_obdobiVetaType(bool initDefaults)
		{
			if (initDefaults)
				InitDefaults();
		}

		public virtual void InitDefaults()
		{
		}

		#endregion

		#region State management, INotifyPropertyChanged

		#region INotifyPropertyChanged

		/// <summary>
		/// Backing delegate for PropertyChanged; the event accessors change it only through
		/// Interlocked.CompareExchange.
		/// </summary>
		private System.ComponentModel.PropertyChangedEventHandler _PropertyChanged;

		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
		{
			// Lock-free subscribe: combine the handler with a snapshot, then publish only if the
			// field still holds that snapshot; if another thread changed it in between, retry with
			// the fresh value so neither subscription is lost.
			add
			{
				System.ComponentModel.PropertyChangedEventHandler currentValue = _PropertyChanged;
				System.ComponentModel.PropertyChangedEventHandler originalValue;
				do
				{
					originalValue = currentValue;
					System.ComponentModel.PropertyChangedEventHandler newValue = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(originalValue, value);
					currentValue = System.Threading.Interlocked.CompareExchange(ref _PropertyChanged, newValue, originalValue);
				}
				while (currentValue != originalValue);
			}
			// Same retry loop as add, using Delegate.Remove instead of Combine.
			remove
			{
				System.ComponentModel.PropertyChangedEventHandler currentValue = _PropertyChanged;
				System.ComponentModel.PropertyChangedEventHandler originalValue;
				do
				{
					originalValue = currentValue;
					System.ComponentModel.PropertyChangedEventHandler newValue = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(originalValue, value);
					currentValue = System.Threading.Interlocked.CompareExchange(ref _PropertyChanged, newValue, originalValue);
				}
				while (currentValue != originalValue);
			}
		}

		/// <summary>
		/// Exceptions thrown by subscribers are caught and written to Trace so a failing handler
		/// cannot abort the setter; the tree listener call after the try block still runs, and its
		/// own exceptions are not caught here.
		/// </summary>
		protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
		{
			try
			{
				if (_PropertyChanged != null)
					_PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
			catch (System.Exception ex)
			{
				System.Diagnostics.Trace.WriteLine(ex.ToString());
			}
			obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
		}
		#endregion
		#endregion

		#region XML Serialization

		/// <summary>
		/// Writes only attributes, so the caller must already have opened the element;
		/// SerializeAsElement does that. Dates are turned into text with XmlConvertAtomic.ToString
		/// before writing.
		/// </summary>
		public virtual void Serialize(System.Xml.XmlWriter xw)
		{
			obvaRel.Util.XmlUtil.WriteAttribute(xw, klic, "klic", "");
			obvaRel.Util.XmlUtil.WriteAttribute(xw, n32, "n32", "");
			obvaRel.Util.XmlUtil.WriteAttribute(xw, n55, "n55", "");
			obvaRel.Util.XmlUtil.WriteAttribute(xw, poradi, "poradi", "");
			obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(plati_od), "plati_od", "");
			obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(plati_do), "plati_do", "");
		}

		public virtual void SerializeAsElement(System.Xml.XmlWriter xw)
		{
			xw.WriteStartElement("z_obdobiVetaType", "");
			Serialize(xw);
			xw.WriteEndElement();
		}

		/// <summary>
		/// Expects the reader on the element start. Problems are added to the reader with
		/// xr.AddException rather than thrown, so parsing continues; on return the reader has moved
		/// past this element.
		/// </summary>
		public static z_obdobiVetaType Deserialize(obvaRel.Xsd.XmlReaderEx xr)
		{
			{
				// Allowed attribute keys have the form "namespace:localName"; unqualified
				// attributes have an empty namespace, so klic is matched as ":klic". Namespace
				// declarations and XML Schema instance attributes are never reported.
				var req = new System.Collections.Generic.HashSet<string> { ":klic", ":n32", ":n55", ":poradi", ":plati_od", ":plati_do" };
				if (xr.MoveToFirstAttribute( ))
				{
					do
					{
						if (xr.NamespaceURI != @"http://www.w3.org/2000/xmlns/"
							&& xr.NamespaceURI != @"http://www.w3.org/2001/XMLSchema-instance"
							&& !req.Contains(xr.NamespaceURI + ":" + xr.LocalName))
							xr.AddException(new obvaRel.Xsd.UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1818 });
					}
					while (xr.MoveToNextAttribute( ));
				}
			}
			var o = new z_obdobiVetaType();
			// Each attribute is read inside xr.Try together with its schema line number; an
			// attribute that is absent leaves the property at its default.
			if (xr.MoveToAttribute("klic", "" )) xr.Try(() => { o.klic = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1819);
			if (xr.MoveToAttribute("n32", "" )) xr.Try(() => { o.n32 = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1820);
			if (xr.MoveToAttribute("n55", "" )) xr.Try(() => { o.n55 = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1821);
			if (xr.MoveToAttribute("poradi", "" )) xr.Try(() => { o.poradi = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1822);
			// Dates arrive as text and are parsed with Date.Parse before being assigned.
			if (xr.MoveToAttribute("plati_od", "" )) xr.Try(() => { o.plati_od = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString( )); }, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1823);
			if (xr.MoveToAttribute("plati_do", "" )) xr.Try(() => { o.plati_do = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString( )); }, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1824);
			// Returns from the attributes to the element node so that IsEmptyElement and Depth
			// below describe the element itself.
			xr.MoveToElement();
			// The type has no content: in a non-empty element, the first node read must be the end
			// tag. Anything else is reported once and skipped by reading until the depth is back
			// at the element's depth, which is its end tag.
			if (!xr.IsEmptyElement)
			{
				var elementDepth = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();
				if (xr.NodeType != System.Xml.XmlNodeType.EndElement)
				{
					xr.AddException(new obvaRel.Xsd.UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1818 });
					while (xr.Read( ) && xr.Depth != elementDepth);
				}
			} else xr.ObjectParsingStart(o);
			// Steps past the end tag, or past the empty element, so the caller's reader is on the
			// next node before ObjectParsingEnd runs.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}

		/// <summary>
		/// Checks only the element's name, namespace and node type; attributes are not looked at.
		/// </summary>
		public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
		{
			return xr.NamespaceURI == ns
				&& xr.LocalName == localName
				&& xr.NodeType == System.Xml.XmlNodeType.Element;
		}

		#endregion

		#region Validation

		/// <summary>
		/// OnBeforeValidate and ctx.Validate run only when calledFromDerived is false, so a derived
		/// type that calls this method as its base does not get them twice.
		/// </summary>
		public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			ValidateKlic(ctx, path);
			ValidateN32(ctx, path);
			ValidateN55(ctx, path);
			ValidatePoradi(ctx, path);
			ValidatePlati_od(ctx, path);
			ValidatePlati_do(ctx, path);
			if (!calledFromDerived) ctx.Validate(this, path, anonymous);
		}

		/// <summary>
		/// klic is the only attribute reported when missing. Otherwise its length must be 1 to 8:
		/// an empty string reports MinLength with 0, and a 9-character value reports MaxLength with
		/// 9.
		/// </summary>
		public void ValidateKlic(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if (klic != null)
			{
				if (klic.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@klic]", "MinLength", "1", klic.Length, klic) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1819 });
				if (klic.Length > 8) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@klic]", "MaxLength", "8", klic.Length, klic) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1819 });
			} else ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@klic]", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1819 });
		}

		/// <summary>
		/// Null is accepted because n32 is optional; a present value must be 1 to 32 characters
		/// long, so an empty string is still a violation.
		/// </summary>
		public void ValidateN32(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if (n32 != null)
			{
				if (n32.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@n32]", "MinLength", "1", n32.Length, n32) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1820 });
				if (n32.Length > 32) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@n32]", "MaxLength", "32", n32.Length, n32) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1820 });
			}
		}

		/// <summary>
		/// Same rule as n32 with an upper bound of 55 characters.
		/// </summary>
		public void ValidateN55(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if (n55 != null)
			{
				if (n55.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@n55]", "MinLength", "1", n55.Length, n55) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1821 });
				if (n55.Length > 55) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@n55]", "MaxLength", "55", n55.Length, n55) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1821 });
			}
		}

		/// <summary>
		/// Same rule with an upper bound of 6 characters.
		/// </summary>
		public void ValidatePoradi(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if (poradi != null)
			{
				if (poradi.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@poradi]", "MinLength", "1", poradi.Length, poradi) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1822 });
				if (poradi.Length > 6) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@poradi]", "MaxLength", "6", poradi.Length, poradi) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1822 });
			}
		}

		public void ValidatePlati_od(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if (plati_od != null)
			{
			}
		}

		public void ValidatePlati_do(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if (plati_do != null)
			{
			}
		}
		#endregion

		#region Fields

		/// <summary>
		/// The MinLength, MaxLength and Required settings in the attribute below match the checks
		/// in ValidateKlic.
		/// </summary>
		protected string _klic;
		[obvaRel.Util.FieldAttribute(Label = "klic", MinLength = 1, MaxLength = 8, Required = true, Optional = false, NodeUri = "z_obdobiVetaType:klic", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
		[System.ComponentModel.DataAnnotations.MaxLength(8)]
		[System.Xml.Serialization.XmlAttribute(AttributeName = "klic")]
		[System.Runtime.Serialization.DataMember(Name = "klic")]
		public string klic
		{
			get
			{
				return _klic;
			}
			set
			{
				// String inequality compares contents, so assigning an equal string raises no
				// event.
				if (value != _klic)
				{
					_klic = value;
					NotifyPropertyChanged("klic");
				}
			}
		}

		protected string _n32;
		[obvaRel.Util.FieldAttribute(Label = "n32", MinLength = 1, MaxLength = 32, Optional = true, NodeUri = "z_obdobiVetaType:n32", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
		[System.ComponentModel.DataAnnotations.MaxLength(32)]
		[System.Xml.Serialization.XmlAttribute(AttributeName = "n32")]
		[System.Runtime.Serialization.DataMember(Name = "n32")]
		public string n32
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
					NotifyPropertyChanged("n32");
				}
			}
		}

		protected string _n55;
		[obvaRel.Util.FieldAttribute(Label = "n55", MinLength = 1, MaxLength = 55, Optional = true, NodeUri = "z_obdobiVetaType:n55", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
		[System.ComponentModel.DataAnnotations.MaxLength(55)]
		[System.Xml.Serialization.XmlAttribute(AttributeName = "n55")]
		[System.Runtime.Serialization.DataMember(Name = "n55")]
		public string n55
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
					NotifyPropertyChanged("n55");
				}
			}
		}

		protected string _poradi;
		[obvaRel.Util.FieldAttribute(Label = "poradi", MinLength = 1, MaxLength = 6, Optional = true, NodeUri = "z_obdobiVetaType:poradi", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
		[System.ComponentModel.DataAnnotations.MaxLength(6)]
		[System.Xml.Serialization.XmlAttribute(AttributeName = "poradi")]
		[System.Runtime.Serialization.DataMember(Name = "poradi")]
		public string poradi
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
					NotifyPropertyChanged("poradi");
				}
			}
		}

		/// <summary>
		/// Nullable date; null means the attribute is absent, and Serialize, ToNode and GetActions
		/// each treat it that way.
		/// </summary>
		protected obvaRel.Xsd.AtomicTypes.Date? _plati_od;
		[obvaRel.Util.FieldAttribute(Label = "plati_od", Optional = true, NodeUri = "z_obdobiVetaType:plati_od", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
		[System.Runtime.Serialization.DataMember(Name = "plati_od")]
		public obvaRel.Xsd.AtomicTypes.Date? plati_od
		{
			get
			{
				return _plati_od;
			}
			set
			{
				// When both old and new values are null nothing happens; any other difference,
				// including a change between a date and null, stores the value and notifies.
				if ((value != null || _plati_od != null) && value != _plati_od)
				{
					_plati_od = value;
					NotifyPropertyChanged("plati_od");
				}
			}
		}

		protected obvaRel.Xsd.AtomicTypes.Date? _plati_do;
		[obvaRel.Util.FieldAttribute(Label = "plati_do", Optional = true, NodeUri = "z_obdobiVetaType:plati_do", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
		[System.Runtime.Serialization.DataMember(Name = "plati_do")]
		public obvaRel.Xsd.AtomicTypes.Date? plati_do
		{
			get
			{
				return _plati_do;
			}
			set
			{
				if ((value != null || _plati_do != null) && value != _plati_do)
				{
					_plati_do = value;
					NotifyPropertyChanged("plati_do");
				}
			}
		}

		/// <summary>
		/// Not serialized, and not copied by CopyToAtomic or compared by GetActions; the setter
		/// raises no notification.
		/// </summary>
		private obvaRel.Xsd.https___ezprava_net_xsd.BlockType _Block;
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block
		{
			get
			{
				return _Block;
			}
			set
			{
				_Block = value;
			}
		}

		/// <summary>
		/// Plain link to an owning object, with no change notification. XmlIgnore keeps it out of
		/// XML serialization even though it also carries an XmlElement name.
		/// </summary>
		private object _Parent_;
		[obvaRel.Util.FieldAttribute(Required = true, Optional = false, NodeUri = "z_obdobiVetaType:__Parent")]
		[System.Xml.Serialization.XmlElementAttribute(ElementName = "__Parent")]
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[System.Runtime.Serialization.DataMember(Name = "__Parent")]
		public object __Parent
		{
			get
			{
				return _Parent_;
			}
			set
			{
				_Parent_ = value;
			}
		}
		#region Local fields

		/// <summary>
		/// Created on first read, so callers always get an instance; there is no setter, and the
		/// value is not copied by CopyTo.
		/// </summary>
		private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl
		{
			get
			{
				return _AccessControl ?? (_AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
			}
		}

		/// <summary>
		/// Created lazily in the same way as AccessControl and kept as a separate instance.
		/// </summary>
		private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev
		{
			get
			{
				return _AccessControlPrev ?? (_AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
			}
		}
		#endregion
		#endregion

		/// <summary>
		/// DestInstances.Add returns false when dest has already been handled in this mapping, and
		/// dest is then returned unchanged, so a destination is filled at most once per context.
		/// Only the six data values are copied.
		/// </summary>
		public z_obdobiVetaType CopyTo(z_obdobiVetaType dest, obvaRel.Util.MappingContext ctx)
		{
			if (!ctx.DestInstances.Add(dest)) return dest;
			CopyToAtomic(dest);
			ctx.AfterCopy(this, dest);
			return dest;
		}

		/// <summary>
		/// Uses a fresh MappingContext; the new instance runs InitDefaults before the copied values
		/// overwrite its fields.
		/// </summary>
		public object Clone()
		{
			return CopyTo(new z_obdobiVetaType(), new obvaRel.Util.MappingContext());
		}

		public z_obdobiVetaType CopyToAtomic(z_obdobiVetaType dest)
		{
			dest.klic = klic;
			dest.n32 = n32;
			dest.n55 = n55;
			dest.poradi = poradi;
			dest.plati_od = plati_od;
			dest.plati_do = plati_do;
			return dest;
		}

		/// <summary>
		/// Null strings become empty, and a date without a value also gives an empty string; all
		/// empty entries are then dropped. Example: klic "A1", poradi "3" and the rest null give
		/// "A1, 3".
		/// </summary>
		public override string ToString()
		{
			var atomicValues = new string[] {
				klic ?? "",
				n32 ?? "",
				n55 ?? "",
				poradi ?? "",
				plati_od.ToString(),
				plati_do.ToString()
			};
			return obvaRel.Util.LinqUtil.Join(System.Linq.Enumerable.Where(atomicValues, o => o != ""), ", ");
		}

		#region ProcessDocumentAction
		/// <summary>
		/// Matches the path one character at a time, with a null path treated as empty; a path that
		/// matches no field is ignored. Example: "plati_do" passes the 'p', then "lati_", then
		/// length 8 with "do", and sets plati_do from DateValue.
		/// </summary>
		public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action)
		{
			{
				// String fields take _choice_0.StringValue and dates take _choice_0.DateValue;
				// each assignment goes through the setter and so raises notifications.
				var p = action.Path ?? "";
				if (p.Length == 4 && p[0]=='k' && p[1]=='l' && p[2]=='i' && p[3]=='c')
				{
					klic = action.Value._choice_0.StringValue;
				}
				else if (p.Length >= 1 && p[0]=='n')
				{
					if (p.Length == 3 && p[1]=='3' && p[2]=='2')
					{
						n32 = action.Value._choice_0.StringValue;
					}
					else if (p.Length == 3 && p[1]=='5' && p[2]=='5')
					{
						n55 = action.Value._choice_0.StringValue;
					}
				}
				else if (p.Length >= 1 && p[0]=='p')
				{
					if (p.Length == 6 && p[1]=='o' && p[2]=='r' && p[3]=='a' && p[4]=='d' && p[5]=='i')
					{
						poradi = action.Value._choice_0.StringValue;
					}
					else if (p.Length >= 6 && p[1]=='l' && p[2]=='a' && p[3]=='t' && p[4]=='i' && p[5]=='_')
					{
						if (p.Length == 8 && p[6]=='o' && p[7]=='d')
						{
							plati_od = action.Value._choice_0.DateValue;
						}
						else if (p.Length == 8 && p[6]=='d' && p[7]=='o')
						{
							plati_do = action.Value._choice_0.DateValue;
						}
					}
				}
			}
		}
		#endregion

		#region IVersioned

		/// <summary>
		/// Casts the argument to z_obdobiVetaType; null passes through and is treated as the
		/// creation case, while an object of another type fails the cast.
		/// </summary>
		public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion)
		{
			return GetActions(ctx, (z_obdobiVetaType)newVersion);
		}

		/// <summary>
		/// Compares this instance as the old version with newVersion and adds one update per
		/// differing field, in field order.
		/// </summary>
		public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, z_obdobiVetaType newVersion)
		{
			var actions = new System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
			var oldVersion = this;
			// A null newVersion means this instance is new: a create action is added, then this is
			// compared with a blank instance built without defaults. Example: with only klic and
			// plati_od set, the result is the create action plus updates for klic and plati_od.
			if (newVersion == null)
			{
				oldVersion = new z_obdobiVetaType(false);
				newVersion = this;
				obvaRel.Xsd.UtilIVersioned.AddCreateAction(actions, this);
				actions.AddRange(oldVersion.GetActions(ctx, newVersion));
				return actions;
			}
			if (oldVersion.klic != newVersion.klic) obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "klic", oldVersion.klic, newVersion.klic);
			if (oldVersion.n32 != newVersion.n32) obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "n32", oldVersion.n32, newVersion.n32);
			if (oldVersion.n55 != newVersion.n55) obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "n55", oldVersion.n55, newVersion.n55);
			if (oldVersion.poradi != newVersion.poradi) obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "poradi", oldVersion.poradi, newVersion.poradi);
			// A date counts as changed when exactly one side has a value, or both have values that
			// differ; two missing dates give no action.
			if ((oldVersion.plati_od.HasValue != newVersion.plati_od.HasValue) || (oldVersion.plati_od.HasValue && oldVersion.plati_od != newVersion.plati_od)) obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "plati_od", oldVersion.plati_od, newVersion.plati_od);
			if ((oldVersion.plati_do.HasValue != newVersion.plati_do.HasValue) || (oldVersion.plati_do.HasValue && oldVersion.plati_do != newVersion.plati_do)) obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "plati_do", oldVersion.plati_do, newVersion.plati_do);
			return actions;
		}
		#endregion

		#region MapTree

		/// <summary>
		/// The context records instances that have already been mapped; a repeat visit copies the
		/// children of the existing node into _n instead of rebuilding them, so shared or cyclic
		/// references are mapped once.
		/// </summary>
		public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null)
		{
			if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
			if (_n == null) _n = new obvaRel.Xsd.Node()
			{
				Name = "z_obdobiVetaType"
			};
			obvaRel.Xsd.Node node;
			if (ctx.TryGetNode(this, out node))
			{
				_n.AddChildrenFromTypeNode(node);
				return _n;
			}
			ctx.AddNode(this, _n);
			// klic is always added, with an empty Value when null, because it has MinOccurs 1; the
			// optional fields below are added only when present.
			_n.Add(new obvaRel.Xsd.Node { Name = "klic", Label = "klic", Value = klic ?? "", ValueObj = klic, MinOccurs = 1, MaxOccurs = 1 });
			if (n32 != null) _n.Add(new obvaRel.Xsd.Node { Name = "n32", Label = "n32", Value = n32 ?? "", ValueObj = n32, MinOccurs = 0, MaxOccurs = 1 });
			if (n55 != null) _n.Add(new obvaRel.Xsd.Node { Name = "n55", Label = "n55", Value = n55 ?? "", ValueObj = n55, MinOccurs = 0, MaxOccurs = 1 });
			if (poradi != null) _n.Add(new obvaRel.Xsd.Node { Name = "poradi", Label = "poradi", Value = poradi ?? "", ValueObj = poradi, MinOccurs = 0, MaxOccurs = 1 });
			if (plati_od.HasValue) _n.Add(new obvaRel.Xsd.Node { Name = "plati_od", Label = "plati_od", Value = plati_od.ToString(), ValueObj = plati_od, MinOccurs = 0, MaxOccurs = 1 });
			if (plati_do.HasValue) _n.Add(new obvaRel.Xsd.Node { Name = "plati_do", Label = "plati_do", Value = plati_do.ToString(), ValueObj = plati_do, MinOccurs = 0, MaxOccurs = 1 });
			// Links the node back to this instance so the tree can get to the object it came from.
			_n.ValueObj = this;
			return _n;
		}
		#endregion
	}
}
