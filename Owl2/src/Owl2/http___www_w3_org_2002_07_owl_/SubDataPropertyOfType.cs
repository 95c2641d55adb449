/*
 * Models an OWL axiom with exactly two data property expression slots, together with annotations
 * and base, lang and space values that come from the base class. The constructor fills both slots
 * with new objects. Deserialize checks the attributes, then reads optional annotations, then at
 * most one element for each slot in a fixed order, and the end tag must follow. Serialize writes
 * both slots in that order. Validate reports a Required violation for each slot that is null.
 */
using System;
using System.Linq;
using System.Xml.Serialization;
using obvaRel.Util;
using obvaRel.Xsd;
using System.Collections.Generic;
using Owl2.http___www_w3_org_2002_07_owl_;

namespace Owl2.http___www_w3_org_2002_07_owl_ {

	[Field(NodeUri = "http://www.w3.org/2002/07/owl#:SubDataPropertyOfType",XsdFile = @"C:\git\belrolix\Data\xsd\OWL\owl2-xml.xsd")]
	public class SubDataPropertyOfType : DataPropertyAxiom, INativeSerializable, IValidatable {
		/// <summary>
		/// First expression slot, written and read before the second.
		/// </summary>
		DataPropertyExpression_group __owl_DataPropertyExpression;
		[Field(Label = "owl:DataPropertyExpression",Required = true,Optional = false,NodeUri = "http://www.w3.org/2002/07/owl#:SubDataPropertyOfType:owl:DataPropertyExpression")]
		public DataPropertyExpression_group owl_DataPropertyExpression {
			get { return __owl_DataPropertyExpression; }
			set {
				if (!ReferenceEquals(value, __owl_DataPropertyExpression)) {
					__owl_DataPropertyExpression = value;
					NotifyPropertyChanged("owl_DataPropertyExpression");
				}
			}
		}
		/// <summary>
		/// Second expression slot, read only from an element whose local name is
		/// DataPropertyExpression_2.
		/// </summary>
		DataPropertyExpression_group __owl_DataPropertyExpression_2;
		[Field(Label = "owl:DataPropertyExpression",Required = true,Optional = false,NodeUri = "http://www.w3.org/2002/07/owl#:SubDataPropertyOfType:owl:DataPropertyExpression_2")]
		public DataPropertyExpression_group owl_DataPropertyExpression_2 {
			get { return __owl_DataPropertyExpression_2; }
			set {
				if (!ReferenceEquals(value, __owl_DataPropertyExpression_2)) {
					__owl_DataPropertyExpression_2 = value;
					NotifyPropertyChanged("owl_DataPropertyExpression_2");
				}
			}
		}
	
