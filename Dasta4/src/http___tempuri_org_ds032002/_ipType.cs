/*
 * Holds one ds032002 patient record as a tree of bindable objects and moves it between XML,
 * validation, a display tree and copies. Deserialize reads the children in one fixed order and
 * Serialize writes them in the same order, so the two must stay in step with each other and with
 * the schema sequence. The setters for child and list properties point each assigned child back
 * through __Parent, and every setter except __Parent raises notifications only when the value
 * differs. Deserialize, both CopyTo methods and hand-built objects all go through these setters.
 * CopyTo(_ipType) and ToNode each use a context that remembers visited objects, while the DS4
 * CopyTo creates a fresh target for each child.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Serialization;
using obvaRel.Util;
using obvaRel.Xsd;

namespace Dasta4.http___tempuri_org_ds032002 {
	/// <summary>
	/// Type of the DS3 element ip (ds032002.xsd line 663): patient identification and the patient's data blocks.
	/// ip.cs is the element class over it; ds_ip._ipType.5 copies a DS4 ip into it, CopyTo(ds_ip.ip) copies back.
	/// </summary>
	[Field(NodeUri="http://tempuri.org/ds032002:_ipType", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
	public class _ipType : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable {
		/// <summary>
		/// Assigns each of the nine lists through its property setter rather than its field. That
		/// way every list gets its ListChanged handler, and later Add calls set __Parent on the new
		/// items. Each assignment also sends a change notification. InitDefaults runs last, after
		/// all lists exist.
		/// </summary>
		public _ipType() {
			a = new BindingList<a>();
			h = new BindingList<h>();
			p = new BindingList<p>();
			an = new BindingList<an>();
			fa = new BindingList<fa>();
			z = new BindingList<z>();
			lo = new BindingList<lo>();
			zon = new BindingList<zon>();
			loi_p = new BindingList<loi_p>();
			InitDefaults();
		}

		/// <summary>
		/// Leaves all nine list properties null, so code using this constructor must assign lists
		/// before adding items. Serialize, Validate and ToNode skip null lists. CopyTo(_ipType)
		/// fills a destination list only when the source list has items, so a destination built
		/// here keeps null lists when the source lists are empty.
		/// </summary>
		public _ipType(bool initDefaults) {
			if (initDefaults) InitDefaults();
		}

		/// <summary>
		/// Empty hook called at the end of the parameterless constructor, when the lists already
		/// exist. With the bool constructor it runs while the lists are still null.
		/// </summary>
		public virtual void InitDefaults() {
		}

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Raises PropertyChanged and then calls NotifyListener with the same property name. An
		/// exception thrown by a PropertyChanged handler is caught and written to Trace. A failing
		/// subscriber therefore neither aborts the setter that called this method nor prevents the
		/// NotifyListener call. The name defaults to the caller's member name, but every setter
		/// here passes it explicitly.
		/// </summary>
		protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "") {
			try {
				if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			} catch (Exception ex) {
				Trace.WriteLine(ex.ToString());
			}
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}

		/// <summary>
		/// Backing fields for the properties below. Code in this class or a derived class that
		/// writes a field directly bypasses the setter, so no notification is raised and no
		/// __Parent link is set.
		/// </summary>
		protected string _id_pac;
		protected string _rodcis;
		protected string _jmeno;
		protected string _prijmeni;
		protected string _titul_pred;
		protected string _titul_za;
		protected dat_dn _dat_dn;
		protected dat_de _dat_de;
		protected string _sex;
		protected string _rod_prijm;
		protected string _jine_idu;
		protected ipi_o _ipi_o;
		protected ipi_v _ipi_v;
		/// <summary>
		/// The list fields start as empty lists from the parameterless constructor and stay null
		/// with the bool constructor. Deserialize and the copy methods replace them with new lists
		/// rather than filling them in place.
		/// </summary>
		protected BindingList<a> _a;
		protected BindingList<h> _h;
		protected pv _pv;
		protected BindingList<p> _p;
		protected n _n;
		protected u _u;
		protected BindingList<an> _an;
		protected oc _oc;
		protected dg _dg;
		protected le _le;
		protected lek _lek;
		protected pn _pn;
		protected au _au;
		protected BindingList<fa> _fa;
		protected BindingList<z> _z;
		protected v _v;
		protected BindingList<lo> _lo;
		protected BindingList<zon> _zon;
		protected BindingList<loi_p> _loi_p;
		protected xx _xx;

		/// <summary>
		/// Writes id_pac and then the children in schema order.
		/// </summary>
		public virtual void Serialize(XmlWriter xw) {
			// The attribute must be written before any child element, because an XmlWriter accepts
			// attributes only while the start tag is still open. The child writes below follow the
			// exact sequence Deserialize checks. Moving one write without moving the matching read
			// makes Deserialize stop at that element and report everything after it as unexpected.
			xw.WriteAttribute(id_pac, "id_pac", "");
			// A string child is written only when it is non-null. An empty string still produces
			// an empty element, and Deserialize reads that back as an empty string, so null and
			// empty survive a round trip as different values.
			if (rodcis != null) xw.WriteElementString("rodcis", "http://tempuri.org/ds032002", rodcis);
			if (jmeno != null) xw.WriteElementString("jmeno", "http://tempuri.org/ds032002", jmeno);
			if (prijmeni != null) xw.WriteElementString("prijmeni", "http://tempuri.org/ds032002", prijmeni);
			if (titul_pred != null) xw.WriteElementString("titul_pred", "http://tempuri.org/ds032002", titul_pred);
			if (titul_za != null) xw.WriteElementString("titul_za", "http://tempuri.org/ds032002", titul_za);
			// Complex children are handed to WriteSerializableElement with their element name and
			// the schema namespace. The name comes from this call, not from the child's type.
			xw.WriteSerializableElement(dat_dn, "dat_dn", "http://tempuri.org/ds032002");
			xw.WriteSerializableElement(dat_de, "dat_de", "http://tempuri.org/ds032002");
			if (sex != null) xw.WriteElementString("sex", "http://tempuri.org/ds032002", sex);
			if (rod_prijm != null) xw.WriteElementString("rod_prijm", "http://tempuri.org/ds032002", rod_prijm);
			if (jine_idu != null) xw.WriteElementString("jine_idu", "http://tempuri.org/ds032002", jine_idu);
			xw.WriteSerializableElement(ipi_o, "ipi_o", "http://tempuri.org/ds032002");
			xw.WriteSerializableElement(ipi_v, "ipi_v", "http://tempuri.org/ds032002");
			// A list writes one element per item, in list order and all under the same name. An
			// empty list writes nothing, just like a null one, and Deserialize always produces a
			// list, so after a round trip a null list comes back as an empty list.
			if (a != null) foreach (var item in a) xw.WriteSerializableElement(item, "a", "http://tempuri.org/ds032002");
			if (h != null) foreach (var item in h) xw.WriteSerializableElement(item, "h", "http://tempuri.org/ds032002");
			xw.WriteSerializableElement(pv, "pv", "http://tempuri.org/ds032002");
			if (p != null) foreach (var item in p) xw.WriteSerializableElement(item, "p", "http://tempuri.org/ds032002");
			xw.WriteSerializableElement(n, "n", "http://tempuri.org/ds032002");
			xw.WriteSerializableElement(u, "u", "http://tempuri.org/ds032002");
			if (an != null) foreach (var item in an) xw.WriteSerializableElement(item, "an", "http://tempuri.org/ds032002");
			xw.WriteSerializableElement(oc, "oc", "http://tempuri.org/ds032002");
			xw.WriteSerializableElement(dg, "dg", "http://tempuri.org/ds032002");
			xw.WriteSerializableElement(le, "le", "http://tempuri.org/ds032002");
			xw.WriteSerializableElement(lek, "lek", "http://tempuri.org/ds032002");
			xw.WriteSerializableElement(pn, "pn", "http://tempuri.org/ds032002");
			xw.WriteSerializableElement(au, "au", "http://tempuri.org/ds032002");
			if (fa != null) foreach (var item in fa) xw.WriteSerializableElement(item, "fa", "http://tempuri.org/ds032002");
			if (z != null) foreach (var item in z) xw.WriteSerializableElement(item, "z", "http://tempuri.org/ds032002");
			xw.WriteSerializableElement(v, "v", "http://tempuri.org/ds032002");
			if (lo != null) foreach (var item in lo) xw.WriteSerializableElement(item, "lo", "http://tempuri.org/ds032002");
			if (zon != null) foreach (var item in zon) xw.WriteSerializableElement(item, "zon", "http://tempuri.org/ds032002");
			if (loi_p != null) foreach (var item in loi_p) xw.WriteSerializableElement(item, "loi_p", "http://tempuri.org/ds032002");
			// xx is written last, matching its position as the final check in Deserialize.
			xw.WriteSerializableElement(xx, "xx", "http://tempuri.org/ds032002");
		}

		public virtual void SerializeAsElement(XmlWriter xw) {
			// Writes the content under an element named _ipType in the schema namespace, not under
			// ip. The output of this method is read back by positioning Deserialize on that
			// _ipType element.
			xw.WriteStartElement("_ipType", "http://tempuri.org/ds032002");
			Serialize(xw);
			xw.WriteEndElement();
		}

		/// <summary>
		/// Reads the content of an ip-shaped element into a new _ipType (ip.cs reads the ip element itself).
		/// </summary>
		public static _ipType Deserialize(XmlReaderEx xr) {
			// The first pass over the attributes only reports problems, and reading continues
			// afterwards. An attribute is recorded through AddException unless it is a namespace
			// declaration, lies in the XML Schema instance namespace, or is the unqualified
			// id_pac. For example, id_pac and xsi:nil pass. An id_pac with any namespace is
			// reported, because the namespace URI plus a colon plus the local name must be exactly
			// ':id_pac'.
			if (xr.MoveToFirstAttribute()) {
				do {
					if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && xr.NamespaceURI + ":" + xr.LocalName != ":id_pac")
						xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 663 });
				} while (xr.MoveToNextAttribute());
			}
			// The parameterless constructor is used, so the lists already exist before any child
			// is read, and they stay as empty lists when the element has no content.
			var o = new _ipType();
			// id_pac is read on its own after the check loop. If it is absent, the property stays
			// null, and Validate later reports it as Required. MoveToElement then returns the
			// reader from the attribute to the element, so IsEmptyElement and Depth describe the
			// element itself.
			if (xr.MoveToAttribute("id_pac", "")) xr.Try(() => o.id_pac = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 699);
			xr.MoveToElement();
			if (!xr.IsEmptyElement) {
				// Depth is taken on the start tag so that the recovery step below can read forward
				// to the matching end tag, which sits at the same depth.
				int depth = xr.Depth;
				xr.ObjectParsingStart(o);
				// Read moves onto the first child. Each check below tests the current node once,
				// in schema order, so a child is matched only when it appears at its own position
				// in that sequence.
				xr.Read();
				// A string child is read only when it is the current element and SkipNill returns
				// false. When SkipNill returns true, the property stays null. The read runs inside
				// xr.Try along with the schema file and position, which ties a failed read to that
				// schema location.
				if (xr.IsElement("rodcis", "http://tempuri.org/ds032002") && !xr.SkipNill()) xr.Try(() => o.rodcis = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2985);
				if (xr.IsElement("jmeno", "http://tempuri.org/ds032002") && !xr.SkipNill()) xr.Try(() => o.jmeno = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2969);
				if (xr.IsElement("prijmeni", "http://tempuri.org/ds032002") && !xr.SkipNill()) xr.Try(() => o.prijmeni = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2982);
				if (xr.IsElement("titul_pred", "http://tempuri.org/ds032002") && !xr.SkipNill()) xr.Try(() => o.titul_pred = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2994);
				if (xr.IsElement("titul_za", "http://tempuri.org/ds032002") && !xr.SkipNill()) xr.Try(() => o.titul_za = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2995);
				// Complex children decide through their own CanDeserialize whether the current
				// node is theirs, then read their whole element. Each one is expected to leave the
				// reader past its element, as this method does with its final Read, so the next
				// check sees the following sibling.
				if (global::Dasta4.http___tempuri_org_ds032002.dat_dn.CanDeserialize(xr, "dat_dn", "http://tempuri.org/ds032002")) o.dat_dn = global::Dasta4.http___tempuri_org_ds032002.dat_dn.Deserialize(xr);
				if (global::Dasta4.http___tempuri_org_ds032002.dat_de.CanDeserialize(xr, "dat_de", "http://tempuri.org/ds032002")) o.dat_de = global::Dasta4.http___tempuri_org_ds032002.dat_de.Deserialize(xr);
				if (xr.IsElement("sex", "http://tempuri.org/ds032002") && !xr.SkipNill()) xr.Try(() => o.sex = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2988);
				if (xr.IsElement("rod_prijm", "http://tempuri.org/ds032002") && !xr.SkipNill()) xr.Try(() => o.rod_prijm = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2984);
				if (xr.IsElement("jine_idu", "http://tempuri.org/ds032002") && !xr.SkipNill()) xr.Try(() => o.jine_idu = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2968);
				if (global::Dasta4.http___tempuri_org_ds032002.ipi_o.CanDeserialize(xr, "ipi_o", "http://tempuri.org/ds032002")) o.ipi_o = global::Dasta4.http___tempuri_org_ds032002.ipi_o.Deserialize(xr);
				if (global::Dasta4.http___tempuri_org_ds032002.ipi_v.CanDeserialize(xr, "ipi_v", "http://tempuri.org/ds032002")) o.ipi_v = global::Dasta4.http___tempuri_org_ds032002.ipi_v.Deserialize(xr);
				// A repeating child is collected by a while loop into a fresh list, which is
				// assigned even when it stays empty.
				var list_a = new BindingList<a>();
				while (global::Dasta4.http___tempuri_org_ds032002.a.CanDeserialize(xr, "a", "http://tempuri.org/ds032002")) list_a.Add(global::Dasta4.http___tempuri_org_ds032002.a.Deserialize(xr));
				// The assignment goes through the setter, so every collected item gets its
				// __Parent set and the list gets its ListChanged handler.
				o.a = list_a;
				var list_h = new BindingList<h>();
				while (global::Dasta4.http___tempuri_org_ds032002.h.CanDeserialize(xr, "h", "http://tempuri.org/ds032002")) list_h.Add(global::Dasta4.http___tempuri_org_ds032002.h.Deserialize(xr));
				o.h = list_h;
				// pv sits between the h and p lists in the sequence. For example, content h, p, pv
				// reads h and p, but the pv check has already passed by then, so the pv is left
				// unmatched.
				if (global::Dasta4.http___tempuri_org_ds032002.pv.CanDeserialize(xr, "pv", "http://tempuri.org/ds032002")) o.pv = global::Dasta4.http___tempuri_org_ds032002.pv.Deserialize(xr);
				var list_p = new BindingList<p>();
				while (global::Dasta4.http___tempuri_org_ds032002.p.CanDeserialize(xr, "p", "http://tempuri.org/ds032002")) list_p.Add(global::Dasta4.http___tempuri_org_ds032002.p.Deserialize(xr));
				o.p = list_p;
				if (global::Dasta4.http___tempuri_org_ds032002.n.CanDeserialize(xr, "n", "http://tempuri.org/ds032002")) o.n = global::Dasta4.http___tempuri_org_ds032002.n.Deserialize(xr);
				if (global::Dasta4.http___tempuri_org_ds032002.u.CanDeserialize(xr, "u", "http://tempuri.org/ds032002")) o.u = global::Dasta4.http___tempuri_org_ds032002.u.Deserialize(xr);
				var list_an = new BindingList<an>();
				while (global::Dasta4.http___tempuri_org_ds032002.an.CanDeserialize(xr, "an", "http://tempuri.org/ds032002")) list_an.Add(global::Dasta4.http___tempuri_org_ds032002.an.Deserialize(xr));
				o.an = list_an;
				if (global::Dasta4.http___tempuri_org_ds032002.oc.CanDeserialize(xr, "oc", "http://tempuri.org/ds032002")) o.oc = global::Dasta4.http___tempuri_org_ds032002.oc.Deserialize(xr);
				if (global::Dasta4.http___tempuri_org_ds032002.dg.CanDeserialize(xr, "dg", "http://tempuri.org/ds032002")) o.dg = global::Dasta4.http___tempuri_org_ds032002.dg.Deserialize(xr);
				if (global::Dasta4.http___tempuri_org_ds032002.le.CanDeserialize(xr, "le", "http://tempuri.org/ds032002")) o.le = global::Dasta4.http___tempuri_org_ds032002.le.Deserialize(xr);
				if (global::Dasta4.http___tempuri_org_ds032002.lek.CanDeserialize(xr, "lek", "http://tempuri.org/ds032002")) o.lek = global::Dasta4.http___tempuri_org_ds032002.lek.Deserialize(xr);
				if (global::Dasta4.http___tempuri_org_ds032002.pn.CanDeserialize(xr, "pn", "http://tempuri.org/ds032002")) o.pn = global::Dasta4.http___tempuri_org_ds032002.pn.Deserialize(xr);
				if (global::Dasta4.http___tempuri_org_ds032002.au.CanDeserialize(xr, "au", "http://tempuri.org/ds032002")) o.au = global::Dasta4.http___tempuri_org_ds032002.au.Deserialize(xr);
				var list_fa = new BindingList<fa>();
				while (global::Dasta4.http___tempuri_org_ds032002.fa.CanDeserialize(xr, "fa", "http://tempuri.org/ds032002")) list_fa.Add(global::Dasta4.http___tempuri_org_ds032002.fa.Deserialize(xr));
				o.fa = list_fa;
				var list_z = new BindingList<z>();
				while (global::Dasta4.http___tempuri_org_ds032002.z.CanDeserialize(xr, "z", "http://tempuri.org/ds032002")) list_z.Add(global::Dasta4.http___tempuri_org_ds032002.z.Deserialize(xr));
				o.z = list_z;
				if (global::Dasta4.http___tempuri_org_ds032002.v.CanDeserialize(xr, "v", "http://tempuri.org/ds032002")) o.v = global::Dasta4.http___tempuri_org_ds032002.v.Deserialize(xr);
				var list_lo = new BindingList<lo>();
				while (global::Dasta4.http___tempuri_org_ds032002.lo.CanDeserialize(xr, "lo", "http://tempuri.org/ds032002")) list_lo.Add(global::Dasta4.http___tempuri_org_ds032002.lo.Deserialize(xr));
				o.lo = list_lo;
				var list_zon = new BindingList<zon>();
				while (global::Dasta4.http___tempuri_org_ds032002.zon.CanDeserialize(xr, "zon", "http://tempuri.org/ds032002")) list_zon.Add(global::Dasta4.http___tempuri_org_ds032002.zon.Deserialize(xr));
				o.zon = list_zon;
				var list_loi_p = new BindingList<loi_p>();
				while (global::Dasta4.http___tempuri_org_ds032002.loi_p.CanDeserialize(xr, "loi_p", "http://tempuri.org/ds032002")) list_loi_p.Add(global::Dasta4.http___tempuri_org_ds032002.loi_p.Deserialize(xr));
				o.loi_p = list_loi_p;
				// xx is the last child checked. After it, only the end tag is expected.
				if (global::Dasta4.http___tempuri_org_ds032002.xx.CanDeserialize(xr, "xx", "http://tempuri.org/ds032002")) o.xx = global::Dasta4.http___tempuri_org_ds032002.xx.Deserialize(xr);
				// Any node left here other than the end tag is something the fixed sequence did
				// not match. Worked case: with content jmeno, sex, rodcis, jmeno and sex are read,
				// but the rodcis check has already passed. The reader stops on rodcis, the error
				// is recorded, and the loop reads forward until the depth equals the start depth,
				// which is the end tag. rodcis and everything after it are dropped.
				if (xr.NodeType != XmlNodeType.EndElement) {
					xr.AddException(new UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 663 });
					while (xr.Read() && xr.Depth != depth) ;
				}
			} else xr.ObjectParsingStart(o);
			// Moves past the end tag, or past the empty element, so the caller's next check sees
			// the following sibling. ObjectParsingEnd pairs with the ObjectParsingStart from
			// whichever branch ran.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}

		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
			// Matches only an element start node with exactly this local name and namespace URI.
			// Prefixes play no part, and end tags or text never match. The name is a parameter, so
			// the same type can be read under different element names.
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}

		/// <summary>
		/// id_pac is required; the children are checked through their own Validate.
		/// </summary>
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
			// OnBeforeValidate and the final ctx.Validate run only when calledFromDerived is
			// false. A derived type that calls this method with true is therefore not reported to
			// ctx a second time.
			if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			if (anonymous) {
				index = ctx.GetCountOfElementAndIncrement("Q{http://tempuri.org/ds032002}ip");
				path = (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}ip" + (index != null ? ("[" + (index + 1) + "]") : "");
			}
			// Only a null id_pac, jmeno or prijmeni is reported; an empty string passes. Each
			// violation path adds [@id_pac] for the attribute or /Q{...}name for a child element
			// below this element's path. With a null path, the id_pac violation path is just
			// [@id_pac].
			if (id_pac == null) ctx.AddViolation(new SchemaViolation(path + "[@id_pac]", "Required") { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 699 });
			if (jmeno == null) ctx.AddViolation(new SchemaViolation(path + "/Q{http://tempuri.org/ds032002}jmeno", "Required") { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 2969 });
			if (prijmeni == null) ctx.AddViolation(new SchemaViolation(path + "/Q{http://tempuri.org/ds032002}prijmeni", "Required") { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 2982 });
			// Children are validated with anonymous set to false and an explicit path, so they do
			// not use the element counter. Absent optional children are skipped.
			if (dat_dn != null) dat_dn.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}dat_dn", false, false, 0);
			if (dat_de != null) dat_de.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}dat_de", false, false, 0);
			if (ipi_o != null) ipi_o.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}ipi_o", false, false, 0);
			if (ipi_v != null) ipi_v.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}ipi_v", false, false, 0);
			if (a != null) for (int i = 0; i < a.Count; i++) if (a[i] != null) a[i].Validate(ctx, (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}a[" + (i + 1) + "]", false, false, i);
			if (h != null) for (int i = 0; i < h.Count; i++) if (h[i] != null) h[i].Validate(ctx, (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}h[" + (i + 1) + "]", false, false, i);
			if (pv != null) pv.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}pv", false, false, 0);
			if (p != null) for (int i = 0; i < p.Count; i++) if (p[i] != null) p[i].Validate(ctx, (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}p[" + (i + 1) + "]", false, false, i);
			if (n != null) n.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}n", false, false, 0);
			if (u != null) u.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}u", false, false, 0);
			if (an != null) for (int i = 0; i < an.Count; i++) if (an[i] != null) an[i].Validate(ctx, (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}an[" + (i + 1) + "]", false, false, i);
			if (oc != null) oc.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}oc", false, false, 0);
			if (dg != null) dg.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}dg", false, false, 0);
			if (le != null) le.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}le", false, false, 0);
			if (lek != null) lek.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}lek", false, false, 0);
			if (pn != null) pn.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}pn", false, false, 0);
			if (au != null) au.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}au", false, false, 0);
			if (fa != null) for (int i = 0; i < fa.Count; i++) if (fa[i] != null) fa[i].Validate(ctx, (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}fa[" + (i + 1) + "]", false, false, i);
			if (z != null) for (int i = 0; i < z.Count; i++) if (z[i] != null) z[i].Validate(ctx, (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}z[" + (i + 1) + "]", false, false, i);
			if (v != null) v.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}v", false, false, 0);
			if (lo != null) for (int i = 0; i < lo.Count; i++) if (lo[i] != null) lo[i].Validate(ctx, (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}lo[" + (i + 1) + "]", false, false, i);
			if (zon != null) for (int i = 0; i < zon.Count; i++) if (zon[i] != null) zon[i].Validate(ctx, (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}zon[" + (i + 1) + "]", false, false, i);
			if (loi_p != null) for (int i = 0; i < loi_p.Count; i++) if (loi_p[i] != null) loi_p[i].Validate(ctx, (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}loi_p[" + (i + 1) + "]", false, false, i);
			if (xx != null) xx.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}xx", false, false, 0);
			// ctx.Validate runs after every child, so by then all nested violations have already
			// been added to ctx.
			if (!calledFromDerived) ctx.Validate(this, path, anonymous);
		}

		/// <summary>
		/// id_pac is the only attribute of this type. It and the jmeno and prijmeni elements are
		/// the values Validate reports as Required when null.
		/// </summary>
		[Field(Label = "id_pac", Required = true, Optional = false, NodeUri = "http://tempuri.org/ds032002:_ipType:id_pac", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
		[XmlAttribute(AttributeName = "id_pac")]
		public string id_pac {
			get { return _id_pac; }
			// String setters compare by value, so assigning an equal string raises nothing. Any
			// other assignment, including null, is stored and notified.
			set { if (value != _id_pac) { _id_pac = value; NotifyPropertyChanged("id_pac"); } }
		}

		[Field(Label = "rodcis", Optional = true, NodeUri = "http://tempuri.org/ds032002:_ipType:rodcis", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
		[XmlElement(ElementName = "rodcis")]
		public string rodcis {
			get { return _rodcis; }
			set { if (value != _rodcis) { _rodcis = value; NotifyPropertyChanged("rodcis"); } }
		}

		[Field(Label = "jmeno", Optional = false, NodeUri = "http://tempuri.org/ds032002:_ipType:jmeno", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
		[XmlElement(ElementName = "jmeno")]
		public string jmeno {
			get { return _jmeno; }
			set { if (value != _jmeno) { _jmeno = value; NotifyPropertyChanged("jmeno"); } }
		}

		[Field(Label = "prijmeni", Optional = false, NodeUri = "http://tempuri.org/ds032002:_ipType:prijmeni", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
		[XmlElement(ElementName = "prijmeni")]
		public string prijmeni {
			get { return _prijmeni; }
			set { if (value != _prijmeni) { _prijmeni = value; NotifyPropertyChanged("prijmeni"); } }
		}

		[Field(Label = "titul_pred", Optional = true, NodeUri = "http://tempuri.org/ds032002:_ipType:titul_pred", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
		[XmlElement(ElementName = "titul_pred")]
		public string titul_pred {
			get { return _titul_pred; }
			set { if (value != _titul_pred) { _titul_pred = value; NotifyPropertyChanged("titul_pred"); } }
		}

		[Field(Label = "titul_za", Optional = true, NodeUri = "http://tempuri.org/ds032002:_ipType:titul_za", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
		[XmlElement(ElementName = "titul_za")]
		public string titul_za {
			get { return _titul_za; }
			set { if (value != _titul_za) { _titul_za = value; NotifyPropertyChanged("titul_za"); } }
		}

		[Field(Label = "dat_dn", Optional = true, NodeUri = "http://tempuri.org/ds032002:_ipType:dat_dn", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
		[XmlElement(ElementName = "dat_dn")]
		public dat_dn dat_dn {
			get { return _dat_dn; }
			set {
				// A single child is stored, its __Parent is pointed at this object, and the change
				// is notified. Null is stored without touching any parent link. An assignment
				// equal under != does nothing. Every single-child property below follows this same
				// pattern.
				if (value != _dat_dn) {
					_dat_dn = value;
					if (value != null) value.__Parent = this;
					NotifyPropertyChanged("dat_dn");
				}
			}
		}

		[Field(Label = "dat_de", Optional = true, NodeUri = "http://tempuri.org/ds032002:_ipType:dat_de", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
		[XmlElement(ElementName = "dat_de")]
		public dat_de dat_de {
			get { return _dat_de; }
			set {
				if (value != _dat_de) {
					_dat_de = value;
					if (value != null) value.__Parent = this;
					NotifyPropertyChanged("dat_de");
				}
			}
		}

		[Field(Label = "sex", Optional = true, NodeUri = "http://tempuri.org/ds032002:_ipType:sex", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
		[XmlElement(ElementName = "sex")]
		public string sex {
			get { return _sex; }
			set { if (value != _sex) { _sex = value; NotifyPropertyChanged("sex"); } }
		}

		[Field(Label = "rod_prijm", Optional = true, NodeUri = "http://tempuri.org/ds032002:_ipType:rod_prijm", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
		[XmlElement(ElementName = "rod_prijm")]
		public string rod_prijm {
			get { return _rod_prijm; }
			set { if (value != _rod_prijm) { _rod_prijm = value; NotifyPropertyChanged("rod_prijm"); } }
		}

		[Field(Label = "jine_idu", Optional = true, NodeUri = "http://tempuri.org/ds032002:_ipType:jine_idu", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
		[XmlElement(ElementName = "jine_idu")]
		public string jine_idu {
			get { return _jine_idu; }
			set { if (value != _jine_idu) { _jine_idu = value; NotifyPropertyChanged("jine_idu"); } }
		}

		[Field(Label = "ipi_o", Optional = true, NodeUri = "http://tempuri.org/ds032002:_ipType:ipi_o", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
		[XmlElement(ElementName = "ipi_o")]
		public ipi_o ipi_o {
			get { return _ipi_o; }
			set {
				if (value != _ipi_o) {
					_ipi_o = value;
					if (value != null) value.__Parent = this;
					NotifyPropertyChanged("ipi_o");
				}
			}
		}

		[Field(Label = "ipi_v", Optional = true, NodeUri = "http://tempuri.org/ds032002:_ipType:ipi_v", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
		[XmlElement(ElementName = "ipi_v")]
		public ipi_v ipi_v {
			get { return _ipi_v; }
			set {
				if (value != _ipi_v) {
					_ipi_v = value;
					if (value != null) value.__Parent = this;
					NotifyPropertyChanged("ipi_v");
				}
			}
		}

		[Field(Label = "a", MinOccurs = 0, MaxOccurs = Int32.MaxValue, NodeUri = "http://tempuri.org/ds032002:_ipType:a", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
		[XmlElement(ElementName = "a")]
		public BindingList<a> a {
			get { return _a; }
			set {
				// Assigning a list makes this object the parent of every non-null item already in
				// it, and subscribes to the list's ListChanged. From then on, each list change of
				// any kind is forwarded to NotifyListener as a change of a. Only the assignment
				// itself raises PropertyChanged. The h, p, an, fa, z, lo, zon and loi_p setters
				// repeat this pattern.
				if (value != _a) {
					_a = value;
					if (value != null) {
						foreach (var item in value) if (item != null) item.__Parent = this;
						value.ListChanged += (sender, e) => {
							// NewIndex is the position of the added item. For example, after
							// a.Add(x) on a list of two items, NewIndex is 2 and x gets __Parent
							// set to this object.
							if (e.ListChangedType == ListChangedType.ItemAdded && _a[e.NewIndex] != null) _a[e.NewIndex].__Parent = this;
							this.NotifyListener(new PropertyChangedEventArgs("a"));
						};
					}
					// The notification fires after the handler is attached, so listeners already
					// see the new list wired up.
					NotifyPropertyChanged("a");
				}
			}
		}

		[Field(Label = "h", MinOccurs = 0, MaxOccurs = Int32.MaxValue, NodeUri = "http://tempuri.org/ds032002:_ipType:h", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
		[XmlElement(ElementName = "h")]
		public BindingList<h> h {
			get { return _h; }
			set {
				if (value != _h) {
					_h = value;
					if (value != null) {
						// Same parent-and-forward rules as a, applied to h items.
						foreach (var item in value) if (item != null) item.__Parent = this;
						value.ListChanged += (sender, e) => {
							if (e.ListChangedType == ListChangedType.ItemAdded && _h[e.NewIndex] != null) _h[e.NewIndex].__Parent = this;
							this.NotifyListener(new PropertyChangedEventArgs("h"));
						};
					}
					NotifyPropertyChanged("h");
				}
			}
		}

		/// <summary>
		/// pv keeps this name here, but the DS4 CopyTo writes it to pv_pac.
		/// </summary>
		[Field(Label = "pv", Optional = true, NodeUri = "http://tempuri.org/ds032002:_ipType:pv", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
		[XmlElement(ElementName = "pv")]
		public pv pv {
			get { return _pv; }
			set {
				if (value != _pv) {
					_pv = value;
					if (value != null) value.__Parent = this;
					NotifyPropertyChanged("pv");
				}
			}
		}

		[Field(Label = "p", MinOccurs = 0, MaxOccurs = Int32.MaxValue, NodeUri = "http://tempuri.org/ds032002:_ipType:p", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
		[XmlElement(ElementName = "p")]
		public BindingList<p> p {
			get { return _p; }
			set {
				if (value != _p) {
					_p = value;
					if (value != null) {
						// Same parent-and-forward rules as a, applied to p items.
						foreach (var item in value) if (item != null) item.__Parent = this;
						value.ListChanged += (sender, e) => {
							if (e.ListChangedType == ListChangedType.ItemAdded && _p[e.NewIndex] != null) _p[e.NewIndex].__Parent = this;
							this.NotifyListener(new PropertyChangedEventArgs("p"));
						};
					}
					NotifyPropertyChanged("p");
				}
			}
		}

		[Field(Label = "n", Optional = true, NodeUri = "http://tempuri.org/ds032002:_ipType:n", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
		[XmlElement(ElementName = "n")]
		public n n {
			get { return _n; }
			set {
				if (value != _n) {
					_n = value;
					if (value != null) value.__Parent = this;
					NotifyPropertyChanged("n");
				}
			}
		}

		[Field(Label = "u", Optional = true, NodeUri = "http://tempuri.org/ds032002:_ipType:u", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
		[XmlElement(ElementName = "u")]
		public u u {
			get { return _u; }
			set {
				if (value != _u) {
					_u = value;
					if (value != null) value.__Parent = this;
					NotifyPropertyChanged("u");
				}
			}
		}

		[Field(Label = "an", MinOccurs = 0, MaxOccurs = Int32.MaxValue, NodeUri = "http://tempuri.org/ds032002:_ipType:an", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
		[XmlElement(ElementName = "an")]
		public BindingList<an> an {
			get { return _an; }
			set {
				if (value != _an) {
					_an = value;
					if (value != null) {
						// Same parent-and-forward rules as a; every an item is kept here, even
						// though the DS4 CopyTo uses only the first.
						foreach (var item in value) if (item != null) item.__Parent = this;
						value.ListChanged += (sender, e) => {
							if (e.ListChangedType == ListChangedType.ItemAdded && _an[e.NewIndex] != null) _an[e.NewIndex].__Parent = this;
							this.NotifyListener(new PropertyChangedEventArgs("an"));
						};
					}
					NotifyPropertyChanged("an");
				}
			}
		}

		[Field(Label = "oc", Optional = true, NodeUri = "http://tempuri.org/ds032002:_ipType:oc", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
		[XmlElement(ElementName = "oc")]
		public oc oc {
			get { return _oc; }
			set {
				if (value != _oc) {
					_oc = value;
					if (value != null) value.__Parent = this;
					NotifyPropertyChanged("oc");
				}
			}
		}

		[Field(Label = "dg", Optional = true, NodeUri = "http://tempuri.org/ds032002:_ipType:dg", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
		[XmlElement(ElementName = "dg")]
		public dg dg {
			get { return _dg; }
			set {
				if (value != _dg) {
					_dg = value;
					if (value != null) value.__Parent = this;
					NotifyPropertyChanged("dg");
				}
			}
		}

		[Field(Label = "le", Optional = true, NodeUri = "http://tempuri.org/ds032002:_ipType:le", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
		[XmlElement(ElementName = "le")]
		public le le {
			get { return _le; }
			set {
				if (value != _le) {
					_le = value;
					if (value != null) value.__Parent = this;
					NotifyPropertyChanged("le");
				}
			}
		}

		[Field(Label = "lek", Optional = true, NodeUri = "http://tempuri.org/ds032002:_ipType:lek", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
		[XmlElement(ElementName = "lek")]
		public lek lek {
			get { return _lek; }
			set {
				if (value != _lek) {
					_lek = value;
					if (value != null) value.__Parent = this;
					NotifyPropertyChanged("lek");
				}
			}
		}

		[Field(Label = "pn", Optional = true, NodeUri = "http://tempuri.org/ds032002:_ipType:pn", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
		[XmlElement(ElementName = "pn")]
		public pn pn {
			get { return _pn; }
			set {
				if (value != _pn) {
					_pn = value;
					if (value != null) value.__Parent = this;
					NotifyPropertyChanged("pn");
				}
			}
		}

		[Field(Label = "au", Optional = true, NodeUri = "http://tempuri.org/ds032002:_ipType:au", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
		[XmlElement(ElementName = "au")]
		public au au {
			get { return _au; }
			set {
				if (value != _au) {
					_au = value;
					if (value != null) value.__Parent = this;
					NotifyPropertyChanged("au");
				}
			}
		}

		[Field(Label = "fa", MinOccurs = 0, MaxOccurs = Int32.MaxValue, NodeUri = "http://tempuri.org/ds032002:_ipType:fa", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
		[XmlElement(ElementName = "fa")]
		public BindingList<fa> fa {
			get { return _fa; }
			set {
				if (value != _fa) {
					_fa = value;
					if (value != null) {
						// Same parent-and-forward rules as a, applied to fa items.
						foreach (var item in value) if (item != null) item.__Parent = this;
						value.ListChanged += (sender, e) => {
							if (e.ListChangedType == ListChangedType.ItemAdded && _fa[e.NewIndex] != null) _fa[e.NewIndex].__Parent = this;
							this.NotifyListener(new PropertyChangedEventArgs("fa"));
						};
					}
					NotifyPropertyChanged("fa");
				}
			}
		}

		[Field(Label = "z", MinOccurs = 0, MaxOccurs = Int32.MaxValue, NodeUri = "http://tempuri.org/ds032002:_ipType:z", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
		[XmlElement(ElementName = "z")]
		public BindingList<z> z {
			get { return _z; }
			set {
				if (value != _z) {
					_z = value;
					if (value != null) {
						foreach (var item in value) if (item != null) item.__Parent = this;
						value.ListChanged += (sender, e) => {
							if (e.ListChangedType == ListChangedType.ItemAdded && _z[e.NewIndex] != null) _z[e.NewIndex].__Parent = this;
							this.NotifyListener(new PropertyChangedEventArgs("z"));
						};
					}
					NotifyPropertyChanged("z");
				}
			}
		}

		[Field(Label = "v", Optional = true, NodeUri = "http://tempuri.org/ds032002:_ipType:v", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
		[XmlElement(ElementName = "v")]
		public v v {
			get { return _v; }
			set {
				if (value != _v) {
					_v = value;
					if (value != null) value.__Parent = this;
					NotifyPropertyChanged("v");
				}
			}
		}

		[Field(Label = "lo", MinOccurs = 0, MaxOccurs = Int32.MaxValue, NodeUri = "http://tempuri.org/ds032002:_ipType:lo", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
		[XmlElement(ElementName = "lo")]
		public BindingList<lo> lo {
			get { return _lo; }
			set {
				if (value != _lo) {
					_lo = value;
					if (value != null) {
						foreach (var item in value) if (item != null) item.__Parent = this;
						value.ListChanged += (sender, e) => {
							if (e.ListChangedType == ListChangedType.ItemAdded && _lo[e.NewIndex] != null) _lo[e.NewIndex].__Parent = this;
							this.NotifyListener(new PropertyChangedEventArgs("lo"));
						};
					}
					NotifyPropertyChanged("lo");
				}
			}
		}

		[Field(Label = "zon", MinOccurs = 0, MaxOccurs = Int32.MaxValue, NodeUri = "http://tempuri.org/ds032002:_ipType:zon", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
		[XmlElement(ElementName = "zon")]
		public BindingList<zon> zon {
			get { return _zon; }
			set {
				if (value != _zon) {
					_zon = value;
					if (value != null) {
						foreach (var item in value) if (item != null) item.__Parent = this;
						value.ListChanged += (sender, e) => {
							if (e.ListChangedType == ListChangedType.ItemAdded && _zon[e.NewIndex] != null) _zon[e.NewIndex].__Parent = this;
							this.NotifyListener(new PropertyChangedEventArgs("zon"));
						};
					}
					NotifyPropertyChanged("zon");
				}
			}
		}

		[Field(Label = "loi_p", MinOccurs = 0, MaxOccurs = Int32.MaxValue, NodeUri = "http://tempuri.org/ds032002:_ipType:loi_p", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
		[XmlElement(ElementName = "loi_p")]
		public BindingList<loi_p> loi_p {
			get { return _loi_p; }
			set {
				if (value != _loi_p) {
					_loi_p = value;
					if (value != null) {
						foreach (var item in value) if (item != null) item.__Parent = this;
						value.ListChanged += (sender, e) => {
							if (e.ListChangedType == ListChangedType.ItemAdded && _loi_p[e.NewIndex] != null) _loi_p[e.NewIndex].__Parent = this;
							this.NotifyListener(new PropertyChangedEventArgs("loi_p"));
						};
					}
					NotifyPropertyChanged("loi_p");
				}
			}
		}

		/// <summary>
		/// xx is last in Serialize, Deserialize, Validate, CopyTo(_ipType) and ToNode alike.
		/// </summary>
		[Field(Label = "xx", Optional = true, NodeUri = "http://tempuri.org/ds032002:_ipType:xx", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
		[XmlElement(ElementName = "xx")]
		public xx xx {
			get { return _xx; }
			set {
				if (value != _xx) {
					_xx = value;
					if (value != null) value.__Parent = this;
					NotifyPropertyChanged("xx");
				}
			}
		}

		/// <summary>
		/// Set by the setters of whichever container holds this object. It is excluded from
		/// XmlSerializer and Entity Framework mapping. Serialize, both CopyTo methods and ToNode do
		/// not carry it over, so a clone has no parent until it is assigned somewhere.
		/// </summary>
		[Field(Required = true, Optional = false, NodeUri = "http://tempuri.org/ds032002:_ipType:__Parent")]
		[XmlIgnore]
		[NotMapped]
		public object __Parent { get; set; }

		public _ipType CopyTo(_ipType dest, MappingContext ctx) {
			// When DestInstances.Add returns false, dest is already being filled. The copy then
			// stops and returns dest as it stands, so a shared or cyclic graph is not copied twice
			// and does not loop.
			if (!ctx.DestInstances.Add(dest)) return dest;
			// Strings are copied first through CopyToAtomic, then the children in schema order.
			CopyToAtomic(dest);
			// Each single child is copied into the target that ctx.GetInstance supplies for that
			// source object. A null source child sets the destination child to null.
			if (dat_dn != null) dest.dat_dn = dat_dn.CopyTo(ctx.GetInstance<dat_dn>(dat_dn), ctx); else dest.dat_dn = null;
			if (dat_de != null) dest.dat_de = dat_de.CopyTo(ctx.GetInstance<dat_de>(dat_de), ctx); else dest.dat_de = null;
			if (ipi_o != null) dest.ipi_o = ipi_o.CopyTo(ctx.GetInstance<ipi_o>(ipi_o), ctx); else dest.ipi_o = null;
			if (ipi_v != null) dest.ipi_v = ipi_v.CopyTo(ctx.GetInstance<ipi_v>(ipi_v), ctx); else dest.ipi_v = null;
			// A list is rebuilt only when the source list has items. A null or empty source list
			// leaves the destination list as it was. For example, copying an object with no a
			// items onto one that already holds two keeps those two. For Clone, the destination
			// lists start empty, so this makes no difference.
			if (a != null && a.Any()) dest.a = a.Select(o => o.CopyTo(ctx.GetInstance<a>(o), ctx)).ToBindingList();
			if (h != null && h.Any()) dest.h = h.Select(o => o.CopyTo(ctx.GetInstance<h>(o), ctx)).ToBindingList();
			if (pv != null) dest.pv = pv.CopyTo(ctx.GetInstance<pv>(pv), ctx); else dest.pv = null;
			if (p != null && p.Any()) dest.p = p.Select(o => o.CopyTo(ctx.GetInstance<p>(o), ctx)).ToBindingList();
			if (n != null) dest.n = n.CopyTo(ctx.GetInstance<n>(n), ctx); else dest.n = null;
			if (u != null) dest.u = u.CopyTo(ctx.GetInstance<u>(u), ctx); else dest.u = null;
			if (an != null && an.Any()) dest.an = an.Select(o => o.CopyTo(ctx.GetInstance<an>(o), ctx)).ToBindingList();
			if (oc != null) dest.oc = oc.CopyTo(ctx.GetInstance<oc>(oc), ctx); else dest.oc = null;
			if (dg != null) dest.dg = dg.CopyTo(ctx.GetInstance<dg>(dg), ctx); else dest.dg = null;
			if (le != null) dest.le = le.CopyTo(ctx.GetInstance<le>(le), ctx); else dest.le = null;
			if (lek != null) dest.lek = lek.CopyTo(ctx.GetInstance<lek>(lek), ctx); else dest.lek = null;
			if (pn != null) dest.pn = pn.CopyTo(ctx.GetInstance<pn>(pn), ctx); else dest.pn = null;
			if (au != null) dest.au = au.CopyTo(ctx.GetInstance<au>(au), ctx); else dest.au = null;
			if (fa != null && fa.Any()) dest.fa = fa.Select(o => o.CopyTo(ctx.GetInstance<fa>(o), ctx)).ToBindingList();
			if (z != null && z.Any()) dest.z = z.Select(o => o.CopyTo(ctx.GetInstance<z>(o), ctx)).ToBindingList();
			if (v != null) dest.v = v.CopyTo(ctx.GetInstance<v>(v), ctx); else dest.v = null;
			if (lo != null && lo.Any()) dest.lo = lo.Select(o => o.CopyTo(ctx.GetInstance<lo>(o), ctx)).ToBindingList();
			if (zon != null && zon.Any()) dest.zon = zon.Select(o => o.CopyTo(ctx.GetInstance<zon>(o), ctx)).ToBindingList();
			if (loi_p != null && loi_p.Any()) dest.loi_p = loi_p.Select(o => o.CopyTo(ctx.GetInstance<loi_p>(o), ctx)).ToBindingList();
			if (xx != null) dest.xx = xx.CopyTo(ctx.GetInstance<xx>(xx), ctx); else dest.xx = null;
			// AfterCopy runs once every child has been copied, handing ctx the finished source and
			// destination pair.
			ctx.AfterCopy(this, dest);
			return dest;
		}

		public object Clone() {
			// A fresh destination and a fresh MappingContext make this a deep copy through
			// CopyTo(_ipType, ...). The result has its own lists and no __Parent.
			return CopyTo(new _ipType(), new MappingContext());
		}

		public _ipType CopyToAtomic(_ipType dest) {
			// Copies the nine string values through the setters, so dest raises a notification for
			// each value that differs. Children and lists are left untouched.
			dest.id_pac = id_pac;
			dest.rodcis = rodcis;
			dest.jmeno = jmeno;
			dest.prijmeni = prijmeni;
			dest.titul_pred = titul_pred;
			dest.titul_za = titul_za;
			dest.sex = sex;
			dest.rod_prijm = rod_prijm;
			dest.jine_idu = jine_idu;
			return dest;
		}

		/// <summary>
		/// Maps to the DS4 ip (the way back of ds_ip._ipType.CopyTo(_ipType)). The identification, the simple
		/// values and the blocks DS4 holds under ip are copied; an (a list in DS3) becomes the single DS4 an
		/// from its first item. The DS3 result blocks au, fa, z, v, lo, zon, loi_p and xx have no place
		/// under the DS4 ip (DS4 keeps them in ku) and are not carried over. A failure is recorded in ctx.
		/// </summary>
		public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ip CopyTo(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ip dest, MappingContext ctx) {
			// Everything runs in one try block. An exception from any step goes to
			// ctx.AddException and the remaining steps are skipped. Values already set on dest
			// stay, so dest can come back only partly filled.
			try {
				dest.id_pac = id_pac;
				dest.rodcis = rodcis;
				dest.jmeno = jmeno;
				dest.prijmeni = prijmeni;
				dest.titul_pred = titul_pred;
				dest.titul_za = titul_za;
				dest.sex = sex;
				dest.rod_prijm = rod_prijm;
				dest.jine_idu = jine_idu;
				// Each DS3 child is copied into a new DS4 object, without GetInstance or the
				// visited set used by CopyTo(_ipType), so a child reached twice becomes two
				// separate DS4 objects. A null source child leaves the destination value unchanged
				// rather than clearing it. dat_dn and dat_de both map to dat_xxType, and ipi_o and
				// ipi_v both map to ipiType.
				if (dat_dn != null) dest.dat_dn = dat_dn.CopyTo(new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType(), ctx);
				if (dat_de != null) dest.dat_de = dat_de.CopyTo(new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType(), ctx);
				if (ipi_o != null) dest.ipi_o = ipi_o.CopyTo(new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ipiType(), ctx);
				if (ipi_v != null) dest.ipi_v = ipi_v.CopyTo(new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ipiType(), ctx);
				// A list is mapped only when it has items. Each item becomes a new DS4 object in
				// the same order, replacing whatever list dest held.
				if (a != null && a.Any()) dest.a = a.Select(o => o.CopyTo(new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta.a(), ctx)).ToBindingList();
				if (h != null && h.Any()) dest.h = h.Select(o => o.CopyTo(new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.hType(), ctx)).ToBindingList();
				// The DS3 pv lands in the DS4 property pv_pac.
				if (pv != null) dest.pv_pac = pv.CopyTo(new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.pv_pacType(), ctx);
				if (p != null && p.Any()) dest.p = p.Select(o => o.CopyTo(new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.pType(), ctx)).ToBindingList();
				if (n != null) dest.n = n.CopyTo(new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.nType(), ctx);
				if (u != null) dest.u = u.CopyTo(new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.uType(), ctx);
				// For example, with three an items only an[0] is copied. The other two are dropped
				// without any entry in ctx.
				if (an != null && an.Any()) dest.an = an.First().CopyTo(new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.anType(), ctx);
				if (oc != null) dest.oc = oc.CopyTo(new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ocType(), ctx);
				if (dg != null) dest.dg = dg.CopyTo(new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.dgType(), ctx);
				if (le != null) dest.le = le.CopyTo(new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.leType(), ctx);
				if (lek != null) dest.lek = lek.CopyTo(new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.lekType(), ctx);
				if (pn != null) dest.pn = pn.CopyTo(new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.pnType(), ctx);
			} catch (Exception ex) {
				ctx.AddException(ex);
			}
			return dest;
		}

		/// <summary>
		/// Appending "" turns null into an empty string, and the Where drops empty values before
		/// joining. For example, id_pac "7", rodcis null, jmeno "A" and prijmeni "B" give "7, A,
		/// B".
		/// </summary>
		public override string ToString() {
			return new string[] { id_pac + "", rodcis + "", jmeno + "", prijmeni + "" }.Where(o => o != "").Join(", ");
		}

		public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
			// Without a context a fresh one is made, so one top-level call maps the whole tree
			// with its own record of visited objects. Recursive calls pass ctx down so that record
			// is shared.
			if (ctx == null) ctx = new MappingContextBase();
			if (_n == null) _n = new Node { Name = "_ipType" };
			Node existing;
			// If this object was already mapped in this context, the earlier node is passed to
			// AddChildrenFromTypeNode and recursion stops here. A shared or cyclic reference
			// therefore does not descend again.
			if (ctx.TryGetNode(this, out existing)) {
				_n.AddChildrenFromTypeNode(existing);
				return _n;
			}
			// The node is registered before the children are visited, so a child that leads back
			// to this object finds it in the lookup above.
			ctx.AddNode(this, _n);
			// A string value gets a leaf node only when it is non-null. MinOccurs 1 marks id_pac,
			// jmeno and prijmeni as required, matching the checks in Validate.
			if (id_pac != null) _n.Add(new Node { Name = "id_pac", Label = "id_pac", Value = id_pac, ValueObj = id_pac, MinOccurs = 1, MaxOccurs = 1 });
			if (rodcis != null) _n.Add(new Node { Name = "rodcis", Label = "rodcis", Value = rodcis, ValueObj = rodcis, MinOccurs = 0, MaxOccurs = 1 });
			if (jmeno != null) _n.Add(new Node { Name = "jmeno", Label = "jmeno", Value = jmeno, ValueObj = jmeno, MinOccurs = 1, MaxOccurs = 1 });
			if (prijmeni != null) _n.Add(new Node { Name = "prijmeni", Label = "prijmeni", Value = prijmeni, ValueObj = prijmeni, MinOccurs = 1, MaxOccurs = 1 });
			if (titul_pred != null) _n.Add(new Node { Name = "titul_pred", Label = "titul_pred", Value = titul_pred, ValueObj = titul_pred, MinOccurs = 0, MaxOccurs = 1 });
			if (titul_za != null) _n.Add(new Node { Name = "titul_za", Label = "titul_za", Value = titul_za, ValueObj = titul_za, MinOccurs = 0, MaxOccurs = 1 });
			// Complex children are mapped by their own ToNode into a prepared node that already
			// carries the name, label, occurrence limits and the child object.
			if (dat_dn != null) _n.Add(((ITree)dat_dn).ToNode(new Node { Name = "dat_dn", Label = "dat_dn", ValueObj = dat_dn, MinOccurs = 0, MaxOccurs = 1 }, ctx));
			if (dat_de != null) _n.Add(((ITree)dat_de).ToNode(new Node { Name = "dat_de", Label = "dat_de", ValueObj = dat_de, MinOccurs = 0, MaxOccurs = 1 }, ctx));
			if (sex != null) _n.Add(new Node { Name = "sex", Label = "sex", Value = sex, ValueObj = sex, MinOccurs = 0, MaxOccurs = 1 });
			if (rod_prijm != null) _n.Add(new Node { Name = "rod_prijm", Label = "rod_prijm", Value = rod_prijm, ValueObj = rod_prijm, MinOccurs = 0, MaxOccurs = 1 });
			if (jine_idu != null) _n.Add(new Node { Name = "jine_idu", Label = "jine_idu", Value = jine_idu, ValueObj = jine_idu, MinOccurs = 0, MaxOccurs = 1 });
			if (ipi_o != null) _n.Add(((ITree)ipi_o).ToNode(new Node { Name = "ipi_o", Label = "ipi_o", ValueObj = ipi_o, MinOccurs = 0, MaxOccurs = 1 }, ctx));
			if (ipi_v != null) _n.Add(((ITree)ipi_v).ToNode(new Node { Name = "ipi_v", Label = "ipi_v", ValueObj = ipi_v, MinOccurs = 0, MaxOccurs = 1 }, ctx));
			// Each list item gets its own node named after the list, with its 0-based position in
			// Index, so repeated children appear as same-named siblings.
			if (a != null) for (int i = 0; i < a.Count; i++) _n.Add(((ITree)a[i]).ToNode(new Node { Name = "a", Label = "a", ValueObj = a[i], MinOccurs = 0, MaxOccurs = int.MaxValue, Index = i }, ctx));
			if (h != null) for (int i = 0; i < h.Count; i++) _n.Add(((ITree)h[i]).ToNode(new Node { Name = "h", Label = "h", ValueObj = h[i], MinOccurs = 0, MaxOccurs = int.MaxValue, Index = i }, ctx));
			if (pv != null) _n.Add(((ITree)pv).ToNode(new Node { Name = "pv", Label = "pv", ValueObj = pv, MinOccurs = 0, MaxOccurs = 1 }, ctx));
			if (p != null) for (int i = 0; i < p.Count; i++) _n.Add(((ITree)p[i]).ToNode(new Node { Name = "p", Label = "p", ValueObj = p[i], MinOccurs = 0, MaxOccurs = int.MaxValue, Index = i }, ctx));
			if (n != null) _n.Add(((ITree)n).ToNode(new Node { Name = "n", Label = "n", ValueObj = n, MinOccurs = 0, MaxOccurs = 1 }, ctx));
			if (u != null) _n.Add(((ITree)u).ToNode(new Node { Name = "u", Label = "u", ValueObj = u, MinOccurs = 0, MaxOccurs = 1 }, ctx));
			if (an != null) for (int i = 0; i < an.Count; i++) _n.Add(((ITree)an[i]).ToNode(new Node { Name = "an", Label = "an", ValueObj = an[i], MinOccurs = 0, MaxOccurs = int.MaxValue, Index = i }, ctx));
			if (oc != null) _n.Add(((ITree)oc).ToNode(new Node { Name = "oc", Label = "oc", ValueObj = oc, MinOccurs = 0, MaxOccurs = 1 }, ctx));
			if (dg != null) _n.Add(((ITree)dg).ToNode(new Node { Name = "dg", Label = "dg", ValueObj = dg, MinOccurs = 0, MaxOccurs = 1 }, ctx));
			if (le != null) _n.Add(((ITree)le).ToNode(new Node { Name = "le", Label = "le", ValueObj = le, MinOccurs = 0, MaxOccurs = 1 }, ctx));
			if (lek != null) _n.Add(((ITree)lek).ToNode(new Node { Name = "lek", Label = "lek", ValueObj = lek, MinOccurs = 0, MaxOccurs = 1 }, ctx));
			if (pn != null) _n.Add(((ITree)pn).ToNode(new Node { Name = "pn", Label = "pn", ValueObj = pn, MinOccurs = 0, MaxOccurs = 1 }, ctx));
			if (au != null) _n.Add(((ITree)au).ToNode(new Node { Name = "au", Label = "au", ValueObj = au, MinOccurs = 0, MaxOccurs = 1 }, ctx));
			if (fa != null) for (int i = 0; i < fa.Count; i++) _n.Add(((ITree)fa[i]).ToNode(new Node { Name = "fa", Label = "fa", ValueObj = fa[i], MinOccurs = 0, MaxOccurs = int.MaxValue, Index = i }, ctx));
			if (z != null) for (int i = 0; i < z.Count; i++) _n.Add(((ITree)z[i]).ToNode(new Node { Name = "z", Label = "z", ValueObj = z[i], MinOccurs = 0, MaxOccurs = int.MaxValue, Index = i }, ctx));
			if (v != null) _n.Add(((ITree)v).ToNode(new Node { Name = "v", Label = "v", ValueObj = v, MinOccurs = 0, MaxOccurs = 1 }, ctx));
			if (lo != null) for (int i = 0; i < lo.Count; i++) _n.Add(((ITree)lo[i]).ToNode(new Node { Name = "lo", Label = "lo", ValueObj = lo[i], MinOccurs = 0, MaxOccurs = int.MaxValue, Index = i }, ctx));
			if (zon != null) for (int i = 0; i < zon.Count; i++) _n.Add(((ITree)zon[i]).ToNode(new Node { Name = "zon", Label = "zon", ValueObj = zon[i], MinOccurs = 0, MaxOccurs = int.MaxValue, Index = i }, ctx));
			if (loi_p != null) for (int i = 0; i < loi_p.Count; i++) _n.Add(((ITree)loi_p[i]).ToNode(new Node { Name = "loi_p", Label = "loi_p", ValueObj = loi_p[i], MinOccurs = 0, MaxOccurs = int.MaxValue, Index = i }, ctx));
			if (xx != null) _n.Add(((ITree)xx).ToNode(new Node { Name = "xx", Label = "xx", ValueObj = xx, MinOccurs = 0, MaxOccurs = 1 }, ctx));
			// ValueObj is set last, after every child node has been added, pointing the node back
			// at this object.
			_n.ValueObj = this;
			return _n;
		}
	}
}
