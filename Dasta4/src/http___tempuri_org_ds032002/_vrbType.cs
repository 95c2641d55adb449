/*
 * Models one XML element type with three required string attributes and up to three child
 * elements, and moves it between XML, schema validation, a node tree and copies. Deserialize reads
 * and checks the attributes first, then the children in the fixed order nazvy, text, text_obj; the
 * stream, string and file overloads wrap it and report collected problems at the end. Validate
 * walks the children and then the attributes, recording violations in the context instead of
 * throwing. The property setters link each child back to this instance through __Parent and raise
 * change notifications, so deserializing, copying and cloning all notify, since they assign
 * through the properties.
 */
namespace Dasta4.http___tempuri_org_ds032002
{
	using obvaRel.Util;
	using obvaRel.Xsd;
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.ComponentModel.DataAnnotations.Schema;
	using System.Linq;
	using System.Runtime.CompilerServices;
	using System.Text;
	using System.Threading.Tasks;
	using System.Xml;
	using System.Xml.Serialization;

	/// <summary>
	/// Instances built with the parameterless constructor start with a fresh text child, so the
	/// required text element is present from the start.
	/// </summary>
	[obvaRel.Util.FieldAttribute(NodeUri="http://tempuri.org/ds032002:_vrbType", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
	public class _vrbType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.ITree, INotifyPropertyChanged, ICloneable
	{
		/// <summary>
		/// Backing delegate for PropertyChanged, replaced without locks by the event accessors
		/// below.
		/// </summary>
		private PropertyChangedEventHandler propertyChangedHandler;
		
		protected nazvy _nazvy;
		
		protected text _text;
		
		protected text_obj _text_obj;
		
		/// <summary>
		/// Attribute values; null means the attribute is absent, which the Validate methods report
		/// as Required.
		/// </summary>
		protected string _typ_vzniku;
		
		protected string _misto_vzniku;
		
		protected string _autorizace;
		
		/// <summary>
		/// Owner of this instance, set by a parent's property setter; it is not written to XML.
		/// </summary>
		private object parent;
		
		/// <summary>
		/// Initializes a new instance of the <see cref="_vrbType"/> class.
		/// Automatically calls the InitDefaults().
		/// </summary>
		public _vrbType() 
		{
			// InitDefaults is virtual, so a derived override runs here, before the derived
			// constructor body.
			InitDefaults();
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="_vrbType"/> class.
		/// </summary>
		public _vrbType(bool initDefaults) 
		{
			// With false, text stays null, so Validate reports the required text element as
			// missing until one is assigned.
			if (initDefaults) InitDefaults();
		}
		
		/// <summary>
		/// Sets default values to the properties that defined that.
		/// </summary>
		/// <remarks>Automatically called by constructor.</remarks>
		public virtual void InitDefaults()
		{
			// Assigning through the property sets the child's __Parent and raises a change
			// notification before the child sets its own defaults.
			this.text = new text();
			this.text.InitDefaults();
		}

		public event PropertyChangedEventHandler PropertyChanged
		{
			add
			{
				// Compare-and-swap loop: a combined delegate is built from a snapshot and
				// published only if no other thread replaced the field in the meantime; otherwise
				// it retries with the value that won, so concurrent subscriptions don't lose
				// handlers.
				PropertyChangedEventHandler propertyChanged = this.propertyChangedHandler;
				PropertyChangedEventHandler value2;
				do
				{
					value2 = propertyChanged;
					PropertyChangedEventHandler value3 = (PropertyChangedEventHandler)System.Delegate.Combine(value2, value);
					propertyChanged = System.Threading.Interlocked.CompareExchange<PropertyChangedEventHandler>(ref this.propertyChangedHandler, value3, value2);
				}
				while (propertyChanged != value2);
			}
			remove
			{
				// Same retry loop as add, using Delegate.Remove.
				PropertyChangedEventHandler propertyChanged = this.propertyChangedHandler;
				PropertyChangedEventHandler value2;
				do
				{
					value2 = propertyChanged;
					PropertyChangedEventHandler value3 = (PropertyChangedEventHandler)System.Delegate.Remove(value2, value);
					propertyChanged = System.Threading.Interlocked.CompareExchange<PropertyChangedEventHandler>(ref this.propertyChangedHandler, value3, value2);
				}
				while (propertyChanged != value2);
			}
		}
		
		protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
		{
			// A handler that throws is traced and swallowed, so it cannot abort the setter that
			// raised the change.
			try
			{
				if (propertyChangedHandler != null) propertyChangedHandler(this, new PropertyChangedEventArgs(propertyName));
			}
			catch (Exception ex)
			{
				System.Diagnostics.Trace.WriteLine(ex.ToString());
			}
			// Runs after the handlers, even when one of them threw.
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}
		
		/// <summary>
		/// Serializes the object.
		/// </summary>
		/// <param name="xw">The XmlWriter.</param>
		public virtual void Serialize(System.Xml.XmlWriter xw)
		{
			// Attributes must be written before any child element, since XmlWriter accepts
			// attributes only while the start tag is still open.
			xw.WriteAttribute(this.typ_vzniku, "typ_vzniku", "");
			xw.WriteAttribute(this.misto_vzniku, "misto_vzniku", "");
			xw.WriteAttribute(this.autorizace, "autorizace", "");
			// Children are written in the order that Deserialize expects them.
			xw.WriteSerializableElement(nazvy, "nazvy", "http://tempuri.org/ds032002");
			xw.WriteSerializableElement(text, "text", "http://tempuri.org/ds032002");
			xw.WriteSerializableElement(text_obj, "text_obj", "http://tempuri.org/ds032002");
		}

		/// <summary>
		/// Serializes the object.
		/// </summary>
		/// <param name="xw">The XmlWriter.</param>
		public virtual void SerializeAsElement(System.Xml.XmlWriter xw)
		{
			// Serialize writes only attributes and content; this wraps them in an element named
			// _vrbType for callers that have no enclosing element.
			xw.WriteStartElement("_vrbType", "http://tempuri.org/ds032002");
			Serialize(xw);
			xw.WriteEndElement();
		}
		
		/// <summary>
		/// Returns the deserialized instance.
		/// </summary>
		public static _vrbType Deserialize(XmlReaderEx xr)
		{
			// First pass over every attribute. Namespace declarations and schema-instance
			// attributes pass; any other must be unqualified and one of the three names, since the
			// key is namespace + ":" + name, e.g. an unqualified typ_vzniku gives ":typ_vzniku"
			// and matches, while the same name in any namespace does not. Unexpected attributes
			// are recorded on the reader and parsing continues.
			if (xr.MoveToFirstAttribute())
			{
				var allowedAttributes = new System.Collections.Generic.HashSet<string>
			    {
				    ":" + "typ_vzniku",
					":" + "misto_vzniku",
					":" + "autorizace"
			    };
				do
				{
					if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && 
						  xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && 
				          !allowedAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName)) 
					{
						xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 2443 });
					}
				}
				while (xr.MoveToNextAttribute());
			}
			// The parameterless constructor runs InitDefaults, so o.text already holds a default
			// child; if the XML has no text element, that default is kept.
			var o = new _vrbType();
			if (xr.MoveToAttribute("typ_vzniku", ""))
			{
				// Each attribute is read through its own xr.Try call, tagged with its schema line.
				xr.Try(() => {
				o.typ_vzniku = xr.ReadContentAsString();
				}, @"C:\hg\dasta4\ds032002.xsd", 2450);
			}
			if (xr.MoveToAttribute("misto_vzniku", ""))
			{
				xr.Try(() => {
				o.misto_vzniku = xr.ReadContentAsString();
				}, @"C:\hg\dasta4\ds032002.xsd", 2460);
			}
			if (xr.MoveToAttribute("autorizace", ""))
			{
				xr.Try(() => {
				o.autorizace = xr.ReadContentAsString();
				}, @"C:\hg\dasta4\ds032002.xsd", 2469);
			}
			// Returns from the attribute to the element node, so that IsEmptyElement and Depth
			// refer to the element itself.
			xr.MoveToElement();
			if (!xr.IsEmptyElement)
			{
				// Depth of the start tag, used below to skip to the matching end tag.
				var depth = xr.Depth;
				xr.ObjectParsingStart(o);
				// Moves to the first child. Each child is matched at most once and only in the
				// order nazvy, text, text_obj; e.g. with text before nazvy, text is read, the
				// later nazvy matches none of the remaining checks and lands in the
				// unexpected-node branch.
				xr.Read();
				if (Dasta4.http___tempuri_org_ds032002.nazvy.CanDeserialize(xr,"nazvy", "http://tempuri.org/ds032002")) o.nazvy = Dasta4.http___tempuri_org_ds032002.nazvy.Deserialize(xr);
				if (Dasta4.http___tempuri_org_ds032002.text.CanDeserialize(xr,"text", "http://tempuri.org/ds032002")) o.text = Dasta4.http___tempuri_org_ds032002.text.Deserialize(xr);
				if (Dasta4.http___tempuri_org_ds032002.text_obj.CanDeserialize(xr,"text_obj", "http://tempuri.org/ds032002")) o.text_obj = Dasta4.http___tempuri_org_ds032002.text_obj.Deserialize(xr);
				// On unexpected content, the reader skips forward until it is back at the start
				// depth, i.e. at this element's end tag, so any children after the unexpected node
				// are dropped.
				if (xr.NodeType != XmlNodeType.EndElement) { xr.AddException(new UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 2443 });
				 while (xr.Read() && xr.Depth != depth);}
			}
			else
			xr.ObjectParsingStart(o);
			// Consumes the end tag, or the empty element, leaving the reader on the following node
			// for the caller.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}

