/*
 * Holds one XML element with four string attributes and converts it to and from XML. Deserialize
 * reads through an XmlReaderEx and records problems on the reader instead of throwing, and the
 * Stream overload throws them all together at the end. Validate checks the required and enumerated
 * attributes and reports violations into a ValidationContext. Property setters raise change
 * notifications only when the value differs. CopyTo, Clone and ToNode copy the same four values
 * into another instance or into a Node tree.
 */
namespace Dasta4.http___tempuri_org_ds032002 {
    using System;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using System.Collections.Generic;
    using obvaRel.Xsd;
    using obvaRel.Util;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.IO;
	using System.Linq.Expressions;
    using System.Runtime.CompilerServices;
    using System.Text;
    using System.Xml;
    using System.Xml.Serialization;

	#pragma warning disable 1591

	/* xpath: /ds032002:vrav */
	[FieldAttribute(NodeUri = "http://tempuri.org/ds032002:_vravType", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
	public class _vravType : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable {

		#region .ctors
		/// <summary>
		/// InitDefaults is virtual and empty here, so subclasses can override it to set their own
		/// defaults.
		/// </summary>
		public _vravType() {
			InitDefaults();
		}
		/// <summary>
		/// Passing false skips the virtual InitDefaults call entirely.
		/// </summary>
		public _vravType(bool initDefaults) {
			if (initDefaults) InitDefaults();
		}

		public virtual void InitDefaults() {
		}
		#endregion
		
		#region Implements INotifyPropertyChanged
		private PropertyChangedEventHandler PropertyChangedDelegate;
		public event PropertyChangedEventHandler PropertyChanged {
			add {
				PropertyChangedEventHandler h = PropertyChangedDelegate;
				PropertyChangedEventHandler h2;
				// Lock-free subscribe: if another thread replaced the delegate between the read
				// and the swap, CompareExchange returns that newer value and the loop retries with
				// it.
				do {
					h2 = h;
					h = Interlocked.CompareExchange(ref PropertyChangedDelegate, h2 + value, h2);
				} while (h != h2);
			}
			remove {
				PropertyChangedEventHandler h = PropertyChangedDelegate;
				PropertyChangedEventHandler h2;
				do {
					h2 = h;
					h = Interlocked.CompareExchange(ref PropertyChangedDelegate, h2 - value, h2);
				} while (h != h2);
			}
		}
		protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "") {
			// Exceptions thrown by handlers are only traced, so a faulty subscriber cannot stop
			// the setter or the NotifyListener call below.
			try {
				if (PropertyChangedDelegate != null)
					PropertyChangedDelegate(this, new PropertyChangedEventArgs(propertyName));
			} catch (Exception exc) {
				System.Diagnostics.Trace.WriteLine(exc.ToString());
			}
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}
		#endregion

        #region Serialization
		/// <summary>
		/// Writes attributes only, so the caller must already have opened an element;
		/// SerializeAsElement does that for a standalone write.
		/// </summary>
		public virtual void Serialize(XmlWriter xw) {
			XmlUtil.WriteAttribute(xw, vl_kod, "vl_kod", "");
			XmlUtil.WriteAttribute(xw, vl_text, "vl_text", "");
			XmlUtil.WriteAttribute(xw, pritomnost, "pritomnost", "");
			XmlUtil.WriteAttribute(xw, dodatek, "dodatek", "");
		}

		public virtual void SerializeAsElement(XmlWriter xw) {
        	xw.WriteStartElement(@"_vravType", @"http://tempuri.org/ds032002");
			Serialize(xw);
			xw.WriteEndElement();
		}

		public static _vravType Deserialize(XmlReaderEx xr) {
			var instance = new _vravType();
			/* Check unexpected attributes */
			{
				// Attributes in the xmlns and xsi namespaces are allowed. Others are keyed as
				// namespace + ":" + local name, so an unqualified vl_kod becomes ":vl_kod".
				// Unknown attributes are recorded and parsing continues.
				if (xr.MoveToFirstAttribute()) {
					var hs = new HashSet<string>()
					{ ":vl_kod", ":vl_text", ":pritomnost", ":dodatek" };
					do {
						if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/"
							&& xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance"
							&& !hs.Contains(xr.NamespaceURI + ":" + xr.LocalName))
							xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 2389 });
					} while (xr.MoveToNextAttribute());
				}
			}
			// Local copy captured by the lambdas below, each of which reads one attribute inside
			// xr.Try with its schema line.
			var instance_ = instance;
            if (xr.MoveToAttribute("vl_kod", "")) xr.Try(() => instance_.vl_kod = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 2391);
            if (xr.MoveToAttribute("vl_text", "")) xr.Try(() => instance_.vl_text = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 2392);
            if (xr.MoveToAttribute("pritomnost", "")) xr.Try(() => instance_.pritomnost = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 2393);
            if (xr.MoveToAttribute("dodatek", "")) xr.Try(() => instance_.dodatek = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 2402);
            // Returns the reader from the attributes to the element, so IsEmptyElement and Depth
            // describe the element itself.
            xr.MoveToElement();
			if (!xr.IsEmptyElement) {
			 	/* read sub-elements */
				int depth = xr.Depth;
				xr.ObjectParsingStart(instance);
				xr.Read();
				// This type has no child content. Anything other than the closing tag is reported,
				// and the reader skips ahead until it is back at the element's depth.
				if (xr.NodeType != XmlNodeType.EndElement) {
					xr.AddException(new UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 2389 });
					while (xr.Read() && xr.Depth != depth) { };
				}
			} else {
			    /* parse empty element */
				xr.ObjectParsingStart(instance);
			}
			// Steps past the end tag or the empty element, so the caller's reader is left on the
			// node that follows.
			xr.Read();
			xr.ObjectParsingEnd(instance);
			return instance;
		}

		public static _vravType Deserialize(Stream sr, string path = null) {
			using (var xr = XmlReaderEx.Create(sr, path: path)) {
				_vravType instance = null;
				try {
					instance = Deserialize(xr);
					// Content left after the root element is reported as not fully parsed.
					if (!xr.EOF)
						xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
				}
				catch (Exception e) {
					xr.AddException(e);
				}
				// Every error gathered during the read, including a caught exception, surfaces
				// here in a single throw.
				xr.ThrowExceptionsIfAny();
				return instance;
			}
		}

		public static _vravType Deserialize(string s) {
			// The string is encoded as UTF-8 bytes before parsing.
			return Deserialize(new System.IO.MemoryStream(Encoding.UTF8.GetBytes(s)));
		}

		public static _vravType DeserializeFromFile(string path) {
			// The file path is not passed on to the reader.
			using (var stream = System.IO.File.OpenRead(path))
				return Deserialize(stream, path:null);
		}

		public static async Task<_vravType> DeserializeFromFileAsync(string path) {
			using (var ms = new MemoryStream())
			using (var stream = System.IO.File.OpenRead(path)) {
				// Loads the whole file into memory asynchronously and then parses that buffer
				// synchronously.
				await stream.CopyToAsync(ms);
				ms.Position = 0;
				return Deserialize(ms);
			}
		}

		/// <summary>
		/// Matches only when the reader is on an element node with the given name and namespace.
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
			return xr.NamespaceURI == ns
				&& xr.LocalName == localName
				&& xr.NodeType == XmlNodeType.Element;
		}

		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
		if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
		if (anonymous) {
			index = ctx.GetCountOfElementAndIncrement(@"Q{http://tempuri.org/ds032002}vrav");
		    path = (path != null ? (path + "/") : "") + @"Q{http://tempuri.org/ds032002}vrav" + (index != null ? "[" + (index + 1) + "]" : "");
		}
		ValidateVl_kod(ctx, path);
		ValidateVl_text(ctx, path);
		ValidatePritomnost(ctx, path);
		ValidateDodatek(ctx, path);
		// When a derived class calls in with calledFromDerived, both context hooks are left to
		// that class.
		if (!calledFromDerived) ctx.Validate(this, path, anonymous);
		}

		public void ValidateVl_kod(ValidationContext ctx, string path = null) {
			// Only null counts as missing, so an empty string passes.
			if (vl_kod == null)
				ctx.AddViolation(new SchemaViolation(path + "[@vl_kod]", "Required") { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 2391 });
		}

		public void ValidateVl_text(ValidationContext ctx, string path = null) {
			if (vl_text == null) {
			}
		}

		public void ValidatePritomnost(ValidationContext ctx, string path = null) {
			if (pritomnost != null) {
				// The check is case-sensitive and exact: "p" or "P " is an Enumeration violation.
				// A null value is reported as Required instead.
				if (!(new []{"P", "N", "X"}).Contains(pritomnost ?? ""))
					ctx.AddViolation(new SchemaViolation(path + "[@pritomnost]", "Enumeration", "new []{\"P\", \"N\", \"X\"}", pritomnost, pritomnost) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 2393 });
			} else ctx.AddViolation(new SchemaViolation(path + "[@pritomnost]", "Required") { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 2393 });
		}

		public void ValidateDodatek(ValidationContext ctx, string path = null) {
			if (dodatek == null) {
			}
		}
		#endregion Serialization

		#region Fields
		protected string _vl_kod;
		[FieldAttribute(Label="vl_kod", Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_vravType:vl_kod", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
		public string vl_kod { get {return _vl_kod;}
			// The string equality check means assigning the same text raises no notification.
			set { if (value != _vl_kod) { _vl_kod = value; NotifyPropertyChanged(); } }
		}

		protected string _vl_text;
		[FieldAttribute(Label="vl_text", Optional=true, NodeUri="http://tempuri.org/ds032002:_vravType:vl_text", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
		public string vl_text { get {return _vl_text;}
			set { if (value != _vl_text) { _vl_text = value; NotifyPropertyChanged(); } }
		}

		protected string _pritomnost;
		[FieldAttribute(Label="pritomnost", Enumeration = new string[] { "P","N","X" }, Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_vravType:pritomnost", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
		public string pritomnost { get {return _pritomnost;}
			set { if (value != _pritomnost) { _pritomnost = value; NotifyPropertyChanged(); } }
		}

		protected string _dodatek;
		[FieldAttribute(Label="dodatek", Optional=true, NodeUri="http://tempuri.org/ds032002:_vravType:dodatek", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
		public string dodatek { get {return _dodatek;}
			set { if (value != _dodatek) { _dodatek = value; NotifyPropertyChanged(); } }
		}

		/// <summary>
		/// __Parent is excluded from XML and mapping, and none of the serialize, validate or copy
		/// methods here use it.
		/// </summary>
		private object nonField;
		[NotMapped]
		[XmlIgnore]
		[FieldAttribute(Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_vravType:__Parent")]
		public object __Parent { get { return nonField; } set { nonField = value; } }
		#endregion Fields

        #region CopyTo methods
    	/// <summary>
    	/// Copies into the type of the same name in the ds_ip namespace. A setter exception is
    	/// recorded in ctx rather than thrown, and this destination is not added to DestInstances.
    	/// </summary>
    	public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.vrkpaType._vravType CopyTo(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.vrkpaType._vravType dest, MappingContext ctx) {
				try {
					dest.vl_kod = vl_kod;
					dest.vl_text = vl_text;
					dest.pritomnost = pritomnost;
					dest.dodatek = dodatek;
				} catch (Exception exc) { ctx.AddException(exc); }
			return dest;
		}
		public _vravType CopyTo(_vravType dest, MappingContext ctx) {
			// If dest has already been filled in this mapping context, it is returned as is, so
			// repeated or cyclic copies happen only once.
			if (!ctx.DestInstances.Add(dest)) return dest;
			CopyToAtomic(dest);
			ctx.AfterCopy(this, dest);
			return dest;
		}

    	/// <summary>
    	/// Each Clone uses a fresh context, so the new instance is always filled.
    	/// </summary>
    	public object Clone() { return CopyTo(new _vravType(), new MappingContext()); }

		/// <summary>
		/// Copies the four strings with no context bookkeeping and does not call AfterCopy.
		/// </summary>
		public _vravType CopyToAtomic(_vravType dest) {
				dest.vl_kod = vl_kod;
				dest.vl_text = vl_text;
				dest.pritomnost = pritomnost;
				dest.dodatek = dodatek;
				return dest;
		}

        #endregion CopyTo methods

		public override string ToString() {
			// Drops null and empty values before joining. For example, vl_kod "A", vl_text null,
			// pritomnost "P" and dodatek "" give "A, P".
			var sa = new [] { vl_kod ?? "", vl_text ?? "", pritomnost ?? "", dodatek ?? ""};
			return sa.Where(o => o != "").Join(", ");
		}

    #pragma warning restore 1591
        #region ToNode
	    /// <summary>
	    /// If ctx already maps this instance, the existing node's children are attached to _n and
	    /// nothing is rebuilt.
	    /// </summary>
	    public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
			if (ctx == null) ctx = new MappingContextBase();
			if (_n == null) _n = new Node { Name = "_vravType" };
			Node _n2;
			if (ctx.TryGetNode(this, out _n2)) {
				_n.AddChildrenFromTypeNode(_n2);
				return _n;
			}
			// The instance is registered before its children are added, so a later visit to the
			// same instance takes the shortcut above.
			ctx.AddNode(this, _n);
			// Required attributes are always added, with "" as Value when null; the optional ones
			// are added only when non-null.
			_n.Add(new Node { Name = "vl_kod", Label = "vl_kod", Value = vl_kod ?? "", ValueObj = this.vl_kod, MinOccurs = 1, MaxOccurs = 1 });
			if (vl_text != null) _n.Add(new Node { Name = "vl_text", Label = "vl_text", Value = vl_text ?? "", ValueObj = this.vl_text, MinOccurs = 0, MaxOccurs = 1 });
			_n.Add(new Node { Name = "pritomnost", Label = "pritomnost", Value = pritomnost ?? "", ValueObj = this.pritomnost, MinOccurs = 1, MaxOccurs = 1 });
			if (dodatek != null) _n.Add(new Node { Name = "dodatek", Label = "dodatek", Value = dodatek ?? "", ValueObj = this.dodatek, MinOccurs = 0, MaxOccurs = 1 });
			_n.ValueObj = this;
            return _n;
        }
    #pragma warning restore 1591
        #endregion ToNode
	}
}
