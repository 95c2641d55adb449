/*
 * Maps one XML element (a data object reference with a URI, optional MIME type and root flag, a
 * digest method and value, and optional extensions) to a C# object and back. Deserialize reads the
 * attributes, then the three child elements in schema order, and skips anything left over;
 * Serialize writes them in that same order. Property setters raise change notifications and set
 * each child object's __Parent to this instance. Validate checks all six properties and reports
 * missing required parts to a ValidationContext, while CopyTo, Clone and ToNode use a context to
 * handle objects reached more than once.
 */
using obvaRel.Util;
using obvaRel.Xsd;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel;
using XmlDSig;
using System.Threading.Tasks;
using System.IO;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;
using System.Diagnostics;

namespace http___uri_etsi_org_02918_v1_2_1_
{
	#region DataObjectReferenceType
	/// <summary>Odkaz obsahuje odkaz se na datové objekty</summary>
	[Field(NodeUri = "http://uri.etsi.org/02918/v1.2.1#:DataObjectReferenceType", XsdFile="C:\\git\\belrolix\\Data\\xsd\\ETSI\\ASIC\\en_31916201v010101.xsd")]
	public partial class DataObjectReferenceType : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable
	{
		/// <summary>
		/// Backing delegate for PropertyChanged, updated only through the lock-free add and remove
		/// accessors below.
		/// </summary>
		private PropertyChangedEventHandler _PropertyChanged;
		protected XmlDSig.http___www_w3_org_2000_09_xmldsig_.DigestMethod _DigestMethod;
		protected byte[] _DigestValue;
		protected ExtensionsListType _DataObjectReferenceExtensions;
		protected string _URI;
		protected string _MimeType;
		protected bool? _Rootfile;
		/// <summary>
		/// Owning object, assigned by whichever parent property setter stores this instance.
		/// </summary>
		private object ___Parent;

		/// <summary>
		/// The default constructor runs InitDefaults, so a new instance already has a DigestMethod
		/// object.
		/// </summary>
		public DataObjectReferenceType()
		{
			InitDefaults();
		}
		/// <summary>
		/// Passing false leaves DigestMethod null, which ValidateDigestMethod then reports as a
		/// Required violation.
		/// </summary>
		public DataObjectReferenceType(bool initDefaults)
		{
			if (initDefaults) InitDefaults();
		}
		public virtual void InitDefaults()
		{
			// DigestMethod is the only required child that gets a default, and going through the
			// property also sets its __Parent.
			this.DigestMethod = new XmlDSig.http___www_w3_org_2000_09_xmldsig_.DigestMethod();
		}

		public event PropertyChangedEventHandler PropertyChanged
		{
			// Retries until CompareExchange confirms that no other thread replaced the delegate
			// between reading it and combining; remove works the same way.
			add { PropertyChangedEventHandler handler, newHandler; do { handler = _PropertyChanged; newHandler = (PropertyChangedEventHandler)System.Delegate.Combine(handler, value); } while (System.Threading.Interlocked.CompareExchange(ref _PropertyChanged, newHandler, handler) != handler); }
			remove { PropertyChangedEventHandler handler, newHandler; do { handler = _PropertyChanged; newHandler = (PropertyChangedEventHandler)System.Delegate.Remove(handler, value); } while (System.Threading.Interlocked.CompareExchange(ref _PropertyChanged, newHandler, handler) != handler); }
		}
		protected void NotifyPropertyChanged([CallerMemberName]string propertyName = "")
		{
			// A subscriber's exception is traced rather than rethrown, so a failing handler cannot
			// abort the property setter that raised the event.
			try { if (_PropertyChanged != null) _PropertyChanged(this, new PropertyChangedEventArgs(propertyName)); }
			catch (Exception ex) { Trace.WriteLine(ex.ToString()); }
			// The tree listener is notified even when the local handler threw or no handler
			// exists.
			TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs(propertyName));
		}

