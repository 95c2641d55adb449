/*
 * Maps an XML schema type with a required boolean Critical attribute and open child content to a
 * .NET object, and converts it to and from XML, a display tree and copies. Parsing reads the
 * attribute, then gathers every following child that the shared mapper accepts into the inherited
 * any list. Parse problems are recorded on the reader and thrown together by the stream overload,
 * which the string and file overloads funnel through. Validation, copying and tree building each
 * take a context object that tracks instances already visited.
 */
using System;
using System.IO;
using System.Text;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Threading.Tasks;
using obvaRel.Xsd;
using obvaRel.Util;
using NodeType = obvaRel.Xsd.Node;

namespace http___uri_etsi_org_02918_v1_2_1_ {
    /// <summary>
    /// .NET serializable type for XSD type ExtensionType (Extension field type)
    /// XSD file: C:\git\belrolix\Data\xsd\ETSI\ASIC\en_31916201v010101.xsd, line 42
    /// Namespace URI: http://uri.etsi.org/02918/v1.2.1#
    /// </summary>
    [FieldAttribute(NodeUri = "http://uri.etsi.org/02918/v1.2.1#:ExtensionType", XsdFile = "C:\\git\\belrolix\\Data\\xsd\\ETSI\\ASIC\\en_31916201v010101.xsd")]
    public class ExtensionType : AnyType, INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, IMixedContent, ICloneable {
    	protected bool _Critical;

    	public string __MixedContent {
    		get; set;
    	}

    	public ExtensionType() {
    		this.InitDefaults();
    	}

    	/// <summary>
    	/// Passing false skips InitDefaults, so a caller that fills every field itself avoids
    	/// setting defaults first.
    	/// </summary>
    	public ExtensionType(bool initDefaults) {
    		if (initDefaults) this.InitDefaults();
    	}

    	public override void InitDefaults() {
    		base.InitDefaults();
    	}

    	public override void Serialize(XmlWriter xw) {
    		// The attribute is written before base content because an XML writer accepts
    		// attributes only before any child content of the open element.
    		XmlUtil.WriteAttribute(xw, this.Critical, "Critical", "");
    		base.Serialize(xw);
    	}

    	public override void SerializeAsElement(XmlWriter xw) {
    		xw.WriteStartElement("ExtensionType", "http://uri.etsi.org/02918/v1.2.1#");
    		this.Serialize(xw);
    		xw.WriteEndElement();
    	}

    	public static ExtensionType Deserialize(XmlReaderEx xr) {
    		ExtensionType o = new ExtensionType();
    		// A bad boolean goes through Try and a missing attribute goes to AddException, so
    		// parsing continues either way and the errors surface later from ThrowExceptionsIfAny.
    		if (xr.MoveToAttribute("Critical", "")) xr.Try(() => {
    			o.Critical = xr.ReadContentAsBoolean();
    		}, "C:\\git\\belrolix\\Data\\xsd\\ETSI\\ASIC\\en_31916201v010101.xsd", 46); else {
    			xr.AddException(new MissingAttributeException("Missing required attribute 'Critical'", xr) { XsdPath = "C:\\git\\belrolix\\Data\\xsd\\ETSI\\ASIC\\en_31916201v010101.xsd", XsdLineNr = 43});
    		}
    		// Returns the reader from the attribute to the owning element so that IsEmptyElement
    		// and Depth describe that element.
    		xr.MoveToElement();
    		if (!xr.IsEmptyElement) {
    			var __d = xr.Depth;
    			xr.ObjectParsingStart(o);
    			xr.Read();
    			xr.SkipNonElement();
    			var __oList = new System.ComponentModel.BindingList<object>();
    			// Child elements are gathered as long as the mapper recognises one under this
    			// namespace, and each gathered object is added to any in document order.
    			while (DeserializerMapper.CanDeserialize(xr, "", "http://uri.etsi.org/02918/v1.2.1#")) {
    				// o.any
    				__oList.Add(DeserializerMapper.Deserialize(xr));
    			}
    			o.any = __oList.ToBindingList();
    			// Anything the mapper did not accept is skipped by reading until the depth returns
    			// to the element's own depth, which leaves the reader on its end tag.
    			if (xr.NodeType != XmlNodeType.EndElement) {
    				while (xr.Read() && xr.Depth != __d) ;
    			}
    		} else xr.ObjectParsingStart(o);
    		// Moves past the end tag, or past the self-closing element, so the caller's reader
    		// sits on the next sibling.
    		xr.Read();
    		xr.ObjectParsingEnd(o);
    		return o;
    	}
    	
    	public static ExtensionType Deserialize(Stream sr, string path = null) {
    		using (var xr = XmlReaderEx.Create(sr, null, path)) {
    			ExtensionType o = null;
    			try {
    				o = ExtensionType.Deserialize(xr);
    				// Trailing content after the root element is recorded as an error rather than
    				// silently ignored.
    				if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
    			} catch (Exception e) {
    				xr.AddException(e);
    			}
    			// Any error recorded during parsing is thrown here, so a result is returned only
    			// when parsing recorded no errors.
    			xr.ThrowExceptionsIfAny();
    			return o;
    		}
    	}

