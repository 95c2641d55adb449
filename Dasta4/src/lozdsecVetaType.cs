/*
 * Holds one record with four string attributes and two optional dates, and moves it between XML,
 * validation, change actions, copies and a display tree. Deserialize reads attributes from an
 * XmlReaderEx and records problems on the reader instead of stopping, while Serialize writes the
 * same six attributes back. Every property setter raises PropertyChanged only on a real change and
 * then notifies the tree listener. GetActions turns the difference between two instances into
 * path/value updates, and ProcessDocumentAction applies one such update by the same path names.
 * The TRACE symbol makes the Trace.WriteLine call below compile into this file.
 */
#define TRACE

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Xsd.https___ezprava_net_xsd;

namespace Dasta4
{
	[Field(NodeUri = "lozdsecVetaType", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
	[DataContract(Name = "lozdsecVetaType", Namespace = "")]
	public class lozdsecVetaType : INativeSerializable, IValidatable, IVersioned<lozdsecVetaType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
	{
		/// <summary>
		/// A const so that Field attribute arguments can use it; every exception and schema
		/// violation below also carries it as XsdPath.
		/// </summary>
		private const string SchemaFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd";

		/// <summary>
		/// Created lazily by the AccessControl getter, so that property never returns null; CopyTo,
		/// Clone and GetActions leave it out.
		/// </summary>
		private AccessControl _AccessControl;
		private AccessControl _AccessControlPrev;
		/// <summary>
		/// Writing these protected fields directly skips the change notification that the
		/// properties raise.
		/// </summary>
		protected string _klic;
		protected string _n32;
		protected string _n55;
		protected string _poradi;
		protected Date? _plati_od;
		protected Date? _plati_do;

		public lozdsecVetaType()
		{
			InitDefaults();
		}

		/// <summary>
		/// Passing false leaves InitDefaults unrun; GetActions uses this to build a blank baseline.
		/// </summary>
		public lozdsecVetaType(bool initDefaults)
		{
			if (initDefaults) InitDefaults();
		}

		public virtual void InitDefaults()
		{
		}

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// A throwing handler is only traced, so TreeExtensions.NotifyListener still runs for every
		/// change.
		/// </summary>
		protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
		{
			try
			{
				if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
			catch (Exception ex)
			{
				Trace.WriteLine(ex.ToString());
			}
			TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs(propertyName));
		}

		/// <summary>
		/// Writes attributes only, into an element the caller has already started; dates go through
		/// XmlConvertAtomic.ToString.
		/// </summary>
		public virtual void Serialize(System.Xml.XmlWriter xw)
		{
			XmlUtil.WriteAttribute(xw, klic, "klic", "");
			XmlUtil.WriteAttribute(xw, n32, "n32", "");
			XmlUtil.WriteAttribute(xw, n55, "n55", "");
			XmlUtil.WriteAttribute(xw, poradi, "poradi", "");
			XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(plati_od), "plati_od", "");
			XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(plati_do), "plati_do", "");
		}

		public virtual void SerializeAsElement(System.Xml.XmlWriter xw)
		{
			xw.WriteStartElement("lozdsecVetaType", "");
			Serialize(xw);
			xw.WriteEndElement();
		}

		/// <summary>
		/// The reader must sit on the element. The first pass only reports unknown attributes. Each
		/// is keyed as namespace + ":" + local name, so an unqualified klic gives ":klic" and
		/// matches. An attribute "foo", or klic in another namespace, is added to the reader as
		/// UnexpectedAttributeException rather than thrown; xmlns and xsi attributes are always
		/// allowed.
		/// </summary>
		public static lozdsecVetaType Deserialize(XmlReaderEx xr)
		{
			if (xr.MoveToFirstAttribute())
			{
				var knownAttributes = new HashSet<string> { ":klic", ":n32", ":n55", ":poradi", ":plati_od", ":plati_do" };
				do
				{
					if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !knownAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName))
					{
						xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = SchemaFile, XsdLineNr = 1466 });
					}
				} while (xr.MoveToNextAttribute());
			}
			// The default constructor runs InitDefaults, and any attribute present then overwrites
			// that property; missing attributes stay null.
			var o = new lozdsecVetaType();
			if (xr.MoveToAttribute("klic", "")) xr.Try(() => o.klic = xr.ReadContentAsString(), SchemaFile, 1467);
			if (xr.MoveToAttribute("n32", "")) xr.Try(() => o.n32 = xr.ReadContentAsString(), SchemaFile, 1468);
			if (xr.MoveToAttribute("n55", "")) xr.Try(() => o.n55 = xr.ReadContentAsString(), SchemaFile, 1469);
			if (xr.MoveToAttribute("poradi", "")) xr.Try(() => o.poradi = xr.ReadContentAsString(), SchemaFile, 1470);
			// The date attributes are parsed with Date.Parse; like the strings, each read runs
			// inside xr.Try with its schema location.
			if (xr.MoveToAttribute("plati_od", "")) xr.Try(() => o.plati_od = Date.Parse(xr.ReadContentAsString()), SchemaFile, 1471);
			if (xr.MoveToAttribute("plati_do", "")) xr.Try(() => o.plati_do = Date.Parse(xr.ReadContentAsString()), SchemaFile, 1472);
			// Returns from the attributes to the element, so IsEmptyElement and Depth describe the
			// element itself.
			xr.MoveToElement();
			// This type allows no content. For <x>abc</x>, Read lands on the text one level
			// deeper, which is reported, then reading continues until the depth is back at the
			// element's, which is its end tag.
			if (!xr.IsEmptyElement)
			{
				int depth = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();
				if (xr.NodeType != System.Xml.XmlNodeType.EndElement)
				{
					xr.AddException(new UnexpectedNodeException(xr) { XsdPath = SchemaFile, XsdLineNr = 1466 });
					while (xr.Read() && xr.Depth != depth)
					{
					}
				}
			}
			else
			{
				xr.ObjectParsingStart(o);
			}
			// In both branches this final Read steps past the end tag or empty element, leaving
			// the caller on the following node before ObjectParsingEnd.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}

		/// <summary>
		/// Only inspects the current node and does not move the reader.
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
		}

		/// <summary>
		/// When a derived type calls in with calledFromDerived true, it runs OnBeforeValidate and
		/// ctx.Validate itself, so they run once per object.
		/// </summary>
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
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
		/// The only required attribute: null adds a Required violation, and otherwise the length
		/// must be exactly 1, so "" fails MinLength and "ab" fails MaxLength. Violations are
		/// collected in ctx, not thrown.
		/// </summary>
		public void ValidateKlic(ValidationContext ctx, string path = null)
		{
			if (klic != null)
			{
				if (klic.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@klic]", "MinLength", "1", klic.Length, klic) { XsdPath = SchemaFile, XsdLineNr = 1467 });
				if (klic.Length > 1) ctx.AddViolation(new SchemaViolation(path + "[@klic]", "MaxLength", "1", klic.Length, klic) { XsdPath = SchemaFile, XsdLineNr = 1467 });
			}
			else
			{
				ctx.AddViolation(new SchemaViolation(path + "[@klic]", "Required", null, null, null) { XsdPath = SchemaFile, XsdLineNr = 1467 });
			}
		}

		/// <summary>
		/// Null is allowed here; "" still fails MinLength, and a 33-character value fails MaxLength
		/// with limit "32" and actual length 33.
		/// </summary>
		public void ValidateN32(ValidationContext ctx, string path = null)
		{
			if (n32 != null)
			{
				if (n32.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@n32]", "MinLength", "1", n32.Length, n32) { XsdPath = SchemaFile, XsdLineNr = 1468 });
				if (n32.Length > 32) ctx.AddViolation(new SchemaViolation(path + "[@n32]", "MaxLength", "32", n32.Length, n32) { XsdPath = SchemaFile, XsdLineNr = 1468 });
			}
		}

		public void ValidateN55(ValidationContext ctx, string path = null)
		{
			if (n55 != null)
			{
				if (n55.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@n55]", "MinLength", "1", n55.Length, n55) { XsdPath = SchemaFile, XsdLineNr = 1469 });
				if (n55.Length > 55) ctx.AddViolation(new SchemaViolation(path + "[@n55]", "MaxLength", "55", n55.Length, n55) { XsdPath = SchemaFile, XsdLineNr = 1469 });
			}
		}

		/// <summary>
		/// For example "1234567" adds a MaxLength violation that records the limit "6", the length
		/// 7 and the value itself.
		/// </summary>
		public void ValidatePoradi(ValidationContext ctx, string path = null)
		{
			if (poradi != null)
			{
				if (poradi.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@poradi]", "MinLength", "1", poradi.Length, poradi) { XsdPath = SchemaFile, XsdLineNr = 1470 });
				if (poradi.Length > 6) ctx.AddViolation(new SchemaViolation(path + "[@poradi]", "MaxLength", "6", poradi.Length, poradi) { XsdPath = SchemaFile, XsdLineNr = 1470 });
			}
		}

		/// <summary>
		/// The date attributes have no length rules, so these two add no violations.
		/// </summary>
		public void ValidatePlati_od(ValidationContext ctx, string path = null)
		{
		}

		public void ValidatePlati_do(ValidationContext ctx, string path = null)
		{
		}

		/// <summary>
		/// Excluded from XmlSerializer output and from the mapped columns; the copy and diff
		/// methods do not touch it.
		/// </summary>
		[NotMapped]
		[XmlIgnore]
		public BlockType Block { get; set; }

		[XmlIgnore]
		[NotMapped]
		public AccessControl AccessControl
		{
			get
			{
				return _AccessControl ?? (_AccessControl = new AccessControl());
			}
		}

		[NotMapped]
		[XmlIgnore]
		public AccessControl AccessControlPrev
		{
			get
			{
				return _AccessControlPrev ?? (_AccessControlPrev = new AccessControl());
			}
		}

		/// <summary>
		/// Paths match the names GetActions emits. A null path becomes "", which, like any unknown
		/// path, matches no case and changes nothing. The string fields read StringValue and the
		/// dates read DateValue, each going through its setter so notifications fire.
		/// </summary>
		public void ProcessDocumentAction(DocumentActionType action)
		{
			switch (action.Path ?? "")
			{
				case "klic":
					klic = action.Value._choice_0.StringValue;
					break;
				case "n32":
					n32 = action.Value._choice_0.StringValue;
					break;
				case "n55":
					n55 = action.Value._choice_0.StringValue;
					break;
				case "poradi":
					poradi = action.Value._choice_0.StringValue;
					break;
				case "plati_od":
					plati_od = action.Value._choice_0.DateValue;
					break;
				case "plati_do":
					plati_do = action.Value._choice_0.DateValue;
					break;
			}
		}

		/// <summary>
		/// The cast throws InvalidCastException for an object of another type; null passes through
		/// and takes the create path.
		/// </summary>
		public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
		{
			return GetActions(ctx, (lozdsecVetaType)newVersion);
		}

		/// <summary>
		/// A null newVersion means this instance is new. It adds a create action, then diffs a
		/// blank instance against this one, so every non-null field gives an update. For example
		/// klic "A" with all else null gives a create action plus one update of klic from null to
		/// "A". The nested call ends because its newVersion is not null.
		/// </summary>
		public List<DocumentAction> GetActions(ActionsContext ctx, lozdsecVetaType newVersion)
		{
			var actions = new List<DocumentAction>();
			lozdsecVetaType oldVersion = this;
			if (newVersion == null)
			{
				oldVersion = new lozdsecVetaType(false);
				newVersion = this;
				UtilIVersioned.AddCreateAction(actions, this);
				actions.AddRange(oldVersion.GetActions(ctx, newVersion));
				return actions;
			}
			// String != compares values, so equal text in separate instances gives no update; for
			// the Date? fields, null equals only null.
			if (oldVersion.klic != newVersion.klic) UtilIVersioned.AddUpdate(actions, "klic", oldVersion.klic, newVersion.klic);
			if (oldVersion.n32 != newVersion.n32) UtilIVersioned.AddUpdate(actions, "n32", oldVersion.n32, newVersion.n32);
			if (oldVersion.n55 != newVersion.n55) UtilIVersioned.AddUpdate(actions, "n55", oldVersion.n55, newVersion.n55);
			if (oldVersion.poradi != newVersion.poradi) UtilIVersioned.AddUpdate(actions, "poradi", oldVersion.poradi, newVersion.poradi);
			if (oldVersion.plati_od != newVersion.plati_od) UtilIVersioned.AddUpdate(actions, "plati_od", oldVersion.plati_od, newVersion.plati_od);
			if (oldVersion.plati_do != newVersion.plati_do) UtilIVersioned.AddUpdate(actions, "plati_do", oldVersion.plati_do, newVersion.plati_do);
			return actions;
		}

		/// <summary>
		/// The Field metadata repeats the rules that ValidateKlic enforces: required, length
		/// exactly 1.
		/// </summary>
		[System.ComponentModel.DataAnnotations.MaxLength(1)]
		[DataMember(Name = "klic")]
		[Field(Label = "klic", MinLength = 1, MaxLength = 1, Required = true, Optional = false, NodeUri = "lozdsecVetaType:klic", XsdFile = SchemaFile)]
		[XmlAttribute(AttributeName = "klic")]
		public string klic
		{
			get
			{
				return _klic;
			}
			// Assigning the current value raises nothing, which keeps redundant updates from
			// reaching the tree listener.
			set
			{
				if (value != _klic)
				{
					_klic = value;
					NotifyPropertyChanged("klic");
				}
			}
		}

		[System.ComponentModel.DataAnnotations.MaxLength(32)]
		[Field(Label = "n32", MinLength = 1, MaxLength = 32, Optional = true, NodeUri = "lozdsecVetaType:n32", XsdFile = SchemaFile)]
		[DataMember(Name = "n32")]
		[XmlAttribute(AttributeName = "n32")]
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

		[DataMember(Name = "n55")]
		[System.ComponentModel.DataAnnotations.MaxLength(55)]
		[Field(Label = "n55", MinLength = 1, MaxLength = 55, Optional = true, NodeUri = "lozdsecVetaType:n55", XsdFile = SchemaFile)]
		[XmlAttribute(AttributeName = "n55")]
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

		[System.ComponentModel.DataAnnotations.MaxLength(6)]
		[XmlAttribute(AttributeName = "poradi")]
		[DataMember(Name = "poradi")]
		[Field(Label = "poradi", MinLength = 1, MaxLength = 6, Optional = true, NodeUri = "lozdsecVetaType:poradi", XsdFile = SchemaFile)]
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

		[DataMember(Name = "plati_od")]
		[Field(Label = "plati_od", Optional = true, NodeUri = "lozdsecVetaType:plati_od", XsdFile = SchemaFile)]
		public Date? plati_od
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
					NotifyPropertyChanged("plati_od");
				}
			}
		}

		[DataMember(Name = "plati_do")]
		[Field(Label = "plati_do", Optional = true, NodeUri = "lozdsecVetaType:plati_do", XsdFile = SchemaFile)]
		public Date? plati_do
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
					NotifyPropertyChanged("plati_do");
				}
			}
		}

		/// <summary>
		/// XmlIgnore keeps it out of XmlSerializer output; CopyToAtomic, GetActions and ToNode do
		/// not use it.
		/// </summary>
		[DataMember(Name = "__Parent")]
		[Field(Required = true, Optional = false, NodeUri = "lozdsecVetaType:__Parent")]
		[NotMapped]
		[XmlIgnore]
		[XmlElement(ElementName = "__Parent")]
		public object __Parent { get; set; }

		/// <summary>
		/// If dest is already in ctx.DestInstances it is returned untouched, so an object reached
		/// twice in one mapping run is filled only once.
		/// </summary>
		public lozdsecVetaType CopyTo(lozdsecVetaType dest, MappingContext ctx)
		{
			if (!ctx.DestInstances.Add(dest)) return dest;
			CopyToAtomic(dest);
			ctx.AfterCopy(this, dest);
			return dest;
		}

		/// <summary>
		/// A fresh MappingContext makes the clone independent of any other copy run; Block,
		/// AccessControl and __Parent are not carried over.
		/// </summary>
		public object Clone()
		{
			return CopyTo(new lozdsecVetaType(), new MappingContext());
		}

		/// <summary>
		/// Copies through dest's setters, so dest raises PropertyChanged for each field whose value
		/// differs.
		/// </summary>
		public lozdsecVetaType CopyToAtomic(lozdsecVetaType dest)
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
		/// Null strings and empty dates become "" (string.Concat of a null Date? is empty) and are
		/// dropped, so klic "A" and poradi "3" give "A, 3".
		/// </summary>
		public override string ToString()
		{
			string[] values = { klic ?? "", n32 ?? "", n55 ?? "", poradi ?? "", string.Concat(plati_od), string.Concat(plati_do) };
			return LinqUtil.Join(values.Where(o => o != ""), ", ");
		}

		/// <summary>
		/// ctx remembers which node each object mapped to. If this object was mapped before, its
		/// children are copied into _n instead of being rebuilt, so a repeated reference creates no
		/// duplicates. klic is always added, even when null (Value ""), while the optional fields
		/// appear only when set.
		/// </summary>
		public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
		{
			if (ctx == null) ctx = new MappingContextBase();
			if (_n == null) _n = new Node { Name = "lozdsecVetaType" };
			Node existing;
			if (ctx.TryGetNode(this, out existing))
			{
				_n.AddChildrenFromTypeNode(existing);
				return _n;
			}
			ctx.AddNode(this, _n);
			_n.Add(new Node { Name = "klic", Label = "klic", Value = klic ?? "", ValueObj = klic, MinOccurs = 1, MaxOccurs = 1 });
			if (n32 != null) _n.Add(new Node { Name = "n32", Label = "n32", Value = n32 ?? "", ValueObj = n32, MinOccurs = 0, MaxOccurs = 1 });
			if (n55 != null) _n.Add(new Node { Name = "n55", Label = "n55", Value = n55 ?? "", ValueObj = n55, MinOccurs = 0, MaxOccurs = 1 });
			if (poradi != null) _n.Add(new Node { Name = "poradi", Label = "poradi", Value = poradi ?? "", ValueObj = poradi, MinOccurs = 0, MaxOccurs = 1 });
			if (plati_od.HasValue) _n.Add(new Node { Name = "plati_od", Label = "plati_od", Value = string.Concat(plati_od), ValueObj = plati_od, MinOccurs = 0, MaxOccurs = 1 });
			if (plati_do.HasValue) _n.Add(new Node { Name = "plati_do", Label = "plati_do", Value = string.Concat(plati_do), ValueObj = plati_do, MinOccurs = 0, MaxOccurs = 1 });
			_n.ValueObj = this;
			return _n;
		}
	}
}
