/*
 * Two OWL 2 XML annotation axioms, an annotation assertion (property, subject, value) and a
 * sub-annotation-property axiom (two properties), are mapped to objects that can be read from XML,
 * written back, deep-copied, printed and schema-validated. Each type builds default child objects
 * in its constructor, and its static Deserialize overloads fill those children by reading child
 * elements in a fixed order from an XmlReaderEx. Serialize writes the inherited axiom content
 * first and then the children in that same order, so a written object reads back the same way.
 * Validate walks the children with an XPath-like path string and reports missing required members
 * to a shared ValidationContext.
 */
using System.Linq;

namespace Owl2.http___www_w3_org_2002_07_owl_ {
	/// <seealso href="http://www.w3.org/TR/2009/REC-owl2-xml-serialization-20091027/#Annotation_Assertion">OWL Specification</href>
	[obvaRel.Util.Field(NodeUri="http://www.w3.org/2002/07/owl#:AnnotationAssertionType", XsdFile="C:\\git\\belrolix\\Data\\xsd\\OWL\\owl2-xml.xsd")]
	public class AnnotationAssertionType : AnnotationAxiom, obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, System.ComponentModel.INotifyPropertyChanged {
		AnnotationProperty __AnnotationProperty;
		AnnotationSubject_group __owl_AnnotationSubject;
		AnnotationValue_group __owl_AnnotationValue;

		/// <summary>
		/// The setter raises a change notification only when the != comparison reports a different
		/// value, so assigning the same instance again is silent.
		/// </summary>
		[obvaRel.Util.Field(Label="owl:AnnotationProperty", Required=true, Optional=false, NodeUri="http://www.w3.org/2002/07/owl#:AnnotationAssertionType:AnnotationProperty")]
		public AnnotationProperty AnnotationProperty {
			get { return __AnnotationProperty; }
			set {
				if (value != __AnnotationProperty) {
					__AnnotationProperty = value;
					NotifyPropertyChanged("AnnotationProperty");
				}
			}
		}
		
		[obvaRel.Util.Field(Label="owl:AnnotationSubject", Required=true, Optional=false, NodeUri="http://www.w3.org/2002/07/owl#:AnnotationAssertionType:owl:AnnotationSubject")]
		public AnnotationSubject_group owl_AnnotationSubject {
			get { return __owl_AnnotationSubject; }
			set {
				if (value != __owl_AnnotationSubject) {
					__owl_AnnotationSubject = value;
					NotifyPropertyChanged("owl_AnnotationSubject");
				}
			}
		}
		
		[obvaRel.Util.Field(Label="owl:AnnotationValue", Required=true, Optional=false, NodeUri="http://www.w3.org/2002/07/owl#:AnnotationAssertionType:owl:AnnotationValue")]
		public AnnotationValue_group owl_AnnotationValue {
			get { return __owl_AnnotationValue; }
			set {
				if (value != __owl_AnnotationValue) {
					__owl_AnnotationValue = value;
					NotifyPropertyChanged("owl_AnnotationValue");
				}
			}
		}
		