		/// <summary>
		/// Writes only the content, without the enclosing element; the caller must have opened it,
		/// as SerializeAsElement does.
		/// </summary>
		public virtual void Serialize(XmlWriter xw)
		{
			// Attributes must come before any child element, because XmlWriter cannot add
			// attributes once element content has started.
			xw.WriteAttribute(URI, "URI");
			xw.WriteAttribute(MimeType, "MimeType");
			xw.WriteAttribute(Rootfile, "Rootfile");
			xw.WriteSerializableElement(DigestMethod, "DigestMethod", "http://www.w3.org/2000/09/xmldsig#");
			// A null DigestValue still produces the element, with empty text, rather than omitting
			// it.
			xw.WriteElement((DigestValue == null ? "" : Convert.ToBase64String(DigestValue)), "DigestValue", "http://www.w3.org/2000/09/xmldsig#");
			xw.WriteSerializableElement(DataObjectReferenceExtensions, "DataObjectReferenceExtensions", "http://uri.etsi.org/02918/v1.2.1#");
		}
		/// <summary>Serializes current instance with element declaration</summary>
		public virtual void SerializeAsElement(XmlWriter xw)
		{
			xw.WriteStartElement("DataObjectReferenceType", "http://uri.etsi.org/02918/v1.2.1#");
			Serialize(xw);
			xw.WriteEndElement();
		}

