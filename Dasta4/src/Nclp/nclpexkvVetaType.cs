/*
 * Holds one record of six attribute values (a required key of up to 8 characters, three optional
 * short strings and two optional dates) and moves it between XML, a validation context, a list of
 * change actions and a display tree. Each property setter stores a value only when it differs from
 * the current one, then raises PropertyChanged and the listener notification. Deserialize reads
 * the attributes and skips any child content; Serialize writes attributes onto an element the
 * caller has already opened, which SerializeAsElement does for it. GetActions compares two
 * instances into per-field update actions, and ProcessDocumentAction applies one such action back
 * onto the field its path names.
 */
namespace Dasta4.Nclp
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel.DataAnnotations.Schema;
	using System.Diagnostics;
	using System.Linq;
	using System.Runtime.CompilerServices;
	using System.Runtime.Serialization;
	using System.Xml;
	using System.Xml.Serialization;
	using obvaRel.Util;
	using obvaRel.Xsd;
	using obvaRel.Xsd.AtomicTypes;
	using obvaRel.Xsd.https___ezprava_net_xsd;

	/// <summary>C#-reprezentace XML-datového typu "nclp:nclpexkvVetaType".</summary>
	[DataContract(Name = "nclpexkvVetaType", Namespace = ""), Field(NodeUri = "nclpexkvVetaType", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
	public class nclpexkvVetaType : INativeSerializable, IValidatable, IVersioned<nclpexkvVetaType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged
	{
		/// <summary>
		/// Created on first read by the AccessControl getter, so code that goes through the
		/// property never sees null.
		/// </summary>
		private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
		/// <summary>
		/// Filled on first read by the AccessControlPrev getter, in the same way as _AccessControl.
		/// </summary>
		private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;

		/// <summary>
		/// Raised only from property setters, and only when the assigned value differs from the
		/// stored one.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		protected string _klic;
		protected string _n32;
		protected string _n55;
		protected string _poradi;
		protected Nullable<Date> _plati_od;
		protected Nullable<Date> _plati_do;

		public nclpexkvVetaType() { InitDefaults(); }

		/// <summary>
		/// Passing false skips InitDefaults; GetActions uses this to build a blank instance whose
		/// fields are all null.
		/// </summary>
		public nclpexkvVetaType(bool initDefaults) { if (initDefaults) InitDefaults(); }

		public virtual void InitDefaults() { }

		protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
		{
			// An exception thrown by a subscriber is caught and traced here, so the setter that
			// triggered the event still completes.
			try { if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName)); }
			catch (Exception ex) { System.Diagnostics.Trace.WriteLine(ex.ToString()); };
			// Runs even when no handler is attached or a handler threw, because it sits outside
			// the try block.
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}

		/// <summary>
		/// Writes attributes only, onto whatever element is currently open on the writer; the dates
		/// go through XmlConvertAtomic.ToString.
		/// </summary>
		public virtual void Serialize(XmlWriter xw)
		{
			xw.WriteAttribute(klic, "klic", "");
			xw.WriteAttribute(n32, "n32", "");
			xw.WriteAttribute(n55, "n55", "");
			xw.WriteAttribute(poradi, "poradi", "");
			xw.WriteAttribute(XmlConvertAtomic.ToString(plati_od), "plati_od", "");
			xw.WriteAttribute(XmlConvertAtomic.ToString(plati_do), "plati_do", "");
		}

		public virtual void SerializeAsElement(XmlWriter xw)
		{
			xw.WriteStartElement("nclpexkvVetaType", "");
			Serialize(xw);
			xw.WriteEndElement();
		}

		/// <summary>
		/// Expects the reader on the element's start tag; CanDeserialize is the separate check for
		/// that position. On return the reader has moved past the element's end.
		/// </summary>
		public static nclpexkvVetaType Deserialize(XmlReaderEx xr)
		{
			int depth;
			var o = new nclpexkvVetaType();
			if (xr.MoveToAttribute("klic", "")) xr.Try(() => o.klic = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 503);
			if (xr.MoveToAttribute("n32", "")) xr.Try(() => o.n32 = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 504);
			if (xr.MoveToAttribute("n55", "")) xr.Try(() => o.n55 = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 505);
			if (xr.MoveToAttribute("poradi", "")) xr.Try(() => o.poradi = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 506);
			// plati_od and plati_do are parsed with Date.Parse, while the four string attributes
			// are taken as read.
			if (xr.MoveToAttribute("plati_od", "")) xr.Try(() => o.plati_od = Date.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 507);
			if (xr.MoveToAttribute("plati_do", "")) xr.Try(() => o.plati_do = Date.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 508);
			// Returns from the attribute nodes to the element, so IsEmptyElement and Depth
			// describe the element itself.
			xr.MoveToElement();
			if (!xr.IsEmptyElement) {
				depth = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();
				// This type has no child elements, so any content is discarded. For <e><x/></e> at
				// depth d, Read reaches x at d+1, which is not an end tag, so the loop reads on
				// until the end tag of e at depth d. For <e></e> the first Read already lands on
				// the end tag and the loop is skipped.
				if (xr.NodeType != XmlNodeType.EndElement)
					while (xr.Read() && xr.Depth != depth) ;
				// Poznámka: na konci je: xr.Read();
			} else xr.ObjectParsingStart(o);
			// Moves past the end tag, or past the self-closing element, so the caller's reader
			// rests on the next node.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}

		/// <summary>
		/// True only when the reader is on an element whose local name and namespace both match.
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) => xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;

		public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0 /*min occurs / 0-based array index*/)
		{
			// A derived type calls this with calledFromDerived set, so the before and after hooks
			// run once for the whole object and not once per level.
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
		/// klic is the only required value: null yields a Required violation. Otherwise its length
		/// must lie between 1 and 8; "" reports MinLength with 0, and a 9-character key reports
		/// MaxLength with 9.
		/// </summary>
		public void ValidateKlic(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if (klic != null) {
				if (klic.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@klic]", "MinLength", "1", klic.Length, klic) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 503 });
				if (klic.Length > 8) ctx.AddViolation(new SchemaViolation(path + "[@klic]", "MaxLength", "8", klic.Length, klic) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 503 });
			}
			else ctx.AddViolation(new SchemaViolation(path + "[@klic]", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 503 });
		}

		public void ValidateN32(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			// Optional: null is accepted, but a non-null value must be 1 to 32 characters, so an
			// empty string is reported.
			if (n32 != null) {
				if (n32.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@n32]", "MinLength", "1", n32.Length, n32) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 504 });
				if (n32.Length > 32) ctx.AddViolation(new SchemaViolation(path + "[@n32]", "MaxLength", "32", n32.Length, n32) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 504 });
			}
		}

		public void ValidateN55(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if (n55 != null) {
				if (n55.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@n55]", "MinLength", "1", n55.Length, n55) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 505 });
				if (n55.Length > 55) ctx.AddViolation(new SchemaViolation(path + "[@n55]", "MaxLength", "55", n55.Length, n55) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 505 });
			}
		}

		public void ValidatePoradi(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if (poradi != null) {
				if (poradi.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@poradi]", "MinLength", "1", poradi.Length, poradi) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 506 });
				if (poradi.Length > 6) ctx.AddViolation(new SchemaViolation(path + "[@poradi]", "MaxLength", "6", poradi.Length, poradi) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 506 });
			}
		}

		/// <summary>
		/// No length or range rule applies to the dates, so any value passes.
		/// </summary>
		public void ValidatePlati_od(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if (plati_od != null) {
			}
		}

		public void ValidatePlati_do(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if (plati_do != null) {
			}
		}

		[NotMapped]
		[XmlIgnore]
		public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block { get; set; }

		[XmlIgnore]
		[NotMapped]
		public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl
		{
			get
			{
				if (_AccessControl == null)
					return _AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl();
				return _AccessControl;
			}
		}

		[XmlIgnore]
		[NotMapped]
		public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev
		{
			get
			{
				if (_AccessControlPrev == null)
					return _AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl();
				return _AccessControlPrev;
			}
		}

		/// <summary>
		/// Matches the path character by character against the six attribute names. A null path is
		/// treated as empty, and an empty or unknown path changes nothing. For example, "plati_do"
		/// has length 8, starts with 'p', continues with "lati_" and ends with "do", so it sets
		/// plati_do.
		/// </summary>
		public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action)
		{
			var p = action.Path == null ? "" : action.Path;
			if (p.Length == 4 && p[0] == 'k' && p[1] == 'l' && p[2] == 'i' && p[3] == 'c')
			{
				// Values are assigned through the properties, so a real change raises
				// PropertyChanged.
				klic = action.Value._choice_0.StringValue;
			}
			else if (p.Length >= 1 && p[0] == 'n')
			{
					if (p.Length == 3 && p[1] == '3' && p[2] == '2')
					{
					n32 = action.Value._choice_0.StringValue;
				}
				else if (p.Length == 3 && p[1] == '5' && p[2] == '5')
				{
					n55 = action.Value._choice_0.StringValue;
				}
			}
			else if (p.Length >= 1 && p[0] == 'p')
			{
					if (p.Length == 6 && p[1] == 'o' && p[2] == 'r' && p[3] == 'a' && p[4] == 'd' && p[5] == 'i')
					{
					poradi = action.Value._choice_0.StringValue;
				}
				else if (p.Length >= 6 && p[1] == 'l' && p[2] == 'a' && p[3] == 't' && p[4] == 'i' && p[5] == '_')
				{
						if (p.Length == 8 && p[6] == 'o' && p[7] == 'd')
						{
						// The dates take DateValue from the action value, while the string fields
						// take StringValue.
						plati_od = action.Value._choice_0.DateValue;
					}
					else if (p.Length == 8 && p[6] == 'd' && p[7] == 'o')
					{
						plati_do = action.Value._choice_0.DateValue;
					}
				}
			}
		}

		/// <summary>
		/// Casts the untyped argument; null passes through, but an object of another type throws
		/// InvalidCastException.
		/// </summary>
		public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) => GetActions(ctx, (nclpexkvVetaType)newVersion);

		public List<DocumentAction> GetActions(ActionsContext ctx, nclpexkvVetaType newVersion)
		{
			var result = new List<DocumentAction>();
			var o = this;
			// A null newVersion means this instance is new. The method emits a create action, then
			// compares a blank instance against this one, so each non-null field becomes an update
			// from null. For klic "A" with the other fields null, the result is a create action
			// followed by an update of klic from null to "A".
			if (newVersion == null)
			{
				o = new nclpexkvVetaType(false);
				newVersion = this;
				result.AddCreateAction(this);
				result.AddRange(o.GetActions(ctx, newVersion));
				return result;
			}
			// One update per differing field, always in this fixed order; when nothing differs,
			// the list is empty.
			if (o.klic != newVersion.klic) result.AddUpdate("klic", o.klic, newVersion.klic);
			if (o.n32 != newVersion.n32) result.AddUpdate("n32", o.n32, newVersion.n32);
			if (o.n55 != newVersion.n55) result.AddUpdate("n55", o.n55, newVersion.n55);
			if (o.poradi != newVersion.poradi) result.AddUpdate("poradi", o.poradi, newVersion.poradi);
			if (o.plati_od != newVersion.plati_od) result.AddUpdate("plati_od", o.plati_od, newVersion.plati_od);
			if (o.plati_do != newVersion.plati_do) result.AddUpdate("plati_do", o.plati_do, newVersion.plati_do);
			return result;
		}

		[XmlAttribute(AttributeName = "klic")]
		[MaxLength(8), DataMember(Name = "klic"), Field(Label = "klic", MinLength = 1, MaxLength = 8, Required = true, Optional = false, NodeUri = "nclpexkvVetaType:klic", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
		public string klic
		{
			get { return _klic; }
			set
			{
				// Comparing before assigning means that setting the same value again raises no
				// notification.
				if (value != _klic) {
					_klic = value;
					NotifyPropertyChanged();
				}
			}
		}

		[XmlAttribute(AttributeName = "n32")]
		[MaxLength(32), DataMember(Name = "n32"), Field(Label = "n32", MinLength = 1, MaxLength = 32, Optional = true, NodeUri = "nclpexkvVetaType:n32", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
		public string n32
		{
			get { return _n32; }
			set
			{
				if (value != _n32) {
					_n32 = value;
					NotifyPropertyChanged();
				}
			}
		}

		[XmlAttribute(AttributeName = "n55")]
		[MaxLength(55), DataMember(Name = "n55"), Field(Label = "n55", MinLength = 1, MaxLength = 55, Optional = true, NodeUri = "nclpexkvVetaType:n55", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
		public string n55
		{
			get { return _n55; }
			set
			{
				if (value != _n55) {
					_n55 = value;
					NotifyPropertyChanged();
				}
			}
		}

		[XmlAttribute(AttributeName = "poradi")]
		[MaxLength(6), DataMember(Name = "poradi"), Field(Label = "poradi", MinLength = 1, MaxLength = 6, Optional = true, NodeUri = "nclpexkvVetaType:poradi", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
		public string poradi
		{
			get { return _poradi; }
			set
			{
				if (value != _poradi) {
					_poradi = value;
					NotifyPropertyChanged();
				}
			}
		}

		[DataMember(Name = "plati_od"), Field(Label = "plati_od", Optional = true, NodeUri = "nclpexkvVetaType:plati_od", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
		public Nullable<Date> plati_od
		{
			get { return _plati_od; }
			set
			{
				if (value != _plati_od) {
					_plati_od = value;
					NotifyPropertyChanged();
				}
			}
		}

		[DataMember(Name = "plati_do"), Field(Label = "plati_do", Optional = true, NodeUri = "nclpexkvVetaType:plati_do", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
		public Nullable<Date> plati_do
		{
			get { return _plati_do; }
			set
			{
				if (value != _plati_do) {
					_plati_do = value;
					NotifyPropertyChanged();
				}
			}
		}

		// Začátek pomocných metod.

		private object MPrent;
		/// <summary>
		/// Stored as a plain field, so changing the parent raises no PropertyChanged, unlike the
		/// data properties.
		/// </summary>
		[XmlElement(ElementName = "__Parent")]
		[DataMember(Name = "__Parent")]
		[NotMapped, XmlIgnore]
		[Field(Required = true, Optional = false, NodeUri = "nclpexkvVetaType:__Parent")]
		public object __Parent
		{
			get { return MPrent; }
			set { MPrent = value; }
		}

		/// <summary>
		/// Joins the values in field order with ", " and drops null or empty ones; klic "A1" and
		/// poradi "3" with the rest null give "A1, 3".
		/// </summary>
		public override string ToString() => new string[] { klic == null ? "" : klic, n32 == null ? "" : n32, n55 == null ? "" : n55, poradi == null ? "" : poradi, plati_od == null ? "" : plati_od.ToString(), plati_do == null ? "" : plati_do.ToString() }.Where(o => o != "").Join(", ");

		public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
		{
			// A new context is created when none is given, so node reuse then applies only within
			// this one call.
			if (ctx == null) ctx = new MappingContextBase();
			if (_n == null) _n = new Node { Name = "nclpexkvVetaType" };
			Node n;
			// If this object is already mapped in ctx, its existing node's children are copied
			// onto _n instead of being built again.
			if (ctx.TryGetNode(this, out n))
			{
				_n.AddChildrenFromTypeNode(n);
				return _n;
			}
			// The object is registered before its children are added, so a later lookup for it
			// within the same context finds this node.
			ctx.AddNode(this, _n);
			// klic is always added, as an empty value when null, because it is required (MinOccurs
			// 1). The optional fields below appear only when they are non-null.
			_n.Add(new Node { Name = "klic", Label = "klic", Value = klic == null ? "" : klic, ValueObj = klic, MinOccurs = 1, MaxOccurs = 1 });
			if (n32 != null) _n.Add(new Node { Name = "n32", Label = "n32", Value = n32 == null ? "" : n32, ValueObj = n32, MinOccurs = 0, MaxOccurs = 1 });
			if (n55 != null) _n.Add(new Node { Name = "n55", Label = "n55", Value = n55 == null ? "" : n55, ValueObj = n55, MinOccurs = 0, MaxOccurs = 1 });
			if (poradi != null) _n.Add(new Node { Name = "poradi", Label = "poradi", Value = poradi == null ? "" : poradi, ValueObj = poradi, MinOccurs = 0, MaxOccurs = 1 });
			if (plati_od != null) _n.Add(new Node { Name = "plati_od", Label = "plati_od", Value = plati_od == null ? "" : plati_od.ToString(), ValueObj = plati_od, MinOccurs = 0, MaxOccurs = 1 });
			if (plati_do != null) _n.Add(new Node { Name = "plati_do", Label = "plati_do", Value = plati_do == null ? "" : plati_do.ToString(), ValueObj = plati_do, MinOccurs = 0, MaxOccurs = 1 });
			// Points the node back to this instance, so a consumer of the tree can reach the
			// source object.
			_n.ValueObj = this;
			return _n;
		}
	}
}
