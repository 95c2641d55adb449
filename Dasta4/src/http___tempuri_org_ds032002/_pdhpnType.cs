/*
 * Models an XML element that has a required "stav" attribute limited to "A" or "N" and any number
 * of chyba_pd child elements, and converts it to and from XML, validation results, a node tree and
 * the urn_cz__mzcr_ns_dasta_ds4_ds_ip model. The reader-based Deserialize reads attributes first,
 * then children until the next node is not a matching chyba_pd element. Problems are recorded on
 * the reader, and only the Stream overload throws them, all together. The chyba_pd setter links
 * each item's __Parent back to this object and passes list changes to NotifyListener. Copying goes
 * through a MappingContext that remembers destinations already filled.
 */
using obvaRel.Util;
using obvaRel.Xsd;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics ;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading.Tasks;
using System.Xml; using System.Xml.Serialization; 
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip; 


namespace Dasta4.http___tempuri_org_ds032002 {
[global::obvaRel.Util.Field(NodeUri="http://tempuri.org/ds032002:_pdhpnType", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
public class _pdhpnType : obvaRel.Util.INativeSerializable,obvaRel.Xsd.IValidatable,obvaRel.Xsd.ITree,System.ComponentModel.INotifyPropertyChanged,System.ICloneable {

	protected System.ComponentModel.BindingList<chyba_pd> _chyba_pd;
	protected string _stav;

	public _pdhpnType() {
		// The list is assigned through the property so its ListChanged handler is attached. The
		// bool constructor skips this and leaves chyba_pd null.
		this.chyba_pd = new BindingList<chyba_pd>();
		
		InitDefaults();
			}

	public _pdhpnType(bool initDefaults) {
		if (initDefaults) InitDefaults();
	}

	public virtual void InitDefaults() {
		
	}


	#region INotifyPropertyChanged Members

	public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

	protected void NotifyPropertyChanged([CallerMemberName]string propertyName = "") {
		// A failing PropertyChanged handler is caught and traced so that NotifyListener below
		// still runs.
		try {
			if (PropertyChanged != null) {
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		} catch (Exception e) { Trace.WriteLine(e.ToString()); }
		this.NotifyListener(new PropertyChangedEventArgs(propertyName));
	}
	
	#endregion // INotifyPropertyChanged Members

	/// <summary>
	/// Writes only the content of the element, not its start tag, so callers must open the element
	/// first, as SerializeAsElement does. The attribute goes before the children because XmlWriter
	/// rejects attributes after child content.
	/// </summary>
	public virtual void Serialize(System.Xml.XmlWriter xw) {
		xw.WriteAttribute(this.stav, "stav", "");
		if (this.chyba_pd != null) {
			foreach (INativeSerializable o1 in this.chyba_pd) {
				xw.WriteSerializableElement(o1, "chyba_pd", "http://tempuri.org/ds032002");
			} }
	}

	
	public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
		xw.WriteStartElement("_pdhpnType", "http://tempuri.org/ds032002");
		Serialize(xw);
		xw.WriteEndElement();
	}
	

	public static _pdhpnType Deserialize(XmlReaderEx xr) {
		
		if (xr.MoveToFirstAttribute()) {
			var knownAttributes = new HashSet<string>{ ":stav"};
			do {
				// Attributes are keyed as namespace + ":" + local name, so the unqualified stav
				// becomes ":stav". Namespace declarations and xsi attributes are ignored. Any
				// other attribute is reported but does not stop parsing.
				if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !knownAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName)) xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 3295 });
			} while (xr.MoveToNextAttribute());
		}

		var o = new _pdhpnType();

		if (xr.MoveToAttribute("stav", "")) xr.Try(()=> o.stav = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 3300);
		// Moves the reader back from the attributes to the element so that IsEmptyElement and Read
		// act on the element itself.
		xr.MoveToElement();

