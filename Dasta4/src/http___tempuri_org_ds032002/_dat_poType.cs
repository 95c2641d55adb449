using obvaRel.Util;
using obvaRel.Xsd;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Serialization;

namespace Dasta4.http___tempuri_org_ds032002
{
    /// <summary>
    /// </summary>
    [FieldAttribute(XsdFile = @"C:\hg\dasta4\ds032002.xsd", NodeUri = @"http://tempuri.org/ds032002:_dat_poType")]
    public class _dat_poType : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable
    {
        #region Constructor and Destructor 
        /// <summary>
        /// Standard constructor.
        /// Calls method <see cref="InitDefaults"/> which may initialize the class fields with defaults.
        /// If you don't want defaults to be initialized (which is the case
        /// in deserializer), call the second explicit constructor instead.
        /// Class fields are by deafult initialized only in root element, not in its
        /// children.
        /// </summary>
        public _dat_poType()
        {
            InitDefaults();
        }

        /// <summary>
        /// Explicit constructor.
        /// This one initializes class fields by defaults only if requested.
        /// </summary>
        /// <see cref="_dat_poType()"/>
        /// <param name="initDefaults">If true, <see cref="InitDefaults"/> is called.</param>
        public _dat_poType(bool initDefaults)
        {
            // The deserializer creates instances through the parameterless constructor, which
            // already runs InitDefaults.
            if (initDefaults) InitDefaults();
        }

        /// <summary>
        /// Initializes class fields with defaults (which can be defined
        /// in the corresponding xsd file). InitDefaults is called in
        /// standard constructor before deserialization. This way
        /// the code can distinguish whether deserialize failed
        /// because some item wasn't found in xml, or whether it wasn't
        /// found simply because of empty xml (if we called InitDefaults
        /// after deserialization).
        /// </summary>
        public virtual void InitDefaults()
        {
        }

        #endregion
        #region INotifyPropertyChanged implementation
        /// <summary>
        /// This event is invoked when a property value changes.
        /// Its invoking is always done in pair with notifying
        /// tree listeners (see <see cref="TreeExtensions.NotifyListener(ITree, PropertyChangedEventArgs)"/>).
        /// In most environments NotifyPropertyChanged event only works with simple data (not with collections).
        /// In these scenarios, we use notifications to the tree listeners
        /// wich are capable of notifying when collections changed as well, or when
        /// a new value was assigned to some (complex or simple) property.
        /// Notifications to tree listeners are dispatched
        /// recursively. A notification from a node is dispatched to its parent's tree
        /// listeners as well.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged = null;

