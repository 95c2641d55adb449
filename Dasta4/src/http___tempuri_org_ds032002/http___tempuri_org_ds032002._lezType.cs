/*
 * Converts one XML element of the ds032002 namespace into a mutable object and back, and keeps the
 * object checkable, copyable and viewable as a tree. Serialize writes nine string attributes
 * followed by six child elements. The static Deserialize reads the same attributes by name and the
 * children in one fixed sequence; it records problems on the reader rather than throwing, and only
 * the stream overload raises the collected errors at the end. Validate checks the required and
 * enumerated attributes and recurses into the three child objects under a growing path, while
 * property setters raise change notifications and set __Parent on those child objects.
 */
using obvaRel.Util;
//xmlns:ds="http://tempuri.org/ds032002"
using obvaRel.Xsd;
using System;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using ValidationContext = obvaRel.Xsd.ValidationContext;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.CompilerServices;
using System.Xml;
using System.Xml.Serialization;
using SuppressWarning=System.Diagnostics.CodeAnalysis.SuppressMessageAttribute;

namespace Dasta4.http___tempuri_org_ds032002 {

[global::obvaRel.Util.FieldAttribute(NodeUri="http://tempuri.org/ds032002:_lezType", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
public class _lezType: INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable {

	/// <summary>
	/// The parameterless constructor runs InitDefaults, so objects created by Deserialize receive
	/// defaults before any attribute is read from the XML.
	/// </summary>
	public _lezType() {
		InitDefaults();
	}
	public _lezType(bool initDefaults) {
		if (initDefaults) InitDefaults();
	}
	/// <summary>
	/// The method body is empty here. It is virtual so that a derived type can add defaults, which
	/// both constructors then pick up.
	/// </summary>
	public virtual void InitDefaults() {
	}

	public event PropertyChangedEventHandler PropertyChanged;
	/// <summary>
	/// Exceptions thrown by PropertyChanged subscribers are caught and written to Trace, so a
	/// failing handler cannot abort the setter that raised the event. NotifyListener runs
	/// afterwards in every case. Every setter passes its name explicitly, so the CallerMemberName
	/// default is not relied on.
	/// </summary>
	protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "") {
		try {
			if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
		} catch (Exception ex) {
			System.Diagnostics.Trace.WriteLine(ex.ToString());
		}
		this.NotifyListener(new PropertyChangedEventArgs(propertyName));
	}

	/// <summary>
	/// Attributes are written before any child element because XmlWriter accepts attributes only
	/// while the start tag is still open. The order of the elements matches the order that
	/// Deserialize expects. The enclosing element is not written here, so the caller must already
	/// have started it, as SerializeAsElement does.
	/// </summary>
	public virtual void Serialize(XmlWriter xw) {
		xw.WriteAttribute(typ_med, "typ_med", "");
		xw.WriteAttribute(ind_oprav_sd, "ind_oprav_sd", "");
		xw.WriteAttribute(nazev_lek, "nazev_lek", "");
		xw.WriteAttribute(gene_lek, "gene_lek", "");
		xw.WriteAttribute(kod_lek, "kod_lek", "");
		xw.WriteAttribute(cis_kod_lek, "cis_kod_lek", "");
		xw.WriteAttribute(kod_atc, "kod_atc", "");
		xw.WriteAttribute(kod_atb, "kod_atb", "");
		xw.WriteAttribute(dat_vb, "dat_vb", "");
		xw.WriteSerializableElement(this.dat_od, "dat_od", "http://tempuri.org/ds032002");
		xw.WriteSerializableElement(this.dat_do, "dat_do", "http://tempuri.org/ds032002");
		xw.WriteElement(rozpis_v, "rozpis_v", "http://tempuri.org/ds032002");
		xw.WriteElement(magistraliter, "magistraliter", "http://tempuri.org/ds032002");
		xw.WriteElement(pozn, "pozn", "http://tempuri.org/ds032002");
		xw.WriteSerializableElement(this.autor, "autor", "http://tempuri.org/ds032002");
	}

	public virtual void SerializeAsElement(XmlWriter xw) {
		xw.WriteStartElement("_lezType", "http://tempuri.org/ds032002");
		Serialize(xw);
		xw.WriteEndElement();
	}

	/// <summary>
	/// The reader must be positioned on the element's start tag. The first pass only reports
	/// problems: any attribute that is not a namespace declaration, not an xsi attribute and not in
	/// the allowed set becomes an UnexpectedAttributeException, and parsing carries on.
	/// </summary>
	public static _lezType Deserialize(XmlReaderEx xr)  {
		if (xr.MoveToFirstAttribute()) {
			// Keys are built as namespace + ":" + local name, so an unqualified typ_med gives
			// ":typ_med" and matches. The same name in any namespace gives "ns:typ_med" and is
			// reported.
			var allowedAttrsS = new HashSet<string> { ":typ_med", ":ind_oprav_sd", ":nazev_lek", ":gene_lek", ":kod_lek", ":cis_kod_lek", ":kod_atc", ":kod_atb", ":dat_vb" };
			do {
				if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !allowedAttrsS.Contains(xr.NamespaceURI + ":" + xr.LocalName)) {
					xr.AddException(new UnexpectedAttributeException(xr) {XsdPath = @"C:\hg\dasta4\ds032002.xsd",XsdLineNr = 1094});
				}
			} while (xr.MoveToNextAttribute());
		}
		// Attributes are looked up by name, so their order in the XML does not matter. Absent
		// attributes leave the property at whatever the constructor set.
		var ox = new _lezType();
		if (xr.MoveToAttribute("typ_med", "")) {
			xr.Try(() => ox.typ_med = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 1104);
		}
		if (xr.MoveToAttribute("ind_oprav_sd", "")) {
			xr.Try(() => ox.ind_oprav_sd = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 1112);
		}
		if (xr.MoveToAttribute("nazev_lek", "")) {
			xr.Try(() => ox.nazev_lek = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 1123);
		}
		if (xr.MoveToAttribute("gene_lek", "")) {
			xr.Try(() => ox.gene_lek = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 1124);
		}
		if (xr.MoveToAttribute("kod_lek", "")) {
			xr.Try(() => ox.kod_lek = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 1125);
		}
		if (xr.MoveToAttribute("cis_kod_lek", "")) {
			xr.Try(() => ox.cis_kod_lek = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 1126);
		}
		if (xr.MoveToAttribute("kod_atc", "")) {
			xr.Try(() => ox.kod_atc = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 1127);
		}
		if (xr.MoveToAttribute("kod_atb", "")) {
			xr.Try(() => ox.kod_atb = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 1128);
		}
		if (xr.MoveToAttribute("dat_vb", "")) {
			xr.Try(() => ox.dat_vb = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 1129);
		}
		// MoveToElement returns the reader from the attribute nodes to the element itself, so that
		// IsEmptyElement and Depth describe the element rather than its last attribute.
		xr.MoveToElement();
		if (!xr.IsEmptyElement) {
			// initialDepth lets the error branch below skip forward to this element's own end tag.
			var initialDepth = xr.Depth;
			xr.ObjectParsingStart(ox);
			xr.Read();
			// Each check looks only at the current node, so children are accepted strictly in this
			// sequence. For example, with pozn followed by rozpis_v, the rozpis_v and
			// magistraliter checks see pozn and pass over it, pozn is read, and the autor check
			// then sees rozpis_v. The leftover node then reaches the unexpected-node branch.
			if (dat_od.CanDeserialize(xr, "dat_od", "http://tempuri.org/ds032002")) ox.dat_od = dat_od.Deserialize(xr);
			if (dat_do.CanDeserialize(xr, "dat_do", "http://tempuri.org/ds032002")) ox.dat_do = dat_do.Deserialize(xr);
			if (xr.IsElement("rozpis_v", "http://tempuri.org/ds032002") && !xr.SkipNill()) {
				xr.Try(() => ox.rozpis_v = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2987);
			}
			if (xr.IsElement("magistraliter", "http://tempuri.org/ds032002") && !xr.SkipNill()) {
				xr.Try(() => ox.magistraliter = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2974);
			}
			if (xr.IsElement("pozn", "http://tempuri.org/ds032002") && !xr.SkipNill()) {
				xr.Try(() => ox.pozn = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2980);
			}
			if (autor.CanDeserialize(xr, "autor", "http://tempuri.org/ds032002")) ox.autor = autor.Deserialize(xr);
			// The loop reads until the depth is back at initialDepth, that is, until this
			// element's end tag. The Read at the end of the method then moves past that end tag,
			// so the caller resumes at the next sibling.
			if (xr.NodeType != XmlNodeType.EndElement) {
				xr.AddException(new UnexpectedNodeException(xr) {XsdPath = @"C:\hg\dasta4\ds032002.xsd",XsdLineNr = 1094});
				while (xr.Read() && xr.Depth != initialDepth) ;
			}
		} else {
			// An empty element also gets ObjectParsingStart, so that every object is paired with
			// the ObjectParsingEnd call after the shared Read.
			xr.ObjectParsingStart(ox);
		}
		xr.Read();
		xr.ObjectParsingEnd(ox);
		return ox;
	}
	/// <summary>
	/// Errors from parsing, and any content left after the root object, are gathered on the reader.
	/// ThrowExceptionsIfAny then raises them together, so recorded attribute and node problems
	/// surface only at this level.
	/// </summary>
	public static _lezType Deserialize(System.IO.Stream sr, string path = null)  {
		using (var xr = XmlReaderEx.Create(sr, null, path)) {
			_lezType rootObj = null;
			try {
				rootObj = Deserialize(xr);
				if (!xr.EOF) {
					xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
				}
			} catch (Exception ex) {
				xr.AddException(ex);
			}
			xr.ThrowExceptionsIfAny();
			return rootObj;
		}
	}
	public static _lezType Deserialize(string s)  {
		// The string is encoded as UTF-8 bytes before parsing, whatever encoding its XML
		// declaration names.
		return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
	}
	public static _lezType DeserializeFromFile(string path)  {
		using (var sr = System.IO.File.OpenRead(path)) { return Deserialize(sr, null); }
	}
	/// <summary>
	/// Only the file read is asynchronous: the whole file is copied into memory and then parsed
	/// synchronously. Without rewinding Position to 0, the parser would start at the end of the
	/// buffer and see no data.
	/// </summary>
	public async static System.Threading.Tasks.Task<_lezType> DeserializeFromFileAsync(string path)  {
		using (var buf = new System.IO.MemoryStream()) {
			using (var sr = System.IO.File.OpenRead(path)) {
				await sr.CopyToAsync(buf);
				buf.Position = 0;
				return Deserialize(buf, null);
			}
		}
	}

	/// <summary>
	/// Returns true only when the reader sits on a start element with both the given local name and
	/// the given namespace. Parent types use it to decide whether the next child belongs to this
	/// type.
	/// </summary>
	public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
		return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
	}

