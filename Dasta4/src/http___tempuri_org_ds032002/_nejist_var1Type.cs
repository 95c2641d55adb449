/*
 * Holds two attribute values as strings and writes them as XML attributes. It reads them back
 * through an XmlReaderEx that collects problems instead of stopping at the first one. Validate
 * checks that the first value is one of two allowed codes and that the second is present. The
 * setters raise change notifications, and the CopyTo overloads copy the values either to another
 * instance of this class or to the same-named type of the other namespace, parsing the second
 * value as a decimal there.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using obvaRel.Util;
using obvaRel.Xsd;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip;

namespace Dasta4.http___tempuri_org_ds032002 {
	
	/// <summary>
	///  Definice complex typu pro element nejist_var1
	/// </summary>
	 [Field(NodeUri = "http://tempuri.org/ds032002:_nejist_var1Type", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
	public partial class _nejist_var1Type : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable {
		public _nejist_var1Type() {
			InitDefaults();
		}
		
		public _nejist_var1Type(bool initDefaults) {
			if (initDefaults) InitDefaults();
		}
		
		public virtual void InitDefaults() {
		}
		
		#region INotifyPropertyChanged Members
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// An exception from a subscriber is written to Trace and swallowed, so a failing handler
		/// cannot break the setter, and NotifyListener still runs afterwards.
		/// </summary>
		protected void NotifyPropertyChanged([CallerMemberName]string propertyName = "") {
			try {
				if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			} catch (Exception ex) {
				Trace.WriteLine(ex.ToString());
			}
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}
		
		#endregion
	                			
		/// <summary>
		/// Writes attributes only, so the caller must already have opened an element;
		/// SerializeAsElement is the variant that opens and closes one.
		/// </summary>
		public virtual void Serialize(XmlWriter xw) {
			xw.WriteAttribute(this.t_nejist, "t_nejist", "");
			xw.WriteAttribute(this.h_nejist, "h_nejist", "");
		}
		
		public virtual void SerializeAsElement(XmlWriter xw) {
			xw.WriteStartElement("_nejist_var1Type", "http://tempuri.org/ds032002");
			Serialize(xw);
			xw.WriteEndElement();
		}
		
		/// <summary>
		/// Expects the reader to be on the element. Each attribute is checked against keys built as
		/// namespace + ":" + local name; both attributes have no namespace, hence ":t_nejist".
		/// Unknown attributes are recorded, and reading goes on.
		/// </summary>
		public static _nejist_var1Type Deserialize(XmlReaderEx xr) {
			if (xr.MoveToFirstAttribute()) {
				var usedAttributes = new HashSet<string> {":t_nejist", ":h_nejist"};
				do {
					if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/"
						&& xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance"
						&& !usedAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName)) {
						xr.AddException(new UnexpectedAttributeException(xr) {XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 1917});
					}
				} while (xr.MoveToNextAttribute());
			}
			
			var o = new _nejist_var1Type();
			if (xr.MoveToAttribute("t_nejist", "")) xr.Try(() => o.t_nejist = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 1919);
			if (xr.MoveToAttribute("h_nejist", "")) xr.Try(() => o.h_nejist = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 1927);
			// Returns from the last attribute to the element itself, so that IsEmptyElement and
			// Depth describe the element.
			xr.MoveToElement();
			if (!xr.IsEmptyElement) {
				var elemDepth = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();
				
				// This type has no child content, so anything but an immediate end tag is reported
				// and skipped up to the element's own depth.
				if (xr.NodeType != XmlNodeType.EndElement) {
					xr.AddException(new UnexpectedNodeException(xr) {XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 1917});
					while (xr.Read() && xr.Depth != elemDepth) {}; // Continue until the end of this element
				}
			} else xr.ObjectParsingStart(o);
			// Moves past the end tag, or past the empty element, so the caller continues at the
			// next node.
			xr.Read(); // Each deserialize EXPECTS, that the stream is set to the first child node (most likely Whitespace)
			xr.ObjectParsingEnd(o);
			return o;
		}
		
		public static _nejist_var1Type Deserialize(Stream sr, string path = null) {
			using (var xr = XmlReaderEx.Create(sr, null, path)) {
				_nejist_var1Type o = null;
				
				// Trailing content after the element and any thrown exception are both collected
				// on the reader, then handed to ThrowExceptionsIfAny before the result is
				// returned.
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
		
		public static _nejist_var1Type Deserialize(String s) {
			return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
		}
		
		public static _nejist_var1Type DeserializeFromFile(string path) {
			using (var fs = File.OpenRead(path)) return Deserialize(fs);
		}
		
		public static async Task<_nejist_var1Type> DeserializeFromFileAsync(string path) {
			using (var ms = new MemoryStream())
			using (var fs = File.OpenRead(path)) {
				// The file is read into memory asynchronously, but parsing is synchronous; without
				// the rewind to 0 the reader would start at the end of the stream.
				await fs.CopyToAsync(ms);
				ms.Position = 0;
				return Deserialize(ms);
			}
		}
		
		/// <summary>
		/// Metoda, ktera zkousi, zda je na aktualni pozici v xr element daneho jmena a namespace
		/// ke zpracovani touto tridou. Protoze neni mozne zajistit korektni chovani v pripade
		/// zadani neexistujiciho mena tridy, je treba pouzit tuto metodu.
		/// </summary>
		/// <param name="xr"></param>
		/// <param name="localName"></param>
		/// <param name="ns"></param>
		/// <returns></returns>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
			return xr.NamespaceURI == ns 
				&& xr.LocalName == localName
				&& xr.NodeType == XmlNodeType.Element;
		}
			

		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
			if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			// For an anonymous element, the path gets a 1-based position from the context's
			// counter: a counter value of 0 yields "…nejist_var1[1]". The index argument is then
			// replaced. calledFromDerived skips the before and after hooks so that the derived
			// class runs them once.
			if (anonymous) {
				index = ctx.GetCountOfElementAndIncrement("Q{http://tempuri.org/ds032002}nejist_var1");
				path = (path == null ? "" : path + "/") + string.Format(@"Q{{http://tempuri.org/ds032002}}nejist_var1" + (index == null ? "" : "[" + (index + 1) + "]"));
			}

			ValidateT_nejist(ctx, path);
			ValidateH_nejist(ctx, path);
			if (!calledFromDerived) ctx.Validate(this, path, anonymous);
		}
		public void ValidateT_nejist(ValidationContext ctx, string path = null) {
			// A null value passes, because the attribute is optional; "3", for example, adds an
			// Enumeration violation at path + "[@t_nejist]".
			if (t_nejist != null && !new[] {"1", "2"}.Contains(t_nejist ?? "")) ctx.AddViolation(new SchemaViolation(path + "[@t_nejist]", "Enumeration", "new []{\"1\", \"2\"}", t_nejist, t_nejist) {XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 1919});
		}
		
		public void ValidateH_nejist(ValidationContext ctx, string path = null) {
			// Only presence is checked here; the text is first parsed as a decimal in the CopyTo
			// for the other namespace's type.
			if (h_nejist == null) ctx.AddViolation(new SchemaViolation(path + "[@h_nejist]", "Required", null, null, null) {XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 1927});
		}
		[Field(Label="t_nejist", Enumeration=new string[] { "1", "2" }, Optional=true, NodeUri = "http://tempuri.org/ds032002:_nejist_var1Type:t_nejist", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
		public string t_nejist {
			get { return _t_nejist; }
			set {
				// Strings compare by value, so assigning an equal string raises no notification.
				if (value != _t_nejist) {
					_t_nejist = value;
					NotifyPropertyChanged();
				}
			}
		}
		protected string _t_nejist;
		
		///<summary>attribute 'h_nejist' of type 'xs:decimal' (required)</summary>
		[Field(Label="h_nejist", Required=true, Optional=false, NodeUri = "http://tempuri.org/ds032002:_nejist_var1Type:h_nejist", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
		public string h_nejist {
			get { return _h_nejist; }
			set {
				if (value != _h_nejist) {
					_h_nejist = value;
					NotifyPropertyChanged();
				}
			}
		}
		protected string _h_nejist;
		/// <summary>
		/// Excluded from XML and from mapping, and not copied by CopyToAtomic, so a copy or clone
		/// starts without a parent.
		/// </summary>
		[XmlIgnore]
		[NotMapped]
		[Field(Required=true, Optional=false, NodeUri = "http://tempuri.org/ds032002:_nejist_var1Type:__Parent")]
		public object __Parent {
			get { return this._parent; }
			set { this._parent = value; }
		}		private object _parent;
				
		public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.nejistotaType._nejist_var1Type CopyTo(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.nejistotaType._nejist_var1Type dest, MappingContext ctx) {
			// XmlConvert.ToDecimal uses the XML number format: "1.5" gives 1.5m, and "1,5" throws.
			// The exception goes to ctx, and dest is returned with whatever was assigned before
			// it. A null value leaves dest.h_nejist unchanged.
			try {
				dest.t_nejist = t_nejist;
				if (h_nejist != null) {
					dest.h_nejist = XmlConvert.ToDecimal(h_nejist);
				}
			} catch (Exception ex) {
				ctx.AddException(ex);
			}
			return dest;
		}	
		
		public _nejist_var1Type CopyTo(_nejist_var1Type dest, MappingContext ctx) {
			// If dest is already in DestInstances, Add returns false and the copy is skipped, so a
			// destination reached twice is filled once.
			if (!ctx.DestInstances.Add(dest)) return dest;			
			CopyToAtomic(dest);
			ctx.AfterCopy(this, dest);
			return dest;
		}
		
		public object Clone() {
			// Each call uses a fresh context, and only the two strings are copied.
			return CopyTo(new _nejist_var1Type(), new MappingContext());
		}
		public _nejist_var1Type CopyToAtomic(_nejist_var1Type dest) {
			dest.t_nejist = t_nejist;
			dest.h_nejist = h_nejist;
			return dest;
		}
		
		public override string ToString() {
			// Joins the non-empty values with ", ": t_nejist "1" with h_nejist "0.5" gives "1,
			// 0.5", and with h_nejist null it gives just "1".
			return (new[] {t_nejist ?? "", h_nejist ?? ""}).Where(o => o != "").Join(", ");
		}
	}
}
