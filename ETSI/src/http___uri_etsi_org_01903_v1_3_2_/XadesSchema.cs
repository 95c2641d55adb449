/*
 * Two XML-bound classes model an object identifier in the XAdES 1.3.2 namespace:
 * ObjectIdentifierType holds a required IdentifierType child, an optional Description string and
 * optional DocumentationReferences, and IdentifierType holds text content plus an optional
 * Qualifier attribute. Each class reads itself from an XmlReaderEx positioned on its element,
 * writes its content to an XmlWriter, reports schema violations into a ValidationContext, and maps
 * itself into a Node tree. ObjectIdentifierType parses its children by calling
 * IdentifierType.Deserialize and DocumentationReferencesType.Deserialize in schema order. Setters
 * raise change notifications, and object-valued setters also point the child's __Parent back at
 * its owner.
 */
using System.Threading.Tasks;
using System.Linq;
using obvaRel.Util;
using System.ComponentModel.DataAnnotations.Schema;
using obvaRel.Xsd;
using System.ComponentModel;
using System.Xml;
using System.Xml.Serialization;
using System;
using System.Text;
using System.Runtime.CompilerServices;
using System.Diagnostics;
using System.IO;

namespace ETSI.http___uri_etsi_org_01903_v1_3_2_
{
    [FieldAttribute(NodeUri = "http://uri.etsi.org/01903/v1.3.2#:ObjectIdentifierType", XsdFile = @"C:\git\ezprava\Test_XsdTool\bin\Debug\tmp\XAdES.xsd")]
    public class ObjectIdentifierType : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged
    {
        /// <summary>
        /// Deserialize uses this constructor, so a parsed object starts with an empty
        /// IdentifierType that is replaced only when an Identifier element is actually found.
        /// </summary>
        public ObjectIdentifierType()
        {
            InitDefaults();
        }


        /// <summary>
        /// Passing false leaves Identifier null, which ValidateIdentifier then reports as a
        /// Required violation.
        /// </summary>
        public ObjectIdentifierType(bool initDefaults)
        {
            if (initDefaults) InitDefaults();
        }

        public virtual void InitDefaults()
        {
            Identifier = new IdentifierType();
        }





        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Exceptions thrown by subscribers are caught and traced, so a setter always completes,
        /// and NotifyListener runs afterwards whether or not anyone subscribed or a handler failed.
        /// </summary>
        protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
        {
            try
            {
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            catch (Exception ex) { Trace.WriteLine(ex.ToString()); }
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }



        /// <summary>
        /// Only the child elements are written, so the caller must already have opened the
        /// enclosing element; the order must match the order in which Deserialize looks for the
        /// children.
        /// </summary>
        public virtual void Serialize(XmlWriter xw)
        {
            xw.WriteSerializableElement(Identifier, "Identifier", "http://uri.etsi.org/01903/v1.3.2#");
            xw.WriteElement(Description, "Description", "http://uri.etsi.org/01903/v1.3.2#");
            xw.WriteSerializableElement(DocumentationReferences, "DocumentationReferences", "http://uri.etsi.org/01903/v1.3.2#");
        }

        /// <summary>
        /// The wrapper element is named after the type, ObjectIdentifierType, not after any element
        /// that uses the type.
        /// </summary>
        public virtual void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement("ObjectIdentifierType", "http://uri.etsi.org/01903/v1.3.2#");
            Serialize(xw);
            xw.WriteEndElement();
        }


