/*
 * Converts the ip element of the ds_ip namespace to and from objects. The stream, string and file
 * Deserialize overloads wrap their input in an XmlReaderEx and all pass it to the reader-based
 * Deserialize. That method checks the attributes, reads the child elements in a fixed order and
 * records problems on the reader instead of throwing on the spot. Serialization writes only the
 * enclosing tag here and leaves the content to the base _ipType. CopyTo and Clone make deep copies
 * through a MappingContext that tracks which destinations have been visited, CopyToAtomic copies
 * the plain string fields, and ToNode reuses a node the context already holds.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip
{
	using System;
	using System.ComponentModel;
	using System.Runtime.Serialization;
	using System.Collections.Generic;
	using System.Linq;
	using System.Text;
	using System.Threading.Tasks;
	using obvaRel.Util;

	using obvaRel;
	using obvaRel.Xsd;

	/// <summary>
	/// Adds the XML entry points, copying and node mapping on top of _ipType, which holds the
	/// fields these methods read and assign.
	/// </summary>
	[DataContract(Name = "ip", Namespace = "urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
	[obvaRel.Util.Field(Label = "*ip – pacient", Description = @"Základní blok nesoucí aktuální data vztažená pouze k jednomu pacientovi „id_pac“.", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ip", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")] // 17
	public class ip : _ipType, obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<ip>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable
	{
		/// <summary>
		/// Only delegates to the base and writes no ip tag of its own, so a caller that needs a
		/// standalone element uses SerializeAsElement instead.
		/// </summary>
		public override void Serialize(System.Xml.XmlWriter xw)
		{
			base.Serialize(xw);
		}

		///<summary> This method writes tag of this class as element; it's used for serialization of derived/inherited types. </summary>
		public override void SerializeAsElement(System.Xml.XmlWriter xw)
		{
			// Wraps the content in an ip start and end tag in the ds_ip namespace; the end tag
			// must follow Serialize so that the writer's nesting stays balanced.
			xw.WriteStartElement("ip", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			Serialize(xw);
			xw.WriteEndElement();
		}

		/// <summary>
		/// Expects the reader on the ip start element and leaves it just past that element.
		/// Mismatches, unknown attributes and stray children are added to xr through AddException
		/// rather than thrown, so parsing continues and the stream overload decides later whether
		/// to throw.
		/// </summary>
		public static ip Deserialize(obvaRel.Xsd.XmlReaderEx xr)
		{
			// A wrong element is only recorded; parsing still goes on and treats the current node
			// as ip.
			if (!CanDeserialize(xr, "ip", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) { xr.AddException(new UnexpectedNodeException("'urn:cz-mzcr:ns:dasta:ds4:ds_ip:ip'", xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 17 }); }

			if (xr.MoveToFirstAttribute())
			{
				// Keys are namespace plus ":" plus local name; unqualified attributes have an
				// empty namespace, so id_pac is matched as ":id_pac".
				var knownAttributes = new HashSet<string> { ":id_pac", ":typ_id_pac" };
				do
				{
					// Namespace declarations and XML Schema instance attributes such as xsi:nil
					// are skipped; any other attribute not in the set is reported but not read.
					if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !knownAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName)) { xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 17 }); }
				} while (xr.MoveToNextAttribute());
			}

			ip o = new ip();
			// An empty namespace finds the unqualified attribute; each read goes through xr.Try
			// together with the schema file and line it belongs to.
			if (xr.MoveToAttribute("id_pac", "")) xr.Try(() => o.id_pac = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 90);
			if (xr.MoveToAttribute("typ_id_pac", "")) xr.Try(() => o.typ_id_pac = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 91);
			// Moves back from the attributes to the element itself, so that IsEmptyElement and
			// Depth below describe ip and not its last attribute.
			xr.MoveToElement();

			// A self-closing ip has no children and no end tag; the else branch still calls
			// ObjectParsingStart so that every object gets a start and end pair.
			if (!xr.IsEmptyElement)
			{
				// Saved for the recovery skip at the end, which reads until the reader is back at
				// this depth.
				int depth = xr.Depth;
				xr.ObjectParsingStart(o);
				// Steps onto the first child, or onto the end tag if ip has only whitespace
				// inside.
				xr.Read();

				// Children are matched in a fixed sequence and each check looks only at the
				// current node, so a child out of order is never picked up by its own check. When
				// SkipNill returns true the assignment is skipped and the field keeps its value
				// from construction.
				if (xr.IsElement("rodcis", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill()) { xr.Try(() => o.rodcis = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 20); }
				if (xr.IsElement("rip", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill()) { xr.Try(() => o.rip = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 21); }
				// Complex children use their own type's CanDeserialize and Deserialize, which
				// leave the reader past that child so the next check sees the following sibling.
				if (id_cardType.CanDeserialize(xr, "id_card", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.id_card = id_cardType.Deserialize(xr);
				if (passportType.CanDeserialize(xr, "passport", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.passport = passportType.Deserialize(xr);
				if (xr.IsElement("jmeno", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill()) { xr.Try(() => o.jmeno = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 24); }
				if (xr.IsElement("prijmeni", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill()) { xr.Try(() => o.prijmeni = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 25); }
				if (xr.IsElement("titul_pred", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill()) { xr.Try(() => o.titul_pred = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 26); }
				if (xr.IsElement("titul_za", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill()) { xr.Try(() => o.titul_za = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 27); }
				// dat_dn and dat_de below share dat_xxType and differ only by element name.
				if (urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType.CanDeserialize(xr, "dat_dn", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.dat_dn = urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType.Deserialize(xr);
				if (xr.IsElement("misto_nar", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill()) { xr.Try(() => o.misto_nar = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 29); }
				if (xr.IsElement("stat_pris", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill()) { xr.Try(() => o.stat_pris = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 30); }
				if (urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType.CanDeserialize(xr, "dat_de", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.dat_de = urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType.Deserialize(xr);
				if (xr.IsElement("sex", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill()) { xr.Try(() => o.sex = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 32); }
				if (xr.IsElement("sex_klin", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill()) { xr.Try(() => o.sex_klin = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 33); }
				if (xr.IsElement("rod_prijm", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill()) { xr.Try(() => o.rod_prijm = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 34); }
				if (xr.IsElement("jine_idu", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill()) { xr.Try(() => o.jine_idu = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 35); }
				if (xr.IsElement("typ_sdel", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill()) { xr.Try(() => o.typ_sdel = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 36); }
				if (xr.IsElement("duvernost", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill()) { xr.Try(() => o.duvernost = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 45); }

				// Repeated children are gathered in a loop; the list is assigned even when no
				// element matched, so after parsing jazyk is an empty list, never null.
				var jazykList = new BindingList<jazykType>();
				while (jazykType.CanDeserialize(xr, "jazyk", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) { jazykList.Add(jazykType.Deserialize(xr)); }
				o.jazyk = jazykList;
				if (ipiType.CanDeserialize(xr, "ipi_o", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.ipi_o = ipiType.Deserialize(xr);
				if (ipiType.CanDeserialize(xr, "ipi_v", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.ipi_v = ipiType.Deserialize(xr);

				var aList = new BindingList<urn_cz__mzcr_ns_dasta_ds4_ds_dasta.a>();
				// The a elements belong to the ds_dasta namespace, not ds_ip, so the check uses
				// that namespace.
				while (urn_cz__mzcr_ns_dasta_ds4_ds_dasta.a.CanDeserialize(xr, "a", "urn:cz-mzcr:ns:dasta:ds4:ds_dasta")) { aList.Add(urn_cz__mzcr_ns_dasta_ds4_ds_dasta.a.Deserialize(xr)); }
				o.a = aList;

				var povolaniList = new BindingList<povolaniType>();
				while (povolaniType.CanDeserialize(xr, "povolani", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) { povolaniList.Add(povolaniType.Deserialize(xr)); }
				o.povolani = povolaniList;

				var hList = new BindingList<hType>();
				while (hType.CanDeserialize(xr, "h", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) { hList.Add(hType.Deserialize(xr)); }
				o.h = hList;

				var fyznalList = new BindingList<fyznalType>();
				while (fyznalType.CanDeserialize(xr, "fyznal", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) { fyznalList.Add(fyznalType.Deserialize(xr)); }
				o.fyznal = fyznalList;
				// Single optional child; if absent the field stays unassigned.
				if (gravType.CanDeserialize(xr, "grav", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.grav = gravType.Deserialize(xr);
				if (pv_pacType.CanDeserialize(xr, "pv_pac", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.pv_pac = pv_pacType.Deserialize(xr);

				var pList = new BindingList<pType>();
				while (pType.CanDeserialize(xr, "p", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) { pList.Add(pType.Deserialize(xr)); }
				o.p = pList;
				if (nType.CanDeserialize(xr, "n", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.n = nType.Deserialize(xr);
				if (uType.CanDeserialize(xr, "u", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.u = uType.Deserialize(xr);
				if (anType.CanDeserialize(xr, "an", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.an = anType.Deserialize(xr);
				if (anfType.CanDeserialize(xr, "anf", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.anf = anfType.Deserialize(xr);
				if (ocType.CanDeserialize(xr, "oc", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.oc = ocType.Deserialize(xr);
				if (dgType.CanDeserialize(xr, "dg", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.dg = dgType.Deserialize(xr);
				if (leType.CanDeserialize(xr, "le", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.le = leType.Deserialize(xr);
				if (lekType.CanDeserialize(xr, "lek", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.lek = lekType.Deserialize(xr);

				var chvList = new BindingList<chvType>();
				while (chvType.CanDeserialize(xr, "chv", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) { chvList.Add(chvType.Deserialize(xr)); }
				o.chv = chvList;
				if (fzsType.CanDeserialize(xr, "fzs", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.fzs = fzsType.Deserialize(xr);
				if (ldType.CanDeserialize(xr, "ld", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.ld = ldType.Deserialize(xr);
				if (fsType.CanDeserialize(xr, "fs", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.fs = fsType.Deserialize(xr);
				if (pnType.CanDeserialize(xr, "pn", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.pn = pnType.Deserialize(xr);
				if (tsType.CanDeserialize(xr, "ts", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.ts = tsType.Deserialize(xr);
				if (tpsType.CanDeserialize(xr, "tps", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.tps = tpsType.Deserialize(xr);
				if (_kuType.CanDeserialize(xr, "ku", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.ku = _kuType.Deserialize(xr);
				// The ipAny field is read only from an element that is literally named ipAny in
				// the ds_ip namespace.
				if (urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType.CanDeserialize(xr, "ipAny", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.ipAny = urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType.Deserialize(xr);
				// Any node other than ip's end tag means an unknown or out-of-order child. For
				// example, a stray element after sex means every later check fails, so that
				// element and all its later siblings go unread. The error is recorded and the loop
				// skips ahead to the node back at the saved depth, which is ip's end tag.
				if (xr.NodeType != System.Xml.XmlNodeType.EndElement) { xr.AddException(new UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 17 }); while (xr.Read() && xr.Depth != depth) { } }
			}
			else { xr.ObjectParsingStart(o); }
			// Consumes the end tag or the empty element, so the caller's next CanDeserialize sees
			// the following sibling.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}

		/// <summary>
		/// Parses a whole document whose root must be ip. Any exception thrown during parsing is
		/// recorded alongside the collected errors. The return is reached only if
		/// ThrowExceptionsIfAny does not throw, and o stays null if parsing failed before the
		/// assignment.
		/// </summary>
		public static ip Deserialize(System.IO.Stream sr, string path = null)
		{
			using (XmlReaderEx xr = XmlReaderEx.Create(sr, null, path))
			{
				ip o = null;
				try
				{
					o = Deserialize(xr);
					// Content left after the root element, such as a second top-level element, is
					// recorded as not fully parsed.
					if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
				}
				catch (Exception e) { xr.AddException(e); }
				xr.ThrowExceptionsIfAny();
				return o;
			}
		}

		/// <summary>
		/// Encodes the string as UTF-8 bytes and parses them through the stream overload.
		/// </summary>
		public static ip Deserialize(string s)
		{
			return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
		}

		/// <summary>
		/// Opens the file read-only and closes it when the parse returns or throws.
		/// </summary>
		public static ip DeserializeFromFile(string path)
		{
			using (var fs = System.IO.File.OpenRead(path))
			{
				return Deserialize(fs);
			}
		}

		/// <summary>
		/// Only the file read is asynchronous: the whole file is buffered in memory first and then
		/// parsed synchronously.
		/// </summary>
		public async static Task<ip> DeserializeFromFileAsync(string path)
		{
			using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
			using (var fs = System.IO.File.OpenRead(path))
			{
				await fs.CopyToAsync(ms);
				// CopyToAsync leaves the position at the end of the buffer; without the reset the
				// reader would find no data.
				ms.Position = 0;
				return Deserialize(ms);
			}
		}

		/// <summary>
		/// True only for an Element node whose namespace and local name both match; an EndElement
		/// with the same name returns false.
		/// </summary>
		public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
		{
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
		}

		/// <summary>
		/// Non-generic interface entry; a newVersion that is not an ip throws InvalidCastException,
		/// while null passes through the cast.
		/// </summary>
		public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion)
		{
			return GetActions(ctx, (ip)newVersion);
		}

		/// <summary>
		/// Hides the base method, passes newVersion as _ipType and casts the base result back to a
		/// List.
		/// </summary>
		public new List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, ip newVersion)
		{
			return (List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>)base.GetActions(ctx, (_ipType)newVersion);
		}

		/// <summary>
		/// Back-reference to the owning object. It is excluded from XmlSerializer through XmlIgnore
		/// and from entity mapping through NotMapped, and it is not copied by CopyTo or
		/// CopyToAtomic.
		/// </summary>
		[System.Xml.Serialization.XmlElement(ElementName = "__Parent")]
		[System.Xml.Serialization.XmlIgnore]
		[obvaRel.Util.Field(Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ip:__Parent")]
		[System.Runtime.Serialization.DataMember(Name = "__Parent")]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		public object __Parent { get { return parent; } set { parent = value; } }
		object parent;

		/// <summary>
		/// DestInstances.Add returns false when dest has already been visited, and returning early
		/// then stops endless recursion on cycles and repeated copying of shared children. Each
		/// child's destination comes from ctx.GetInstance, and the child's own CopyTo applies the
		/// same guard.
		/// </summary>
		public ip CopyTo(ip dest, MappingContext ctx)
		{
			if (!ctx.DestInstances.Add(dest)) { return dest; }
			CopyToAtomic(dest);
			// For a single child, a null source also clears the destination's field.
			if (id_card != null) dest.id_card = id_card.CopyTo(ctx.GetInstance<id_cardType>(id_card), ctx); else dest.id_card = null;
			if (passport != null) dest.passport = passport.CopyTo(ctx.GetInstance<passportType>(passport), ctx); else dest.passport = null;
			if (dat_dn != null) dest.dat_dn = dat_dn.CopyTo(ctx.GetInstance<urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(dat_dn), ctx); else dest.dat_dn = null;
			if (dat_de != null) dest.dat_de = dat_de.CopyTo(ctx.GetInstance<urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(dat_de), ctx); else dest.dat_de = null;
			// Lists are copied only when non-empty; a null or empty source list leaves dest's
			// existing list unchanged. For example, copying a source with no jazyk into a dest
			// holding two entries keeps those two entries.
			if (jazyk != null && jazyk.Any()) dest.jazyk = jazyk.Select(o => o.CopyTo(ctx.GetInstance<jazykType>(o), ctx)).ToBindingList();
			if (ipi_o != null) dest.ipi_o = ipi_o.CopyTo(ctx.GetInstance<ipiType>(ipi_o), ctx); else dest.ipi_o = null;
			if (ipi_v != null) dest.ipi_v = ipi_v.CopyTo(ctx.GetInstance<ipiType>(ipi_v), ctx); else dest.ipi_v = null;
			if (a != null && a.Any()) dest.a = a.Select(o => o.CopyTo(ctx.GetInstance<urn_cz__mzcr_ns_dasta_ds4_ds_dasta.a>(o), ctx)).ToBindingList();
			if (povolani != null && povolani.Any()) dest.povolani = povolani.Select(o => o.CopyTo(ctx.GetInstance<povolaniType>(o), ctx)).ToBindingList();
			if (h != null && h.Any()) dest.h = h.Select(o => o.CopyTo(ctx.GetInstance<hType>(o), ctx)).ToBindingList();
			if (fyznal != null && fyznal.Any()) dest.fyznal = fyznal.Select(o => o.CopyTo(ctx.GetInstance<fyznalType>(o), ctx)).ToBindingList();
			if (grav != null) dest.grav = grav.CopyTo(ctx.GetInstance<gravType>(grav), ctx); else dest.grav = null;
			if (pv_pac != null) dest.pv_pac = pv_pac.CopyTo(ctx.GetInstance<pv_pacType>(pv_pac), ctx); else dest.pv_pac = null;
			if (p != null && p.Any()) dest.p = p.Select(o => o.CopyTo(ctx.GetInstance<pType>(o), ctx)).ToBindingList();
			if (n != null) dest.n = n.CopyTo(ctx.GetInstance<nType>(n), ctx); else dest.n = null;
			if (u != null) dest.u = u.CopyTo(ctx.GetInstance<uType>(u), ctx); else dest.u = null;
			if (an != null) dest.an = an.CopyTo(ctx.GetInstance<anType>(an), ctx); else dest.an = null;
			if (anf != null) dest.anf = anf.CopyTo(ctx.GetInstance<anfType>(anf), ctx); else dest.anf = null;
			if (oc != null) dest.oc = oc.CopyTo(ctx.GetInstance<ocType>(oc), ctx); else dest.oc = null;
			if (dg != null) dest.dg = dg.CopyTo(ctx.GetInstance<dgType>(dg), ctx); else dest.dg = null;
			if (le != null) dest.le = le.CopyTo(ctx.GetInstance<leType>(le), ctx); else dest.le = null;
			if (lek != null) dest.lek = lek.CopyTo(ctx.GetInstance<lekType>(lek), ctx); else dest.lek = null;
			if (chv != null && chv.Any()) dest.chv = chv.Select(o => o.CopyTo(ctx.GetInstance<chvType>(o), ctx)).ToBindingList();
			if (fzs != null) dest.fzs = fzs.CopyTo(ctx.GetInstance<fzsType>(fzs), ctx); else dest.fzs = null;
			if (ld != null) dest.ld = ld.CopyTo(ctx.GetInstance<ldType>(ld), ctx); else dest.ld = null;
			if (fs != null) dest.fs = fs.CopyTo(ctx.GetInstance<fsType>(fs), ctx); else dest.fs = null;
			if (pn != null) dest.pn = pn.CopyTo(ctx.GetInstance<pnType>(pn), ctx); else dest.pn = null;
			if (ts != null) dest.ts = ts.CopyTo(ctx.GetInstance<tsType>(ts), ctx); else dest.ts = null;
			if (tps != null) dest.tps = tps.CopyTo(ctx.GetInstance<tpsType>(tps), ctx); else dest.tps = null;
			if (ku != null) dest.ku = ku.CopyTo(ctx.GetInstance<_kuType>(ku), ctx); else dest.ku = null;
			if (ipAny != null) dest.ipAny = ipAny.CopyTo(ctx.GetInstance<urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(ipAny), ctx); else dest.ipAny = null;
			// Called after every field is set, so the hook sees a fully populated dest.
			ctx.AfterCopy(this, dest);
			return dest;
		}

		/// <summary>
		/// Uses a fresh ip and a fresh MappingContext, so the clone shares no tracked instances
		/// with other copy operations; it hides the base Clone.
		/// </summary>
		public new object Clone() { return CopyTo(new ip(), new MappingContext()); }

		/// <summary>
		/// Copies only the string elements and the two attributes by assignment; complex children
		/// and __Parent are left to CopyTo.
		/// </summary>
		public ip CopyToAtomic(ip dest)
		{
			dest.rodcis = rodcis;
			dest.rip = rip;
			dest.jmeno = jmeno;
			dest.prijmeni = prijmeni;
			dest.titul_pred = titul_pred;
			dest.titul_za = titul_za;
			dest.misto_nar = misto_nar;
			dest.stat_pris = stat_pris;
			dest.sex = sex;
			dest.sex_klin = sex_klin;
			dest.rod_prijm = rod_prijm;
			dest.jine_idu = jine_idu;
			dest.typ_sdel = typ_sdel;
			dest.duvernost = duvernost;
			dest.id_pac = id_pac;
			dest.typ_id_pac = typ_id_pac;
			return dest;
		}

		/// <summary>
		/// Defaults the context and a node named ip. If the context already holds a node for this
		/// instance, that node's children are added to _n and the base mapping is skipped.
		/// </summary>
		public override obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null)
		{
			if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
			if (_n == null) _n = new obvaRel.Xsd.Node { Name = "ip" };
			obvaRel.Xsd.Node typeNode = null;
			if (ctx.TryGetNode(this, out typeNode))
			{
				_n.AddChildrenFromTypeNode(typeNode);
				return _n;
			}
			return base.ToNode(_n, ctx);
		}
		/// <summary>
		/// Parameterless constructor used by Deserialize and Clone to create the empty instance
		/// they fill.
		/// </summary>
		public ip() { }
	}
}
