using obvaRel.Util;
using obvaRel.Xsd;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Schema;

namespace Owl2.http___www_w3_org_2002_07_owl_ {
    /// <summary>
    /// Class DataOneOfType definition.
    /// </summary>
    [obvaRel.Util.Field(NodeUri = "http://www.w3.org/2002/07/owl#:DataOneOfType", XsdFile = "C:\\git\\ezprava\\Data\\xsd\\OWL\\owl2-xml.xsd")]
    public class DataOneOfType : DataRange, obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Requires at least one literal, with no practical upper limit; ValidateLiteral enforces
        /// the lower bound.
        /// </summary>
        [obvaRel.Util.Field(Label = "owl:Literal", MinOccurs = 1, MaxOccurs = 2147483647, Optional = false, NodeUri = "http://www.w3.org/2002/07/owl#:DataOneOfType:Literal")]
        public System.ComponentModel.BindingList<Literal> Literal { get { return __Literal; } set { if (value != __Literal) { __Literal = value; NotifyPropertyChanged("Literal"); } } }
        
        /// <summary>
        /// Performs a deep copy to the destination object.
        /// </summary>
        public DataOneOfType CopyTo(DataOneOfType dest) {
            dest.@base = this.@base;
            dest.lang = this.lang;
            dest.space = this.space;
            // Each literal is copied into a new list, so the copy shares no list or items with the
            // source.
            if (this.Literal != null) dest.Literal = this.Literal.Select(o => o.CopyTo(new Literal())).ToBindingList();
            return dest;
        }
        
        /// <summary>
        /// Returns the string representation of this instance.
        /// </summary>
        public override string ToString() {
            string[] arr = new[] { (this.@base ?? ""), (this.lang ?? ""), (this.space ?? ""), (this.Literal == null ? "" : LinqUtil.Join(this.Literal.Select(o => o + ""), ", ")) };
            return LinqUtil.Join(arr.Where(o => o != ""), ", ");
        }

        /// <summary>
        /// Starts as an empty list, so an instance that has been constructed but not filled fails
        /// validation as Required.
        /// </summary>
        private System.ComponentModel.BindingList<Owl2.http___www_w3_org_2002_07_owl_.Literal> __Literal = new System.ComponentModel.BindingList<Literal>();
        /// <summary>
        /// Constructor
        /// </summary>
        public DataOneOfType() {
        }
        
        /// <summary>
        /// Serializes the current instance to the specified `XmlWriter'.
        /// </summary>
        /// <param name="xw">The `XmlWriter' to write the serialized object to.
        /// </param>
        public override void Serialize(XmlWriter xw) {
            // The base type writes the shared attributes before the Literal children are added.
            base.Serialize(xw);
            // A null list writes no children, just like an empty one.
            if (this.Literal != null) foreach (var tPitem in this.Literal) {
                xw.WriteSerializableElement(tPitem, "Literal", "http://www.w3.org/2002/07/owl#");
            }
        }
        
        /// <summary>
        /// Serializes the current instance as a simple element
        /// </summary>
        /// <param name="xw">The `XmlWriter' to write the serialized object to.
        /// </param>
        public override void SerializeAsElement(System.Xml.XmlWriter xw) {
            // This type has element content and cannot be written as a simple element; the call
            // always throws.
            throw new Exception();
        }
        