        /// <summary>
        /// The reader must sit on the start tag. Children are tried in a fixed order and each check
        /// looks only at the current node. For example, with Description before Identifier, the
        /// Identifier check fails, Description is read, and the Identifier element is then
        /// discarded by the skip loop, so o keeps the default empty Identifier.
        /// </summary>
        public static ObjectIdentifierType Deserialize(XmlReaderEx xr)
        {
            var o = new ObjectIdentifierType();
            if (!xr.IsEmptyElement)
            {
                int j = xr.Depth;
                xr.ObjectParsingStart(o);

                // Moves from the start tag onto the first child.
                xr.Read();
                if (IdentifierType.CanDeserialize(xr, "Identifier", "http://uri.etsi.org/01903/v1.3.2#")) o.Identifier = IdentifierType.Deserialize(xr);
                // Description is read only when the current node is that element and SkipNill
                // returns false; ReadElementContentAsString consumes the element, and the read is
                // wrapped in xr.Try together with its schema location.
                if (xr.IsElement("Description", "http://uri.etsi.org/01903/v1.3.2#") && !xr.SkipNill())
                    xr.Try(() => o.Description = xr.ReadElementContentAsString(), @"C:\git\ezprava\Test_XsdTool\bin\Debug\tmp\XAdES.xsd", 20);
                if (DocumentationReferencesType.CanDeserialize(xr, "DocumentationReferences", "http://uri.etsi.org/01903/v1.3.2#")) o.DocumentationReferences = DocumentationReferencesType.Deserialize(xr);
                // Any node the checks above did not consume is skipped until the reader returns to
                // depth j, which is this element's end tag.
                if (xr.NodeType != XmlNodeType.EndElement) while (xr.Read() && xr.Depth != j) ;
            }
            else xr.ObjectParsingStart(o);
            // Moves past the end tag, or past the empty element, so the caller's next check sees
            // the following sibling.
            xr.Read();
            xr.ObjectParsingEnd(o);

            return o;
        }