	/// <summary>
	/// When anonymous is true, a step with a one-based position taken from the context counter is
	/// appended to the path. For example, path "r" with a counter value of 0 gives "r/Q{…}lez[1]",
	/// and a null counter adds no brackets. calledFromDerived suppresses the before and after hooks
	/// so that a derived type can call them exactly once itself.
	/// </summary>
	public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
		if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
		if (anonymous) {
			index = ctx.GetCountOfElementAndIncrement("Q{http://tempuri.org/ds032002}lez");
			path = (path == null ? "" : path + "/")+"Q{http://tempuri.org/ds032002}lez"+ (index == null ? "" : "["+(index+1)+"]");
		}
		// Children are validated with anonymous false, because each child's full path is already
		// built here.
		ValidateDat_od(ctx, path);
		ValidateDat_do(ctx, path);
		ValidateRozpis_v(ctx, path);
		ValidateMagistraliter(ctx, path);
		ValidatePozn(ctx, path);
		ValidateAutor(ctx, path);
		ValidateTyp_med(ctx, path);
		ValidateInd_oprav_sd(ctx, path);
		ValidateNazev_lek(ctx, path);
		ValidateGene_lek(ctx, path);
		ValidateKod_lek(ctx, path);
		ValidateCis_kod_lek(ctx, path);
		ValidateKod_atc(ctx, path);
		ValidateKod_atb(ctx, path);
		ValidateDat_vb(ctx, path);
		if (!calledFromDerived) ctx.Validate(this, path, anonymous);
	}
	/// <summary>
	/// The child path is the parent path plus one qualified step, for example "p" gives
	/// "p/Q{…}dat_od". A null parent path yields just the step.
	/// </summary>
	public void ValidateDat_od(ValidationContext ctx, string path = null) {
		if (this.dat_od != null) {
			this.dat_od.Validate(ctx, (path == null ? "" : path + "/")+"Q{http://tempuri.org/ds032002}dat_od", false, false, 0);
		}
	}
	public void ValidateDat_do(ValidationContext ctx, string path = null) {
		if (this.dat_do != null) {
			this.dat_do.Validate(ctx, (path == null ? "" : path + "/")+"Q{http://tempuri.org/ds032002}dat_do", false, false, 0);
		}
	}
	public void ValidateRozpis_v(ValidationContext ctx, string path = null) {
		if (this.rozpis_v != null) {
		}
	}
	public void ValidateMagistraliter(ValidationContext ctx, string path = null) {
		if (this.magistraliter != null) {
		}
	}
	public void ValidatePozn(ValidationContext ctx, string path = null) {
		if (this.pozn != null) {
		}
	}
	public void ValidateAutor(ValidationContext ctx, string path = null) {
		if (this.autor != null) {
			this.autor.Validate(ctx, (path == null ? "" : path + "/")+"Q{http://tempuri.org/ds032002}autor", false, false, 0);
		}
	}
	/// <summary>
	/// typ_med is required. Null adds a Required violation, and any other value outside "T" and "P"
	/// adds an Enumeration violation carrying that value. The match is case-sensitive, so "t"
	/// fails.
	/// </summary>
	public void ValidateTyp_med(ValidationContext ctx, string path = null) {
		if (typ_med != null) {
			string[] enums = new [] { "T", "P" };
			if (!enums.Contains(typ_med ?? "")) ctx.AddViolation(new SchemaViolation(path+"[@typ_med]", "Enumeration", "new []{\"T\", \"P\"}", typ_med, typ_med){XsdPath = @"C:\hg\dasta4\ds032002.xsd",XsdLineNr = 1104});
		} else ctx.AddViolation(new SchemaViolation(path+"[@typ_med]", "Required"){XsdPath = @"C:\hg\dasta4\ds032002.xsd",XsdLineNr = 1104});
	}
	/// <summary>
	/// This follows the same rule as typ_med, with five allowed single-letter codes.
	/// </summary>
	public void ValidateInd_oprav_sd(ValidationContext ctx, string path = null) {
		if (ind_oprav_sd != null) {
			string[] enums = new [] { "N", "E", "S", "U", "Z" };
			if (!enums.Contains(ind_oprav_sd ?? "")) ctx.AddViolation(new SchemaViolation(path+"[@ind_oprav_sd]", "Enumeration", "new []{\"N\", \"E\", \"S\", \"U\", \"Z\"}", ind_oprav_sd, ind_oprav_sd){XsdPath = @"C:\hg\dasta4\ds032002.xsd",XsdLineNr = 1112});
		} else ctx.AddViolation(new SchemaViolation(path+"[@ind_oprav_sd]", "Required"){XsdPath = @"C:\hg\dasta4\ds032002.xsd",XsdLineNr = 1112});
	}
	/// <summary>
	/// Only presence is checked, so an empty string passes.
	/// </summary>
	public void ValidateNazev_lek(ValidationContext ctx, string path = null) {
		if (this.nazev_lek != null) {
		} else ctx.AddViolation(new SchemaViolation(path+"[@nazev_lek]", "Required"){XsdPath = @"C:\hg\dasta4\ds032002.xsd",XsdLineNr = 1123});
	}
	public void ValidateGene_lek(ValidationContext ctx, string path = null) {
		if (this.gene_lek != null) {
		}
	}
	public void ValidateKod_lek(ValidationContext ctx, string path = null) {
		if (this.kod_lek != null) {
		}
	}
	public void ValidateCis_kod_lek(ValidationContext ctx, string path = null) {
		if (this.cis_kod_lek != null) {
		}
	}
	public void ValidateKod_atc(ValidationContext ctx, string path = null) {
		if (this.kod_atc != null) {
		}
	}
	public void ValidateKod_atb(ValidationContext ctx, string path = null) {
		if (this.kod_atb != null) {
		}
	}
	public void ValidateDat_vb(ValidationContext ctx, string path = null) {
		if (this.dat_vb != null) {
		}
	}


	/// <summary>
	/// Child-object setters set the new value's __Parent to this object. Assigning null, or
	/// replacing a child, leaves the old child's __Parent unchanged.
	/// </summary>
	protected dat_od _dat_od;
	[global::obvaRel.Util.FieldAttribute(Label="dat_od", Optional=true, NodeUri="http://tempuri.org/ds032002:_lezType:dat_od", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
	public dat_od dat_od {
		get { return _dat_od; }
		set {
			if (value != _dat_od) {
				_dat_od = value;
				if (value != null) value.__Parent = this;
				NotifyPropertyChanged("dat_od");
			}
		}
	}
	protected dat_do _dat_do;
	[global::obvaRel.Util.FieldAttribute(Label="dat_do", Optional=true, NodeUri="http://tempuri.org/ds032002:_lezType:dat_do", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
	public dat_do dat_do {
		get { return _dat_do; }
		set {
			if (value != _dat_do) {
				_dat_do = value;
				if (value != null) value.__Parent = this;
				NotifyPropertyChanged("dat_do");
			}
		}
	}
	/// <summary>
	/// For strings, != compares content, so assigning equal text raises no change notification.
	/// </summary>
	protected string _rozpis_v;
	[global::obvaRel.Util.FieldAttribute(Label="rozpis_v", Optional=true, NodeUri="http://tempuri.org/ds032002:_lezType:rozpis_v", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
	public string rozpis_v {
		get { return _rozpis_v; }
		set {
			if (value != _rozpis_v) {
				_rozpis_v = value; 
				NotifyPropertyChanged("rozpis_v");
			}
}
	}
	protected string _magistraliter;
	[global::obvaRel.Util.FieldAttribute(Label="magistraliter", Optional=true, NodeUri="http://tempuri.org/ds032002:_lezType:magistraliter", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
	public string magistraliter {
		get { return _magistraliter; }
		set {
			if (value != _magistraliter) {
				_magistraliter = value; 
				NotifyPropertyChanged("magistraliter");
			}
}
	}
	protected string _pozn;
	[global::obvaRel.Util.FieldAttribute(Label="pozn", Optional=true, NodeUri="http://tempuri.org/ds032002:_lezType:pozn", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
	public string pozn {
		get { return _pozn; }
		set {
			if (value != _pozn) {
				_pozn = value; 
				NotifyPropertyChanged("pozn");
			}
}
	}
	protected autor _autor;
	[global::obvaRel.Util.FieldAttribute(Label="autor", Optional=true, NodeUri="http://tempuri.org/ds032002:_lezType:autor", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
	public autor autor {
		get { return _autor; }
		set {
			if (value != _autor) {
				_autor = value;
				if (value != null) value.__Parent = this;
				NotifyPropertyChanged("autor");
			}
		}
	}
	/// <summary>
	/// The Required and Enumeration metadata mirror the checks in ValidateTyp_med.
	/// </summary>
	protected string _typ_med;
	[global::obvaRel.Util.FieldAttribute(Label="typ_med", Enumeration=new[]{"T","P"}, Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_lezType:typ_med", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
	public string typ_med {
		get { return _typ_med; }
		set {
			if (value != _typ_med) {
				_typ_med = value; 
				NotifyPropertyChanged("typ_med");
			}
}
	}
	protected string _ind_oprav_sd;
	[global::obvaRel.Util.FieldAttribute(Label="ind_oprav_sd", Enumeration=new[]{"N","E","S","U","Z"}, Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_lezType:ind_oprav_sd", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
	public string ind_oprav_sd {
		get { return _ind_oprav_sd; }
		set {
			if (value != _ind_oprav_sd) {
				_ind_oprav_sd = value; 
				NotifyPropertyChanged("ind_oprav_sd");
			}
}
	}
	protected string _nazev_lek;
	[global::obvaRel.Util.FieldAttribute(Label="nazev_lek", Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_lezType:nazev_lek", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
	public string nazev_lek {
		get { return _nazev_lek; }
		set {
			if (value != _nazev_lek) {
				_nazev_lek = value; 
				NotifyPropertyChanged("nazev_lek");
			}
}
	}
	protected string _gene_lek;
	[global::obvaRel.Util.FieldAttribute(Label="gene_lek", Optional=true, NodeUri="http://tempuri.org/ds032002:_lezType:gene_lek", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
	public string gene_lek {
		get { return _gene_lek; }
		set {
			if (value != _gene_lek) {
				_gene_lek = value; 
				NotifyPropertyChanged("gene_lek");
			}
}
	}
	protected string _kod_lek;
	[global::obvaRel.Util.FieldAttribute(Label="kod_lek", Optional=true, NodeUri="http://tempuri.org/ds032002:_lezType:kod_lek", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
	public string kod_lek {
		get { return _kod_lek; }
		set {
			if (value != _kod_lek) {
				_kod_lek = value; 
				NotifyPropertyChanged("kod_lek");
			}
}
	}
	protected string _cis_kod_lek;
	[global::obvaRel.Util.FieldAttribute(Label="cis_kod_lek", Optional=true, NodeUri="http://tempuri.org/ds032002:_lezType:cis_kod_lek", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
	public string cis_kod_lek {
		get { return _cis_kod_lek; }
		set {
			if (value != _cis_kod_lek) {
				_cis_kod_lek = value; 
				NotifyPropertyChanged("cis_kod_lek");
			}
}
	}
	protected string _kod_atc;
	[global::obvaRel.Util.FieldAttribute(Label="kod_atc", Optional=true, NodeUri="http://tempuri.org/ds032002:_lezType:kod_atc", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
	public string kod_atc {
		get { return _kod_atc; }
		set {
			if (value != _kod_atc) {
				_kod_atc = value; 
				NotifyPropertyChanged("kod_atc");
			}
}
	}
	protected string _kod_atb;
	[global::obvaRel.Util.FieldAttribute(Label="kod_atb", Optional=true, NodeUri="http://tempuri.org/ds032002:_lezType:kod_atb", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
	public string kod_atb {
		get { return _kod_atb; }
		set {
			if (value != _kod_atb) {
				_kod_atb = value; 
				NotifyPropertyChanged("kod_atb");
			}
}
	}
	protected string _dat_vb;
	[global::obvaRel.Util.FieldAttribute(Label="dat_vb", Optional=true, NodeUri="http://tempuri.org/ds032002:_lezType:dat_vb", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
	public string dat_vb {
		get { return _dat_vb; }
		set {
			if (value != _dat_vb) {
				_dat_vb = value; 
				NotifyPropertyChanged("dat_vb");
			}
}
	}
	/// <summary>
	/// __Parent holds the owning object, set by a parent's child setter. XmlIgnore and NotMapped
	/// keep it out of XmlSerializer output and entity mapping.
	/// </summary>
	object _parent;
	[global::obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_lezType:__Parent")]
	[XmlIgnore, NotMapped]
	public object __Parent { get { return _parent; } set { _parent = value; } }

	/// <summary>
	/// Child objects are copied into new instances of the destination's types, and the string
	/// fields are copied directly. dat_vb is a string here but is parsed into a date object on the
	/// destination. Any exception is added to ctx and stops the remaining assignments, so dest is
	/// returned partly filled. A null dat_od, dat_do, autor or dat_vb leaves the destination's
	/// existing value in place.
	/// </summary>
	public urn_cz__mzcr_ns_dasta_ds4_ds_ip.leType._lezType CopyTo(urn_cz__mzcr_ns_dasta_ds4_ds_ip.leType._lezType dest, MappingContext ctx) {
		try {
			if (this.dat_od != null) {
				dest.dat_od = dat_od.CopyTo(new urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType(), ctx);
			}
			if (this.dat_do != null) {
				dest.dat_do = dat_do.CopyTo(new urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType(), ctx);
			}
			dest.rozpis_v = rozpis_v;
			dest.magistraliter = magistraliter;
			dest.pozn = pozn;
			if (this.autor != null) {
				dest.autor = autor.CopyTo(new urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType(), ctx);
			}
			dest.typ_med = typ_med;
			dest.ind_oprav_sd = ind_oprav_sd;
			dest.nazev_lek = nazev_lek;
			dest.gene_lek = gene_lek;
			dest.kod_lek = kod_lek;
			dest.cis_kod_lek = cis_kod_lek;
			dest.kod_atc = kod_atc;
			dest.kod_atb = kod_atb;
			if (dat_vb != null)
				dest.dat_vb = urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType.DeserializeFromString(dat_vb, dest.dat_vb, ctx, this);
		}
		catch (Exception ex) {
			ctx.AddException(ex);
		}
		return dest;
	}
	public _lezType CopyTo(_lezType dest, MappingContext ctx) {
		// Adding dest to DestInstances fails if dest was already visited in this copy, so the
		// method returns at once instead of copying again around a cycle.
		if (!ctx.DestInstances.Add(dest)) return dest; //loop
		CopyToAtomic(dest);
		// The destination for each child comes from ctx.GetInstance. A null child on the source
		// clears the destination's child, unlike the cross-type CopyTo.
		if (this.dat_od != null) dest.dat_od = this.dat_od.CopyTo(ctx.GetInstance<dat_od>(this.dat_od), ctx); else dest.dat_od = null;
		if (this.dat_do != null) dest.dat_do = this.dat_do.CopyTo(ctx.GetInstance<dat_do>(this.dat_do), ctx); else dest.dat_do = null;
		if (this.autor != null) dest.autor = this.autor.CopyTo(ctx.GetInstance<autor>(this.autor), ctx); else dest.autor = null;

		ctx.AfterCopy(this, dest);
		return dest;
	}
	/// <summary>
	/// A fresh MappingContext makes Clone copy the child objects through CopyTo, while the strings
	/// are shared.
	/// </summary>
	public object Clone() {
		return CopyTo(new _lezType(), new MappingContext());
	}
	/// <summary>
	/// Only the string fields are copied, and the child objects on dest are left untouched. CopyTo
	/// calls this first and then handles the children.
	/// </summary>
	public _lezType CopyToAtomic(_lezType dest) {
		dest.rozpis_v = rozpis_v;
		dest.magistraliter = magistraliter;
		dest.pozn = pozn;
		dest.typ_med = typ_med;
		dest.ind_oprav_sd = ind_oprav_sd;
		dest.nazev_lek = nazev_lek;
		dest.gene_lek = gene_lek;
		dest.kod_lek = kod_lek;
		dest.cis_kod_lek = cis_kod_lek;
		dest.kod_atc = kod_atc;
		dest.kod_atb = kod_atb;
		dest.dat_vb = dat_vb;
		return dest;
	}


	/// <summary>
	/// Child objects appear through their own ToString, and null strings become "". Empty entries
	/// are dropped before joining with ", ". For example, only typ_med "T" and nazev_lek "A" give
	/// "T, A".
	/// </summary>
	public override string ToString() {
		var strs = new string[] {
			dat_od + "", dat_do + "", rozpis_v ?? "", magistraliter ?? "", pozn ?? "", autor + "", typ_med ?? "", ind_oprav_sd ?? "", nazev_lek ?? "", gene_lek ?? "", kod_lek ?? "", cis_kod_lek ?? "", kod_atc ?? "", kod_atb ?? "", dat_vb ?? ""
		};
		return strs.Where(o => o != "").Join(", ");
	}

	/// <summary>
	/// ctx maps objects to nodes. If this object already has a node, its children are copied into
	/// _n and the method returns, so repeated or cyclic references do not recurse. This object is
	/// registered before its children are added, so a cycle that leads back here takes that early
	/// branch.
	/// </summary>
	public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
		if (ctx == null) ctx = new MappingContextBase();
		if (_n == null) _n = new Node() { Name = "_lezType" };
		Node typeNode;
		if (ctx.TryGetNode(this, out typeNode)) {
			_n.AddChildrenFromTypeNode(typeNode);
			return _n;
		}
		ctx.AddNode(this, _n);

		// The three required attributes are always added, with Value "" when null and MinOccurs 1.
		// Optional values are added only when non-null, with MinOccurs 0.
		_n.Add(new Node() { Name = "typ_med",Label="typ_med", Value = typ_med ?? "", ValueObj = typ_med, MinOccurs = 1, MaxOccurs = 1});
		_n.Add(new Node() { Name = "ind_oprav_sd",Label="ind_oprav_sd", Value = ind_oprav_sd ?? "", ValueObj = ind_oprav_sd, MinOccurs = 1, MaxOccurs = 1});
		_n.Add(new Node() { Name = "nazev_lek",Label="nazev_lek", Value = nazev_lek ?? "", ValueObj = nazev_lek, MinOccurs = 1, MaxOccurs = 1});
		if (gene_lek != null) _n.Add(new Node() { Name = "gene_lek",Label="gene_lek", Value = gene_lek ?? "", ValueObj = gene_lek, MinOccurs = 0, MaxOccurs = 1});
		if (kod_lek != null) _n.Add(new Node() { Name = "kod_lek",Label="kod_lek", Value = kod_lek ?? "", ValueObj = kod_lek, MinOccurs = 0, MaxOccurs = 1});
		if (cis_kod_lek != null) _n.Add(new Node() { Name = "cis_kod_lek",Label="cis_kod_lek", Value = cis_kod_lek ?? "", ValueObj = cis_kod_lek, MinOccurs = 0, MaxOccurs = 1});
		if (kod_atc != null) _n.Add(new Node() { Name = "kod_atc",Label="kod_atc", Value = kod_atc ?? "", ValueObj = kod_atc, MinOccurs = 0, MaxOccurs = 1});
		if (kod_atb != null) _n.Add(new Node() { Name = "kod_atb",Label="kod_atb", Value = kod_atb ?? "", ValueObj = kod_atb, MinOccurs = 0, MaxOccurs = 1});
		if (dat_vb != null) _n.Add(new Node() { Name = "dat_vb",Label="dat_vb", Value = dat_vb ?? "", ValueObj = dat_vb, MinOccurs = 0, MaxOccurs = 1});
		if (this.dat_od != null) _n.Add(((ITree)this.dat_od).ToNode(new Node() { Name = "dat_od", Label = "dat_od", ValueObj = this.dat_od, MinOccurs = 0, MaxOccurs = 1 }, ctx));
		if (this.dat_do != null) _n.Add(((ITree)this.dat_do).ToNode(new Node() { Name = "dat_do", Label = "dat_do", ValueObj = this.dat_do, MinOccurs = 0, MaxOccurs = 1 }, ctx));
		if (rozpis_v != null) _n.Add(new Node() { Name = "rozpis_v",Label="rozpis_v", Value = rozpis_v ?? "", ValueObj = rozpis_v, MinOccurs = 0, MaxOccurs = 1});
		if (magistraliter != null) _n.Add(new Node() { Name = "magistraliter",Label="magistraliter", Value = magistraliter ?? "", ValueObj = magistraliter, MinOccurs = 0, MaxOccurs = 1});
		if (pozn != null) _n.Add(new Node() { Name = "pozn",Label="pozn", Value = pozn ?? "", ValueObj = pozn, MinOccurs = 0, MaxOccurs = 1});
		if (this.autor != null) _n.Add(((ITree)this.autor).ToNode(new Node() { Name = "autor", Label = "autor", ValueObj = this.autor, MinOccurs = 0, MaxOccurs = 1 }, ctx));

		// ValueObj points back to this object, so a consumer of the tree can reach the source
		// object from the node.
		_n.ValueObj = this;
		return _n;
	}

}


}
