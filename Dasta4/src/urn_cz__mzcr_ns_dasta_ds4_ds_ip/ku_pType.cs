/*
 * Holds the required idku and the optional id_pac_puv string attributes and moves them between
 * XML, validation, change actions, copies and a display tree. Deserialize reads both from the
 * start tag, reports unknown attributes and any child content, and leaves the reader past the
 * element. Serialize writes only the attributes into an element the caller opens. Validate
 * enforces a length of 1 to 40 characters on both and reports an absent idku as Required.
 * GetActions and ProcessDocumentAction exchange per-attribute updates keyed by attribute name.
 */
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
	/// One idku of a KU sent earlier under a temporary id_pac (element ku/ku_p), to be assigned to this patient.
	/// Written from its callers (ds_ip _ipType._kuType); no piece held it.
	/// </summary>
	[DataContract(Name = "ku_pType", Namespace = "urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
	[Field(Label = "KU pro fáze typu P (přiřazení)", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_pType", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
	public class ku_pType : INativeSerializable, IValidatable, IVersioned<ku_pType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable {
		public ku_pType() {
			InitDefaults();
		}

		/// <summary>
		/// false skips InitDefaults; GetActions uses this for an all-null baseline.
		/// </summary>
		public ku_pType(bool initDefaults) {
			if (initDefaults) InitDefaults();
		}

		public virtual void InitDefaults() {
		}

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// A subscriber's exception is caught and traced, so the NotifyListener call after it still
		/// runs.
		/// </summary>
		protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "") {
			try {
				if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			} catch (Exception exc) {
				Trace.WriteLine(exc.ToString());
			}
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}

		/// <summary>
		/// Backing fields; null means the attribute was absent, which Validate rejects for idku but
		/// accepts for id_pac_puv.
		/// </summary>
		protected string _idku;
		protected string _id_pac_puv;

		/// <summary>
		/// Attributes only; the surrounding element is opened by SerializeAsElement or by the
		/// owner.
		/// </summary>
		public virtual void Serialize(XmlWriter xw) {
			XmlUtil.WriteAttribute(xw, this.idku, "idku", "");
			XmlUtil.WriteAttribute(xw, this.id_pac_puv, "id_pac_puv", "");
		}

		public virtual void SerializeAsElement(XmlWriter xw) {
			xw.WriteStartElement("ku_pType", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			Serialize(xw);
			xw.WriteEndElement();
		}

		/// <summary>
		/// Makes two passes over the attributes. The first reports any name other than ":idku" and
		/// ":id_pac_puv", ignoring namespace declarations and xsi attributes. The second reads the
		/// two known ones through Try, so a bad value is recorded rather than thrown.
		/// </summary>
		public static ku_pType Deserialize(XmlReaderEx xr) {
			if (xr.MoveToFirstAttribute()) {
				var expected = new HashSet<string> { ":idku", ":id_pac_puv" };
				do {
					if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !expected.Contains(xr.NamespaceURI + ":" + xr.LocalName))
						xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 1640 });
				} while (xr.MoveToNextAttribute());
			}
			ku_pType o = new ku_pType();
			if (xr.MoveToAttribute("idku", "")) xr.Try(() => o.idku = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 1640);
			if (xr.MoveToAttribute("id_pac_puv", "")) xr.Try(() => o.id_pac_puv = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 1640);
			xr.MoveToElement();
			// No child content is allowed: anything before the end tag is reported once and then
			// skipped until the reader returns to the element's depth.
			if (!xr.IsEmptyElement) {
				int depth = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();
				if (xr.NodeType != XmlNodeType.EndElement) {
					xr.AddException(new UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 1640 });
					while (xr.Read() && xr.Depth != depth) ;
				}
			} else xr.ObjectParsingStart(o);
			// Steps past the end tag or empty element, so the caller continues at the next node.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}

		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}

		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
			if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			ValidateIdku(ctx, path);
			ValidateId_pac_puv(ctx, path);
			if (!calledFromDerived) ctx.Validate(this, path, anonymous);
		}

		/// <summary>
		/// idku is required, so null gives a Required violation. A present value is checked only by
		/// length: an empty string gives MinLength (0 &lt; 1), a 41-character id gives MaxLength,
		/// and 1 to 40 characters pass.
		/// </summary>
		public void ValidateIdku(ValidationContext ctx, string path = null) {
			if (idku != null) {
				if (idku.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@idku]", "MinLength", "1", idku.Length, idku) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 1640 });
				if (idku.Length > 40) ctx.AddViolation(new SchemaViolation(path + "[@idku]", "MaxLength", "40", idku.Length, idku) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 1640 });
			} else ctx.AddViolation(new SchemaViolation(path + "[@idku]", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 1640 });
		}

		/// <summary>
		/// Same length bounds as idku, but null passes because id_pac_puv is optional.
		/// </summary>
		public void ValidateId_pac_puv(ValidationContext ctx, string path = null) {
			if (id_pac_puv != null) {
				if (id_pac_puv.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@id_pac_puv]", "MinLength", "1", id_pac_puv.Length, id_pac_puv) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 1640 });
				if (id_pac_puv.Length > 40) ctx.AddViolation(new SchemaViolation(path + "[@id_pac_puv]", "MaxLength", "40", id_pac_puv.Length, id_pac_puv) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 1640 });
			}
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

		/// <summary>
		/// Replays one update by attribute name; any other path, including null, changes nothing.
		/// </summary>
		public void ProcessDocumentAction(DocumentActionType action) {
			switch (action.Path ?? "") {
				case "idku":
					idku = action.Value._choice_0.StringValue;
					break;
				case "id_pac_puv":
					id_pac_puv = action.Value._choice_0.StringValue;
					break;
			}
		}

		public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
			return GetActions(ctx, (ku_pType)newVersion);
		}

		/// <summary>
		/// With newVersion null the instance counts as created: a create action is added, then a
		/// blank instance is diffed against this one, so each non-null attribute becomes an update
		/// from null. Otherwise one update is added per attribute whose string differs.
		/// </summary>
		public List<DocumentAction> GetActions(ActionsContext ctx, ku_pType newVersion) {
			var actions = new List<DocumentAction>();
			var oldVersion = this;
			if (newVersion == null) {
				oldVersion = new ku_pType(false);
				newVersion = this;
				actions.AddCreateAction(this);
				actions.AddRange(oldVersion.GetActions(ctx, newVersion));
				return actions;
			}
			if (oldVersion.idku != newVersion.idku) actions.AddUpdate("idku", oldVersion.idku, newVersion.idku);
			if (oldVersion.id_pac_puv != newVersion.id_pac_puv) actions.AddUpdate("id_pac_puv", oldVersion.id_pac_puv, newVersion.id_pac_puv);
			return actions;
		}

		[Field(Label = "identifikace KU", MinLength = 1, MaxLength = 40, Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_pType:idku", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
		[DataMember(Name = "idku")]
		[XmlAttribute(AttributeName = "idku")]
		public string idku {
			get { return _idku; }
			set {
				if (value != _idku) {
					_idku = value;
					NotifyPropertyChanged("idku");
				}
			}
		}

		[Field(Label = "původní identifikace pacienta", MinLength = 1, MaxLength = 40, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_pType:id_pac_puv", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
		[DataMember(Name = "id_pac_puv")]
		[XmlAttribute(AttributeName = "id_pac_puv")]
		public string id_pac_puv {
			get { return _id_pac_puv; }
			set {
				if (value != _id_pac_puv) {
					_id_pac_puv = value;
					NotifyPropertyChanged("id_pac_puv");
				}
			}
		}

		/// <summary>
		/// Owner reference; not serialized, not copied and not compared.
		/// </summary>
		[Field(Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_pType:__Parent")]
		[XmlIgnore]
		[NotMapped]
		public object __Parent { get; set; }

		/// <summary>
		/// DestInstances is the visited set for this mapping pass, so a dest seen before is
		/// returned untouched.
		/// </summary>
		public ku_pType CopyTo(ku_pType dest, MappingContext ctx) {
			if (!ctx.DestInstances.Add(dest)) return dest;
			CopyToAtomic(dest);
			ctx.AfterCopy(this, dest);
			return dest;
		}

		public object Clone() {
			return CopyTo(new ku_pType(), new MappingContext());
		}

		public ku_pType CopyToAtomic(ku_pType dest) {
			dest.idku = idku;
			dest.id_pac_puv = id_pac_puv;
			return dest;
		}

		public override string ToString() {
			// Non-empty attributes joined with ", "; an instance with idku "A1" and no id_pac_puv
			// prints "A1".
			return new string[] { idku + "", id_pac_puv + "" }.Where(o => o != "").Join(", ");
		}

		/// <summary>
		/// The idku node is declared with MinOccurs 1 to match its required status. An instance
		/// already in ctx reuses its earlier node's children instead of being mapped twice.
		/// </summary>
		public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
			if (ctx == null) ctx = new MappingContextBase();
			if (_n == null) _n = new Node { Name = "ku_pType" };
			Node existing;
			if (ctx.TryGetNode(this, out existing)) {
				_n.AddChildrenFromTypeNode(existing);
				return _n;
			}
			ctx.AddNode(this, _n);
			if (idku != null) _n.Add(new Node { Name = "idku", Label = "identifikace KU", Value = idku + "", ValueObj = idku, MinOccurs = 1, MaxOccurs = 1 });
			if (id_pac_puv != null) _n.Add(new Node { Name = "id_pac_puv", Label = "původní identifikace pacienta", Value = id_pac_puv + "", ValueObj = id_pac_puv, MinOccurs = 0, MaxOccurs = 1 });
			_n.ValueObj = this;
			return _n;
		}
	}
}