		public static _vrbType Deserialize(System.IO.Stream sr, string path = null)
		{
			using (var xr = XmlReaderEx.Create(sr, null, path))
			{
				_vrbType o = null;
				try
				{
					o = Deserialize(xr);
					// After the root element the reader should be at end of input; anything left
					// over is recorded as not fully parsed.
					if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
				}
				catch (Exception ex)
				{
					// Exceptions from parsing are recorded rather than propagated at once.
					xr.AddException(ex);
				}
				// Everything recorded, including unexpected attributes and nodes, is handed over
				// here before the object is returned.
				xr.ThrowExceptionsIfAny();
				return o;
			}
		}
		
		/// <summary>
		/// Returns the deserialized instance.
		/// </summary>
		public static _vrbType Deserialize(string s)
		{
			// The string is encoded as UTF-8 bytes; the stream is disposed once parsing returns.
			using (var ms = new System.IO.MemoryStream(Encoding.UTF8.GetBytes(s)))
			return Deserialize(ms, null);
		}

		/// <summary>
		/// Returns the deserialized instance.
		/// </summary>
		public static _vrbType DeserializeFromFile(string path)
		{
			using (var fs = System.IO.File.OpenRead(path))
			return Deserialize(fs, null);
		}

		/// <summary>
		/// Returns the deserialized instance.
		/// </summary>
		public static async Task<_vrbType> DeserializeFromFileAsync(string path)
		{
			// The whole file is copied into memory asynchronously and then parsed synchronously
			// from that buffer; only the file read is asynchronous.
			using (var ms = new System.IO.MemoryStream())
			using (var fs = System.IO.File.OpenRead(path))
			{
				await fs.CopyToAsync(ms);
				ms.Position = 0;
				return Deserialize(ms, null);
			}
		}

