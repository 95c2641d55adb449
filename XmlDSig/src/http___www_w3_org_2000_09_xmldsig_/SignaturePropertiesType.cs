/*
 * Maps the XML Signature SignatureProperties content: an optional Id attribute and a list of
 * SignatureProperty children, which it reads and writes as XML, validates, copies and turns into a
 * Node tree. Deserialize(XmlReaderEx) does the parsing, and the stream, string and file overloads
 * all lead into it. Those overloads collect errors on the reader and raise them once at the end.
 * Assigning the list property sets each item's __Parent to this instance and hooks ListChanged so
 * that later additions are re-parented and listeners are told. Validation, copying and ToNode each
 * work through a context object passed by the caller.
 */
namespace XmlDSig.http___www_w3_org_2000_09_xmldsig_
{
    using obvaRel.Controls;
    using obvaRel.Util;
    using MappingContext = XmlDSig.MappingContext;
    using obvaRel.Xsd;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using ValidationContext = obvaRel.Xsd.ValidationContext;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Diagnostics;
    using System.IO;
    using System.Linq;
    using System.Numerics;
    using System.Runtime.CompilerServices;
    using System.Text;
    using System.Threading.Tasks;
    using System.Xml;
    using System.Xml.Serialization;
    using System.Runtime.InteropServices;

    /// <summary>
    /// SignaturePropertiesType type.
    /// </summary>
    [Field(NodeUri = @"http://www.w3.org/2000/09/xmldsig#:SignaturePropertiesType", XsdFile = @"C:\git\ezprava\Data\xsd\xmldsig-core-schema.xsd")]
    public class SignaturePropertiesType : INativeSerializable, IValidatable, obvaRel.Xsd.ITree, INotifyPropertyChanged, ICloneable
    {
        /// <summary>
        /// Notification about property change.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Creates new instance of SignaturePropertiesType type instance.
        /// </summary>
        public SignaturePropertiesType()
        {
            // Starting with an empty list goes through the setter, so the ListChanged handler is
            // attached from the start.
            SignatureProperty = new BindingList<SignatureProperty>();

            // Called after the list exists, so an override already sees an empty
            // SignatureProperty.
            InitDefaults();
        }
        /// <summary>
        /// Creates new instance of SignaturePropertiesType type instance.
        /// </summary>
        public SignaturePropertiesType(bool initDefaults)
        {
            // This constructor never creates the list, so SignatureProperty stays null until
            // assigned.
            if (initDefaults)
                InitDefaults();
        }
        public virtual void InitDefaults()
        {
        }
        protected void NotifyPropertyChanged([CallerMemberName]string propertyName = "")
        {
            // Exceptions from subscribers are traced and swallowed, so a failing handler cannot
            // stop the NotifyListener call below.
            try
            {
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
                }
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex.ToString());
            }

