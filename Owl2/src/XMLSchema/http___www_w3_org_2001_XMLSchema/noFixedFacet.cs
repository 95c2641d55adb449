/*
 * Models an XML Schema facet element with an optional id, a required value, open attributes and an
 * optional annotation child, and moves it between XML, validation results and a node tree. The
 * stream, string and file Deserialize overloads all end in the reader-based parser, which reads
 * the two attributes and a leading annotation and skips any other content up to the element's end.
 * Serialize writes the attributes and then the annotation, and SerializeAsElement wraps that
 * output in the element's start and end tags. Property setters raise change notifications, and the
 * annotation setter points the child's __Parent back at this object. Validate, CopyTo/Clone and
 * ToNode each walk the same members to check them, copy them or map them into Node objects.
 */
using System;
using System.Linq;
using System.Xml;
using System.Collections.Generic;
using System.IO;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using System.Threading.Tasks;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;

namespace XMLSchema.http___www_w3_org_2001_XMLSchema
{
    [Field(
        NodeUri = "http://www.w3.org/2001/XMLSchema:noFixedFacet",
        XsdFile = "C:\\git\\ezprava\\Data\\xsd\\XMLSchema.xsd"
    )]
    public class noFixedFacet: IAnnotated, INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable, IOpenAttrs
    {
        public  noFixedFacet()
            {
                // InitDefaults is virtual, so an override runs here before any derived constructor
                // body has run.
                this.InitDefaults();
            }

        public noFixedFacet(
            bool initDefaults
        )
        {
            // Passing false leaves every member at its type default and skips InitDefaults.
            if (initDefaults) this.InitDefaults();
        }

        public virtual void InitDefaults()
        {
        
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
        {
            // A handler that throws is only traced, so a failing subscriber cannot abort the
            // property setter that called this.
            try
            {
                var pc = PropertyChanged;
                if (pc != null) pc(this, new PropertyChangedEventArgs(propertyName));
            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.WriteLine(ex.ToString());
            }
            
            // The listener is notified after the event, whether or not a handler threw.
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }
        
        public virtual void Serialize(XmlWriter xw)
        {
            // Attributes are written before the annotation because an XmlWriter cannot add
            // attributes once child content has started.
            XmlUtil.WriteAttribute(xw, this.id, "id", "");

            XmlUtil.WriteAttribute(xw, this.value, "value", "");

            if (this.anyAttribute != null) this.anyAttribute.WriteAttrs(xw);

            XmlUtil.WriteSerializableElement(xw, this.annotation, "annotation", "http://www.w3.org/2001/XMLSchema");

        }

        public virtual void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement("noFixedFacet", "http://www.w3.org/2001/XMLSchema");
            // Serialize only writes the content, so it must run between these two calls.
            this.Serialize(xw);
            xw.WriteEndElement();
        }

        public static noFixedFacet Deserialize(
            XmlReaderEx xr
        )
        {
            // The reader must be positioned on the element's start tag; attributes are read first,
            // then MoveToElement returns to the element itself.
            var o = new noFixedFacet();
            if (xr.MoveToAttribute("id", ""))
                xr.Try((() => o.id = xr.ReadContentAsString()));

            if (xr.MoveToAttribute("value", ""))
                xr.Try((() => o.value = xr.ReadContentAsString()));

            xr.MoveToElement();
            if (!xr.IsEmptyElement)
            {
                // The element's depth marks where its end tag will be found when skipping unread
                // children.
                var depth = xr.Depth;
                xr.ObjectParsingStart(o);
                // Moves from the start tag to the first child node, which is only taken as
                // annotation if CanDeserialize matches it.
                xr.Read();
                if (XMLSchema.http___www_w3_org_2001_XMLSchema.annotation.CanDeserialize(xr, "annotation", "http://www.w3.org/2001/XMLSchema"))
                o.annotation = XMLSchema.http___www_w3_org_2001_XMLSchema.annotation.Deserialize(xr);

                // For example, with children annotation then foo, the reader stops on foo; this
                // loop reads on until the depth returns to the element's own, at its end tag.
                if (!(xr.NodeType == XmlNodeType.EndElement))
                {
                while (xr.Read() && xr.Depth != depth) 
                {
                }
                }
            }
            else
                xr.ObjectParsingStart(o);
            // Steps past the end tag, or past the empty element, so the caller's reader sits on
            // the next sibling.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;

        }