		/// <summary>
		/// Test if given XmlReaderEx is target node (i.e. given localname and namespace, and is an element).
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			// Requires an element node, so an end tag with the same name and namespace does not
			// match.
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}
		
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			// When calledFromDerived is true, the context hooks before and after are skipped here.
			if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			if (anonymous)
			{
				index = ctx.GetCountOfElementAndIncrement("Q{http://tempuri.org/ds032002}vrb");
				path = (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}vrb" + (index == null ? "" : "[" + (index + 1) + "]");
			}
			// Children are validated with anonymous false, so they use the paths built here and
			// are not numbered.
			ValidateNazvy (ctx, path);
			ValidateText (ctx, path);
			ValidateText_obj (ctx, path);
			ValidateTyp_vzniku (ctx, path);
			ValidateMisto_vzniku (ctx, path);
			ValidateAutorizace (ctx, path);
			if (!calledFromDerived) ctx.Validate(this, path, anonymous);
		}
		
		public void ValidateNazvy(ValidationContext ctx, string path = null){
			if (this.nazvy != null) {
				this.nazvy.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}nazvy", false, false, 0);
			}
		}
		
		/// <summary>
		/// A missing text child is reported as a Required violation, unlike the two optional
		/// children.
		/// </summary>
		public void ValidateText(ValidationContext ctx, string path = null){
			if (this.text != null) {
				this.text.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}text", false, false, 0);
			} else ctx.AddViolation(new SchemaViolation(path + "/Q{http://tempuri.org/ds032002}text", "Required", null, null, null){XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 2864});
		}
		
		public void ValidateText_obj(ValidationContext ctx, string path = null){
			if (this.text_obj != null) {
				this.text_obj.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}text_obj", false, false, 0);
			}
		}
		
		/// <summary>
		/// Validates own value (as defined in the xsd) of property typ_vzniku
		/// </summary>
		public void ValidateTyp_vzniku(ValidationContext ctx, string path = null)
		{
			// Null is reported as Required; any other value must match one of the listed codes
			// exactly and case-sensitively, so "n" or an empty string gives an Enumeration
			// violation.
			if (this.typ_vzniku != null) {
				var enumVals = new [] {"N", "A", "R", "O"};
				if (!enumVals.Contains(typ_vzniku ?? "")) ctx.AddViolation(new SchemaViolation(path + "[@typ_vzniku]", "Enumeration", "new []{\"N\", \"A\", \"R\", \"O\"}", typ_vzniku, typ_vzniku){XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 2450});
			} else ctx.AddViolation(new SchemaViolation(path + "[@typ_vzniku]", "Required", null, null, null){XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 2450});
		}
		
		/// <summary>
		/// Validates own value (as defined in the xsd) of property misto_vzniku
		/// </summary>
		public void ValidateMisto_vzniku(ValidationContext ctx, string path = null)
		{
			// Same rule as typ_vzniku, with three allowed codes.
			if (this.misto_vzniku != null) {
				var enumVals = new [] {"L", "A", "P"};
				if (!enumVals.Contains(misto_vzniku ?? "")) ctx.AddViolation(new SchemaViolation(path + "[@misto_vzniku]", "Enumeration", "new []{\"L\", \"A\", \"P\"}", misto_vzniku, misto_vzniku){XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 2460});
			} else ctx.AddViolation(new SchemaViolation(path + "[@misto_vzniku]", "Required", null, null, null){XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 2460});
		}
		
		/// <summary>
		/// Validates own value (as defined in the xsd) of property autorizace
		/// </summary>
		public void ValidateAutorizace(ValidationContext ctx, string path = null)
		{
			// Same rule as typ_vzniku, with two allowed codes.
			if (this.autorizace != null) {
				var enumVals = new [] {"N", "A"};
				if (!enumVals.Contains(autorizace ?? "")) ctx.AddViolation(new SchemaViolation(path + "[@autorizace]", "Enumeration", "new []{\"N\", \"A\"}", autorizace, autorizace){XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 2469});
			} else ctx.AddViolation(new SchemaViolation(path + "[@autorizace]", "Required", null, null, null){XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 2469});
		}
		
		/// <summary>
		/// Gets or sets the value of <see cref="nazvy" See cref="Dasta4.http___tempuri_org_ds032002.nazvy"/> instance.<br />
		/// </summary>
		[obvaRel.Util.FieldAttribute(Label="nazvy", Optional=true, NodeUri="http://tempuri.org/ds032002:_vrbType:nazvy", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
		public nazvy nazvy
		{
			get
			{
				return _nazvy;
			}
			set
			{
				// Assigning the current value again raises no notification and leaves the child's
				// parent unchanged.
				if (value != _nazvy)
				{
					this._nazvy = value;
					// The child being assigned gets this instance as its parent; null clears the
					// field without any parent link.
					if (value != null) value.__Parent = this;
					this.NotifyPropertyChanged("nazvy");
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the value of <see cref="text" See cref="Dasta4.http___tempuri_org_ds032002.text"/> instance.<br />
		/// </summary>
		[obvaRel.Util.FieldAttribute(Label="text", Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_vrbType:text", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
		public text text
		{
			get
			{
				return _text;
			}
			set
			{
				if (value != _text)
				{
					this._text = value;
					if (value != null) value.__Parent = this;
					this.NotifyPropertyChanged("text");
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the value of <see cref="text_obj" See cref="Dasta4.http___tempuri_org_ds032002.text_obj"/> instance.<br />
		/// </summary>
		[obvaRel.Util.FieldAttribute(Label="text_obj", Optional=true, NodeUri="http://tempuri.org/ds032002:_vrbType:text_obj", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
		public text_obj text_obj
		{
			get
			{
				return _text_obj;
			}
			set
			{
				if (value != _text_obj)
				{
					this._text_obj = value;
					if (value != null) value.__Parent = this;
					this.NotifyPropertyChanged("text_obj");
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the value of <see cref="typ_vzniku"/> attribute.<br />
		/// </summary>
		[obvaRel.Util.FieldAttribute(Label="typ_vzniku", Enumeration=new string[] {"N", "A", "R", "O"}, Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_vrbType:typ_vzniku", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
		public string typ_vzniku
		{
			get
			{
				return _typ_vzniku;
			}
			set
			{
				// String != compares contents, so assigning an equal string is a no-op.
				if (value != _typ_vzniku)
				{
					this._typ_vzniku = value;
					this.NotifyPropertyChanged("typ_vzniku");
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the value of <see cref="misto_vzniku"/> attribute.<br />
		/// </summary>
		[obvaRel.Util.FieldAttribute(Label="misto_vzniku", Enumeration=new string[] {"L", "A", "P"}, Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_vrbType:misto_vzniku", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
		public string misto_vzniku
		{
			get
			{
				return _misto_vzniku;
			}
			set
			{
				if (value != _misto_vzniku)
				{
					this._misto_vzniku = value;
					this.NotifyPropertyChanged("misto_vzniku");
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the value of <see cref="autorizace"/> attribute.<br />
		/// </summary>
		[obvaRel.Util.FieldAttribute(Label="autorizace", Enumeration=new string[] {"N", "A"}, Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_vrbType:autorizace", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
		public string autorizace
		{
			get
			{
				return _autorizace;
			}
			set
			{
				if (value != _autorizace)
				{
					this._autorizace = value;
					this.NotifyPropertyChanged("autorizace");
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the reference to the parent node.<br />
		/// </summary>
		[obvaRel.Util.FieldAttribute(Required = true, Optional = false, NodeUri="http://tempuri.org/ds032002:_vrbType:__Parent")]
		[NotMapped]
		[XmlIgnore]
		public object __Parent
		{
			// A plain field, with no change notification, unlike the other properties.
			get {
				return parent;
			}
			set {
				parent = value;
			}
		}
		
		/// <summary>
		/// Maps onto the vrbType of the other namespace, where text and text_obj both become
		/// textType. Absent children leave dest's values as they were, unlike the overload below,
		/// which nulls them. An exception part-way is recorded in ctx and the partly filled dest is
		/// still returned.
		/// </summary>
		public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.vrbType CopyTo(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.vrbType dest, MappingContext ctx)
		{
			try
			{
				if (this.nazvy != null) {
					dest.nazvy = nazvy.CopyTo(new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.nazvyType(), ctx);
				}
				if (this.text != null) {
					dest.text = text.CopyTo(new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.textType(), ctx);
				}
				if (this.text_obj != null) {
					dest.text_obj = text_obj.CopyTo(new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.textType(), ctx);
				}
				dest.typ_vzniku = this.typ_vzniku;
				dest.misto_vzniku = this.misto_vzniku;
				dest.autorizace = this.autorizace;
			}
			catch (Exception ex)
			{
				ctx.AddException(ex);
			}
			return dest;
		}
		
		public _vrbType CopyTo(_vrbType dest, MappingContext ctx) 
		{
			// DestInstances acts as a visited set: a dest already added is returned without
			// copying again, which stops endless recursion through cycles.
			if (!ctx.DestInstances.Add(dest)) return dest; // if contains, then return instance
			CopyToAtomic(dest);
			// Each child is copied into an instance obtained from ctx for that source child;
			// absent children set dest's to null.
			if (this.nazvy != null) dest.nazvy = this.nazvy.CopyTo(ctx.GetInstance<nazvy>(this.nazvy), ctx);
			else dest.nazvy = null;
			if (this.text != null) dest.text = this.text.CopyTo(ctx.GetInstance<text>(this.text), ctx);
			else dest.text = null;
			if (this.text_obj != null) dest.text_obj = this.text_obj.CopyTo(ctx.GetInstance<text_obj>(this.text_obj), ctx);
			else dest.text_obj = null;
			ctx.AfterCopy(this, dest);
			return dest;
		}

		public object Clone()
		{
			// A fresh context for each call; CopyTo overwrites the text that the new instance got
			// from InitDefaults, with a copy or with null.
			return CopyTo(new _vrbType(), new MappingContext());
		}
		
		public _vrbType CopyToAtomic(_vrbType dest)
		{
			// Only the attributes are copied; children are left untouched.
			dest.typ_vzniku = this.typ_vzniku;
			dest.misto_vzniku = this.misto_vzniku;
			dest.autorizace = this.autorizace;
			return dest;
		}

		public override string ToString()
		{
			// "" + null gives "", so absent children drop out along with null attributes; e.g.
			// attributes "N", "L", "A" and only a text child printing "abc" give "abc, N, L, A".
			var values = new []{
				"" + this.nazvy,
				"" + this.text,
				"" + this.text_obj,
				typ_vzniku ?? "",
				misto_vzniku ?? "",
				autorizace ?? ""
			}.Where(o => o != "");
			return LinqUtil.Join(values, ", ");
		}

		/// <summary>
		/// Converts the instance to a node tree.
		/// </summary>
		/// <param name="_n">Adds data into a given node. May be null.</param>
		/// <param name="ctx">Storage of already serialized instances to avoid recursion.</param>
		/// <returns>The instance serialized into a node.</returns>
		public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
		{
			// ctx records instances already converted; if this one was seen, its earlier node's
			// children are copied in rather than converted again, which guards against cycles.
			if (ctx == null) ctx = new MappingContextBase();
			if (_n == null) _n = new Node { Name = "_vrbType"};
			Node n;
			if (ctx.TryGetNode(this, out n))
			{
				_n.AddChildrenFromTypeNode(n);
				return _n;
			}
			// Registered before any child is added, so a cycle leading back here hits the branch
			// above.
			ctx.AddNode(this, _n);
			// Attribute nodes are always added, even for null values (Value "", ValueObj null);
			// children are added only when present.
			_n.Add(new Node { Name = "typ_vzniku", Label = "typ_vzniku", Value = typ_vzniku ?? "", ValueObj = typ_vzniku, MinOccurs = 1, MaxOccurs = 1 }); // String
			_n.Add(new Node { Name = "misto_vzniku", Label = "misto_vzniku", Value = misto_vzniku ?? "", ValueObj = misto_vzniku, MinOccurs = 1, MaxOccurs = 1 }); // String
			_n.Add(new Node { Name = "autorizace", Label = "autorizace", Value = autorizace ?? "", ValueObj = autorizace, MinOccurs = 1, MaxOccurs = 1 }); // String
			if(nazvy != null) _n.Add(((ITree)nazvy).ToNode(new Node{ Name = "nazvy", Label = "nazvy", ValueObj = nazvy, MinOccurs = 0, MaxOccurs = 1 }, ctx));
			if(text != null) _n.Add(((ITree)text).ToNode(new Node{ Name = "text", Label = "text", ValueObj = text, MinOccurs = 1, MaxOccurs = 1 }, ctx));
			if(text_obj != null) _n.Add(((ITree)text_obj).ToNode(new Node{ Name = "text_obj", Label = "text_obj", ValueObj = text_obj, MinOccurs = 0, MaxOccurs = 1 }, ctx));
			_n.ValueObj = this;
			return _n;
		}
	}
}
