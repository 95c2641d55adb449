/*
 * Reads, writes, copies and validates the XML form of an OWL annotation property range axiom. Its
 * three required children (AnnotationProperty, IRI, AbbreviatedIRI) keep one fixed order in
 * writing, reading and validation, after the annotations and attributes handled through the
 * AnnotationAxiom base. Every Deserialize overload taking a stream, string or file path ends in
 * Deserialize(XmlReaderEx). Setters raise PropertyChanged, which includes the assignments made
 * while parsing and copying.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Xml;
using System.Threading.Tasks;
using obvaRel.Util;
using obvaRel.Xsd;

namespace Owl2.http___www_w3_org_2002_07_owl_
{
	
	/// <summary>
	/// This class represents type "AnnotationPropertyRangeType" found in C:\git\belrolix\Data\xsd\OWL\owl2-xml.xsd<br/>
	/// This type is declared.<br/>
	/// Base type: AnnotationAxiom
	/// </summary>
	[Field(NodeUri="http://www.w3.org/2002/07/owl#:AnnotationPropertyRangeType", XsdFile="C:\\git\\belrolix\\Data\\xsd\\OWL\\owl2-xml.xsd")]
	public class AnnotationPropertyRangeType : AnnotationAxiom, INativeSerializable, IValidatable, INotifyPropertyChanged {
		/// <summary>
		/// The constructor fills this required child, so it is non-null unless a caller sets null.
		/// </summary>
		private AnnotationProperty __AnnotationProperty;
		[Field(Label="owl:AnnotationProperty", Required=true, Optional=false, NodeUri="http://www.w3.org/2002/07/owl#:AnnotationPropertyRangeType:AnnotationProperty")]
		public AnnotationProperty AnnotationProperty {
			get {
				return __AnnotationProperty;
			}
			set {
				// Notification fires only when the value compares unequal to the current one.
				// Reassigning the same instance raises nothing.
				if (value != __AnnotationProperty) {
					__AnnotationProperty = value;
					NotifyPropertyChanged("AnnotationProperty");
				}
			}
		}
		
		private IRI __IRI;
		[Field(Label="owl:IRI", Required=true, Optional=false, NodeUri="http://www.w3.org/2002/07/owl#:AnnotationPropertyRangeType:IRI")]
		public IRI IRI {
			get {
				return __IRI;
			}
			set {
				if (value != __IRI) {
					__IRI = value;
					NotifyPropertyChanged("IRI");
				}
			}
		}
		
		private AbbreviatedIRI __AbbreviatedIRI;
		[Field(Label="owl:AbbreviatedIRI", Required=true, Optional=false, NodeUri="http://www.w3.org/2002/07/owl#:AnnotationPropertyRangeType:AbbreviatedIRI")]
		public AbbreviatedIRI AbbreviatedIRI {
			get {
				return __AbbreviatedIRI;
			}
			set {
				if (value != __AbbreviatedIRI) {
					__AbbreviatedIRI = value;
					NotifyPropertyChanged("AbbreviatedIRI");
				}
			}
		}
		

		/// <summary>
		/// Each non-null child is cloned into a new instance through its own CopyTo, and the
		/// strings are assigned directly. A null source child leaves dest's existing value,
		/// normally its constructor default.
		/// </summary>
		public AnnotationPropertyRangeType
			CopyTo(AnnotationPropertyRangeType dest)
		{
			if (owl_axiomAnnotations != null) dest.owl_axiomAnnotations = owl_axiomAnnotations.CopyTo(new axiomAnnotations_group());
			dest.@base = @base;
			dest.lang = lang;
			dest.space = space;
			if (AnnotationProperty != null) dest.AnnotationProperty = AnnotationProperty.CopyTo(new AnnotationProperty());
			if (IRI != null) dest.IRI = IRI.CopyTo(new IRI());
			if (AbbreviatedIRI != null) dest.AbbreviatedIRI = AbbreviatedIRI.CopyTo(new AbbreviatedIRI());
			return dest;
		}

		public override string ToString() {
			// The +"" turns null children into empty strings, which the filter drops before the
			// rest are joined with ", ".
			return new[] {owl_axiomAnnotations+"",@base ?? "",lang ?? "",space ?? "",AnnotationProperty+"",IRI+"",AbbreviatedIRI+""}.Where(o => o != "").Join(", ");
		}
		
		/// <summary>
		/// Empty default children mean a new or parsed object with absent child elements still
		/// passes the Required checks in validation.
		/// </summary>
		public AnnotationPropertyRangeType() {
			AnnotationProperty = new AnnotationProperty();
			IRI = new IRI();
			AbbreviatedIRI = new AbbreviatedIRI();
		}
		
		public override void Serialize(XmlWriter xw) {
			// Writes the base content, then the three children in the order Deserialize reads
			// them.
			base.Serialize(xw);
			xw.WriteSerializableElement(AnnotationProperty, "AnnotationProperty", "http://www.w3.org/2002/07/owl#");
			xw.WriteSerializableElement(IRI, "IRI", "http://www.w3.org/2002/07/owl#");
			xw.WriteSerializableElement(AbbreviatedIRI, "AbbreviatedIRI", "http://www.w3.org/2002/07/owl#");
		}
		
		public override void SerializeAsElement(XmlWriter xw) {
			throw new Exception();
		}
		
		/// <summary>
		/// Parses the current element and leaves the reader after its end. The optional
		/// axiomAnnotations comes first, then AnnotationProperty, IRI and AbbreviatedIRI, each read
		/// only when the reader is on that element. An absent child keeps its default instance.
		/// </summary>
		public static AnnotationPropertyRangeType Deserialize(XmlReaderEx xr) {
			HashSet<string> allowedAttrs;
			if (xr.MoveToFirstAttribute()) {
				// Only unqualified base, lang and space attributes match these keys (for example
				// "" + ":" + "space"). Besides namespace declarations and XMLSchema-instance
				// attributes, every other attribute causes an exception.
				allowedAttrs = new HashSet<string> {":base",":lang",":space"}  ;
				do {
					if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" &&
					    xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" &&
					    !allowedAttrs.Contains(xr.NamespaceURI+":"+xr.LocalName))
						throw new UnexpectedAttributeException(xr);
				} while (xr.MoveToNextAttribute());
			}
			var __obj = new AnnotationPropertyRangeType();
			if (xr.MoveToAttribute("base", "")) __obj.@base = xr.ReadContentAsString();
			if (xr.MoveToAttribute("lang", "")) __obj.lang = xr.ReadContentAsString();
			if (xr.MoveToAttribute("space", "")) __obj.space = xr.ReadContentAsString();
			// Moves back from the attributes to the element so the empty-element test and the Read
			// apply to it.
			xr.MoveToElement();
			if (!xr.IsEmptyElement) {
				xr.Read();
				xr.ObjectParsingStart(__obj);
				if (axiomAnnotations_group.CanDeserialize(xr,"axiomAnnotations","http://www.w3.org/2002/07/owl#")) __obj.owl_axiomAnnotations = axiomAnnotations_group.Deserialize(xr);
				if (AnnotationProperty.CanDeserialize(xr,"AnnotationProperty","http://www.w3.org/2002/07/owl#"))
					__obj.AnnotationProperty = AnnotationProperty.Deserialize(xr);
				if (IRI.CanDeserialize(xr,"IRI","http://www.w3.org/2002/07/owl#"))
					__obj.IRI = IRI.Deserialize(xr);
				if (AbbreviatedIRI.CanDeserialize(xr,"AbbreviatedIRI","http://www.w3.org/2002/07/owl#"))
					__obj.AbbreviatedIRI = AbbreviatedIRI.Deserialize(xr);
				// A child the fixed sequence did not consume, such as a duplicate IRI, leaves the
				// reader off the closing tag and throws here.
				if (xr.NodeType != XmlNodeType.EndElement)
					throw new UnexpectedNodeException(xr);
			}
			else xr.ObjectParsingStart(__obj);
			// Each path has called ObjectParsingStart by now. The final Read moves past the end
			// tag or the self-closed element.
			xr.ObjectParsingEnd(__obj);
			xr.Read();
			return __obj;
		}
		
		public static AnnotationPropertyRangeType Deserialize(Stream sr) {
			// Whitespace and comments are skipped, no external resolver is used, and DTDs are
			// ignored.
			using (XmlReaderEx xr = XmlReaderEx.Create(sr, new XmlReaderSettings {IgnoreWhitespace = true,IgnoreComments = true,XmlResolver = null,DtdProcessing = DtdProcessing.Ignore})) {
				xr.MoveToContent();
				AnnotationPropertyRangeType res = null;
				try {
					res = Deserialize(xr);
				} catch (Exception ex) {
					// Failures are rewrapped with the reader so that the position where parsing
					// stopped is reported.
					throw ParsingException.ReThrow(ex, xr);
				}
				// The root element must be followed only by the end of input. Trailing content
				// raises NotFullyParsedException.
				if (!xr.EOF) throw new NotFullyParsedException("XML file wasn't fully parsed.", xr);
				return res;
			}
		}
		
		public static AnnotationPropertyRangeType Deserialize(string s) {
			return Deserialize(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
		}

		public static AnnotationPropertyRangeType DeserializeFromFile(string path) {
			using (var fs = File.OpenRead(path)) {
				return Deserialize(fs);
			}
		}

		/// <summary>
		/// Only the file read is asynchronous. Parsing runs synchronously on the in-memory copy
		/// after rewinding it to the start.
		/// </summary>
		public static async Task<AnnotationPropertyRangeType> DeserializeFromFileAsync(string path) {
			using (var ms = new MemoryStream()) {
				using (var fs = File.OpenRead(path)) await fs.CopyToAsync(ms);
				ms.Position = 0;
				return Deserialize(ms);
			}
		}

		/// <summary>
		/// Checks node type, namespace and local name together, so an end tag with the same name
		/// does not match.
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}
		
		public override void
			Validate(ValidationContext ctx, string path = null,
			bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			// The base runs with calledFromDerived set, which keeps the context hooks to the
			// single pair this method raises for the object.
			base.Validate(ctx, path, anonymous, true);
			if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			if (anonymous) path = (path == null ? "" : path + "/") + "Q{http://www.w3.org/2002/07/owl#}AnnotationPropertyRange";
			ValidateAnnotationProperty(ctx, path);
			ValidateIRI(ctx, path);
			ValidateAbbreviatedIRI(ctx, path);
			if (!calledFromDerived) ctx.Validate(this, path, anonymous);
		}

		/// <summary>
		/// A non-null child is validated under its own element step. A null one records a
		/// "Required" violation at that step.
		/// </summary>
		public void ValidateAnnotationProperty(ValidationContext ctx, string path = null) {
			if (AnnotationProperty != null) {
				AnnotationProperty.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2002/07/owl#}AnnotationProperty", anonymous:false, index:0);
			} else ctx.AddViolation(new SchemaViolation(path + "/Q{http://www.w3.org/2002/07/owl#}AnnotationProperty", "Required", null, null, null));
		}
		
		public void ValidateIRI(ValidationContext ctx, string path = null) {
			if (IRI != null) {
				IRI.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2002/07/owl#}IRI", anonymous:false, index:0);
			} else ctx.AddViolation(new SchemaViolation(path + "/Q{http://www.w3.org/2002/07/owl#}IRI", "Required", null, null, null));
		}
		
		public void ValidateAbbreviatedIRI(ValidationContext ctx, string path = null) {
			if (AbbreviatedIRI != null) {
				AbbreviatedIRI.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2002/07/owl#}AbbreviatedIRI", anonymous:false, index:0);
			} else ctx.AddViolation(new SchemaViolation(path + "/Q{http://www.w3.org/2002/07/owl#}AbbreviatedIRI", "Required", null, null, null));
		}
	}
}
