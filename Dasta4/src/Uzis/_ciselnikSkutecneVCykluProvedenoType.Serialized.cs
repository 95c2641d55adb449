/*
 * Holds one code-list header, made of string, date and time attributes, plus a list of VETA child
 * records, and converts it between XML, validation results, change actions and a display tree.
 * Deserialize reads the attributes first and then the VETA children. Serialize writes them back in
 * that same attribute-then-element order. Validate checks each member for presence and length and
 * reports problems to a shared context. GetActions compares two instances and produces update
 * actions, which ProcessDocumentAction can replay by matching each action's path to a member.
 * Property setters raise change notifications and keep VETA items' __Parent pointing at this
 * object.
 */
using System.Linq;

namespace Dasta4.Uzis {
[System.Runtime.Serialization.DataContractAttribute(Name = "_ciselnikSkutecneVCykluProvedenoType", Namespace = "")]
[obvaRel.Util.FieldAttribute(NodeUri = "_ciselnikSkutecneVCykluProvedenoType", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
public class _ciselnikSkutecneVCykluProvedenoType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<_ciselnikSkutecneVCykluProvedenoType>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged {
	
	/// <summary>
	/// The parameterless constructor starts with an empty VETA list, so a new object can be filled
	/// and serialized without null checks on the collection. Deserialize later replaces this list
	/// with its own.
	/// </summary>
	public _ciselnikSkutecneVCykluProvedenoType() {
		VETA = new System.ComponentModel.BindingList<ciselnikSkutecneVCykluProvedenoVetaType>();
		InitDefaults();
	}

	/// <summary>
	/// Unlike the parameterless constructor, this one leaves VETA null. GetActions uses it with
	/// false to get a blank baseline, so every set member of the real object differs from it.
	/// </summary>
	public _ciselnikSkutecneVCykluProvedenoType(bool initDefaults) {
		if (initDefaults) InitDefaults();
	}

	/// <summary>
	/// Has an empty body here, but both constructors route through this virtual method, so a
	/// derived type can override it to supply defaults.
	/// </summary>
	public virtual void InitDefaults() {
	}

	public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

	/// <summary>
	/// CallerMemberName fills in the calling property's name, so a setter that calls this with no
	/// argument reports itself, for example "nazev". Exceptions thrown by subscribers are written
	/// to the trace and swallowed. This means one faulty handler cannot abort the setter, and the
	/// tree listener below is still notified.
	/// </summary>
	protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "") {
		try {
			if (PropertyChanged != null) {
				PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		} catch (System.Exception ex) {
			System.Diagnostics.Trace.WriteLine(ex.ToString());
		}
		// Runs outside the try block, so tree listeners are told about the change even when there
		// are no PropertyChanged subscribers.
		obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
	}

	/// <summary>
	/// Writes only this object's content: its attributes followed by its VETA child elements. The
	/// caller must already have opened the enclosing element, as SerializeAsElement does.
	/// Attributes come first because an XmlWriter only accepts attributes before any child content
	/// is written.
	/// </summary>
	public virtual void Serialize(System.Xml.XmlWriter xw) {
		// Dates and times are converted to text through the atomic-type converter. The plain
		// string members are passed straight through.
		obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(dat_gen), "dat_gen", "");
		obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(cas_gen), "cas_gen", "");
		obvaRel.Util.XmlUtil.WriteAttribute(xw, ver_nclp, "ver_nclp", "");
		obvaRel.Util.XmlUtil.WriteAttribute(xw, ver_ds, "ver_ds", "");
		obvaRel.Util.XmlUtil.WriteAttribute(xw, uzivatel, "uzivatel", "");
		obvaRel.Util.XmlUtil.WriteAttribute(xw, cis_klic, "cis_klic", "");
		obvaRel.Util.XmlUtil.WriteAttribute(xw, uzis_verze, "uzis_verze", "");
		obvaRel.Util.XmlUtil.WriteAttribute(xw, zkratka, "zkratka", "");
		obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(u_plati_od), "u_plati_od", "");
		obvaRel.Util.XmlUtil.WriteAttribute(xw, nazev, "nazev", "");
		obvaRel.Util.XmlUtil.WriteAttribute(xw, popis, "popis", "");
		obvaRel.Util.XmlUtil.WriteAttribute(xw, popis_eng, "popis_eng", "");
		obvaRel.Util.XmlUtil.WriteAttribute(xw, spravce, "spravce", "");
		// Each VETA item is written as its own "VETA" element, in list order. A null list writes
		// no children.
		if (VETA != null) {
			foreach(obvaRel.Util.INativeSerializable item in VETA) {
				obvaRel.Util.XmlUtil.WriteSerializableElement(xw, item, "VETA", "");
			}
		}
	}

