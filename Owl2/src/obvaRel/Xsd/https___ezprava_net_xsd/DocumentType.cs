/*
 * Holds one document node of an XML schema: a required AccessControl child followed by any number
 * of Block children, with parent links kept on every child. Instances are read from XML through
 * the Deserialize overloads and written back by Serialize in the same child order. Validate walks
 * the children and reports an XPath-like location for each. CopyTo, Clone and ToNode walk the same
 * two children for copying and tree views. Property setters and list edits raise change
 * notifications, which are passed on through NotifyListener.
 */
namespace obvaRel.Xsd.https___ezprava_net_xsd
{
    using System;
    using System.ComponentModel;
    using System.Collections.Generic;
    using System.IO;
    using System.Threading;
    using System.Threading.Tasks;
    using System.Xml;
    using System.Xml.Serialization;
    using System.Linq;
    using System.Text;
    using System.Web.Mvc;
    using System.Diagnostics;
    using System.ComponentModel.DataAnnotations.Schema;

    using obvaRel.Xsd;
    using obvaRel.Xsd.https___ezprava_net_xsd;
    using obvaRel.Util;
    using obvaRel.Crypto;

    [obvaRel.Util.Field(NodeUri = @"https://belrolix.net/xsd:DocumentType", XsdFile = @"C:\git\belrolix\obvaRel.Xsd\src\VersionedDocument\generated\obvaRel.Xsd.xsd")]
    public  class DocumentType : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable
    {

        #region Constructors

        /// <summary>
        /// Starts with a fresh AccessControl, so a parsed document that lacks that element keeps
        /// this default object rather than null.
        /// </summary>
        public DocumentType()
        {
            InitDefaults();
        }

        /// <summary>
        /// Passing false leaves AccessControl null, which ValidateAccessControl then reports as a
        /// Required violation.
        /// </summary>
        public DocumentType(bool initDefaults)
        {
            if (initDefaults)
                InitDefaults();
        }

        public virtual void InitDefaults()
        {

            this.AccessControl = new AccessControlType();

        }

        #endregion  //  Constructors.

        #region Event handlers

        #region PropertyChangedHandler

        /// <summary>
        /// Backing variable for PropertyChanged event.
        /// </summary>
        private PropertyChangedEventHandler __OnPropertyChanged;

        /// <summary>
        /// PropertyChanged event.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged
        {
            // Lock-free subscribe: the new delegate chain is built from a snapshot and only stored
            // if no other thread changed the field in between; otherwise the loop retries with the
            // newer value.
            add
            {
                PropertyChangedEventHandler oldHandler, currentHandler;
                PropertyChangedEventHandler newHandler;
                do {
                    oldHandler = __OnPropertyChanged;
                    newHandler = (PropertyChangedEventHandler)System.Delegate.Combine(oldHandler, value);
                    currentHandler = System.Threading.Interlocked.CompareExchange(ref __OnPropertyChanged, newHandler, oldHandler);
                } while ((currentHandler != oldHandler));
            }
            // Same compare-and-swap retry as add, using Delegate.Remove so concurrent unsubscribes
            // are not lost.
            remove
            {
                PropertyChangedEventHandler oldHandler, currentHandler;
                PropertyChangedEventHandler newHandler;
                do {
                    oldHandler = __OnPropertyChanged;
                    newHandler = (PropertyChangedEventHandler)System.Delegate.Remove(oldHandler, value);
                    currentHandler = System.Threading.Interlocked.CompareExchange(ref __OnPropertyChanged, newHandler, oldHandler);
                } while ((currentHandler != oldHandler));
            }
        }

        /// <summary>
        /// Handler exceptions are caught and traced so a failing subscriber cannot abort the setter
        /// that raised the change; NotifyListener runs afterwards in every case.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
        {
            try
            {
                if ((this.__OnPropertyChanged != null))
                {
                    this.__OnPropertyChanged(this, new PropertyChangedEventArgs(propertyName));
                }
            }
            catch (Exception e)
            {
                Trace.WriteLine(e.ToString());
            }
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }

        #endregion  //  PropertyChangedHandler.


        #endregion  //  Event handlers.

        #region INativeSerializable