		// An empty element such as <x/> has no end tag, so the single Read after this branch moves
		// past it. For a non-empty element, that same Read consumes the end tag.
		if (!xr.IsEmptyElement) {
			var depth = xr.Depth;
			xr.ObjectParsingStart(o);
			xr.Read();
			var l = new BindingList<chyba_pd>();
			// Stops at the first node that is not a chyba_pd element in this namespace, including
			// the end tag. Each child Deserialize call has to advance the reader.
			while (global::Dasta4.http___tempuri_org_ds032002.chyba_pd.CanDeserialize(xr, "chyba_pd", "http://tempuri.org/ds032002")) {
				l.Add(global::Dasta4.http___tempuri_org_ds032002.chyba_pd.Deserialize(xr));
			}
			// Assigned only after all children are read, so the setter links parents on the
			// complete list.
			o.chyba_pd = l;
			if (xr.NodeType != XmlNodeType.EndElement) { // Found element, that wasn't expected by Deserialize method.
				xr.AddException(new UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 3295 });
				// Reads until the reader is back at this element's depth, which is its end tag, so
				// the Read that follows leaves the element.
				while (xr.Read() && xr.Depth != depth) {} // Skip sub-tree in an attempt to get to the requested node.
			} // else this is EndElement, which is expected -- no problem.
		} else xr.ObjectParsingStart(o);
		xr.Read();
		xr.ObjectParsingEnd(o);
		return o;
	}

	public static _pdhpnType Deserialize(Stream sr, string path = null) {
		using (var xr = obvaRel.Xsd.XmlReaderEx.Create(sr, null, path)) {
			_pdhpnType r = null;
			try {
				r = Deserialize(xr);
				// Anything left after the root element is recorded as not fully parsed.
				if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
			} catch (Exception e) {
				xr.AddException(e);
			}
			// Throws everything collected, so r is returned only when no problems were recorded.
			xr.ThrowExceptionsIfAny();
			return r;
		}
	}

	public static _pdhpnType Deserialize(string s) {
		return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)), path: null);
	}

	public static _pdhpnType DeserializeFromFile(string path) {
		// The file path is not passed on, so the reader gets null for it.
		using (var f = File.OpenRead(path)) return Deserialize(f, path: null);
	}

	public static async Task<_pdhpnType> DeserializeFromFileAsync(string path) {
		// Only the file read is asynchronous. The parsing of the buffered copy is synchronous.
		using (var ms = new MemoryStream()) {
			using (var f = File.OpenRead(path)) {
				await f.CopyToAsync(ms);
				ms.Position = 0;
				return _pdhpnType.Deserialize(ms, path: null);
			}
		}
	}

	public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
		return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
	}


	public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
		if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);

		if (anonymous) {
			index = ctx.GetCountOfElementAndIncrement("Q{http://tempuri.org/ds032002}pdhpn");
			path = (path == null ? "" : path + "/") + ("Q{http://tempuri.org/ds032002}pdhpn") + ((index.HasValue) ? ("[" + (index + 1) + "]") : (""));
		}

		ValidateChyba_pd(ctx, path);
		ValidateStav(ctx, path);

		if (!calledFromDerived) ctx.Validate(this, path, anonymous);
	}

	public void ValidateChyba_pd(obvaRel.Xsd.ValidationContext ctx, string path = null) {
		
		if (this.chyba_pd != null && this.chyba_pd.Count() > 0) {
			int i = 0;
			foreach (IValidatable o in this.chyba_pd) {
				// Each child gets a path such as ".../Q{...}chyba_pd[2]" for i = 1. Because
				// anonymous is false, the child uses that path as given.
				o.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}chyba_pd" + "[" + (i+1) + "]", anonymous: false, calledFromDerived: false, index: i);
				i++;
			}
		}
	}

	public void ValidateStav(obvaRel.Xsd.ValidationContext ctx, string path = null) {
		
		// A null stav is a Required violation. Otherwise the value must match exactly, so "a"
		// fails the enumeration check.
		if (this.stav != null) {
			var enumerationValues = new []{ "A", "N" };
			if (!enumerationValues.Contains(this.stav ?? "")) ctx.AddViolation(new SchemaViolation(path + "[@stav]", "Enumeration", $"new []{{{String.Join(", ", enumerationValues.Select(o => $"\"{o}\""))}}}", this.stav, this.stav) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 3300});
		} else ctx.AddViolation(new SchemaViolation(path + "[@stav]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 3300});
	}

	[global::obvaRel.Util.Field(Label="chyba_pd", Optional=true, NodeUri="http://tempuri.org/ds032002:_pdhpnType:chyba_pd", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
	public System.ComponentModel.BindingList<chyba_pd> chyba_pd {
		get {return _chyba_pd;}
		set {
			// This is a reference comparison. Assigning the same list again changes nothing and
			// attaches no second handler.
			if (value != _chyba_pd) {
				_chyba_pd = value;
				if (value != null) {
					foreach (chyba_pd o in value) { o.__Parent = this; }
					// The handler captures value. It sets __Parent on newly added items, and every
					// change to the list notifies the listener but does not raise PropertyChanged.
					this.chyba_pd.ListChanged += (sender, e) => {
						if (e.ListChangedType == ListChangedType.ItemAdded && value[e.NewIndex] != null) { value[e.NewIndex].__Parent = this; }
						this.NotifyListener(new PropertyChangedEventArgs("chyba_pd"));
					};
				}
				NotifyPropertyChanged("chyba_pd");
			}
		}
	}

	[global::obvaRel.Util.Field(Label="stav", Enumeration=new string[] { "A", "N" }, Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_pdhpnType:stav", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
	public string stav {
		get {return _stav;}
		set {
			if (value != _stav) {
				_stav = value;
				NotifyPropertyChanged("stav");
			}
		}
	}
	

	[global::obvaRel.Util.Field(Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_pdhpnType:__Parent")]
	[System.ComponentModel.DataAnnotations.Schema.NotMapped]
	[XmlIgnore]
	public object __Parent {
		get;
		set;
	}


	/// <summary>
	/// Any exception is recorded in ctx, and the partly filled dest is still returned. An empty or
	/// null source list leaves dest.chyba_pd as it was.
	/// </summary>
	public global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.pdhpnType CopyTo(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.pdhpnType dest, MappingContext ctx) {
		try {
			if (this.chyba_pd != null && this.chyba_pd.Any()) dest.chyba_pd = this.chyba_pd.Select(o => o.CopyTo(new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.chyba_pdType(), ctx)).ToBindingList();
			dest.stav = stav;
		} catch (Exception e) { ctx.AddException(e); }
		return dest;
	}


	public _pdhpnType CopyTo(_pdhpnType dest, MappingContext ctx) {
		// If dest was already filled in this context, it is returned as is, which ends cycles
		// through parent links.
		if (!ctx.DestInstances.Add(dest)) return dest; // Prevention of infinite recursion
		CopyToAtomic(dest);
		if (this.chyba_pd != null && this.chyba_pd.Any()) dest.chyba_pd = this.chyba_pd.Select(o => o.CopyTo(ctx.GetInstance<chyba_pd>(o), ctx)).ToBindingList();
		ctx.AfterCopy(this, dest);
		return dest;
	}

	public object Clone() {
		// The fresh clone already has an empty list, which it keeps when the source list is empty
		// or null.
		return CopyTo(new _pdhpnType(), new MappingContext());
	}

	public _pdhpnType CopyToAtomic(_pdhpnType dest) {
		dest.stav = stav;
		return dest;
	}


	public override string ToString() {
		// Empty parts are dropped. For example, no children and stav "A" give just "A".
		var strings = new []{
			this.chyba_pd == null ? "" : chyba_pd.Select(o => $"{o}").Join(", "),
			stav ?? ""
		};
		return strings.Where(o => o != "").Join(", "); 
	}

	public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
		if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
		if (_n == null) _n = new Node() { Name = "_pdhpnType" };
		// If this object has already been mapped, the existing node's children are copied into _n
		// instead of building them again.
		if (ctx.TryGetNode(this, out var theTypeNode)) {
			_n.AddChildrenFromTypeNode(theTypeNode);
			return _n;
		}
		ctx.AddNode(this, _n);
		_n.Add(new Node() { Name = "stav", Label = "stav", Value = stav ?? "", ValueObj = stav, MinOccurs = 1, MaxOccurs = 1});
		if (this.chyba_pd != null) {
			int i = 0;
			foreach (ITree o in this.chyba_pd.OfType<ITree>()) {
				// Index here is 0-based, unlike the 1-based validation paths. Items that are not
				// ITree are skipped and do not advance i.
				_n.Add(o.ToNode(new Node() { Name = "chyba_pd", Label = "chyba_pd", ValueObj = o, Index = i, MinOccurs = 0, MaxOccurs = int.MaxValue}, ctx));
				i++;
			}
		}
		_n.ValueObj = this;
		return _n;
	}
}}