            // Runs after the event whether or not there are subscribers.
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Serializes this instance to specified XmlWriter.
        /// </summary>
        /// <param name="xw">XmlWriter to serialize to.</param>
        public virtual void Serialize(XmlWriter xw)
        {
            // The attribute goes first because XmlWriter accepts attributes only before any child
            // content of the current element.
            XmlUtil.WriteAttribute(xw, Id, @"Id");

            // A null or empty list writes no children, even though Validate reports zero items as
            // a Required violation.
            if (SignatureProperty != null)
            {
                foreach (var o in SignatureProperty)
                {
                    XmlUtil.WriteSerializableElement(xw, o, @"SignatureProperty", @"http://www.w3.org/2000/09/xmldsig#");
                }
            }
        }
        /// <summary>
        /// Serializes this instance to specified XmlWriter as string.
        /// </summary>
        /// <param name="xw">XmlWriter to serialize to.</param>
        public virtual void SerializeAsElement(XmlWriter xw)
        {
            // Serialize writes only attributes and children, so this adds the enclosing element,
            // named after the type rather than SignatureProperties.
            xw.WriteStartElement("SignaturePropertiesType", "http://www.w3.org/2000/09/xmldsig#");

            this.Serialize(xw);

            xw.WriteEndElement();
        }
        /// <summary>
        /// Deserializes xml to SignaturePropertiesType instance.
        /// </summary>
        /// <param name="xr">XmlReader, where the instance should be deserialized from.</param>
        /// <returns>Deserialized SignaturePropertiesType instance.</returns>
        public static SignaturePropertiesType Deserialize(XmlReaderEx xr)
        {
            // The parameterless constructor is used, so the list exists and InitDefaults has run
            // before any parsing.
            SignaturePropertiesType o = new SignaturePropertiesType();

            if (xr.MoveToAttribute("Id", ""))
                xr.Try(() => o.Id = xr.ReadContentAsString());

            // Moves back from the Id attribute so that IsEmptyElement and Depth describe the
            // element itself.
            xr.MoveToElement();
            if (!xr.IsEmptyElement)
            {
                // The start element's depth is kept so that unrecognised trailing content can be
                // skipped until the reader returns to it.
                int d = xr.Depth;
                xr.ObjectParsingStart(o);
                // Steps onto the first child node.
                xr.Read();
                BindingList<SignatureProperty> olist = new BindingList<SignatureProperty>();
                // Consumes consecutive SignatureProperty elements and stops at the first node that
                // does not match; the loop relies on each child Deserialize advancing the reader.
                while (http___www_w3_org_2000_09_xmldsig_.SignatureProperty.CanDeserialize(xr, @"SignatureProperty", @"http://www.w3.org/2000/09/xmldsig#"))
                {
                    olist.Add(http___www_w3_org_2000_09_xmldsig_.SignatureProperty.Deserialize(xr));
                }
                // Assigned through the setter, so every parsed item gets __Parent set to o and the
                // change handler is attached.
                o.SignatureProperty = olist;

                // Anything left that is not a SignatureProperty is read past until the depth
                // matches again, which is this element's end tag.
                if (xr.NodeType != XmlNodeType.EndElement)
                    while (xr.Read() && xr.Depth != d) ;
            }
            else
                xr.ObjectParsingStart(o);
            // The reader is now on the end tag or on the empty element, and this Read moves past
            // it so the caller continues at the next sibling.
            xr.Read();

            xr.ObjectParsingEnd(o);
            return o;
        }
        /// <summary>
        /// Deserializes xml to SignaturePropertiesType instance.
        /// </summary>
        /// <param name="sr">Stream, where the instance should be deserialized from.</param>
        /// <param name="path">Xml configuration path to catch exceptions. You may use any <c>string</c>. It will be concatenated with line info details.</param>
        /// <returns>Deserialized SignaturePropertiesType instance.</returns>
        public static SignaturePropertiesType Deserialize(Stream sr, string path = null)
        {
            // The path is passed to the reader so that reported errors carry it together with line
            // details.
            using (var xr = XmlReaderEx.Create(sr, null, path))
            {
                SignaturePropertiesType o = null;
                try
                {
                    o = SignaturePropertiesType.Deserialize(xr);
                    // Content after the root is recorded as a NotFullyParsedException instead of
                    // being thrown at once.
                    if (!xr.EOF)
                        xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (Exception e) { xr.AddException(e); }
                // Parse errors and the leftover-content error are held on the reader until here,
                // and o is returned only if this call does not throw.
                xr.ThrowExceptionsIfAny();
                return o;
            }
        }
        /// <summary>
        /// Deserializes xml to SignaturePropertiesType instance.
        /// </summary>
        /// <param name="s">Xml string, where the instance should be deserialized from.</param>
        /// <returns>Deserialized SignaturePropertiesType instance.</returns>
        public static SignaturePropertiesType Deserialize(string s)
        {
            // The string is encoded as UTF-8 before parsing.
            using (Stream sr = new MemoryStream(Encoding.UTF8.GetBytes(s)))
            {
                return Deserialize(sr);
            }
        }
        /// <summary>
        /// Deserializes xml to SignaturePropertiesType instance.
        /// </summary>
        /// <param name="path">Xml file path, where the instance should be deserialized from.</param>
        /// <returns>Deserialized SignaturePropertiesType instance.</returns>
        public static SignaturePropertiesType DeserializeFromFile(string path)
        {
            using (var sr = File.OpenRead(path))
            {
                return Deserialize(sr);
            }
        }
        /// <summary>
        /// Asynchronous version of DeserializeFromFile.
        /// </summary>
        /// <param name="path">Xml file path, where the instance should be deserialized from.</param>
        /// <returns>Deserialized SignaturePropertiesType instance.</returns>
        public static async Task<SignaturePropertiesType> DeserializeFromFileAsync(string path)
        {
            // The file is copied into memory asynchronously, but parsing then runs synchronously
            // on that buffer.
            using (var ms = new MemoryStream())
            {
                using (var sr = File.OpenRead(path))
                {
                    await sr.CopyToAsync(ms).ConfigureAwait(false);
                    // Rewinding is needed because the copy leaves the position at the end of the
                    // data.
                    ms.Position = 0;
                    return Deserialize(ms);
                }
            }
        }
        /// <summary>
        /// Gets whether SignaturePropertiesType can be deserialized from XmlReader position made by localName and ns.
        /// </summary>
        /// <param name="xr">XmlReaderEx to check deserializibility of.</param>
        /// <param name="localName">Local name made for check of deserializiblity this type.</param>
        /// <param name="ns">Namespace made for check of deserializiblity this type.</param>
        /// <returns>true if node is deserializible into this type, false if not.</returns>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            // Only an element node with exactly this namespace and local name matches.
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }
        #region Validation
        /// <summary>
        /// With calledFromDerived true, the OnBeforeValidate and ctx.Validate hooks are skipped and
        /// left to the caller.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            if (!calledFromDerived)
                ctx.OnBeforeValidate(this, path, anonymous);

