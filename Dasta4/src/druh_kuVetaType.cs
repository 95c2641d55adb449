/*
 * Holds four string attributes and two optional dates, and moves them between XML attributes,
 * schema validation, a generic Node tree and lists of change actions. Deserialize reads the
 * attributes from an XmlReaderEx and records unknown attributes or any child content as exceptions
 * on the reader; Serialize writes the attributes back out. Every property setter raises
 * PropertyChanged only when the value really changes. GetActions diffs two instances field by
 * field, and ProcessDocumentAction applies one such change back by its path. CopyTo and Clone use
 * a MappingContext so that each destination is filled only once.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using System.Linq.Expressions;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Xsd.https___ezprava_net_xsd;
using Nullable = System.Nullable;
using TimeSpan = System.TimeSpan;
using ValidationContext = obvaRel.Xsd.ValidationContext;

namespace Dasta4
{
	/// <summary>
	/// Druh kódu věty
	/// </summary>
	[FieldAttribute(NodeUri=@"druh_kuVetaType", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
	[DataContractAttribute(Name=@"druh_kuVetaType", Namespace=@"")]
	public class druh_kuVetaType : INativeSerializable, IValidatable, IVersioned<druh_kuVetaType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
	{
		/// <summary>
		/// The default constructor runs InitDefaults, which is virtual, so an override in a derived
		/// type runs here; the bool overload lets GetActions build a blank baseline without
		/// defaults.
		/// </summary>
		public druh_kuVetaType() { InitDefaults(); }
		public druh_kuVetaType(bool initDefaults) { if (initDefaults) InitDefaults(); }
		public virtual void InitDefaults() { }

		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// An exception from a subscriber is caught and traced, so it cannot abort the setter that
		/// raised it, and NotifyListener still runs whether or not anyone subscribed.
		/// </summary>
		protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "") {
			if (PropertyChanged != null) {
				try { PropertyChanged(this, new PropertyChangedEventArgs(propertyName)); }
				catch (Exception e) { Trace.WriteLine(e.ToString()); }
			}

			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}

		/// <summary>
		/// These fields stay null until the matching AccessControl property is first read.
		/// </summary>
		AccessControl _AccessControl;
		AccessControl _AccessControlPrev;
		/// <summary>
		/// Writes only attributes onto the element that is already open and does not open one
		/// itself, so a standalone write goes through SerializeAsElement.
		/// </summary>
		public virtual void Serialize(XmlWriter xw) {
			xw.WriteAttribute(klic, @"klic", "");
			xw.WriteAttribute(n32, @"n32", "");
			xw.WriteAttribute(n55, @"n55", "");
			xw.WriteAttribute(poradi, @"poradi", "");
			xw.WriteAttribute(XmlConvertAtomic.ToString(plati_od), @"plati_od", "");
			xw.WriteAttribute(XmlConvertAtomic.ToString(plati_do), @"plati_do", "");
		}
		public virtual void SerializeAsElement(XmlWriter xw) {
			xw.WriteStartElement(@"druh_kuVetaType", "");
			Serialize(xw);
			xw.WriteEndElement();
		}
		/// <summary>
		/// The reader must sit on the element start. The first pass checks every attribute against
		/// the allowed set, skipping namespace declarations and schema-instance attributes; an
		/// unknown attribute is recorded with AddException and parsing continues.
		/// </summary>
		public static druh_kuVetaType Deserialize(XmlReaderEx xr) {
			if (xr.MoveToFirstAttribute()) {
				// Keys are namespace plus ":" plus local name, and allowed attributes have no
				// namespace, so a plain klic gives ":klic" and matches, while klic in any
				// namespace gets that URI as a prefix and is reported.
				var xmlAttributes = new HashSet<string> { ":klic", ":n32", ":n55", ":poradi", ":plati_od", ":plati_do" };
				do {
					if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !xmlAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName))
						xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 910 });
				} while (xr.MoveToNextAttribute());
			}
			// The object is built with the default constructor, so InitDefaults runs before the
			// attribute values overwrite anything.
			var o = new druh_kuVetaType();
			
			// Attributes
			if (xr.MoveToAttribute(@"klic", "")) xr.Try(() => o.klic = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 911);
			if (xr.MoveToAttribute(@"n32", "")) xr.Try(() => o.n32 = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 912);
			if (xr.MoveToAttribute(@"n55", "")) xr.Try(() => o.n55 = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 913);
			if (xr.MoveToAttribute(@"poradi", "")) xr.Try(() => o.poradi = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 914);
			// Each read runs inside xr.Try, tagged with that attribute's schema line; an attribute
			// that is absent leaves its property null.
			if (xr.MoveToAttribute(@"plati_od", "")) xr.Try(() => o.plati_od = Date.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 915);
			if (xr.MoveToAttribute(@"plati_do", "")) xr.Try(() => o.plati_do = Date.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 916);
			xr.MoveToElement(); // Moves the reader back to the element node.

			// Elements
			if (!xr.IsEmptyElement) {
				// This type allows no child elements, so any content is reported, and the reader
				// then skips forward until it is back at the element's own depth, which is its end
				// tag.
				var parentDepth = xr.Depth;
				// ObjectParsingStart is called on both branches before the final Read, so it
				// always pairs with the ObjectParsingEnd below.
				xr.ObjectParsingStart(o);
				xr.Read();
				if (xr.NodeType != XmlNodeType.EndElement) {
					xr.AddException(new UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 910 });
					while (xr.Read() && xr.Depth != parentDepth) { }
				}
			}
			else xr.ObjectParsingStart(o);

			// Steps past the end tag, or past the empty element, so the caller's reader is left on
			// the following node.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}

		/// <summary>
		/// Runs all six attribute checks. When calledFromDerived is true, the OnBeforeValidate and
		/// ctx.Validate calls are skipped, so a derived type can wrap this call and bracket it once
		/// itself.
		/// </summary>
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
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
		/// klic is the only required attribute: null gives a Required violation. Otherwise its
		/// length must be 1 to 8, so "" gives MinLength and a nine-character value gives MaxLength,
		/// each with the actual length and value attached.
		/// </summary>
		public void ValidateKlic(ValidationContext ctx, string path = null) {
			if (klic != null) {
				if (klic.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@klic]", "MinLength", "1", klic.Length, klic) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 911 });
				if (klic.Length > 8) ctx.AddViolation(new SchemaViolation(path + "[@klic]", "MaxLength", "8", klic.Length, klic) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 911 });
			}
			else ctx.AddViolation(new SchemaViolation(path + "[@klic]", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 911 });
		}
		/// <summary>
		/// Optional attributes pass when null; only a present value is length-checked, here 1 to
		/// 32, and likewise n55 (1 to 55) and poradi (1 to 6) below.
		/// </summary>
		public void ValidateN32(ValidationContext ctx, string path = null) {
			if (n32 != null) {
				if (n32.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@n32]", "MinLength", "1", n32.Length, n32) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 912 });
				if (n32.Length > 32) ctx.AddViolation(new SchemaViolation(path + "[@n32]", "MaxLength", "32", n32.Length, n32) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 912 });
			}
		}
		public void ValidateN55(ValidationContext ctx, string path = null) {
			if (n55 != null) {
				if (n55.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@n55]", "MinLength", "1", n55.Length, n55) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 913 });
				if (n55.Length > 55) ctx.AddViolation(new SchemaViolation(path + "[@n55]", "MaxLength", "55", n55.Length, n55) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 913 });
			}
		}
		public void ValidatePoradi(ValidationContext ctx, string path = null) {
			if (poradi != null) {
				if (poradi.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@poradi]", "MinLength", "1", poradi.Length, poradi) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 914 });
				if (poradi.Length > 6) ctx.AddViolation(new SchemaViolation(path + "[@poradi]", "MaxLength", "6", poradi.Length, poradi) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 914 });
			}
		}
		public void ValidatePlati_od(ValidationContext ctx, string path = null) {
			if (plati_od != null) {
			}
		}
		public void ValidatePlati_do(ValidationContext ctx, string path = null) {
			if (plati_do != null) {
			}
		}

		/// <summary>
		/// XmlIgnore and NotMapped keep this out of XML serialization and out of Entity Framework
		/// mapping.
		/// </summary>
		[XmlIgnore]
		[NotMapped]
		public BlockType Block { get; set; }

		[XmlIgnore]
		[NotMapped]
		public AccessControl AccessControl {
			// Created on first read, so this getter never returns null.
			get { return _AccessControl ?? (_AccessControl = new AccessControl()); }
		}

		[XmlIgnore]
		[NotMapped]
		public AccessControl AccessControlPrev {
			get { return _AccessControlPrev ?? (_AccessControlPrev = new AccessControl()); }
		}
		
		/// <summary>
		/// Dispatches on action.Path one character at a time; a null path becomes "", which matches
		/// nothing, and an unknown path is ignored. For example "plati_od" has length 8, starts
		/// with 'p', has "lati_" at 1 to 5 and "od" at 6 to 7, so it sets plati_od from DateValue.
		/// Assignments go through the setters, so notifications fire.
		/// </summary>
		public void ProcessDocumentAction(DocumentActionType action) {
			var path = action.Path ?? "";
			if (path.Length == 4 && path[0]=='k' && path[1]=='l' && path[2]=='i' && path[3]=='c') {
				klic = action.Value._choice_0.StringValue;
			} else if (path.Length >= 1 && path[0]=='n') {
				if (path.Length == 3 && path[1]=='3' && path[2]=='2') {
					n32 = action.Value._choice_0.StringValue;
				} else if (path.Length == 3 && path[1]=='5' && path[2]=='5') {
					n55 = action.Value._choice_0.StringValue;
				}
			} else if (path.Length >= 1 && path[0]=='p') {
				if (path.Length == 6 && path[1]=='o' && path[2]=='r' && path[3]=='a' && path[4]=='d' && path[5]=='i') {
					poradi = action.Value._choice_0.StringValue;
				} else if (path.Length >= 6 && path[1]=='l' && path[2]=='a' && path[3]=='t' && path[4]=='i' && path[5]=='_') {
					if (path.Length == 8 && path[6]=='o' && path[7]=='d') {
						plati_od = action.Value._choice_0.DateValue;
					} else if (path.Length == 8 && path[6]=='d' && path[7]=='o') {
						plati_do = action.Value._choice_0.DateValue;
					}
				}
			}
		}
		
		/// <summary>
		/// The cast throws InvalidCastException for an object of another type, while null passes
		/// through as the creation case.
		/// </summary>
		public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) { return GetActions(ctx, (druh_kuVetaType)newVersion); }
		/// <summary>
		/// With a version to compare, it emits one update for each field that differs, carrying old
		/// and new values. With null, it treats this object as new: it adds a create action and
		/// then diffs a blank instance against this one. For example, with only klic set to "A" it
		/// returns the create action plus one klic update from null to "A".
		/// </summary>
		public List<DocumentAction> GetActions(ActionsContext ctx, druh_kuVetaType newVersion) {
			var actions = new List<DocumentAction>();
			var oldVersion = this;
			if (newVersion == null) {
				oldVersion = new druh_kuVetaType(false);
				newVersion = this;

				UtilIVersioned.AddCreateAction(actions, this);

				// Child nodes
				actions.AddRange(oldVersion.GetActions(ctx, newVersion));
				return actions;
			}
			else {
				// String != compares by value, so equal text in separate instances yields no
				// action.
				if (oldVersion.klic != newVersion.klic) UtilIVersioned.AddUpdate(actions, "klic", oldVersion.klic, newVersion.klic); // string
				if (oldVersion.n32 != newVersion.n32) UtilIVersioned.AddUpdate(actions, "n32", oldVersion.n32, newVersion.n32); // string
				if (oldVersion.n55 != newVersion.n55) UtilIVersioned.AddUpdate(actions, "n55", oldVersion.n55, newVersion.n55); // string
				if (oldVersion.poradi != newVersion.poradi) UtilIVersioned.AddUpdate(actions, "poradi", oldVersion.poradi, newVersion.poradi); // string
				// Comparison on nullable dates: null against a value counts as a change, and two
				// nulls do not.
				if (oldVersion.plati_od != newVersion.plati_od) UtilIVersioned.AddUpdate(actions, "plati_od", oldVersion.plati_od, newVersion.plati_od);
				if (oldVersion.plati_do != newVersion.plati_do) UtilIVersioned.AddUpdate(actions, "plati_do", oldVersion.plati_do, newVersion.plati_do);
			}
			return actions;

		} // End of GetActions

		//
		// druh_kuVetaType.klic
		//
		protected string _klic;
		/// <summary>
		/// MaxLength repeats the upper bound from ValidateKlic; the lower bound and the required
		/// rule appear only in FieldAttribute and the validator.
		/// </summary>
		[MaxLength(8)]
		[XmlAttribute(AttributeName=@"klic")]
		[FieldAttribute(Label=@"klic", MinLength=1, MaxLength=8, Required=true, Optional=false, NodeUri=@"druh_kuVetaType:klic", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
		[DataMemberAttribute(Name=@"klic")]
		public string klic {
			get { return _klic; }
			// Assigning the current value, by string equality, neither stores it nor raises
			// PropertyChanged.
			set {
				if (value != this._klic) {
					this._klic = value;
					NotifyPropertyChanged();
				}
			}
		}
		//
		// druh_kuVetaType.n32
		//
		protected string _n32;
		[MaxLength(32)]
		[XmlAttribute(AttributeName=@"n32")]
		[FieldAttribute(Label=@"n32", MinLength=1, MaxLength=32, Optional=true, NodeUri=@"druh_kuVetaType:n32", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
		[DataMemberAttribute(Name=@"n32")]
		public string n32 {
			get { return _n32; }
			set {
				if (value != this._n32) {
					this._n32 = value;
					NotifyPropertyChanged();
				}
			}
		}
		//
		// druh_kuVetaType.n55
		//
		protected string _n55;
		[MaxLength(55)]
		[XmlAttribute(AttributeName=@"n55")]
		[FieldAttribute(Label=@"n55", MinLength=1, MaxLength=55, Optional=true, NodeUri=@"druh_kuVetaType:n55", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
		[DataMemberAttribute(Name=@"n55")]
		public string n55 {
			get { return _n55; }
			set {
				if (value != this._n55) {
					this._n55 = value;
					NotifyPropertyChanged();
				}
			}
		}
		//
		// druh_kuVetaType.poradi
		//
		protected string _poradi;
		[MaxLength(6)]
		[XmlAttribute(AttributeName=@"poradi")]
		[FieldAttribute(Label=@"poradi", MinLength=1, MaxLength=6, Optional=true, NodeUri=@"druh_kuVetaType:poradi", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
		[DataMemberAttribute(Name=@"poradi")]
		public string poradi {
			get { return _poradi; }
			set {
				if (value != this._poradi) {
					this._poradi = value;
					NotifyPropertyChanged();
				}
			}
		}
		//
		// druh_kuVetaType.plati_od
		//
		protected Date? _plati_od;
		[FieldAttribute(Label=@"plati_od", Optional=true, NodeUri=@"druh_kuVetaType:plati_od", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
		[DataMemberAttribute(Name=@"plati_od")]
		public Date? plati_od {
			get { return _plati_od; }
			set {
				// Lifted nullable comparison: setting null over a date, or a date over null,
				// counts as a change and notifies.
				if (value != this._plati_od) {
					this._plati_od = value;
					NotifyPropertyChanged();
				}
			}
		}
		//
		// druh_kuVetaType.plati_do
		//
		protected Date? _plati_do;
		[FieldAttribute(Label=@"plati_do", Optional=true, NodeUri=@"druh_kuVetaType:plati_do", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
		[DataMemberAttribute(Name=@"plati_do")]
		public Date? plati_do {
			get { return _plati_do; }
			set {
				if (value != this._plati_do) {
					this._plati_do = value;
					NotifyPropertyChanged();
				}
			}
		}

		/// <summary>
		/// Set without change notification, and not copied by CopyToAtomic, so clones start with no
		/// parent.
		/// </summary>
		object _Parent;
		/// <summary>
		/// Parent object
		/// </summary>
		[XmlElement(ElementName=@"__Parent")]
		[DataMemberAttribute(Name=@"__Parent")]
		[FieldAttribute(Required=true, Optional=false, NodeUri=@"druh_kuVetaType:__Parent")]
		[XmlIgnore]
		[NotMapped]
		public object __Parent {
			get { return _Parent; }
			set { _Parent = value; }
		}


		// Clonning and copying
		public druh_kuVetaType CopyTo(druh_kuVetaType dest, MappingContext ctx) {
			// DestInstances.Add returns false for a destination already seen, so a shared or
			// cyclic reference is filled once and the recursion stops there.
			if (!ctx.DestInstances.Add(dest)) return dest; // If it was already processed then return it
			CopyToAtomic(dest);
			ctx.AfterCopy(this, dest);
			return dest;
		}
		/// <summary>
		/// Each call uses a fresh MappingContext; only the six values are copied, not Block,
		/// __Parent or access control.
		/// </summary>
		public object Clone() {
			return CopyTo(new druh_kuVetaType(), new MappingContext());
		}
		/// <summary>
		/// Copies through the setters, so dest raises PropertyChanged for every field that differs
		/// from its old value.
		/// </summary>
		public druh_kuVetaType CopyToAtomic(druh_kuVetaType dest) {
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
			// Null strings become "", and ToString on a null Nullable<Date> gives "", so missing
			// values drop out of the comma-separated result.
			var l = new string [] { klic??"", n32??"", n55??"", poradi??"", plati_od.ToString(), plati_do.ToString() };
			return l.Where(o => o != "").Join(", ");
		}

		public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
		{
			// A fresh context is made when none is given, so there is no cycle tracking across
			// separate calls.
			if (ctx == null) ctx = new MappingContextBase();

			if (_n == null)
				_n = new Node { Name = "druh_kuVetaType" };

			Node cn; // Child node
			// If this object is already mapped, the children of its existing node are copied into
			// _n instead of being rebuilt. Registering before the children are added means a
			// reference back to this object reaches this branch.
			if (ctx.TryGetNode(this, out cn)) {
				_n.AddChildrenFromTypeNode(cn);
				return _n;
			}
			ctx.AddNode(this, _n);

			// Attributes
			_n.Add(new Node() { Name = "klic", Label = "klic", Value = klic??"", ValueObj = klic, MinOccurs=1, MaxOccurs=1 });
			// Optional attributes are added only when non-null, with MinOccurs 0, while klic is
			// always added with MinOccurs 1, showing "" when null.
			if (n32 != null) _n.Add(new Node() { Name = "n32", Label = "n32", Value = n32??"", ValueObj = n32, MinOccurs=0, MaxOccurs=1 });
			if (n55 != null) _n.Add(new Node() { Name = "n55", Label = "n55", Value = n55??"", ValueObj = n55, MinOccurs=0, MaxOccurs=1 });
			if (poradi != null) _n.Add(new Node() { Name = "poradi", Label = "poradi", Value = poradi??"", ValueObj = poradi, MinOccurs=0, MaxOccurs=1 });
			if (plati_od != null) _n.Add(new Node() { Name = "plati_od", Label = "plati_od", Value = plati_od.ToString(), ValueObj = plati_od, MinOccurs=0, MaxOccurs=1 });
			if (plati_do != null) _n.Add(new Node() { Name = "plati_do", Label = "plati_do", Value = plati_do.ToString(), ValueObj = plati_do, MinOccurs=0, MaxOccurs=1 });

			_n.ValueObj = this; // Marks that child nodes where processed
			return _n;

		} // End of ToNode()


	} // End of druh_kuVetaType


} // namespace Dasta4
