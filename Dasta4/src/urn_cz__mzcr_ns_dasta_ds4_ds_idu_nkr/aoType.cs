/*
 * Maps one XML element type to an object and back: Deserialize reads ten known attributes and a
 * run of repeated patol_nativni child elements from an XmlReaderEx, while Serialize writes
 * typ_nahrady_prstenec and leaves everything else to nkrchlopType. Apart from typ_nahrady_prstenec
 * and patol_nativni, the fields it reads, copies and prints are inherited from nkrchlopType. The
 * rest of the class works on a built instance: Validate checks the enumeration, GetActions and
 * ProcessDocumentAction produce and apply change actions between two versions, CopyTo and Clone
 * copy it deeply, and ToString and ToNode give text and tree views.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.IO;
using System.Linq;
using System.Numerics;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.https___ezprava_net_xsd;


namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nkr {
	[FieldAttribute(NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:aoType", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nkr-4.02.11.xsd")]
	[DataContract(Name="aoType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr")]
	public class aoType : nkrchlopType, INativeSerializable, IValidatable, IVersioned<aoType>, IProcessActions {
	
		public aoType() {InitDefaults();}
		/// <summary>
		/// Passing false skips InitDefaults, which GetActions uses to get a blank baseline to
		/// compare a new instance against.
		/// </summary>
		public aoType(bool initDefaults) {if (initDefaults) InitDefaults();}
		public override void InitDefaults() {
			base.InitDefaults();
		}

		/// <summary>
		/// Writes this type's attribute with an empty namespace before calling base, because
		/// attributes have to come before any content the base writes.
		/// </summary>
		public override void Serialize(XmlWriter xw) {
			XmlUtil.WriteAttribute(xw, typ_nahrady_prstenec, @"typ_nahrady_prstenec", @"");
			base.Serialize(xw);
		}

		public override void SerializeAsElement(XmlWriter xw) {
			xw.WriteStartElement(@"aoType", @"urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr");
			Serialize(xw);
			xw.WriteEndElement();
		}

		public static aoType Deserialize(XmlReaderEx xr) {
			{
				// Keys are namespace plus ":" plus local name, so an unqualified attribute such as
				// velikost is looked up as ":velikost". xmlns declarations and xsi attributes are
				// passed over, and any other attribute is recorded as an exception while parsing
				// goes on.
				var __names = new HashSet<string>{":patologie", ":nativni", ":explantace", ":duvod_op", ":operace", ":nahrada", ":typ_nahrady_bioproteza", ":velikost", ":implantat", ":typ_nahrady_prstenec"};
				if (xr.MoveToFirstAttribute()) do {
					if (xr.NamespaceURI != @"http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != @"http://www.w3.org/2001/XMLSchema-instance" && !__names.Contains(xr.NamespaceURI + ":" + xr.LocalName))
						xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nkr-4.02.11.xsd", XsdLineNr = 607 });
				} while (xr.MoveToNextAttribute());
			}
			// The parameterless constructor runs InitDefaults, so any attribute missing from the
			// input keeps its default value.
			var __o = new aoType();
			// Each assignment runs inside xr.Try together with the schema line to report against.
			// Numeric attributes go through TypeParser.ParseBigInteger, while
			// typ_nahrady_bioproteza, implantat and typ_nahrady_prstenec are stored as raw
			// strings.
			if (xr.MoveToAttribute(@"patologie", @"")) xr.Try(() => __o.patologie = TypeParser.ParseBigInteger(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nkr-4.02.11.xsd", 627);
			if (xr.MoveToAttribute(@"nativni", @"")) xr.Try(() => __o.nativni = TypeParser.ParseBigInteger(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nkr-4.02.11.xsd", 633);
			if (xr.MoveToAttribute(@"explantace", @"")) xr.Try(() => __o.explantace = TypeParser.ParseBigInteger(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nkr-4.02.11.xsd", 639);
			if (xr.MoveToAttribute(@"duvod_op", @"")) xr.Try(() => __o.duvod_op = TypeParser.ParseBigInteger(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nkr-4.02.11.xsd", 645);
			if (xr.MoveToAttribute(@"operace", @"")) xr.Try(() => __o.operace = TypeParser.ParseBigInteger(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nkr-4.02.11.xsd", 651);
			if (xr.MoveToAttribute(@"nahrada", @"")) xr.Try(() => __o.nahrada = TypeParser.ParseBigInteger(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nkr-4.02.11.xsd", 657);
			if (xr.MoveToAttribute(@"typ_nahrady_bioproteza", @"")) xr.Try(() => __o.typ_nahrady_bioproteza = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nkr-4.02.11.xsd", 664);
			if (xr.MoveToAttribute(@"velikost", @"")) xr.Try(() => __o.velikost = TypeParser.ParseBigInteger(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nkr-4.02.11.xsd", 669);
			if (xr.MoveToAttribute(@"implantat", @"")) xr.Try(() => __o.implantat = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nkr-4.02.11.xsd", 674);
			if (xr.MoveToAttribute(@"typ_nahrady_prstenec", @"")) xr.Try(() => __o.typ_nahrady_prstenec = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nkr-4.02.11.xsd", 610);
			// Returns the reader from the attributes to the element itself, so that IsEmptyElement
			// and Depth describe the element.
			xr.MoveToElement();
			if (!xr.IsEmptyElement)
			{
				// Saved so that recovery after unexpected content can read forward until it is
				// back at this element's level.
				var depth = xr.Depth;
				xr.ObjectParsingStart(__o);
				// Moves onto the first child node.
				xr.Read();
				var __x = new BindingList<polozkaCiselnikaType>();
				// Only consecutive patol_nativni elements in this namespace are collected. For a
				// non-empty element the list is assigned even when it stays empty, but an empty
				// element leaves patol_nativni untouched.
				while (polozkaCiselnikaType.CanDeserialize(xr, @"patol_nativni", @"urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr")) {
					__x.Add(polozkaCiselnikaType.Deserialize(xr));
				}
				__o.patol_nativni = __x;
				// Any node left over other than the end tag is recorded, and the loop then reads
				// until the reader is back at the saved depth.
				if (xr.NodeType != XmlNodeType.EndElement) { xr.AddException(new UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nkr-4.02.11.xsd", XsdLineNr = 607 }); while (xr.Read() && xr.Depth != depth) { } }
			} else xr.ObjectParsingStart(__o);
			// Steps past the end tag, or past the self-closing element, so the caller finds the
			// reader on the next sibling.
			xr.Read();
			xr.ObjectParsingEnd(__o);
			return __o;
		}
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) { return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element; }

		/// <summary>
		/// The base call passes calledFromDerived as true, so only the outermost call fires
		/// OnBeforeValidate and ctx.Validate, and it does so once. Inherited fields are checked
		/// before those hooks run.
		/// </summary>
		public override void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
			base.Validate(ctx, path, anonymous, true, 0);
			if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			ValidateTyp_nahrady_prstenec(ctx, path);
			if (!calledFromDerived) ctx.Validate(this, path, anonymous);
		}
		public void ValidateTyp_nahrady_prstenec(ValidationContext ctx, string path = null) {
			if (typ_nahrady_prstenec != null) {
				var _e = new[]{@"0", @"1"};
				if (!_e.Contains(typ_nahrady_prstenec ?? "")) ctx.AddViolation(new SchemaViolation(path + @"[@typ_nahrady_prstenec]", @"Enumeration", @"new []{""0"", ""1""}", typ_nahrady_prstenec, typ_nahrady_prstenec) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nkr-4.02.11.xsd", XsdLineNr = 610 });
			}
		}

		[XmlIgnore, NotMapped]
		public BlockType Block { get; set; }
		[NotMapped, XmlIgnore]
		public AccessControl AccessControl { get { return _AccessControl ?? (_AccessControl = new AccessControl()); } }
		AccessControl _AccessControl;
		[XmlIgnore, NotMapped]
		public AccessControl AccessControlPrev { get { return _AccessControlPrev ?? (_AccessControlPrev = new AccessControl()); } }
		AccessControl _AccessControlPrev;
		/// <summary>
		/// The base applies its own paths first, and only the typ_nahrady_prstenec path is handled
		/// here. Any other path falls through the switch with no effect at this level.
		/// </summary>
		public void ProcessDocumentAction(DocumentActionType action) {
			base.ProcessDocumentAction(action);
			switch (action.Path ?? "") {
				case "typ_nahrady_prstenec": typ_nahrady_prstenec = action.Value._choice_0.StringValue; break;
			}
		}

		/// <summary>
		/// A null argument casts to null and takes the creation branch, while an object of another
		/// type throws InvalidCastException.
		/// </summary>
		public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) { return GetActions(ctx, (aoType)newVersion); }
		public List<DocumentAction> GetActions(ActionsContext ctx, aoType newVersion) {
			var __actions = new List<DocumentAction>();
			var oldVersion = this;
			// A null newVersion means this instance is new. A create action is added, then this
			// instance is diffed against a blank one built without defaults, so every field that
			// is set becomes an update.
			if (newVersion == null) {
				oldVersion = new aoType(false);
				newVersion = this;
				UtilIVersioned.AddCreateAction(__actions, this);
				__actions.AddRange(oldVersion.GetActions(ctx, newVersion));
				return __actions;
			}
			// Inherited fields are diffed by the base, and only typ_nahrady_prstenec is compared
			// at this level.
			__actions.AddRange(base.GetActions(ctx, newVersion));
			if (oldVersion.typ_nahrady_prstenec != newVersion.typ_nahrady_prstenec) UtilIVersioned.AddUpdate(__actions, "typ_nahrady_prstenec", oldVersion.typ_nahrady_prstenec, newVersion.typ_nahrady_prstenec);
			return __actions;
		}

		protected string _typ_nahrady_prstenec;
		/// <summary>Typ náhrady - prstenec (ano / ne) / Optional</summary>
		[FieldAttribute(Label = @"typ_nahrady_prstenec", Description = @"Typ náhrady - prstenec (ano / ne)", Optional = true, Enumeration = new [] {@"0", @"1"}, NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:aoType:typ_nahrady_prstenec", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nkr-4.02.11.xsd")]
		[XmlAttribute(AttributeName = "typ_nahrady_prstenec")]
		[DataMember(Name="typ_nahrady_prstenec")]
		public string typ_nahrady_prstenec { get { return _typ_nahrady_prstenec; } set { 
			// Assigning the current value returns early, so no change notification is raised.
			if (value == _typ_nahrady_prstenec) return;
			_typ_nahrady_prstenec = value;
			NotifyPropertyChanged(@"typ_nahrady_prstenec");
		} }
		object ___Parent;
		[NotMapped, XmlIgnore, FieldAttribute(NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:aoType:__Parent", Optional = false, Required = true)]
		[XmlElement(ElementName = "__Parent"), DataMember(Name = "__Parent")]
		public object __Parent { get { return ___Parent; } set { ___Parent = value; } }
		public aoType CopyTo(aoType dest, MappingContext ctx) {
			// If dest is already in DestInstances it is returned as is, which keeps shared or
			// cyclic references from being copied twice.
			if (!ctx.DestInstances.Add(dest)) return dest;
			CopyToAtomic(dest);
			// Each item is copied into ctx.GetInstance for that item, so the same source item
			// always maps to one destination. A null or empty source list leaves the destination's
			// list as it was.
			if (patol_nativni != null && patol_nativni.Any()) dest.patol_nativni = patol_nativni.Select(o => o.CopyTo(ctx.GetInstance<polozkaCiselnikaType>(o), ctx)).ToBindingList();
			ctx.AfterCopy(this, dest);
			return dest;
		}
		/// <summary>
		/// A fresh MappingContext means none of the objects the copy reaches are shared with an
		/// earlier copy.
		/// </summary>
		public object Clone() { return CopyTo(new aoType(), new MappingContext()); }
		/// <summary>
		/// Copies only the scalar values and leaves patol_nativni alone, so on its own it is a
		/// shallow copy.
		/// </summary>
		public aoType CopyToAtomic(aoType dest) {
			dest.patologie = patologie;
			dest.nativni = nativni;
			dest.explantace = explantace;
			dest.duvod_op = duvod_op;
			dest.operace = operace;
			dest.nahrada = nahrada;
			dest.typ_nahrady_bioproteza = typ_nahrady_bioproteza;
			dest.velikost = velikost;
			dest.implantat = implantat;
			dest.typ_nahrady_prstenec = typ_nahrady_prstenec;
			return dest;
		}

		/// <summary>
		/// The `??` operator binds more loosely than `+`, so `x ?? "" + ""` yields x, or "" when x
		/// is null. Empty parts are dropped before joining: with only velikost 25 and implantat
		/// "K1" set, the result is "25, K1".
		/// </summary>
		public override string ToString() {
			string[] x = new[]{
				patol_nativni == null ? "" : patol_nativni.Select(o => ("" + o)).Join(", "),
				("" + patologie),
				("" + nativni),
				("" + explantace),
				("" + duvod_op),
				("" + operace),
				("" + nahrada),
				(typ_nahrady_bioproteza ?? "" + ""),
				("" + velikost),
				(implantat ?? "" + ""),
				(typ_nahrady_prstenec ?? "" + "")
			};
			return x.Where(o => o != "").Join(", ");
		}

		/// <summary>
		/// When ctx already holds a node for this object, that node's children are copied into _n
		/// and nothing is rebuilt. Otherwise the object is registered before its children are
		/// built, so a reference back to it finds the node.
		/// </summary>
		public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
			if (ctx == null) ctx = new MappingContextBase();
			if (_n == null) _n = new Node { Name = "aoType" };
			Node __node;
			if (ctx.TryGetNode(this, out __node)) {
				_n.AddChildrenFromTypeNode(__node);
				return _n;
			}
			ctx.AddNode(this, _n);
			// Only fields that are set get a child node, each marked as occurring zero or one
			// time.
			if (patologie != null) _n.Add(new Node {Name = @"patologie", Label = @"patologie", Description = @"Hemodynamická patologie dle číselníku HemodynamickaPatologie (povinné pro uzavřený záznam)", Value = ("" + patologie), ValueObj = patologie, MinOccurs = 0, MaxOccurs = 1});
			if (nativni != null) _n.Add(new Node {Name = @"nativni", Label = @"nativni", Description = @"Patologie nativní chlopně dle číselníku PatologieNativniChlopne (povinné pro uzavřený záznam)", Value = ("" + nativni), ValueObj = nativni, MinOccurs = 0, MaxOccurs = 1});
			if (explantace != null) _n.Add(new Node {Name = @"explantace", Label = @"explantace", Description = @"Explantace dle číselníku Explantace", Value = ("" + explantace), ValueObj = explantace, MinOccurs = 0, MaxOccurs = 1});
			if (duvod_op != null) _n.Add(new Node {Name = @"duvod_op", Label = @"duvod_op", Description = @"Hlavní důvod pro reoperaci dle číselníku HlavniDuvodProReoperaci (povinné pro uzavřený záznam)", Value = ("" + duvod_op), ValueObj = duvod_op, MinOccurs = 0, MaxOccurs = 1});
			if (operace != null) _n.Add(new Node {Name = @"operace", Label = @"operace", Description = @"Typ operace dle číselníku TypOperaceChlopen (povinné pro uzavřený záznam)", Value = ("" + operace), ValueObj = operace, MinOccurs = 0, MaxOccurs = 1});
			if (nahrada != null) _n.Add(new Node {Name = @"nahrada", Label = @"nahrada", Description = @"Typ náhrady dle číselníku TypNahrady (povinné pro uzavřený záznam)", Value = ("" + nahrada), ValueObj = nahrada, MinOccurs = 0, MaxOccurs = 1});
			if (typ_nahrady_bioproteza != null) _n.Add(new Node {Name = @"typ_nahrady_bioproteza", Label = @"typ_nahrady_bioproteza", Description = @"Bioprotéza pro katetrizační implantaci (ano / ne)", Value = (typ_nahrady_bioproteza ?? "" + ""), ValueObj = typ_nahrady_bioproteza, MinOccurs = 0, MaxOccurs = 1});
			if (velikost != null) _n.Add(new Node {Name = @"velikost", Label = @"velikost", Description = @"Velikost použité chlopně či prstence", Value = ("" + velikost), ValueObj = velikost, MinOccurs = 0, MaxOccurs = 1});
			if (implantat != null) _n.Add(new Node {Name = @"implantat", Label = @"implantat", Description = @"Kód implantátu dle číselníku KodImplantatu", Value = (implantat ?? "" + ""), ValueObj = implantat, MinOccurs = 0, MaxOccurs = 1});
			if (typ_nahrady_prstenec != null) _n.Add(new Node {Name = @"typ_nahrady_prstenec", Label = @"typ_nahrady_prstenec", Description = @"Typ náhrady - prstenec (ano / ne)", Value = (typ_nahrady_prstenec ?? "" + ""), ValueObj = typ_nahrady_prstenec, MinOccurs = 0, MaxOccurs = 1});
			if (patol_nativni != null) {
				var __i = 0;
				// Only items that implement ITree are added, and Index counts those items alone.
				// The checked add throws instead of wrapping if the count overflows.
				foreach (var __o1 in patol_nativni.OfType<ITree>())
					{ _n.Add(__o1.ToNode(new Node { Name = @"patol_nativni", Label = @"patol_nativni", Description = @"Patologie nativní chlopně dle číselníku PatologieNativniChlopne(kódy 21, 22)", ValueObj = __o1, Index = __i, MinOccurs = 0, MaxOccurs = int.MaxValue }, ctx)); __i = checked(__i + 1); }
			}
			// Points the returned node back at this object after its children have been added.
			_n.ValueObj = this;

			return _n;
		}
	}
}