            #region Anonymous
            // Builds a numbered path from a per-name counter: with path "A" and a counter value of
            // 0, the path becomes "A/Q{...}SignatureProperties[1]", and a null index adds no
            // brackets.
            if (anonymous)
            {
                index = ctx.GetCountOfElementAndIncrement("Q{http://www.w3.org/2000/09/xmldsig#}SignatureProperties");
                path = (path == null ? "" : path + "/") + "Q{http://www.w3.org/2000/09/xmldsig#}SignatureProperties" + (index == null ? "" : "[" + (index + 1) + "]");
            }
            #endregion

            #region Validators
            ValidateSignatureProperty(ctx, path);
            ValidateId(ctx, path);
            #endregion

            if (!calledFromDerived)
                ctx.Validate(this, path, anonymous);
        }

        public void ValidateSignatureProperty(ValidationContext ctx, string path = null)
        {
            // Zero items, or a null list, yields one Required violation; when path is null that
            // violation path begins with a slash.
            if (SignatureProperty != null && SignatureProperty.Count() > 0)
            {
                // Positions are 1-based in the path, so the third item gets "SignatureProperty[3]"
                // with index 2, and items are validated as non-anonymous so they keep the path
                // given here.
                int i = 0;
                foreach (var oi in SignatureProperty)
                {
                    ((IValidatable)oi).Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2000/09/xmldsig#}SignatureProperty[" + (i + 1) + "]", false, false, i);
                    i++;
                }
            }
            else
            {
                ctx.AddViolation(new SchemaViolation(path + "/Q{http://www.w3.org/2000/09/xmldsig#}SignatureProperty", "Required")
                {
                    XsdPath = @"C:\git\ezprava\Data\xsd\xmldsig-core-schema.xsd",
                    XsdLineNr = 252,
                });
            }
        }
        /// <summary>
        /// Id carries no constraints, so this method records no violations.
        /// </summary>
        public void ValidateId(ValidationContext ctx, string path = null)
        {
            if (Id != null)
            {
            }
        }
        #endregion

        /// <summary>
        /// ds:SignatureProperty.
        /// </summary>
        [Field(Label = @"ds:SignatureProperty", MinOccurs = 1, MaxOccurs = Int32.MaxValue, Optional = false, NodeUri = @"http://www.w3.org/2000/09/xmldsig#:SignaturePropertiesType:SignatureProperty")]
        public BindingList<SignatureProperty> SignatureProperty
        {
            get
            {
                return _SignatureProperty;
            }
            set
            {
                // Compares by reference, so assigning the list already held does nothing and
                // attaches no second handler.
                if (value != _SignatureProperty)
                {
                    _SignatureProperty = value;

                    if (value != null)
                    {
                        // Items already in the new list get their owner set here, and later
                        // additions are handled by the ListChanged handler.
                        foreach (var item in value)
                            item.__Parent = this;

                        // The handler reads the property at event time; every list change raises
                        // NotifyListener, but only the setter raises PropertyChanged.
                        SignatureProperty.ListChanged += (sender, e) =>
                        {
                            if (e.ListChangedType == ListChangedType.ItemAdded && SignatureProperty[e.NewIndex] != null)
                            {
                                SignatureProperty[e.NewIndex].__Parent = this;
                            }
                            this.NotifyListener(new PropertyChangedEventArgs("SignatureProperty"));
                        };
                    }
                    // Raised for every replacement, including assignment of null.
                    NotifyPropertyChanged("SignatureProperty");
                }
            }
        }
        protected BindingList<SignatureProperty> _SignatureProperty;
        /// <summary>
        /// Id.
        /// </summary>
        [Field(Label = @"Id", Optional = true, NodeUri = @"http://www.w3.org/2000/09/xmldsig#:SignaturePropertiesType:Id")]
        public string Id
        {
            get
            {
                return _Id;
            }
            set
            {
                // String comparison is by value, so setting equal text raises no notification.
                if (value != _Id)
                {
                    _Id = value;
                    NotifyPropertyChanged("Id");
                }
            }
        }
        protected string _Id;
        public SignaturePropertiesType CopyTo(SignaturePropertiesType dest, MappingContext ctx)
        {
            CopyToAtomic(dest);
            // Each source item is copied into the instance ctx.GetInstance supplies for it, and
            // the new list passes through the setter, so the copies get dest as __Parent.
            if (SignatureProperty != null && SignatureProperty.Any())
                dest.SignatureProperty = this.SignatureProperty.Select(o => o.CopyTo(ctx.GetInstance<SignatureProperty>(o), ctx)).ToBindingList();
            else
            {
                // An empty source clears dest's existing list in place instead of replacing it.
                if (dest.SignatureProperty != null)
                    dest.SignatureProperty.Clear();
            }

            // Called last, after Id and the list are both copied.
            ctx.AfterCopy(this, dest);

            return dest;
        }

        public object Clone()
        {
            // Each clone gets a fresh MappingContext, so instance mapping is not shared between
            // Clone calls.
            return this.CopyTo(new SignaturePropertiesType(), new MappingContext());
        }
        /// <summary>
        /// Copies only the scalar Id and leaves dest's list untouched.
        /// </summary>
        public SignaturePropertiesType CopyToAtomic(SignaturePropertiesType dest)
        {
            dest.Id = this.Id;
            return dest;
        }

        /// <summary>
        /// Kept out of XML serialization and data mapping, this holds the owner assigned by the
        /// list setter and handler.
        /// </summary>
        [NotMapped]
        [XmlIgnore]
        [obvaRel.Util.Field(Required = true, Optional = false, NodeUri = @"http://www.w3.org/2000/09/xmldsig#:SignaturePropertiesType:__Parent")]
        public object __Parent
        {
            get => __parent;
            set => __parent = value;
        }
        private object __parent;

        /// <summary>
        /// Joins the items' text and leaves Id out: items "a" and "b" give "a, b", and a null or
        /// empty list gives "".
        /// </summary>
        public override string ToString()
        {
            return
                String.Join(", ",
                new string[]
                {
                    (this.SignatureProperty == null ? "" : String.Join(", ", this.SignatureProperty.Select(o => o + "").ToArray()))
                }.Where(o => o != ""));
        }

        public Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            // The context maps objects to nodes, so a repeated or shared instance becomes the same
            // Node.
            if (ctx == null)
                ctx = new MappingContextBase();

            // A cached node is returned as is, and its children are not added again.
            if (ctx.TryGetNode(this, out var r))
                return r;

            // A parent can pass in a labelled node, as this method does for each item, so the
            // child's content fills that node.
            if (_n == null)
                _n = new Node() { Name = "SignaturePropertiesType" };

            if (Id != null)
                _n.Add(new Node() { Name = "Id", Label = @"Id", Value = Id + "", ValueObj = Id, MinOccurs = 0, MaxOccurs = 1 });
            if (SignatureProperty != null)
            {
                int i = 0;
                // OfType skips null items and items that are not ITree, and i counts only the
                // items that are kept.
                foreach (var oi in SignatureProperty.OfType<ITree>())
                {
                    _n.Add(oi.ToNode(new Node() { Name = "SignatureProperty", Label = @"ds:SignatureProperty", ValueObj = oi, Index = i, MinOccurs = 1, MaxOccurs = Int32.MaxValue }, ctx));
                    i++;
                }
            }
            // This overwrites any ValueObj the caller set on the supplied node.
            _n.ValueObj = this;
            // Registers the node for this object in the context and returns it.
            return ctx.AddNode(this, _n);
        }
    }
}
