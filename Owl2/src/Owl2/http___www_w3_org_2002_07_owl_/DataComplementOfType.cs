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
    /// Class DataComplementOfType definition.
    /// </summary>
    [obvaRel.Util.Field(NodeUri = "http://www.w3.org/2002/07/owl#:DataComplementOfType", XsdFile = "C:\\git\\ezprava\\Data\\xsd\\OWL\\owl2-xml.xsd")]
    public class DataComplementOfType : DataRange, obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Holds the single child data range that this element complements; the constructor fills
        /// it with an empty group, so it is null only when a caller assigns null.
        /// </summary>
        private DataRange_group __owl_DataRange;
        [obvaRel.Util.Field(Label = "owl:DataRange", Required = true, Optional = false, NodeUri = "http://www.w3.org/2002/07/owl#:DataComplementOfType:owl:DataRange")]
        public DataRange_group owl_DataRange {
            get { return __owl_DataRange; }
            // Raises the change event only when the reference changes; assigning the same instance
            // again stays silent.
            set { if (value != __owl_DataRange) { __owl_DataRange = value; NotifyPropertyChanged("owl_DataRange"); } }
        }
        
        /// <summary>
        /// Performs a deep copy to the destination object.
        /// </summary>
        public DataComplementOfType CopyTo(DataComplementOfType dest) {
            dest.@base = this.@base;
            dest.lang = this.lang;
            dest.space = this.space;
            // A null member stays as it is on the destination, so copying onto an existing object
            // keeps the destination's old data range rather than clearing it.
            if (this.owl_DataRange != null) dest.owl_DataRange = this.owl_DataRange.CopyTo(new DataRange_group());
            return dest;
        }
        
        /// <summary>
        /// Returns the string representation of this instance.
        /// </summary>
        public override string ToString() {
            // Null attributes become empty strings and are then filtered out, so absent parts
            // leave no stray separators; a null data range becomes "" through string
            // concatenation.
            string[] arr = new[] { (this.@base ?? ""), (this.lang ?? ""), (this.space ?? ""), (this.owl_DataRange + "") };
            return LinqUtil.Join(arr.Where(o => o != ""), ", ");
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public DataComplementOfType() {
            // Starts with an empty group so the required member exists even before deserialization
            // or assignment.
            this.owl_DataRange = new DataRange_group();
        }
        
        /// <summary>
        /// Serializes the current instance to the specified `XmlWriter'.
        /// </summary>
        /// <param name="xw">The `XmlWriter' to write the serialized object to.
        /// </param>
        public override void Serialize(XmlWriter xw) {
            // The base type writes the shared attributes first, so the child element has to be
            // written after it.
            base.Serialize(xw);
            xw.WriteOpaqueSerializableElement(this.owl_DataRange);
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
        public static new DataComplementOfType Deserialize(XmlReaderEx xr) {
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
            var ret = new DataComplementOfType();
            if (xr.MoveToAttribute("base", "")) ret.@base = xr.ReadContentAsString();
            if (xr.MoveToAttribute("lang", "")) ret.lang = xr.ReadContentAsString();
            if (xr.MoveToAttribute("space", "")) ret.space = xr.ReadContentAsString();
            // Returns the reader from the attributes to the element, so the empty-element check
            // and Read act on the element itself.
            xr.MoveToElement();
            if (!xr.IsEmptyElement) {
                xr.Read();
                // The parsing-start hook runs on both branches, so callers see a start and an end
                // event for every object, empty ones included.
                xr.ObjectParsingStart(ret);
                // If no matching child is present, the default empty group from the constructor is
                // kept; no error is raised here, and validation does not flag it either.
                if (DataRange_group.CanDeserialize(xr, "DataRange", "http://www.w3.org/2002/07/owl#")) ret.owl_DataRange = DataRange_group.Deserialize(xr);
                // Anything left before the end tag, such as a second data range, fails the parse.
                if (xr.NodeType != System.Xml.XmlNodeType.EndElement) throw new UnexpectedNodeException(xr);
            } else xr.ObjectParsingStart(ret);
            xr.ObjectParsingEnd(ret);
            // Moves past the end tag, or past the self-closing element, so the caller's reader
            // sits on the next sibling.
            xr.Read();
            return ret;
        }
        
        /// <summary>
        /// Deserializes an object from the specified `Stream' object.
        /// </summary>
        /// <param name="sr">The `Stream' used to read the serialized data.
        /// </param>
        /// <returns>The deserialized object.</returns>
        public static new DataComplementOfType Deserialize(System.IO.Stream sr) {
            // External resolution is disabled and DTDs are ignored, so the parse reads nothing
            // beyond the given stream.
            var xr = XmlReaderEx.Create(sr, new System.Xml.XmlReaderSettings { IgnoreWhitespace = true, IgnoreComments = true, XmlResolver = null, DtdProcessing = System.Xml.DtdProcessing.Ignore });
            try {
                xr.MoveToContent();
                DataComplementOfType ret = null;
                try {
                    ret = Deserialize(xr);
                } catch (Exception e) {
                    // Wraps any failure with the reader's position so the error can point into the
                    // source.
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
        public static new DataComplementOfType Deserialize(string s) {
            // The text is encoded as UTF-8 bytes, so an encoding given in the XML declaration
            // should agree with that.
            return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }
		
        /// <summary>
        /// Deserializes an object from the specified file.
        /// </summary>
        /// <param name="path">path/to/file.xml.</param>
        /// <returns>The deserialized object.</returns>
        public static new DataComplementOfType DeserializeFromFile(string path) {
            using (var fs = System.IO.File.OpenRead(path)) {
                return Deserialize(fs);
            }
        }

        /// <summary>
        /// Asynchronously deserializes an object from the specified file.
        /// </summary>
        /// <param name="path">path/to/file.xml.</param>
        /// <returns>Task with the deserialized object.</returns>
        public static new async System.Threading.Tasks.Task<DataComplementOfType> DeserializeFromFileAsync(string path) {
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
            if (anonymous) path = (path == null ? "" : path + "/") + "Q{http://www.w3.org/2002/07/owl#}DataComplementOf";
            this.ValidateOwl_DataRange(ctx, path);
            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }
        
        /// <summary>
        /// Validates this instance's 'owl:DataRange' member.
        /// </summary>
        public void ValidateOwl_DataRange(ValidationContext ctx, string path = null) {
            if (this.owl_DataRange != null) {
                this.owl_DataRange.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2002/07/owl#}owl:DataRange", anonymous: false, calledFromDerived: false, index: 0);
            } else {
                // Unlike the branch above, this path is built without a null check, so a null path
                // yields a path that starts with "/".
                ctx.AddViolation(new SchemaViolation((path + "/Q{http://www.w3.org/2002/07/owl#}owl:DataRange"), "Required", null, null, null));
            }
        }
    } // class DataComplementOfType

} // namespace Owl2.http___www_w3_org_2002_07_owl_
