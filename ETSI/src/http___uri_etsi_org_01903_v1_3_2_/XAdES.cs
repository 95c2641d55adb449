/*
 * Two XML-bound data classes for the XAdES v1.3.2 namespace. Each one reads itself from an
 * XmlReaderEx, writes itself to an XmlWriter, reports missing required content to a
 * ValidationContext and builds a Node tree of itself. Deserialize(XmlReaderEx) does the parsing,
 * and the stream, string and file overloads wrap it. The stream overload collects failures on the
 * reader and throws them together after parsing. Property setters raise PropertyChanged and call
 * NotifyListener. CertIDListType also points each CertIDType it holds back at itself through
 * __Parent, including items added to the list later.
 */
using System;
using System.Linq;
using obvaRel.Util;
using obvaRel.Xsd;

namespace ETSI.http___uri_etsi_org_01903_v1_3_2_
{
	/// <summary>
	/// A QualifyingPropertiesReference element is an identifier for a target qualifying properties object. This element has the following attributes:<br/>- URI: its value identifies the qualifying properties target. If it is internal, it points to the URI of the Object element. The value of this URI could be relative. It could also be external in which case the qualifying properties are in a attached signature file and its value then includes the file name together with the path to reach it. In that case the filename is mandatory. Path is optional. External URI could only be used in conjunction with either enveloping or detached signatures (it does not have meaning for enveloped signatures). NOTE: The URI attribute doesn't directly point to the QualifyingProperties element but to its target.
	///- Id: this attribute allows a counter-signature to target a qualifying properties object.
	/// </summary>
	[obvaRel.Util.FieldAttribute(NodeUri = "http://uri.etsi.org/01903/v1.3.2#:QualifyingPropertiesReferenceType", XsdFile = @"C:\git\ezprava\Test_XsdTool\bin\Debug\tmp\XAdES.xsd")]
	public class QualifyingPropertiesReferenceType :
		obvaRel.Util.INativeSerializable,
		obvaRel.Xsd.IValidatable,
		obvaRel.Xsd.ITree,
		System.ComponentModel.INotifyPropertyChanged
	{
		/// <summary>
		/// Runs InitDefaults, which is virtual, so a subclass override runs during construction
		/// even though the body here is empty.
		/// </summary>
		public QualifyingPropertiesReferenceType() {
			
			
			InitDefaults();
		}
		
		/// <summary>
		/// Passing false skips InitDefaults and leaves every field at its initializer.
		/// </summary>
		public QualifyingPropertiesReferenceType(bool initDefaults) {
			if (initDefaults) InitDefaults();
		}
		
		public virtual void InitDefaults() {
			
		}
		
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// A handler exception is logged rather than rethrown, so a failing subscriber cannot abort
		/// the setter that called this. NotifyListener runs whether or not a handler threw.
		/// </summary>
		protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "") {
			try {
				PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			} catch(Exception exc) {
				System.Diagnostics.Trace.WriteLine(exc.ToString());
			}
			
			this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
		}
		
		/// <summary>
		/// Writes only the two attributes into the element that is already open, so it must follow
		/// a WriteStartElement, as SerializeAsElement does.
		/// </summary>
		public virtual void Serialize(System.Xml.XmlWriter xw) {
			xw.WriteAttribute(URI, @"URI", @"");
			xw.WriteAttribute(Id, @"Id", @"");
		}
		