        /// <summary>
        /// Writes AccessControl and then each Block in list order, the order Deserialize expects.
        /// The Block getter creates an empty list when none exists, so the null check always passes
        /// and an empty list writes no Block elements.
        /// </summary>
        public virtual void Serialize(XmlWriter xw)
        {
            XmlUtil.WriteSerializableElement(xw, this.AccessControl, "AccessControl", "https://belrolix.net/xsd");
            if ((this.Block != null))
            {
                foreach (INativeSerializable o in this.Block)
                {
                    XmlUtil.WriteSerializableElement(xw, o, "Block", "https://belrolix.net/xsd");
                }
            }
        }

        /// <summary>
        /// Wraps the child elements in a DocumentType element; Serialize alone writes only the
        /// children, for callers that supply their own enclosing element.
        /// </summary>
        public virtual void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement("DocumentType", "https://belrolix.net/xsd");
            this.Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader on this element's start tag and leaves it on the node after the
        /// matching end tag.
        /// </summary>
        public static DocumentType Deserialize(XmlReaderEx xr)
        {
            DocumentType obj = new DocumentType();
            {
                if ((!xr.IsEmptyElement))
                {
                    // The starting depth lets unexpected trailing content be skipped: if the
                    // reader is not on the end tag after the known children, it reads until depth
                    // returns to this value.
                    var prevDepth = xr.Depth;
                    xr.ObjectParsingStart(obj);
                    // read open tag
                    xr.Read();
                    // AccessControl is optional here; if the next element is not AccessControl the
                    // default one from the constructor stays in place.
                    if (AccessControlType.CanDeserialize(xr, "AccessControl", "https://belrolix.net/xsd"))
                        obj.AccessControl = AccessControlType.Deserialize(xr);
                    // Consecutive Block elements are collected into a new list, assigned through
                    // the setter so parent links and list-change forwarding are set up. No blocks
                    // gives an empty list, not null.
                    BindingList<BlockType> l_Block = new BindingList<BlockType>();
                    while ((BlockType.CanDeserialize(xr, "Block", "https://belrolix.net/xsd")))
                    {
                        l_Block.Add(BlockType.Deserialize(xr));
                    }
                    obj.Block = l_Block;
                    if ((xr.NodeType != System.Xml.XmlNodeType.EndElement))
                        while ((xr.Read() && (xr.Depth != prevDepth)))
                        {
                        }
                }
                else
                    // read empty tag
                    xr.ObjectParsingStart(obj);
            }
            // read next
            xr.Read();
            xr.ObjectParsingEnd(obj);
            //return
            return obj;
        }

        /// <summary>
        /// Parse errors are collected on the reader instead of propagating directly, and
        /// ThrowExceptionsIfAny raises them after disposal-safe cleanup. Content left after the
        /// root element counts as an error.
        /// </summary>
        public static DocumentType Deserialize(System.IO.Stream sr, string path = null)
        {
            using (XmlReaderEx xr = XmlReaderEx.Create(sr, null, path))
            {
                DocumentType obj = null;
                try
                {
                    obj = DocumentType.Deserialize(xr);
                    if (!xr.EOF)
                        xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (Exception e)
                {
                    xr.AddException(e);
                }
                xr.ThrowExceptionsIfAny();
                return obj;
            }
        }

        /// <summary>
        /// The text is encoded as UTF-8 bytes and parsed through the stream overload.
        /// </summary>
        public static DocumentType Deserialize(string s)
        {
            var ms = new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s.ToCharArray()));
            return DocumentType.Deserialize(ms);
        }

        public static DocumentType DeserializeFromFile(string path)
        {
            using (var fs = System.IO.File.OpenRead(path))
            {
                return DocumentType.Deserialize(fs);
            }
        }

        /// <summary>
        /// Only the file copy is asynchronous; the whole file is buffered in memory and then parsed
        /// synchronously from the start of that buffer.
        /// </summary>
        public static async System.Threading.Tasks.Task<DocumentType> DeserializeFromFileAsync(string path)
        {
            using (var ms = new System.IO.MemoryStream())
            {
                using (var fs = System.IO.File.OpenRead(path))
                {
                    await fs.CopyToAsync(ms);
                    ms.Position = 0;
                    return Deserialize(ms);
                }
            }
        }

