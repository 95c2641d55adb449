/*
 * Models an OWL axiom that holds a list of data property expressions, alongside annotations and
 * base, lang and space values that come from the base class. Deserialize checks the element's
 * attributes, then reads optional annotations, then any number of expression children, and the end
 * tag must come next. Serialize writes the inherited part, then each expression. Validate builds a
 * path and reports a Required violation when the list is null or empty. The stream, string and
 * file overloads all lead into the reader-based Deserialize.
 */
using System;
using System.Linq;
using System.Xml.Serialization;
using obvaRel.Util;
using obvaRel.Xsd;
using System.Collections.Generic;
using Owl2.http___www_w3_org_2002_07_owl_;

namespace Owl2.http___www_w3_org_2002_07_owl_ {

	[Field(NodeUri = "http://www.w3.org/2002/07/owl#:EquivalentDataPropertiesType",XsdFile = @"C:\git\belrolix\Data\xsd\OWL\owl2-xml.xsd")]
	public class EquivalentDataPropertiesType : DataPropertyAxiom, INativeSerializable, IValidatable {
		/// <summary>
		/// Starts as an empty list, so a new instance never has a null list; the setter can still
		/// store null, which is why CopyTo, Serialize and ToString check for it.
		/// </summary>
		System.ComponentModel.BindingList<DataPropertyExpression_group>
			__owl_DataPropertyExpression = new System.ComponentModel.BindingList<DataPropertyExpression_group>();
		[Field(Label = "owl:DataPropertyExpression",MinOccurs = 1,MaxOccurs = Int32.MaxValue,Optional = false,NodeUri = "http://www.w3.org/2002/07/owl#:EquivalentDataPropertiesType:owl:DataPropertyExpression")]
		public System.ComponentModel.BindingList<DataPropertyExpression_group>
			/*!*/ owl_DataPropertyExpression {
			get { return __owl_DataPropertyExpression; }
			set {
				// Notification fires only when a different list instance is assigned; adding to or
				// removing from the current list does not raise it here.
				if (!ReferenceEquals(value, __owl_DataPropertyExpression)) {
					__owl_DataPropertyExpression = value;
					NotifyPropertyChanged("owl_DataPropertyExpression");
				}
			}
		}
	
