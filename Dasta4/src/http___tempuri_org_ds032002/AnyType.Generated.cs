#if !DEFINED_XSD_FILES || XSD_FILE_Dasta4_ds032002

#nullable enable

using System;
using System.Linq;
using System.Linq.Expressions;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.IO;
using System.Xml;
using obvaRel.Util;
using obvaRel.Xsd;
using System.Threading.Tasks;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics;

namespace Dasta4.http___tempuri_org_ds032002 {
	[FieldAttribute(
		NodeUri   = "http://tempuri.org/ds032002:_loprType",
		XsdFile   = "C:\\hg\\dasta4\\ds032002.xsd")]
	public class _loprType : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable {
		public event PropertyChangedEventHandler? PropertyChanged;
		protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "") {
			try	{ PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
			catch (Exception ex) { System.Diagnostics.Trace.WriteLine(ex.ToString()); }
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}
		public _loprType() { this.InitDefaults(); }
		public _loprType(bool initDefaults) { if (initDefaults) this.InitDefaults(); }
		public virtual void InitDefaults() { }

		public virtual void Serialize(System.Xml.XmlWriter xw) {
			XmlUtil.WriteAttribute(xw, this.klic_nclp, "klic_nclp", "");
			XmlUtil.WriteAttribute(xw, this.urg, "urg", "");
			XmlUtil.WriteSerializableElement(xw, this.text, "text", "http://tempuri.org/ds032002");
		}
		public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
			xw.WriteStartElement("_loprType", "http://tempuri.org/ds032002");
			this.Serialize(xw);
			xw.WriteEndElement();
		}
		public static _loprType Deserialize(XmlReaderEx xr) {
            // XML Attributes:
			if (xr.MoveToFirstAttribute()) {
				var knownAttrs = new HashSet<string>(){":klic_nclp",":urg"};
				do { if (
					xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" &&
					xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" &&
					!knownAttrs.Contains(xr.NamespaceURI + ":" + xr.LocalName)) xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 2016 });
				} while (xr.MoveToNextAttribute()); }
			var o = new _loprType();
			if (xr.MoveToAttribute("klic_nclp", "")) xr.Try(() => o.klic_nclp = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 2021);
			if (xr.MoveToAttribute("urg", "")) xr.Try(() => o.urg = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 2022);
			xr.MoveToElement();

			// XML Elements:
			if (!xr.IsEmptyElement) {
				int outerDepth1 = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();
				if (text.CanDeserialize(xr, "text", "http://tempuri.org/ds032002")) o.text = text.Deserialize(xr);
				if (xr.NodeType != XmlNodeType.EndElement) { xr.AddException(new UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 2016 }); while (xr.Read() && xr.Depth != outerDepth1) { } }
			} else xr.ObjectParsingStart(o);
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}
		public static _loprType? Deserialize(Stream sr, string? path = null) {
			using var xr = XmlReaderEx.Create(sr, null, path);
			_loprType? o = null;
			try {
                o = Deserialize(xr);
				if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
			} catch (Exception ex) { xr.AddException(ex); }
			xr.ThrowExceptionsIfAny();
			return o;
		}
		public static _loprType? Deserialize(string s) => Deserialize(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));

		public static _loprType? DeserializeFromFile(string path) {
			using var fs = File.OpenRead(path);
			return Deserialize(fs);
		}
		public static async Task<_loprType> DeserializeFromFileAsync(string path) {
			using var ms = new MemoryStream();
			using (var fs = File.OpenRead(path)) await fs.CopyToAsync(ms);
			ms.Position = 0;
			return Deserialize(ms)!;
		}

        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) { return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element; }

		public virtual void Validate(ValidationContext ctx, string? path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
			if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			if (anonymous) {
				index = ctx.GetCountOfElementAndIncrement("Q{http://tempuri.org/ds032002}lopr");
				path = (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}lopr" + (index == null ? "" : "[" + (index + 1) + "]");
			}
			this.ValidateText(ctx, path);
			this.ValidateKlic_nclp(ctx, path);
			this.ValidateUrg(ctx, path);

			if (!calledFromDerived) ctx.Validate(this, path, anonymous);
		}
		public void ValidateText(ValidationContext ctx, string? path = null) {
			if (this.text != null) {
				this.text.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}text", anonymous:false, index:0);
			}
		}
		public void ValidateKlic_nclp(ValidationContext ctx, string? path = null) {
			if (this.klic_nclp == null) {
				ctx.AddViolation(new SchemaViolation(path + "[@klic_nclp]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 2021 });
			}
		}
		public void ValidateUrg(ValidationContext ctx, string? path = null) {
			if (this.urg != null) {
				if (!new[]{"S","R","K"}.Contains(this.urg)) ctx.AddViolation(new SchemaViolation(path + "[@urg]", "Enumeration", "new []{\"S\", \"R\", \"K\"}", this.urg, this.urg) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 2022 });
			}
		}

		[FieldAttribute(
			Label    = "text",
			Optional = true,
			NodeUri  = "http://tempuri.org/ds032002:_loprType:text",
			XsdFile  = "C:\\hg\\dasta4\\ds032002.xsd")]
		public text? text {
			get => _text;
			set { if (value != _text) { _text = value; if (value != null) value.__Parent = this; NotifyPropertyChanged(); } }
		}
		protected text? _text;

		[FieldAttribute(
			Label    = "klic_nclp",
			Required = true,
			Optional = false,
			NodeUri  = "http://tempuri.org/ds032002:_loprType:klic_nclp",
			XsdFile  = "C:\\hg\\dasta4\\ds032002.xsd")]
		public string? klic_nclp {
			get => _klic_nclp;
			set { if (value != _klic_nclp) { _klic_nclp = value; NotifyPropertyChanged(); } }
		}
		protected string? _klic_nclp;

		[FieldAttribute(
			Label       = "urg",
			Enumeration = new []{"S","R","K"},
			Optional    = true,
			NodeUri     = "http://tempuri.org/ds032002:_loprType:urg",
			XsdFile     = "C:\\hg\\dasta4\\ds032002.xsd")]
		public string? urg {
			get => _urg;
			set { if (value != _urg) { _urg = value; NotifyPropertyChanged(); } }
		}
		protected string? _urg;

// Default value is 'null'.
		[NotMapped] [FieldAttribute(
			Required = true,
			Optional = false,
			NodeUri  = "http://tempuri.org/ds032002:_loprType:__Parent")] [XmlIgnore]
		public object? __Parent { get; set; }
		
		public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.loprType CopyTo(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.loprType dest, MappingContext ctx) {
			try {
				if (this.text != null)
				
					dest.text = this.text.CopyTo(new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.textType(), ctx);
				dest.klic_nclp = this.klic_nclp;
				dest.urg = this.urg;
			} catch (Exception ex) { ctx.AddException(ex); }
			return dest;
		}
		public _loprType CopyTo(_loprType dest, MappingContext ctx) {
			if (!ctx.DestInstances.Add(dest)) return dest;
			this.CopyToAtomic(dest);
			if (this.text != null) dest.text = this.text.CopyTo(ctx.GetInstance<text>(this.text), ctx); else dest.text = null;
			ctx.AfterCopy(this, dest);
			return dest;
		}
		public object Clone() { return CopyTo(new _loprType(), new MappingContext()); }

		public _loprType CopyToAtomic(_loprType dest) {
			dest.klic_nclp = this.klic_nclp;
			dest.urg = this.urg;
			return dest;
		}

		public override string ToString() => new[] { this.text + "", this.klic_nclp ?? "", this.urg ?? "" }.Where(o => o != "").Join(", ");

		public virtual Node ToNode(Node? _n = null, INodeMap? ctx = null) {
			if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
			if (_n == null) _n = new Node() { Name = "_loprType" };
			if (ctx.TryGetNode(this, out var _t)) { _n.AddChildrenFromTypeNode(_t); return _n; } else ctx.AddNode(this, _n);
			_n.Add(new Node() { Label = "klic_nclp", Name = "klic_nclp", Value = klic_nclp ?? "", ValueObj = klic_nclp, MinOccurs = 1, MaxOccurs = 1 });
			if (this.urg != null)
				_n.Add(new Node() { Label = "urg", Name = "urg", Value = urg ?? "", ValueObj = urg, MinOccurs = 0, MaxOccurs = 1 });
			if (this.text != null) _n.Add(((ITree)this.text).ToNode(new Node() { Label = "text", Name = "text", ValueObj = this.text, MinOccurs = 0, MaxOccurs = 1 }, ctx));
			_n.ValueObj = this;
			return _n;
		}
	}
}

#endif