        /// <summary>
        /// True only when the reader sits on a start element whose namespace and local name both
        /// match; text or end nodes never match.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return
                (((xr.NamespaceURI == ns)
                            && ((xr.LocalName == localName)
                                && (xr.NodeType == System.Xml.XmlNodeType.Element))));
        }

        #endregion  //  INativeSerializable.

        #region Validation

        /// <summary>
        /// For an anonymous call the path gets a per-name counter: a first Document under a null
        /// path, with the counter returning 0, becomes the qualified Document name followed by [1].
        /// The before and after context hooks are skipped when a derived type drives validation.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            if ((!calledFromDerived))
                ctx.OnBeforeValidate(this, path, anonymous);
            if (anonymous)
            {
                index = ctx.GetCountOfElementAndIncrement("Q{https://belrolix.net/xsd}Document");
                path = (path == null ? "" : path + "/") + "Q{https://belrolix.net/xsd}Document" + (index == null ? "" : "[" + (index + 1) + "]");
            }
            this.ValidateAccessControl(ctx, path);
            this.ValidateBlock(ctx, path);
            if ((!calledFromDerived))
                ctx.Validate(this, path, anonymous);
        }

        /// <summary>
        /// A missing AccessControl adds one Required violation; a present one is validated with the
        /// child path appended.
        /// </summary>
        public void ValidateAccessControl(ValidationContext ctx, string path = null)
        {
            if ((this.AccessControl != null))
            {
                this.AccessControl.Validate(ctx, (path == null ? "" : path + "/") + "Q{https://belrolix.net/xsd}AccessControl", false, false, 0);
            }
            else
                ctx.AddViolation(new SchemaViolation(path + "/Q{https://belrolix.net/xsd}AccessControl", "Required", null, null, null) { XsdPath = "C:\\git\\belrolix\\obvaRel.Xsd\\src\\VersionedDocument\\generated\\obvaRel.Xsd.xsd", XsdLineNr = 77 });
        }

        /// <summary>
        /// Each block gets a one-based position in its path and a zero-based index, so the third
        /// block is reported as Block[3] with index 2. An empty list produces no violations,
        /// matching the optional element.
        /// </summary>
        public void ValidateBlock(ValidationContext ctx, string path = null)
        {
            if (((this.Block != null)
                        && (this.Block.Count() > 0)))
            {
                int l_Block_i = 0;
                foreach (var item in this.Block)
                {
                    item.Validate(ctx, (path == null ? "" : path + "/") + "Q{https://belrolix.net/xsd}Block" + ("[") + ((l_Block_i + 1)) + ("]"), false, false, l_Block_i);
                    l_Block_i++;
                }
            }
        }

        #endregion  //  Validation

        #region Public properties

        /// <summary>
        /// Backing field for AccessControl.
        /// </summary>
        protected AccessControlType _AccessControl;

        [obvaRel.Util.Field(Label = @"AccessControl", Required = true, Optional = false, NodeUri = @"https://belrolix.net/xsd:DocumentType:AccessControl")]
        public AccessControlType AccessControl
        {
            // Setting a different object assigns this document as its parent and raises a change;
            // setting the same object does nothing. The previous object's parent link is left as
            // it was.
            get { return this._AccessControl; }
            set
            {
                if ((value != this._AccessControl))
                {
                    this._AccessControl = value;
                    if (value != null)
                        value.__Parent = this;
                    this.NotifyPropertyChanged("AccessControl");
                }
            }
        }

        /// <summary>
        /// Backing field for Block.
        /// </summary>
        protected BindingList<BlockType> _Block;

        [obvaRel.Util.Field(Label = @"Block", Optional = true, NodeUri = @"https://belrolix.net/xsd:DocumentType:Block")]
        public BindingList<BlockType> Block
        {
            // A null list is replaced through the setter, so the first read can itself raise a
            // Block change notification.
            get
            {
                if ((this._Block == null))
                    this.Block = new BindingList<BlockType>();
                return this._Block;
            }
            set
            {
                // Only a different list reference is processed. Every item already in it gets this
                // document as parent, and a handler is attached to the list.
                if (!object.ReferenceEquals(this._Block, value))
                {
                    this._Block = value;
                    if (value != null)
                    {
                        foreach (var o in value)
                        {
                            o.__Parent = this;
                        }
                        // The handler gives each added item this parent. Every kind of list change
                        // is forwarded to NotifyListener as a Block change, but not to the
                        // PropertyChanged event.
                        value.ListChanged += delegate (object sender, ListChangedEventArgs e)
                                {
                                    if (((e.ListChangedType == ListChangedType.ItemAdded) && (value[e.NewIndex] != null)))
                                    {
                                        value[e.NewIndex].__Parent = this;
                                    }
                                    this.NotifyListener(new PropertyChangedEventArgs("Block"));
                                };
                    }
                    this.NotifyPropertyChanged("Block");
                }
            }
        }


        #endregion  //  Public properties

        #region public DocumentType CopyTo()

        /// <summary>
        /// Each child is copied into whatever destination instance ctx supplies for that source
        /// child. A null source AccessControl clears the destination's. An empty source Block list
        /// clears the destination list in place rather than replacing it. AfterCopy runs last, once
        /// both children are set.
        /// </summary>
        public DocumentType CopyTo(DocumentType dest, MappingContext ctx)
        {
            if ((this.AccessControl != null))
                dest.AccessControl = this.AccessControl.CopyTo(ctx.GetInstance<AccessControlType>(this.AccessControl), ctx);
            else
                dest.AccessControl = null;
            if (((this.Block != null)
                        && this.Block.Any()))
                dest.Block = this.Block.Select(o => o.CopyTo(ctx.GetInstance<BlockType>(o), ctx)).ToBindingList();
            else
                    if ((dest.Block != null))
                        dest.Block.Clear();
            ctx.AfterCopy(this, dest);
            return dest;
        }

        #endregion  //  public DocumentType CopyTo()

        #region public object Clone()

        /// <summary>
        /// A new context per clone means no instances are shared with earlier copies. The new
        /// target starts with a default AccessControl, which CopyTo then overwrites.
        /// </summary>
        public object Clone()
        {
            return this.CopyTo(new DocumentType(), new MappingContext());
        }

        #endregion  //  public object Clone()

        #region public DocumentType CopyToAtomic()

        /// <summary>
        /// Returns dest unchanged, since this type has no simple-valued fields of its own.
        /// </summary>
        public DocumentType CopyToAtomic(DocumentType dest)
        {
            return dest;
        }

        #endregion  //  public DocumentType CopyToAtomic()


        #region public override string ToString()

        /// <summary>
        /// Empty parts are dropped, so a document with no blocks prints only its AccessControl
        /// text, with no trailing separator.
        /// </summary>
        public override string ToString()
        {
	        var vals = new [] { "" + AccessControl, Block == null ? "" : Block.Select(o => "" + o).Join(", ") };
	        return vals.Where(o => o != "").Join(", ");
        }

        #endregion  //  public override string ToString()

        #region public Node ToNode()

        /// <summary>
        /// When ctx already has a node for this object, that node is returned, so shared objects
        /// map to one node. Otherwise child nodes are added with their occurrence limits and the
        /// result is registered in ctx.
        /// </summary>
        public Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            Node retv;
            if (ctx.TryGetNode(this, out retv))
                return retv;
            if (_n == null)
                _n = new Node {
                        Name = "DocumentType"
                    };
            if ((this.AccessControl != null))
                _n.Add(((ITree)this.AccessControl).ToNode(new Node {
                            Name = "AccessControl",
                            Label = "AccessControl",
                            ValueObj = this.AccessControl,
                            MinOccurs = 1,
                            MaxOccurs = 1
                        }, ctx));
            if ((this.Block != null))
            {
                var l_Block_i = 0;
                // Only blocks implementing ITree are turned into nodes, and the index counts just
                // those, starting at 0.
                foreach (var o in this.Block.OfType<ITree>())
                {
                    _n.Add(o.ToNode(new Node {
                                Name = "Block",
                                Label = "Block",
                                ValueObj = o,
                                Index = l_Block_i,
                                MinOccurs = 0,
                                MaxOccurs = int.MaxValue
                            }, ctx));
                    l_Block_i = (l_Block_i + 1);
                }
            }
            _n.ValueObj = this;
            return ctx.AddNode(this, _n);
        }

        #endregion  //  public Node ToNode()


        #region ITree

        /// <summary>
        /// Parent object.
        /// </summary>
        /// <value>Object that holds this one in the tree.
        /// </value>
        [obvaRel.Util.Field(Required = true, Optional = false, NodeUri = @"https://belrolix.net/xsd:DocumentType:__Parent")]
        [NotMapped]
        [XmlIgnore]
        public object __Parent { get; set; }


        #endregion  //  ITree.
    }

}
