/*
 * Holds up to three optional children, lp, lph and ehk, and carries them between XML, validation,
 * a versioned action log, deep copies and a display tree. Deserialize reads them from an
 * XmlReaderEx in that fixed order, Serialize writes them in the same order, and Validate walks
 * them while building schema-style paths. Every property setter links the new child back through
 * __Parent and raises a change notification, so parsing, replaying actions and copying all leave
 * the tree wired. GetActions compares two versions into actions that ProcessDocumentAction later
 * applies, one child path at a time, to bring an instance in line with another.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ilb
{
    using obvaRel.Util;
    using obvaRel.Xsd;
    using obvaRel.Xsd.https___ezprava_net_xsd;
    using System;
    using System.Linq;
    using System.Xml;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using System.Text;
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using System.Diagnostics;
    using System.IO;
    using System.Runtime.Serialization;
    using System.Xml.Schema;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.CompilerServices;
    using System.ComponentModel.DataAnnotations;
    using ValidationContext = obvaRel.Xsd.ValidationContext;
    
    [DataContract(Name = "_ilbType", Namespace = "urn:cz-mzcr:ns:dasta:ds4:ds_ilb")]
    [Field(NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ilb:_ilbType", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ilb-4.01.28.xsd")]
    public class _ilbType : INativeSerializable, IValidatable, IVersioned<_ilbType>, IVersioned, IProcessActions, ITree
        , INotifyPropertyChanged, ICloneable
    {
        /// <summary>
        /// Backing delegate for the PropertyChanged event; the explicit add and remove accessors
        /// combine handlers into it, and it stays null until the first subscriber.
        /// </summary>
        private PropertyChangedEventHandler _PropertyChanged;
        private AccessControl _AccessControl;
        /// <summary>
        /// Created lazily by AccessControlPrev, separately from _AccessControl, so the two getters
        /// never hand out the same object.
        /// </summary>
        private AccessControl _AccessControlPrev;
        protected lpType _lp;
        protected lphType _lph;
        protected ehkType _ehk;
        private BlockType block_;
        /// <summary>
        /// Back-pointer read and written through __Parent; child setters on this class assign it on
        /// the children they receive.
        /// </summary>
        private object parent_;
        /// <summary>
        /// The parameterless constructor always runs InitDefaults; GetActions uses the false
        /// overload instead to get a bare baseline instance.
        /// </summary>
        public _ilbType()
        {
            this.InitDefaults();
        }

        public _ilbType(bool initDefaults)
        {
            if (initDefaults)
                this.InitDefaults();
        }
        
        /// <summary>
        /// Empty hook that derived types can override; both constructors that request defaults
        /// route through it.
        /// </summary>
        public virtual void InitDefaults()
        {
        }
        
        public event PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                this._PropertyChanged += value;
            }
            remove
            {
                this._PropertyChanged -= value;
            }
        }
        
        /// <summary>
        /// A throwing subscriber is caught and written to Trace, so the failure never reaches the
        /// property setter and NotifyListener is still called afterwards with the same property
        /// name.
        /// </summary>
        protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
        {
            try
            {
                if (this._PropertyChanged != null)
                    this._PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            catch (Exception e)
            {
                Trace.WriteLine(e.ToString());
            }
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }
        
        /// <summary>
        /// Writes only the child elements, with no wrapping element, in the order lp, lph, ehk that
        /// Deserialize expects when reading them back.
        /// </summary>
        public virtual void Serialize(XmlWriter xw)
        {
            XmlUtil.WriteSerializableElement(xw, this.lp, "lp", "urn:cz-mzcr:ns:dasta:ds4:ds_ilb");
            XmlUtil.WriteSerializableElement(xw, this.lph, "lph", "urn:cz-mzcr:ns:dasta:ds4:ds_ilb");
            XmlUtil.WriteSerializableElement(xw, this.ehk, "ehk", "urn:cz-mzcr:ns:dasta:ds4:ds_ilb");
        }
        
        /// <summary>
        /// Wraps the children from Serialize in a _ilbType element, for use when the object is
        /// written as a root rather than inside a parent element.
        /// </summary>
        public virtual void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement("_ilbType", "urn:cz-mzcr:ns:dasta:ds4:ds_ilb");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Expects the reader positioned on the element for this type. Problems are recorded on the
        /// reader through AddException rather than thrown, so parsing goes on and the caller sees
        /// all problems together.
        /// </summary>
        public static _ilbType Deserialize(XmlReaderEx xr)
        {
            
            // attributes
            if (xr.MoveToFirstAttribute())
            {
                // Namespace declarations and XML Schema instance attributes are allowed through;
                // an attribute in any other namespace is recorded as unexpected.
                if (((xr.NamespaceURI != "http://www.w3.org/2000/xmlns/") 
                            && (xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance")))
                {
                    xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ilb-4.01.28.xsd", XsdLineNr = 88 });
                }
            }
            _ilbType n = new _ilbType();
            // Returns from the attribute to the element node so IsEmptyElement and Depth describe
            // the element itself.
            xr.MoveToElement();
            if (!xr.IsEmptyElement)
            {
                // The depth of the start element is kept so the recovery loop below can stop once
                // the reader is back at this level.
                int startDepth = xr.Depth;
                xr.ObjectParsingStart(n);
                // Moves onto the first child node; each optional child is then taken only if
                // CanDeserialize matches its name at the current position.
                xr.Read();
                if (lpType.CanDeserialize(xr, "lp", "urn:cz-mzcr:ns:dasta:ds4:ds_ilb"))
                    n.lp = lpType.Deserialize(xr);
                if (lphType.CanDeserialize(xr, "lph", "urn:cz-mzcr:ns:dasta:ds4:ds_ilb"))
                    n.lph = lphType.Deserialize(xr);
                if (ehkType.CanDeserialize(xr, "ehk", "urn:cz-mzcr:ns:dasta:ds4:ds_ilb"))
                    n.ehk = ehkType.Deserialize(xr);
                // After the three optional reads the reader must be on this element's end tag. For
                // example, children ehk then lp: lp and lph do not match, ehk is read, and the
                // reader then sits on the lp element, so an exception is recorded and the loop
                // skips forward to the end tag.
                if ((xr.NodeType != XmlNodeType.EndElement))
                {
                    xr.AddException(new UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ilb-4.01.28.xsd", XsdLineNr = 88 });
                    
                    // skip to end element
                    while ((xr.Read() && (xr.Depth != startDepth)))
                    {
                    }
                }
            }
            else
                xr.ObjectParsingStart(n);
            // Steps past the end tag, or past the whole element when it is empty, so the caller's
            // reader lands on the next sibling.
            xr.Read();
            xr.ObjectParsingEnd(n);
            return n;
        }
        
        /// <summary>
        /// Parses one root element from the stream; an exception thrown during parsing is added to
        /// the reader's list rather than escaping, and ThrowExceptionsIfAny is then called with
        /// everything gathered.
        /// </summary>
        public static _ilbType Deserialize(Stream sr, string path = null)
        {
            using (XmlReaderEx xr = XmlReaderEx.Create(sr, null, path))
            {
                _ilbType res = null;
                try
                {
                    res = _ilbType.Deserialize(xr);
                    // Anything left in the input after the root element is recorded as a
                    // NotFullyParsedException.
                    if (!(xr.EOF))
                        xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (Exception e)
                {
                    xr.AddException(e);
                }
                xr.ThrowExceptionsIfAny();
                return res;
            }
        }

        /// <summary>
        ///  parses xml element from string
        /// </summary>
        public static _ilbType Deserialize(string s)
        {
            // The string is encoded as UTF-8 bytes before parsing, so the text is read in that
            // encoding.
            return _ilbType.Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
        }
        
        /// <summary>
        ///  parses xml element from file
        /// </summary>
        public static _ilbType DeserializeFromFile(string path)
        {
            using (FileStream sr = File.OpenRead(path))
            {
                return _ilbType.Deserialize(sr);
            }
        }
        
        /// <summary>
        ///  parses xml element from file async
        /// </summary>
        public static async Task<_ilbType> DeserializeFromFileAsync(string path)
        {
            // The file is first copied asynchronously into memory, and the parse itself then runs
            // synchronously over the in-memory copy.
            using (MemoryStream memoryStream = new MemoryStream())
            using (FileStream sr = File.OpenRead(path))
            {
                await sr.CopyToAsync(memoryStream);
                memoryStream.Position = 0;
                return _ilbType.Deserialize(memoryStream);
            }

        }
        
        /// <summary>
        /// True only when the reader is on an element node whose local name and namespace both
        /// match; attributes or text with that name do not match.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return ((xr.NamespaceURI == ns) 
                        && ((xr.LocalName == localName) 
                        && (xr.NodeType == XmlNodeType.Element)));
        }
        
        /// <summary>
        /// When anonymous is true, the index and path passed in are replaced: the context's counter
        /// for the ilb element yields the index, and the path becomes the old path, a slash, the
        /// qualified ilb name and a one-based position. For example, a path of null and a counter
        /// value of 2 give the qualified name followed by [3].
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            // A derived type calling this with calledFromDerived true makes its own
            // OnBeforeValidate and Validate calls on the context, so they are skipped here to
            // avoid running them twice.
            if (!calledFromDerived)
                ctx.OnBeforeValidate(this, path, anonymous);
            
            // updates anonymous flag and path according to current instance counter
            if (anonymous)
            {
                {
                    index = ctx.GetCountOfElementAndIncrement("Q{urn:cz-mzcr:ns:dasta:ds4:ds_ilb}ilb");
                    path = (path == null ? "" : (path + "/"))
                        + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ilb}ilb"
                        + (index == null ? "" : ("[" + (index + 1) + "]"));
                }
            }
            
            // validates elements in order defined by schema
            this.ValidateLp(ctx, path);
            // Each child validator passes anonymous as false with index 0, so the child uses the
            // path built here rather than counting itself.
            this.ValidateLph(ctx, path);
            this.ValidateEhk(ctx, path);
            if (!calledFromDerived)
                ctx.Validate(this, path, anonymous);
        }

        /// <summary>
        /// A null lp is skipped, consistent with the child being optional; otherwise its path is
        /// this path plus a slash and the qualified name lp.
        /// </summary>
        public void ValidateLp(ValidationContext ctx, string path = null)
        {
            if (this.lp != null)
            {
                this.lp.Validate(ctx, ((path == null ? "" : (path + "/"))
                                + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ilb}lp"), false, false, 0);
            }
        }
        
        public void ValidateLph(ValidationContext ctx, string path = null)
        {
            if (this.lph != null)
            {
                this.lph.Validate(ctx, ((path == null ? "" : (path + "/"))
                                + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ilb}lph"), false, false, 0);
            }
        }
        
        public void ValidateEhk(ValidationContext ctx, string path = null)
        {
            if (this.ehk != null)
            {
                this.ehk.Validate(ctx, ((path == null ? "" : (path + "/"))
                                + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ilb}ehk"), false, false, 0);
            }
        }
        
        [XmlIgnore()]
        [NotMapped()]
        public BlockType Block
        {
            get
            {
                return this.block_;
            }
            set
            {
                this.block_ = value;
            }
        }
        
        /// <summary>
        /// Created on first read, so callers always receive an object and never null.
        /// </summary>
        [XmlIgnore()]
        [NotMapped()]
        public AccessControl AccessControl
        {
            get
            {
                if ((this._AccessControl == null))
                    this._AccessControl = new AccessControl();
                return this._AccessControl;
            }
        }

        [XmlIgnore()]
        [NotMapped()]
        public AccessControl AccessControlPrev
        {
            get
            {
                if ((this._AccessControlPrev == null))
                    this._AccessControlPrev = new AccessControl();
                return this._AccessControlPrev;
            }
        }
        
        /// <summary>
        /// A null path is treated as empty. Paths are matched character by character: exactly lp,
        /// exactly lph and exactly ehk are recognised, and any other path falls through every
        /// branch and leaves the object unchanged.
        /// </summary>
        public void ProcessDocumentAction(DocumentActionType action)
        {
            
            // gets path as string
            string path = (action.Path) ?? "";
            if (((path.Length >= 2) && ((path[0] == 'l') 
                        && (path[1] == 'p'))))
            {
                // Supported kinds are delete, which clears the child, set, which replaces it with
                // the value carried by the action, and update, which applies the action's child
                // blocks to the existing lp; any other kind throws.
                if ((path.Length == 2))
                {
                    if ((action.ActionKind == "delete"))
                        this.lp = null;
                    else if ((action.ActionKind == "set"))
                        this.lp = UtilIVersioned.GetValue<lpType>(action);
                    else if ((action.ActionKind == "update"))
                        UtilIVersioned.ApplyChanges<lpType>(action.ChildBlocks, this.lp);
                    else
                        throw new Exception(("Invalid action kind: " + action.ActionKind));
                }
                else
                {
                    // Reached for paths starting with lp but longer than two characters; only lph
                    // qualifies, so a longer path such as lpx is ignored.
                    if (((path.Length == 3) 
                                && (path[2] == 'h')))
                    {
                        if ((action.ActionKind == "delete"))
                            this.lph = null;
                        else if ((action.ActionKind == "set"))
                            this.lph = UtilIVersioned.GetValue<lphType>(action);
                        else if ((action.ActionKind == "update"))
                            UtilIVersioned.ApplyChanges<lphType>(action.ChildBlocks, this.lph);
                        else
                            throw new Exception(("Invalid action kind: " + action.ActionKind));
                    }
                }
            }
            else
            {
                if (((path.Length == 3) 
                            && ((path[0] == 'e') 
                            && ((path[1] == 'h') 
                            && (path[2] == 'k')))))
                {
                    if ((action.ActionKind == "delete"))
                        this.ehk = null;
                    else if ((action.ActionKind == "set"))
                        this.ehk = UtilIVersioned.GetValue<ehkType>(action);
                    else if ((action.ActionKind == "update"))
                        UtilIVersioned.ApplyChanges<ehkType>(action.ChildBlocks, this.ehk);
                    else
                        throw new Exception(("Invalid action kind: " + action.ActionKind));
                }
            }
        }
        
        /// <summary>
        /// Untyped overload for callers working through the interface; the cast throws if
        /// newVersion is some other non-null type.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
        {
            return this.GetActions(ctx, ((_ilbType)(newVersion)));
        }
        
        /// <summary>
        /// Produces the actions that turn this instance, the old version, into newVersion,
        /// comparing each child through AddObjectUpdate under its element name.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, _ilbType newVersion)
        {
            List<DocumentAction> actions = new List<DocumentAction>();
            _ilbType oldVersion = this;
            // With no new version this instance is treated as newly created: a create action is
            // added, then this instance is compared against an empty one built without defaults,
            // so every child it has becomes an update. The recursive call always has a non-null
            // newVersion, so it does not recurse again.
            if ((newVersion == null))
            {
                oldVersion = new _ilbType(false);
                newVersion = this;
                UtilIVersioned.AddCreateAction(actions, this);
                actions.AddRange(oldVersion.GetActions(ctx, newVersion));
                return actions;
            }
            // A child missing in both versions produces no action; when it is present in either
            // version, AddObjectUpdate works out what changed.
            if (((oldVersion.lp != null) 
                        || (newVersion.lp != null)))
                UtilIVersioned.AddObjectUpdate<lpType>(actions, ctx, "lp", oldVersion.lp, newVersion.lp);
            if (((oldVersion.lph != null) 
                        || (newVersion.lph != null)))
                UtilIVersioned.AddObjectUpdate<lphType>(actions, ctx, "lph", oldVersion.lph, newVersion.lph);
            if (((oldVersion.ehk != null) 
                        || (newVersion.ehk != null)))
                UtilIVersioned.AddObjectUpdate<ehkType>(actions, ctx, "ehk", oldVersion.ehk, newVersion.ehk);
            return actions;
        }
        
        
        /// <summary> laboratorní příručka XML
        ///  <br /><b>pokyny:</b><br />
        /// pro řídící orgány (sděluje laboratoř)
        ///  <br /><b>poznámky:</b><br />
        /// viz <a href="https://www.dastacr.cz/dasta/hypertext/DSBDG.htm#spozn01">01</a>
        ///  <br />
        ///  <br /><a href="https://www.dastacr.cz/dasta/hypertext/DSBDF.htm">DocUrl</a> </summary>
        [XmlElement(ElementName = "lp")]
        [Field(Label = "laboratorní příručka XML", Description = "pokyny: pro řídící orgány (sděluje laboratoř) poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDG.htm#spozn01\">01</a>", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ilb:_ilbType:lp", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ilb-4.01.28.xsd")]
        [DataMember(Name = "lp")]
        public lpType lp
        {
            get
            {
                return this._lp;
            }
            set
            {
                // Assigning the same instance returns at once, so no notification is raised and
                // __Parent is not reassigned.
                if ((value == this._lp))
                    return;
                this._lp = value;
                // Links the new child back to this object before notifying, so listeners already
                // see the child attached.
                if ((value != null))value.__Parent = this;
                this.NotifyPropertyChanged("lp");
            }
        }
        
        
        /// <summary> laboratorní příručka HTML
        ///  <br /><b>pokyny:</b><br />
        /// pro uživatele laboratorních služeb (sděluje laboratoř)
        ///  <br /><b>poznámky:</b><br />
        /// viz <a href="https://www.dastacr.cz/dasta/hypertext/DSBDG.htm#spozn01">01</a>
        ///  <br />
        ///  <br /><a href="https://www.dastacr.cz/dasta/hypertext/DSBDP.htm">DocUrl</a> </summary>
        [XmlElement(ElementName = "lph")]
        [DataMember(Name = "lph")]
        [Field(Label = "laboratorní příručka HTML", Description = "pokyny: pro uživatele laboratorních služeb (sděluje laboratoř) poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDG.htm#spozn01\">01</a>", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ilb:_ilbType:lph", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ilb-4.01.28.xsd")]
        public lphType lph
        {
            get
            {
                return this._lph;
            }
            set
            {
                if ((value == this._lph))
                    return;
                this._lph = value;
                if ((value != null))value.__Parent = this;
                this.NotifyPropertyChanged("lph");
            }
        }
        
        
        /// <summary> hodnocení kontrolního cyklu EQA
        ///  <br /><b>pokyny:</b><br />
        /// pro sdělování hodnocení EQA laboratořím
        ///  <br /><b>poznámky:</b><br />
        /// viz <a href="https://www.dastacr.cz/dasta/hypertext/DSBDG.htm#spozn01">01</a>
        ///  <br />
        ///  <br /><a href="https://www.dastacr.cz/dasta/hypertext/DSBDQ.htm">DocUrl</a> </summary>
        [DataMember(Name = "ehk")]
        [XmlElement(ElementName = "ehk")]
        [Field(Label = "hodnocení kontrolního cyklu EQA", Description = "pokyny: pro sdělování hodnocení EQA laboratořím poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDG.htm#spozn01\">01</a>", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ilb:_ilbType:ehk", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ilb-4.01.28.xsd")]
        public ehkType ehk
        {
            get
            {
                return this._ehk;
            }
            set
            {
                if ((value == this._ehk))
                    return;
                this._ehk = value;
                if ((value != null))value.__Parent = this;
                this.NotifyPropertyChanged("ehk");
            }
        }
        
        [Field(Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ilb:_ilbType:__Parent")]
        [XmlIgnore()]
        [XmlElement(ElementName = "__Parent")]
        [NotMapped()]
        [DataMember(Name = "__Parent")]
        public object __Parent
        {
            get
            {
                return this.parent_;
            }
            set
            {
                this.parent_ = value;
            }
        }
        
        /// <summary>
        /// Deep copy into dest. The context hands back, through GetInstance, the destination object
        /// for each source child, so a child shared by several parents maps to one copy, and
        /// AfterCopy is told once this object's children are done.
        /// </summary>
        public _ilbType CopyTo(_ilbType dest, MappingContext ctx)
        {
            
            // prevents cycling
            if (!(ctx.DestInstances.Add(dest)))
                return dest;
            // A null source child clears the matching child on dest, so leftovers in a reused
            // destination do not survive the copy.
            if ((this.lp != null))dest.lp = this.lp.CopyTo(ctx.GetInstance<lpType>(this.lp), ctx);
            else dest.lp = null;
            if ((this.lph != null))dest.lph = this.lph.CopyTo(ctx.GetInstance<lphType>(this.lph), ctx);
            else dest.lph = null;
            if ((this.ehk != null))dest.ehk = this.ehk.CopyTo(ctx.GetInstance<ehkType>(this.ehk), ctx);
            else dest.ehk = null;
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        /// <summary>
        /// A fresh MappingContext is used each time, so a clone shares no instance map with earlier
        /// copies.
        /// </summary>
        public object Clone()
        {
            return this.CopyTo(new _ilbType(), new MappingContext());
        }
        
        public _ilbType CopyToAtomic(_ilbType dest)
        {
            return dest;
        }
        
        /// <summary>
        /// Null children yield empty strings, which the filter drops. For example, lp printing as
        /// A, no lph and ehk printing as B give A, B.
        /// </summary>
        public override string ToString()
        {
            string[] parts = new string[] {
                    string.Concat(this.lp),
                    string.Concat(this.lph),
                    string.Concat(this.ehk)};
            return LinqUtil.Join(parts.Where((string o) => (o != "")), ", ");
        }
        
        /// <summary>
        /// Builds a display node with one child node per non-null child, each labelled from the
        /// property's metadata; missing arguments are replaced with a new context and a node named
        /// _ilbType.
        /// </summary>
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            if ((ctx == null))
                ctx = new MappingContextBase();
            if ((_n == null))
                _n = new Node { Name = "_ilbType" };
            
            // prevents cycling
            Node tn;
            // If this object was already mapped in the context, the earlier node's children are
            // copied in instead of recursing, which keeps shared or cyclic references from being
            // expanded again.
            if (ctx.TryGetNode(this, out tn))
            {
                _n.AddChildrenFromTypeNode(tn);
                return _n;
            }
            else
                ctx.AddNode(this, _n);
            if ((this.lp != null))
                _n.Add(((ITree)(this.lp)).ToNode(new Node { Name = "lp", Label = "laboratorní příručka XML", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSBDF.htm", Description = "pokyny: pro řídící orgány (sděluje laboratoř) poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDG.htm#spozn01\">01</a>", ValueObj = this.lp, MinOccurs = 0, MaxOccurs = 1 }, ctx));
            if ((this.lph != null))
                _n.Add(((ITree)(this.lph)).ToNode(new Node { Name = "lph", Label = "laboratorní příručka HTML", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSBDP.htm", Description = "pokyny: pro uživatele laboratorních služeb (sděluje laboratoř) poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDG.htm#spozn01\">01</a>", ValueObj = this.lph, MinOccurs = 0, MaxOccurs = 1 }, ctx));
            if ((this.ehk != null))
                _n.Add(((ITree)(this.ehk)).ToNode(new Node { Name = "ehk", Label = "hodnocení kontrolního cyklu EQA", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSBDQ.htm", Description = "pokyny: pro sdělování hodnocení EQA laboratořím poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDG.htm#spozn01\">01</a>", ValueObj = this.ehk, MinOccurs = 0, MaxOccurs = 1 }, ctx));
            // The node's value is set after the children are added, whether the node was passed in
            // or created here.
            _n.ValueObj = this;
            return _n;
        }
    }
}