		/// <summary>
		/// Expects the reader on this element's start tag and leaves it on the node after the
		/// matching end tag (or after the empty element).
		/// </summary>
		public static DataObjectReferenceType Deserialize(XmlReaderEx xr)
		{
			DataObjectReferenceType o = new DataObjectReferenceType();
			// Attribute read failures go through xr.Try, so a bad value does not stop parsing of
			// the remaining attributes and children.
			if (xr.MoveToAttribute("URI", "")) xr.Try(() => o.URI = xr.ReadContentAsString(), "C:\\git\\belrolix\\Data\\xsd\\ETSI\\ASIC\\en_31916201v010101.xsd", 33);
			if (xr.MoveToAttribute("MimeType", "")) xr.Try(() => o.MimeType = ((Func<string>)(() => { return xr.ReadContentAsString(); }))(), "C:\\git\\belrolix\\Data\\xsd\\ETSI\\ASIC\\en_31916201v010101.xsd", 34);
			// ReadContentAsBoolean accepts the XML Schema forms true, false, 1 and 0; any other
			// text fails inside Try and leaves Rootfile null.
			if (xr.MoveToAttribute("Rootfile", "")) xr.Try(() => o.Rootfile = xr.ReadContentAsBoolean(), "C:\\git\\belrolix\\Data\\xsd\\ETSI\\ASIC\\en_31916201v010101.xsd", 35);
			// Returns from the attribute nodes to the element so IsEmptyElement and Depth refer to
			// the element itself.
			xr.MoveToElement();
			if (!xr.IsEmptyElement)
			{
				// The element's depth is recorded so the skip loop below can recognise this
				// element's own end tag.
				var depth = xr.Depth;

				xr.ObjectParsingStart(o);

				// Moves onto the first child; each optional test below then looks at whatever node
				// the previous step left current.
				xr.Read();
				// Children are matched only in the order DigestMethod, DigestValue,
				// DataObjectReferenceExtensions; one out of order is not matched and falls to the
				// skip loop.
				if (XmlDSig.http___www_w3_org_2000_09_xmldsig_.DigestMethod.CanDeserialize(xr, "DigestMethod", "http://www.w3.org/2000/09/xmldsig#")) o.DigestMethod = XmlDSig.http___www_w3_org_2000_09_xmldsig_.DigestMethod.Deserialize(xr);
				if (xr.IsElement("DigestValue", "http://www.w3.org/2000/09/xmldsig#"))
				{
					if (!xr.SkipNill()) xr.Try(() => o.DigestValue = Convert.FromBase64String(xr.ReadElementContentAsString()), "C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\xmldsig-core-schema.xsd", 135);
				}
				if (ExtensionsListType.CanDeserialize(xr, "DataObjectReferenceExtensions", "http://uri.etsi.org/02918/v1.2.1#")) o.DataObjectReferenceExtensions = ExtensionsListType.Deserialize(xr);

				// Reads past any unmatched content until the reader returns to the recorded depth,
				// which is this element's end tag.
				if (xr.NodeType != XmlNodeType.EndElement)
				{
					while (xr.Read() && xr.Depth != depth)
				{ // read to end element
					}
				}

			}
			else
			{
				// An empty element has no children, but the parsing start and end callbacks are
				// still paired.
				xr.ObjectParsingStart(o);
			}
			// Consumes the end tag, or the empty element itself, so the caller's reader sits on
			// the next sibling.
			xr.Read(); // skip this tag
			xr.ObjectParsingEnd(o);
			return o;
		}
		/// <summary>
		/// Parse errors are collected on the reader instead of escaping immediately, then raised
		/// together by ThrowExceptionsIfAny.
		/// </summary>
		public static DataObjectReferenceType Deserialize(Stream sr, string path = null)
		{
			using (var xr = XmlReaderEx.Create(sr, null, path))
			{
				DataObjectReferenceType o = null;
				try
				{
					// If the root element parses but the reader has not reached end of input, a
					// NotFullyParsedException is recorded as well.
					o = Deserialize(xr);
					// Create exception if parser haven't EOF
					if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
				}
				catch (System.Exception ex)
				{
					xr.AddException(ex);
				}
				xr.ThrowExceptionsIfAny();
				return o;
			}
		}
		/// <summary>
		/// The string is encoded as UTF-8 bytes before parsing, so the text must not depend on
		/// another declared encoding.
		/// </summary>
		public static DataObjectReferenceType Deserialize(string s) { return Deserialize(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s))); }
		public static DataObjectReferenceType DeserializeFromFile(string path) { using (var fs = File.OpenRead(path)) { return Deserialize(fs); } }
		/// <summary>
		/// The file is copied asynchronously into memory, then parsed synchronously; resetting
		/// Position to 0 is needed or the reader would start at the end of the copied data.
		/// </summary>
		public static async Task<DataObjectReferenceType> DeserializeFromFileAsync(string path) { using (var ms = new MemoryStream()) { using (var fs = File.OpenRead(path)) await fs.CopyToAsync(ms); ms.Position = 0; return Deserialize(ms); } }

		/// <summary>
		/// Only inspects the current node and consumes nothing, so callers can test before calling
		/// Deserialize.
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}

		/// <summary>Validates node</summary>
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			// A derived type passes calledFromDerived true so the before and final context hooks
			// run only once, from the outermost call.
			if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			if (anonymous)
			{
				index = ctx.GetCountOfElementAndIncrement("Q{http://uri.etsi.org/02918/v1.2.1#}DataObjectReference");
				path = (path == null ? "" : path + "/") + "Q{http://uri.etsi.org/02918/v1.2.1#}DataObjectReference" + (index == null ? "" : "[" + (index + 1) + "]");
			}
			// Children are validated before the context's own check of this object at the end.
			ValidateDigestMethod(ctx, path);
			ValidateDigestValue(ctx, path);
			ValidateDataObjectReferenceExtensions(ctx, path);
			ValidateURI(ctx, path);
			ValidateMimeType(ctx, path);
			ValidateRootfile(ctx, path);
			if (!calledFromDerived) ctx.Validate(this, path, anonymous);
		}
		/// <summary>Validates node DigestMethod</summary>
		public void ValidateDigestMethod(ValidationContext ctx, string path = null)
		{
			// The child is validated as non-anonymous, so it keeps the path built here instead of
			// adding its own counted segment.
			if (DigestMethod != null) { DigestMethod.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2000/09/xmldsig#}DigestMethod", false, false, 0); }
			else ctx.AddViolation(new SchemaViolation(path + "/Q{http://www.w3.org/2000/09/xmldsig#}DigestMethod", "Required", null, null, null) { XsdPath = "C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\xmldsig-core-schema.xsd", XsdLineNr = 127 });
		}
		/// <summary>Validates node DigestValue</summary>
		public void ValidateDigestValue(ValidationContext ctx, string path = null)
		{
			// DigestValue is only checked for presence; an empty array counts as present.
			if (DigestValue != null) { }
			else ctx.AddViolation(new SchemaViolation(path + "/Q{http://www.w3.org/2000/09/xmldsig#}DigestValue", "Required", null, null, null) { XsdPath = "C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\xmldsig-core-schema.xsd", XsdLineNr = 135 });
		}
		/// <summary>Validates node DataObjectReferenceExtensions</summary>
		public void ValidateDataObjectReferenceExtensions(ValidationContext ctx, string path = null)
		{
			// The extensions list is optional, so null adds no violation.
			if (DataObjectReferenceExtensions != null) { DataObjectReferenceExtensions.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://uri.etsi.org/02918/v1.2.1#}DataObjectReferenceExtensions", false, false, 0); }
		}
		/// <summary>Validates node URI</summary>
		public void ValidateURI(ValidationContext ctx, string path = null)
		{
			// The violation path targets the attribute with the [@URI] suffix rather than a child
			// element segment.
			if (URI != null) { }
			else ctx.AddViolation(new SchemaViolation(path + "[@URI]", "Required", null, null, null) { XsdPath = "C:\\git\\belrolix\\Data\\xsd\\ETSI\\ASIC\\en_31916201v010101.xsd", XsdLineNr = 33 });
		}
		/// <summary>Validates node MimeType</summary>
		public void ValidateMimeType(ValidationContext ctx, string path = null)
		{
			// MimeType and Rootfile are optional, so these checks never add a violation.
			if (MimeType != null) { }
		}
		/// <summary>Validates node Rootfile</summary>
		public void ValidateRootfile(ValidationContext ctx, string path = null)
		{
			if (Rootfile != null) { }
		}

		[Field(Label = "ds:DigestMethod", Required = true, Optional = false, NodeUri = "http://uri.etsi.org/02918/v1.2.1#:DataObjectReferenceType:DigestMethod", XsdFile="C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\xmldsig-core-schema.xsd")]
		public XmlDSig.http___www_w3_org_2000_09_xmldsig_.DigestMethod DigestMethod
		{
			get { return _DigestMethod; }
			// The setter compares references, so assigning the same object raises nothing; the new
			// child's __Parent is set before listeners are notified.
			set { if (value != _DigestMethod) { _DigestMethod = value; if (value != null) value.__Parent = this; NotifyPropertyChanged(); } }
		}
		[Field(Label = "ds:DigestValue", Required = true, Optional = false, NodeUri = "http://uri.etsi.org/02918/v1.2.1#:DataObjectReferenceType:DigestValue", XsdFile="C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\xmldsig-core-schema.xsd")]
		public byte[] DigestValue
		{
			get { return _DigestValue; }
			// Comparison is by array reference, so a different array with equal bytes still counts
			// as a change.
			set { if (value != _DigestValue) { _DigestValue = value; NotifyPropertyChanged(); } }
		}
		[Field(Label = "DataObjectReferenceExtensions", Optional = true, NodeUri = "http://uri.etsi.org/02918/v1.2.1#:DataObjectReferenceType:DataObjectReferenceExtensions", XsdFile="C:\\git\\belrolix\\Data\\xsd\\ETSI\\ASIC\\en_31916201v010101.xsd")]
		public ExtensionsListType DataObjectReferenceExtensions
		{
			get { return _DataObjectReferenceExtensions; }
			set { if (value != _DataObjectReferenceExtensions) { _DataObjectReferenceExtensions = value; if (value != null) value.__Parent = this; NotifyPropertyChanged(); } }
		}
		[Field(Label = "URI", Required = true, Optional = false, NodeUri = "http://uri.etsi.org/02918/v1.2.1#:DataObjectReferenceType:URI", XsdFile="C:\\git\\belrolix\\Data\\xsd\\ETSI\\ASIC\\en_31916201v010101.xsd")]
		public string URI
		{
			get { return _URI; }
			set { if (value != _URI) { _URI = value; NotifyPropertyChanged(); } }
		}
		[Field(Label = "MimeType", Optional = true, NodeUri = "http://uri.etsi.org/02918/v1.2.1#:DataObjectReferenceType:MimeType", XsdFile="C:\\git\\belrolix\\Data\\xsd\\ETSI\\ASIC\\en_31916201v010101.xsd")]
		public string MimeType
		{
			get { return _MimeType; }
			set { if (value != _MimeType) { _MimeType = value; NotifyPropertyChanged(); } }
		}
		[Field(Label = "Rootfile", Optional = true, NodeUri = "http://uri.etsi.org/02918/v1.2.1#:DataObjectReferenceType:Rootfile", XsdFile="C:\\git\\belrolix\\Data\\xsd\\ETSI\\ASIC\\en_31916201v010101.xsd")]
		public bool? Rootfile
		{
			get { return _Rootfile; }
			// Nullable comparison treats null and false as different, so changing between them
			// raises a notification.
			set { var o = value; var old = _Rootfile; if (o!=old) { _Rootfile = value; NotifyPropertyChanged(); } }
		}
		/// <summary>
		/// Excluded from database mapping and from XmlSerializer, since it is a back reference to
		/// the owner.
		/// </summary>
		[NotMapped]
		[XmlIgnore]
		[Field(Required = true, Optional = false, NodeUri = "http://uri.etsi.org/02918/v1.2.1#:DataObjectReferenceType:__Parent")]
		public object __Parent { get { return ___Parent; } set { ___Parent = value; } }

		/// <summary>
		/// Deep copy driven by a MappingContext that remembers destinations already filled.
		/// </summary>
		public DataObjectReferenceType CopyTo(DataObjectReferenceType dest, MappingContext ctx)
		{
			// If dest was already visited in this copy, it is returned unchanged, which stops
			// cycles through shared children.
			if (!ctx.DestInstances.Add(dest)) return dest; // Prevent infinite recursion
			// The scalar values are copied first; the DigestValue array reference is assigned, so
			// source and copy share one array.
			CopyToAtomic(dest);
			// DigestMethod belongs to another schema namespace, so its copy runs with the matching
			// XmlDSig MappingContext from ctx.
			if (DigestMethod != null) dest.DigestMethod = DigestMethod.CopyTo(ctx.GetInstance<XmlDSig.http___www_w3_org_2000_09_xmldsig_.DigestMethod>(DigestMethod), ctx.GetOtherContext<XmlDSig.MappingContext>()); else dest.DigestMethod = null;
			if (DataObjectReferenceExtensions != null) dest.DataObjectReferenceExtensions = DataObjectReferenceExtensions.CopyTo(ctx.GetInstance<ExtensionsListType>(DataObjectReferenceExtensions), ctx); else dest.DataObjectReferenceExtensions = null;
			ctx.AfterCopy(this, dest);
			return dest;
		}
		/// <summary>
		/// Each Clone starts a fresh context, so nothing is shared with earlier copies.
		/// </summary>
		public object Clone() { return CopyTo(new DataObjectReferenceType(), new MappingContext()); }

		public DataObjectReferenceType CopyToAtomic(DataObjectReferenceType dest)
		{
			dest.DigestValue = DigestValue;
			dest.URI = URI;
			dest.MimeType = MimeType;
			dest.Rootfile = Rootfile;
			return dest;
		}

		public override string ToString()
		{
			// Empty parts are dropped before joining with ", "; Rootfile contributes text only
			// when true, and a byte array prints as its type name, not its bytes.
			return new[] {
				((object)DigestMethod)+"",
				((object)DigestValue)+"",
				((object)DataObjectReferenceExtensions)+"",
				(URI) ?? "",
				(MimeType) ?? "",
				(Rootfile == true ? "Rootfile" : "")
			}.Where(o => o != "").Join(", ");
		}
		/// <summary>
		/// Builds a display tree node for this object, reusing the existing node if this instance
		/// was already mapped in ctx.
		/// </summary>
		public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
		{
			if (ctx == null) ctx = new MappingContextBase();
			if (_n == null) _n = new Node { Name = "DataObjectReferenceType" };
			Node _origN;
			// A repeated instance gets the existing node's children copied in and returns early,
			// so shared or cyclic references are not expanded again.
			if (ctx.TryGetNode(this, out _origN)) { _n.AddChildrenFromTypeNode(_origN); return _n; } else ctx.AddNode(this, _n);
			// URI is always added, with empty text when null, since it is required once.
			_n.Add(new Node { Name = "URI", Label = "URI", Value = (URI) ?? "", ValueObj = URI, MinOccurs = 1, MaxOccurs = 1 });
			if (MimeType != null) _n.Add(new Node { Name = "MimeType", Label = "MimeType", Value = (MimeType) ?? "", ValueObj = MimeType, MinOccurs = 0, MaxOccurs = 1 });
			// Rootfile is always shown with one of two fixed strings, the first for true and the
			// second for both false and null.
			_n.Add(new Node { Name = "Rootfile", Label = "Rootfile", Value = (Rootfile==true?"Ano":"Ne") ?? "", ValueObj = (Rootfile==true?"Ano":"Ne"), MinOccurs = 0, MaxOccurs = 1 });
			if (DigestMethod != null) _n.Add(((ITree)DigestMethod).ToNode(new Node { Name = "DigestMethod", Label = "ds:DigestMethod", ValueObj = DigestMethod, MinOccurs = 1, MaxOccurs = 1 }, ctx));
			_n.Add(new Node { Name = "DigestValue", Label = "ds:DigestValue", Value = ((object)DigestValue)+"", ValueObj = DigestValue, MinOccurs = 1, MaxOccurs = 1 });
			if (DataObjectReferenceExtensions != null) _n.Add(((ITree)DataObjectReferenceExtensions).ToNode(new Node { Name = "DataObjectReferenceExtensions", Label = "DataObjectReferenceExtensions", ValueObj = DataObjectReferenceExtensions, MinOccurs = 0, MaxOccurs = 1 }, ctx));

			// Links the node back to this instance so the tree can reach the source object.
			_n.ValueObj = this;
			return _n;
		}
	}
	#endregion (element)
}
