/*
 * Reads and writes one XML element with five string attributes and a repeated lphsb child, checks
 * it against its schema rules, and maps it to copies and display trees. Deserialize walks the
 * attributes and then the children. It records problems on the XmlReaderEx instead of throwing.
 * Only the Stream overload turns those records into an exception. Validate reports missing
 * required attributes, a bad typ_s_lph value and an empty lphsb list to a ValidationContext.
 * Property setters raise change events and point each list item's __Parent back at the owning
 * object.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml;
using System.Xml.Serialization;
using obvaRel.Util;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using obvaRel.Xsd;
using System.ComponentModel.DataAnnotations.Schema;



namespace Dasta4.http___tempuri_org_ds032002 {
[global::obvaRel.Util.FieldAttribute(NodeUri="http://tempuri.org/ds032002:_lphType", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
public class _lphType:INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable {
	
	public event PropertyChangedEventHandler PropertyChanged;
	protected void NotifyPropertyChanged([CallerMemberName]String propertyName = "")
	{
		// A failing PropertyChanged handler is only traced, so NotifyListener below still runs.
		try { if(PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName)); } catch(Exception e) { Trace.WriteLine(e.ToString()); }
		this.NotifyListener(new PropertyChangedEventArgs(propertyName));
	}
	
	public _lphType() {
		// Assigning through the property, not the field, attaches the ListChanged handler to the
		// new list.
		this.lphsb = new BindingList<lphsb>();
		InitDefaults();
	}
	
	/// <summary>
	/// Unlike the parameterless constructor, this one leaves lphsb null.
	/// </summary>
	public _lphType(bool initDefaults)
	{
		if(initDefaults) InitDefaults();
	}
	
	public virtual void InitDefaults()
	{
	}
	
	/// <summary>
	/// Writes only attributes and children into an element the caller has already opened.
	/// Attributes come first because XmlWriter cannot add attributes once child content has
	/// started.
	/// </summary>
	public virtual void Serialize(XmlWriter xw) {
		XmlUtil.WriteAttribute(xw, this.typ_s_lph, "typ_s_lph", "");
		XmlUtil.WriteAttribute(xw, this.duvod, "duvod", "");
		XmlUtil.WriteAttribute(xw, this.verze_lp, "verze_lp", "");
		XmlUtil.WriteAttribute(xw, this.start_heslo, "start_heslo", "");
		XmlUtil.WriteAttribute(xw, this.dat_vb, "dat_vb", "");
		if (this.lphsb != null)
		{
foreach(var obj in this.lphsb)
{
		XmlUtil.WriteSerializableElement(xw, obj, "lphsb", "http://tempuri.org/ds032002");
}
		}
	}
	
	public virtual void SerializeAsElement(XmlWriter xw) {
		xw.WriteStartElement("_lphType", "http://tempuri.org/ds032002");
		Serialize(xw);
		xw.WriteEndElement();
	}
	
	/// <summary>
	/// Holds the object being built and the reader, so the lambdas below share one place to reach
	/// both.
	/// </summary>
	protected internal class DeserializationContext {
		public _lphType o;
		public XmlReaderEx xr;
	}

	/// <summary>
	/// Expects the reader on the element's start tag and leaves it on the node after the element's
	/// end.
	/// </summary>
	public static _lphType Deserialize(XmlReaderEx xr)
	{
		
		var __dc = new DeserializationContext();
		__dc.xr = xr;
		// First pass over attributes flags any unexpected one. Keys are namespace + ":" + local
		// name, so an unqualified attribute such as typ_s_lph becomes ":typ_s_lph". xmlns
		// declarations and xsi attributes are never flagged.
		if (__dc.xr.MoveToFirstAttribute()) {
			var keys = new HashSet<string>() {":typ_s_lph", ":duvod", ":verze_lp", ":start_heslo", ":dat_vb"};
			do {
				if (__dc.xr.NamespaceURI != "http://www.w3.org/2000/xmlns/"
					&& __dc.xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance"
					&& !keys.Contains(__dc.xr.NamespaceURI  + ":" + __dc.xr.LocalName)) {
					__dc.xr.AddException(new UnexpectedAttributeException(__dc.xr) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 2744 });
				}
			} while (__dc.xr.MoveToNextAttribute());
		}
		__dc.o = new _lphType();
		// Each read runs inside Try with a schema line number. A failure is recorded and the
		// remaining attributes are still read.
		if (__dc.xr.MoveToAttribute("typ_s_lph", "")) __dc.xr.Try( () => __dc.o.typ_s_lph = __dc.xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2749);
		if (__dc.xr.MoveToAttribute("duvod", "")) __dc.xr.Try( () => __dc.o.duvod = __dc.xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2759);
		if (__dc.xr.MoveToAttribute("verze_lp", "")) __dc.xr.Try( () => __dc.o.verze_lp = __dc.xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2760);
		if (__dc.xr.MoveToAttribute("start_heslo", "")) __dc.xr.Try( () => __dc.o.start_heslo = __dc.xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2761);
		if (__dc.xr.MoveToAttribute("dat_vb", "")) __dc.xr.Try( () => __dc.o.dat_vb = __dc.xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2762);
		// Returns from the attribute nodes to the element, so IsEmptyElement and Depth describe
		// the element itself.
		__dc.xr.MoveToElement();
		if (!__dc.xr.IsEmptyElement) {
			var outerDepth = __dc.xr.Depth;
			__dc.xr.ObjectParsingStart(__dc.o);
			// Steps onto the first child node.
			__dc.xr.Read();
			var lphsb = new BindingList<Dasta4.http___tempuri_org_ds032002.lphsb>();
			// Consumes consecutive lphsb elements and stops at the first node that is not one.
			while(Dasta4.http___tempuri_org_ds032002.lphsb.CanDeserialize(__dc.xr, "lphsb", "http://tempuri.org/ds032002")) {
				lphsb.Add(Dasta4.http___tempuri_org_ds032002.lphsb.Deserialize(__dc.xr));
			}
			__dc.o.lphsb = lphsb;
			// Any node other than the closing tag is reported. Reading then skips ahead until it
			// is back at the element's depth. Example: the element is at depth 2 and a stray child
			// at depth 3; reading continues until the depth-2 end tag.
			if (__dc.xr.NodeType != System.Xml.XmlNodeType.EndElement) {
				__dc.xr.AddException(new UnexpectedNodeException(__dc.xr) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 2744 });
				while(__dc.xr.Read() && __dc.xr.Depth != outerDepth) {}
			}
		}
		else __dc.xr.ObjectParsingStart(__dc.o);
		// Moves past the end tag, or past the empty element, to whatever follows.
		__dc.xr.Read();
		
		__dc.xr.ObjectParsingEnd(__dc.o);
		return __dc.o;
	}
	
	/// <summary>
	/// Collects every recorded problem, including an exception thrown during parsing, and throws
	/// them together through ThrowExceptionsIfAny.
	/// </summary>
	public static _lphType Deserialize(Stream sr, string path = null) {
		using(var xr = XmlReaderEx.Create(sr, null, path)) {
			_lphType r = null;
			try {
				r = Deserialize(xr);
				// Content left after the root element counts as a problem.
				if(!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
			}
			catch(Exception e) { xr.AddException(e); }
			xr.ThrowExceptionsIfAny();
			return r;
		}
	}
	
	public static _lphType Deserialize(String s)
	{
		// The string is encoded as UTF-8 before parsing.
		return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)), null);
	}
	
	public static _lphType DeserializeFromFile(String path)
	{
		using(var fs = System.IO.File.OpenRead(path)) return Deserialize(fs, null);
	}
	
	/// <summary>
	/// Copies the file into memory asynchronously, then parses from memory synchronously.
	/// </summary>
	public static async Task<_lphType> DeserializeFromFileAsync(String path)
	{
		using(var rsp = new MemoryStream()) {
			using(var fs = System.IO.File.OpenRead(path)) await fs.CopyToAsync(rsp);
			rsp.Position = 0;
			return Deserialize(rsp, null);
		}
	}
	
	/// <summary>
	/// True only on a start element whose local name and namespace both match.
	/// </summary>
	public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
		return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
	}
			
	public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
		if(!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
		if(anonymous) {
			index = ctx.GetCountOfElementAndIncrement("Q{http://tempuri.org/ds032002}lph");
			path = (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}lph" + (index == null ? "" : "[" + (index + 1) + "]");
		}
		ValidateLphsb(ctx, path);
		ValidateTyp_s_lph(ctx, path);
		ValidateDuvod(ctx, path);
		ValidateVerze_lp(ctx, path);
		ValidateStart_heslo(ctx, path);
		ValidateDat_vb(ctx, path);
		if(!calledFromDerived) ctx.Validate(this, path, anonymous);
	}

	public void ValidateLphsb(ValidationContext ctx, string path = null) {
		// A null list and an empty list both give the Required violation, since at least one lphsb
		// is needed.
		if (this.lphsb != null && Enumerable.Count(lphsb) > 0) {
			int i = 0;
			foreach(var obj in this.lphsb) {
				// Child paths are 1-based (i = 0 gives lphsb[1]). anonymous = false stops the
				// child from numbering itself again.
				obj.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}lphsb[" + (i + 1) + "]", false, false, i);
				i++;
			}
		}
		else ctx.AddViolation(new SchemaViolation(path + "/Q{http://tempuri.org/ds032002}lphsb", "Required", null) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 2765 });
	}
	
	public void ValidateTyp_s_lph(ValidationContext ctx, string path = null) {
		if(this.typ_s_lph != null) {
			// Only the exact, case-sensitive values N, O, A and B pass. A null value is reported
			// as Required instead.
			if(!new string[]{"N","O","A","B"}.Contains(typ_s_lph ?? "")) ctx.AddViolation(new SchemaViolation(path + "[@typ_s_lph]", "Enumeration", "new []{\"N\", \"O\", \"A\", \"B\"}", this.typ_s_lph, this.typ_s_lph) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 2749 });
		}
		else ctx.AddViolation(new SchemaViolation(path + "[@typ_s_lph]", "Required", null) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 2749 });
	}
	
	public void ValidateDuvod(ValidationContext ctx, string path = null) {
		// duvod is optional and has no rule to check.
		if(this.duvod != null) {
		}
	}
	
	public void ValidateVerze_lp(ValidationContext ctx, string path = null) {
		if(this.verze_lp != null) {
		}
		else ctx.AddViolation(new SchemaViolation(path + "[@verze_lp]", "Required", null) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 2760 });
	}
	
	public void ValidateStart_heslo(ValidationContext ctx, string path = null) {
		if(this.start_heslo != null) {
		}
		else ctx.AddViolation(new SchemaViolation(path + "[@start_heslo]", "Required", null) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 2761 });
	}
	
	public void ValidateDat_vb(ValidationContext ctx, string path = null) {
		if(this.dat_vb != null) {
		}
		else ctx.AddViolation(new SchemaViolation(path + "[@dat_vb]", "Required", null) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 2762 });
	}

	protected BindingList<Dasta4.http___tempuri_org_ds032002.lphsb> _lphsb;
	[global::obvaRel.Util.FieldAttribute(Label="lphsb", MinOccurs=1, MaxOccurs=2147483647, Optional=false, NodeUri="http://tempuri.org/ds032002:_lphType:lphsb", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
	public BindingList<Dasta4.http___tempuri_org_ds032002.lphsb> lphsb {
		get { return _lphsb; }
		// Assigning the same list reference does nothing. Items already in a new list get __Parent
		// set at once.
		set { if(value != _lphsb) { 
			_lphsb = value; 
			if(value != null) {
				foreach(var v in value) v.__Parent = this;
				// Items added later get __Parent through this handler. Every list change is passed
				// to NotifyListener.
				this.lphsb.ListChanged += (sender, e) => {
					if(e.ListChangedType == ListChangedType.ItemAdded && value[e.NewIndex] != null) value[e.NewIndex].__Parent = this;
					this.NotifyListener(new PropertyChangedEventArgs("lphsb"));
				};
			}
			NotifyPropertyChanged("lphsb"); 
		}}
	}
	protected string _typ_s_lph;
	[global::obvaRel.Util.FieldAttribute(Label="typ_s_lph", Enumeration=new string[]{"N","O","A","B"}, Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_lphType:typ_s_lph", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
	public string typ_s_lph {
		get { return _typ_s_lph; }
		set { if(value != _typ_s_lph) { 
			_typ_s_lph = value; 
			NotifyPropertyChanged("typ_s_lph"); 
		}}
	}
	protected string _duvod;
	[global::obvaRel.Util.FieldAttribute(Label="duvod", Optional=true, NodeUri="http://tempuri.org/ds032002:_lphType:duvod", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
	public string duvod {
		get { return _duvod; }
		set { if(value != _duvod) { 
			_duvod = value; 
			NotifyPropertyChanged("duvod"); 
		}}
	}
	protected string _verze_lp;
	[global::obvaRel.Util.FieldAttribute(Label="verze_lp", Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_lphType:verze_lp", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
	public string verze_lp {
		get { return _verze_lp; }
		set { if(value != _verze_lp) { 
			_verze_lp = value; 
			NotifyPropertyChanged("verze_lp"); 
		}}
	}
	protected string _start_heslo;
	[global::obvaRel.Util.FieldAttribute(Label="start_heslo", Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_lphType:start_heslo", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
	public string start_heslo {
		get { return _start_heslo; }
		set { if(value != _start_heslo) { 
			_start_heslo = value; 
			NotifyPropertyChanged("start_heslo"); 
		}}
	}
	protected string _dat_vb;
	[global::obvaRel.Util.FieldAttribute(Label="dat_vb", Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_lphType:dat_vb", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
	public string dat_vb {
		get { return _dat_vb; }
		set { if(value != _dat_vb) { 
			_dat_vb = value; 
			NotifyPropertyChanged("dat_vb"); 
		}}
	}

	[global::obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_lphType:__Parent")]
	[XmlIgnore][NotMapped]
	public object __Parent { get; set; }

	/// <summary>
	/// If dest is already in DestInstances, it is returned unchanged, which stops a cycle from
	/// copying forever. The list is replaced only when the source has items; otherwise dest keeps
	/// its own list. GetInstance gives each source child its destination, so a child shared within
	/// one copy maps to a single copy.
	/// </summary>
	public _lphType CopyTo(_lphType dest, MappingContext ctx) {
		if(!ctx.DestInstances.Add(dest)) return dest;
		CopyToAtomic(dest);
		if (this.lphsb != null && this.lphsb.Any()) dest.lphsb = this.lphsb.Select(o=>o.CopyTo(ctx.GetInstance<Dasta4.http___tempuri_org_ds032002.lphsb>(o), ctx)).ToBindingList();
		ctx.AfterCopy(this, dest);
		return dest;
	}
	
	/// <summary>
	/// Deep copy through a fresh context.
	/// </summary>
	public object Clone() {
		return CopyTo(new _lphType(), new MappingContext());
	}
	
	/// <summary>
	/// Copies the five strings only; the lphsb list is left to CopyTo.
	/// </summary>
	public _lphType CopyToAtomic(_lphType dest) {
		dest.typ_s_lph = typ_s_lph;
		dest.duvod = duvod;
		dest.verze_lp = verze_lp;
		dest.start_heslo = start_heslo;
		dest.dat_vb = dat_vb;
		return dest;
	}

	public override string ToString() {
		// Empty parts are dropped before joining. Example: no children, typ_s_lph "N", duvod null,
		// verze_lp "1", start_heslo "x", dat_vb "d" gives "N, 1, x, d".
		var s = new string[] { lphsb == null ? "" : LinqUtil.Join(lphsb.Select(o=>"" + o), ", "), typ_s_lph ?? "", duvod ?? "", verze_lp ?? "", start_heslo ?? "", dat_vb ?? ""};
		return LinqUtil.Join(s.Where(o=>o != ""), ", ");
	}
	
	public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
		if(ctx == null) ctx = new MappingContextBase();
		if(_n == null) 	_n = new Node() { Name = "_lphType" };
		Node tn;
		// An instance already mapped in ctx is not expanded again; the existing node's children
		// are added instead.
		if(ctx.TryGetNode(this, out tn)) { 
			_n.AddChildrenFromTypeNode(tn); 
			return _n; 
		}
		ctx.AddNode(this,_n);
		// Required attributes always get a node, with "" as Value when they are null.
		_n.Add(new Node() { Name = "typ_s_lph", Label = "typ_s_lph", Value = typ_s_lph ?? "", ValueObj = typ_s_lph, MinOccurs = 1, MaxOccurs = 1 });
		// duvod gets a node only when it is set, matching its optional status.
		if(this.duvod != null) _n.Add(new Node() { Name = "duvod", Label = "duvod", Value = duvod ?? "", ValueObj = duvod, MinOccurs = 0, MaxOccurs = 1 });
		_n.Add(new Node() { Name = "verze_lp", Label = "verze_lp", Value = verze_lp ?? "", ValueObj = verze_lp, MinOccurs = 1, MaxOccurs = 1 });
		_n.Add(new Node() { Name = "start_heslo", Label = "start_heslo", Value = start_heslo ?? "", ValueObj = start_heslo, MinOccurs = 1, MaxOccurs = 1 });
		_n.Add(new Node() { Name = "dat_vb", Label = "dat_vb", Value = dat_vb ?? "", ValueObj = dat_vb, MinOccurs = 1, MaxOccurs = 1 });
		if(this.lphsb != null) {
			var i = 0;
			// OfType skips null entries, so Index counts only the items that are actually added.
			foreach(var obj in this.lphsb.OfType<ITree>()) {
				_n.Add(obj.ToNode(new Node() { Name = "lphsb", Label = "lphsb", ValueObj = obj, Index = i, MinOccurs = 1, MaxOccurs = Int32.MaxValue }, ctx));
				i++;
			}
		}
		_n.ValueObj = this;
		return _n;
	}
	
}



}