        /// <summary>
        /// Just wraps call to PropertyChange event.
        /// </summary>
        protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
        {
            try
            {
                // Exceptions thrown by PropertyChanged handlers are only traced. This way a
                // failing subscriber cannot stop the tree listeners below from being notified.
                if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.WriteLine(ex.ToString());
            }
            // Tree listeners are notified even when there are no PropertyChanged subscribers.
            TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion

        #region Serialization/Deserialization
        /// <summary>
        /// Serializes class content into a string. Returns result.
        /// </summary>
        /// <returns>Serialized instance.</returns>
        public virtual string SerializeToString()
        {
            return Value;
        }

        /// <summary>
        /// Serializes the current instance to the <see cref="XmlWriter"/>.
        /// Note that it always serializes into a element named "_dat_poType" in namespace "http://tempuri.org/ds032002".
        /// Warning: the created element is not closed.
        /// </summary>
        public virtual void Serialize(XmlWriter xw)
        {
            XmlUtil.WriteAttribute(xw, this.format, @"format", @"");
            XmlUtil.WriteValue(xw, this.Value);
        }

        /// <summary>
        /// Same as <see cref="Serialize(XmlWriter)"/> but it adds the element.
        /// It always serializes into a element named "_dat_poType" in namespace "http://tempuri.org/ds032002".
        /// </summary>
        public virtual void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement(@"_dat_poType", @"http://tempuri.org/ds032002");
            Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>
        /// Deserializes the string and fills in the instance.
        /// </summary>
        /// <returns>Reference to the deserialized object.</returns>
        public static _dat_poType DeserializeFromString(string val, _dat_poType o = null, IExceptionTracker xr = null, object src = null)
        {
            if (o == null) o = new _dat_poType();
            o.Value = val;
            return o;
        }

        /// <summary>
        /// Deserializes the current instance from the <see cref="XmlReader"/>.
        /// Warning: the instance here doesn't have to be a node in a linked
        /// tree. It can be any node from the tree, which can be extracted
        /// by whatever xpath-like or LINQXML-like filtering.
        /// </summary>
        public static _dat_poType Deserialize(XmlReaderEx xr)
        {
            // check for unexpected attributes
            if (xr.MoveToFirstAttribute())
            {
                // Attribute keys are built as namespace plus ":" plus local name, so the
                // unqualified "format" attribute has the key ":format". A namespaced attribute
                // named format does not match it and is reported as unexpected.
                var allowedAttributeNames = new HashSet<string>(){":format"};
                do
                {
                    // Namespace declarations are not data attributes and are skipped before the
                    // allowed-name check.
                    if (xr.NamespaceURI == @"http://www.w3.org/2000/xmlns/") continue;
                    // Schema-instance attributes such as xsi:type or xsi:nil are also skipped, so
                    // they never raise an unexpected-attribute error.
                    if (xr.NamespaceURI == @"http://www.w3.org/2001/XMLSchema-instance") continue;
                    if (!allowedAttributeNames.Contains(xr.NamespaceURI + @":" + xr.LocalName))
                        xr.AddException(new UnexpectedAttributeException(xr){XsdPath = "C:\\hg\\dasta4\\ds032002.xsd",XsdLineNr = 393});
                } while (xr.MoveToNextAttribute());
            }
            var o = new _dat_poType();
            if (xr.MoveToAttribute("format", ""))
            {
                // A failure to read the format is recorded by the reader with its schema line
                // instead of throwing, so deserialization continues.
                xr.Try(() => o.format = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 397);
            }
            // The reader must go back from the attribute to the element before IsEmptyElement and
            // Depth are checked. Those properties refer to the element only while the reader is
            // positioned on it.
            xr.MoveToElement();
            if (!xr.IsEmptyElement)
            {
                // The element's depth is saved so that, after unexpected content, the skip loop
                // can stop at this element's end tag rather than at some nested one.
                var startDepth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                // ReadContentAsString joins text, CDATA and whitespace and stops at the first
                // child element or end tag. For "<x>12<y/></x>" it returns "12" and leaves the
                // reader on y.
                o.Value = xr.ReadContentAsString();
                // Anything other than the end tag here means child elements were mixed into simple
                // content. It is reported, and the reader skips forward until it returns to the
                // start depth, the matching end tag.
                if (xr.NodeType != XmlNodeType.EndElement)
                {
                    xr.AddException(new UnexpectedNodeException(xr){XsdPath = "C:\\hg\\dasta4\\ds032002.xsd",XsdLineNr = 393});
                    // The loop also ends when Read returns false, so truncated input cannot make
                    // it loop forever.
                    while(xr.Read() && xr.Depth != startDepth) { }
                }
            }
            else
            {
                // An empty element such as <x format="D"/> has no content to read, so Value stays
                // null. Validation will later report it as a Required violation.
                xr.ObjectParsingStart(o);
            }
            // This Read moves past the end tag, or past the empty element, so the caller continues
            // with the next sibling. ObjectParsingEnd is then called on a reader that is already
            // past this node.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }

        /// <summary>
        /// Deserializes the current instance from the <see cref="Stream"/>.
        /// </summary>
        /// <returns>
        /// New instance of the deserialized type.
        /// </returns>
        public static _dat_poType Deserialize(Stream sr, string path = null)
        {
            using (var xr = XmlReaderEx.Create(sr, null, path))
            {
                _dat_poType item = null;
                try
                {
                    item = _dat_poType.Deserialize(xr);
                    // After the root element has been consumed the reader should be at the end of
                    // the stream. Trailing content is collected as an error rather than ignored.
                    if (!xr.EOF)
                        xr.AddException(new NotFullyParsedException(@"XML file wasn't fully parsed.", xr));
                }
                catch (Exception ex)
                {
                    // Any exception from parsing is collected together with the reported errors,
                    // so the caller receives all problems at once from ThrowExceptionsIfAny.
                    xr.AddException(ex);
                }
                // When any error was collected this throws, so the method returns the item only
                // when parsing produced no errors.
                xr.ThrowExceptionsIfAny();
                return item;
            }
        }

        /// <summary>
        /// Deserializes the current instance from the <see cref="string"/>.
        /// </summary>
        /// <returns>
        /// New instance of the deserialized type.
        /// </returns>
        public static _dat_poType Deserialize(string s)
        {
            // The string is always encoded as UTF-8, so an encoding named in the XML declaration
            // should match that.
            return _dat_poType.Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
        }

        /// <summary>
        /// Deserializes the current instance from the file via <see cref="XmlReader"/>.
        /// </summary>
        /// <returns>
        /// New instance of the deserialized type.
        /// </returns>
        public static _dat_poType DeserializeFromFile(string path)
        {
            using (var s = File.OpenRead(path))
            {
                return _dat_poType.Deserialize(s, null);
            }
        }

        /// <summary>
        /// Deserializes the current instance from the file via <see cref="XmlReader"/>,
        /// in new task.
        /// </summary>
        /// <returns>
        /// New instance of the deserialized type.
        /// </returns>
        public static async Task<_dat_poType> DeserializeFromFileAsync(string path)
        {
            using (var ms = new MemoryStream())
            {
                using (var s = File.OpenRead(path))
                {
                    // The file is copied asynchronously into memory and closed before parsing.
                    // Only the file read is asynchronous; the parse itself runs synchronously.
                    await s.CopyToAsync(ms);
                }
                // The copy leaves the memory stream positioned at its end, so it is rewound before
                // being parsed.
                ms.Position = 0;
                return _dat_poType.Deserialize(ms, null);
            }
        }

        /// <summary>
        /// Determines whether the current instance can be deserialized. Must be run
        /// when the reader points to BeginElement or EmptyElement.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }
        #endregion

        #region IValidatable Members
        /// <summary>
        /// Validates itself and its children for limits in xsd.
        /// 
        /// ctx - object which stores list of errors and actual path in xml document
        /// path - current path in xml document, e.g.: firma/ario/ic, firma/rentiers/rentier[2] etc.
        /// anonymous - true if string representation of path should NOT include element name 
        /// calledFromDerived - true if Validate is called from proper derived, false otherwise
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            // The before-validate and final ctx.Validate hooks run only for the outermost call. A
            // derived class that passes calledFromDerived=true must run these hooks itself.
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            if (anonymous)
            {
                index = ctx.GetCountOfElementAndIncrement(@"Q{http://tempuri.org/ds032002}dat_po");
                path = (path == null ? "" : path + "/") + @"Q{http://tempuri.org/ds032002}dat_po" + (index.HasValue ? "[" + (index + 1) + "]" : "");
            }
            ValidateFormat(ctx, path);
            Validate_Value(ctx, path);
            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }
        /// <summary>
        /// Validates just format.
        /// ctx - object which stores list of errors and actual path in xml document
        /// path - current path in xml document, e.g.: firma/ario/ic, firma/rentiers/rentier[2] etc.
        /// </summary>
        public void ValidateFormat(ValidationContext ctx, string path = null)
        {
            // The format attribute is optional, so null is valid. Only a value that is present has
            // to be "D"; an empty string is a violation.
            if (this.format != null)
            {
                var formatValList = new string[]{@"D"};
                if (!formatValList.Contains(this.format ?? ""))
                    ctx.AddViolation(new SchemaViolation(path + @"[@format]", @"Enumeration", @"new []{""D""}", format, format){XsdLineNr = 397, XsdPath = @"C:\hg\dasta4\ds032002.xsd"});
            }
        }
        /// <summary>
        /// Validates just Value.
        /// ctx - object which stores list of errors and actual path in xml document
        /// path - current path in xml document, e.g.: firma/ario/ic, firma/rentiers/rentier[2] etc.
        /// </summary>
        public void Validate_Value(ValidationContext ctx, string path = null)
        {
            // Only null breaks the Required rule. An empty string, for example from <x></x>,
            // passes this check.
            if (this.Value == null)
            ctx.AddViolation(new SchemaViolation(path, @"Required", null, null, null){XsdLineNr = 393, XsdPath = @"C:\hg\dasta4\ds032002.xsd"});
        }
        #endregion

        #region properties

        protected string _format;
        [FieldAttribute(NodeUri=@"http://tempuri.org/ds032002:_dat_poType:format", XsdFile = @"C:\hg\dasta4\ds032002.xsd", Label = @"format", Enumeration = new string[] { @"D" }, Optional = true)]
        public string format
        {
            get { return _format; }
            set
            {
                // Assigning an equal value raises no notification. Ordinal string equality is
                // used, so a change in letter case does count as a change.
                if (value != _format)
                {
                    _format = value;
                    NotifyPropertyChanged();
                }
            }
        }
        protected string _Value;
        [FieldAttribute(NodeUri=@"http://tempuri.org/ds032002:_dat_poType:Value", Required = true, Optional = false)]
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
        #region Parent
        private object _Parent;
        /// <summary>
        /// Reference to parent node.
        /// </summary>
        [XmlIgnore, System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [FieldAttribute(NodeUri=@"http://tempuri.org/ds032002:_dat_poType:__Parent", Required = true, Optional = false)]
        public object __Parent
        {
            get { return _Parent; }
            set { _Parent = value; }
        }
        #endregion

        #endregion

        #region ITree Members

        /// <summary>
        /// Copies native serializable values from this instance to the other instance.
        /// </summary>
        /// <param name="dest">Destination instance. Method copies to this instance.</param>
        /// <param name="ctx">Mapping context.</param>
        /// <returns>Reference to the destination instance (for chaining).</returns>
        public _dat_poType CopyTo(_dat_poType dest, MappingContext ctx)
        {
            // DestInstances acts as a visited set. A destination that has already been filled in
            // is returned unchanged, which stops cycles and repeated copies within one mapping.
            if (!ctx.DestInstances.Add(dest)) return dest;
            CopyToAtomic(dest);
            ctx.AfterCopy(this, dest);
            return dest;
        }

        public object Clone()
        {
            // The clone copies format and Value but not __Parent, so the clone is detached from
            // any tree.
            return CopyTo(new _dat_poType(), new MappingContext());
        }
        #region ITree Members

        /// <summary>
        /// Copies simple variables from this instance to the destination instance.
        /// Native serializable values are simple variables (no inner classes), e.g.
        /// <code>
        /// dest.XXX=this.XXX;
        /// dest.YYY=this.YYY;
        /// </code>
        /// </summary>
        /// <param name="dest">Destination instance.</param>
        /// <returns>Destination instance with new values.</returns>
        public _dat_poType CopyToAtomic(_dat_poType dest)
        {
            // Assigning through the properties raises change notifications on the destination for
            // each field that differs.
            dest.format = this.format;
            dest.Value = this.Value;
            return dest;
        }

        /// <summary>
        /// Converts class instance to string so it is more human readable. Can be useful for debugging
        /// where default ToString() method gives no information about class name.
        /// </summary>
        public override string ToString()
        {
            // Empty parts are dropped before joining. format "D" with Value "5" gives "D, 5", and
            // a null format gives just "5".
            return (new string[] { this.format ?? "", this.Value ?? "" }).Where(o => o != "").Join(", ");
        }
        #endregion
        #endregion
        #region INode Members

        /// <summary>
        /// Converts this object to Node (common DOM node).
        /// </summary>
        /// <param name="_n">Node to be filled in. If null, new node instance is created.</param>
        /// <param name="ctx">Context.</param>
        /// <returns>
        /// Node representing this object.
        /// </returns>
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
            if (_n == null) { _n = new Node { Name = @"_dat_poType" }; }
            Node n;
            // When the context already holds a node for this object, its children are reused
            // rather than rebuilt. This keeps repeated or cyclic references from expanding again.
            if (ctx.TryGetNode(this, out n))
            {
                _n.AddChildrenFromTypeNode(n);
                return _n;
            }
            else
            {
                // The node is registered before its children are added, so any later lookup of
                // this object within the same context finds it.
                ctx.AddNode(this, _n);
                // A null format produces no child node at all. A null Value still produces a
                // child, with an empty Value string and a null ValueObj.
                if (this.format != null) _n.Add(new Node { Name = @"format", Label = "format", Value = this.format ?? "", ValueObj = this.format, MinOccurs = 0, MaxOccurs = 1 });
                _n.Add(new Node { Name = @"Value", Label = "Value", Value = this.Value ?? "", ValueObj = this.Value, MinOccurs = 1, MaxOccurs = 1 });
                _n.ValueObj=this;
                return _n;
            }
        }
        #endregion
    }

}