        /// <summary>
        /// Errors are collected rather than thrown at once: a parse exception, or unread content
        /// left after the root (the reader is not at EOF), is added to the reader, and
        /// ThrowExceptionsIfAny runs before anything is returned. If parsing threw, res is still
        /// null at that point.
        /// </summary>
        public static ObjectIdentifierType Deserialize(Stream sr, string path = null)
        {
            using (XmlReaderEx xr = XmlReaderEx.Create(sr, null, path))
            {
                ObjectIdentifierType res = null;
                try
                {
                    res = Deserialize(xr);
                    if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (Exception ex) { xr.AddException(ex); }
                xr.ThrowExceptionsIfAny();

                return res;
            }
        }

        public static ObjectIdentifierType Deserialize(string s)
        {
            // The string is encoded as UTF-8 bytes and parsed through the stream overload.
            return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)), null);
        }

        public static ObjectIdentifierType DeserializeFromFile(string path)
        {
            using (var fs = File.OpenRead(path))
                return Deserialize(fs, null);
        }

        /// <summary>
        /// The whole file is copied into memory asynchronously and then parsed synchronously.
        /// </summary>
        public async static Task<ObjectIdentifierType> DeserializeFromFileAsync(string path)
        {
            using (var fs = new MemoryStream())
            using (var ff = File.OpenRead(path))
            {
                await ff.CopyToAsync(fs);
                // CopyToAsync leaves the position at the end, so it has to be rewound or the
                // reader would see no data.
                fs.Position = 0;
                return Deserialize(fs);
            }
        }

        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            // All three conditions must hold; an end tag or a text node with the same name does
            // not match.
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }


        //Validation
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            // When a derived type calls this method, it brackets the validation itself, so
            // OnBeforeValidate and ctx.Validate are skipped here to avoid running them twice.
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            if (anonymous)
            {
                index = ctx.GetCountOfElementAndIncrement("Q{http://uri.etsi.org/01903/v1.3.2#}ObjectIdentifier");
                path = string.Concat(path == null ? "" : path + "/", "Q{http://uri.etsi.org/01903/v1.3.2#}ObjectIdentifier", index.HasValue ? "[" + (index + 1) + "]" : "");
            }
            // Each child validator appends its own step to path; the children themselves are
            // validated with anonymous set to false, so they are not renumbered.
            ValidateIdentifier(ctx, path);
            ValidateDescription(ctx, path);
            ValidateDocumentationReferences(ctx, path);
            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }


        /// <summary>
        /// A present Identifier is validated recursively, and a missing one is recorded as a
        /// Required violation against the Identifier step.
        /// </summary>
        public void ValidateIdentifier(ValidationContext ctx, string path = null)
        {
            if (Identifier != null)
                Identifier.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://uri.etsi.org/01903/v1.3.2#}Identifier", false, false, 0);
            else ctx.AddViolation(new SchemaViolation(path + "/Q{http://uri.etsi.org/01903/v1.3.2#}Identifier", "Required", null, null, null) { XsdPath = @"C:\git\ezprava\Test_XsdTool\bin\Debug\tmp\XAdES.xsd", XsdLineNr = (19)});
        }

        public void ValidateDescription(ValidationContext ctx, string path = null)
        {
            if (Description != null)
            {
            }
        }

        /// <summary>
        /// The element is optional, so a null value adds no violation and only a present value is
        /// checked.
        /// </summary>
        public void ValidateDocumentationReferences(ValidationContext ctx, string path = null)
        {
            if (DocumentationReferences != null)
            {
                DocumentationReferences.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://uri.etsi.org/01903/v1.3.2#}DocumentationReferences", false, false, 0);
            }
        }

        protected IdentifierType _Identifier;
        [FieldAttribute(Label = "Identifier", Required = true, Optional = false, NodeUri = "http://uri.etsi.org/01903/v1.3.2#:ObjectIdentifierType:Identifier", XsdFile = @"C:\git\ezprava\Test_XsdTool\bin\Debug\tmp\XAdES.xsd")]
        public IdentifierType Identifier
        {
            get { return _Identifier; }
            set
            {
                // The comparison is by reference, so assigning the same instance again neither
                // reparents it nor raises a notification.
                if (value != _Identifier)
                {
                    _Identifier = value;
                    if (value != null) value.__Parent = this;
                    NotifyPropertyChanged();
                }
            }
        }

        protected string _Description;
        [FieldAttribute(Label = "Description", Optional = true, NodeUri = "http://uri.etsi.org/01903/v1.3.2#:ObjectIdentifierType:Description", XsdFile = @"C:\git\ezprava\Test_XsdTool\bin\Debug\tmp\XAdES.xsd")]
        public string Description
        {
            get { return _Description; }
            set
            {
                // String inequality compares text, so assigning an equal string raises no
                // notification.
                if (value != _Description)
                {
                    _Description = value;
                    NotifyPropertyChanged();
                }
            }
        }

        protected DocumentationReferencesType _DocumentationReferences;
        [FieldAttribute(Label = "DocumentationReferences", Optional = true, NodeUri = "http://uri.etsi.org/01903/v1.3.2#:ObjectIdentifierType:DocumentationReferences", XsdFile = @"C:\git\ezprava\Test_XsdTool\bin\Debug\tmp\XAdES.xsd")]
        public DocumentationReferencesType DocumentationReferences
        {
            get { return _DocumentationReferences; }
            set
            {
                if (value != _DocumentationReferences)
                {
                    _DocumentationReferences = value;
                    if (value != null) value.__Parent = this;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Holds the owning object set by the parent's setter; the XmlIgnore and NotMapped
        /// attributes keep it out of XML serialization and mapping.
        /// </summary>
        object __mParent;
        [NotMapped]
        [XmlIgnore]
        [FieldAttribute(Required = true, Optional = false, NodeUri = "http://uri.etsi.org/01903/v1.3.2#:ObjectIdentifierType:__Parent")]
        public object __Parent { get { return __mParent; } set { __mParent = value; } }


        public override string ToString()
        {
            // Each part is rendered with its own ToString and empty parts are dropped. For
            // example, an Identifier with Value "1.2.3" and a null Description yields "1.2.3".
            string[] p = new[] { Identifier + "", Description ?? "", DocumentationReferences + "" };
            return p.Where(o => o != "").Join(", ");
        }

        /// <summary>
        /// ctx remembers the node already built for each object. If this object was mapped before,
        /// its existing children are copied into _n instead of being rebuilt.
        /// </summary>
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            if (ctx == null) ctx = new MappingContextBase();
            if (_n == null) _n = new Node { Name = "ObjectIdentifierType" };
            if (ctx.TryGetNode(this, out var __n))
            {
                _n.AddChildrenFromTypeNode(__n);
                return _n;
            }
            else
            {
                // The object is registered before its children are mapped, so a reference back to
                // this object found during recursion takes the TryGetNode branch and does not
                // recurse again.
                ctx.AddNode(this, _n);
                // Children appear only when non-null, and their MinOccurs and MaxOccurs mirror the
                // schema cardinality: 1..1 for Identifier, 0..1 for the others.
                if (Identifier != null) _n.Add(((ITree)Identifier).ToNode(new Node { Name = "Identifier", Label = "Identifier", ValueObj = Identifier, MinOccurs = 1, MaxOccurs = 1 }, ctx));
                if (Description != null) _n.Add(new Node { Name = "Description", Label = "Description", Value = Description + "", ValueObj = Description, MinOccurs = 0, MaxOccurs = 1 });
                if (DocumentationReferences != null) _n.Add(((ITree)DocumentationReferences).ToNode(new Node { Name = "DocumentationReferences", Label = "DocumentationReferences", ValueObj = DocumentationReferences, MinOccurs = 0, MaxOccurs = 1 }, ctx));
                _n.ValueObj = this;
                return _n;
            }
        }
    }


    [FieldAttribute(NodeUri = "http://uri.etsi.org/01903/v1.3.2#:IdentifierType", XsdFile = @"C:\git\ezprava\Test_XsdTool\bin\Debug\tmp\XAdES.xsd")]
    public class IdentifierType : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged
    {
        public IdentifierType()
        {
            InitDefaults();
        }


        public IdentifierType(bool initDefaults)
        {
            if (initDefaults) InitDefaults();
        }

        /// <summary>
        /// Nothing is initialised, so both constructors leave Qualifier and Value null.
        /// </summary>
        public virtual void InitDefaults()
        {
        }




        protected string _Qualifier;
        /// <summary>
        /// The setter accepts any string; the allowed values listed in the attribute are enforced
        /// only by ValidateQualifier.
        /// </summary>
        [FieldAttribute(Label = "Qualifier", Enumeration = new[] { "OIDAsURI", "OIDAsURN" }, Optional = true, NodeUri = "http://uri.etsi.org/01903/v1.3.2#:IdentifierType:Qualifier", XsdFile = @"C:\git\ezprava\Test_XsdTool\bin\Debug\tmp\XAdES.xsd")]
        public string Qualifier
        {
            get { return _Qualifier; }
            set
            {
                if (value != _Qualifier)
                {
                    _Qualifier = value;
                    NotifyPropertyChanged();
                }
            }
        }

        protected string _Value;
        [FieldAttribute(Required = true, Optional = false, NodeUri = "http://uri.etsi.org/01903/v1.3.2#:IdentifierType:Value")]
        public string Value
        {
            get { return _Value; }
            set
            {
                if (value != _Value)
                {
                    _Value = value;
                    NotifyPropertyChanged();
                }
            }
        }

        [XmlIgnore]
        [NotMapped]
        [FieldAttribute(Required = true, Optional = false, NodeUri = "http://uri.etsi.org/01903/v1.3.2#:IdentifierType:__Parent")]
        public object __Parent { get { return __mParent; } set { __mParent = value; } }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
        {
            try
            {
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            catch (Exception ex) { Trace.WriteLine(ex.ToString()); }
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }



        public virtual string SerializeToString()
        {
            // Only the text content is returned; Qualifier is not included.
            return Value;
        }

        public virtual void Serialize(XmlWriter xw)
        {
            // The attribute is written before the text value, because an XmlWriter accepts
            // attributes only before an element's content.
            xw.WriteAttribute(Qualifier, "Qualifier", "");
            xw.WriteValue(Value);
        }

        public virtual void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement("IdentifierType", "http://uri.etsi.org/01903/v1.3.2#");
            Serialize(xw);
            xw.WriteEndElement();
        }



        /// <summary>
        /// Only Value is set; when o is supplied it is updated in place and returned, and any
        /// existing Qualifier is kept.
        /// </summary>
        public static IdentifierType DeserializeFromString(string val, IdentifierType o = null, IExceptionTracker xr = null, object src = null)
        {
            if (o == null) o = new IdentifierType();
            o.Value = val;
            return o;
        }


        public static IdentifierType Deserialize(XmlReaderEx xr)
        {
            var o = new IdentifierType();
            // The attribute is read while the reader is still on the start tag, and MoveToElement
            // returns to the element so that IsEmptyElement reflects the element rather than the
            // attribute.
            if (xr.MoveToAttribute("Qualifier", "")) xr.Try(() => o.Qualifier = xr.ReadContentAsString(), @"C:\git\ezprava\Test_XsdTool\bin\Debug\tmp\XAdES.xsd", 27);
            xr.MoveToElement();
            // For an empty element such as one carrying only Qualifier="OIDAsURN", Value stays
            // null and Validate_Value later reports it as Required.
            if (!xr.IsEmptyElement)
            {
                int j = xr.Depth;
                xr.ObjectParsingStart(o);

                xr.Read();
                // After Read steps into the element, ReadContentAsString takes its text content as
                // Value.
                o.Value = xr.ReadContentAsString();
                if (xr.NodeType != XmlNodeType.EndElement) while (xr.Read() && xr.Depth != j) ;
            }
            else xr.ObjectParsingStart(o);
            xr.Read();
            xr.ObjectParsingEnd(o);

            return o;
        }
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }


        //Validation
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            // Unlike ObjectIdentifierType, no numbered step is added here; checks are reported
            // against the path the caller passes in.
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            ValidateQualifier(ctx, path);
            Validate_Value(ctx, path);
            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }


        public void ValidateQualifier(ValidationContext ctx, string path = null)
        {
            if (Qualifier != null)
            {
                string[] enumVals = new[] { "OIDAsURI", "OIDAsURN" };
                if (!enumVals.Contains(Qualifier + "")) ctx.AddViolation(new SchemaViolation(path + "[@Qualifier]", "Enumeration", "new []{\"OIDAsURI\", \"OIDAsURN\"}", Qualifier, Qualifier) { XsdPath = @"C:\git\ezprava\Test_XsdTool\bin\Debug\tmp\XAdES.xsd", XsdLineNr = (27)});
            }
        }

        /// <summary>
        /// Only null is rejected; any non-null string, including an empty one, passes.
        /// </summary>
        public void Validate_Value(ValidationContext ctx, string path = null)
        {
            if (Value != null)
            {
            }
            else ctx.AddViolation(new SchemaViolation(path, "Required", null, null, null) { XsdPath = @"C:\git\ezprava\Test_XsdTool\bin\Debug\tmp\XAdES.xsd", XsdLineNr = (24)});
        }

        object __mParent;

        /// <summary>
        /// Empty parts are dropped before joining. For example, Qualifier "OIDAsURN" with Value
        /// "urn:oid:1.2.3" gives "OIDAsURN, urn:oid:1.2.3", and a null Qualifier leaves just the
        /// value.
        /// </summary>
        public override string ToString()
        {
            string[] p = new[] { Qualifier ?? "", Value ?? "" };
            return p.Where(o => o != "").Join(", ");
        }

        public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            if (ctx == null) ctx = new MappingContextBase();
            if (_n == null) _n = new Node { Name = "IdentifierType" };
            if (ctx.TryGetNode(this, out var __n))
            {
                _n.AddChildrenFromTypeNode(__n);
                return _n;
            }
            else
            {
                ctx.AddNode(this, _n);
                if (Qualifier != null) _n.Add(new Node { Name = "Qualifier", Label = "Qualifier", Value = Qualifier + "", ValueObj = Qualifier, MinOccurs = 0, MaxOccurs = 1 });
                // Value is added even when null, in which case its text is empty; this matches its
                // 1..1 cardinality, whereas Qualifier appears only when set.
                _n.Add(new Node { Name = "Value", Label = "Value", Value = Value + "", ValueObj = Value, MinOccurs = 1, MaxOccurs = 1 });
                _n.ValueObj = this;
                return _n;
            }
        }
    }
}
