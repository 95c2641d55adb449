/*
 * A generated data class binds one XML element type to C# objects. It extends lopType with two
 * optional children, text and lopzAny. Deserialize reads the allowed attributes and then the child
 * elements in a fixed order, and Serialize writes the base content followed by the same children.
 * Validate, GetActions with ProcessDocumentAction, CopyTo and ToNode each walk the same fields:
 * base part first, then text, then lopzAny. The property setters attach each child to this object
 * through __Parent and raise a change notification.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip {
	using System;
	using System.Linq;
	using System.Xml.Serialization;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel.DataAnnotations.Schema;
	
	
	using System.Runtime.Serialization;
	using System.Runtime.Serialization.Json;
	
	using obvaRel.Util;
	using obvaRel.Xsd;
	
	

	using m = obvaRel.Util.LinqUtil;
	
	
	[System.Runtime.Serialization.DataContractAttribute(Name="lopzType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
	[FieldAttribute(Label="*lopz - požadavek na vyšetření ”Z”", Description="Požadavek na vyšetření - objednávka vyšetření laboratorního nemikrobiologického neformalizovaného.", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:lopzType", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
	public class lopzType: lopType, INativeSerializable, IValidatable, IVersioned<lopzType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, System.ICloneable {
		/// <summary>
		/// Plain pass-through to the private field block; it is excluded from XML serialization and
		/// from database mapping.
		/// </summary>
		[XmlIgnore]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block { get { return block; } set { block = value; } }
		
		/// <summary>
		/// Created on the first read and cached, so this getter never returns null; there is no
		/// setter, so callers modify the returned object in place.
		/// </summary>
		[XmlIgnore]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl { get { return _AccessControl == null ? (_AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()) : _AccessControl; } }
		obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
		/// <summary>
		/// Cached separately from AccessControl, so the two properties always return distinct
		/// instances.
		/// </summary>
		[XmlIgnore]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev { get { return _AccessControlPrev == null ? (_AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()) : _AccessControlPrev; } }
		obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
		
		protected textType _text;

		[XmlElement(ElementName="text")]
		[System.Runtime.Serialization.DataMemberAttribute(Name="text")]
		[FieldAttribute(Label="sdělení upřesňující objednávku", Description="poznámky: text se přenáší do bloku vrb", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:lopzType:text", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
		public textType text { get {
			return _text;
			} set {
			// Only a different reference triggers work: assigning the current instance again
			// neither re-parents it nor raises a notification. The replaced child keeps its old
			// __Parent value.
			if ((value != _text)) {
				_text = value;
				// Null is accepted and clears the child; only a non-null value gets its __Parent
				// pointed back at this object.
				if ((value != null)) {
					value.__Parent = this;
				}
				this.NotifyPropertyChanged("text");
			}}
		}
		
		protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType _lopzAny;

		[XmlElement(ElementName="lopzAny")]
		[System.Runtime.Serialization.DataMemberAttribute(Name="lopzAny")]
		[FieldAttribute(Label="firemní blok", Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:lopzType:lopzAny", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
		public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType lopzAny { get {
			return _lopzAny;
			} set {
			// Same contract as the text setter: re-parent the new non-null value, then notify with
			// the property name.
			if ((value != _lopzAny)) {
				_lopzAny = value;
				if ((value != null)) {
					value.__Parent = this;
				}
				this.NotifyPropertyChanged("lopzAny");
			}}
		}
		
		private obvaRel.Xsd.https___ezprava_net_xsd.BlockType block;

		[FieldAttribute(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:lopzType:__Parent")]
		[System.Runtime.Serialization.DataMemberAttribute(Name="__Parent")]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[XmlIgnore()]
		[XmlElement(ElementName="__Parent")]
		public new object __Parent { get { return parent; } set { parent = value; } }

		private object parent;
		
		/// <summary>
		/// Runs InitDefaults; Deserialize and Clone both create instances this way before
		/// overwriting fields.
		/// </summary>
		public lopzType() {
			InitDefaults();
		}

		/// <summary>
		/// With false, defaults are skipped; GetActions uses this to build a blank baseline to diff
		/// against.
		/// </summary>
		public lopzType(bool initDefaults) {
			if (initDefaults) this.InitDefaults();
		}

		public override void InitDefaults() {
			base.InitDefaults();
		}

		

		/// <summary>
		/// Base content is written first, then text, then lopzAny, which is the same order
		/// Deserialize expects when reading the children back.
		/// </summary>
		public override void Serialize(System.Xml.XmlWriter xw) {
			base.Serialize(xw);
			obvaRel.Util.XmlUtil.WriteSerializableElement(xw, text, "text", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			obvaRel.Util.XmlUtil.WriteSerializableElement(xw, lopzAny, "lopzAny", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
		}

		public override void SerializeAsElement(System.Xml.XmlWriter xw) {
			// Wraps the content in a lopzType element in this type's namespace; Serialize alone
			// writes no enclosing element.
			xw.WriteStartElement("lopzType", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			this.Serialize(xw);
			xw.WriteEndElement();
		}

		public static lopzType Deserialize(obvaRel.Xsd.XmlReaderEx xr) {

			// The reader must sit on the element's start tag. This first pass over the attributes
			// only reports unknown ones and does not stop parsing.
			if (xr.MoveToFirstAttribute())
			{
				HashSet<string> __allowedAttributes = new HashSet<string>(){":urg", ":klic_nclp", ":systspec_klic", ":syst_sp_klic", ":subsp_text", ":ziskmat_klic", ":spec_proc", ":pozn_lop", ":pozn_lop_lab"};
				do
				{
					// The key is namespace, colon, local name, so an unqualified attribute urg has
					// an empty namespace and gives ":urg", which is allowed. The same name in
					// namespace "x" gives "x:urg" and is reported. Namespace declarations and
					// schema-instance attributes are never reported.
					if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !__allowedAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName))
						xr.AddException(new UnexpectedAttributeException(xr){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 1596});
				} while (xr.MoveToNextAttribute());
			}

			// The instance starts with defaults; each attribute present then overwrites its field,
			// and each read goes through xr.Try together with its schema location.
			lopzType o = new lopzType();
			if (xr.MoveToAttribute("urg", "")) xr.Try(() => { o.urg = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 1549);
			if (xr.MoveToAttribute("klic_nclp", "")) xr.Try(() => { o.klic_nclp = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 1550);
			if (xr.MoveToAttribute("systspec_klic", "")) xr.Try(() => { o.systspec_klic = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 1551);
			if (xr.MoveToAttribute("syst_sp_klic", "")) xr.Try(() => { o.syst_sp_klic = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 1552);
			if (xr.MoveToAttribute("subsp_text", "")) xr.Try(() => { o.subsp_text = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 1553);
			if (xr.MoveToAttribute("ziskmat_klic", "")) xr.Try(() => { o.ziskmat_klic = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 1554);
			if (xr.MoveToAttribute("spec_proc", "")) xr.Try(() => { o.spec_proc = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 1555);
			if (xr.MoveToAttribute("pozn_lop", "")) xr.Try(() => { o.pozn_lop = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 1556);
			if (xr.MoveToAttribute("pozn_lop_lab", "")) xr.Try(() => { o.pozn_lop_lab = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 1557);
			// Returns the reader from the last attribute to the element itself, so IsEmptyElement,
			// Depth and Read act on the element.
			xr.MoveToElement();

			if (!xr.IsEmptyElement)
			{
				// Records the element's own depth; its end tag is at the same depth, which the
				// skip loop below uses as its stop point.
				int __currentDepth___ = xr.Depth;
				
				xr.ObjectParsingStart(o);
				
				xr.Read(); // move to child content
				
				
				// Children are matched strictly in the order lopAny, text, lopzAny, and each is
				// optional. If text comes before lopAny, the lopAny check fails, text is read, the
				// reader then sits on lopAny, the lopzAny check fails, and that lopAny ends up
				// reported as unexpected.
				if (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType.CanDeserialize(xr, "lopAny", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
					o.lopAny = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType.Deserialize(xr);



				if ((textType.CanDeserialize(xr, "text", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")))
					o.text = textType.Deserialize(xr);

				if (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType.CanDeserialize(xr, "lopzAny", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
					o.lopzAny = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType.Deserialize(xr);



				// Anything left after the known children is reported once. The reader then skips
				// forward until it is back at the recorded depth, which is this element's end tag.
				if (xr.NodeType != System.Xml.XmlNodeType.EndElement)
				{
					xr.AddException(new UnexpectedNodeException(xr){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 1596});
					// skip all until end element...
					while (xr.Read() && xr.Depth != __currentDepth___) continue;
				}
			}
			else
				xr.ObjectParsingStart(o);
			// Steps past the end tag, or past the empty element, so the caller's reader rests on
			// the next sibling.
			xr.Read();
			
			xr.ObjectParsingEnd(o);
			return o;
		}

		public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
			// True only on a start tag whose local name and namespace both match; callers test
			// this before calling Deserialize.
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
		}

		/// <summary>
		/// The base is validated with calledFromDerived set, so only this level fires the context
		/// hooks. If a derived type calls this, it fires them instead. The order is base,
		/// OnBeforeValidate, the children, and then ctx.Validate.
		/// </summary>
		public override void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
			base.Validate(ctx, path, anonymous, true, 0);
			if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);

			// child elements
			ValidateText(ctx, path);
			ValidateLopzAny(ctx, path);

			if (!calledFromDerived) ctx.Validate(this, path, anonymous);
		}
		
		public void ValidateText(obvaRel.Xsd.ValidationContext ctx, string path = null) {
			// The child path joins the parent path with a slash; a null path gives
			// "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}text" alone. A null child is skipped rather than
			// reported.
			if (text != null)
				text.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}text", anonymous: false, index: 0);
		}
		public void ValidateLopzAny(obvaRel.Xsd.ValidationContext ctx, string path = null) {
			if (lopzAny != null)
				lopzAny.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}lopzAny", anonymous: false, index: 0);
		}
		
		/// <summary>
		/// The base handles the action first. A null Path is treated as empty, and any path other
		/// than the two child names is ignored here. For a matching path, delete clears the child,
		/// set replaces it, update applies the child blocks to the existing object, and any other
		/// kind throws.
		/// </summary>
		public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action) {
			base.ProcessDocumentAction(action);
			switch(action.Path ?? "") {
				case "text":
					if(action.ActionKind == "delete") text = null;
					else if(action.ActionKind == "set") text = action.GetValue<textType>();
					else if(action.ActionKind == "update") action.ChildBlocks.ApplyChanges<textType>(text);
					else throw new Exception("Invalid action kind: " + action.ActionKind);
					break;
				case "lopzAny":
					if(action.ActionKind == "delete") lopzAny = null;
					else if(action.ActionKind == "set") lopzAny = action.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>();
					else if(action.ActionKind == "update") action.ChildBlocks.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(lopzAny);
					else throw new Exception("Invalid action kind: " + action.ActionKind);
					break;
			}
		}

		public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
			// A non-null argument of another type fails the cast. A null argument stays null and
			// leads to the creation branch below.
			return GetActions(ctx, (lopzType) newVersion);
		}

		public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, lopzType newVersion) {
			var r = new List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
			var oldVersion = this;
			
			// With no new version, this object counts as newly created. A create action is
			// followed by a diff from a blank instance (built without defaults) to this one, so
			// every non-empty field shows up as a change.
			if(newVersion == null) {
				oldVersion = new lopzType(false);
				newVersion = this;
				r.AddCreateAction(this);
				r.AddRange(oldVersion.GetActions(ctx, newVersion));
				return r;
			}

			// Base differences come first, then one object update per child, added only when at
			// least one side has that child.
			r.AddRange(base.GetActions(ctx, newVersion));
			if (oldVersion.text != null || newVersion.text != null) r.AddObjectUpdate(ctx, "text", oldVersion.text, newVersion.text);
			if (oldVersion.lopzAny != null || newVersion.lopzAny != null) r.AddObjectUpdate(ctx, "lopzAny", oldVersion.lopzAny, newVersion.lopzAny);
			return r;
		}

		public http___tempuri_org_ds032002.lopz CopyTo(http___tempuri_org_ds032002.lopz dest, MappingContext ctx) {
			// Maps through the _lopzType overload and returns the same destination object.
			CopyTo((http___tempuri_org_ds032002._lopzType) dest, ctx);
			return dest;
		}

		/// <summary>
		/// Maps only text into the older type. A mapping failure is added to ctx instead of being
		/// thrown, so the caller still gets dest back.
		/// </summary>
		public new http___tempuri_org_ds032002._lopzType CopyTo(http___tempuri_org_ds032002._lopzType dest, MappingContext ctx) {
			try {
				if (this.text != null) {
					dest.text = this.text.CopyTo(new http___tempuri_org_ds032002.text(), ctx);
				}
			} catch(Exception ex) {
				ctx.AddException(ex);
			}
			return dest;
		}

		public new lopzType CopyTo(lopzType dest, MappingContext ctx) {
			// If dest has already been recorded in DestInstances, it returns at once. This stops
			// repeated or circular copies into the same object.
			if (!ctx.DestInstances.Add(dest))
				return dest;

			CopyToAtomic(dest);
			// Each child is deep-copied into the instance that ctx supplies for that source child;
			// null children stay null.
			dest.lopAny = lopAny == null ? null : lopAny.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(lopAny), ctx);
			dest.text = this.text == null ? null : this.text.CopyTo(ctx.GetInstance<textType>(this.text), ctx);
			dest.lopzAny = lopzAny == null ? null : lopzAny.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(lopzAny), ctx);
			ctx.AfterCopy(this, dest);
			return dest;
		}
		
		public object Clone() {
			// A fresh MappingContext per call means no instances are shared with earlier clones.
			// The defaults set by the new instance are then overwritten by the copy.
			return CopyTo(new lopzType(), new obvaRel.Util.MappingContext());
		}

		/// <summary>
		/// Copies only the nine attribute strings, not the child elements; CopyTo handles the
		/// children.
		/// </summary>
		public new lopzType CopyToAtomic(lopzType dest)
		{
			dest.urg = urg;
			dest.klic_nclp = klic_nclp;
			dest.systspec_klic = systspec_klic;
			dest.syst_sp_klic = syst_sp_klic;
			dest.subsp_text = subsp_text;
			dest.ziskmat_klic = ziskmat_klic;
			dest.spec_proc = spec_proc;
			dest.pozn_lop = pozn_lop;
			dest.pozn_lop_lab = pozn_lop_lab;
			return dest;
		}
		public override string ToString() {
			// Fields are listed in schema order. Null strings become "" and are filtered out, as
			// are null children, which also concatenate to "". For example, urg "X" and klic_nclp
			// "K1" with everything else null give "X, K1".
			var fs = new[] { 
				"" + lopAny,
				urg??"", klic_nclp??"", systspec_klic??"", syst_sp_klic??"", subsp_text??"", ziskmat_klic??"", spec_proc??"", pozn_lop??"", pozn_lop_lab??"",
				"" + text,
				"" + lopzAny,
			}.Where(o => o != "");
			return m.Join(fs, ", ");
		}
		
		public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, INodeMap ctx = null) {
			// Without a context, a new one is used, so repeated objects are only recognised within
			// a single call.
			if(ctx == null) ctx = new obvaRel.Util.MappingContextBase();
			if(_n == null) _n = new Node { Name = "lopzType" };
			
			Node n;
			// If this object was already mapped in ctx, the children of the earlier node are
			// copied into _n instead of being rebuilt. This stops repeated or circular references
			// from expanding without end.
			if(ctx.TryGetNode(this, out n)) {
				_n.AddChildrenFromTypeNode(n);
				return _n;
			}
			// The node is registered before any children are added, so a child that refers back to
			// this object finds it through TryGetNode.
			ctx.AddNode(this, _n);
			
			// Optional attributes produce a node only when they are non-null.
			if (urg != null) _n.Add(new Node {
Name="urg",
Label="urgentnost zpracování požadavku",
DocUrl="https://www.dastacr.cz/dasta/hypertext/DSACQ.htm",
Description="poznámky: 1. implicitní = R 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACQ.htm#urg_pozn\">urg - poznámky</a>",
Value = urg??"",
ValueObj = urg,
MinOccurs=0,
MaxOccurs=1
});

			// klic_nclp is always added (MinOccurs 1), even when it is null, and then shows an
			// empty Value.
			_n.Add(new Node {
Name="klic_nclp",
Label="klíč objednávané položky",
DocUrl="https://www.dastacr.cz/dasta/hypertext/DSACQ.htm",
Description="pokyny: 1. jen pro položky NČLP jejichž “vznik” = R 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACQ.htm#klic_nclp_pok\">klic_nclp - pokyny</a>",
Value = klic_nclp??"",
ValueObj = klic_nclp,
MinOccurs=1,
MaxOccurs=1
});

			if (systspec_klic != null) _n.Add(new Node {
Name="systspec_klic",
Label="systém + specifikace - klíč objednávané položky",
DocUrl="https://www.dastacr.cz/dasta/hypertext/DSACM.htm",
Description="pokyny: 1. slouží ke sdělení specifikace systému, váže se k systému definovanému v objednávané položce NČLP - viz klic_nclp 2. Týká se systémů pro mikrobiologii (indmic=2, 3) 3. Vrací se s výsledkem.",
Value = systspec_klic??"",
ValueObj = systspec_klic,
MinOccurs=0,
MaxOccurs=1
});

			if (syst_sp_klic != null) _n.Add(new Node {
Name="syst_sp_klic",
Label="klíč specifikace systému objednávané položky",
DocUrl="https://www.dastacr.cz/dasta/hypertext/DSACM.htm",
Description="pokyny: Od DS 4.26.01 nahrazeno atributem „systspec_klic“! 1. slouží ke sdělení specifikace systému, váže se k systému definovanému v objednávané položce NČLP - viz klic_nclp 2. Týká se systémů pro mikrobiologii (indmic=2, 3) 3. Vrací se s výsledkem.",
Value = syst_sp_klic??"",
ValueObj = syst_sp_klic,
MinOccurs=0,
MaxOccurs=1
});

			if (subsp_text != null) _n.Add(new Node {
Name="subsp_text",
Label="subspecifikace doplňující specifikaci systému, upřesnění",
DocUrl="https://www.dastacr.cz/dasta/hypertext/DSACM.htm",
Description="pokyny: 1. fakultativní doplnění k syst_sp_klic (upřesnění lokalizace aj. údaje) 2. Vrací se s výsledkem.",
Value = subsp_text??"",
ValueObj = subsp_text,
MinOccurs=0,
MaxOccurs=1
});

			if (ziskmat_klic != null) _n.Add(new Node {
Name="ziskmat_klic",
Label="způsob získání zasílaného materiálu (vzorku) - klíč",
DocUrl="https://www.dastacr.cz/dasta/hypertext/DSACM.htm",
Description="pokyny: 1. doplňující informace ke specifikaci systému syst_sp_klic 2. Vrací se s výsledkem.",
Value = ziskmat_klic??"",
ValueObj = ziskmat_klic,
MinOccurs=0,
MaxOccurs=1
});

			if (spec_proc != null) _n.Add(new Node {
Name="spec_proc",
Label="specifikace procedury (v případě zástupné procedury) - klíč",
DocUrl="https://www.dastacr.cz/dasta/hypertext/DSACM.htm",
Description="pokyny: uvádí se fakultativně v případě, je-li ve sdělované položce (viz klic_nclp) uvedena zástupná procedura (např. IA); jedná se o upřesnění procedury sdělované laboratoři - tato procedura je objednavatelem požadována nebo preferována",
Value = spec_proc??"",
ValueObj = spec_proc,
MinOccurs=0,
MaxOccurs=1
});

			if (pozn_lop != null) _n.Add(new Node {
Name="pozn_lop",
Label="krátké sdělení primárního objednavatele laboratoři k tomuto bloku",
DocUrl="https://www.dastacr.cz/dasta/hypertext/DSACM.htm",
Description="pokyny: slouží primárnímu objednavateli při objednávání do LIS, není vraceno jako celek (v případě potřeby může být zpracováno a vloženo do zprávy)",
Value = pozn_lop??"",
ValueObj = pozn_lop,
MinOccurs=0,
MaxOccurs=1
});

			if (pozn_lop_lab != null) _n.Add(new Node {
Name="pozn_lop_lab",
Label="krátké sdělení laboratoře směrem k externí laboratoři k tomuto bloku",
DocUrl="https://www.dastacr.cz/dasta/hypertext/DSACM.htm",
Description="pokyny: slouží při předávání z LIS do LIS směrem k externí (smluvní nebo referenční) laboratoři, která objednávku zpracuje; v DS4 se řeší cestou klin. událostí LAB.PRED.SMLUV LAB.PRED.REF",
Value = pozn_lop_lab??"",
ValueObj = pozn_lop_lab,
MinOccurs=0,
MaxOccurs=1
});

			// Child elements build their own subtrees into a pre-labelled node, sharing ctx so
			// that the cycle check covers the whole tree.
			if (lopAny != null) _n.Add(((ITree) lopAny).ToNode(new Node {
Name="lopAny",
Label="firemní blok",
DocUrl="https://www.dastacr.cz/dasta/hypertext/WWAVJ.htm",
Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>",
ValueObj = lopAny,
MinOccurs=0,
MaxOccurs=1
}, ctx));
			if (text != null) _n.Add(((ITree) text).ToNode(new Node {
Name="text",
Label="sdělení upřesňující objednávku",
DocUrl="https://www.dastacr.cz/dasta/hypertext/DSACS.htm",
Description="poznámky: text se přenáší do bloku vrb",
ValueObj = text,
MinOccurs=0,
MaxOccurs=1
}, ctx));
			if (lopzAny != null) _n.Add(((ITree) lopzAny).ToNode(new Node {
Name="lopzAny",
Label="firemní blok",
DocUrl="https://www.dastacr.cz/dasta/hypertext/WWAVJ.htm",
Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>",
ValueObj = lopzAny,
MinOccurs=0,
MaxOccurs=1
}, ctx));
			
			// Set last, after the cache check and the child nodes, so the returned node points
			// back to this object.
			_n.ValueObj = this;
			return _n;
		}
	}
}
