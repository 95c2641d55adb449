/*
 * Models two XAdES v1.3.2 schema types as bindable objects: a list of documentation reference
 * strings, and a base64-encoded PKI data value with optional Id and Encoding attributes. Each type
 * writes itself to XML through Serialize or SerializeAsElement and reads itself back from an
 * XmlReaderEx. It reports schema rule breaks into a ValidationContext and projects itself into a
 * Node tree. Deserialize expects the reader on the type's start element and leaves it past the
 * matching end tag, so a parent parser can carry on with the next sibling. Property setters raise
 * change notifications only when the new value differs from the stored one.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading.Tasks;
using System.Windows;
using System.Xml;
using System.Xml.Serialization;
using obvaRel;
using XmlDSig.http___www_w3_org_2000_09_xmldsig_;
using Util= obvaRel.Util;
using Xsd = obvaRel.Xsd;
using obvaRel.Util;
using obvaRel.Xsd;
using ETSI.http___uri_etsi_org_01903_v1_3_2_;

namespace ETSI.http___uri_etsi_org_01903_v1_3_2_
{
	#region Type DocumentationReferencesType
	[Util.Field( NodeUri = "http://uri.etsi.org/01903/v1.3.2#:DocumentationReferencesType", XsdFile = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\XAdES.xsd")]
	public class DocumentationReferencesType : Util.INativeSerializable, Xsd.IValidatable, Xsd.ITree, INotifyPropertyChanged
	{
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Starts as an empty list, not null, so a fresh instance serializes no child elements but
		/// fails validation, because at least one entry is required.
		/// </summary>
		protected BindingList<string> _DocumentationReference = new BindingList<string>();
		
		/// <summary>
		/// InitDefaults is virtual, so an override runs here before any derived constructor body;
		/// the bool overload lets callers skip it.
		/// </summary>
		public DocumentationReferencesType() { 
			InitDefaults();
		}
		
		public DocumentationReferencesType(bool initDefaults) { 
			if (initDefaults) InitDefaults();
		}
		
		public virtual void InitDefaults() {
		}
		
		/// <summary>
		/// An exception thrown by a PropertyChanged handler is caught and traced, so the setter
		/// still completes and NotifyListener still runs afterwards.
		/// </summary>
		protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "") {
			try { 
				if (PropertyChanged != null) PropertyChanged( this, new PropertyChangedEventArgs(propertyName));
			} catch (Exception ex_) { 
				Trace.WriteLine(ex_.ToString());
			}
			this.NotifyListener( new PropertyChangedEventArgs(propertyName) );
		}
		
		/// <summary>
		/// Writes only the child elements, one per entry and in list order; the enclosing element
		/// is left to the caller or to SerializeAsElement. A null list writes nothing.
		/// </summary>
		public virtual void Serialize(XmlWriter xw) { 
			if (this.DocumentationReference != null) { 
				foreach(var x_ in this.DocumentationReference) {
					Util.XmlUtil.WriteElement(xw, x_, "DocumentationReference", "http://uri.etsi.org/01903/v1.3.2#");
				}
			}
		}
		
		public virtual void SerializeAsElement(XmlWriter xw) { 
			xw.WriteStartElement("DocumentationReferencesType", "http://uri.etsi.org/01903/v1.3.2#");
			Serialize ( xw);
			xw.WriteEndElement();
		}
		
		
		
		/// <summary>
		/// For an element holding two DocumentationReference children with the text a and b, the
		/// loop collects ["a", "b"]. Collection stops at the first element with another name or
		/// namespace, or when SkipNill returns true.
		/// </summary>
		public static DocumentationReferencesType Deserialize(XmlReaderEx xr) { 
			DocumentationReferencesType o = new DocumentationReferencesType();
			if (!xr.IsEmptyElement) { 
				var xd_ = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();

				BindingList<string> lDocumentationReference = new BindingList<string>();
				while(xr.IsElement("DocumentationReference", "http://uri.etsi.org/01903/v1.3.2#") && !xr.SkipNill()) {
					lDocumentationReference.Add(xr.ReadElementContentAsString());
				}
				o.DocumentationReference = lDocumentationReference.ToBindingList();
				
				// Skips any content left after the known children by reading until the depth
				// returns to the start depth, which is this element's end tag.
				if (xr.NodeType != XmlNodeType.EndElement) { 
					while(xr.Read() && xr.Depth != xd_) {
						;;
					}
				}
			
			}
			else xr.ObjectParsingStart(o);
			// This final Read moves past the end tag, or past the empty element, leaving the
			// reader on whatever follows.
			xr.Read();
			xr.ObjectParsingEnd(o);
			
			return o;
		}
		
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}
		
		/// <summary>
		/// When calledFromDerived is true, the context's before and after hooks are skipped so that
		/// only the outermost Validate call fires them. The path is passed on unchanged here.
		/// </summary>
		public virtual void Validate(Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
			
			if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);

			
			this.ValidateDocumentationReference(ctx, path);
			if (!calledFromDerived) ctx.Validate(this, path, anonymous);
		}
		
		/// <summary>
		/// A null or empty list adds one Required violation at path +
		/// "/Q{ns}DocumentationReference".
		/// </summary>
		public void ValidateDocumentationReference(Xsd.ValidationContext ctx, string path = null) {
			if ((this.DocumentationReference != null && this.DocumentationReference.Count() > 0)) { 
				int iDocumentationReference = 0;
				foreach(var li_ in this.DocumentationReference) {
					iDocumentationReference++;
				}
			} else { 
				ctx.AddViolation(new SchemaViolation(path + "/Q{http://uri.etsi.org/01903/v1.3.2#}DocumentationReference", "Required") { XsdPath = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\XAdES.xsd", XsdLineNr = 39 });
			}
		}
		
		
		
		
		#region Child Element DocumentationReference (DocumentationReference)

		/// <summary>
		/// The setter compares lists by reference, so adding or removing items in place raises no
		/// PropertyChanged for this property.
		/// </summary>
		[Util.Field( Label="DocumentationReference", MinOccurs = 1, MaxOccurs = Int32.MaxValue, Optional = false, NodeUri = "http://uri.etsi.org/01903/v1.3.2#:DocumentationReferencesType:DocumentationReference", XsdFile = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\XAdES.xsd")]
		public BindingList<string> DocumentationReference { 
			get { return this._DocumentationReference; }
			set { if (value != this._DocumentationReference) { this._DocumentationReference = value; NotifyPropertyChanged("DocumentationReference"); } }
		}
		#endregion
		
		
		
		
		#region Helper __Parent
		/// <summary>
		/// Excluded from XmlSerializer and from entity mapping by its attributes, and neither
		/// Serialize nor ToNode touches it.
		/// </summary>
		[Util.Field( Required=true, Optional=false, NodeUri = "http://uri.etsi.org/01903/v1.3.2#:DocumentationReferencesType:__Parent")]
		[NotMapped]
		[XmlIgnore]
		public object __Parent { get; set; }
		#endregion
		
		
		
		
		
		#region Only if ToString() generation selected 
		/// <summary>
		/// Null entries become empty strings before joining, so ["a", null, "b"] gives "a, , b",
		/// and an empty or null list gives "".
		/// </summary>
		public override string ToString() { 
			var sa = new[] { 
				this.DocumentationReference == null ? "" : this.DocumentationReference.Select(o => (o ?? "")).Join(", ")};
			return sa.Where(o_ => o_ != "").Join(", ");
		}
		#endregion
		
		
		
		
		
		#region Only if ToNode() generation selected 
		/// <summary>
		/// The context remembers every object already mapped. When this object is met again, the
		/// children of its existing node are copied and the method returns, which stops endless
		/// recursion on cyclic graphs.
		/// </summary>
		public virtual Node ToNode(Node _n = null, INodeMap ctx = null) { 
			if (ctx == null) ctx = new MappingContextBase();
			if (_n == null) _n = new Node { Name = "DocumentationReferencesType" } ;

			Node nLoopBreaker_;
			if (ctx.TryGetNode(this, out nLoopBreaker_)) {
				_n.AddChildrenFromTypeNode(nLoopBreaker_);
				return _n;
			}
			else 
				ctx.AddNode(this, _n);



			
			
			// A child node is added only for a non-empty list; its value is the comma-joined
			// entries.
			if (( this.DocumentationReference != null && this.DocumentationReference.Any() ))		
				_n.Add(new Node { Name = "DocumentationReference", Label = "DocumentationReference", Value = this.DocumentationReference.Select(o => (o ?? "")).Join(", ") ?? "", ValueObj = this.DocumentationReference.Select(o => (o ?? "")).Join(", "), MinOccurs = 1, MaxOccurs = Int32.MaxValue });
						
			
			_n.ValueObj = this;
			return _n;
		}
		#endregion
	}
	#endregion
	
	#region Type EncapsulatedPKIDataType
	[Util.Field( NodeUri = "http://uri.etsi.org/01903/v1.3.2#:EncapsulatedPKIDataType", XsdFile = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\XAdES.xsd")]
	public class EncapsulatedPKIDataType : Util.INativeSerializable, Xsd.IValidatable, Xsd.ITree, INotifyPropertyChanged
	{
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected string _Id;
		protected string _Encoding;
		protected byte[] _Value;
		
		public EncapsulatedPKIDataType() { 
			InitDefaults();
		}
		
		public EncapsulatedPKIDataType(bool initDefaults) { 
			if (initDefaults) InitDefaults();
		}
		
		public virtual void InitDefaults() {
		}
		
		protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "") {
			try { 
				if (PropertyChanged != null) PropertyChanged( this, new PropertyChangedEventArgs(propertyName));
			} catch (Exception ex_) { 
				Trace.WriteLine(ex_.ToString());
			}
			this.NotifyListener( new PropertyChangedEventArgs(propertyName) );
		}
		/// <summary>
		/// Returns the base64 form of Value, for example bytes {1, 2, 3} give "AQID", and "" when
		/// Value is null.
		/// </summary>
		public virtual string SerializeToString() { 
			return this.Value == null ? "" :  Convert.ToBase64String(this.Value) ;
		}

		/// <summary>
		/// Attributes are written before the text content, as XmlWriter requires for the current
		/// element.
		/// </summary>
		public virtual void Serialize(XmlWriter xw) { 
			Util.XmlUtil.WriteAttribute(xw, Id, "Id", "");
			Util.XmlUtil.WriteAttribute(xw, Encoding, "Encoding", "");
					Util.XmlUtil.WriteValue(xw, this.Value == null ? "" :  Convert.ToBase64String(this.Value) );
		}
		
		public virtual void SerializeAsElement(XmlWriter xw) { 
			xw.WriteStartElement("EncapsulatedPKIDataType", "http://uri.etsi.org/01903/v1.3.2#");
			Serialize ( xw);
			xw.WriteEndElement();
		}
		/// <summary>
		/// Decodes val into o, or into a new instance if o is null. On failure, src is stored under
		/// Data["Source"] on the exception. The error then goes to the tracker and o comes back
		/// with its Value unchanged, or, without a tracker, it is thrown wrapped in
		/// UnionParseException.
		/// </summary>
		public static EncapsulatedPKIDataType DeserializeFromString(string val, EncapsulatedPKIDataType o = null, IExceptionTracker xr = null, object src = null) { 
			if (o == null) o = new EncapsulatedPKIDataType();
			try {
				o.Value = Convert.FromBase64String(val);
				return o; } catch (Exception ex_) { 
				if (src != null) ex_.Data["Source"] = src;
				if (xr != null) 
					xr.AddException(ex_);
				else 
					throw new UnionParseException(ex_);
				return o;} 
		
		}
		
		/// <summary>
		/// Attributes are read first, each inside xr.Try with its schema line. MoveToElement then
		/// returns the reader from the attribute to the element before IsEmptyElement is checked.
		/// An empty element leaves Value null, which validation reports as Required.
		/// </summary>
		public static EncapsulatedPKIDataType Deserialize(XmlReaderEx xr) {
			
			EncapsulatedPKIDataType o = new EncapsulatedPKIDataType();
			if (xr.MoveToAttribute("Id",""))
				xr.Try(() => { o.Id = xr.ReadContentAsString(); }, @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\XAdES.xsd", 48);

			if (xr.MoveToAttribute("Encoding",""))
				xr.Try(() => { o.Encoding = xr.ReadContentAsString(); }, @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\XAdES.xsd", 49);

			xr.MoveToElement();
			if (!xr.IsEmptyElement) { 
				var xd_ = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();

				// Text that is not valid base64 makes Convert.FromBase64String throw a
				// FormatException, which propagates out of this method.
				o.Value = Convert.FromBase64String(xr.ReadContentAsString());
					if (xr.NodeType != XmlNodeType.EndElement) { 
					while(xr.Read() && xr.Depth != xd_) {
						;;
					}
				}
			
			}
			else xr.ObjectParsingStart(o);
			xr.Read();
			xr.ObjectParsingEnd(o);
			
			return o;
		}
		
		/// <summary>
		/// Exceptions are collected instead of thrown, including one for trailing content when the
		/// reader has not reached EOF. ThrowExceptionsIfAny then decides whether the call fails
		/// before the object is returned.
		/// </summary>
		public static EncapsulatedPKIDataType Deserialize(Stream sr, string path = null) { 
			using(var xr = XmlReaderEx.Create(sr, path: path)) {
				EncapsulatedPKIDataType o = null;
				try {
					o = Deserialize(xr);
					if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
				} catch (Exception ex) {
					xr.AddException(ex);
				}

				xr.ThrowExceptionsIfAny();
				return o;
			}
		}
		
		/// <summary>
		/// The string is encoded as UTF-8 bytes before parsing.
		/// </summary>
		public static EncapsulatedPKIDataType Deserialize(string s) {
			return Deserialize(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
		}
		
		public static EncapsulatedPKIDataType DeserializeFromFile(string path) {
			using (var sr = File.OpenRead( path))
				return Deserialize(sr);
		}
		
		/// <summary>
		/// Only the file read is asynchronous: the whole file is copied into memory, rewound to
		/// position 0, and then parsed synchronously.
		/// </summary>
		public static async Task<EncapsulatedPKIDataType> DeserializeFromFileAsync(string path) {
			using (var st = new MemoryStream())
			using (var sr = File.OpenRead(path)) {
				await sr.CopyToAsync(st);
				st.Position = 0;
				return EncapsulatedPKIDataType.Deserialize(st);
			}
		}
		
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}
		
		/// <summary>
		/// When anonymous is true, the path gains the element name with a 1-based index from the
		/// context counter; if the counter returns 2 for path "/Root", the path becomes
		/// "/Root/Q{ns}EncapsulatedPKIData[3]".
		/// </summary>
		public virtual void Validate(Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
			
			if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);

			if (anonymous) {
				index = ctx.GetCountOfElementAndIncrement("Q{http://uri.etsi.org/01903/v1.3.2#}EncapsulatedPKIData");
				path = (path == null ? "" : path + "/") +	"Q{http://uri.etsi.org/01903/v1.3.2#}EncapsulatedPKIData" + 	(index == null ? "" : "["+((index ?? 0) + 1)+"]");
			}
			
			this.ValidateId(ctx, path);
			this.ValidateEncoding(ctx, path);
			this.Validate_Value(ctx, path);
			if (!calledFromDerived) ctx.Validate(this, path, anonymous);
		}
		
		/// <summary>
		/// Id and Encoding carry no constraints, so these two methods add no violations.
		/// </summary>
		public void ValidateId(Xsd.ValidationContext ctx, string path = null) {
			if (this.Id != null) { 
			}
		}
		public void ValidateEncoding(Xsd.ValidationContext ctx, string path = null) {
			if (this.Encoding != null) { 
			}
		}
		/// <summary>
		/// A null Value is reported as Required at the element path itself, not at a child path.
		/// </summary>
		public void Validate_Value(Xsd.ValidationContext ctx, string path = null)	{
			if (Value != null) {
			}  else  { 
				ctx.AddViolation(new SchemaViolation(path, "Required") { XsdPath = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\XAdES.xsd", XsdLineNr = 45 });
			}
		}
		
		
		
		
		#region Attribute Id (optional)

		[Util.Field( Label="Id", Optional=true, NodeUri = "http://uri.etsi.org/01903/v1.3.2#:EncapsulatedPKIDataType:Id", XsdFile = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\XAdES.xsd")]
		public string Id { 
			get { return this._Id; }
			set { if (value != this._Id) { this._Id = value; NotifyPropertyChanged("Id"); } }
		}
		#endregion
		
		#region Attribute Encoding (optional)

		[Util.Field( Label="Encoding", Optional=true, NodeUri = "http://uri.etsi.org/01903/v1.3.2#:EncapsulatedPKIDataType:Encoding", XsdFile = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\XAdES.xsd")]
		public string Encoding { 
			get { return this._Encoding; }
			set { if (value != this._Encoding) { this._Encoding = value; NotifyPropertyChanged("Encoding"); } }
		}
		#endregion
		
		
		
		
		#region Field  (Value)

		[Util.Field( Required=true, Optional=false, NodeUri = "http://uri.etsi.org/01903/v1.3.2#:EncapsulatedPKIDataType:Value" )]
		public byte[] Value { 
			get { return this._Value; }
			// Byte arrays are compared by reference, so assigning a new array with the same
			// content still raises PropertyChanged.
			set { if (value != this._Value) { this._Value = value; NotifyPropertyChanged("Value"); } }
		}
		#endregion
		
		
		
		
		#region Helper __Parent
		[XmlIgnore]
		[Util.Field( Required=true, Optional=false, NodeUri = "http://uri.etsi.org/01903/v1.3.2#:EncapsulatedPKIDataType:__Parent")]
		[NotMapped]
		public object __Parent { get; set; }
		#endregion
		
		
		
		
		
		#region Only if ToString() generation selected 
		/// <summary>
		/// Joins Encoding and Value, dropping parts that are empty strings.
		/// </summary>
		public override string ToString() { 
			var sa = new[] { 
				this.Encoding ?? "", "" + this.Value 
				};
			return sa.Where(o_ => o_ != "").Join(", ");
		}
		#endregion
		
		
		
		
		
		#region Only if ToNode() generation selected 
		/// <summary>
		/// Id and Encoding nodes are added only when they are non-null, while a Value node is
		/// always added, even when Value is null.
		/// </summary>
		public virtual Node ToNode(Node _n = null, INodeMap ctx = null) { 
			if (ctx == null) ctx = new MappingContextBase();
			if (_n == null) _n = new Node { Name = "EncapsulatedPKIDataType" } ;

			Node nLoopBreaker_;
			if (ctx.TryGetNode(this, out nLoopBreaker_)) {
				_n.AddChildrenFromTypeNode(nLoopBreaker_);
				return _n;
			}
			else 
				ctx.AddNode(this, _n);




			if (this.Id != null)			
				_n.Add(new Node { Name = "Id", Label = "Id", Value = this.Id ?? "", ValueObj = this.Id, MinOccurs = 0, MaxOccurs = 1 });

			if (this.Encoding != null)			
				_n.Add(new Node { Name = "Encoding", Label = "Encoding", Value = this.Encoding ?? "", ValueObj = this.Encoding, MinOccurs = 0, MaxOccurs = 1 });
				
			_n.Add(new Node { Name = "Value", Label = "Value", Value = "" + this.Value, ValueObj = this.Value, MinOccurs = 1, MaxOccurs = 1 });
			
			_n.ValueObj = this;
			return _n;
		}
		#endregion
	}
	#endregion
	
}
