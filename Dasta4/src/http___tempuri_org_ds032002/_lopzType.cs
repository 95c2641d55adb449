/*
 * Reads and writes an element's two string attributes and optional text child as XML, flags
 * missing required attributes, copies the data into this type or the ds4 lopzType, and builds a
 * node tree. Deserialize records unknown attributes and unexpected children on the reader and
 * keeps parsing instead of throwing. Setters raise PropertyChanged only when the value changes.
 * The same-type CopyTo and ToNode consult a context keyed by instance, so an object reached twice
 * is handled once.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Xml;
using System.Xml.Serialization;
using obvaRel.Util;
using obvaRel.Xsd;

namespace Dasta4.http___tempuri_org_ds032002 {
	/// <summary>
	/// Type of the DS3 element lopz (ds032002.xsd line 1999): a request for a non-formalised laboratory
	/// examination, attributes klic_nclp and urg, optional child text. lopz.cs is the element class over it.
	/// </summary>
	[Field(NodeUri = "http://tempuri.org/ds032002:_lopzType", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
	public class _lopzType : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable {
		public _lopzType() {
			InitDefaults();
		}

		public _lopzType(bool initDefaults) {
			if (initDefaults) InitDefaults();
		}

		public virtual void InitDefaults() {
		}

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Handler exceptions are caught and traced so a failing subscriber cannot abort a setter;
		/// NotifyListener still runs afterwards.
		/// </summary>
		protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "") {
			try {
				if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			} catch (Exception ex) {
				Trace.WriteLine(ex.ToString());
			}
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}

		protected string _klic_nclp;
		protected string _urg;
		protected text _text;

		/// <summary>
		/// Writes only attributes and the child, so the caller must already have opened the
		/// enclosing element; SerializeAsElement does that under the name _lopzType.
		/// </summary>
		public virtual void Serialize(XmlWriter xw) {
			xw.WriteAttribute(klic_nclp, "klic_nclp", "");
			xw.WriteAttribute(urg, "urg", "");
			xw.WriteSerializableElement(text, "text", "http://tempuri.org/ds032002");
		}

		public virtual void SerializeAsElement(XmlWriter xw) {
			xw.WriteStartElement("_lopzType", "http://tempuri.org/ds032002");
			Serialize(xw);
			xw.WriteEndElement();
		}

		/// <summary>
		/// Reads the content of a lopz-shaped element into a new _lopzType (lopz.cs reads the lopz element itself).
		/// </summary>
		public static _lopzType Deserialize(XmlReaderEx xr) {
			if (xr.MoveToFirstAttribute()) {
				// Keys are namespace + ":" + local name, and unqualified attributes have an empty
				// namespace, so an attribute foo becomes ":foo", misses the set and is recorded as
				// unexpected; xmlns and xsi attributes are skipped.
				var known = new HashSet<string> { ":klic_nclp", ":urg" };
				do {
					if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !known.Contains(xr.NamespaceURI + ":" + xr.LocalName))
						xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 1999 });
				} while (xr.MoveToNextAttribute());
			}
			var o = new _lopzType();
			// The read is wrapped in xr.Try, which is given the schema position to report with.
			if (xr.MoveToAttribute("klic_nclp", "")) xr.Try(() => o.klic_nclp = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2004);
			if (xr.MoveToAttribute("urg", "")) xr.Try(() => o.urg = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2005);
			// Returns from the attribute nodes to the element, which IsEmptyElement and Depth
			// need.
			xr.MoveToElement();
			if (!xr.IsEmptyElement) {
				// Saved depth lets recovery skip everything up to this element's own end tag.
				int depth = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();
				// The child is optional and is read only when the current node is an element named
				// text in this namespace.
				if (global::Dasta4.http___tempuri_org_ds032002.text.CanDeserialize(xr, "text", "http://tempuri.org/ds032002")) o.text = global::Dasta4.http___tempuri_org_ds032002.text.Deserialize(xr);
				if (xr.NodeType != XmlNodeType.EndElement) {
					xr.AddException(new UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 1999 });
					while (xr.Read() && xr.Depth != depth) ;
				}
			} else xr.ObjectParsingStart(o);
			// Moves past the end tag, or past the empty element, so the caller resumes at the next
			// sibling.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}

		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}

		/// <summary>
		/// klic_nclp and urg are required.
		/// </summary>
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
			// calledFromDerived suppresses the before and after hooks so a derived Validate runs
			// them only once.
			if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			if (anonymous) {
				index = ctx.GetCountOfElementAndIncrement("Q{http://tempuri.org/ds032002}lopz");
				path = (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}lopz" + (index != null ? ("[" + (index + 1) + "]") : "");
			}
			// A missing attribute becomes a violation in ctx rather than an exception; an empty
			// string passes this check.
			if (klic_nclp == null) ctx.AddViolation(new SchemaViolation(path + "[@klic_nclp]", "Required") { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 2004 });
			if (urg == null) ctx.AddViolation(new SchemaViolation(path + "[@urg]", "Required") { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 2005 });
			if (text != null) text.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}text", false, false, 0);
			if (!calledFromDerived) ctx.Validate(this, path, anonymous);
		}

		[Field(Label = "klic_nclp", Required = true, Optional = false, NodeUri = "http://tempuri.org/ds032002:_lopzType:klic_nclp", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
		[XmlAttribute(AttributeName = "klic_nclp")]
		public string klic_nclp {
			get { return _klic_nclp; }
			set { if (value != _klic_nclp) { _klic_nclp = value; NotifyPropertyChanged("klic_nclp"); } }
		}

		[Field(Label = "urg", Required = true, Optional = false, NodeUri = "http://tempuri.org/ds032002:_lopzType:urg", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
		[XmlAttribute(AttributeName = "urg")]
		public string urg {
			get { return _urg; }
			set { if (value != _urg) { _urg = value; NotifyPropertyChanged("urg"); } }
		}

		[Field(Label = "text", Optional = true, NodeUri = "http://tempuri.org/ds032002:_lopzType:text", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
		[XmlElement(ElementName = "text")]
		public text text {
			get { return _text; }
			set {
				if (value != _text) {
					_text = value;
					// The new child's __Parent is pointed back at this object.
					if (value != null) value.__Parent = this;
					NotifyPropertyChanged("text");
				}
			}
		}

		[Field(Required = true, Optional = false, NodeUri = "http://tempuri.org/ds032002:_lopzType:__Parent")]
		[XmlIgnore]
		[NotMapped]
		public object __Parent { get; set; }

		/// <summary>
		/// Maps to the DS4 lopz: klic_nclp, urg and text. A failure is recorded in ctx.
		/// </summary>
		public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.lopzType CopyTo(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.lopzType dest, MappingContext ctx) {
			// Any exception goes to ctx and dest is still returned, possibly half filled; a null
			// text leaves dest.text as it was.
			try {
				dest.klic_nclp = klic_nclp;
				dest.urg = urg;
				if (text != null) dest.text = text.CopyTo(new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.textType(), ctx);
			} catch (Exception ex) {
				ctx.AddException(ex);
			}
			return dest;
		}

		public _lopzType CopyTo(_lopzType dest, MappingContext ctx) {
			// Add returns false for a destination already filled in this context, which stops
			// repeated or cyclic copying.
			if (!ctx.DestInstances.Add(dest)) return dest;
			CopyToAtomic(dest);
			// GetInstance supplies the destination object for this source child, so a shared child
			// maps to one copy.
			if (text != null) dest.text = text.CopyTo(ctx.GetInstance<text>(text), ctx); else dest.text = null;
			ctx.AfterCopy(this, dest);
			return dest;
		}

		public object Clone() {
			// A fresh context makes this a full copy with no instances shared with earlier copies.
			return CopyTo(new _lopzType(), new MappingContext());
		}

		public _lopzType CopyToAtomic(_lopzType dest) {
			dest.klic_nclp = klic_nclp;
			dest.urg = urg;
			return dest;
		}

		public override string ToString() {
			// Null and empty parts drop out: klic_nclp "A", urg null and text null give "A".
			return new string[] { klic_nclp + "", urg + "", text + "" }.Where(o => o != "").Join(", ");
		}

		public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
			if (ctx == null) ctx = new MappingContextBase();
			if (_n == null) _n = new Node { Name = "_lopzType" };
			Node existing;
			// An object already mapped contributes the existing node's children instead of
			// recursing again.
			if (ctx.TryGetNode(this, out existing)) {
				_n.AddChildrenFromTypeNode(existing);
				return _n;
			}
			// Registered before the children are added so a reference back to this object finds
			// it.
			ctx.AddNode(this, _n);
			if (klic_nclp != null) _n.Add(new Node { Name = "klic_nclp", Label = "klic_nclp", Value = klic_nclp, ValueObj = klic_nclp, MinOccurs = 1, MaxOccurs = 1 });
			if (urg != null) _n.Add(new Node { Name = "urg", Label = "urg", Value = urg, ValueObj = urg, MinOccurs = 1, MaxOccurs = 1 });
			if (text != null) _n.Add(((ITree)text).ToNode(new Node { Name = "text", Label = "text", ValueObj = text, MinOccurs = 0, MaxOccurs = 1 }, ctx));
			_n.ValueObj = this;
			return _n;
		}
	}
}