	/// <summary>
	/// Wraps Serialize in an element named after the type, with an empty namespace.
	/// </summary>
	public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
		xw.WriteStartElement("_ciselnikSkutecneVCykluProvedenoType", "");
		Serialize(xw);
		xw.WriteEndElement();
	}

	/// <summary>
	/// Expects the reader to be positioned on this type's start element. It reads each known
	/// attribute that is present, then the VETA children, and leaves the reader just past the
	/// element's end. Attributes that are absent leave the corresponding member at its default:
	/// null for strings and nullable dates and times.
	/// </summary>
	public static _ciselnikSkutecneVCykluProvedenoType Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
		var result = new _ciselnikSkutecneVCykluProvedenoType();
		// Each attribute read runs inside xr.Try, together with the schema file and the schema
		// location of that attribute.
		if (xr.MoveToAttribute("dat_gen", "")) xr.Try(() => result.dat_gen = new System.Nullable< obvaRel.Xsd.AtomicTypes.Date > (obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString())), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 123);
		if (xr.MoveToAttribute("cas_gen", "")) xr.Try(() => result.cas_gen = new System.Nullable< obvaRel.Xsd.AtomicTypes.Time > (obvaRel.Xsd.AtomicTypes.Time.Parse(xr.ReadContentAsString())), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 124);
		if (xr.MoveToAttribute("ver_nclp", "")) xr.Try(() => result.ver_nclp = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 125);
		if (xr.MoveToAttribute("ver_ds", "")) xr.Try(() => result.ver_ds = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 126);
		if (xr.MoveToAttribute("uzivatel", "")) xr.Try(() => result.uzivatel = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 127);
		if (xr.MoveToAttribute("cis_klic", "")) xr.Try(() => result.cis_klic = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 128);
		if (xr.MoveToAttribute("uzis_verze", "")) xr.Try(() => result.uzis_verze = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 129);
		if (xr.MoveToAttribute("zkratka", "")) xr.Try(() => result.zkratka = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 134);
		if (xr.MoveToAttribute("u_plati_od", "")) xr.Try(() => result.u_plati_od = new System.Nullable< obvaRel.Xsd.AtomicTypes.Date > (obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString())), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 139);
		if (xr.MoveToAttribute("nazev", "")) xr.Try(() => result.nazev = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 144);
		if (xr.MoveToAttribute("popis", "")) xr.Try(() => result.popis = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 149);
		if (xr.MoveToAttribute("popis_eng", "")) xr.Try(() => result.popis_eng = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 154);
		if (xr.MoveToAttribute("spravce", "")) xr.Try(() => result.spravce = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 159);
		// Reading attributes moves the reader onto an attribute node. It must be moved back to the
		// element before IsEmptyElement and Depth are checked, because both describe the element
		// itself.
		xr.MoveToElement();
		if (!xr.IsEmptyElement) {
			// Stores the element's own depth. If unexpected content follows the VETA children, the
			// loop below reads until the reader returns to this depth, which is the element's end
			// tag.
			int num = xr.Depth;
			xr.ObjectParsingStart(result);
			// Steps from the start tag onto the first child node.
			xr.Read();
			var __baseList = new System.ComponentModel.BindingList<ciselnikSkutecneVCykluProvedenoVetaType>();
			// Collects consecutive "VETA" elements with an empty namespace. The loop stops at the
			// first node that is not one, so anything that follows them is not treated as a
			// record. Each child Deserialize call must advance the reader, or this loop would not
			// end.
			while (ciselnikSkutecneVCykluProvedenoVetaType.CanDeserialize(xr, "VETA", "")) {
				__baseList.Add(ciselnikSkutecneVCykluProvedenoVetaType.Deserialize(xr));
			}
			// The list is assigned even when it is empty. This replaces the constructor's list and
			// runs the VETA setter, which sets each item's __Parent.
			result.VETA = __baseList;
			// Leftover nodes are skipped rather than parsed. For example, with the start tag at
			// depth 2, reads continue until the reader is back at depth 2, which is the end tag.
			if (xr.NodeType != System.Xml.XmlNodeType.EndElement) {
				while (xr.Read() && xr.Depth != num) {
				}
			}
		} else
			xr.ObjectParsingStart(result);
		// Moves past the end tag, or past a self-closing element, so the next sibling is current
		// for the caller.
		xr.Read();
		xr.ObjectParsingEnd(result);
		return result;
	}

	/// <summary>
	/// Parses a whole document. It gathers any exception from parsing, and flags trailing content
	/// when the reader is not at end of file. Then ThrowExceptionsIfAny runs, so it is the one
	/// place where collected errors surface to the caller. The optional path is passed to the
	/// reader when it is created.
	/// </summary>
	public static _ciselnikSkutecneVCykluProvedenoType Deserialize(System.IO.Stream sr, string path = null) {
		using (var xr = obvaRel.Xsd.XmlReaderEx.Create(sr, null, path)) {
			_ciselnikSkutecneVCykluProvedenoType result = null;
			try {
				result = Deserialize(xr);
				// After the root element, anything else left unread counts as input that was not
				// fully parsed.
				if (!xr.EOF) xr.AddException(new obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr));
			} catch (System.Exception ex) {
				xr.AddException(ex);
			}
			xr.ThrowExceptionsIfAny();
			return result;
		}
	}

	/// <summary>
	/// Encodes the text as UTF-8 and parses it with no source path.
	/// </summary>
	public static _ciselnikSkutecneVCykluProvedenoType Deserialize(string s) {
		return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)), null);
	}

	public static _ciselnikSkutecneVCykluProvedenoType DeserializeFromFile(string path) {
		using (System.IO.FileStream inFile = System.IO.File.OpenRead(path)) {
			return Deserialize(inFile, null);
		}
	}

	/// <summary>
	/// Copies the entire file into memory asynchronously, then parses the in-memory copy
	/// synchronously. Position is reset to 0 because the copy leaves the stream at its end.
	/// </summary>
	public static async System.Threading.Tasks.Task<_ciselnikSkutecneVCykluProvedenoType> DeserializeFromFileAsync(string path) {
		using (var __memStream = new System.IO.MemoryStream()) {
			using (var __inFile = System.IO.File.OpenRead(path)) {
				await __inFile.CopyToAsync(__memStream);
				__memStream.Position = 0;
				return Deserialize(__memStream, null);
			}
		}
	}

	/// <summary>
	/// True only when the current node is an element with exactly this local name and namespace.
	/// Attributes and text nodes never match.
	/// </summary>
	public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
		return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
	}

	/// <summary>
	/// Checks the VETA list first and then each attribute, adding violations to ctx. It does not
	/// stop at the first violation. When calledFromDerived is false, the context's before and after
	/// hooks wrap the checks, so a derived type can call this without running them twice.
	/// </summary>
	public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, System.Nullable<int> index = 0) {
		if (calledFromDerived == false) ctx.OnBeforeValidate(this, path, anonymous);
		// In anonymous mode, the caller's index is replaced by a per-context counter and the
		// element name is appended to the path. For example, with path "root" and a returned index
		// of 0, the path becomes "root/ciselnikSkutecneVCykluProvedeno[1]", because the position
		// shown is the index plus one.
		if (anonymous) {
			index = ctx.GetCountOfElementAndIncrement("ciselnikSkutecneVCykluProvedeno");
			path = (path == null ? "" : path + "/") + "ciselnikSkutecneVCykluProvedeno" + (index.HasValue ? "[" + (index + 1) + "]" : "");
		}
		ValidateVETA(ctx, path);
		ValidateDat_gen(ctx, path);
		ValidateCas_gen(ctx, path);
		ValidateVer_nclp(ctx, path);
		ValidateVer_ds(ctx, path);
		ValidateUzivatel(ctx, path);
		ValidateCis_klic(ctx, path);
		ValidateUzis_verze(ctx, path);
		ValidateZkratka(ctx, path);
		ValidateU_plati_od(ctx, path);
		ValidateNazev(ctx, path);
		ValidatePopis(ctx, path);
		ValidatePopis_eng(ctx, path);
		ValidateSpravce(ctx, path);
		if (calledFromDerived == false) ctx.Validate(this, path, anonymous);
	}

	/// <summary>
	/// At least one record is required. A null list and an empty list both produce one "Required"
	/// violation. Otherwise each item is validated under a one-based path: the first item gets
	/// "…/VETA[1]" and a zero-based index of 0.
	/// </summary>
	public void ValidateVETA(obvaRel.Xsd.ValidationContext ctx, string path = null) {
		if ((VETA != null && VETA.Count() > 0)) {
			int __index = 0;
			foreach(obvaRel.Xsd.IValidatable item in VETA) {
				// Passes false for anonymous so the item uses the path built here instead of
				// counting itself through the context.
				item.Validate(ctx, (path == null ? "" : path + "/") + "VETA" + "[" + (__index + 1) + "]", false, false, __index);
				__index++;
			}
		} else {
			ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "/VETA", "Required", null, null, null) {
				XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd",
				XsdLineNr = 1096
			});
		}
	}

	/// <summary>
	/// The branch for a present value is empty because dates carry no further facets here. Only
	/// absence is reported.
	/// </summary>
	public void ValidateDat_gen(obvaRel.Xsd.ValidationContext ctx, string path = null) {
		if (dat_gen.HasValue) {
		} else {
			ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@dat_gen]", "Required", null, null, null) {
				XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd",
				XsdLineNr = 123
			});
		}
	}

	public void ValidateCas_gen(obvaRel.Xsd.ValidationContext ctx, string path = null) {
		if (cas_gen.HasValue) {
		} else {
			ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@cas_gen]", "Required", null, null, null) {
				XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd",
				XsdLineNr = 124
			});
		}
	}

	/// <summary>
	/// Required attribute of 1 to 8 characters. A null value reports only "Required". A present
	/// value can report MinLength when it is empty. For example, a 9-character value reports
	/// MaxLength with limit "8", actual 9, and the value itself.
	/// </summary>
	public void ValidateVer_nclp(obvaRel.Xsd.ValidationContext ctx, string path = null) {
		if (ver_nclp != null) {
			if (ver_nclp.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@ver_nclp]", "MinLength", "1", ver_nclp.Length, ver_nclp) {
				XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd",
				XsdLineNr = 125
			});
			if (ver_nclp.Length > 8) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@ver_nclp]", "MaxLength", "8", ver_nclp.Length, ver_nclp) {
				XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd",
				XsdLineNr = 125
			});
		} else {
			ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@ver_nclp]", "Required", null, null, null) {
				XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd",
				XsdLineNr = 125
			});
		}
	}

	/// <summary>
	/// Same rules as ver_nclp: required, 1 to 8 characters.
	/// </summary>
	public void ValidateVer_ds(obvaRel.Xsd.ValidationContext ctx, string path = null) {
		if (ver_ds != null) {
			if (ver_ds.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@ver_ds]", "MinLength", "1", ver_ds.Length, ver_ds) {
				XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd",
				XsdLineNr = 126
			});
			if (ver_ds.Length > 8) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@ver_ds]", "MaxLength", "8", ver_ds.Length, ver_ds) {
				XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd",
				XsdLineNr = 126
			});
		} else {
			ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@ver_ds]", "Required", null, null, null) {
				XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd",
				XsdLineNr = 126
			});
		}
	}

	/// <summary>
	/// Optional attribute. Null produces no violation, but a present value must be 1 to 50
	/// characters long, so an empty string is still reported.
	/// </summary>
	public void ValidateUzivatel(obvaRel.Xsd.ValidationContext ctx, string path = null) {
		if (uzivatel != null) {
			if (uzivatel.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@uzivatel]", "MinLength", "1", uzivatel.Length, uzivatel) {
				XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd",
				XsdLineNr = 127
			});
			if (uzivatel.Length > 50) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@uzivatel]", "MaxLength", "50", uzivatel.Length, uzivatel) {
				XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd",
				XsdLineNr = 127
			});
		}
	}

	/// <summary>
	/// Optional like uzivatel, with the same 1 to 50 character limit when present.
	/// </summary>
	public void ValidateCis_klic(obvaRel.Xsd.ValidationContext ctx, string path = null) {
		if (cis_klic != null) {
			if (cis_klic.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@cis_klic]", "MinLength", "1", cis_klic.Length, cis_klic) {
				XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd",
				XsdLineNr = 128
			});
			if (cis_klic.Length > 50) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@cis_klic]", "MaxLength", "50", cis_klic.Length, cis_klic) {
				XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd",
				XsdLineNr = 128
			});
		}
	}

	/// <summary>
	/// Required attribute of 1 to 20 characters.
	/// </summary>
	public void ValidateUzis_verze(obvaRel.Xsd.ValidationContext ctx, string path = null) {
		if (uzis_verze != null) {
			if (uzis_verze.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@uzis_verze]", "MinLength", "1", uzis_verze.Length, uzis_verze) {
				XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd",
				XsdLineNr = 129
			});
			if (uzis_verze.Length > 20) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@uzis_verze]", "MaxLength", "20", uzis_verze.Length, uzis_verze) {
				XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd",
				XsdLineNr = 129
			});
		} else {
			ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@uzis_verze]", "Required", null, null, null) {
				XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd",
				XsdLineNr = 129
			});
		}
	}

	/// <summary>
	/// Optional attribute. When present, it must be 1 to 8 characters.
	/// </summary>
	public void ValidateZkratka(obvaRel.Xsd.ValidationContext ctx, string path = null) {
		if (zkratka != null) {
			if (zkratka.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@zkratka]", "MinLength", "1", zkratka.Length, zkratka) {
				XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd",
				XsdLineNr = 134
			});
			if (zkratka.Length > 8) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@zkratka]", "MaxLength", "8", zkratka.Length, zkratka) {
				XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd",
				XsdLineNr = 134
			});
		}
	}

	/// <summary>
	/// Required date. Only absence is reported.
	/// </summary>
	public void ValidateU_plati_od(obvaRel.Xsd.ValidationContext ctx, string path = null) {
		if (u_plati_od.HasValue) {
		} else {
			ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@u_plati_od]", "Required", null, null, null) {
				XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd",
				XsdLineNr = 139
			});
		}
	}

	/// <summary>
	/// Required attribute of 1 to 50 characters.
	/// </summary>
	public void ValidateNazev(obvaRel.Xsd.ValidationContext ctx, string path = null) {
		if (nazev != null) {
			if (nazev.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@nazev]", "MinLength", "1", nazev.Length, nazev) {
				XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd",
				XsdLineNr = 144
			});
			if (nazev.Length > 50) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@nazev]", "MaxLength", "50", nazev.Length, nazev) {
				XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd",
				XsdLineNr = 144
			});
		} else {
			ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@nazev]", "Required", null, null, null) {
				XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd",
				XsdLineNr = 144
			});
		}
	}

	/// <summary>
	/// Required attribute of 1 to 255 characters.
	/// </summary>
	public void ValidatePopis(obvaRel.Xsd.ValidationContext ctx, string path = null) {
		if (popis != null) {
			if (popis.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@popis]", "MinLength", "1", popis.Length, popis) {
				XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd",
				XsdLineNr = 149
			});
			if (popis.Length > 255) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@popis]", "MaxLength", "255", popis.Length, popis) {
				XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd",
				XsdLineNr = 149
			});
		} else {
			ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@popis]", "Required", null, null, null) {
				XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd",
				XsdLineNr = 149
			});
		}
	}

	/// <summary>
	/// Optional attribute. When present, it must be 1 to 255 characters.
	/// </summary>
	public void ValidatePopis_eng(obvaRel.Xsd.ValidationContext ctx, string path = null) {
		if (popis_eng != null) {
			if (popis_eng.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@popis_eng]", "MinLength", "1", popis_eng.Length, popis_eng) {
				XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd",
				XsdLineNr = 154
			});
			if (popis_eng.Length > 255) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@popis_eng]", "MaxLength", "255", popis_eng.Length, popis_eng) {
				XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd",
				XsdLineNr = 154
			});
		}
	}

	/// <summary>
	/// Required attribute of 1 to 20 characters.
	/// </summary>
	public void ValidateSpravce(obvaRel.Xsd.ValidationContext ctx, string path = null) {
		if (spravce != null) {
			if (spravce.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@spravce]", "MinLength", "1", spravce.Length, spravce) {
				XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd",
				XsdLineNr = 159
			});
			if (spravce.Length > 20) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@spravce]", "MaxLength", "20", spravce.Length, spravce) {
				XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd",
				XsdLineNr = 159
			});
		} else {
			ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@spravce]", "Required", null, null, null) {
				XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd",
				XsdLineNr = 159
			});
		}
	}

	/// <summary>
	/// Kept outside XML serialization and data mapping by its attributes. This type only stores and
	/// returns it.
	/// </summary>
	private obvaRel.Xsd.https___ezprava_net_xsd.BlockType _Block;
	[System.ComponentModel.DataAnnotations.Schema.NotMapped]
	[System.Xml.Serialization.XmlIgnore]
	public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block {
		get { return _Block; }
		set { _Block = value; }
	}

	private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
	[System.Xml.Serialization.XmlIgnore]
	[System.ComponentModel.DataAnnotations.Schema.NotMapped]
	public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl {
		// Created on first read and then reused, so callers never get null and repeated reads
		// return the same instance.
		get { return _AccessControl ?? (_AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); }
	}

	private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
	[System.ComponentModel.DataAnnotations.Schema.NotMapped]
	[System.Xml.Serialization.XmlIgnore]
	public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev {
		// Created lazily, like AccessControl, as a separate instance.
		get { return _AccessControlPrev ?? (_AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); }
	}

	/// <summary>
	/// Replays one action produced by GetActions, or by an equivalent producer, by matching
	/// action.Path character by character against member names. A null path is treated as empty. A
	/// path that matches no member is ignored without error.
	/// </summary>
	public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action) {
		string path = action.Path ?? "";
		// Only the VETA collection supports insert, update and delete. Other action kinds on this
		// path do nothing.
		if (path.Length == 4 && path[0] == 'V' && path[1] == 'E' && path[2] == 'T' && path[3] == 'A') {
			if (action.ActionKind == "insert")
				obvaRel.Util.LinqUtil.AddRange(VETA, obvaRel.Xsd.UtilIVersioned.GetValues<ciselnikSkutecneVCykluProvedenoVetaType>(action));
			else
			if (action.ActionKind == "update")
				obvaRel.Xsd.UtilIVersioned.ApplyChanges<ciselnikSkutecneVCykluProvedenoVetaType>(action.ChildBlocks, obvaRel.Util.LinqUtil.GetValue<ciselnikSkutecneVCykluProvedenoVetaType, string>(VETA, action.Key, x => x.kod + " " + x.plati_od + " " + x.plati_do));
			else
			if (action.ActionKind == "delete") {
				// The record is found by its composite key: kod, plati_od and plati_do joined with
				// single spaces. GetActions builds the same key for its collection diff, so both
				// sides must keep the same format.
				var child = obvaRel.Util.LinqUtil.GetValue<ciselnikSkutecneVCykluProvedenoVetaType, string>(VETA, action.Key, x => x.kod + " " + x.plati_od + " " + x.plati_do);
				VETA.Remove(child);
			}
		}
		else
		if (path.Length == 7 && path[0] == 'd' && path[1] == 'a' && path[2] == 't' && path[3] == '_' && path[4] == 'g' && path[5] == 'e' && path[6] == 'n') {
			// Assumes the action carries a date value. The Value property reads it without
			// checking that one is present.
			dat_gen = action.Value._choice_0.DateValue.Value;
		}
		else
		if (path.Length >= 1 && path[0] == 'c') {
			if (path.Length == 7 && path[1] == 'a' && path[2] == 's' && path[3] == '_' && path[4] == 'g' && path[5] == 'e' && path[6] == 'n') {
				cas_gen = action.Value._choice_0.TimeValue.Value;
			}
			else
			if (path.Length == 8 && path[1] == 'i' && path[2] == 's' && path[3] == '_' && path[4] == 'k' && path[5] == 'l' && path[6] == 'i' && path[7] == 'c') {
				cis_klic = action.Value._choice_0.StringValue;
			}
		}
		else
		if (path.Length >= 4 && path[0] == 'v' && path[1] == 'e' && path[2] == 'r' && path[3] == '_') {
			if (path.Length == 8 && path[4] == 'n' && path[5] == 'c' && path[6] == 'l' && path[7] == 'p') {
				ver_nclp = action.Value._choice_0.StringValue;
			}
			else
			if (path.Length == 6 && path[4] == 'd' && path[5] == 's') {
				ver_ds = action.Value._choice_0.StringValue;
			}
		}
		else
		if (path.Length >= 1 && path[0] == 'u') {
			// "uzi" covers both uzivatel (length 8) and uzis_verze (length 10). u_plati_od is also
			// length 10 but is told apart by the '_' in its second character.
			if (path.Length >= 3 && path[1] == 'z' && path[2] == 'i') {
				if (path.Length == 8 && path[3] == 'v' && path[4] == 'a' && path[5] == 't' && path[6] == 'e' && path[7] == 'l') {
					uzivatel = action.Value._choice_0.StringValue;
				}
				else
				if (path.Length == 10 && path[3] == 's' && path[4] == '_' && path[5] == 'v' && path[6] == 'e' && path[7] == 'r' && path[8] == 'z' && path[9] == 'e') {
					uzis_verze = action.Value._choice_0.StringValue;
				}
			}
			else
			if (path.Length == 10 && path[1] == '_' && path[2] == 'p' && path[3] == 'l' && path[4] == 'a' && path[5] == 't' && path[6] == 'i' && path[7] == '_' && path[8] == 'o' && path[9] == 'd') {
				u_plati_od = action.Value._choice_0.DateValue.Value;
			}
		}
		else
		if (path.Length == 7 && path[0] == 'z' && path[1] == 'k' && path[2] == 'r' && path[3] == 'a' && path[4] == 't' && path[5] == 'k' && path[6] == 'a') {
			zkratka = action.Value._choice_0.StringValue;
		}
		else
		if (path.Length == 5 && path[0] == 'n' && path[1] == 'a' && path[2] == 'z' && path[3] == 'e' && path[4] == 'v') {
			nazev = action.Value._choice_0.StringValue;
		}
		else
		if (path.Length >= 5 && path[0] == 'p' && path[1] == 'o' && path[2] == 'p' && path[3] == 'i' && path[4] == 's') {
			// An exact length of 5 means popis itself. Length 9 with the "_eng" suffix selects
			// popis_eng.
			if (path.Length == 5) {
				popis = action.Value._choice_0.StringValue;
			}
			else
			if (path.Length == 9 && path[5] == '_' && path[6] == 'e' && path[7] == 'n' && path[8] == 'g') {
				popis_eng = action.Value._choice_0.StringValue;
			}
		}
		else
		if (path.Length == 7 && path[0] == 's' && path[1] == 'p' && path[2] == 'r' && path[3] == 'a' && path[4] == 'v' && path[5] == 'c' && path[6] == 'e') {
			spravce = action.Value._choice_0.StringValue;
		}
	}

	/// <summary>
	/// Non-generic entry point for the versioning interface. The cast throws if newVersion is some
	/// other non-null type.
	/// </summary>
	public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion) {
		return GetActions(ctx, (_ciselnikSkutecneVCykluProvedenoType)newVersion);
	}

	/// <summary>
	/// Builds the list of actions that turn this object into newVersion. The VETA collection is
	/// diffed by its composite key, and each attribute whose value differs gets one update action
	/// that carries the old and new values.
	/// </summary>
	public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, _ciselnikSkutecneVCykluProvedenoType newVersion) {
		var response = new System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
		var _this = this;
		// A null newVersion means this object is being created. A create action is added, then the
		// method recurses with a blank object as the old side and this as the new one, so every
		// member already set also gets an update action.
		if (newVersion == null) {
			_this = new _ciselnikSkutecneVCykluProvedenoType(false);
			newVersion = this;
			obvaRel.Xsd.UtilIVersioned.AddCreateAction(response, this);
			response.AddRange(_this.GetActions(ctx, newVersion));
		} else {
			// Items are matched by kod, plati_od and plati_do joined with spaces, the same key
			// that ProcessDocumentAction uses to find them again.
			obvaRel.Xsd.UtilIVersioned.AddObjectCollectionUpdate<ciselnikSkutecneVCykluProvedenoVetaType, string>(response, ctx, "VETA", _this.VETA, newVersion.VETA, x => x.kod + " " + x.plati_od + " " + x.plati_do);
			var _v1 = _this.dat_gen;
			var _v2 = newVersion.dat_gen;
			// Nullable values differ when only one has a value, or when both have values that are
			// not equal. Two nulls count as equal.
			if (_v1.HasValue != _v2.HasValue || (_v1.HasValue && _v1.GetValueOrDefault() != _v2.GetValueOrDefault())) obvaRel.Xsd.UtilIVersioned.AddUpdate(response, "dat_gen", _this.dat_gen, newVersion.dat_gen);
			var _v3 = _this.cas_gen;
			var _v4 = newVersion.cas_gen;
			if (_v3.HasValue != _v4.HasValue || (_v3.HasValue && _v3.GetValueOrDefault() != _v4.GetValueOrDefault())) obvaRel.Xsd.UtilIVersioned.AddUpdate(response, "cas_gen", _this.cas_gen, newVersion.cas_gen);
			// String != compares contents, so a null and an empty string count as different and
			// produce an update.
			if (_this.ver_nclp != newVersion.ver_nclp) obvaRel.Xsd.UtilIVersioned.AddUpdate(response, "ver_nclp", _this.ver_nclp, newVersion.ver_nclp);
			if (_this.ver_ds != newVersion.ver_ds) obvaRel.Xsd.UtilIVersioned.AddUpdate(response, "ver_ds", _this.ver_ds, newVersion.ver_ds);
			if (_this.uzivatel != newVersion.uzivatel) obvaRel.Xsd.UtilIVersioned.AddUpdate(response, "uzivatel", _this.uzivatel, newVersion.uzivatel);
			if (_this.cis_klic != newVersion.cis_klic) obvaRel.Xsd.UtilIVersioned.AddUpdate(response, "cis_klic", _this.cis_klic, newVersion.cis_klic);
			if (_this.uzis_verze != newVersion.uzis_verze) obvaRel.Xsd.UtilIVersioned.AddUpdate(response, "uzis_verze", _this.uzis_verze, newVersion.uzis_verze);
			if (_this.zkratka != newVersion.zkratka) obvaRel.Xsd.UtilIVersioned.AddUpdate(response, "zkratka", _this.zkratka, newVersion.zkratka);
			var _v5 = _this.u_plati_od;
			var _v6 = newVersion.u_plati_od;
			if (_v5.HasValue != _v6.HasValue || (_v5.HasValue && _v5.GetValueOrDefault() != _v6.GetValueOrDefault())) obvaRel.Xsd.UtilIVersioned.AddUpdate(response, "u_plati_od", _this.u_plati_od, newVersion.u_plati_od);
			if (_this.nazev != newVersion.nazev) obvaRel.Xsd.UtilIVersioned.AddUpdate(response, "nazev", _this.nazev, newVersion.nazev);
			if (_this.popis != newVersion.popis) obvaRel.Xsd.UtilIVersioned.AddUpdate(response, "popis", _this.popis, newVersion.popis);
			if (_this.popis_eng != newVersion.popis_eng) obvaRel.Xsd.UtilIVersioned.AddUpdate(response, "popis_eng", _this.popis_eng, newVersion.popis_eng);
			if (_this.spravce != newVersion.spravce) obvaRel.Xsd.UtilIVersioned.AddUpdate(response, "spravce", _this.spravce, newVersion.spravce);
		}
		return response;
	}

	/// <summary>
	/// Backing list for VETA. It is exposed through the property so that assignments can attach
	/// parent links and listeners.
	/// </summary>
	protected System.ComponentModel.BindingList<ciselnikSkutecneVCykluProvedenoVetaType> _VETA;
	/// <summary>
	/// The attribute declares at least one record, with int.MaxValue as the upper bound.
	/// ValidateVETA enforces the minimum.
	/// </summary>
	[obvaRel.Util.FieldAttribute(Label = "VETA", MinOccurs = 1, MaxOccurs = 2147483647, Optional = false, NodeUri = "_ciselnikSkutecneVCykluProvedenoType:VETA", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
	[System.Runtime.Serialization.DataMemberAttribute(Name = "VETA")]
	[System.Xml.Serialization.XmlElement(ElementName = "VETA")]
	public System.ComponentModel.BindingList<ciselnikSkutecneVCykluProvedenoVetaType> VETA {
		get {
			return _VETA;
		}
		// Assigning the same list instance again returns early, so no duplicate ListChanged
		// handler is attached and no notification is raised.
		set {
			if (value == _VETA)
				return;
			_VETA = value;
			// Items already in the new list get their __Parent here. Items added later are handled
			// by the ListChanged handler.
			if (value != null) {
				foreach(var item in value) {
					item.__Parent = this;
				}
				VETA.ListChanged += (sender, e) => {
					// Only ItemAdded sets __Parent, and a null item at the new index is skipped.
					// Every kind of list change is still reported to tree listeners as a change of
					// "VETA".
					if (e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded && VETA[e.NewIndex] != null) {
						VETA[e.NewIndex].__Parent = this;
					}
					obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs("VETA"));
				};
			}
			// Raised even when the new value is null. Through CallerMemberName, the notification
			// carries the name "VETA".
			NotifyPropertyChanged();
		}
	}

	protected System.Nullable< obvaRel.Xsd.AtomicTypes.Date > _dat_gen;
	[System.Runtime.Serialization.DataMemberAttribute(Name = "dat_gen")]
	[obvaRel.Util.FieldAttribute(Label = "dat_gen", Required = true, Optional = false, NodeUri = "_ciselnikSkutecneVCykluProvedenoType:dat_gen", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
	public System.Nullable< obvaRel.Xsd.AtomicTypes.Date > dat_gen {
		get {
			return _dat_gen;
		}
		// Nullable equality treats two nulls as equal, so setting null again raises nothing. Every
		// setter below follows the same pattern: it returns when the value is unchanged and raises
		// a notification otherwise.
		set {
			if (value == _dat_gen)
				return;
			_dat_gen = value;
			NotifyPropertyChanged();
		}
	}

	protected System.Nullable< obvaRel.Xsd.AtomicTypes.Time > _cas_gen;
	[obvaRel.Util.FieldAttribute(Label = "cas_gen", Required = true, Optional = false, NodeUri = "_ciselnikSkutecneVCykluProvedenoType:cas_gen", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
	[System.Runtime.Serialization.DataMemberAttribute(Name = "cas_gen")]
	public System.Nullable< obvaRel.Xsd.AtomicTypes.Time > cas_gen {
		get {
			return _cas_gen;
		}
		set {
			if (value == _cas_gen)
				return;
			_cas_gen = value;
			NotifyPropertyChanged();
		}
	}

	/// <summary>
	/// Declared as required, with 1 to 8 characters. The setter stores any value, and only Validate
	/// reports values outside these limits.
	/// </summary>
	protected string _ver_nclp;
	[System.Xml.Serialization.XmlAttribute(AttributeName = "ver_nclp")]
	[obvaRel.Util.FieldAttribute(Label = "ver_nclp", MinLength = 1, MaxLength = 8, Required = true, Optional = false, NodeUri = "_ciselnikSkutecneVCykluProvedenoType:ver_nclp", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
	[System.ComponentModel.DataAnnotations.MaxLength(8)]
	[System.Runtime.Serialization.DataMemberAttribute(Name = "ver_nclp")]
	public string ver_nclp {
		get {
			return _ver_nclp;
		}
		set {
			if (value == _ver_nclp)
				return;
			_ver_nclp = value;
			NotifyPropertyChanged();
		}
	}

	protected string _ver_ds;
	[obvaRel.Util.FieldAttribute(Label = "ver_ds", MinLength = 1, MaxLength = 8, Required = true, Optional = false, NodeUri = "_ciselnikSkutecneVCykluProvedenoType:ver_ds", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
	[System.Runtime.Serialization.DataMemberAttribute(Name = "ver_ds")]
	[System.Xml.Serialization.XmlAttribute(AttributeName = "ver_ds")]
	[System.ComponentModel.DataAnnotations.MaxLength(8)]
	public string ver_ds {
		get {
			return _ver_ds;
		}
		set {
			if (value == _ver_ds)
				return;
			_ver_ds = value;
			NotifyPropertyChanged();
		}
	}

	/// <summary>
	/// Optional in the metadata, which is why ValidateUzivatel reports no "Required" violation.
	/// </summary>
	protected string _uzivatel;
	[obvaRel.Util.FieldAttribute(Label = "uzivatel", MinLength = 1, MaxLength = 50, Optional = true, NodeUri = "_ciselnikSkutecneVCykluProvedenoType:uzivatel", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
	[System.Runtime.Serialization.DataMemberAttribute(Name = "uzivatel")]
	[System.Xml.Serialization.XmlAttribute(AttributeName = "uzivatel")]
	[System.ComponentModel.DataAnnotations.MaxLength(50)]
	public string uzivatel {
		get {
			return _uzivatel;
		}
		set {
			if (value == _uzivatel)
				return;
			_uzivatel = value;
			NotifyPropertyChanged();
		}
	}

	protected string _cis_klic;
	[System.Xml.Serialization.XmlAttribute(AttributeName = "cis_klic")]
	[System.Runtime.Serialization.DataMemberAttribute(Name = "cis_klic")]
	[obvaRel.Util.FieldAttribute(Label = "cis_klic", MinLength = 1, MaxLength = 50, Optional = true, NodeUri = "_ciselnikSkutecneVCykluProvedenoType:cis_klic", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
	[System.ComponentModel.DataAnnotations.MaxLength(50)]
	public string cis_klic {
		get {
			return _cis_klic;
		}
		set {
			if (value == _cis_klic)
				return;
			_cis_klic = value;
			NotifyPropertyChanged();
		}
	}

	protected string _uzis_verze;
	/// <summary>
	/// The Description carries an example format for this value. Length 1 to 20 is enforced only by
	/// validation.
	/// </summary>
	[obvaRel.Util.FieldAttribute(Label = "uzis_verze", Description = "rokcilovectvrtleti 201520", MinLength = 1, MaxLength = 20, Required = true, Optional = false, NodeUri = "_ciselnikSkutecneVCykluProvedenoType:uzis_verze", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
	[System.Runtime.Serialization.DataMemberAttribute(Name = "uzis_verze")]
	[System.Xml.Serialization.XmlAttribute(AttributeName = "uzis_verze")]
	[System.ComponentModel.DataAnnotations.MaxLength(20)]
	public string uzis_verze {
		get {
			return _uzis_verze;
		}
		set {
			if (value == _uzis_verze)
				return;
			_uzis_verze = value;
			NotifyPropertyChanged();
		}
	}

	protected string _zkratka;
	[System.ComponentModel.DataAnnotations.MaxLength(8)]
	[System.Runtime.Serialization.DataMemberAttribute(Name = "zkratka")]
	[System.Xml.Serialization.XmlAttribute(AttributeName = "zkratka")]
	[obvaRel.Util.FieldAttribute(Label = "zkratka", Description = "Původní název číselníku do 8 znaků", MinLength = 1, MaxLength = 8, Optional = true, NodeUri = "_ciselnikSkutecneVCykluProvedenoType:zkratka", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
	public string zkratka {
		get {
			return _zkratka;
		}
		set {
			if (value == _zkratka)
				return;
			_zkratka = value;
			NotifyPropertyChanged();
		}
	}

	protected System.Nullable< obvaRel.Xsd.AtomicTypes.Date > _u_plati_od;
	[System.Runtime.Serialization.DataMemberAttribute(Name = "u_plati_od")]
	[obvaRel.Util.FieldAttribute(Label = "u_plati_od", Description = "první den čtvrtletí", Required = true, Optional = false, NodeUri = "_ciselnikSkutecneVCykluProvedenoType:u_plati_od", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
	public System.Nullable< obvaRel.Xsd.AtomicTypes.Date > u_plati_od {
		get {
			return _u_plati_od;
		}
		set {
			if (value == _u_plati_od)
				return;
			_u_plati_od = value;
			NotifyPropertyChanged();
		}
	}

	protected string _nazev;
	[System.Xml.Serialization.XmlAttribute(AttributeName = "nazev")]
	[System.ComponentModel.DataAnnotations.MaxLength(50)]
	[obvaRel.Util.FieldAttribute(Label = "nazev", Description = "Název číselníku v JTP", MinLength = 1, MaxLength = 50, Required = true, Optional = false, NodeUri = "_ciselnikSkutecneVCykluProvedenoType:nazev", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
	[System.Runtime.Serialization.DataMemberAttribute(Name = "nazev")]
	public string nazev {
		get {
			return _nazev;
		}
		set {
			if (value == _nazev)
				return;
			_nazev = value;
			NotifyPropertyChanged();
		}
	}

	protected string _popis;
	[System.Runtime.Serialization.DataMemberAttribute(Name = "popis")]
	[System.ComponentModel.DataAnnotations.MaxLength(255)]
	[obvaRel.Util.FieldAttribute(Label = "popis", Description = "Popis číselníku pro zobrazení v DASTA jako vysvětlení", MinLength = 1, MaxLength = 255, Required = true, Optional = false, NodeUri = "_ciselnikSkutecneVCykluProvedenoType:popis", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
	[System.Xml.Serialization.XmlAttribute(AttributeName = "popis")]
	public string popis {
		get {
			return _popis;
		}
		set {
			if (value == _popis)
				return;
			_popis = value;
			NotifyPropertyChanged();
		}
	}

	protected string _popis_eng;
	[System.ComponentModel.DataAnnotations.MaxLength(255)]
	[obvaRel.Util.FieldAttribute(Label = "popis_eng", Description = "Volitelně popis v angličtině", MinLength = 1, MaxLength = 255, Optional = true, NodeUri = "_ciselnikSkutecneVCykluProvedenoType:popis_eng", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
	[System.Runtime.Serialization.DataMemberAttribute(Name = "popis_eng")]
	[System.Xml.Serialization.XmlAttribute(AttributeName = "popis_eng")]
	public string popis_eng {
		get {
			return _popis_eng;
		}
		set {
			if (value == _popis_eng)
				return;
			_popis_eng = value;
			NotifyPropertyChanged();
		}
	}

	protected string _spravce;
	[obvaRel.Util.FieldAttribute(Label = "spravce", MinLength = 1, MaxLength = 20, Required = true, Optional = false, NodeUri = "_ciselnikSkutecneVCykluProvedenoType:spravce", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
	[System.ComponentModel.DataAnnotations.MaxLength(20)]
	[System.Xml.Serialization.XmlAttribute(AttributeName = "spravce")]
	[System.Runtime.Serialization.DataMemberAttribute(Name = "spravce")]
	public string spravce {
		get {
			return _spravce;
		}
		set {
			if (value == _spravce)
				return;
			_spravce = value;
			NotifyPropertyChanged();
		}
	}

	/// <summary>
	/// Back-reference to the owner. The VETA setter fills it in on child items. The XmlIgnore
	/// attribute keeps XmlSerializer from treating it as an element.
	/// </summary>
	private object _ParentObj;
	[System.Xml.Serialization.XmlElement(ElementName = "__Parent")]
	[System.Xml.Serialization.XmlIgnore]
	[System.Runtime.Serialization.DataMemberAttribute(Name = "__Parent")]
	[System.ComponentModel.DataAnnotations.Schema.NotMapped]
	[obvaRel.Util.FieldAttribute(Required = true, Optional = false, NodeUri = "_ciselnikSkutecneVCykluProvedenoType:__Parent")]
	public object __Parent {
		get { return _ParentObj; }
		set { _ParentObj = value; }
	}

	/// <summary>
	/// Joins the text form of each member with ", " and drops empty parts. VETA items are joined
	/// first, so an object with only nazev set returns just that name.
	/// </summary>
	public override string ToString() {
		return obvaRel.Util.LinqUtil.Join(new string[] {
			VETA == null ? "" : obvaRel.Util.LinqUtil.Join(VETA.Select(o => o + ""), ", "),	dat_gen + "",	cas_gen + "",	ver_nclp ?? "",	ver_ds ?? "",	uzivatel ?? "",	cis_klic ?? "",	uzis_verze ?? "",	zkratka ?? "",	u_plati_od + "",	nazev ?? "",	popis ?? "",	popis_eng ?? "",	spravce ?? ""
		}.Where(o => o != ""), ", ");
	}

	/// <summary>
	/// Builds a display tree of this object. ctx remembers which objects have already been mapped.
	/// A second visit to the same object copies the children of its earlier node instead of
	/// rebuilding them, which keeps repeated references and cycles from being expanded again. A new
	/// context is created when none is given.
	/// </summary>
	public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
		if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
		var n = _n ?? new obvaRel.Xsd.Node() { Name = "_ciselnikSkutecneVCykluProvedenoType" };
		obvaRel.Xsd.Node nodeType;
		if (ctx.TryGetNode(this, out nodeType)) {
			// Type already serialized - only make a reference to the type
			n.AddChildrenFromTypeNode(nodeType);
			return n;
		}
		// Registered before any children are built, so a child that refers back to this object
		// finds it already mapped.
		ctx.AddNode(this, n);
		// Required members always get a node, even when empty. Optional ones (uzivatel, cis_klic,
		// zkratka, popis_eng) are added only when not null. Each node holds both the text form and
		// the raw value.
		n.Add(new obvaRel.Xsd.Node() { Name = "dat_gen", Label = "dat_gen", Value = dat_gen + "", ValueObj = dat_gen, MinOccurs=1, MaxOccurs=1 });	n.Add(new obvaRel.Xsd.Node() { Name = "cas_gen", Label = "cas_gen", Value = cas_gen + "", ValueObj = cas_gen, MinOccurs=1, MaxOccurs=1 });	n.Add(new obvaRel.Xsd.Node() { Name = "ver_nclp", Label = "ver_nclp", Value = ver_nclp ?? "", ValueObj = ver_nclp, MinOccurs=1, MaxOccurs=1 });	n.Add(new obvaRel.Xsd.Node() { Name = "ver_ds", Label = "ver_ds", Value = ver_ds ?? "", ValueObj = ver_ds, MinOccurs=1, MaxOccurs=1 });	if (uzivatel != null) n.Add(new obvaRel.Xsd.Node() { Name = "uzivatel", Label = "uzivatel", Value = uzivatel ?? "", ValueObj = uzivatel, MinOccurs=0, MaxOccurs=1 });	if (cis_klic != null) n.Add(new obvaRel.Xsd.Node() { Name = "cis_klic", Label = "cis_klic", Value = cis_klic ?? "", ValueObj = cis_klic, MinOccurs=0, MaxOccurs=1 });	n.Add(new obvaRel.Xsd.Node() { Name = "uzis_verze", Label = "uzis_verze", Description = "rokcilovectvrtleti 201520", Value = uzis_verze ?? "", ValueObj = uzis_verze, MinOccurs=1, MaxOccurs=1 });	if (zkratka != null) n.Add(new obvaRel.Xsd.Node() { Name = "zkratka", Label = "zkratka", Description = "Původní název číselníku do 8 znaků", Value = zkratka ?? "", ValueObj = zkratka, MinOccurs=0, MaxOccurs=1 });	n.Add(new obvaRel.Xsd.Node() { Name = "u_plati_od", Label = "u_plati_od", Description = "první den čtvrtletí", Value = u_plati_od + "", ValueObj = u_plati_od, MinOccurs=1, MaxOccurs=1 });	n.Add(new obvaRel.Xsd.Node() { Name = "nazev", Label = "nazev", Description = "Název číselníku v JTP", Value = nazev ?? "", ValueObj = nazev, MinOccurs=1, MaxOccurs=1 });	n.Add(new obvaRel.Xsd.Node() { Name = "popis", Label = "popis", Description = "Popis číselníku pro zobrazení v DASTA jako vysvětlení", Value = popis ?? "", ValueObj = popis, MinOccurs=1, MaxOccurs=1 });	if (popis_eng != null) n.Add(new obvaRel.Xsd.Node() { Name = "popis_eng", Label = "popis_eng", Description = "Volitelně popis v angličtině", Value = popis_eng ?? "", ValueObj = popis_eng, MinOccurs=0, MaxOccurs=1 });	n.Add(new obvaRel.Xsd.Node() { Name = "spravce", Label = "spravce", Value = spravce ?? "", ValueObj = spravce, MinOccurs=1, MaxOccurs=1 });if (VETA != null) {
			// Zero-based position of each VETA child among those that implement ITree. Items that
			// do not implement it are skipped and take no index.
			int veror = 0;
			foreach(var __obj in VETA.OfType<obvaRel.Xsd.ITree>()) {
				n.Add(__obj.ToNode(new obvaRel.Xsd.Node() { Name = "VETA", Label = "VETA", ValueObj = __obj, Index = veror, MinOccurs=1, MaxOccurs=int.MaxValue }, ctx));
				veror++;
			}
		}
		// Set at the end so the root node, whether newly created or passed in, points back to this
		// object.
		n.ValueObj = this;
		return n;
	}
}
}