        /// <summary>
        /// Deserializes an object from the specified `XmlReaderEx' object.
        /// </summary>
        /// <param name="xr">The `XmlReaderEx' used to read the serialized data.
        /// </param>
        /// <returns>The deserialized object.</returns>
        public static new DataOneOfType Deserialize(XmlReaderEx xr) {
            if (xr.MoveToFirstAttribute()) {
                // The keys take the form namespace + ":" + local name, so unprefixed attributes
                // match as ":base" and so on. Namespace declarations and schema-instance
                // attributes are skipped, and any other attribute is rejected.
                var declaredAttrs = new HashSet<string> { ":base", ":lang", ":space" };
                do {
                    if ((xr.NamespaceURI != "http://www.w3.org/2000/xmlns/") &&
                        (xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance") &&
                        (!declaredAttrs.Contains(xr.NamespaceURI + ":" + xr.LocalName))) throw new UnexpectedAttributeException(xr);
                } while (xr.MoveToNextAttribute());
            }
            var ret = new DataOneOfType();
            if (xr.MoveToAttribute("base", "")) ret.@base = xr.ReadContentAsString();
            if (xr.MoveToAttribute("lang", "")) ret.lang = xr.ReadContentAsString();
            if (xr.MoveToAttribute("space", "")) ret.space = xr.ReadContentAsString();
            xr.MoveToElement();
            if (!xr.IsEmptyElement) {
                xr.Read();
                xr.ObjectParsingStart(ret);
                { var vtor = new System.ComponentModel.BindingList<Literal>(); while (Owl2.http___www_w3_org_2002_07_owl_.Literal.CanDeserialize(xr, "Literal", "http://www.w3.org/2002/07/owl#")) {
                    vtor.Add(Owl2.http___www_w3_org_2002_07_owl_.Literal.Deserialize(xr));
                } ret.Literal = vtor; }
                // Any element other than Literal before the end tag fails the parse.
                if (xr.NodeType != System.Xml.XmlNodeType.EndElement) throw new UnexpectedNodeException(xr);
            } else xr.ObjectParsingStart(ret);
            xr.ObjectParsingEnd(ret);
            // Moves past the end tag so the caller's reader sits on the next sibling.
            xr.Read();
            return ret;
        }
        
        /// <summary>
        /// Deserializes an object from the specified `Stream' object.
        /// </summary>
        /// <param name="sr">The `Stream' used to read the serialized data.
        /// </param>
        /// <returns>The deserialized object.</returns>
        public static new DataOneOfType Deserialize(System.IO.Stream sr) {
            // External resolution is disabled and DTDs are ignored, so the parse reads nothing
            // beyond the given stream.
            var xr = XmlReaderEx.Create(sr, new System.Xml.XmlReaderSettings { IgnoreWhitespace = true, IgnoreComments = true, XmlResolver = null, DtdProcessing = System.Xml.DtdProcessing.Ignore });
            try {
                xr.MoveToContent();
                DataOneOfType ret = null;
                try {
                    ret = Deserialize(xr);
                } catch (Exception e) {
                    throw obvaRel.Xsd.ParsingException.ReThrow(e, xr);
                }
                // Trailing content after the root element fails the call instead of being dropped.
                if (!xr.EOF) throw new NotFullyParsedException("XML file wasn't fully parsed.", xr);
                return ret;
            } finally {
                if (xr != null) ((IDisposable)xr).Dispose();
            }
        }
		
        /// <summary>
        /// Deserializes an object from the specified string.
        /// </summary>
        /// <param name="s">The string containing the serialized object.</param>
        /// <returns>The deserialized object.</returns>
        public static new DataOneOfType Deserialize(string s) {
            return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }
		
        /// <summary>
        /// Deserializes an object from the specified file.
        /// </summary>
        /// <param name="path">path/to/file.xml.</param>
        /// <returns>The deserialized object.</returns>
        public static new DataOneOfType DeserializeFromFile(string path) {
            using (var fs = System.IO.File.OpenRead(path)) {
                return Deserialize(fs);
            }
        }

        /// <summary>
        /// Asynchronously deserializes an object from the specified file.
        /// </summary>
        /// <param name="path">path/to/file.xml.</param>
        /// <returns>Task with the deserialized object.</returns>
        public static new async System.Threading.Tasks.Task<DataOneOfType> DeserializeFromFileAsync(string path) {
			using (var ms = new System.IO.MemoryStream()) {
				// The file is closed once it has been copied into memory, and only then is it
				// parsed; the parse itself runs synchronously.
				using (var fs = System.IO.File.OpenRead(path)) await fs.CopyToAsync(ms);
				ms.Position = 0;
				return Deserialize(ms);
			}
        }

        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return xr.NamespaceURI == ns &&
                xr.LocalName == localName &&
                xr.NodeType == XmlNodeType.Element;
        }
        
        /// <summary>
        /// Validates this instance.
        /// </summary>
        public override void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
            base.Validate(ctx, path, anonymous, true, 0);
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            // Only anonymous use adds this element's own step to the path; a named parent has
            // already supplied the step.
            if (anonymous) path = (path == null ? "" : path + "/") + "Q{http://www.w3.org/2002/07/owl#}DataOneOf";
            this.ValidateLiteral(ctx, path);
            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }
        
        /// <summary>
        /// Validates this instance's 'owl:Literal' member.
        /// </summary>
        public void ValidateLiteral(ValidationContext ctx, string path = null) {
            // Both a null list and an empty list fall through to the Required violation.
            if (this.Literal != null && this.Literal.Count > 0) {
                int jPPim = 0; foreach (var tPitem in this.Literal) {
                    // Paths are 1-based as in XPath while the index passed on is 0-based; the
                    // third literal gets "Literal[3]" and index 2.
                    tPitem.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2002/07/owl#}Literal[" + (jPPim + 1) + "]", anonymous: false, calledFromDerived: false, index: jPPim);
                    ++jPPim;
                }
            } else {
                // This path is built without a null check, so a null path yields a path that
                // starts with "/".
                ctx.AddViolation(new SchemaViolation((path + "/Q{http://www.w3.org/2002/07/owl#}Literal"), "Required", null, null, null));
            }
        }
    } // class DataOneOfType

} // namespace Owl2.http___www_w3_org_2002_07_owl_
