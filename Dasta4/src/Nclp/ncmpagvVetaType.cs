/*
 * Holds one record with six attributes and moves it between XML, validation, change actions and a
 * display tree. The attributes are a required key string, three optional length-bounded strings
 * and two optional dates. Deserialize reads these attributes from an XmlReaderEx, skips any child
 * content and leaves the reader past the element, and Serialize writes the same attributes back.
 * Property setters raise a notification only when the value really changes, and each notification
 * goes to PropertyChanged subscribers and then to the tree listener. GetActions diffs two
 * instances into per-attribute updates that ProcessDocumentAction can apply by attribute name, and
 * ToNode builds a tree that shares one node per instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.IO;
using System.Linq.Expressions;

using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Xsd.https___ezprava_net_xsd;

using GridField = obvaRel.Util.FieldAttribute;

namespace Dasta4.Nclp
{
	// ----------------------------------------------
	// ncmpagvVetaType
	// ----------------------------------------------
	[DataContract(Name = "ncmpagvVetaType", Namespace = "")]
	[GridField(NodeUri = "ncmpagvVetaType", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
	public class ncmpagvVetaType: INativeSerializable, IValidatable, IVersioned<ncmpagvVetaType>, INotifyPropertyChanged, IProcessActions, ITree {
		/// <summary>
		/// Always runs InitDefaults, and Deserialize creates its instances through this
		/// constructor.
		/// </summary>
		public ncmpagvVetaType() { InitDefaults(); }
		/// <summary>
		/// Passing false skips InitDefaults, which GetActions uses to get a baseline with no
		/// defaults applied.
		/// </summary>
		public ncmpagvVetaType(bool initDefaults) { if (initDefaults) InitDefaults(); }

		/// <summary>
		/// Empty here; an override runs during construction unless false is passed to the
		/// constructor.
		/// </summary>
		public virtual void InitDefaults() { }

		public event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// CallerMemberName supplies the calling property's name, so setting klic raises a
		/// notification for "klic".
		/// </summary>
		protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "") {
			// Exceptions from subscribers are caught and traced, so a failing handler neither
			// aborts the setter nor skips the tree notification.
			try {
				if (null != PropertyChanged)
					PropertyChanged(this, new PropertyChangedEventArgs(propertyName)); // Notify data context
			}
			catch (Exception ex) {
				Trace.WriteLine(ex.ToString());
			}
			// This call sits outside the try, so it runs even after a handler threw, and its own
			// exceptions reach the setter's caller.
			this.NotifyListener(new PropertyChangedEventArgs(propertyName)); // Notify tree
		}



		// ----------------------------------------------
		// Serialize start
		// ----------------------------------------------
		public virtual void Serialize(XmlWriter xw) {
			// Writes attributes only, so the caller or SerializeAsElement must already have opened
			// the element.
			xw.WriteAttribute(this.klic, "klic", "");
			xw.WriteAttribute(this.n32, "n32", "");
			xw.WriteAttribute(this.n55, "n55", "");
			xw.WriteAttribute(this.poradi, "poradi", "");
			// Dates are turned into text with XmlConvertAtomic before they are written.
			xw.WriteAttribute(XmlConvertAtomic.ToString(this.plati_od), "plati_od", "");
			xw.WriteAttribute(XmlConvertAtomic.ToString(this.plati_do), "plati_do", "");
		}
		// ----------------------------------------------
		// Serialize end
		// ----------------------------------------------

		public virtual void SerializeAsElement(XmlWriter xw) {
			// Wraps the attributes in an element named after the type, in the empty namespace.
			xw.WriteStartElement("ncmpagvVetaType", "");
			this.Serialize(xw);
			xw.WriteEndElement();
		}

		/// <summary>
		/// Expects the reader on the element's start tag. Each attribute that is present is read
		/// inside xr.Try together with its schema location, and an absent attribute leaves its
		/// property null.
		/// </summary>
		public static ncmpagvVetaType Deserialize(XmlReaderEx xr) {
			var o = new ncmpagvVetaType();
			if (xr.MoveToAttribute("klic", "")) xr.Try(() => o.klic = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 1021);
			if (xr.MoveToAttribute("n32", "")) xr.Try(() => o.n32 = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 1022);
			if (xr.MoveToAttribute("n55", "")) xr.Try(() => o.n55 = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 1023);
			if (xr.MoveToAttribute("poradi", "")) xr.Try(() => o.poradi = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 1024);
			// Date.Parse turns the text into a date, and any failure is handled by Try.
			if (xr.MoveToAttribute("plati_od", "")) xr.Try(() => o.plati_od = Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 1025);
			if (xr.MoveToAttribute("plati_do", "")) xr.Try(() => o.plati_do = Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 1026);
			// Returns from the last attribute to the element so that IsEmptyElement and Depth
			// describe the element itself.
			xr.MoveToElement();
			if (!xr.IsEmptyElement) {
				// Reading stops at the end tag with this depth. For example, with a child element
				// inside, Read lands on that child and the loop then consumes everything up to the
				// matching end tag.
				var parentDepth = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read(); // move past the "ncmpagvVetaType" tag
				// If the next node is already the end tag, there is nothing to skip.
				if (xr.NodeType != XmlNodeType.EndElement)
					while (xr.Read() && xr.Depth != parentDepth) ; // read past unknown elements
			}
			else xr.ObjectParsingStart(o);
			// Both branches stop on this element's end or empty tag, and this Read moves the
			// reader to the node after it.
			xr.Read(); // move past the "ncmpagvVetaType" tag
			// ObjectParsingStart and ObjectParsingEnd bracket the object on the reader.
			xr.ObjectParsingEnd(o);
			return o;
		}

		/// <summary>
		/// Matches only element nodes with the given local name and namespace, and it does not move
		/// the reader.
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}


		/// <summary>
		/// calledFromDerived lets an overriding Validate call this version without running the
		/// context's before and after hooks a second time.
		/// </summary>
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
			if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			// Each check adds violations to ctx instead of throwing, so a single pass collects
			// every problem.
			ValidateKlic(ctx, path);
			ValidateN32(ctx, path);
			ValidateN55(ctx, path);
			ValidatePoradi(ctx, path);
			ValidatePlati_od(ctx, path);
			ValidatePlati_do(ctx, path);
			if (!calledFromDerived) ctx.Validate(this, path, anonymous);
		}

		public void ValidateKlic(ValidationContext ctx, string path = null) {
			if (this.klic != null) {
				if (this.klic.Length < 1)
					ctx.AddViolation(new SchemaViolation(path+"[@klic]", "MinLength", "1", this.klic.Length, this.klic) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr=1021 });
				if (this.klic.Length > 8)
					ctx.AddViolation(new SchemaViolation(path+"[@klic]", "MaxLength", "8", this.klic.Length, this.klic) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr=1021 });
			}
			else ctx.AddViolation(new SchemaViolation(path+"[@klic]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr=1021 });
		}

		/// <summary>
		/// Null passes, and any other value must be 1 to 32 characters long.
		/// </summary>
		public void ValidateN32(ValidationContext ctx, string path = null) {
			if (this.n32 != null) {
				if (this.n32.Length < 1)
					ctx.AddViolation(new SchemaViolation(path+"[@n32]", "MinLength", "1", this.n32.Length, this.n32) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr=1022 });
				if (this.n32.Length > 32)
					ctx.AddViolation(new SchemaViolation(path+"[@n32]", "MaxLength", "32", this.n32.Length, this.n32) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr=1022 });
			}
		}

		/// <summary>
		/// Null passes, and any other value must be 1 to 55 characters long.
		/// </summary>
		public void ValidateN55(ValidationContext ctx, string path = null) {
			if (this.n55 != null) {
				if (this.n55.Length < 1)
					ctx.AddViolation(new SchemaViolation(path+"[@n55]", "MinLength", "1", this.n55.Length, this.n55) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr=1023 });
				if (this.n55.Length > 55)
					ctx.AddViolation(new SchemaViolation(path+"[@n55]", "MaxLength", "55", this.n55.Length, this.n55) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr=1023 });
			}
		}

		/// <summary>
		/// Null passes, and any other value must be 1 to 6 characters long.
		/// </summary>
		public void ValidatePoradi(ValidationContext ctx, string path = null) {
			if (this.poradi != null) {
				if (this.poradi.Length < 1)
					ctx.AddViolation(new SchemaViolation(path+"[@poradi]", "MinLength", "1", this.poradi.Length, this.poradi) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr=1024 });
				if (this.poradi.Length > 6)
					ctx.AddViolation(new SchemaViolation(path+"[@poradi]", "MaxLength", "6", this.poradi.Length, this.poradi) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr=1024 });
			}
		}

		/// <summary>
		/// No check is made for either date, so these methods add no violation for any value.
		/// </summary>
		public void ValidatePlati_od(ValidationContext ctx, string path = null) {
			if (this.plati_od != null) {
			}
		}

		public void ValidatePlati_do(ValidationContext ctx, string path = null) {
			if (this.plati_do != null) {
			}
		}


		#region Fields
		/// <summary>
		/// Writing these fields directly bypasses the notifications that the properties raise.
		/// </summary>
		protected string _klic;
		protected string _n32;
		protected string _n55;
		protected string _poradi;
		protected Date? _plati_od;
		protected Date? _plati_do;
		#endregion

		/// <summary>
		/// Excluded from XML serialization and database mapping.
		/// </summary>
		[NotMapped]
		[XmlIgnore]
		public BlockType Block { get; set; }

		// For a UI to update or reject a node
		[XmlIgnore()]
		[NotMapped()]
		public AccessControl AccessControl { get { return _AccessControl ?? (_AccessControl = new AccessControl()); } }
		/// <summary>
		/// Created lazily on the first read of AccessControl.
		/// </summary>
		private AccessControl _AccessControl;

		// For an UI to reject and undo changes
		[NotMapped()]
		[XmlIgnore()]
		public AccessControl AccessControlPrev { get { return _AccessControlPrev ?? (_AccessControlPrev = new AccessControl()); } }
		/// <summary>
		/// Created lazily on the first read of AccessControl.
		/// </summary>
		private AccessControl _AccessControlPrev;

		/// <summary>
		/// The path must match an attribute name exactly, character by character. A null path is
		/// treated as empty, and an unknown path changes nothing. The value is taken from the first
		/// choice of action.Value as a string or date and is assigned through the property, so
		/// notifications fire; for example, path "n55" sets n55.
		/// </summary>
		public void ProcessDocumentAction(DocumentActionType action) {
			var path = action.Path??"";
			switch (true) {
				case true when path.Length==4 && path[0]=='k' && path[1]=='l' && path[2]=='i' && path[3]=='c':
					this.klic = action.Value._choice_0.StringValue;
					break;
				case true when path.Length==3 && path[0]=='n' && path[1]=='3' && path[2]=='2':
					this.n32 = action.Value._choice_0.StringValue;
					break;
				case true when path.Length==3 && path[0]=='n' && path[1]=='5' && path[2]=='5':
					this.n55 = action.Value._choice_0.StringValue;
					break;
				case true when path.Length==6 && path[0]=='p' && path[1]=='o' && path[2]=='r' && path[3]=='a' && path[4]=='d' && path[5]=='i':
					this.poradi = action.Value._choice_0.StringValue;
					break;
				case true when path.Length==8 && path[0]=='p' && path[1]=='l' && path[2]=='a' && path[3]=='t' && path[4]=='i' && path[5]=='_' && path[6]=='o' && path[7]=='d':
					this.plati_od = action.Value._choice_0.DateValue;
					break;
				case true when path.Length==8 && path[0]=='p' && path[1]=='l' && path[2]=='a' && path[3]=='t' && path[4]=='i' && path[5]=='_' && path[6]=='d' && path[7]=='o':
					this.plati_do = action.Value._choice_0.DateValue;
					break;
			}
		}

		/// <summary>
		/// The object overload casts, so a non-null argument of any other type throws
		/// InvalidCastException.
		/// </summary>
		public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) { return GetActions(ctx, (ncmpagvVetaType)newVersion); }
		/// <summary>
		/// Lists the actions that lead from this instance to newVersion.
		/// </summary>
		public List<DocumentAction> GetActions(ActionsContext ctx, ncmpagvVetaType newVersion) {
			var actions = new List<DocumentAction>();
			var prevVersion = this;
			// With null, the method adds a create action for this instance and then diffs a fresh
			// instance against it. Every attribute that is set on this instance therefore also
			// yields an update.
			if (newVersion is null) { // delete
				// false keeps InitDefaults from running, so the baseline is all null.
				prevVersion = new ncmpagvVetaType(false);
				newVersion = this;
				actions.AddCreateAction(this);
				actions.AddRange(prevVersion.GetActions(ctx, newVersion)); // nested create actions
			}
			else {
				// Strings compare by value, and only changed attributes yield updates, always in
				// the order klic, n32, n55, poradi, plati_od, plati_do.
				if (prevVersion.klic != newVersion.klic)
					actions.AddUpdate("klic", prevVersion.klic, newVersion.klic);
				if (prevVersion.n32 != newVersion.n32)
					actions.AddUpdate("n32", prevVersion.n32, newVersion.n32);
				if (prevVersion.n55 != newVersion.n55)
					actions.AddUpdate("n55", prevVersion.n55, newVersion.n55);
				if (prevVersion.poradi != newVersion.poradi)
					actions.AddUpdate("poradi", prevVersion.poradi, newVersion.poradi);
				// The nullable comparison counts a change between null and a date as a difference.
				if (prevVersion.plati_od != newVersion.plati_od)
					actions.AddUpdate("plati_od", prevVersion.plati_od, newVersion.plati_od);
				if (prevVersion.plati_do != newVersion.plati_do)
					actions.AddUpdate("plati_do", prevVersion.plati_do, newVersion.plati_do);
			}
			return actions;
		}

		#region Properties

		/// <summary>
		/// Metadata for the grid restates the same 1 to 8 limit and marks the attribute as
		/// required.
		/// </summary>
		[GridField(Label="klic", MinLength=1, MaxLength=8, Required=true, Optional=false, NodeUri = "ncmpagvVetaType:klic", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
		[XmlAttribute("klic")][DataMember(Name="klic")] [System.ComponentModel.DataAnnotations.MaxLength(8)] public string klic {
			get { return _klic; }
			// Comparing first means that assigning an equal value raises no notification.
			set { if (value != _klic) { _klic = value; NotifyPropertyChanged(); } }
		}

		[GridField(Label="n32", MinLength=1, MaxLength=32, Optional=true, NodeUri = "ncmpagvVetaType:n32", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
		[XmlAttribute("n32")]
		[DataMember(Name="n32")]
		[System.ComponentModel.DataAnnotations.MaxLength(32)]
		public string n32 {
			get { return _n32; }
			set { if (value != _n32) { _n32 = value; NotifyPropertyChanged(); } }
		}

		[GridField(Label="n55", MinLength=1, MaxLength=55, Optional=true, NodeUri = "ncmpagvVetaType:n55", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
		[XmlAttribute("n55")]
		[DataMember(Name="n55")]
		[System.ComponentModel.DataAnnotations.MaxLength(55)]
		public string n55 {
			get { return _n55; }
			set { if (value != _n55) { _n55 = value; NotifyPropertyChanged(); } }
		}

		[GridField(Label="poradi", MinLength=1, MaxLength=6, Optional=true, NodeUri = "ncmpagvVetaType:poradi", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
		[XmlAttribute("poradi")]
		[DataMember(Name="poradi")]
		[System.ComponentModel.DataAnnotations.MaxLength(6)]
		public string poradi {
			get { return _poradi; }
			set { if (value != _poradi) { _poradi = value; NotifyPropertyChanged(); } }
		}

		[GridField(Label="plati_od", Optional=true, NodeUri = "ncmpagvVetaType:plati_od", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
		[DataMember(Name="plati_od")]
		public Date? plati_od {
			get { return _plati_od; }
			// Setting null when the value is already null raises nothing, and null to a date or
			// back does raise a notification.
			set { if (value != _plati_od) { _plati_od = value; NotifyPropertyChanged(); } }
		}

		[GridField(Label="plati_do", Optional=true, NodeUri = "ncmpagvVetaType:plati_do", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
		[DataMember(Name="plati_do")]
		public Date? plati_do {
			get { return _plati_do; }
			set { if (value != _plati_do) { _plati_do = value; NotifyPropertyChanged(); } }
		}

		// Maps to the containing object, e.g. the _block for a Block object.
		[XmlIgnore()]
		[NotMapped()]
		[XmlElement("__Parent")] [DataMember(Name="__Parent")] [GridField(Required=true, Optional=false, NodeUri = "ncmpagvVetaType:__Parent")]
		public object __Parent { get; set; }
		#endregion

		/// <summary>
		/// Drops empty entries from the ToString output.
		/// </summary>
		private static System.Func<string, bool> __f0 = (o) => o != "";
		public override string ToString() {
			// Null strings become "" and a null date prints as "", so they are filtered out. For
			// example, klic "A" and poradi "3" with everything else null give "A, 3".
			var a = new string[]{ this.klic ?? "", this.n32 ?? "", this.n55 ?? "", this.poradi ?? "", this.plati_od.ToString(), this.plati_do.ToString() };
			return a.Where(__f0).Join(", ");
		}

		/// <summary>
		/// ctx records the instances already mapped, so an instance reached twice reuses its first
		/// node.
		/// </summary>
		public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
			// Reuse existing context (multiple references inside graph), or create a new one.
			if (ctx is null) ctx = new MappingContextBase();

			// When no node is passed in, a new one is named after the type.
			if (_n is null) _n = new Node { Name = "ncmpagvVetaType"};

			// For an instance that is already mapped, its existing children are copied into _n and
			// nothing new is built.
			if (ctx.TryGetNode(this, out var node)) { // Multiple instances can point to a single child instance.
				_n.AddChildrenFromTypeNode(node);
				return _n;
			}

			// Registering before adding children lets later visits find this node. After that,
			// klic always gets a child, with Value "" when null, while the optional attributes get
			// one only when set.
			ctx.AddNode(this, _n);

			// klic
			_n.Add(new Node { Name = "klic", Label = "klic", Value = klic ?? "", ValueObj = klic, MinOccurs=1, MaxOccurs=1 });

			// n32
			if (n32 != null) _n.Add(new Node { Name = "n32", Label = "n32", Value = n32 ?? "", ValueObj = n32, MinOccurs=0, MaxOccurs=1 });

			// n55
			if (n55 != null) _n.Add(new Node { Name = "n55", Label = "n55", Value = n55 ?? "", ValueObj = n55, MinOccurs=0, MaxOccurs=1 });

			// poradi
			if (poradi != null) _n.Add(new Node { Name = "poradi", Label = "poradi", Value = poradi ?? "", ValueObj = poradi, MinOccurs=0, MaxOccurs=1 });

			// plati_od
			if (plati_od != null) _n.Add(new Node { Name = "plati_od", Label = "plati_od", Value = plati_od.ToString(), ValueObj = plati_od, MinOccurs=0, MaxOccurs=1 });

			// plati_do
			if (plati_do != null) _n.Add(new Node { Name = "plati_do", Label = "plati_do", Value = plati_do.ToString(), ValueObj = plati_do, MinOccurs=0, MaxOccurs=1 });
			// ValueObj links the tree node back to this instance.
			_n.ValueObj = this;
			return _n;
		}
	}
}