		/// <summary>
		/// Each slot is copied into a new group only when it is non-null; otherwise dest keeps what
		/// it had, which for a freshly constructed dest is its own default group.
		/// </summary>
		public SubDataPropertyOfType CopyTo(SubDataPropertyOfType /*!*/ dest) {
			if (owl_axiomAnnotations != null) dest.owl_axiomAnnotations = this.owl_axiomAnnotations.CopyTo(new axiomAnnotations_group());
			dest.@base = this.@base;
			dest.lang = this.lang;
			dest.space = this.space;
			if (owl_DataPropertyExpression != null) dest.owl_DataPropertyExpression = this.owl_DataPropertyExpression.CopyTo(new DataPropertyExpression_group());
			if (owl_DataPropertyExpression_2 != null) dest.owl_DataPropertyExpression_2 = this.owl_DataPropertyExpression_2.CopyTo(new DataPropertyExpression_group());
			return dest;
		}
		public override string /*!*/ ToString() {
			// Empty parts are dropped before the join, so an instance with only base "x" and two
			// expressions rendering "p" and "q" gives "x, p, q".
			var values = new string[] {
				string.Concat(owl_axiomAnnotations),
				@base ?? "",
				lang ?? "",
				space ?? "",
				string.Concat(owl_DataPropertyExpression),
				string.Concat(owl_DataPropertyExpression_2),
			}.Where(o => o != "");
			return values.Join(", ");
		}
		/// <summary>
		/// Both slots are set through the setters, so notifications fire and Serialize, which has
		/// no null check, finds objects in place.
		/// </summary>
		public SubDataPropertyOfType() {
			owl_DataPropertyExpression = new DataPropertyExpression_group();
			owl_DataPropertyExpression_2 = new DataPropertyExpression_group();
		}
		public override void Serialize(System.Xml.XmlWriter /*!*/ xw) {
			base.Serialize(xw);

			// The first slot is written before the second, matching the order in which Deserialize
			// reads them.
			xw.WriteOpaqueSerializableElement(this.owl_DataPropertyExpression);
			xw.WriteOpaqueSerializableElement(this.owl_DataPropertyExpression_2);
		}
		public override void SerializeAsElement(System.Xml.XmlWriter xw) {
			throw new Exception();
		}
		public new static SubDataPropertyOfType /*!*/ Deserialize(obvaRel.Xsd.XmlReaderEx /*!*/ xr) {
			if (xr.MoveToFirstAttribute()) {
				// Same filter as elsewhere: xmlns and schema-instance attributes pass, unqualified
				// base, lang and space pass as ":base" and so on, and anything else throws.
				HashSet<string> exceptions = new HashSet<string>() {":base", ":lang", ":space"};
				do {
                    if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" &&
                        xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" &&
                        !exceptions.Contains(xr.NamespaceURI + ":" + xr.LocalName))
                        throw new UnexpectedAttributeException(xr);
				} while (xr.MoveToNextAttribute());
			}
			// The new instance already holds both default groups, so a missing child element
			// leaves a default object, not null, and Validate then reports no Required violation
			// for it.
			var __result = new SubDataPropertyOfType();
			if (xr.MoveToAttribute("base", "")) __result.@base = xr.ReadContentAsString();
			if (xr.MoveToAttribute("lang", "")) __result.lang = xr.ReadContentAsString();
			if (xr.MoveToAttribute("space", "")) __result.space = xr.ReadContentAsString();
			// Returns to the element node before checking IsEmptyElement and reading its children.
			xr.MoveToElement();
			if (!xr.IsEmptyElement) {
				int depth = xr.Depth;
				xr.Read(); xr.ObjectParsingStart(__result);
				if (axiomAnnotations_group.CanDeserialize(xr, "axiomAnnotations", "http://www.w3.org/2002/07/owl#"))  __result.owl_axiomAnnotations = axiomAnnotations_group.Deserialize(xr);
				// Each slot is read at most once; a repeated element is left unread and hits the
				// end-tag check below, which throws.
				if (DataPropertyExpression_group.CanDeserialize(xr, "DataPropertyExpression", "http://www.w3.org/2002/07/owl#"))  __result.owl_DataPropertyExpression = DataPropertyExpression_group.Deserialize(xr);
				if (DataPropertyExpression_group.CanDeserialize(xr, "DataPropertyExpression_2", "http://www.w3.org/2002/07/owl#"))  __result.owl_DataPropertyExpression_2 = DataPropertyExpression_group.Deserialize(xr);
                // Anything other than the end tag at this point throws UnexpectedNodeException.
                if (xr.NodeType != System.Xml.XmlNodeType.EndElement) throw new UnexpectedNodeException(xr);
			} else xr.ObjectParsingStart(__result);
			// Reading past the end tag leaves the caller's reader on the next node.
			xr.ObjectParsingEnd(__result); xr.Read();
			return __result;
		}
		public static new SubDataPropertyOfType /*!*/ Deserialize(System.IO.Stream /*!*/ sr) {
            using (var xr = XmlReaderEx.Create(sr, new System.Xml.XmlReaderSettings { 
            		IgnoreWhitespace = true, 
            		IgnoreComments = true, 
            		XmlResolver = null,
            		DtdProcessing = System.Xml.DtdProcessing.Ignore 
            	})) {
                xr.MoveToContent();
                SubDataPropertyOfType result = null;
                // Any exception from parsing is passed to ParsingException.ReThrow together with
                // the reader, and its result is thrown.
                try { result = Deserialize(xr); } catch (Exception ex) { throw ParsingException.ReThrow(ex, xr); }
                // Trailing content after the root element causes a NotFullyParsedException.
                if (!xr.EOF) throw new NotFullyParsedException("XML file wasn't fully parsed.", xr);
                return result;
            }
		}
		public static new SubDataPropertyOfType /*!*/ Deserialize(string /*!*/ s) { return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s))); }
		public static new SubDataPropertyOfType /*!*/ DeserializeFromFile(string path) { using (var fs = System.IO.File.OpenRead(path)) return Deserialize(fs); }
		/// <summary>
		/// The file is buffered into memory asynchronously and then parsed synchronously from the
		/// start of the buffer.
		/// </summary>
		public static new async System.Threading.Tasks.Task<SubDataPropertyOfType /*!*/> DeserializeFromFileAsync(string path) {
			using (var ms = new System.IO.MemoryStream()) {
				using (var fs = System.IO.File.OpenRead(path))
					await fs.CopyToAsync(ms);
				ms.Position = 0;
				return Deserialize(ms);
			}
		}

		public static new bool CanDeserialize(obvaRel.Xsd.XmlReaderEx /*!*/ xr, string localName, string ns) {
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
		}
		public override void Validate(ValidationContext /*!*/ ctx, string /*?*/ path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
			// The base part is validated first with calledFromDerived true; the context hooks run
			// here only for a direct call.
			base.Validate(ctx, path, anonymous, true, 0);
			if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			// For example, path "r" becomes "r/Q{...}SubDataPropertyOf".
			if (anonymous) path = (path == null ? "" : path + "/") + "Q{http://www.w3.org/2002/07/owl#}SubDataPropertyOf";
			this.ValidateOwl_DataPropertyExpression(ctx, path);
			this.ValidateOwl_DataPropertyExpression_2(ctx, path);
			if (!calledFromDerived) ctx.Validate(this, path, anonymous);
		}

		/// <summary>
		/// A null slot adds a Required violation; otherwise the slot is validated with index 0 and
		/// no bracketed suffix, since it holds one item.
		/// </summary>
		public void ValidateOwl_DataPropertyExpression(ValidationContext /*!*/ ctx, string /*?*/ path = null) {
			if (this.owl_DataPropertyExpression != null) {
				this.owl_DataPropertyExpression.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2002/07/owl#}owl:DataPropertyExpression", false, false, 0);
			} else ctx.AddViolation(new SchemaViolation(path + "/Q{http://www.w3.org/2002/07/owl#}owl:DataPropertyExpression", "Required", null, null, null));
		}
		/// <summary>
		/// Same rule as for the first slot, with the path ending in DataPropertyExpression_2.
		/// </summary>
		public void ValidateOwl_DataPropertyExpression_2(ValidationContext /*!*/ ctx, string /*?*/ path = null) {
			if (this.owl_DataPropertyExpression_2 != null) {
				this.owl_DataPropertyExpression_2.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2002/07/owl#}owl:DataPropertyExpression_2", false, false, 0);
			} else ctx.AddViolation(new SchemaViolation(path + "/Q{http://www.w3.org/2002/07/owl#}owl:DataPropertyExpression_2", "Required", null, null, null));
		}
	}
}