        public static noFixedFacet Deserialize(
            Stream sr,
            string path = null
        )
        {
            using (
                var xr = XmlReaderEx.Create(
                    sr,
                    path: path
                )
            )
            {
                noFixedFacet ret = null;
                try
                {
                    ret = noFixedFacet.Deserialize(xr);
                    // Any content left after the root element is recorded rather than ignored.
                    if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (Exception ex)
                {
                    xr.AddException(ex);
                }

                // Errors gathered during parsing are raised together here, so a partial result is
                // never returned when any were recorded.
                xr.ThrowExceptionsIfAny();
                return ret;

            }
        }

        public static noFixedFacet Deserialize(
            string s
        )
        {
            // The string is encoded as UTF-8 bytes and parsed with no path attached.
            return Deserialize(
                new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s))
            );
        }

        public static noFixedFacet DeserializeFromFile(
            string path
        )
        {
            using (var fs = File.OpenRead(path))
            {
                return Deserialize(fs);
            }
        }

        public static async Task<noFixedFacet> DeserializeFromFileAsync(
            string path
        )
        {
            using (var ms = new MemoryStream())
            {
                using (var fs = File.OpenRead(path))
                {
                    // Only the file read is asynchronous; parsing still runs synchronously on the
                    // buffered copy.
                    await fs.CopyToAsync(ms);
                    // Rewinds the buffer; after the copy the position is at the end and nothing
                    // would be parsed.
                    ms.Position = 0;
                    return Deserialize(ms);
                }
            }
        }

        public static bool CanDeserialize(
            XmlReaderEx xr,
            string localName,
            string ns
        )
        {
            // The caller supplies the name and namespace, so this check decides whether the
            // current node is an element with exactly that name.
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }

        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            // When a derived class calls in with calledFromDerived true, the before and final
            // context calls are left to it so each runs once per object.
            if(!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            if (anonymous)
            {
                index = ctx.GetCountOfElementAndIncrement("Q{http://www.w3.org/2001/XMLSchema}enumeration");
                // The index is the counter's value plus one; a null path and a returned 0 give
                // just the qualified name followed by [1], and a null index adds no brackets.
                path = (path == null ? "" : path + "/") + "Q{http://www.w3.org/2001/XMLSchema}enumeration" + (index == null ? "" : "[" + (index + 1) + "]");
            }
            ValidateId(ctx, path);
            ValidateValue(ctx, path);
            ValidateAnyAttribute(ctx, path);
            ValidateAnnotation(ctx, path);
            
            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }

        public void ValidateId(ValidationContext ctx, string path = null)
        {
            if (this.id != null)
            {
            
            }
        
        }
        public void ValidateValue(ValidationContext ctx, string path = null)
        {
            // A missing value is recorded as a Required violation on the value attribute's path;
            // for path a/b that is a/b[@value].
            if (this.value != null)
            {
            
            }
            else
                ctx.AddViolation(
                    new SchemaViolation(path + "[@value]", "Required")
                    {
                        XsdPath = "C:\\git\\ezprava\\Data\\xsd\\XMLSchema.xsd",
                        XsdLineNr = 2380
                    }
                );
        
        }
        public void ValidateAnyAttribute(ValidationContext ctx, string path = null)
        {
        }
        public void ValidateAnnotation(ValidationContext ctx, string path = null)
        {
            if (this.annotation != null)
            {
                // The child is validated with anonymous false, so no counter is consulted and its
                // path is fixed.
                this.annotation.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2001/XMLSchema}annotation", false, false, 0);
            }
        
        }
        protected string _id;

        [Field(
            Label = "id",
            Optional = true,
            NodeUri = "http://www.w3.org/2001/XMLSchema:annotated:id"
        )]
        public string id
        {
            get
            {
                return this._id;
            }
            set
            {
                // String comparison here is by content, so assigning an equal string raises no
                // notification.
                if (value != this._id)
                {
                    this._id = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        protected string _value;

        [Field(
            Label = "value",
            Required = true,
            Optional = false,
            NodeUri = "http://www.w3.org/2001/XMLSchema:facet:value"
        )]
        public string value
        {
            get
            {
                return this._value;
            }
            set
            {
                if (value != this._value)
                {
                    this._value = value;
                    this.NotifyPropertyChanged();
                }
            }
        }

        protected AnyAttribute _anyAttribute;

        [Field(
            Label = "anyAttribute",
            Required = true,
            Optional = false,
            NodeUri = "http://www.w3.org/2001/XMLSchema:noFixedFacet:anyAttribute"
        )]
        public AnyAttribute anyAttribute
        {
            get { return this._anyAttribute; }
            set
            {
                if (value != this._anyAttribute)
                {
                    this._anyAttribute = value;
                    this.NotifyPropertyChanged();
                }
            }
        }

        protected annotation _annotation;

        [Field(
            Label = "xs:annotation",
            Optional = true,
            NodeUri = "http://www.w3.org/2001/XMLSchema:noFixedFacet:annotation"
        )]
        public annotation annotation
        {
            get { return this._annotation; }
            set
            {
                if (value != this._annotation)
                {
                    this._annotation = value;
                    // Setting __Parent keeps the child able to reach this object; a null
                    // assignment leaves no parent to update.
                    if (value != null) value.__Parent = this;
                    this.NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Plain field with no change notification; XmlIgnore and NotMapped keep it out of XML
        /// serialization and entity mapping.
        /// </summary>
        private object _parent;

        [Field(
            Required = true,
            Optional = false,
            NodeUri = "http://www.w3.org/2001/XMLSchema:noFixedFacet:__Parent"
        )]
        [XmlIgnore]
        [NotMapped]
        public object __Parent
        {
          get => this._parent;
          set => this._parent = value;
        }

        public noFixedFacet CopyTo(noFixedFacet dest, MappingContext ctx)
        {
            this.CopyToAtomic(dest);
            // The same annotation instance is assigned, and the setter then sets its __Parent to
            // dest.
            if (this.annotation != null) dest.annotation = this.annotation;
                else dest.annotation = null;

            // The context is told about each finished copy after both the attribute and the
            // annotation members are set.
            ctx.AfterCopy(this, dest);
            return dest;
        }

        public object Clone()
        {
            // Each clone uses a fresh mapping context, so no state carries over between clones.
            return this.CopyTo(new noFixedFacet(), new MappingContext());
        }

        public noFixedFacet CopyToAtomic(noFixedFacet dest)
        {
            dest.id = this.id;
            dest.value = this.value;
            if (this.anyAttribute != null) dest.anyAttribute = this.anyAttribute;
                else dest.anyAttribute = null;

            return dest;
        }

        public override string ToString()
        {
            // Null or empty parts are dropped before joining; with only value set to 5 the result
            // is just 5.
            return LinqUtil.Join(new string[]{
                this.id ?? "",
                this.value ?? "",
                "" + this.annotation,
                "" + this.anyAttribute
            }.Where(o => o != ""), ", ");
        }

        public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            if (ctx == null) ctx = new MappingContextBase();
            if (_n == null) _n = new Node() { Name = "noFixedFacet" };
            Node typeNode;
            // An object already mapped in this context reuses the existing node's children instead
            // of mapping its members again.
            if (ctx.TryGetNode(this, out typeNode))
            {
                _n.AddChildrenFromTypeNode(typeNode);
                return _n;
            }

            // The node is registered before its children are built, so a nested reference back to
            // this object finds it through TryGetNode.
            ctx.AddNode(this, _n);
            if (this.id != null)
                _n.Add(new Node() { Name = "id", Label = "id", Value = this.id ?? "", ValueObj = this.id, MinOccurs = 0, MaxOccurs = 1 });
            // Value is always added, even when null, matching its MinOccurs of 1; id is only added
            // when set.
            _n.Add(new Node() { Name = "value", Label = "value", Value = this.value ?? "", ValueObj = this.value, MinOccurs = 1, MaxOccurs = 1 });
            if (!(this.annotation is null))
            _n.Add((this.annotation as ITree).ToNode(new Node() { Name = "annotation", Label="xs:annotation", ValueObj = this.annotation, MinOccurs = 0, MaxOccurs = 1 }, ctx));
            _n.Add(new Node() { Name = "anyAttribute", Label = "anyAttribute", Value = "" + this.anyAttribute, ValueObj = this.anyAttribute, MinOccurs = 1, MaxOccurs = 1 });

            _n.ValueObj = this;
            return _n;
        }
    }
}