		/// <summary>
		/// Annotations and each expression are copied through their own CopyTo into fresh objects,
		/// so dest shares no group objects with this instance; when the source annotations are
		/// null, dest keeps its own value.
		/// </summary>
		public EquivalentDataPropertiesType CopyTo(EquivalentDataPropertiesType /*!*/ dest) {
			if (owl_axiomAnnotations != null) dest.owl_axiomAnnotations = this.owl_axiomAnnotations.CopyTo(new axiomAnnotations_group());
			dest.@base = this.@base;
			dest.lang = this.lang;
			dest.space = this.space;
			if (owl_DataPropertyExpression != null) 
				dest.owl_DataPropertyExpression = 
					this.owl_DataPropertyExpression.Select(o => o.CopyTo(new DataPropertyExpression_group())).ToBindingList();
			return dest;
		}
		public override string /*!*/ ToString() {
			// Empty parts are dropped and the rest are joined with ", "; the expressions are
			// joined first, so lang "en" with expressions rendering "a" and "b" gives "en, a, b".
			var values = new string[] {
				string.Concat(owl_axiomAnnotations),
				@base ?? "",
				lang ?? "",
				space ?? "",
				owl_DataPropertyExpression == null ? "" : owl_DataPropertyExpression.Select(o => string.Concat(o)).Join(", "),
			}.Where(o => o != "");
			return values.Join(", ");
		}
		public EquivalentDataPropertiesType() {}
		public override void Serialize(System.Xml.XmlWriter /*!*/ xw) {
			// The inherited content is written before the expressions, the same order in which
			// Deserialize reads annotations and then expressions.
			base.Serialize(xw);

			if (this.owl_DataPropertyExpression != null)
				foreach (var item in this.owl_DataPropertyExpression)
					xw.WriteOpaqueSerializableElement(item);
		}
		public override void SerializeAsElement(System.Xml.XmlWriter xw) {
			throw new Exception();
		}
		public new static EquivalentDataPropertiesType /*!*/ Deserialize(obvaRel.Xsd.XmlReaderEx /*!*/ xr) {
			if (xr.MoveToFirstAttribute()) {
				// Keys are namespace, colon, local name; unqualified attributes have an empty
				// namespace, so base becomes ":base", and any other attribute throws.
				HashSet<string> exceptions = new HashSet<string>() {":base", ":lang", ":space"};
				do {
                    if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" &&
                        xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" &&
                        !exceptions.Contains(xr.NamespaceURI + ":" + xr.LocalName))
                        throw new UnexpectedAttributeException(xr);
				} while (xr.MoveToNextAttribute());
			}
			var __result = new EquivalentDataPropertiesType();
			if (xr.MoveToAttribute("base", "")) __result.@base = xr.ReadContentAsString();
			if (xr.MoveToAttribute("lang", "")) __result.lang = xr.ReadContentAsString();
			if (xr.MoveToAttribute("space", "")) __result.space = xr.ReadContentAsString();
			// Moves back from the last attribute to the element, so IsEmptyElement and Read act on
			// the element itself.
			xr.MoveToElement();
			if (!xr.IsEmptyElement) {
				int depth = xr.Depth;
				// Read steps onto the first child before ObjectParsingStart; the empty-element
				// branch calls ObjectParsingStart without reading, so both paths notify the
				// reader.
				xr.Read(); xr.ObjectParsingStart(__result);
				if (axiomAnnotations_group.CanDeserialize(xr, "axiomAnnotations", "http://www.w3.org/2002/07/owl#"))  __result.owl_axiomAnnotations = axiomAnnotations_group.Deserialize(xr);
				// Items are gathered in a local list and assigned once, so the change notification
				// fires once; the loop stops at the first non-matching node, and no matches leaves
				// an empty list that Validate later flags.
				var _owl_DataPropertyExpression = new System.ComponentModel.BindingList<DataPropertyExpression_group>();
				while (DataPropertyExpression_group.CanDeserialize(xr, "DataPropertyExpression", "http://www.w3.org/2002/07/owl#")) 
					_owl_DataPropertyExpression.Add(DataPropertyExpression_group.Deserialize(xr));
				__result.owl_DataPropertyExpression = _owl_DataPropertyExpression;
                // Any unknown child or leftover node before the end tag throws.
                if (xr.NodeType != System.Xml.XmlNodeType.EndElement) throw new UnexpectedNodeException(xr);
			} else xr.ObjectParsingStart(__result);
			// The final Read moves past the end tag or empty element, leaving the reader on
			// whatever follows.
			xr.ObjectParsingEnd(__result); xr.Read();
			return __result;
		}
		public static new EquivalentDataPropertiesType /*!*/ Deserialize(System.IO.Stream /*!*/ sr) {
            // With no resolver and DTDs ignored, external resources are not fetched while parsing.
            using (var xr = XmlReaderEx.Create(sr, new System.Xml.XmlReaderSettings { 
            		IgnoreWhitespace = true, 
            		IgnoreComments = true, 
            		XmlResolver = null,
            		DtdProcessing = System.Xml.DtdProcessing.Ignore 
            	})) {
                xr.MoveToContent();
                EquivalentDataPropertiesType result = null;
                try { result = Deserialize(xr); } catch (Exception ex) { throw ParsingException.ReThrow(ex, xr); }
                // Content after the root element causes a NotFullyParsedException.
                if (!xr.EOF) throw new NotFullyParsedException("XML file wasn't fully parsed.", xr);
                return result;
            }
		}
		public static new EquivalentDataPropertiesType /*!*/ Deserialize(string /*!*/ s) { return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s))); }
		public static new EquivalentDataPropertiesType /*!*/ DeserializeFromFile(string path) { using (var fs = System.IO.File.OpenRead(path)) return Deserialize(fs); }
		/// <summary>
		/// Only the file copy is asynchronous; the whole file is buffered in memory and then parsed
		/// synchronously.
		/// </summary>
		public static new async System.Threading.Tasks.Task<EquivalentDataPropertiesType /*!*/> DeserializeFromFileAsync(string path) {
			using (var ms = new System.IO.MemoryStream()) {
				using (var fs = System.IO.File.OpenRead(path))
					await fs.CopyToAsync(ms);
				ms.Position = 0;
				return Deserialize(ms);
			}
		}

		public static new bool CanDeserialize(obvaRel.Xsd.XmlReaderEx /*!*/ xr, string localName, string ns) {
			// A match needs an element node with both the given namespace and local name.
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
		}
		public override void Validate(ValidationContext /*!*/ ctx, string /*?*/ path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
			// The base part is validated first with calledFromDerived true; the context hooks
			// below run only when this call is not itself made on behalf of a derived type.
			base.Validate(ctx, path, anonymous, true, 0);
			if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			// For example, path "a" becomes "a/Q{...}EquivalentDataProperties", and a null path
			// yields just the Q{} part.
			if (anonymous) path = (path == null ? "" : path + "/") + "Q{http://www.w3.org/2002/07/owl#}EquivalentDataProperties";
			this.ValidateOwl_DataPropertyExpression(ctx, path);
			if (!calledFromDerived) ctx.Validate(this, path, anonymous);
		}

		public void ValidateOwl_DataPropertyExpression(ValidationContext /*!*/ ctx, string /*?*/ path = null) {
			// A null list and an empty list both add one Required violation. Each item's path has
			// a 1-based suffix, so the second item ends in "[2]", while its index argument is the
			// 0-based 1.
			if (this.owl_DataPropertyExpression != null && this.owl_DataPropertyExpression.Count > 0) {
				int _index = 0;
				foreach (var item in this.owl_DataPropertyExpression) {
					item.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2002/07/owl#}owl:DataPropertyExpression" + "[" + (_index + 1) + "]", false, false, _index);
					_index += 1;
				}
			} else ctx.AddViolation(new SchemaViolation(path + "/Q{http://www.w3.org/2002/07/owl#}owl:DataPropertyExpression", "Required", null, null, null));
		}
	}
}
