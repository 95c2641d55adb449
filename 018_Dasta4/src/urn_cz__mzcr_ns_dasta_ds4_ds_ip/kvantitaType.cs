using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.https___ezprava_net_xsd;

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip {
	/// <summary>
	/// Quantity with a flag (element kvantita, e.g. the minimal inhibitory concentration in vrkpa/vrac):
	/// the value is the element text, priznak comes from the code list LMPHKN.
	/// Written from its callers (vrkpaType, tempuri _kvantitaType.CopyTo, _lmphknType.ValidateKeys); no piece held it.
	/// </summary>
	[DataContract(Name = "kvantitaType", Namespace = "urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
	[Field(Label = "kvantita", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:kvantitaType", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
	public class kvantitaType : INativeSerializable, IValidatable, IVersioned<kvantitaType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable {
		public kvantitaType() {
			InitDefaults();
		}

		public kvantitaType(bool initDefaults) {
			if (initDefaults) InitDefaults();
		}

		public virtual void InitDefaults() {
		}

		public event PropertyChangedEventHandler PropertyChanged;

		protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "") {
			try {
				if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			} catch (Exception exc) {
				Trace.WriteLine(exc.ToString());
			}
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}

		protected string _priznak;
		protected string _Value;

		public virtual void Serialize(XmlWriter xw) {
			XmlUtil.WriteAttribute(xw, this.priznak, "priznak", "");
			var text = SerializeToString();
			if (text != null) XmlUtil.WriteValue(xw, text);
		}

		public virtual void SerializeAsElement(XmlWriter xw) {
			xw.WriteStartElement("kvantitaType", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			Serialize(xw);
			xw.WriteEndElement();
		}

		/// <summary>
		/// The element content: the first member of the union that is set.
		/// </summary>
		public virtual string SerializeToString() {
			if (Value != null) return Value;
			return null;
		}

		public static kvantitaType DeserializeFromString(string val, kvantitaType o = null, IExceptionTracker xr = null, object src = null) {
			if (o == null) o = new kvantitaType();
			if (val != null) {
				o.Value = val;
				return o;
			}
			xr.AddException(new UnionParseException(val, xr as XmlReaderEx, o, src) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2440 });
			return o;
		}

		public static kvantitaType Deserialize(XmlReaderEx xr) {
			if (xr.MoveToFirstAttribute()) {
				var expected = new HashSet<string> { ":priznak" };
				do {
					if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !expected.Contains(xr.NamespaceURI + ":" + xr.LocalName))
						xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2440 });
				} while (xr.MoveToNextAttribute());
			}
			kvantitaType o = new kvantitaType();
			if (xr.MoveToAttribute("priznak", "")) xr.Try(() => o.priznak = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 2440);
			xr.MoveToElement();
			xr.ObjectParsingStart(o);
			DeserializeFromString(xr.ReadElementContentAsString(), o, xr);
			xr.ObjectParsingEnd(o);
			return o;
		}

		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}

		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
			if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			ValidatePriznak(ctx, path);
			ValidateValue(ctx, path);
			if (Value == null) ctx.AddViolation(new SchemaViolation(path, "NonEmptyChoiceRequired", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2440 });
			if (!calledFromDerived) ctx.Validate(this, path, anonymous);
		}

		public void ValidatePriznak(ValidationContext ctx, string path = null) {
			if (priznak != null) {
				if (priznak.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@priznak]", "MinLength", "1", priznak.Length, priznak) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2440 });
				if (priznak.Length > 1) ctx.AddViolation(new SchemaViolation(path + "[@priznak]", "MaxLength", "1", priznak.Length, priznak) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2440 });
			} else ctx.AddViolation(new SchemaViolation(path + "[@priznak]", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2440 });
		}

		public void ValidateValue(ValidationContext ctx, string path = null) {
		}

		[XmlIgnore]
		[NotMapped]
		public BlockType Block { get; set; }

		AccessControl _AccessControl;
		[XmlIgnore]
		[NotMapped]
		public AccessControl AccessControl {
			get { return _AccessControl ?? (_AccessControl = new AccessControl()); }
		}

		AccessControl _AccessControlPrev;
		[XmlIgnore]
		[NotMapped]
		public AccessControl AccessControlPrev {
			get { return _AccessControlPrev ?? (_AccessControlPrev = new AccessControl()); }
		}

		public void ProcessDocumentAction(DocumentActionType action) {
			switch (action.Path ?? "") {
				case "priznak":
					priznak = action.Value._choice_0.StringValue;
					break;
				case "Value":
					Value = action.Value._choice_0.StringValue;
					break;
			}
		}

		public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
			return GetActions(ctx, (kvantitaType)newVersion);
		}

		public List<DocumentAction> GetActions(ActionsContext ctx, kvantitaType newVersion) {
			var actions = new List<DocumentAction>();
			var oldVersion = this;
			if (newVersion == null) {
				oldVersion = new kvantitaType(false);
				newVersion = this;
				actions.AddCreateAction(this);
				actions.AddRange(oldVersion.GetActions(ctx, newVersion));
				return actions;
			}
			if (oldVersion.priznak != newVersion.priznak) actions.AddUpdate("priznak", oldVersion.priznak, newVersion.priznak);
			if (oldVersion.Value != newVersion.Value) actions.AddUpdate("Value", oldVersion.Value, newVersion.Value);
			return actions;
		}

		[Field(Label = "příznak kvantity", MinLength = 1, MaxLength = 1, Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:kvantitaType:priznak", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
		[DataMember(Name = "priznak")]
		[XmlAttribute(AttributeName = "priznak")]
		public string priznak {
			get { return _priznak; }
			set {
				if (value != _priznak) {
					_priznak = value;
					NotifyPropertyChanged("priznak");
					NotifyPropertyChanged("priznak_RefResolver");
				}
			}
		}

		[XmlIgnore]
		[NotMapped]
		[Field(Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:kvantitaType:priznak_RefResolver")]
		public lmphknVetaType priznak_RefResolver {
			get {
				if (priznak == null) return null;
				return LinqUtil.GetValue(DataProvider.CiselnikDs.LMPHKN.VETA, priznak, x => StringUtil.TrimOrNull(x.klic));
			}
		}

		[XmlIgnore]
		[NotMapped]
		[Field(MaxOccurs = Int32.MaxValue, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:kvantitaType:priznak_ValueSet")]
		public BindingList<lmphknVetaType> priznak_ValueSet {
			get { return DataProvider.CiselnikDs.LMPHKN.VETA; }
		}

		[Field(Label = "Value", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:kvantitaType:Value")]
		[DataMember(Name = "Value")]
		public string Value {
			get { return _Value; }
			set { if (value != _Value) { _Value = value; NotifyPropertyChanged("Value"); } }
		}

		[Field(Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:kvantitaType:__Parent")]
		[XmlIgnore]
		[NotMapped]
		public object __Parent { get; set; }

		/// <summary>
		/// Maps to the DS3 kvantita: priznak and the value text.
		/// </summary>
		public Dasta4.http___tempuri_org_ds032002.kvantita CopyTo(Dasta4.http___tempuri_org_ds032002.kvantita dest, MappingContext ctx) {
			try {
				dest.priznak = priznak;
				dest.Value = Value;
			} catch (Exception ex) {
				ctx.AddException(ex);
			}
			return dest;
		}

		public kvantitaType CopyTo(kvantitaType dest, MappingContext ctx) {
			if (!ctx.DestInstances.Add(dest)) return dest;
			CopyToAtomic(dest);
			ctx.AfterCopy(this, dest);
			return dest;
		}

		public object Clone() {
			return CopyTo(new kvantitaType(), new MappingContext());
		}

		public kvantitaType CopyToAtomic(kvantitaType dest) {
			dest.priznak = priznak;
			dest.Value = Value;
			return dest;
		}

		public override string ToString() {
			return new string[] { priznak + "", Value + "" }.Where(o => o != "").Join(", ");
		}

		public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
			if (ctx == null) ctx = new MappingContextBase();
			if (_n == null) _n = new Node { Name = "kvantitaType" };
			Node existing;
			if (ctx.TryGetNode(this, out existing)) {
				_n.AddChildrenFromTypeNode(existing);
				return _n;
			}
			ctx.AddNode(this, _n);
			if (priznak != null) _n.Add(new Node { Name = "priznak", Label = "příznak kvantity", Value = priznak + "", ValueObj = priznak, MinOccurs = 1, MaxOccurs = 1 });
			if (priznak_RefResolver != null) _n.Add(((ITree)priznak_RefResolver).ToNode(new Node { Name = "priznak_RefResolver", Label = "priznak_RefResolver", ValueObj = priznak_RefResolver, MinOccurs = 0, MaxOccurs = 1 }, ctx));
			_n.Value = SerializeToString() ?? "";
			_n.ValueObj = this;
			return _n;
		}
	}
}
