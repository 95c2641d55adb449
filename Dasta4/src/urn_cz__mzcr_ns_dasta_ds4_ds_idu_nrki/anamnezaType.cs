/*
 * Holds six optional string attributes of a case history and moves them between XML, validation,
 * change-action lists, copies and a display tree. Deserialize reads the attributes of the start
 * tag into a fresh instance. It reports unknown attributes and any child content to the reader's
 * exception list, then leaves the reader past the element. Serialize writes the values back only
 * as attributes. Each property setter raises change notifications only when the value really
 * changes. GetActions compares two instances field by field to build update actions, which
 * ProcessDocumentAction replays by attribute name. druh_lecby and dialyza are also looked up in a
 * shared code list so the display tree can show the matching entry.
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

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki {
	/// <summary>
	/// Basic history of an NRKI case (element nrkip/anamneza).
	/// Written from its callers (nrkipType, the validation profile, the UZIS SUBTYPANAMNEZY key checks); no piece held it.
	/// </summary>
	[DataContract(Name = "anamnezaType", Namespace = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki")]
	[Field(Label = "Anamnéza základní", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:anamnezaType", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
	public class anamnezaType : INativeSerializable, IValidatable, IVersioned<anamnezaType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable {
		/// <summary>
		/// Runs InitDefaults, which is empty here but virtual, so a subclass can seed values that
		/// then apply to every default-constructed instance, including the ones Deserialize
		/// creates.
		/// </summary>
		public anamnezaType() {
			InitDefaults();
		}

		/// <summary>
		/// Passing false skips InitDefaults; GetActions uses this to get a blank baseline whose
		/// fields are all null.
		/// </summary>
		public anamnezaType(bool initDefaults) {
			if (initDefaults) InitDefaults();
		}

		public virtual void InitDefaults() {
		}

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Raises PropertyChanged and then the NotifyListener extension with the same name. An
		/// exception thrown by a PropertyChanged subscriber is caught and written to Trace, so the
		/// listener call still runs.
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
		/// Backing fields for the six attributes; null stands for an absent attribute, which
		/// Deserialize leaves unset and ToNode skips.
		/// </summary>
		protected string _druh_lecby;
		protected string _dialyza;
		protected string _diab_mellitus;
		protected string _renalni_selh;
		protected string _predch_kardio;
		protected string _predch_pci;

		/// <summary>
		/// Writes only attributes, so the caller must already have opened the element;
		/// SerializeAsElement or an owning type does that.
		/// </summary>
		public virtual void Serialize(XmlWriter xw) {
			XmlUtil.WriteAttribute(xw, this.druh_lecby, "druh_lecby", "");
			XmlUtil.WriteAttribute(xw, this.dialyza, "dialyza", "");
			XmlUtil.WriteAttribute(xw, this.diab_mellitus, "diab_mellitus", "");
			XmlUtil.WriteAttribute(xw, this.renalni_selh, "renalni_selh", "");
			XmlUtil.WriteAttribute(xw, this.predch_kardio, "predch_kardio", "");
			XmlUtil.WriteAttribute(xw, this.predch_pci, "predch_pci", "");
		}

		public virtual void SerializeAsElement(XmlWriter xw) {
			xw.WriteStartElement("anamnezaType", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki");
			Serialize(xw);
			xw.WriteEndElement();
		}

		/// <summary>
		/// Expects the reader on the start tag. The first pass only reports attribute names outside
		/// the expected set, skipping namespace declarations and xsi attributes. Keys are namespace
		/// plus colon plus local name, so an unqualified druh_lecby is matched as ":druh_lecby".
		/// The second pass reads each known attribute through Try, which records a read error
		/// instead of aborting the parse.
		/// </summary>
		public static anamnezaType Deserialize(XmlReaderEx xr) {
			if (xr.MoveToFirstAttribute()) {
				var expected = new HashSet<string> { ":druh_lecby", ":dialyza", ":diab_mellitus", ":renalni_selh", ":predch_kardio", ":predch_pci" };
				do {
					if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !expected.Contains(xr.NamespaceURI + ":" + xr.LocalName))
						xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 60 });
				} while (xr.MoveToNextAttribute());
			}
			anamnezaType o = new anamnezaType();
			if (xr.MoveToAttribute("druh_lecby", "")) xr.Try(() => o.druh_lecby = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", 60);
			if (xr.MoveToAttribute("dialyza", "")) xr.Try(() => o.dialyza = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", 60);
			if (xr.MoveToAttribute("diab_mellitus", "")) xr.Try(() => o.diab_mellitus = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", 60);
			if (xr.MoveToAttribute("renalni_selh", "")) xr.Try(() => o.renalni_selh = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", 60);
			if (xr.MoveToAttribute("predch_kardio", "")) xr.Try(() => o.predch_kardio = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", 60);
			if (xr.MoveToAttribute("predch_pci", "")) xr.Try(() => o.predch_pci = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", 60);
			// Returns from the attributes to the element itself, so IsEmptyElement and Depth
			// describe the element and not the last attribute visited.
			xr.MoveToElement();
			// The type allows no child content. Any node before the end tag is reported once, then
			// skipped by reading until the reader is back at the element's own depth, which is its
			// end tag.
			if (!xr.IsEmptyElement) {
				int depth = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();
				if (xr.NodeType != XmlNodeType.EndElement) {
					xr.AddException(new UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 60 });
					while (xr.Read() && xr.Depth != depth) ;
				}
			} else xr.ObjectParsingStart(o);
			// Consumes the end tag, or the empty element, so the caller's reader is positioned on
			// the following node.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}

		/// <summary>
		/// Checks only name, namespace and node type, without moving the reader, so an owner can
		/// test it before calling Deserialize.
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}

		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
			if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			ValidateDruh_lecby(ctx, path);
			ValidateDialyza(ctx, path);
			ValidateDiab_mellitus(ctx, path);
			ValidateRenalni_selh(ctx, path);
			ValidatePredch_kardio(ctx, path);
			ValidatePredch_pci(ctx, path);
			if (!calledFromDerived) ctx.Validate(this, path, anonymous);
		}

		public void ValidateDruh_lecby(ValidationContext ctx, string path = null) {
		}

		/// <summary>
		/// dialyza is the only attribute with a schema rule here. When present it must be exactly
		/// "0" or "1", while null passes because the attribute is optional. A value such as "2" or
		/// " 1" produces an Enumeration violation that carries the offending value.
		/// </summary>
		public void ValidateDialyza(ValidationContext ctx, string path = null) {
			if (dialyza != null) {
				var allowed = new[] { "0", "1" };
				if (!allowed.Contains(dialyza)) ctx.AddViolation(new SchemaViolation(path + "[@dialyza]", "Enumeration", "new []{\"0\", \"1\"}", dialyza, dialyza) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 60 });
			}
		}

		public void ValidateDiab_mellitus(ValidationContext ctx, string path = null) {
		}

		public void ValidateRenalni_selh(ValidationContext ctx, string path = null) {
		}

		public void ValidatePredch_kardio(ValidationContext ctx, string path = null) {
		}

		public void ValidatePredch_pci(ValidationContext ctx, string path = null) {
		}

		[XmlIgnore]
		[NotMapped]
		public BlockType Block { get; set; }

		/// <summary>
		/// Created lazily on first read, so the getter never returns null; there is no setter.
		/// </summary>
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
		/// Applies one replayed change: the action's Path selects the property, and the string of
		/// the value's first choice replaces it. A null or unknown path is ignored. Assigning
		/// through the property fires the usual change notifications.
		/// </summary>
		public void ProcessDocumentAction(DocumentActionType action) {
			switch (action.Path ?? "") {
				case "druh_lecby":
					druh_lecby = action.Value._choice_0.StringValue;
					break;
				case "dialyza":
					dialyza = action.Value._choice_0.StringValue;
					break;
				case "diab_mellitus":
					diab_mellitus = action.Value._choice_0.StringValue;
					break;
				case "renalni_selh":
					renalni_selh = action.Value._choice_0.StringValue;
					break;
				case "predch_kardio":
					predch_kardio = action.Value._choice_0.StringValue;
					break;
				case "predch_pci":
					predch_pci = action.Value._choice_0.StringValue;
					break;
			}
		}

		/// <summary>
		/// Untyped overload for the interface; the cast throws if newVersion is some other type.
		/// </summary>
		public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
			return GetActions(ctx, (anamnezaType)newVersion);
		}

		/// <summary>
		/// Compares this instance (old) with newVersion and adds one update for each attribute
		/// whose string differs, so "" and null count as different. With a null newVersion the
		/// instance is treated as newly created. A create action is added, then a blank instance is
		/// diffed against this one, so every non-null attribute becomes an update from null. For
		/// example, old dialyza "0" and new "1" give the single update ("dialyza", "0", "1").
		/// </summary>
		public List<DocumentAction> GetActions(ActionsContext ctx, anamnezaType newVersion) {
			var actions = new List<DocumentAction>();
			var oldVersion = this;
			if (newVersion == null) {
				oldVersion = new anamnezaType(false);
				newVersion = this;
				actions.AddCreateAction(this);
				actions.AddRange(oldVersion.GetActions(ctx, newVersion));
				return actions;
			}
			if (oldVersion.druh_lecby != newVersion.druh_lecby) actions.AddUpdate("druh_lecby", oldVersion.druh_lecby, newVersion.druh_lecby);
			if (oldVersion.dialyza != newVersion.dialyza) actions.AddUpdate("dialyza", oldVersion.dialyza, newVersion.dialyza);
			if (oldVersion.diab_mellitus != newVersion.diab_mellitus) actions.AddUpdate("diab_mellitus", oldVersion.diab_mellitus, newVersion.diab_mellitus);
			if (oldVersion.renalni_selh != newVersion.renalni_selh) actions.AddUpdate("renalni_selh", oldVersion.renalni_selh, newVersion.renalni_selh);
			if (oldVersion.predch_kardio != newVersion.predch_kardio) actions.AddUpdate("predch_kardio", oldVersion.predch_kardio, newVersion.predch_kardio);
			if (oldVersion.predch_pci != newVersion.predch_pci) actions.AddUpdate("predch_pci", oldVersion.predch_pci, newVersion.predch_pci);
			return actions;
		}

		/// <summary>
		/// The setter also notifies druh_lecby_RefResolver, because that computed property depends
		/// on this value.
		/// </summary>
		[Field(Label = "druh léčby", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:anamnezaType:druh_lecby", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
		[DataMember(Name = "druh_lecby")]
		[XmlAttribute(AttributeName = "druh_lecby")]
		public string druh_lecby {
			get { return _druh_lecby; }
			set {
				if (value != _druh_lecby) {
					_druh_lecby = value;
					NotifyPropertyChanged("druh_lecby");
					NotifyPropertyChanged("druh_lecby_RefResolver");
				}
			}
		}

		[XmlIgnore]
		[NotMapped]
		[Field(Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:anamnezaType:druh_lecby_RefResolver")]
		public Dasta4.Uzis.ciselnikTypVetaType druh_lecby_RefResolver {
			// Finds the code-list entry whose trimmed kod equals the value; a null value returns
			// null without reaching the data provider.
			get {
				if (druh_lecby == null) return null;
				return LinqUtil.GetValue(DataProvider.CiselnikUzis.SUBTYPANAMNEZY.VETA, druh_lecby, x => StringUtil.TrimOrNull(x.kod));
			}
		}

		[XmlIgnore]
		[NotMapped]
		[Field(MaxOccurs = Int32.MaxValue, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:anamnezaType:druh_lecby_ValueSet")]
		public BindingList<Dasta4.Uzis.ciselnikTypVetaType> druh_lecby_ValueSet {
			// Returns the same code list the resolver searches, as the set of offered choices.
			get { return DataProvider.CiselnikUzis.SUBTYPANAMNEZY.VETA; }
		}

		[Field(Label = "dialýza", Enumeration = new[] { "0", "1" }, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:anamnezaType:dialyza", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
		[DataMember(Name = "dialyza")]
		[XmlAttribute(AttributeName = "dialyza")]
		public string dialyza {
			get { return _dialyza; }
			set {
				if (value != _dialyza) {
					_dialyza = value;
					NotifyPropertyChanged("dialyza");
					NotifyPropertyChanged("dialyza_RefResolver");
				}
			}
		}

		[XmlIgnore]
		[NotMapped]
		[Field(Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:anamnezaType:dialyza_RefResolver")]
		public Dasta4.Uzis.ciselnikTypVetaType dialyza_RefResolver {
			get {
				// Looked up in the same code list as druh_lecby, matched by trimmed kod.
				if (dialyza == null) return null;
				return LinqUtil.GetValue(DataProvider.CiselnikUzis.SUBTYPANAMNEZY.VETA, dialyza, x => StringUtil.TrimOrNull(x.kod));
			}
		}

		[XmlIgnore]
		[NotMapped]
		[Field(MaxOccurs = Int32.MaxValue, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:anamnezaType:dialyza_ValueSet")]
		public BindingList<Dasta4.Uzis.ciselnikTypVetaType> dialyza_ValueSet {
			get { return DataProvider.CiselnikUzis.SUBTYPANAMNEZY.VETA; }
		}

		[Field(Label = "diabetes mellitus", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:anamnezaType:diab_mellitus", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
		[DataMember(Name = "diab_mellitus")]
		[XmlAttribute(AttributeName = "diab_mellitus")]
		public string diab_mellitus {
			get { return _diab_mellitus; }
			set {
				if (value != _diab_mellitus) {
					_diab_mellitus = value;
					NotifyPropertyChanged("diab_mellitus");
				}
			}
		}

		[Field(Label = "renální selhání", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:anamnezaType:renalni_selh", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
		[DataMember(Name = "renalni_selh")]
		[XmlAttribute(AttributeName = "renalni_selh")]
		public string renalni_selh {
			get { return _renalni_selh; }
			set {
				if (value != _renalni_selh) {
					_renalni_selh = value;
					NotifyPropertyChanged("renalni_selh");
				}
			}
		}

		[Field(Label = "předchozí kardiochirurgická operace", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:anamnezaType:predch_kardio", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
		[DataMember(Name = "predch_kardio")]
		[XmlAttribute(AttributeName = "predch_kardio")]
		public string predch_kardio {
			get { return _predch_kardio; }
			set {
				if (value != _predch_kardio) {
					_predch_kardio = value;
					NotifyPropertyChanged("predch_kardio");
				}
			}
		}

		[Field(Label = "předchozí PCI", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:anamnezaType:predch_pci", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
		[DataMember(Name = "predch_pci")]
		[XmlAttribute(AttributeName = "predch_pci")]
		public string predch_pci {
			get { return _predch_pci; }
			set {
				if (value != _predch_pci) {
					_predch_pci = value;
					NotifyPropertyChanged("predch_pci");
				}
			}
		}

		/// <summary>
		/// Back reference to the owning object. It is excluded from XML and mapping, and neither
		/// CopyToAtomic nor GetActions touches it.
		/// </summary>
		[Field(Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:anamnezaType:__Parent")]
		[XmlIgnore]
		[NotMapped]
		public object __Parent { get; set; }

		/// <summary>
		/// ctx.DestInstances acts as a visited set: if dest was already filled during this mapping
		/// pass it is returned as is, which avoids repeated work on shared or cyclic graphs.
		/// </summary>
		public anamnezaType CopyTo(anamnezaType dest, MappingContext ctx) {
			if (!ctx.DestInstances.Add(dest)) return dest;
			CopyToAtomic(dest);
			ctx.AfterCopy(this, dest);
			return dest;
		}

		/// <summary>
		/// Copies all six attributes into a new instance. Block, access control and __Parent are
		/// not carried over.
		/// </summary>
		public object Clone() {
			return CopyTo(new anamnezaType(), new MappingContext());
		}

		/// <summary>
		/// Copies through the setters, so dest raises a notification for each value that changes;
		/// this step does no visited check.
		/// </summary>
		public anamnezaType CopyToAtomic(anamnezaType dest) {
			dest.druh_lecby = druh_lecby;
			dest.dialyza = dialyza;
			dest.diab_mellitus = diab_mellitus;
			dest.renalni_selh = renalni_selh;
			dest.predch_kardio = predch_kardio;
			dest.predch_pci = predch_pci;
			return dest;
		}

		/// <summary>
		/// Joins the non-empty attributes with ", ". For example, dialyza "1" and predch_pci "0"
		/// give "1, 0"; null and empty values are both skipped.
		/// </summary>
		public override string ToString() {
			return new string[] { druh_lecby + "", dialyza + "", diab_mellitus + "", renalni_selh + "", predch_kardio + "", predch_pci + "" }.Where(o => o != "").Join(", ");
		}

		/// <summary>
		/// ctx remembers one node per instance. An instance that was already mapped has that node's
		/// children copied onto _n instead of being walked again. The node is registered before its
		/// children are added, so references back to this instance find it. Only non-null
		/// attributes get child nodes, and each resolver adds the matched code-list entry's own
		/// subtree.
		/// </summary>
		public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
			if (ctx == null) ctx = new MappingContextBase();
			if (_n == null) _n = new Node { Name = "anamnezaType" };
			Node existing;
			if (ctx.TryGetNode(this, out existing)) {
				_n.AddChildrenFromTypeNode(existing);
				return _n;
			}
			ctx.AddNode(this, _n);
			if (druh_lecby != null) _n.Add(new Node { Name = "druh_lecby", Label = "druh léčby", Value = druh_lecby + "", ValueObj = druh_lecby, MinOccurs = 0, MaxOccurs = 1 });
			if (druh_lecby_RefResolver != null) _n.Add(((ITree)druh_lecby_RefResolver).ToNode(new Node { Name = "druh_lecby_RefResolver", Label = "druh_lecby_RefResolver", ValueObj = druh_lecby_RefResolver, MinOccurs = 0, MaxOccurs = 1 }, ctx));
			if (dialyza != null) _n.Add(new Node { Name = "dialyza", Label = "dialýza", Value = dialyza + "", ValueObj = dialyza, MinOccurs = 0, MaxOccurs = 1 });
			if (dialyza_RefResolver != null) _n.Add(((ITree)dialyza_RefResolver).ToNode(new Node { Name = "dialyza_RefResolver", Label = "dialyza_RefResolver", ValueObj = dialyza_RefResolver, MinOccurs = 0, MaxOccurs = 1 }, ctx));
			if (diab_mellitus != null) _n.Add(new Node { Name = "diab_mellitus", Label = "diabetes mellitus", Value = diab_mellitus + "", ValueObj = diab_mellitus, MinOccurs = 0, MaxOccurs = 1 });
			if (renalni_selh != null) _n.Add(new Node { Name = "renalni_selh", Label = "renální selhání", Value = renalni_selh + "", ValueObj = renalni_selh, MinOccurs = 0, MaxOccurs = 1 });
			if (predch_kardio != null) _n.Add(new Node { Name = "predch_kardio", Label = "předchozí kardiochirurgická operace", Value = predch_kardio + "", ValueObj = predch_kardio, MinOccurs = 0, MaxOccurs = 1 });
			if (predch_pci != null) _n.Add(new Node { Name = "predch_pci", Label = "předchozí PCI", Value = predch_pci + "", ValueObj = predch_pci, MinOccurs = 0, MaxOccurs = 1 });
			_n.ValueObj = this;
			return _n;
		}
	}
}
