/*
 * Models an XML Schema whiteSpace facet as a mutable object that can be read from XML, written
 * back, validated, copied and turned into a display node tree. Deserialize reads the id, value and
 * fixed attributes, then an optional leading annotation child, and skips any other content up to
 * the end tag. Serialize writes the same members back in attribute-then-element order. Each
 * property setter raises change notifications only when the stored value actually changes, and the
 * annotation setter also points the child's __Parent at this object. Validate builds an indexed
 * path and runs the per-member checks in a fixed order between the context's before and after
 * hooks.
 */
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace XMLSchema.http___www_w3_org_2001_XMLSchema
{
    [Field(
        NodeUri = "http://www.w3.org/2001/XMLSchema:_whiteSpaceType",
        XsdFile = @"C:\git\ezprava\Data\xsd\XMLSchema.xsd"
        )]
    public class _whiteSpaceType : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable, IOpenAttrs
    {


        protected string _id;
        protected string _value;
        /// <summary>
        /// Nullable, so null (attribute never set) is distinct from an explicit false. The
        /// parameterless constructor turns null into false through InitDefaults.
        /// </summary>
        protected bool? __fixed;
        protected AnyAttribute _anyAttribute;
        protected annotation _annotation;


        public _whiteSpaceType()
        {
            InitDefaults();
        }

        public _whiteSpaceType(bool initDefaults)
        {
            if (initDefaults) InitDefaults();
        }

        public virtual void InitDefaults()
        {
            @fixed = false;
        }

        public event PropertyChangedEventHandler PropertyChanged;
        protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
        {
            // A throwing subscriber is caught and traced here, so the exception does not stop
            // NotifyListener from running below.
            try
            {
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex.ToString());
            }
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }

        public virtual void Serialize(XmlWriter xw)
        {
            XmlUtil.WriteAttribute(xw, id, "id", "");
            XmlUtil.WriteAttribute(xw, value, "value", "");
            // Only an exact false is left out. A null @fixed still compares unequal to false, so
            // it is passed on to WriteAttribute.
            if (@fixed != false) XmlUtil.WriteAttribute(xw, @fixed, "fixed", "");
            // Extra attributes are written after the known ones but before the annotation element,
            // because XmlWriter accepts attributes only before any child content.
            if (_anyAttribute != null) _anyAttribute.WriteAttrs(xw);
            XmlUtil.WriteSerializableElement(xw, annotation, "annotation", "http://www.w3.org/2001/XMLSchema");
        }

        public virtual void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement("_whiteSpaceType", "http://www.w3.org/2001/XMLSchema");
            Serialize(xw);
            xw.WriteEndElement();
        }
        /// <summary>
        /// The reader must be positioned on this element's start tag. Each attribute is parsed
        /// inside xr.Try rather than letting a bad value throw here directly.
        /// </summary>
        public static _whiteSpaceType Deserialize(XmlReaderEx xr)
        {
            // Built with the default constructor, so fixed is false when the attribute is absent.
            _whiteSpaceType o = new _whiteSpaceType();
            if (xr.MoveToAttribute("id", ""))
                xr.Try(() => o.id = xr.ReadContentAsString(),
                    null,
                    0
                );
            if (xr.MoveToAttribute("value", ""))
                xr.Try(() => o.value = xr.ReadContentAsString(),
                    null,
                    0
                );
            if (xr.MoveToAttribute("fixed", ""))
                xr.Try(() => o.@fixed = xr.ReadContentAsBoolean(),
                    null,
                    0
                );

            // Returns from the attribute nodes to the element itself, so IsEmptyElement and Depth
            // below describe the element and not its last attribute.
            xr.MoveToElement();
            if (!xr.IsEmptyElement)
            {
                // Remembering the element's depth lets the skip loop recognise its own end tag
                // among nested content.
                var depth = xr.Depth;
                xr.ObjectParsingStart(o);

                // Moves onto the first child node.
                xr.Read();

                // An annotation is recognised only as the very first child. If anything else comes
                // first, the annotation is not parsed and is consumed by the skip loop.
                if (XMLSchema.http___www_w3_org_2001_XMLSchema.annotation.CanDeserialize(xr, "annotation", "http://www.w3.org/2001/XMLSchema")) o.annotation = XMLSchema.http___www_w3_org_2001_XMLSchema.annotation.Deserialize(xr);
                if (xr.NodeType != XmlNodeType.EndElement)
                {
                    // Reads past all remaining children until it reaches a node at the starting
                    // depth, which is this element's end tag. For example, <whiteSpace
                    // value="collapse"><foo/></whiteSpace> reads foo at depth+1 and stops at the
                    // end tag.
                    while (xr.Read() && xr.Depth != depth)
                    {

                    }
                }
            }
            else xr.ObjectParsingStart(o);
            // Steps past the end tag, or past the self-closing element, so the caller's reader
            // sits on the next sibling.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }

        /// <summary>
        /// Errors are collected on the reader instead of propagating at once, then raised together
        /// by ThrowExceptionsIfAny. The path argument is handed to XmlReaderEx.Create.
        /// </summary>
        public static _whiteSpaceType Deserialize(Stream sr, string path = null)
        {
            using (XmlReaderEx xr = XmlReaderEx.Create(sr, null, path))
            {
                _whiteSpaceType o = null;
                try
                {
                    o = Deserialize(xr);
                    // Content left after the root element is recorded as a
                    // NotFullyParsedException, not silently ignored.
                    if (!xr.EOF)
                        xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (Exception ex)
                {
                    // An exception thrown during parsing is added to the same collection, so it is
                    // raised together with any earlier recorded problems.
                    xr.AddException(ex);
                }
                xr.ThrowExceptionsIfAny();
                return o;
            }
        }

        public static _whiteSpaceType Deserialize(string s)
        {
            // The string is encoded as UTF-8 bytes and parsed through the stream overload.
            return Deserialize(new MemoryStream(UTF8Encoding.UTF8.GetBytes(s)));
        }

        public static _whiteSpaceType DeserializeFromFile(string path)
        {
            using (var fl = System.IO.File.OpenRead(path))
            {
                return Deserialize(fl);
            }
        }

        /// <summary>
        /// The whole file is copied into memory asynchronously, but the parsing itself then runs
        /// synchronously.
        /// </summary>
        public async static System.Threading.Tasks.Task<_whiteSpaceType> DeserializeFromFileAsync(string path)
        {

            using (var ms = new System.IO.MemoryStream())
            using (var fl = System.IO.File.OpenRead(path))
            {
                await fl.CopyToAsync(ms);
                // Rewinds after the copy, otherwise the parser would start at the end of the
                // stream.
                ms.Position = 0;
                return Deserialize(ms);
            }
        }
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            // Namespace, local name and node type must all match, so attributes or end tags with
            // the same name are rejected.
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }

        /// <summary>
        /// When calledFromDerived is true, the OnBeforeValidate and ctx.Validate hooks are skipped.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            if (!calledFromDerived)
            {
                ctx.OnBeforeValidate(this, path, anonymous);
            }

            if (anonymous)
            {
                index = ctx.GetCountOfElementAndIncrement("Q{http://www.w3.org/2001/XMLSchema}whiteSpace");
                path = (path == null ? "" : path + "/") + "Q{http://www.w3.org/2001/XMLSchema}" + "whiteSpace" + (index == null ? "" : $"[{index + 1}]");
            }


            // Violations are added in this call order.
            ValidateId(ctx, path: path);
            ValidateValue(ctx, path: path);
            Validate_fixed(ctx, path: path);
            ValidateAnyAttribute(ctx, path: path);
            ValidateAnnotation(ctx, path: path);

            if (!calledFromDerived)
            {
                ctx.Validate(this, path, anonymous);
            }
        }

        public void ValidateId(ValidationContext ctx, string path = null)
        {

            if (id != null)
            {
            }
        }

        public void ValidateValue(ValidationContext ctx, string path = null)
        {

            if (value != null)
            {
                // The comparison is exact and case-sensitive, so "Preserve" or " collapse" is
                // reported as an Enumeration violation.
                string[] enumVals = new string[] {
					"preserve",
					"replace",
					"collapse"}; if (enumVals.Contains(value ?? "") == false) ctx.AddViolation(new SchemaViolation(
                    		path + "[@value]",
                    		"Enumeration",
                    		"new []{\"preserve\", \"replace\", \"collapse\"}",
                    		value,
                    		value) { XsdPath = @"C:\git\ezprava\Data\xsd\XMLSchema.xsd", XsdLineNr = 2495 })
                    ;
            }
            else ctx.AddViolation(new SchemaViolation(
                path + "[@value]",
                "Required",
                 null,
                 null,
                 null)
            { XsdPath = @"C:\git\ezprava\Data\xsd\XMLSchema.xsd", XsdLineNr = 2495 });
        }
        public void Validate_fixed(ValidationContext ctx, string path = null)
        {

            if (@fixed != null)
            {
            }
        }

        public void ValidateAnyAttribute(ValidationContext ctx, string path = null)
        {

        }

        public void ValidateAnnotation(ValidationContext ctx, string path = null)
        {
            if (annotation != null)
            {

                // Validated as non-anonymous, so its path gets the fixed suffix annotation with no
                // [n] index.
                annotation.Validate(ctx, ((path == null ? "" : path + "/") + "Q{http://www.w3.org/2001/XMLSchema}" + "annotation") + "", anonymous: false, calledFromDerived: false, index: 0);
            }
        }
        [Field(
            Label = "id",
            Optional = true,
            NodeUri = "http://www.w3.org/2001/XMLSchema:annotated:id"
            )]
        public string id
        {
            get
            {
                return _id;
            }
            set
            {
                if (value != _id)
                {
                    _id = value;
                    NotifyPropertyChanged();
                }
            }
        }
        [Field(
            Label = "value",
            Enumeration = new string[] {
					"preserve",
					"replace",
					"collapse"},
            Required = true,
            Optional = false,
            NodeUri = "http://www.w3.org/2001/XMLSchema:_whiteSpaceType:value"
            )]
        public string value
        {
            get
            {
                return _value;
            }
            set
            {
                // Inside this setter, value is the implicit setter parameter, not the property, so
                // the comparison is between the new and stored strings.
                if (value != _value)
                {
                    _value = value;
                    NotifyPropertyChanged();
                }
            }
        }
        [Field(
            Label = "fixed",
            Default = "false",
            Optional = true,
            NodeUri = "http://www.w3.org/2001/XMLSchema:facet:fixed"
            )]
        public bool? @fixed
        {
            get
            {
                return __fixed;
            }
            set
            {
                // Lifted comparison: changing between null and false counts as a change and raises
                // a notification.
                if (value != __fixed)
                {
                    __fixed = value;
                    NotifyPropertyChanged();
                }
            }
        }
        [Field(
            Label = "anyAttribute",
            Required = true,
            Optional = false,
            NodeUri = "http://www.w3.org/2001/XMLSchema:_whiteSpaceType:anyAttribute"
            )]
        public AnyAttribute anyAttribute
        {
            get
            {
                return _anyAttribute;
            }
            set
            {
                if (value != _anyAttribute)
                {
                    _anyAttribute = value;
                    NotifyPropertyChanged();
                }
            }
        }
        [Field(
            Label = "xs:annotation",
            Optional = true,
            NodeUri = "http://www.w3.org/2001/XMLSchema:_whiteSpaceType:annotation"
            )]
        public annotation annotation
        {
            get
            {
                return _annotation;
            }
            set
            {
                if (value != _annotation)
                {
                    _annotation = value;
                    // Keeps the child's parent link pointing at the object that holds it.
                    if (value != null) value.__Parent = this;
                    NotifyPropertyChanged();
                }
            }
        }
        /// <summary>
        /// A plain field with no change notification. It is excluded from XML serialization and
        /// from mapping.
        /// </summary>
        object _parent;
        [Field(
            Required = true,
            Optional = false,
            NodeUri = "http://www.w3.org/2001/XMLSchema:_whiteSpaceType:__Parent"
            )]
        [NotMapped]
        [XmlIgnore]
        public object __Parent { get => _parent; set => _parent = value; }

        /// <summary>
        /// The annotation is shared by reference, not deep-copied. Assigning it through the setter
        /// moves that annotation's __Parent to dest.
        /// </summary>
        public _whiteSpaceType CopyTo(_whiteSpaceType dest, MappingContext ctx)
        {
            // Scalar members and anyAttribute are copied first, and each assignment goes through a
            // setter, so dest raises notifications.
            this.CopyToAtomic(dest);
            if (annotation != null)
                dest.annotation = annotation;
            else
                dest.annotation = null;
            ctx.AfterCopy(this, dest);
            return dest;
        }

        public object Clone()
        {
            // The fresh instance starts with fixed false, then CopyTo overwrites every member,
            // including a null fixed.
            return CopyTo(new _whiteSpaceType(), new MappingContext());
        }

        public _whiteSpaceType CopyToAtomic(_whiteSpaceType dest)
        {
            dest.id = id;
            dest.value = value;
            dest.@fixed = @fixed;
            dest.anyAttribute = anyAttribute;
            return dest;
        }

        public override string ToString()
        {
            // Empty parts are dropped before joining. With id null, value "collapse" and fixed
            // true, the result is "collapse, fixed". A null annotation or anyAttribute becomes ""
            // through string concatenation and is dropped too.
            return LinqUtil.Join(new[] {
					id??"",
					value??"",@fixed==true?"fixed":"",
							annotation+"",
							anyAttribute+""
			}
			.Where(o => o != ""), ", ");
        }

        public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            // The map ties each visited object to its node, so an object reached twice reuses its
            // first node.
            ctx = ctx ?? new MappingContextBase();
            _n = _n ?? new Node() { Name = "_whiteSpaceType" };

            if (ctx.TryGetNode(this, out var typeNode))
            {
                // This object was already mapped, so the new node gets the existing node's
                // children instead of rebuilding them.
                _n.AddChildrenFromTypeNode(typeNode);
            }
            else
            {
                // Registered before children are built, so a reference back to this object during
                // recursion finds the node already in the map.
                ctx.AddNode(this, _n);
                if (id != null)
                    _n.Add(new Node()
                    {
                        Name = "id",
                        Label = "id",
                        Value = id ?? "",
                        ValueObj = id,
                        MinOccurs = 0,
                        MaxOccurs = 1
                    });
                // value is always listed, with an empty string when null, because it is required
                // (MinOccurs 1).
                _n.Add(new Node()
                {
                    Name = "value",
                    Label = "value",
                    Value = value ?? "",
                    ValueObj = value,
                    MinOccurs = 1,
                    MaxOccurs = 1
                });
                _n.Add(new Node()
                {
                    Name = "fixed",
                    Label = "fixed",
                    Value = @fixed == true ? "Ano" : "Ne",
                    ValueObj = @fixed == true ? "Ano" : "Ne",
                    MinOccurs = 0,
                    MaxOccurs = 1
                });
                if (annotation != null)
                    _n.Add((annotation as ITree).ToNode(new Node()
                    {
                        Name = "annotation",
                        Label = "xs:annotation",
                        ValueObj = annotation,
                        MinOccurs = 0,
                        MaxOccurs = 1
                    }, ctx));
                // Always listed, even when anyAttribute is null, in which case its text is empty.
                _n.Add(new Node()
                {
                    Name = "anyAttribute",
                    Label = "anyAttribute",
                    Value = anyAttribute + "",
                    ValueObj = anyAttribute,
                    MinOccurs = 1,
                    MaxOccurs = 1
                });
                _n.ValueObj = this;
            }
            return _n;
        }
    }
}
