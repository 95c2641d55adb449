/*
 * Holds one lopppVetaType record of six attributes (klic, n32, n55, poradi, plati_od, plati_do)
 * and moves it between XML, schema validation, document actions and a node tree. Deserialize reads
 * the attributes from an XmlReaderEx, records unknown attributes and any child content as
 * exceptions on the reader, and fills the object through its property setters; Serialize writes
 * the same attributes back. Each setter raises PropertyChanged only when the value really changes,
 * so deserializing, ProcessDocumentAction and CopyToAtomic all notify listeners. GetActions
 * compares two instances into per-attribute updates that ProcessDocumentAction can apply again by
 * attribute name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using ValidationContext = obvaRel.Xsd.ValidationContext;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Xsd.https___ezprava_net_xsd;

namespace Dasta4
{
	[Field(NodeUri = "lopppVetaType", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
	[DataContract(Name = "lopppVetaType", Namespace = "")]
	public class lopppVetaType : INativeSerializable, IValidatable, IVersioned<lopppVetaType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
	{
		private const string SchemaFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd";

		/// <summary>
		/// Created lazily by the AccessControl and AccessControlPrev getters, so they stay null
		/// until first read.
		/// </summary>
		private AccessControl _AccessControl;
		private AccessControl _AccessControlPrev;
		protected string _klic;
		protected string _n32;
		protected string _n55;
		protected string _poradi;
		protected Date? _plati_od;
		protected Date? _plati_do;

		public lopppVetaType()
		{
			InitDefaults();
		}

		/// <summary>
		/// Passing false skips InitDefaults; GetActions uses this to get a blank baseline to
		/// compare against.
		/// </summary>
		public lopppVetaType(bool initDefaults)
		{
			if (initDefaults)
				InitDefaults();
		}

		public virtual void InitDefaults()
		{
		}

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Handler exceptions are caught and traced so a failing subscriber cannot break the setter
		/// that raised the event.
		/// </summary>
		protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
		{
			try
			{
				var handler = PropertyChanged;
				if (handler != null)
					handler(this, new PropertyChangedEventArgs(propertyName));
			}
			catch (Exception ex)
			{
				Trace.WriteLine(ex.ToString());
			}
			// Runs outside the try block, so the tree listener is told of the change even when a
			// PropertyChanged handler threw.
			TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs(propertyName));
		}

		/// <summary>
		/// Writes only attributes, so the caller must already have opened the element;
		/// SerializeAsElement does that around this call.
		/// </summary>
		public virtual void Serialize(XmlWriter xw)
		{
			XmlUtil.WriteAttribute(xw, klic, "klic", "");
			XmlUtil.WriteAttribute(xw, n32, "n32", "");
			XmlUtil.WriteAttribute(xw, n55, "n55", "");
			XmlUtil.WriteAttribute(xw, poradi, "poradi", "");
			XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(plati_od), "plati_od", "");
			XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(plati_do), "plati_do", "");
		}

		public virtual void SerializeAsElement(XmlWriter xw)
		{
			xw.WriteStartElement("lopppVetaType", "");
			Serialize(xw);
			xw.WriteEndElement();
		}

		/// <summary>
		/// The reader must be on the element; on return it has moved past the element's end, or
		/// past the element itself when it is empty.
		/// </summary>
		public static lopppVetaType Deserialize(XmlReaderEx xr)
		{
			if (xr.MoveToFirstAttribute())
			{
				// Keys are namespace plus ":" plus local name, so attributes without a namespace
				// look like ":klic".
				var knownAttributes = new HashSet<string> { ":klic", ":n32", ":n55", ":poradi", ":plati_od", ":plati_do" };
				do
				{
					// Namespace declarations and XML Schema instance attributes are let through;
					// any other unknown attribute is recorded on the reader, and reading goes on.
					if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/"
						&& xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance"
						&& !knownAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName))
					{
						var unexpected = new UnexpectedAttributeException(xr);
						unexpected.XsdPath = SchemaFile;
						unexpected.XsdLineNr = 1358;
						xr.AddException(unexpected);
					}
				} while (xr.MoveToNextAttribute());
			}

			// Each present attribute is read inside xr.Try with the schema file and a fixed
			// XsdLineNr, so a value that fails to read, such as a bad date, is reported against
			// its own attribute.
			var o = new lopppVetaType();
			if (xr.MoveToAttribute("klic", ""))
				xr.Try(() => o.klic = xr.ReadContentAsString(), SchemaFile, 1359);
			if (xr.MoveToAttribute("n32", ""))
				xr.Try(() => o.n32 = xr.ReadContentAsString(), SchemaFile, 1360);
			if (xr.MoveToAttribute("n55", ""))
				xr.Try(() => o.n55 = xr.ReadContentAsString(), SchemaFile, 1361);
			if (xr.MoveToAttribute("poradi", ""))
				xr.Try(() => o.poradi = xr.ReadContentAsString(), SchemaFile, 1362);
			if (xr.MoveToAttribute("plati_od", ""))
				xr.Try(() => o.plati_od = Date.Parse(xr.ReadContentAsString()), SchemaFile, 1363);
			if (xr.MoveToAttribute("plati_do", ""))
				xr.Try(() => o.plati_do = Date.Parse(xr.ReadContentAsString()), SchemaFile, 1364);
			// Returns from the attribute nodes to the element itself so IsEmptyElement and Depth
			// refer to the element.
			xr.MoveToElement();

			// This type allows no child content, so anything read after the start tag other than
			// its end tag is unexpected.
			if (!xr.IsEmptyElement)
			{
				int depth = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();
				if (xr.NodeType != XmlNodeType.EndElement)
				{
					var unexpected = new UnexpectedNodeException(xr);
					unexpected.XsdPath = SchemaFile;
					unexpected.XsdLineNr = 1358;
					xr.AddException(unexpected);
					// Skips the unexpected content until the reader is back at the element's own
					// depth, which is its end tag.
					while (xr.Read() && xr.Depth != depth)
					{
					}
				}
			}
			else
			{
				xr.ObjectParsingStart(o);
			}
			// In both branches this steps past the last node of the element, so the caller's
			// reader is on the next sibling.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}

		/// <summary>
		/// Matches only an element node whose namespace and local name both equal the given ones.
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}

		/// <summary>
		/// With calledFromDerived set, the context's before and after hooks are skipped and only
		/// the per-attribute checks run; index is not used here.
		/// </summary>
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			if (!calledFromDerived)
				ctx.OnBeforeValidate(this, path, anonymous);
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
		/// value must be non-null; the two checks are independent, so for klic (1 to 1) an empty
		/// string adds MinLength and "AB" adds MaxLength.
		/// </summary>
		private static void AddLengthViolations(ValidationContext ctx, string path, string name, string value, int minLength, int maxLength, int lineNr)
		{
			if (value.Length < minLength)
				ctx.AddViolation(new SchemaViolation(path + "[@" + name + "]", "MinLength", minLength.ToString(), value.Length, value) { XsdPath = SchemaFile, XsdLineNr = lineNr });
			if (value.Length > maxLength)
				ctx.AddViolation(new SchemaViolation(path + "[@" + name + "]", "MaxLength", maxLength.ToString(), value.Length, value) { XsdPath = SchemaFile, XsdLineNr = lineNr });
		}

		/// <summary>
		/// klic is the only attribute whose absence is a violation: null adds a Required entry,
		/// otherwise its length must be exactly 1.
		/// </summary>
		public void ValidateKlic(ValidationContext ctx, string path = null)
		{
			if (klic != null)
				AddLengthViolations(ctx, path, "klic", klic, 1, 1, 1359);
			else
				ctx.AddViolation(new SchemaViolation(path + "[@klic]", "Required", null, null, null) { XsdPath = SchemaFile, XsdLineNr = 1359 });
		}

		/// <summary>
		/// n32, n55 and poradi are optional, so a null value adds nothing and only a present value
		/// is length-checked.
		/// </summary>
		public void ValidateN32(ValidationContext ctx, string path = null)
		{
			if (n32 != null)
				AddLengthViolations(ctx, path, "n32", n32, 1, 32, 1360);
		}

		public void ValidateN55(ValidationContext ctx, string path = null)
		{
			if (n55 != null)
				AddLengthViolations(ctx, path, "n55", n55, 1, 55, 1361);
		}

		public void ValidatePoradi(ValidationContext ctx, string path = null)
		{
			if (poradi != null)
				AddLengthViolations(ctx, path, "poradi", poradi, 1, 6, 1362);
		}

		public void ValidatePlati_od(ValidationContext ctx, string path = null)
		{
		}

		public void ValidatePlati_do(ValidationContext ctx, string path = null)
		{
		}

		[XmlIgnore]
		[NotMapped]
		public BlockType Block { get; set; }

		[XmlIgnore]
		[NotMapped]
		public AccessControl AccessControl
		{
			// Never returns null; the first read creates and keeps an empty AccessControl.
			get { return _AccessControl ?? (_AccessControl = new AccessControl()); }
		}

		[XmlIgnore]
		[NotMapped]
		public AccessControl AccessControlPrev
		{
			get { return _AccessControlPrev ?? (_AccessControlPrev = new AccessControl()); }
		}

		/// <summary>
		/// action.Path is matched against the attribute names; a null or unknown path changes
		/// nothing. Assigning through the properties fires change notification.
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

		public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
		{
			return GetActions(ctx, (lopppVetaType)newVersion);
		}

		/// <summary>
		/// Compares this (old) with newVersion and adds one update per attribute that differs, in
		/// declaration order.
		/// </summary>
		public List<DocumentAction> GetActions(ActionsContext ctx, lopppVetaType newVersion)
		{
			var actions = new List<DocumentAction>();
			lopppVetaType old = this;
			// A null newVersion means this object is new: a create action is added, then a blank
			// instance is compared with this, so every non-null attribute gives an update. With
			// only klic "A" set, the result is create plus one klic update.
			if (newVersion == null)
			{
				old = new lopppVetaType(false);
				newVersion = this;
				UtilIVersioned.AddCreateAction(actions, this);
				actions.AddRange(old.GetActions(ctx, newVersion));
				return actions;
			}

			// For Date? values != compares HasValue and, when both have values, the values
			// themselves, so a change between null and a date counts.
			if (old.klic != newVersion.klic)
				UtilIVersioned.AddUpdate(actions, "klic", old.klic, newVersion.klic);
			if (old.n32 != newVersion.n32)
				UtilIVersioned.AddUpdate(actions, "n32", old.n32, newVersion.n32);
			if (old.n55 != newVersion.n55)
				UtilIVersioned.AddUpdate(actions, "n55", old.n55, newVersion.n55);
			if (old.poradi != newVersion.poradi)
				UtilIVersioned.AddUpdate(actions, "poradi", old.poradi, newVersion.poradi);
			if (old.plati_od != newVersion.plati_od)
				UtilIVersioned.AddUpdate(actions, "plati_od", old.plati_od, newVersion.plati_od);
			if (old.plati_do != newVersion.plati_do)
				UtilIVersioned.AddUpdate(actions, "plati_do", old.plati_do, newVersion.plati_do);
			return actions;
		}

		[Field(Label = "klic", MinLength = 1, MaxLength = 1, Required = true, Optional = false, NodeUri = "lopppVetaType:klic", XsdFile = SchemaFile)]
		[XmlAttribute(AttributeName = "klic")]
		[DataMember(Name = "klic")]
		[MaxLength(1)]
		public string klic
		{
			get { return _klic; }
			set
			{
				// String != compares content, so assigning an equal string raises no
				// PropertyChanged.
				if (value != _klic)
				{
					_klic = value;
					NotifyPropertyChanged("klic");
				}
			}
		}

		[XmlAttribute(AttributeName = "n32")]
		[MaxLength(32)]
		[Field(Label = "n32", MinLength = 1, MaxLength = 32, Optional = true, NodeUri = "lopppVetaType:n32", XsdFile = SchemaFile)]
		[DataMember(Name = "n32")]
		public string n32
		{
			get { return _n32; }
			set
			{
				if (value != _n32)
				{
					_n32 = value;
					NotifyPropertyChanged("n32");
				}
			}
		}

		[Field(Label = "n55", MinLength = 1, MaxLength = 55, Optional = true, NodeUri = "lopppVetaType:n55", XsdFile = SchemaFile)]
		[DataMember(Name = "n55")]
		[XmlAttribute(AttributeName = "n55")]
		[MaxLength(55)]
		public string n55
		{
			get { return _n55; }
			set
			{
				if (value != _n55)
				{
					_n55 = value;
					NotifyPropertyChanged("n55");
				}
			}
		}

		[MaxLength(6)]
		[DataMember(Name = "poradi")]
		[XmlAttribute(AttributeName = "poradi")]
		[Field(Label = "poradi", MinLength = 1, MaxLength = 6, Optional = true, NodeUri = "lopppVetaType:poradi", XsdFile = SchemaFile)]
		public string poradi
		{
			get { return _poradi; }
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
		[Field(Label = "plati_od", Optional = true, NodeUri = "lopppVetaType:plati_od", XsdFile = SchemaFile)]
		public Date? plati_od
		{
			get { return _plati_od; }
			set
			{
				if (value != _plati_od)
				{
					_plati_od = value;
					NotifyPropertyChanged("plati_od");
				}
			}
		}

		[Field(Label = "plati_do", Optional = true, NodeUri = "lopppVetaType:plati_do", XsdFile = SchemaFile)]
		[DataMember(Name = "plati_do")]
		public Date? plati_do
		{
			get { return _plati_do; }
			set
			{
				if (value != _plati_do)
				{
					_plati_do = value;
					NotifyPropertyChanged("plati_do");
				}
			}
		}

		[XmlElement(ElementName = "__Parent")]
		[NotMapped]
		[Field(Required = true, Optional = false, NodeUri = "lopppVetaType:__Parent")]
		[XmlIgnore]
		[DataMember(Name = "__Parent")]
		public object __Parent { get; set; }

		public lopppVetaType CopyTo(lopppVetaType dest, MappingContext ctx)
		{
			// DestInstances acts as a visited set: a destination already in it is returned without
			// copying again, which stops repeated or cyclic copies.
			if (!ctx.DestInstances.Add(dest))
				return dest;
			CopyToAtomic(dest);
			ctx.AfterCopy(this, dest);
			return dest;
		}

		/// <summary>
		/// A fresh MappingContext each time, so the clone shares no visited set with other copies.
		/// </summary>
		public object Clone()
		{
			return CopyTo(new lopppVetaType(), new MappingContext());
		}

		/// <summary>
		/// Copies the six attribute values only; __Parent, Block and the access controls are not
		/// copied.
		/// </summary>
		public lopppVetaType CopyToAtomic(lopppVetaType dest)
		{
			dest.klic = klic;
			dest.n32 = n32;
			dest.n55 = n55;
			dest.poradi = poradi;
			dest.plati_od = plati_od;
			dest.plati_do = plati_do;
			return dest;
		}

		public override string ToString()
		{
			// Nullable ToString gives an empty string when there is no date, so missing values are
			// dropped by the filter; with klic "A" and poradi "3", only those two reach the join.
			string[] values = { klic ?? "", n32 ?? "", n55 ?? "", poradi ?? "", plati_od.ToString(), plati_do.ToString() };
			return LinqUtil.Join(values.Where(o => o != ""), ", ");
		}

		/// <summary>
		/// Creates a context and a root node when none is given, then maps this instance once per
		/// context.
		/// </summary>
		public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
		{
			if (ctx == null)
				ctx = new MappingContextBase();
			if (_n == null)
				_n = new Node { Name = "lopppVetaType" };

			Node existing;
			// An instance met again in the same context is not walked again; the new node takes
			// its children from the node made first.
			if (ctx.TryGetNode(this, out existing))
			{
				_n.AddChildrenFromTypeNode(existing);
				return _n;
			}

			ctx.AddNode(this, _n);
			// klic is always added with MinOccurs 1, even when null (shown as an empty Value); the
			// optional attributes are added only when set.
			_n.Add(new Node { Name = "klic", Label = "klic", Value = klic ?? "", ValueObj = klic, MinOccurs = 1, MaxOccurs = 1 });
			if (n32 != null)
				_n.Add(new Node { Name = "n32", Label = "n32", Value = n32, ValueObj = n32, MinOccurs = 0, MaxOccurs = 1 });
			if (n55 != null)
				_n.Add(new Node { Name = "n55", Label = "n55", Value = n55, ValueObj = n55, MinOccurs = 0, MaxOccurs = 1 });
			if (poradi != null)
				_n.Add(new Node { Name = "poradi", Label = "poradi", Value = poradi, ValueObj = poradi, MinOccurs = 0, MaxOccurs = 1 });
			if (plati_od.HasValue)
				_n.Add(new Node { Name = "plati_od", Label = "plati_od", Value = plati_od.ToString(), ValueObj = plati_od, MinOccurs = 0, MaxOccurs = 1 });
			if (plati_do.HasValue)
				_n.Add(new Node { Name = "plati_do", Label = "plati_do", Value = plati_do.ToString(), ValueObj = plati_do, MinOccurs = 0, MaxOccurs = 1 });
			_n.ValueObj = this;
			return _n;
		}
	}
}