    	public static ExtensionType Deserialize(string s) {
    		// The text is encoded as UTF-8 before parsing.
    		return ExtensionType.Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
    	}

    	public static ExtensionType DeserializeFromFile(string path) {
    		using(var f = File.OpenRead(path)) {
    			return ExtensionType.Deserialize(f);
    		}
    	}

    	public static async Task<ExtensionType> DeserializeFromFileAsync(string path) {
    		using (var ms = new MemoryStream()) {
    			using (var f = File.OpenRead(path)) {
    				// The file is read asynchronously into memory, and the parse itself then runs
    				// synchronously on that buffer.
    				await f.CopyToAsync(ms);
    				ms.Position = 0;
    				return ExtensionType.Deserialize(ms);
    			}
    		}
    	}

    	public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
    		return (xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element);
    	}

    	public override void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
    		base.Validate(ctx, path, anonymous, true, 0);
    		if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
    		if (anonymous) {
    			index = ctx.GetCountOfElementAndIncrement("Q{http://uri.etsi.org/02918/v1.2.1#}Extension");
    			path = (path == null ? "" : path + "/") + "Q{http://uri.etsi.org/02918/v1.2.1#}Extension" + (index != null ? "["+(index + 1)+"]" : "");
    		}
    		this.ValidateCritical(ctx, path);
    		if (!calledFromDerived) ctx.Validate(this, path, anonymous);
    	}
    	
    	public void ValidateCritical(ValidationContext ctx, string path = null) {
    	}

    	[FieldAttribute(Label = "Critical", Required = true, Optional = false, NodeUri = "http://uri.etsi.org/02918/v1.2.1#:ExtensionType:Critical", XsdFile = "C:\\git\\belrolix\\Data\\xsd\\ETSI\\ASIC\\en_31916201v010101.xsd")]
    	public bool Critical {
    		get {
    			return this._Critical;
    		}
    		set {
    			// Assigning the current value raises no PropertyChanged event.
    			if (value != this._Critical) {
    				this._Critical = value;
    				this.NotifyPropertyChanged("Critical");
    			}
    		}
    	}

    	/// <summary>
    	/// These attributes keep the parent link out of XML serialization and out of database
    	/// mapping.
    	/// </summary>
    	[System.ComponentModel.DataAnnotations.Schema.NotMapped]
    	[System.Xml.Serialization.XmlIgnore]
    	[FieldAttribute(Required = true, Optional = false, NodeUri = "http://uri.etsi.org/02918/v1.2.1#:ExtensionType:__Parent")]
    	public object __Parent {
    		get; set;
    	}

    	public ExtensionType CopyTo(ExtensionType dest, MappingContext ctx) {
    		// When Add reports that dest was already seen, the copy stops at once, which ends
    		// cycles in shared object graphs.
    		if (!ctx.DestInstances.Add(dest)) return dest;
    		this.CopyToAtomic(dest);
    		// The new list holds the same item references, and an empty or null source list leaves
    		// dest.any unchanged.
    		if (this.any != null && this.any.Any()) dest.any = this.any.Select(o => o).ToBindingList();
    		ctx.AfterCopy(this, dest);
    		return dest;
    	}

    	public object Clone() {
    		return CopyTo(new ExtensionType(), new MappingContext());
    	}

    	public ExtensionType CopyToAtomic(ExtensionType dest) {
    		dest.Critical = this.Critical;
    		return dest;
    	}

    	/// <summary>
    	/// Represents instance data, which should be written directly inside tree node
    	/// </summary>
        public override string ToString() {
    		// Empty parts are dropped, so with no items and Critical true the result is
    		// "Critical", and with Critical false and no items it is an empty string.
    		var data = new string[] {this.any == null ? "" : this.any.Select(o => ""+o).Join(", "), this.Critical ? "Critical" : "" };
    		return data.Where(o => o != "").Join(", ");
    	}
    	
    	public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
    		if (ctx == null) ctx = new MappingContextBase();
    		if (_n == null) _n = new Node { Name = "ExtensionType" };
    		Node __sameTypeCopy;
    		var own = ctx.TryGetNode(this, out __sameTypeCopy);
    		// An object already placed in the tree is not expanded again; its existing node's
    		// children are copied in, which keeps cyclic graphs finite.
    		if (own) {
    			// Already existing trancient object in tree
    			_n.AddChildrenFromTypeNode(__sameTypeCopy);
    			return _n;
    		}
    		// The node is registered before its children are built, so a child that refers back to
    		// this object finds it.
    		ctx.AddNode(this, _n);
    		var node = _n;
    		
    		node.Add(new Node { Name = "Critical", Label = "Critical", Value = this.Critical ? "Ano" : "Ne", ValueObj = this.Critical? "Ano" : "Ne", MinOccurs = 1, MaxOccurs = 1,  });
    		
    		if (this.any != null) {
    		int i;
    		i = 0;
    		// Only items that implement ITree get child nodes, and other items in any are left out
    		// of the tree.
    		foreach (var o in this.any.OfType<ITree>()) {
    			_n.Add(o.ToNode(null, ctx));
    			i++;
    		}
    		}
    		_n.ValueObj = this;
    		return _n;
    	}
    }
    #pragma warning restore 1591
}