		public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
			xw.WriteStartElement("QualifyingPropertiesReferenceType", @"http://uri.etsi.org/01903/v1.3.2#");
			
			
			Serialize(xw);
			xw.WriteEndElement();
		}
		
		/// <summary>
		/// Attributes are read while the reader sits on the start tag. Each read goes through
		/// xr.Try with the schema line number, so a failure is tied to that schema location.
		/// </summary>
		public static QualifyingPropertiesReferenceType Deserialize(obvaRel.Xsd.XmlReaderEx xr)
		{
			QualifyingPropertiesReferenceType me = new QualifyingPropertiesReferenceType();
			
			if (xr.MoveToAttribute("URI", @"")) xr.Try(delegate { me.URI = xr.ReadContentAsString(); }, @"C:\git\ezprava\Test_XsdTool\bin\Debug\tmp\XAdES.xsd", 214);
			if (xr.MoveToAttribute("Id", @"")) xr.Try(delegate { me.Id = xr.ReadContentAsString(); }, @"C:\git\ezprava\Test_XsdTool\bin\Debug\tmp\XAdES.xsd", 215);
			
			// Returns the reader from the last attribute to the element, so IsEmptyElement and
			// Depth describe the element itself.
			xr.MoveToElement();
			if (!xr.IsEmptyElement)
			{
				// Depth of the start tag; the skip loop below reads until it is back at this
				// depth, which is the matching end tag.
				int lvl  = xr.Depth;
				xr.ObjectParsingStart(me);
				
				// Steps past the start tag. This type has no child elements, so anything other
				// than an end tag is read through and discarded.
				xr.Read();
				
				
				
				
				
				if (xr.NodeType != System.Xml.XmlNodeType.EndElement) while (xr.Read() && xr.Depth != lvl) { }
			}
			else xr.ObjectParsingStart(me);
			
			// Both branches have called ObjectParsingStart before this point. Reading past the end
			// tag, or past an empty element, leaves the caller's reader on the next sibling.
			xr.Read();
			xr.ObjectParsingEnd(me);
			return me;
		}
		
		/// <summary>
		/// Exceptions from parsing, plus leftover input, are gathered on the reader and thrown by
		/// ThrowExceptionsIfAny before any result is returned.
		/// </summary>
		public static QualifyingPropertiesReferenceType Deserialize(System.IO.Stream sr, string path = null) {
			using (var xr = obvaRel.Xsd.XmlReaderEx.Create(sr, null, path)) {
				QualifyingPropertiesReferenceType result = null;
				try {
					result = QualifyingPropertiesReferenceType.Deserialize(xr);
					// EOF is still false when content remains after the root element's end tag.
					if (!xr.EOF) xr.AddException(new obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr));
				} catch (Exception exc) {
					xr.AddException(exc);
				}
				xr.ThrowExceptionsIfAny();
				return result;
			}
		}
		/// <summary>
		/// The string is encoded as UTF-8 bytes before it is parsed.
		/// </summary>
		public static QualifyingPropertiesReferenceType Deserialize(string s) {
			return QualifyingPropertiesReferenceType.Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)), null);
		}
		public static QualifyingPropertiesReferenceType DeserializeFromFile(string path) {
			using (var fs = System.IO.File.OpenRead(path)) return QualifyingPropertiesReferenceType.Deserialize(fs, null);
		}
		/// <summary>
		/// Copies the whole file into memory asynchronously and closes the file. Parsing of the
		/// in-memory copy is still synchronous.
		/// </summary>
		public static async System.Threading.Tasks.Task<QualifyingPropertiesReferenceType> DeserializeFromFileAsync(string path) {
			using (var ms = new System.IO.MemoryStream()) {
				using (var fs = System.IO.File.OpenRead(path)) await fs.CopyToAsync(ms);
				ms.Position = 0;
				return QualifyingPropertiesReferenceType.Deserialize(ms, null);
			}
		}
		
		/// <summary>
		/// True only when the current node is a start tag with this local name and namespace.
		/// CertIDListType uses it as a loop guard.
		/// </summary>
		public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
		}
		
		/// <summary>
		/// When anonymous, the index comes from the context counter and the path segment is
		/// 1-based. For example, path "a" with the counter returning 0 gives
		/// "a/Q{...}QualifyingPropertiesReference[1]". calledFromDerived suppresses both context
		/// hooks, so a subclass calling this base does not fire them twice.
		/// </summary>
		public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
			if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			if (anonymous) {
				index = ctx.GetCountOfElementAndIncrement("Q{http://uri.etsi.org/01903/v1.3.2#}QualifyingPropertiesReference");
				path = (path == null ? "" : path + "/") + "Q{http://uri.etsi.org/01903/v1.3.2#}QualifyingPropertiesReference" + (index == null ? "" : "[" + (index + 1) + "]");
			}
			ValidateURI(ctx, path);
			ValidateId(ctx, path);
			if (!calledFromDerived) ctx.Validate(this, path, anonymous);
		}
		public void ValidateURI(obvaRel.Xsd.ValidationContext ctx, string path = null) {
			// Only null counts as missing; an empty string passes.
			if (URI == null)
				ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + @"[@URI]", "Required", null, null, null) {XsdPath=@"C:\git\ezprava\Test_XsdTool\bin\Debug\tmp\XAdES.xsd", XsdLineNr=214});
			
		}
		public void ValidateId(obvaRel.Xsd.ValidationContext ctx, string path = null) {
			
		}
		
		protected string _URI = null;
		[obvaRel.Util.FieldAttribute(Label="URI", Required=true, Optional=false, NodeUri="http://uri.etsi.org/01903/v1.3.2#:QualifyingPropertiesReferenceType:URI", XsdFile = @"C:\git\ezprava\Test_XsdTool\bin\Debug\tmp\XAdES.xsd")]
		public string URI { get { return _URI; } set {
			// Only a real change raises notifications; assigning the same string again is silent.
			if (_URI != value) { _URI = value; NotifyPropertyChanged(); }
		} }
		
		protected string _Id = null;
		[obvaRel.Util.FieldAttribute(Label="Id", Optional=true, NodeUri="http://uri.etsi.org/01903/v1.3.2#:QualifyingPropertiesReferenceType:Id", XsdFile = @"C:\git\ezprava\Test_XsdTool\bin\Debug\tmp\XAdES.xsd")]
		public string Id { get { return _Id; } set {
			if (_Id != value) { _Id = value; NotifyPropertyChanged(); }
		} }
		
		
		
		/// <summary>
		/// Excluded from XML serialization and from data mapping by the attributes below.
		/// </summary>
		[obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="http://uri.etsi.org/01903/v1.3.2#:QualifyingPropertiesReferenceType:__Parent")]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[System.Xml.Serialization.XmlIgnore]
		public object __Parent { get; set; }
		
		/// <summary>
		/// Shows the URI alone, or an empty string when URI is null; Id is not included.
		/// </summary>
		public override string ToString() {
			return new string[] { URI ?? "" }.Where(o => o != "").Join(", ");
		}
		
		/// <summary>
		/// If the context already holds a node for this object, its children are copied instead of
		/// rebuilt, so an object reached twice is expanded once. The object is registered before
		/// its children are added.
		/// </summary>
		public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
			if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
			if (_n == null) _n = new obvaRel.Xsd.Node() { Name = "QualifyingPropertiesReferenceType" };
			if (ctx.TryGetNode(this, out var typeNode)) {
				_n.AddChildrenFromTypeNode(typeNode);
				return _n;
			}
			ctx.AddNode(this, _n);
			// The URI node is added even when URI is null, with Value "", because it is required;
			// the Id node is added only when Id is set.
			_n.Add(new obvaRel.Xsd.Node() { Name = "URI", Label = "URI", Value = URI ?? "", ValueObj = URI, MinOccurs = 1, MaxOccurs = 1, });
			if(Id != null) _n.Add(new obvaRel.Xsd.Node() { Name = "Id", Label = "Id", Value = Id ?? "", ValueObj = Id, MinOccurs = 0, MaxOccurs = 1, });
			_n.ValueObj = this;
			return _n;
		}
	}
	
	
	
	/// <summary>
	/// This element is the same as CertIDList element defined in XAdES specification [XAdES] The 'Count' attribute is not present in XAdES.
	/// </summary>
	[obvaRel.Util.FieldAttribute(NodeUri = "http://uri.etsi.org/01903/v1.3.2#:CertIDListType", XsdFile = @"C:\git\ezprava\Test_XsdTool\bin\Debug\tmp\XAdES.xsd")]
	public class CertIDListType :
		obvaRel.Util.INativeSerializable,
		obvaRel.Xsd.IValidatable,
		obvaRel.Xsd.ITree,
		System.ComponentModel.INotifyPropertyChanged
	{
		/// <summary>
		/// The list is assigned through the setter, so the ListChanged hook is attached. The bool
		/// constructor skips this and leaves Cert null.
		/// </summary>
		public CertIDListType() {
			Cert = new System.ComponentModel.BindingList<CertIDType>();
			
			InitDefaults();
		}
		
		public CertIDListType(bool initDefaults) {
			if (initDefaults) InitDefaults();
		}
		
		public virtual void InitDefaults() {
			
		}
		
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		
		protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "") {
			try {
				PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			} catch(Exception exc) {
				System.Diagnostics.Trace.WriteLine(exc.ToString());
			}
			
			this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
		}
		
		public virtual void Serialize(System.Xml.XmlWriter xw) {
			// Each item becomes a Cert element. A null list writes no children at all.
			if (Cert != null) foreach(obvaRel.Util.INativeSerializable o in Cert) xw.WriteSerializableElement(o, "Cert", @"http://uri.etsi.org/01903/v1.3.2#");
		}
		
		public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
			xw.WriteStartElement("CertIDListType", @"http://uri.etsi.org/01903/v1.3.2#");
			
			
			Serialize(xw);
			xw.WriteEndElement();
		}
		
		public static CertIDListType Deserialize(obvaRel.Xsd.XmlReaderEx xr)
		{
			CertIDListType me = new CertIDListType();
			
			
			
			// For an empty element, Cert stays the empty list created by the constructor.
			if (!xr.IsEmptyElement)
			{
				int lvl  = xr.Depth;
				xr.ObjectParsingStart(me);
				
				xr.Read();
				
				
				// Collects consecutive Cert children and stops at the first node that is not one.
				// Assigning the list through the setter sets __Parent on every item.
				System.ComponentModel.BindingList<CertIDType> l = new System.ComponentModel.BindingList<CertIDType>();
				while (CertIDType.CanDeserialize(xr, @"Cert", @"http://uri.etsi.org/01903/v1.3.2#")) {
					l.Add(CertIDType.Deserialize(xr));
				}
				me.Cert = l;
				
				// Any content after the Cert elements is read through and discarded up to this
				// element's end tag.
				if (xr.NodeType != System.Xml.XmlNodeType.EndElement) while (xr.Read() && xr.Depth != lvl) { }
			}
			else xr.ObjectParsingStart(me);
			
			xr.Read();
			xr.ObjectParsingEnd(me);
			return me;
		}
		
		public static CertIDListType Deserialize(System.IO.Stream sr, string path = null) {
			using (var xr = obvaRel.Xsd.XmlReaderEx.Create(sr, null, path)) {
				CertIDListType result = null;
				try {
					result = CertIDListType.Deserialize(xr);
					if (!xr.EOF) xr.AddException(new obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr));
				} catch (Exception exc) {
					xr.AddException(exc);
				}
				xr.ThrowExceptionsIfAny();
				return result;
			}
		}
		public static CertIDListType Deserialize(string s) {
			return CertIDListType.Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)), null);
		}
		public static CertIDListType DeserializeFromFile(string path) {
			using (var fs = System.IO.File.OpenRead(path)) return CertIDListType.Deserialize(fs, null);
		}
		public static async System.Threading.Tasks.Task<CertIDListType> DeserializeFromFileAsync(string path) {
			using (var ms = new System.IO.MemoryStream()) {
				using (var fs = System.IO.File.OpenRead(path)) await fs.CopyToAsync(ms);
				ms.Position = 0;
				return CertIDListType.Deserialize(ms, null);
			}
		}
		
		public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
		}
		
		public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
			if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			if (anonymous) {
				// The anonymous path segment is named SigningCertificate, not CertIDList.
				index = ctx.GetCountOfElementAndIncrement("Q{http://uri.etsi.org/01903/v1.3.2#}SigningCertificate");
				path = (path == null ? "" : path + "/") + "Q{http://uri.etsi.org/01903/v1.3.2#}SigningCertificate" + (index == null ? "" : "[" + (index + 1) + "]");
			}
			ValidateCert(ctx, path);
			if (!calledFromDerived) ctx.Validate(this, path, anonymous);
		}
		/// <summary>
		/// At least one Cert is required; a null or empty list records a single violation. Items
		/// are validated as non-anonymous with a 1-based path and a 0-based index, so the second
		/// item gets ".../Q{...}Cert[2]" and index 1.
		/// </summary>
		public void ValidateCert(obvaRel.Xsd.ValidationContext ctx, string path = null) {
			if (Cert != null && Cert.Count() > 0) {
				int i = 0; foreach(var v in Cert) { v.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://uri.etsi.org/01903/v1.3.2#}Cert[" + (i + 1) + "]", false, false, i); i++; }
			}
			else
				ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + @"/Q{http://uri.etsi.org/01903/v1.3.2#}Cert", "Required", null, null, null) {XsdPath=@"C:\git\ezprava\Test_XsdTool\bin\Debug\tmp\XAdES.xsd", XsdLineNr=226});
			
		}
		
		protected System.ComponentModel.BindingList<CertIDType> _Cert = null;
		[obvaRel.Util.FieldAttribute(Label="Cert", MinOccurs=1, MaxOccurs=2147483647, Optional=false, NodeUri="http://uri.etsi.org/01903/v1.3.2#:CertIDListType:Cert", XsdFile = @"C:\git\ezprava\Test_XsdTool\bin\Debug\tmp\XAdES.xsd")]
		public System.ComponentModel.BindingList<CertIDType> Cert { get { return _Cert; } set {
			// Reassigning the same list does nothing. A new non-null list has __Parent set on its
			// current items and gains a ListChanged handler. That handler sets __Parent on items
			// added later and reports "Cert" to NotifyListener on every list change.
			if (_Cert != value) { _Cert = value; if (value != null) { foreach(var o in value) o.__Parent = this; Cert.ListChanged += (sender, e) => { if (e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded && Cert[e.NewIndex] != null) { Cert[e.NewIndex].__Parent = this; } this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs("Cert")); }; } NotifyPropertyChanged(); }
		} }
		
		
		
		
		
		
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="http://uri.etsi.org/01903/v1.3.2#:CertIDListType:__Parent")]
		[System.Xml.Serialization.XmlIgnore]
		public object __Parent { get; set; }
		
		public override string ToString() {
			// Joins each item's ToString with ", ", and gives "" for a null list.
			return new string[] { Cert == null ? "" : Cert.Select(o => o + "").Join(", ") }.Where(o => o != "").Join(", ");
		}
		
		public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
			if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
			if (_n == null) _n = new obvaRel.Xsd.Node() { Name = "CertIDListType" };
			if (ctx.TryGetNode(this, out var typeNode)) {
				_n.AddChildrenFromTypeNode(typeNode);
				return _n;
			}
			ctx.AddNode(this, _n);
			if(Cert != null) {
				// Only items that implement ITree become child nodes, and _i counts only those
				// items.
				int _i = 0; foreach(var o in Cert.OfType<obvaRel.Xsd.ITree>()) { _n.Add(o.ToNode(new obvaRel.Xsd.Node() { Name = "Cert", Label = "Cert", ValueObj = o, Index = _i, MinOccurs = 1, MaxOccurs = 2147483647, }, ctx)); _i++; }
			}
			_n.ValueObj = this;
			return _n;
		}
	}
}