		/// <summary>
		/// Makes a deep copy by calling each non-null child's CopyTo on a fresh instance, while the
		/// base, lang and space strings are assigned directly. When a source child is null, dest
		/// keeps whatever it already held; for a newly constructed dest that is the default child
		/// made by the constructor, not null.
		/// </summary>
		public AnnotationAssertionType CopyTo(AnnotationAssertionType dest) {
			if (base.owl_axiomAnnotations != null)
				dest.owl_axiomAnnotations = base.owl_axiomAnnotations.CopyTo(new axiomAnnotations_group());
			dest.@base = this.@base;
			dest.lang = this.lang;
			dest.space = this.space;
			if (AnnotationProperty != null)
				dest.AnnotationProperty = AnnotationProperty.CopyTo(new AnnotationProperty());
			if (owl_AnnotationSubject != null)
				dest.owl_AnnotationSubject = owl_AnnotationSubject.CopyTo(new AnnotationSubject_group());
			if (owl_AnnotationValue != null)
				dest.owl_AnnotationValue = owl_AnnotationValue.CopyTo(new AnnotationValue_group());
			return dest;
		}
		/// <summary>
		/// Concatenating with "" turns null members into empty strings, and those are dropped
		/// before joining. For example, with only lang set to "en" among the three strings, none of
		/// the empty ones add a stray ", " separator.
		/// </summary>
		public override string ToString() {
			string[] values = {base.owl_axiomAnnotations+"",
				this.@base ?? "",
				this.lang ?? "",
				this.space ?? "",
				AnnotationProperty+"",
				owl_AnnotationSubject+"",
				owl_AnnotationValue+""};
			return obvaRel.Util.LinqUtil.Join(values.Where(o => o != ""), ", ");
		}
		/// <summary>
		/// The required children start as empty instances, so a parsed object whose XML lacks one
		/// of them keeps the default rather than null. In that case the Required violation in the
		/// Validate helpers is reported only if a caller later assigns null.
		/// </summary>
		public AnnotationAssertionType() : base() {
			AnnotationProperty = new AnnotationProperty();
			owl_AnnotationSubject = new AnnotationSubject_group();
			owl_AnnotationValue = new AnnotationValue_group();
		}
		/// <summary>
		/// Child order matters: Deserialize expects axiom annotations first, then property, subject
		/// and value, and rejects any other sequence.
		/// </summary>
		public override void Serialize(System.Xml.XmlWriter xw) {
			base.Serialize(xw);
			obvaRel.Util.XmlUtil.WriteSerializableElement(xw, AnnotationProperty, "AnnotationProperty", "http://www.w3.org/2002/07/owl#");
			// The subject and value groups are passed without an element name, so the name written
			// for them comes from the helper and the group object, not from this class.
			obvaRel.Util.XmlUtil.WriteOpaqueSerializableElement(xw, owl_AnnotationSubject);
			obvaRel.Util.XmlUtil.WriteOpaqueSerializableElement(xw, owl_AnnotationValue);
		}
		/// <summary>
		/// This type does not support writing itself as a standalone element this way; the call
		/// always throws.
		/// </summary>
		public override void SerializeAsElement(System.Xml.XmlWriter xw) {
			throw new System.Exception();
		}
		public static AnnotationAssertionType Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
			// Allowed attributes are namespace declarations, XML Schema instance attributes and
			// unqualified base, lang and space. Each is checked as "namespace:localName", so a
			// no-namespace "lang" becomes ":lang". An attribute in any other namespace, such as
			// xml:lang, whose namespace is the XML namespace, fails the check and throws.
			if (xr.MoveToFirstAttribute()) {
				System.Collections.Generic.HashSet<string> validAttributes = new System.Collections.Generic.HashSet<string> {
					":base",
					":lang",
					":space"
				};
				do {
					if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !validAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName))
						throw new obvaRel.Xsd.UnexpectedAttributeException(xr);
				} while (xr.MoveToNextAttribute());
			}
			AnnotationAssertionType obj = new AnnotationAssertionType();
			if (xr.MoveToAttribute("base", ""))
				obj.@base = xr.ReadContentAsString();
			if (xr.MoveToAttribute("lang", ""))
				obj.lang = xr.ReadContentAsString();
			if (xr.MoveToAttribute("space", ""))
				obj.space = xr.ReadContentAsString();
			// The reader must be moved back from the attributes to the element itself before
			// IsEmptyElement and Depth are checked.
			xr.MoveToElement();
			if (!xr.IsEmptyElement) {
				int parentDepth = xr.Depth;
				// Steps onto the first child node. Each child below is optional, but they are only
				// recognised in this order. An element out of order is skipped by the checks and
				// then triggers the UnexpectedNodeException, because the reader is not yet at the
				// end tag.
				xr.Read();
				xr.ObjectParsingStart(obj);
				if (axiomAnnotations_group.CanDeserialize(xr, "axiomAnnotations", "http://www.w3.org/2002/07/owl#"))
					obj.owl_axiomAnnotations = axiomAnnotations_group.Deserialize(xr);
				if (AnnotationProperty.CanDeserialize(xr, "AnnotationProperty", "http://www.w3.org/2002/07/owl#"))
					obj.AnnotationProperty = AnnotationProperty.Deserialize(xr);
				if (AnnotationSubject_group.CanDeserialize(xr, "AnnotationSubject", "http://www.w3.org/2002/07/owl#"))
					obj.owl_AnnotationSubject = AnnotationSubject_group.Deserialize(xr);
				if (AnnotationValue_group.CanDeserialize(xr, "AnnotationValue", "http://www.w3.org/2002/07/owl#"))
					obj.owl_AnnotationValue = AnnotationValue_group.Deserialize(xr);
				if (xr.NodeType != System.Xml.XmlNodeType.EndElement)
					throw new obvaRel.Xsd.UnexpectedNodeException(xr);
			}
			else
				xr.ObjectParsingStart(obj);
			xr.ObjectParsingEnd(obj);
			// Moves past the end tag, or past the empty element, so that the caller's reader sits
			// on the next sibling.
			xr.Read();
			return obj;
		}
		public static AnnotationAssertionType Deserialize(System.IO.Stream sr) {
			// Whitespace and comments are skipped so that the child checks see only elements. No
			// resolver is set and DTDs are ignored, so no external content is fetched.
			obvaRel.Xsd.XmlReaderEx xr = obvaRel.Xsd.XmlReaderEx.Create(sr, new System.Xml.XmlReaderSettings() { IgnoreWhitespace = true, IgnoreComments = true, XmlResolver = null, DtdProcessing = System.Xml.DtdProcessing.Ignore }, null);
			try {
				// Skips the XML declaration and any leading non-content nodes so that the reader
				// is on the root element.
				xr.MoveToContent();
				AnnotationAssertionType obj = null;
				try {
					obj = Deserialize(xr);
				} catch(System.Exception e) {
					// Any failure is rethrown through ParsingException with the reader, so that
					// the reader's state goes with the error.
					throw obvaRel.Xsd.ParsingException.ReThrow(e, xr);
				}
				// After the root element has been consumed the reader must be at end of input;
				// anything left over is an error, not silently ignored.
				if (!xr.EOF)
					throw new obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr);
				return obj;
			} finally {
				if (xr != null) ((System.IDisposable) xr).Dispose();
			}
		}
		public static AnnotationAssertionType Deserialize(string s) {
			// The string is encoded as UTF-8 bytes before parsing, so the reader sees UTF-8 input
			// whatever the string came from.
			return AnnotationAssertionType.Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
		}
		public static AnnotationAssertionType DeserializeFromFile(string path) {
			using (var stream = System.IO.File.OpenRead(path))  {
				return AnnotationAssertionType.Deserialize(stream);
			}
		}
		/// <summary>
		/// Only the file read is asynchronous: the whole file is copied into memory, rewound to
		/// position 0, and then parsed synchronously.
		/// </summary>
		public async static System.Threading.Tasks.Task<AnnotationAssertionType> DeserializeFromFileAsync(string path) {
			using (var s2 = new System.IO.MemoryStream())
			using (var stream = System.IO.File.OpenRead(path)) {
				await stream.CopyToAsync(s2);
				s2.Position = 0;
				return AnnotationAssertionType.Deserialize(s2);
			}
		}
		public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
			// Matches only an element node with exactly the given namespace and local name;
			// attributes, text or end tags never match.
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
		}
		/// <summary>
		/// The base type is validated first, with calledFromDerived true, so its before and after
		/// hooks are skipped and this method fires OnBeforeValidate and ctx.Validate once at the
		/// outermost level. The base receives the path as given, before this type's own segment is
		/// added.
		/// </summary>
		public override void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
			base.Validate(ctx, path, anonymous, true, 0);
			if (!calledFromDerived)
				ctx.OnBeforeValidate(this, path, anonymous);
			if (anonymous)
				path = (path == null ? "":path+"/")+"Q{http://www.w3.org/2002/07/owl#}AnnotationAssertion";
			ValidateAnnotationProperty(ctx, path);
			ValidateOwl_AnnotationSubject(ctx, path);
			ValidateOwl_AnnotationValue(ctx, path);
			if (!calledFromDerived)
				ctx.Validate(this, path, anonymous);
		}
		/// <summary>
		/// A present child is validated as a named (non-anonymous) member under the extended path.
		/// A null child adds a "Required" violation instead, and that path is built as path+"/", so
		/// a null path gives a path that starts with "/".
		/// </summary>
		public void ValidateAnnotationProperty(obvaRel.Xsd.ValidationContext ctx, string path = null) {
			if (AnnotationProperty != null) {
				AnnotationProperty.Validate(ctx, (path == null ? "":path+"/")+"Q{http://www.w3.org/2002/07/owl#}AnnotationProperty", false, false);
			} else
				ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path+"/"+"Q{http://www.w3.org/2002/07/owl#}AnnotationProperty", "Required", null));
		}
		public void ValidateOwl_AnnotationSubject(obvaRel.Xsd.ValidationContext ctx, string path = null) {
			if (owl_AnnotationSubject != null) {
				// The segment for this child keeps the "owl:" prefix inside the braces form,
				// giving "Q{...}owl:AnnotationSubject", which differs from the element name used
				// when reading.
				owl_AnnotationSubject.Validate(ctx, (path == null ? "":path+"/")+"Q{http://www.w3.org/2002/07/owl#}owl:AnnotationSubject", false, false);
			} else
				ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path+"/"+"Q{http://www.w3.org/2002/07/owl#}owl:AnnotationSubject", "Required", null));
		}
		public void ValidateOwl_AnnotationValue(obvaRel.Xsd.ValidationContext ctx, string path = null) {
			if (owl_AnnotationValue != null) {
				// Same rule as the subject: validate the value group when present, or record it as
				// required and missing.
				owl_AnnotationValue.Validate(ctx, (path == null ? "":path+"/")+"Q{http://www.w3.org/2002/07/owl#}owl:AnnotationValue", false, false);
			} else
				ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path+"/"+"Q{http://www.w3.org/2002/07/owl#}owl:AnnotationValue", "Required", null));
		}
	}
	/// <seealso href="http://www.w3.org/TR/2009/REC-owl2-xml-serialization-20091027/#Sub_Annotation_Property_Of">OWL Specification</href>
	[obvaRel.Util.Field(NodeUri="http://www.w3.org/2002/07/owl#:SubAnnotationPropertyOfType", XsdFile="C:\\git\\belrolix\\Data\\xsd\\OWL\\owl2-xml.xsd")]
	public class SubAnnotationPropertyOfType : AnnotationAxiom, obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, System.ComponentModel.INotifyPropertyChanged {
		/// <summary>
		/// Both fields hold the same element kind, so in the XML only their position tells them
		/// apart.
		/// </summary>
		AnnotationProperty __AnnotationProperty;
		AnnotationProperty __AnnotationProperty_2;

		[obvaRel.Util.Field(Label="owl:AnnotationProperty", Required=true, Optional=false, NodeUri="http://www.w3.org/2002/07/owl#:SubAnnotationPropertyOfType:AnnotationProperty")]
		public AnnotationProperty AnnotationProperty {
			get { return __AnnotationProperty; }
			set {
				if (value != __AnnotationProperty) {
					__AnnotationProperty = value;
					NotifyPropertyChanged("AnnotationProperty");
				}
			}
		}
		
		[obvaRel.Util.Field(Label="owl:AnnotationProperty", Required=true, Optional=false, NodeUri="http://www.w3.org/2002/07/owl#:SubAnnotationPropertyOfType:AnnotationProperty_2")]
		public AnnotationProperty AnnotationProperty_2 {
			get { return __AnnotationProperty_2; }
			set {
				if (value != __AnnotationProperty_2) {
					__AnnotationProperty_2 = value;
					NotifyPropertyChanged("AnnotationProperty_2");
				}
			}
		}
		
		/// <summary>
		/// Both properties are deep-copied the same way as in the assertion type. A null source
		/// property leaves dest's current property in place.
		/// </summary>
		public SubAnnotationPropertyOfType CopyTo(SubAnnotationPropertyOfType dest) {
			if (base.owl_axiomAnnotations != null)
				dest.owl_axiomAnnotations = base.owl_axiomAnnotations.CopyTo(new axiomAnnotations_group());
			dest.@base = this.@base;
			dest.lang = this.lang;
			dest.space = this.space;
			if (AnnotationProperty != null)
				dest.AnnotationProperty = AnnotationProperty.CopyTo(new AnnotationProperty());
			if (AnnotationProperty_2 != null)
				dest.AnnotationProperty_2 = AnnotationProperty_2.CopyTo(new AnnotationProperty());
			return dest;
		}
		public override string ToString() {
			string[] values = {base.owl_axiomAnnotations+"",
				this.@base ?? "",
				this.lang ?? "",
				this.space ?? "",
				AnnotationProperty+"",
				AnnotationProperty_2+""};
			return obvaRel.Util.LinqUtil.Join(values.Where(o => o != ""), ", ");
		}
		/// <summary>
		/// Two separate default instances are created so that the two properties never share one
		/// object.
		/// </summary>
		public SubAnnotationPropertyOfType() : base() {
			AnnotationProperty = new AnnotationProperty();
			AnnotationProperty_2 = new AnnotationProperty();
		}
		public override void Serialize(System.Xml.XmlWriter xw) {
			base.Serialize(xw);
			obvaRel.Util.XmlUtil.WriteSerializableElement(xw, AnnotationProperty, "AnnotationProperty", "http://www.w3.org/2002/07/owl#");
			// Both properties are written under the same element name, so reading them back
			// depends only on their order.
			obvaRel.Util.XmlUtil.WriteSerializableElement(xw, AnnotationProperty_2, "AnnotationProperty", "http://www.w3.org/2002/07/owl#");
		}
		public override void SerializeAsElement(System.Xml.XmlWriter xw) {
			throw new System.Exception();
		}
		public static SubAnnotationPropertyOfType Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
			if (xr.MoveToFirstAttribute()) {
				System.Collections.Generic.HashSet<string> validAttributes = new System.Collections.Generic.HashSet<string> {
					":base",
					":lang",
					":space"
				};
				do {
					// The same rule as in the assertion type applies: only namespace declarations,
					// schema-instance attributes and unqualified base, lang and space are
					// accepted.
					if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !validAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName))
						throw new obvaRel.Xsd.UnexpectedAttributeException(xr);
				} while (xr.MoveToNextAttribute());
			}
			SubAnnotationPropertyOfType obj = new SubAnnotationPropertyOfType();
			if (xr.MoveToAttribute("base", ""))
				obj.@base = xr.ReadContentAsString();
			if (xr.MoveToAttribute("lang", ""))
				obj.lang = xr.ReadContentAsString();
			if (xr.MoveToAttribute("space", ""))
				obj.space = xr.ReadContentAsString();
			xr.MoveToElement();
			if (!xr.IsEmptyElement) {
				int parentDepth = xr.Depth;
				xr.Read();
				xr.ObjectParsingStart(obj);
				if (axiomAnnotations_group.CanDeserialize(xr, "axiomAnnotations", "http://www.w3.org/2002/07/owl#"))
					obj.owl_axiomAnnotations = axiomAnnotations_group.Deserialize(xr);
				// The first matching AnnotationProperty element fills the first property and the
				// next one fills AnnotationProperty_2. If only one is present, the second keeps
				// its constructor default. A third one reaches the end-tag check and throws.
				if (AnnotationProperty.CanDeserialize(xr, "AnnotationProperty", "http://www.w3.org/2002/07/owl#"))
					obj.AnnotationProperty = AnnotationProperty.Deserialize(xr);
				if (AnnotationProperty.CanDeserialize(xr, "AnnotationProperty", "http://www.w3.org/2002/07/owl#"))
					obj.AnnotationProperty_2 = AnnotationProperty.Deserialize(xr);
				if (xr.NodeType != System.Xml.XmlNodeType.EndElement)
					throw new obvaRel.Xsd.UnexpectedNodeException(xr);
			}
			else
				xr.ObjectParsingStart(obj);
			xr.ObjectParsingEnd(obj);
			// Steps past this element's end tag or past the empty element, leaving the caller's
			// reader on the following node.
			xr.Read();
			return obj;
		}
		public static SubAnnotationPropertyOfType Deserialize(System.IO.Stream sr) {
			// Reader setup, error wrapping and the end-of-input check match the assertion type's
			// stream overload.
			obvaRel.Xsd.XmlReaderEx xr = obvaRel.Xsd.XmlReaderEx.Create(sr, new System.Xml.XmlReaderSettings() { IgnoreWhitespace = true, IgnoreComments = true, XmlResolver = null, DtdProcessing = System.Xml.DtdProcessing.Ignore }, null);
			try {
				xr.MoveToContent();
				SubAnnotationPropertyOfType obj = null;
				try {
					obj = Deserialize(xr);
				} catch(System.Exception e) {
					throw obvaRel.Xsd.ParsingException.ReThrow(e, xr);
				}
				if (!xr.EOF)
					throw new obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr);
				return obj;
			} finally {
				if (xr != null) ((System.IDisposable) xr).Dispose();
			}
		}
		public static SubAnnotationPropertyOfType Deserialize(string s) {
			return SubAnnotationPropertyOfType.Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
		}
		public static SubAnnotationPropertyOfType DeserializeFromFile(string path) {
			using (var stream = System.IO.File.OpenRead(path))  {
				return SubAnnotationPropertyOfType.Deserialize(stream);
			}
		}
		public async static System.Threading.Tasks.Task<SubAnnotationPropertyOfType> DeserializeFromFileAsync(string path) {
			using (var s2 = new System.IO.MemoryStream())
			using (var stream = System.IO.File.OpenRead(path)) {
				await stream.CopyToAsync(s2);
				s2.Position = 0;
				return SubAnnotationPropertyOfType.Deserialize(s2);
			}
		}
		public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
		}
		public override void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
			// The base is validated without its hooks, and this type's hooks run only when it is
			// the outermost caller.
			base.Validate(ctx, path, anonymous, true, 0);
			if (!calledFromDerived)
				ctx.OnBeforeValidate(this, path, anonymous);
			if (anonymous)
				path = (path == null ? "":path+"/")+"Q{http://www.w3.org/2002/07/owl#}SubAnnotationPropertyOf";
			ValidateAnnotationProperty(ctx, path);
			ValidateAnnotationProperty_2(ctx, path);
			if (!calledFromDerived)
				ctx.Validate(this, path, anonymous);
		}
		public void ValidateAnnotationProperty(obvaRel.Xsd.ValidationContext ctx, string path = null) {
			if (AnnotationProperty != null) {
				AnnotationProperty.Validate(ctx, (path == null ? "":path+"/")+"Q{http://www.w3.org/2002/07/owl#}AnnotationProperty", false, false);
			} else
				ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path+"/"+"Q{http://www.w3.org/2002/07/owl#}AnnotationProperty", "Required", null));
		}
		/// <summary>
		/// The second property is reported under a segment ending in "AnnotationProperty_2", so
		/// violations for the two properties can be told apart even though both use the same XML
		/// element name.
		/// </summary>
		public void ValidateAnnotationProperty_2(obvaRel.Xsd.ValidationContext ctx, string path = null) {
			if (AnnotationProperty_2 != null) {
				AnnotationProperty_2.Validate(ctx, (path == null ? "":path+"/")+"Q{http://www.w3.org/2002/07/owl#}AnnotationProperty_2", false, false);
			} else
				ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path+"/"+"Q{http://www.w3.org/2002/07/owl#}AnnotationProperty_2", "Required", null));
		}
	}
}
