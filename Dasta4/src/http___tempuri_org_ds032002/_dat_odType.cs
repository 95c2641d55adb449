/*
 * Holds a text value with an optional format attribute, and moves it between XML, validation,
 * other object types and a display tree. Deserialize(XmlReaderEx) reads the element and records
 * problems on the reader instead of throwing. The stream, string and file overloads wrap it and
 * throw all collected problems at the end. Validate checks format against its allowed values and
 * requires Value to be non-null. The copy methods use a mapping context so a destination already
 * handled is not filled again, and the property setters raise change events only when the value
 * really changes.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Xml;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using ValidationContext = obvaRel.Xsd.ValidationContext;
using System.ComponentModel.DataAnnotations.Schema;
using System.Xml.Serialization;
using System.Text;
using System.Xml.Schema;
using System.Windows;
using System.Threading.Tasks;
using System.IO;
using System.Runtime.CompilerServices;

using obvaRel.Util;
using obvaRel.Xsd;

using aut = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type;
using ap = Dasta4.http___tempuri_org_ds032002;
using rai = Dasta4.http___tempuri_org_ds032002;
#pragma warning disable 0219
namespace Dasta4.http___tempuri_org_ds032002 {
	[FieldAttribute(NodeUri="http://tempuri.org/ds032002:_dat_odType", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
	public class _dat_odType : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged , System.ICloneable {
		/// <summary>
		/// The bool overload lets callers skip InitDefaults; it is empty here but virtual, so a
		/// subclass may set defaults in it.
		/// </summary>
		public _dat_odType() { InitDefaults(); }
		public _dat_odType(bool initDefaults) { if (initDefaults) InitDefaults(); }
		public virtual void InitDefaults() {
		}
		public event PropertyChangedEventHandler PropertyChanged;

		protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "" )	{
			// A failing subscriber is traced and swallowed so the setter still completes, and the
			// listener is notified afterwards in every case.
			try { if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName)); } catch (Exception ex) { Trace.WriteLine(ex.ToString());	}
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}
		public virtual string SerializeToString() {
			return Value;
		}
		
		public virtual void Serialize(XmlWriter xw) {			
			// Only the attribute and text are written, so the caller must already have opened the
			// element; SerializeAsElement does that.
			xw.WriteAttribute(format, "format", "");
			xw.WriteValue(Value);
		}
		
		public virtual void SerializeAsElement(XmlWriter xw) {
			xw.WriteStartElement("_dat_odType", "http://tempuri.org/ds032002");
			Serialize(xw);
			xw.WriteEndElement();
		}

		/// <summary>
		/// No parsing or checking is done. A given o is reused and returned; xr and src are not
		/// used.
		/// </summary>
		public static _dat_odType DeserializeFromString(string val, _dat_odType o = null, IExceptionTracker xr = null, Object src = null) {
			if (o == null) o = new Dasta4.http___tempuri_org_ds032002._dat_odType();
			o.Value = val;
			return o;
		}

		public static _dat_odType Deserialize(XmlReaderEx xr) {
			if (xr.MoveToFirstAttribute())
				do {
					// Attributes in the xmlns and schema-instance namespaces are skipped. Any
					// other attribute whose "namespace:localName" is not ":format" (no namespace,
					// name format) is recorded as unexpected, and parsing goes on.
					if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" &&
					!(new HashSet<string>(){":format"})
							.Contains(xr.NamespaceURI + ":" + xr.LocalName)) {
						xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 331});
					}
				} while (xr.MoveToNextAttribute());
			_dat_odType o = new _dat_odType();
			// Try records a failed read instead of letting it escape.
			if (xr.MoveToAttribute("format", "")) xr.Try(() =>
				o.format = xr.ReadContentAsString(),
				"C:\\hg\\dasta4\\ds032002.xsd", 335);
			// This goes back from the attribute to the element, so IsEmptyElement and Read act on
			// the element itself.
			xr.MoveToElement();
			if (!xr.IsEmptyElement) {
				int _d = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();
				// Read has moved into the content, so the text is taken here. If anything other
				// than the end tag follows, such as a child element, it is recorded and the reader
				// skips until it is back at the element's depth.
				o.Value = xr.ReadContentAsString();
				if (xr.NodeType != XmlNodeType.EndElement) {
					xr.AddException(new UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 331});
					while (xr.Read() && xr.Depth != _d) ;
				}
			} else xr.ObjectParsingStart(o);
			// This reads past the end tag or the empty element, leaving the reader on whatever
			// follows.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}
		public static _dat_odType Deserialize(Stream sr, string path = null) {
			using (var xr = XmlReaderEx.Create(sr, null, path)) {
				_dat_odType instance = null;
				try {
					instance = _dat_odType.Deserialize(xr);
					// Content left after the root element is reported rather than ignored.
					if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
				} catch (Exception ex) { xr.AddException(ex); }
				// All collected exceptions, including a caught one, are thrown here together, so
				// an instance is returned only when there were none.
				xr.ThrowExceptionsIfAny();
				return instance;
			}
		}
		public static _dat_odType Deserialize(string s)
		{
			return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
		}

		public static _dat_odType DeserializeFromFile(string path) {
			using (var fs = File.OpenRead(path)) {
				return Deserialize(fs);
			}
		}
		
        /// <summary>
        /// The whole file is copied into memory asynchronously, but the parsing itself runs
        /// synchronously.
        /// </summary>
        public static async Task<_dat_odType> DeserializeFromFileAsync(string path) {
			using (var ms = new MemoryStream()) {
                using (var fs = File.OpenRead(path)) {
                    await fs.CopyToAsync(ms);
                    ms.Position = 0;
				    return _dat_odType.Deserialize(ms);
                }
            }
        }
		
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}

		public virtual void Validate (ValidationContext ctx, string path  = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
			if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			if (anonymous) { index = ctx.GetCountOfElementAndIncrement("Q{http://tempuri.org/ds032002}dat_od"); path = (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}dat_od" + (index == null ? "" : "[" + (index + 1) + "]"); }
			ValidateFormat(ctx, path);
			Validate_Value(ctx, path);
			if (!calledFromDerived) ctx.Validate(this, path, anonymous);
		}

		[FieldAttribute(Label="format", Enumeration = new [] {"D","DT"}, Optional=true, NodeUri="http://tempuri.org/ds032002:_dat_odType:format", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
		public string format {
			get {
				return _format;
			}
			set {
				if (value != _format) {
					this._format = value;
					this.NotifyPropertyChanged("format");
				}
			}
		}
		public void ValidateFormat(ValidationContext ctx, string path = null) {
			if (format != null) {
				// A null format passes because the attribute is optional. Any other value that is
				// not exactly "D" or "DT" is a violation at path[@format].
				if (!(new []{"D","DT"}).Contains(format ?? "")) ctx.AddViolation(new SchemaViolation(path + "[@format]", "Enumeration", "new []{\"D\", \"DT\"}", format, format) { XsdPath="C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 335 });
			}
		}
		
		[FieldAttribute(Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_dat_odType:Value")]
		public string Value {
			get {
				return _Value;
			}
			set {
				if (value != _Value) {
					this._Value = value;
					this.NotifyPropertyChanged("Value");
				}
			}
		}
		public void Validate_Value(ValidationContext ctx, string path = null) {
			// Only null breaks the rule; an empty string passes.
			if (Value != null) { 
			} else ctx.AddViolation(new SchemaViolation(path, "Required", null, null, null) { XsdPath="C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 331 } );
		}
		
		
		[NotMapped]
		[XmlIgnore]
		[FieldAttribute(Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_dat_odType:__Parent")]
		public object __Parent {
			get {
				return _Parent;
			}
			set {
				_Parent = value;
			}
		}
		protected string _format;
		protected string _Value;
		private object _Parent;

	#region Copy

		public aut::dat_xxType CopyTo(aut::dat_xxType dest, MappingContext ctx) {
			// Value is parsed by the target type's own DeserializeFromString into dest. A failure
			// is added to ctx, and dest is still returned, possibly only partly filled.
			try { aut.dat_xxType.DeserializeFromString(Value, dest, ctx, this); dest.format = format; } catch (Exception ex) { ctx.AddException(ex); }
			return dest;
		}
		
		
		public _dat_odType CopyTo (_dat_odType dest, MappingContext ctx)
		{
			// Add returns false for a destination already in the set, so it is returned at once
			// without copying again.
			if (!ctx.DestInstances.Add(dest)) return dest;
			CopyToAtomic(dest);
			ctx.AfterCopy(this, dest);
			return dest;
		}
		
		public object Clone()
		{
			// A fresh context is used, so this is just a field copy into a new instance.
			return CopyTo(new _dat_odType(), new MappingContext());
		}
		
		public _dat_odType CopyToAtomic (_dat_odType dest)
		{			
			dest.format = format;
			dest.Value = Value;
			return dest;
		}
		public override string ToString()
		{
			// Null or empty parts are dropped. For example, format null and Value "x" give "x",
			// while format "D" with it gives "D, x".
			return (new [] { format ?? "", Value ?? "", }).Where(o => o != "").Join(", ");
		}
		public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
			if (ctx == null) ctx = new MappingContextBase();
			if (_n == null) _n = new Node (){ Name="_dat_odType" };
			Node _ret;
			// An object already mapped in ctx gets its existing node's children added to _n
			// instead of being built again.
			if (ctx.TryGetNode(this, out _ret)) { _n.AddChildrenFromTypeNode(_ret); return _n; }
			ctx.AddNode(this, _n);
			// The format node is added only when format is set, matching MinOccurs 0.
			if (format != null) _n.Add(new Node (){ Name="format", Label="format", Value=format ?? "", ValueObj=format, MinOccurs = 0, MaxOccurs = 1 });
			_n.Add(new Node (){ Name="Value", Label="Value", Value=Value ?? "", ValueObj=Value, MinOccurs = 1, MaxOccurs = 1 });
			_n.ValueObj = this;
			return _n;
		}
	#endregion
	}
}
