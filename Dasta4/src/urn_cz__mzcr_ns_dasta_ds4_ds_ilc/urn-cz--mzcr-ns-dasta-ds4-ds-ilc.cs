/*
 * Models a collection of code-list records and moves it between XML, validation, change tracking,
 * copying and display trees. _ilcType holds a list of _lcType records, and each record carries
 * five string attributes plus a priloha element and an int_pril list. Each type reads and writes
 * its own part of the XML and hands children to their own types. Property setters make the owner
 * the __Parent of the children they receive and raise change notifications. GetActions compares
 * two versions and emits DocumentAction entries keyed by member name, and ProcessDocumentAction
 * applies such entries back by matching the same names, while CopyTo and ToNode share a context
 * that records visited instances.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ilc
{
    using System;
    using System.Collections.Generic;
    using System.Text;
    using System.Text.RegularExpressions;
    using System.IO;
    using System.Linq;
    using System.Threading.Tasks;
    using System.Xml;
    using System.Xml.Serialization;
    using System.Runtime.CompilerServices;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using ValidationContext = obvaRel.Xsd.ValidationContext;
    using obvaRel.Util;
    using obvaRel.Xsd;
    using obvaRel.Xsd.https___ezprava_net_xsd;
    using System.Runtime.Serialization;

    /// <summary>
    /// Root type of the collection; its only schema content is the repeated lc element, so most
    /// members here just pass work on to the _lcType items.
    /// </summary>
    [DataContract(Name = "_ilcType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_ilc")]
    [Field(NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ilc:_ilcType", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ilc-4.01.28.xsd")]
    public class _ilcType : INativeSerializable, IValidatable, IVersioned<_ilcType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
    {
        /// <summary>
        /// The parameterless constructor starts with an empty lc list, so Add works at once and
        /// serialization writes nothing until records are added; assigning through the property
        /// also hooks the list's change handler.
        /// </summary>
        public _ilcType()
        {
            this.lc = new BindingList<_lcType>();
            InitDefaults();
        }

        /// <summary>
        /// Builds a blank instance for diffs; lc stays null here, unlike with the parameterless
        /// constructor, and defaults run only when asked for.
        /// </summary>
        public _ilcType(bool initDefaults)
        {
            if (initDefaults) InitDefaults();
        }

        /// <summary>
        /// This type has no defaults to set; derived types may override.
        /// </summary>
        public virtual void InitDefaults()
        { }

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises PropertyChanged and then passes the same event to NotifyListener; a subscriber
        /// that throws is logged through Trace, so the listener call still happens.
        /// </summary>
        protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
        {
            try
            {
                if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.WriteLine(ex.ToString());
            }
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Writes only the child lc elements, not an enclosing element, so the caller chooses the
        /// element name; a null lc writes nothing.
        /// </summary>
        public virtual void Serialize(XmlWriter xw)
        {
            if (lc != null)
                foreach (var item in lc)
                    XmlUtil.WriteSerializableElement(xw, item, "lc", "urn:cz-mzcr:ns:dasta:ds4:ds_ilc");
        }

        /// <summary>
        /// Wraps Serialize in an element named after the type, for use when no outer element name
        /// is given.
        /// </summary>
        public virtual void SerializeAsElement(System.Xml.XmlWriter xw)
        {
            xw.WriteStartElement("_ilcType", "urn:cz-mzcr:ns:dasta:ds4:ds_ilc");
            this.Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>
        /// Reads one element at the reader's position and leaves the reader on the node after its
        /// end tag. Problems are added to the reader's exception list instead of thrown, so parsing
        /// goes on and the caller can see every issue at once.
        /// </summary>
        public static _ilcType Deserialize(XmlReaderEx xr)
        {
            // This element takes no attributes; only the first attribute is checked, and anything
            // other than a namespace declaration or an XML Schema instance attribute is reported.
            if (xr.MoveToFirstAttribute())
            {
                if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance")
                {
                    xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ilc-4.01.28.xsd", XsdLineNr = 12 });
                }
            }

            var o = new _ilcType();
            // Returns from the attributes to the element itself, so IsEmptyElement and Depth
            // describe the element.
            xr.MoveToElement();

            if (!xr.IsEmptyElement)
            {
                // The start and end tags of an element share the same depth, so d marks where
                // skipping can stop.
                int d = xr.Depth;
                xr.ObjectParsingStart(o);
                // Moves onto the first child node.
                xr.Read();

                     // lc items are gathered in a fresh list and assigned once, so the setter
                     // makes this object their parent and attaches its handler a single time.
                     var _lc = new System.ComponentModel.BindingList<_ilcType._lcType>();
                     // Reads consecutive lc elements in this namespace; the loop stops at the
                     // first node that is not one, such as the end tag.
                     while (_ilcType._lcType.CanDeserialize(xr, "lc", "urn:cz-mzcr:ns:dasta:ds4:ds_ilc")) 
                     {
                          _lc.Add(_ilcType._lcType.Deserialize(xr));
                     }  
                     o.lc = _lc;
                // Any node left other than the end tag is unexpected content; it is reported and
                // the reader skips forward until it is back at depth d, the end tag of this
                // element.
                if (xr.NodeType != System.Xml.XmlNodeType.EndElement)
                {
                    xr.AddException(new UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ilc-4.01.28.xsd", XsdLineNr = 12 });
                    while (xr.Read() && xr.Depth != d);
                }
            }
            else xr.ObjectParsingStart(o);

            // Steps past the end tag or the empty element so the next sibling is current for the
            // caller; ObjectParsingStart has run on both branches, so it always pairs with
            // ObjectParsingEnd.
            xr.Read();

            xr.ObjectParsingEnd(o);
            return o;
        }

        /// <summary>
        /// Top-level entry: parses the whole stream, then throws if the reader gathered any
        /// problem, so a document with errors yields no result even when an object was built. path
        /// is handed to XmlReaderEx.Create.
        /// </summary>
        public static _ilcType Deserialize(Stream sr, string path = null)
        {
            using (var xr = obvaRel.Xsd.XmlReaderEx.Create(sr, null, path))
            {
                _ilcType o = null;
                try
                {
                    o = _ilcType.Deserialize(xr);
                    // Content left after the root element is recorded as a not-fully-parsed
                    // problem rather than ignored.
                    if (!xr.EOF)
                        xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (Exception ex)
                {
                    // An exception thrown while parsing joins the collected ones instead of
                    // escaping directly, so ThrowExceptionsIfAny reports it together with any
                    // earlier problems.
                    xr.AddException(ex);
                }
                xr.ThrowExceptionsIfAny();
                return o;
            }
        }
        
        /// <summary>
        /// Encodes the text as UTF-8 bytes and parses those through the stream overload.
        /// </summary>
        public static _ilcType Deserialize(string s)
        {
            return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
        }
        
        /// <summary>
        /// Opens the file and parses it synchronously; the stream is closed whether parsing returns
        /// or throws.
        /// </summary>
        public static _ilcType DeserializeFromFile(string path)
        {
            using (FileStream sr = File.OpenRead(path))
            {
                return Deserialize(sr, null);
            }
        }

        /// <summary>
        /// Only the file read is asynchronous: the whole file is copied into memory first and then
        /// parsed synchronously from that copy.
        /// </summary>
        public static async Task<_ilcType> DeserializeFromFileAsync(string path)
        {
            using (var ms = new MemoryStream())
            {
                using (FileStream sr = File.OpenRead(path))
                {
                    await sr.CopyToAsync(ms);
                    // Rewinds the copy, since CopyToAsync leaves the position at the end and
                    // parsing would otherwise see no data.
                    ms.Position = 0;
                    return Deserialize(ms, null);
                }
            }
        }

        /// <summary>
        /// True only when the reader sits on a start element with the given local name and
        /// namespace; parent parsers use it to decide whether to read one more item.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
        }
        
        /// <summary>
        /// Validates this object and its children into ctx. With anonymous true, path gets this
        /// element's step and the index argument is replaced by a counter from ctx;
        /// calledFromDerived skips the before and after hooks so a derived type can run them once
        /// itself.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            
            if (anonymous)
            {
                // Example: with path "r" and a counter value of 0, path becomes
                // "r/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ilc}ilc[1]", since the shown index is one more
                // than the counter.
                index = ctx.GetCountOfElementAndIncrement("Q{urn:cz-mzcr:ns:dasta:ds4:ds_ilc}ilc");
                path = (path == null ? "" : path + "/") + 
                       "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ilc}ilc" +
                       (index.HasValue ? "[" + (index+1) + "]" : "");
            }
            
            // Children are checked before ctx.Validate runs the final hook for this object.
            ValidateLc(ctx, path);
            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }

        /// <summary>poznámky: 1. může být sdělováno více číselníků různých typů 2. viz <a href="https://www.dastacr.cz/dasta/hypertext/DSBDJ.htm#lc_pozn">lc - poznámky</a></summary>
        public void ValidateLc(ValidationContext ctx, string path = null)
        {
            // At least one lc is required; null and an empty list both give a single Required
            // violation at path plus "/…lc".
            if (lc != null && lc.Count()>0)
            {
                int i = 0;
                foreach (var e in lc)
                {
                    // i is incremented inside the path expression, so the first item gets path
                    // index [1] while the index argument i-1 is 0; items are passed anonymous
                    // false so they keep this path instead of building their own.
                    e.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ilc}lc" + "[" + (++i) + "]", false, false, i-1);
                }
            }
            else ctx.AddViolation(new SchemaViolation(path + "/" + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ilc}lc", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ilc-4.01.28.xsd", XsdLineNr = 15 });
        }

        [XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public BlockType Block { get; set; }

        /// <summary>
        /// Created on first read and then reused, so this getter never returns null.
        /// </summary>
        [XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public AccessControl AccessControl
        {
           get 
           {
               return _AccessControl ?? (_AccessControl = new AccessControl());
           }
        }

        [XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public AccessControl AccessControlPrev
        {
           // A separate lazily created instance, independent of AccessControl.
           get 
           {
               return _AccessControlPrev ?? (_AccessControlPrev = new AccessControl());
           }
        }

        private AccessControl _AccessControl;
        private AccessControl _AccessControlPrev;

        
        /// <summary>
        /// Applies one change of the kind GetActions produces. Only the path "lc" is handled, and
        /// only insert and delete kinds; any other path or kind returns without change.
        /// </summary>
        public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action)
        {
            // A null path becomes empty, so the length check below simply fails.
            string path = action.Path ?? "";
            
            // Character comparison equal in effect to path == "lc".
            if (path.Length == 2 && path[0] == 'l' && path[1] == 'c')
            {
                if (action.ActionKind == "insert")
                {
                    // Appends the action's values; lc must be non-null here, which holds after the
                    // parameterless constructor or Deserialize.
                    lc.AddRange(action.GetValues<_lcType>());
                    return;
                }
                if (action.ActionKind == "delete")
                { 
                    // The record to delete is taken from the first value held in the action's
                    // previous value.
                    var val = (_lcType)action.PrevValue._choice_0.AnyValue[0];
                    // The item is found by content: it matches when diffing it against the old
                    // value produces no actions. Single throws when no item or more than one item
                    // matches, so of two identical records neither can be removed this way.
                    var o = lc.Single(p => p.GetActions(new ActionsContext(), val).Count == 0);
                    lc.Remove(o);
                    return;
                }
            }

        }

        /// <summary>
        /// Untyped entry for IVersioned; the cast throws InvalidCastException for an object of
        /// another type, and a null stays null.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
        {
            return GetActions(ctx, (_ilcType)newVersion);
        }

        /// <summary>
        /// Lists the changes that turn this object into newVersion. A null newVersion means this
        /// object is new: a create action is emitted, followed by the diff from a blank instance to
        /// this one, so every member is reported as added.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, _ilcType newVersion)
        {
            var actions = new List<DocumentAction>();
            var prev = this;
            if (newVersion == null)
            {
                // The blank instance is built without defaults, so its lc is null and each lc item
                // of this object shows up in the diff.
                prev = new _ilcType(false);
                newVersion = this;
                actions.AddCreateAction(this);
                actions.AddRange(prev.GetActions(ctx, newVersion));
                return actions;
            }

            // Collection diff on lc with prev first; ProcessDocumentAction handles the resulting
            // "lc" path for insert and delete.
            actions.AddObjectCollectionUpdate(ctx, "lc", prev.lc, newVersion.lc);
            
            return actions;
        }
        
        /// <summary>poznámky: 1. může být sdělováno více číselníků různých typů 2. viz <a href="https://www.dastacr.cz/dasta/hypertext/DSBDJ.htm#lc_pozn">lc - poznámky</a></summary>
        [XmlElement(ElementName = "lc")]
        [DataMember (Name="lc")]
        [Field (Label = @"laboratorní číselník", MinOccurs = 1, MaxOccurs = Int32.MaxValue, Description = @"poznámky: 1. může být sdělováno více číselníků různých typů 2. viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSBDJ.htm#lc_pozn"">lc - poznámky</a>", Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ilc:_ilcType:lc", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ilc-4.01.28.xsd")]
        public BindingList<_lcType> lc
        {
            get
            {
                return _lc;
            }
            set
            {
                // Reassigning the same list instance does nothing, so handlers are not attached
                // twice.
                if (!object.ReferenceEquals(value, _lc))
                {
                    this._lc = value;
                    if (value != null)
                    {
                        // Items already in the list get this object as parent; items added later
                        // are caught by the handler below.
                        foreach (var e in value)
                        {
                            e.__Parent = this;
                        }
                        // The handler reads through the property, which now returns the new list.
                        // It forwards every list change, removals and edits included, to
                        // NotifyListener under the name "lc", but does not raise PropertyChanged.
                        lc.ListChanged += (sender, e) =>
                        {
                            // anchor all items added through BindingList API
                            if (e.ListChangedType == ListChangedType.ItemAdded && lc[e.NewIndex] != null)
                            {
                                lc[e.NewIndex].__Parent = this;
                            }
                            this.NotifyListener(new PropertyChangedEventArgs("lc"));
                        };
                    }
                    // Raised after the list is stored and hooked, and also when the new value is
                    // null.
                    this.NotifyPropertyChanged("lc");
                }
            }
        }
        /// <summary>
        /// Backing field; writing it directly skips parent linking and notification.
        /// </summary>
        protected BindingList<_lcType> _lc;

        /// <summary>
        /// Owner of this object, set by the owner's setters; a root built directly keeps null.
        /// </summary>
        [XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [XmlElement(ElementName = "__Parent")]
        [DataMember (Name="__Parent")]
        [Field (Required = true, Optional = false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ilc:_ilcType:__Parent")]
        public object __Parent { get; set; }
       
        /// <summary>
        /// Deep copy into dest. ctx.DestInstances records each target; if dest is already there,
        /// the copy has run or is running, so it is returned at once, which stops cycles and keeps
        /// shared targets single.
        /// </summary>
        public _ilcType CopyTo(_ilcType dest, MappingContext ctx)
        {
            if (!ctx.DestInstances.Add(dest)) return dest;
             // Each lc item is copied into the instance ctx.GetInstance gives for it, so an item
             // reached twice maps to one target. With a null or empty source list, dest keeps its
             // own lc.
             if (lc != null && lc.Any()) dest.lc = lc.Select(o => o.CopyTo(ctx.GetInstance<_lcType>(o), ctx)).ToBindingList();
            // AfterCopy runs only after the children are copied.
            ctx.AfterCopy(this, dest);
            return dest;
        }

        /// <summary>
        /// Uses a fresh context per call, so no targets are shared with other copies; the new root
        /// already has an empty lc, which is replaced only if this one has items.
        /// </summary>
        public object Clone()
        {
            return CopyTo(new _ilcType(), new MappingContext());
        }

        /// <summary>
        /// Only scalar members are copied here, and this type has none, so dest comes back
        /// unchanged.
        /// </summary>
        public _ilcType CopyToAtomic(_ilcType dest)
        {
            return dest;
        }

        /// <summary>
        /// Joins the text of each lc item with ", "; empty parts are dropped, so an empty or null
        /// list gives an empty string.
        /// </summary>
        public override string ToString()
        {
            var items = new [] {
                
                lc == null ? "" : lc.Select(o => "" + o).Join(", "),
            };

            return items.Where(o => o != "").Join(", ");
        }
       
        
        /// <summary>
        /// Builds a display tree for this object. A given _n is filled in place, otherwise a node
        /// named "_ilcType" is made; a missing ctx becomes a new MappingContextBase.
        /// </summary>
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, INodeMap ctx = null)
        {
            if (ctx == null) ctx = new MappingContextBase(); 
            if (_n == null) _n = new obvaRel.Xsd.Node { Name = "_ilcType" };
            
            obvaRel.Xsd.Node sn;
            // If this object already has a node in ctx, that node's children are copied into _n
            // instead of walking the object again, which keeps shared and cyclic references from
            // recursing forever.
            if (ctx.TryGetNode(this, out sn)) { _n.AddChildrenFromTypeNode(sn); return _n; }
            // Registered before the children are visited, so a child that leads back here finds
            // the node.
            ctx.AddNode(this, _n); 
             if (lc != null)
            {
                var i = 0;
                // Only items that implement ITree produce child nodes; i counts those alone, so
                // Index is the position among emitted nodes.
                foreach (var o in lc.OfType<ITree>())
                {
                    _n.Add(
						o.ToNode(new obvaRel.Xsd.Node{ Name = "lc", Label = "laboratorní číselník", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSBDK.htm", Description = "poznámky: 1. může být sdělováno více číselníků různých typů 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDJ.htm#lc_pozn\">lc - poznámky</a>", ValueObj = o, Index = i, MinOccurs = 1, MaxOccurs = Int32.MaxValue }, ctx)
                    );
                    i += 1;
                }
            }
            
            // Set last, linking the finished node back to this object.
            _n.ValueObj = this;

            return _n;
        }

    /// <summary>
    /// One code-list record: five string attributes, a priloha element that validation requires,
    /// and zero or more int_pril elements. Attributes are in no namespace, and child elements share
    /// the record's namespace.
    /// </summary>
    [DataContract(Name = "_lcType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_ilc")]
    [Field (Label = @"*lc - číselník", Description = @"Sdělení jednoho nebo více záznamů z příslušného číselníku nebo číselníku celého.", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ilc:_ilcType:_lcType", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ilc-4.01.28.xsd")]
    public class _lcType : INativeSerializable, IValidatable, IVersioned<_lcType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
    {
        /// <summary>
        /// Creates an empty int_pril list and then, through InitDefaults, a new priloha, so a fresh
        /// record already holds the required element.
        /// </summary>
        public _lcType()
        {
            this.int_pril = new BindingList<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.int_prilType>();
            InitDefaults();
        }

        /// <summary>
        /// Without defaults both priloha and int_pril stay null; GetActions uses this for its blank
        /// record.
        /// </summary>
        public _lcType(bool initDefaults)
        {
            if (initDefaults) InitDefaults();
        }

        public virtual void InitDefaults()
        {
            // Assigned through the property, so the new object gets this record as parent.
            this.priloha = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.prilohaType();
        }

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Same pattern as the owner type: subscriber errors are traced and NotifyListener still
        /// runs.
        /// </summary>
        protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
        {
            try
            {
                if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.WriteLine(ex.ToString());
            }
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Attributes are written first because an XmlWriter accepts attributes only before child
        /// content; priloha then int_pril is the order Deserialize reads them in.
        /// </summary>
        public virtual void Serialize(XmlWriter xw)
        {
            // Attributes go in the empty namespace; how a null value is written is left to
            // XmlUtil.WriteAttribute.
            XmlUtil.WriteAttribute(xw, typ_s_lc, "typ_s_lc", "");
            XmlUtil.WriteAttribute(xw, vyznam, "vyznam", "");
            XmlUtil.WriteAttribute(xw, verze_puv, "verze_puv", "");
            XmlUtil.WriteAttribute(xw, verze_akt, "verze_akt", "");
            XmlUtil.WriteAttribute(xw, ciselnik, "ciselnik", "");
            XmlUtil.WriteSerializableElement(xw, priloha, "priloha", "urn:cz-mzcr:ns:dasta:ds4:ds_ilc");
                if (int_pril != null)
                    foreach (var item in int_pril)
                        XmlUtil.WriteSerializableElement(xw, item, "int_pril", "urn:cz-mzcr:ns:dasta:ds4:ds_ilc");
        }

        public virtual void SerializeAsElement(System.Xml.XmlWriter xw)
        {
            xw.WriteStartElement("_lcType", "urn:cz-mzcr:ns:dasta:ds4:ds_ilc");
            this.Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>
        /// Reads a record element: checks every attribute against the five known names, reads their
        /// values, then reads the priloha and int_pril children in that order.
        /// </summary>
        public static _ilcType._lcType Deserialize(XmlReaderEx xr)
        {
            if (xr.MoveToFirstAttribute())
            {
                // Keys are namespace + ":" + local name; these attributes have no namespace, so
                // typ_s_lc becomes ":typ_s_lc".
                var knownAttributes = new HashSet<string>(new []{":typ_s_lc", ":vyznam", ":verze_puv", ":verze_akt", ":ciselnik"});
                do
                {
                    // Namespace declarations and XML Schema instance attributes are allowed
                    // besides the known names; each other attribute is reported and parsing goes
                    // on.
                    if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/"
                        && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" 
                        && !knownAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName))
                    {
                        xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ilc-4.01.28.xsd", XsdLineNr = 15 });
                    }
                } while (xr.MoveToNextAttribute());
            }

            var o = new _ilcType._lcType();
            // Each attribute is read only when present, inside xr.Try together with its schema
            // location; a missing attribute leaves the property null, which the Validate checks
            // report later.
            if (xr.MoveToAttribute("typ_s_lc", "")) xr.Try(() => o.typ_s_lc = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ilc-4.01.28.xsd", 21);
            if (xr.MoveToAttribute("vyznam", "")) xr.Try(() => o.vyznam = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ilc-4.01.28.xsd", 22);
            if (xr.MoveToAttribute("verze_puv", "")) xr.Try(() => o.verze_puv = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ilc-4.01.28.xsd", 23);
            if (xr.MoveToAttribute("verze_akt", "")) xr.Try(() => o.verze_akt = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ilc-4.01.28.xsd", 24);
            if (xr.MoveToAttribute("ciselnik", "")) xr.Try(() => o.ciselnik = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ilc-4.01.28.xsd", 25);
            // Returns to the element after the attributes have been read.
            xr.MoveToElement();

            if (!xr.IsEmptyElement)
            {
                int d = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();

                    // priloha is optional to the parser: if the first child is not a priloha
                    // element, the default priloha from the constructor stays, so ValidatePriloha
                    // does not see a missing element as null.
                    if (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.prilohaType.CanDeserialize(xr, "priloha", "urn:cz-mzcr:ns:dasta:ds4:ds_ilc")) o.priloha = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.prilohaType.Deserialize(xr);
                     // Same fresh-list pattern as lc: int_pril items are gathered and assigned
                     // once, replacing the constructor's empty list, so each item gets this record
                     // as parent.
                     var _int_pril = new System.ComponentModel.BindingList<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.int_prilType>();
                     while (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.int_prilType.CanDeserialize(xr, "int_pril", "urn:cz-mzcr:ns:dasta:ds4:ds_ilc")) 
                     {
                          _int_pril.Add(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.int_prilType.Deserialize(xr));
                     }  
                     o.int_pril = _int_pril;
                // Any other node before the end tag is reported and skipped up to this element's
                // end tag at depth d.
                if (xr.NodeType != System.Xml.XmlNodeType.EndElement)
                {
                    xr.AddException(new UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ilc-4.01.28.xsd", XsdLineNr = 15 });
                    while (xr.Read() && xr.Depth != d);
                }
            }
            else xr.ObjectParsingStart(o);

            // Steps past the end tag or the empty element.
            xr.Read();

            xr.ObjectParsingEnd(o);
            return o;
        }

        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
        }
        
        /// <summary>
        /// Checks children and then attributes under the given path. Unlike the owner type, this
        /// method never appends its own step to path, so the caller passes a path that already
        /// names the record.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            
            // Each check adds violations to ctx and carries on, so one call reports every problem
            // found.
            ValidatePriloha(ctx, path);
            ValidateInt_pril(ctx, path);

            // Attribute violations use path plus "[@name]", e.g.
            // "…/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ilc}lc[1][@vyznam]".
            ValidateTyp_s_lc(ctx, path);
            ValidateVyznam(ctx, path);
            ValidateVerze_puv(ctx, path);
            ValidateVerze_akt(ctx, path);
            ValidateCiselnik(ctx, path);
            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }

        /// <summary>poznámky: kde je uložen vlastní obsah v přílohovém externím souboru</summary>
        public void ValidatePriloha(ValidationContext ctx, string path = null)
        {
            // A present priloha is validated under ".../priloha" with index 0; a null one is a
            // Required violation.
            if (priloha != null)
            {
                priloha.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ilc}priloha", false, false, 0);
            }
            else ctx.AddViolation(new SchemaViolation(path + "/" + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ilc}priloha", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ilc-4.01.28.xsd", XsdLineNr = 18 });
        }

        public void ValidateInt_pril(ValidationContext ctx, string path = null)
        {
            // int_pril may be null or empty with no violation; present items get 1-based path
            // indexes and 0-based index arguments, as in ValidateLc.
            if (int_pril != null && int_pril.Count()>0)
            {
                int i = 0;
                foreach (var e in int_pril)
                {
                    e.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ilc}int_pril" + "[" + (++i) + "]", false, false, i-1);
                }
            }
        }

        /// <summary>poznámky: co se sděluje a jak sdělení zpracovat</summary>
        public void ValidateTyp_s_lc(ValidationContext ctx, string path = null)
        {
            // null gives Required; any value outside N, O, A and B gives Enumeration, e.g. "n"
            // fails because the comparison is case-sensitive.
            if (typ_s_lc != null) { 
               if (!new string[] {"N", "O", "A", "B"}.Contains(typ_s_lc ?? "")) ctx.AddViolation(new SchemaViolation(path + "[@typ_s_lc]", "Enumeration", "new []{\"N\", \"O\", \"A\", \"B\"}", typ_s_lc, typ_s_lc) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ilc-4.01.28.xsd", XsdLineNr = 21 }); 
            } else ctx.AddViolation(new SchemaViolation(path + "[@typ_s_lc]", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ilc-4.01.28.xsd", XsdLineNr = 21 });
        }
        
        /// <summary>poznámky: významnost sdělení (jak s ním nakládat)</summary>
        public void ValidateVyznam(ValidationContext ctx, string path = null)
        {
            // Same rule as typ_s_lc with six allowed codes; an empty string is present but not in
            // the set, so it fails Enumeration rather than Required.
            if (vyznam != null) { 
               if (!new string[] {"UNR", "UNM", "ULR", "ULM", "JXP", "JXF"}.Contains(vyznam ?? "")) ctx.AddViolation(new SchemaViolation(path + "[@vyznam]", "Enumeration", "new []{\"UNR\", \"UNM\", \"ULR\", \"ULM\", \"JXP\", \"JXF\"}", vyznam, vyznam) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ilc-4.01.28.xsd", XsdLineNr = 22 }); 
            } else ctx.AddViolation(new SchemaViolation(path + "[@vyznam]", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ilc-4.01.28.xsd", XsdLineNr = 22 });
        }
        
        /// <summary>pokyny: viz <a href="https://www.dastacr.cz/dasta/hypertext/DSBDK.htm#verze_puv_pok">verze_puv - pokyny</a></summary>
        public void ValidateVerze_puv(ValidationContext ctx, string path = null)
        {
            // Required, and must be exactly three pairs of digits joined by dots: "12.34.56"
            // passes, while "1.2.3" and "12.34.567" fail.
            if (verze_puv != null) { 
               var validatedVal = verze_puv ?? "";
            if (!Regex.IsMatch(validatedVal, @"^([0-9]{2}\.[0-9]{2}\.[0-9]{2})$", RegexOptions.Singleline)) 
                    ctx.AddViolation(new SchemaViolation(path + "[@verze_puv]", "Pattern", "@\"^([0-9]{2}\\.[0-9]{2}\\.[0-9]{2})$\"", verze_puv, verze_puv) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ilc-4.01.28.xsd", XsdLineNr = 23 }); 
            } else ctx.AddViolation(new SchemaViolation(path + "[@verze_puv]", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ilc-4.01.28.xsd", XsdLineNr = 23 });
        }

        /// <summary>poznámky: viz <a href="https://www.dastacr.cz/dasta/hypertext/DSBDK.htm#verze_akt_pozn">verze_akt - poznámky</a></summary>
        public void ValidateVerze_akt(ValidationContext ctx, string path = null)
        {
            // Same pattern as verze_puv, but a null value gives no violation, as this attribute is
            // optional.
            if (verze_akt != null) { 
               var validatedVal = verze_akt ?? "";
            if (!Regex.IsMatch(validatedVal, @"^([0-9]{2}\.[0-9]{2}\.[0-9]{2})$", RegexOptions.Singleline)) 
                    ctx.AddViolation(new SchemaViolation(path + "[@verze_akt]", "Pattern", "@\"^([0-9]{2}\\.[0-9]{2}\\.[0-9]{2})$\"", verze_akt, verze_akt) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ilc-4.01.28.xsd", XsdLineNr = 24 }); 
            } 
        }

        /// <summary>pokyny: jednoznačná identifikace poznámky: viz <a href="https://www.dastacr.cz/dasta/hypertext/DSBDK.htm#ciselnik_pozn">ciselnik - poznamky</a></summary>
        public void ValidateCiselnik(ValidationContext ctx, string path = null)
        {
            // Required, with a length of 1 to 20 characters: "" gives MinLength, a 21-character
            // name gives MaxLength, and a 20-character name passes.
            if (ciselnik != null) { 
               if ((ciselnik ?? "").Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@ciselnik]", "MinLength", "1", (ciselnik ?? "").Length, ciselnik) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ilc-4.01.28.xsd", XsdLineNr = 25 }); 
               if ((ciselnik ?? "").Length > 20) ctx.AddViolation(new SchemaViolation(path + "[@ciselnik]", "MaxLength", "20", (ciselnik ?? "").Length, ciselnik) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ilc-4.01.28.xsd", XsdLineNr = 25 }); 
            } else ctx.AddViolation(new SchemaViolation(path + "[@ciselnik]", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ilc-4.01.28.xsd", XsdLineNr = 25 });
        }

        [XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public BlockType Block { get; set; }

        /// <summary>
        /// Created on first read like the owner type's, so the getter never returns null.
        /// </summary>
        [XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public AccessControl AccessControl
        {
           get 
           {
               return _AccessControl ?? (_AccessControl = new AccessControl());
           }
        }

        [XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public AccessControl AccessControlPrev
        {
           get 
           {
               return _AccessControlPrev ?? (_AccessControlPrev = new AccessControl());
           }
        }

        private AccessControl _AccessControl;
        private AccessControl _AccessControlPrev;

        
        /// <summary>
        /// Applies one change to this record. Paths are matched character by character, with the v…
        /// names grouped under their first letter, which amounts to comparing with "priloha",
        /// "int_pril", "typ_s_lc", "vyznam", "verze_puv", "verze_akt" and "ciselnik"; an unknown
        /// path returns without change.
        /// </summary>
        public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action)
        {
            string path = action.Path ?? "";
            
            // priloha handles delete, set and update; any other kind throws, while the other paths
            // ignore kinds they do not handle.
            if (path.Length == 7 && path[0] == 'p' && path[1] == 'r' && path[2] == 'i' && path[3] == 'l' && path[4] == 'o' && path[5] == 'h' && path[6] == 'a')
            {
                if (action.ActionKind == "delete")
                {
                    priloha = null;
                    return;
                }
                if (action.ActionKind == "set")
                {
                    // set replaces the object through the setter, so the new priloha gets this
                    // record as parent.
                    priloha = action.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.prilohaType>();
                    return;
                }
                if (action.ActionKind == "update")
                {
                    // update changes the existing priloha in place from the child blocks, so
                    // priloha must be non-null here.
                    action.ChildBlocks.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.prilohaType>(priloha);
                    return;
                }
                throw new Exception("Invalid action kind: " + action.ActionKind);
            }
            // int_pril works like lc in the owner type: insert appends values, and delete removes
            // the single item whose diff with the previous value is empty, with Single throwing on
            // zero or several matches.
            if (path.Length == 8 && path[0] == 'i' && path[1] == 'n' && path[2] == 't' && path[3] == '_' && path[4] == 'p' && path[5] == 'r' && path[6] == 'i' && path[7] == 'l')
            {
                if (action.ActionKind == "insert")
                {
                    int_pril.AddRange(action.GetValues<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.int_prilType>());
                    return;
                }
                if (action.ActionKind == "delete")
                { 
                    var val = (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.int_prilType)action.PrevValue._choice_0.AnyValue[0];
                    var o = int_pril.Single(p => p.GetActions(new ActionsContext(), val).Count == 0);
                    int_pril.Remove(o);
                    return;
                }
            }
            // Attribute paths take the new string from the action value whatever the action kind.
            if (path.Length == 8 && path[0] == 't' && path[1] == 'y' && path[2] == 'p' && path[3] == '_' && path[4] == 's' && path[5] == '_' && path[6] == 'l' && path[7] == 'c')
            {
                typ_s_lc = action.Value._choice_0.StringValue;
                return;
            }
            // vyznam and both verze_ names start with 'v', so that letter is checked once before
            // the rest.
            if (path.Length >= 1 && path[0] == 'v')
            {
                if (path.Length == 6 && path[1] == 'y' && path[2] == 'z' && path[3] == 'n' && path[4] == 'a' && path[5] == 'm')
                {
                    vyznam = action.Value._choice_0.StringValue;
                    return;
                }
                // "verze_" is the shared prefix; the last three characters choose between
                // verze_puv and verze_akt.
                if (path.Length >= 6 && path[1] == 'e' && path[2] == 'r' && path[3] == 'z' && path[4] == 'e' && path[5] == '_')
                {
                    if (path.Length == 9 && path[6] == 'p' && path[7] == 'u' && path[8] == 'v')
                    {
                        verze_puv = action.Value._choice_0.StringValue;
                        return;
                    }
                    if (path.Length == 9 && path[6] == 'a' && path[7] == 'k' && path[8] == 't')
                    {
                        verze_akt = action.Value._choice_0.StringValue;
                        return;
                    }
                }
            }
            if (path.Length == 8 && path[0] == 'c' && path[1] == 'i' && path[2] == 's' && path[3] == 'e' && path[4] == 'l' && path[5] == 'n' && path[6] == 'i' && path[7] == 'k')
            {
                ciselnik = action.Value._choice_0.StringValue;
                return;
            }

        }

        /// <summary>
        /// Cast wrapper for IVersioned; an object of another type throws InvalidCastException.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
        {
            return GetActions(ctx, (_ilcType._lcType)newVersion);
        }

        /// <summary>
        /// Lists the changes from this record to newVersion: an object update for priloha, a
        /// collection update for int_pril, and a simple update with old and new value for each
        /// differing attribute. A null newVersion emits a create action followed by a diff from a
        /// blank record.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, _ilcType._lcType newVersion)
        {
            var actions = new List<DocumentAction>();
            var prev = this;
            if (newVersion == null)
            {
                // The blank record has no defaults, so its priloha and int_pril are null, and
                // priloha is also cleared through the setter; the diff therefore reports this
                // record's priloha as new.
                prev = new _ilcType._lcType(false);
                prev.priloha = null;
                newVersion = this;
                actions.AddCreateAction(this);
                actions.AddRange(prev.GetActions(ctx, newVersion));
                return actions;
            }

            // Skipped only when both sides are null; when one side is null, AddObjectUpdate
            // receives that null.
            if (prev.priloha != null || newVersion.priloha != null) actions.AddObjectUpdate(ctx, "priloha", prev.priloha, newVersion.priloha);
            actions.AddObjectCollectionUpdate(ctx, "int_pril", prev.int_pril, newVersion.int_pril);
            // Strings compare by value, so a change from null to "" counts as a change.
            if (prev.typ_s_lc != newVersion.typ_s_lc) actions.AddUpdate("typ_s_lc", prev.typ_s_lc, newVersion.typ_s_lc);
            if (prev.vyznam != newVersion.vyznam) actions.AddUpdate("vyznam", prev.vyznam, newVersion.vyznam);
            if (prev.verze_puv != newVersion.verze_puv) actions.AddUpdate("verze_puv", prev.verze_puv, newVersion.verze_puv);
            if (prev.verze_akt != newVersion.verze_akt) actions.AddUpdate("verze_akt", prev.verze_akt, newVersion.verze_akt);
            if (prev.ciselnik != newVersion.ciselnik) actions.AddUpdate("ciselnik", prev.ciselnik, newVersion.ciselnik);
            
            return actions;
        }
        
        /// <summary>poznámky: kde je uložen vlastní obsah v přílohovém externím souboru</summary>
        [XmlElement(ElementName = "priloha")]
        [DataMember (Name="priloha")]
        [Field (Label = @"vlastni obsah číselníku (nebo jeho deklarované části) v přílohovém externím souboru", Description = @"poznámky: kde je uložen vlastní obsah v přílohovém externím souboru", Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ilc:_ilcType:_lcType:priloha", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ilc-4.01.28.xsd")]
        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.prilohaType priloha
        {
            get
            {
                return _priloha;
            }
            set
            {
                // The same instance means no change and no event; a new object gets this record as
                // parent, and the object it replaces keeps its own __Parent.
                if (!object.ReferenceEquals(value, _priloha))
                {
                    this._priloha = value;
                    if (value != null)
                    {
                            value.__Parent=this; 
                    }
                    this.NotifyPropertyChanged("priloha");
                }
            }
        }
        protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.prilohaType _priloha;
        
        [XmlElement(ElementName = "int_pril")]
        [DataMember (Name="int_pril")]
        [Field (Label = @"interní příloha", Description = @"", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ilc:_ilcType:_lcType:int_pril", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ilc-4.01.28.xsd")]
        public BindingList<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.int_prilType> int_pril
        {
            get
            {
                return _int_pril;
            }
            set
            {
                // Same pattern as lc in the owner type: a new list instance has its items parented
                // and a change handler attached.
                if (!object.ReferenceEquals(value, _int_pril))
                {
                    this._int_pril = value;
                    if (value != null)
                    {
                        foreach (var e in value)
                        {
                            e.__Parent = this;
                        }
                        // Items added later through the list get this record as parent, and every
                        // list change is forwarded under "int_pril" without raising
                        // PropertyChanged.
                        int_pril.ListChanged += (sender, e) =>
                        {
                            // anchor all items added through BindingList API
                            if (e.ListChangedType == ListChangedType.ItemAdded && int_pril[e.NewIndex] != null)
                            {
                                int_pril[e.NewIndex].__Parent = this;
                            }
                            this.NotifyListener(new PropertyChangedEventArgs("int_pril"));
                        };
                    }
                    this.NotifyPropertyChanged("int_pril");
                }
            }
        }
        protected BindingList<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.int_prilType> _int_pril;

        [XmlAttribute(AttributeName = "typ_s_lc")]
        [DataMember (Name="typ_s_lc")]
        [Field (Label = @"typ sdělení", Enumeration = new string[]{@"N", @"O", @"A", @"B"}, Description = @"poznámky: co se sděluje a jak sdělení zpracovat", Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ilc:_ilcType:_lcType:typ_s_lc", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ilc-4.01.28.xsd")]
        public string typ_s_lc
        {
            get
            {
                return _typ_s_lc;
            }
            set
            {
                // Strings compare by value, so assigning an equal string raises no events.
                if (value != _typ_s_lc)
                {
                    this._typ_s_lc = value;
                    this.NotifyPropertyChanged("typ_s_lc");
                    // typ_s_lc_RefResolver is computed from this field, so its change is announced
                    // as well.
                    this.NotifyPropertyChanged("typ_s_lc_RefResolver");
                }
            }
        }
        protected string _typ_s_lc;
        
        /// <summary>poznámky: významnost sdělení (jak s ním nakládat)</summary>
        [Field (Label = @"významnost a obsah sdělení", Enumeration = new string[]{@"UNR", @"UNM", @"ULR", @"ULM", @"JXP", @"JXF"}, Description = @"poznámky: významnost sdělení (jak s ním nakládat)", Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ilc:_ilcType:_lcType:vyznam", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ilc-4.01.28.xsd")]
        [XmlAttribute(AttributeName = "vyznam")]
        [DataMember (Name="vyznam")]
        public string vyznam
        {
            get
            {
                return _vyznam;
            }
            set
            {
                if (value != _vyznam)
                {
                    this._vyznam = value;
                    this.NotifyPropertyChanged("vyznam");
                    // vyznam_RefResolver is computed from this field, so it is announced too.
                    this.NotifyPropertyChanged("vyznam_RefResolver");
                }
            }
        }
        protected string _vyznam;
        
        /// <summary>pokyny: viz <a href="https://www.dastacr.cz/dasta/hypertext/DSBDK.htm#verze_puv_pok">verze_puv - pokyny</a></summary>
        [XmlAttribute(AttributeName = "verze_puv")]
        [DataMember (Name="verze_puv")]
        [Field (Label = @"číslo verze číselníku, který byl aktualizován", Pattern = "^([0-9]{2}\\.[0-9]{2}\\.[0-9]{2})$", Description = @"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSBDK.htm#verze_puv_pok"">verze_puv - pokyny</a>", Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ilc:_ilcType:_lcType:verze_puv", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ilc-4.01.28.xsd")]
        public string verze_puv
        {
            get
            {
                return _verze_puv;
            }
            set
            {
                if (value != _verze_puv)
                {
                    this._verze_puv = value;
                    this.NotifyPropertyChanged("verze_puv");
                }
            }
        }
        protected string _verze_puv;
        
        /// <summary>poznámky: viz <a href="https://www.dastacr.cz/dasta/hypertext/DSBDK.htm#verze_akt_pozn">verze_akt - poznámky</a></summary>
        [XmlAttribute(AttributeName = "verze_akt")]
        [DataMember (Name="verze_akt")]
        [Field (Label = @"číslo verze číselníku po jeho aktualizaci", Pattern = "^([0-9]{2}\\.[0-9]{2}\\.[0-9]{2})$", Description = @"poznámky: viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSBDK.htm#verze_akt_pozn"">verze_akt - poznámky</a>", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ilc:_ilcType:_lcType:verze_akt", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ilc-4.01.28.xsd")]
        public string verze_akt
        {
            get
            {
                return _verze_akt;
            }
            set
            {
                if (value != _verze_akt)
                {
                    this._verze_akt = value;
                    this.NotifyPropertyChanged("verze_akt");
                }
            }
        }
        protected string _verze_akt;
        
        /// <summary>pokyny: jednoznačná identifikace poznámky: viz <a href="https://www.dastacr.cz/dasta/hypertext/DSBDK.htm#ciselnik_pozn">ciselnik - poznamky</a></summary>
        [XmlAttribute(AttributeName = "ciselnik")]
        [DataMember (Name="ciselnik")]
        [Field (Label = @"označení číselníku (název číselníku)", MinLength = 1, MaxLength = 20, Description = @"pokyny: jednoznačná identifikace poznámky: viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSBDK.htm#ciselnik_pozn"">ciselnik - poznamky</a>", Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ilc:_ilcType:_lcType:ciselnik", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ilc-4.01.28.xsd")]
        [MaxLength(20)]
        public string ciselnik
        {
            get
            {
                return _ciselnik;
            }
            set
            {
                // The setter does not enforce the 1 to 20 length; only ValidateCiselnik reports
                // it.
                if (value != _ciselnik)
                {
                    this._ciselnik = value;
                    this.NotifyPropertyChanged("ciselnik");
                }
            }
        }
        protected string _ciselnik;

        /// <summary>
        /// Read-only description of the current typ_s_lc code, recomputed on every read; it has no
        /// setter and is kept out of XML.
        /// </summary>
        [XmlElement(ElementName = "typ_s_lc_RefResolver")]
        [DataMember (Name="typ_s_lc_RefResolver")]
        [Field (Required = true, Optional = false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ilc:_ilcType:_lcType:typ_s_lc_RefResolver")]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [XmlIgnore]
        public string typ_s_lc_RefResolver
        {
            get
            {
                // Each of N, O, A and B maps to a fixed description; null or any other value gives
                // null.
                return _typ_s_lc == "N" ? "sdělují se pouze nové záznamy z\u00A0příslušného číselníku" : (_typ_s_lc == "O" ? "sdělují se pouze původní aktualizované nebo opravené záznamy z\u00A0příslušného číselníku" : (_typ_s_lc == "A" ? "varianta N a O společně (aktuální novinky a změny)" : (_typ_s_lc == "B" ? "sděluje se celá množina záznamů z\u00A0příslušného číselníku (tj. sděluje se celý číselník)" : (null))));
            }
        }
        
        /// <summary>
        /// Read-only description of the current vyznam code, built the same way as
        /// typ_s_lc_RefResolver.
        /// </summary>
        [XmlElement(ElementName = "vyznam_RefResolver")]
        [DataMember (Name="vyznam_RefResolver")]
        [Field (Required = true, Optional = false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ilc:_ilcType:_lcType:vyznam_RefResolver")]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [XmlIgnore]
        public string vyznam_RefResolver
        {
            get
            {
                // The six allowed vyznam codes each map to a fixed text; any other value gives
                // null.
                return _vyznam == "UNR" ? "řádný upgrade národních číselníků DS - zpracovat povinně" : (_vyznam == "UNM" ? "mimořádný upgrade národních číselníků DS - zpracovat fakultativně (bude součástí budoucího národního upgrade řádného)" : (_vyznam == "ULR" ? "řádný upgrade lokálních číselníků DS - zpracovat povinně" : (_vyznam == "ULM" ? "mimořádný upgrade lokálních číselníků DS - zpracovat fakultativně (bude součástí budoucího lokálního upgrade řádného)" : (_vyznam == "JXP" ? "sdělení jiných číselníků než oficiálních číselníků DS - zpracovat povinně" : (_vyznam == "JXF" ? "sdělení jiných číselníků než oficiálních číselníků DS - zpracovat fakultativně" : (null))))));
            }
        }

        [XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [XmlElement(ElementName = "__Parent")]
        [DataMember (Name="__Parent")]
        [Field (Required = true, Optional = false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ilc:_ilcType:_lcType:__Parent")]
        public object __Parent { get; set; }
       
        /// <summary>
        /// Deep copy with the same guard as the owner type: a dest already in ctx.DestInstances is
        /// returned as it is. Attributes are copied first, then child objects through
        /// ctx.GetInstance, so a shared child maps to one target.
        /// </summary>
        public _ilcType._lcType CopyTo(_ilcType._lcType dest, MappingContext ctx)
        {
            if (!ctx.DestInstances.Add(dest)) return dest;
            CopyToAtomic(dest);
             // A null source priloha clears dest.priloha, so the copy does not keep the default
             // made by dest's constructor.
             if (priloha != null) dest.priloha = priloha.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.prilohaType>(priloha), ctx); else dest.priloha = null;
             // Unlike priloha, a null or empty int_pril leaves dest's own list in place.
             if (int_pril != null && int_pril.Any()) dest.int_pril = int_pril.Select(o => o.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.int_prilType>(o), ctx)).ToBindingList();
            ctx.AfterCopy(this, dest);
            return dest;
        }

        /// <summary>
        /// Uses a fresh context and a fresh record whose default priloha CopyTo replaces or clears.
        /// </summary>
        public object Clone()
        {
            return CopyTo(new _ilcType._lcType(), new MappingContext());
        }

        /// <summary>
        /// Copies only the five string attributes, through the setters, so dest raises change
        /// events for each value that differs.
        /// </summary>
        public _ilcType._lcType CopyToAtomic(_ilcType._lcType dest)
        {
            dest.typ_s_lc = this.typ_s_lc;
            dest.vyznam = this.vyznam;
            dest.verze_puv = this.verze_puv;
            dest.verze_akt = this.verze_akt;
            dest.ciselnik = this.ciselnik;
            return dest;
        }

        /// <summary>
        /// Joins priloha, the int_pril items and the non-null attributes with ", "; empty parts are
        /// dropped, and a null priloha becomes "" through string concatenation.
        /// </summary>
        public override string ToString()
        {
            var items = new [] {
                
                priloha + "",
                int_pril == null ? "" : int_pril.Select(o => "" + o).Join(", "),
                typ_s_lc ?? "",
                vyznam ?? "",
                verze_puv ?? "",
                verze_akt ?? "",
                ciselnik ?? "",
            };

            return items.Where(o => o != "").Join(", ");
        }
       
        
        /// <summary>
        /// Builds the display tree for this record, with the same reuse and early registration as
        /// the owner type's ToNode.
        /// </summary>
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, INodeMap ctx = null)
        {
            if (ctx == null) ctx = new MappingContextBase(); 
            if (_n == null) _n = new obvaRel.Xsd.Node { Name = "_lcType" };
            
            obvaRel.Xsd.Node sn;
            if (ctx.TryGetNode(this, out sn)) { _n.AddChildrenFromTypeNode(sn); return _n; }
            ctx.AddNode(this, _n); 
             // typ_s_lc and vyznam nodes appear only when set, verze_puv and ciselnik nodes are
             // always added with "" for a null value, and verze_akt appears only when set.
             if (typ_s_lc != null) {
			string o = typ_s_lc; 
		  _n.Add(new obvaRel.Xsd.Node{ Name = "typ_s_lc", Label = "typ sdělení", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSBDK.htm", Description = "poznámky: co se sděluje a jak sdělení zpracovat", Value = (o ?? ""), ValueObj = o, MinOccurs = 1, MaxOccurs = 1 });

            }
									if (vyznam != null) { 
			string o = vyznam; 
		  _n.Add(new obvaRel.Xsd.Node{ Name = "vyznam", Label = "významnost a obsah sdělení", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSBDK.htm", Description = "poznámky: významnost sdělení (jak s ním nakládat)", Value = (o ?? ""), ValueObj = o, MinOccurs = 1, MaxOccurs = 1 });
	

            }
	 _n.Add(new obvaRel.Xsd.Node{ Name = "verze_puv", Label = "číslo verze číselníku, který byl aktualizován", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSBDK.htm", Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDK.htm#verze_puv_pok\">verze_puv - pokyny</a>", Value = (verze_puv ?? ""), ValueObj = verze_puv, MinOccurs = 1, MaxOccurs = 1 });
		
									if (verze_akt != null) _n.Add(new obvaRel.Xsd.Node{ Name = "verze_akt", Label = "číslo verze číselníku po jeho aktualizaci", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSBDK.htm", Description = "poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDK.htm#verze_akt_pozn\">verze_akt - poznámky</a>", Value = (verze_akt ?? ""), ValueObj = verze_akt, MinOccurs = 0, MaxOccurs = 1 });
	 _n.Add(new obvaRel.Xsd.Node{ Name = "ciselnik", Label = "označení číselníku (název číselníku)", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSBDK.htm", Description = "pokyny: jednoznačná identifikace poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDK.htm#ciselnik_pozn\">ciselnik - poznamky</a>", Value = (ciselnik ?? ""), ValueObj = ciselnik, MinOccurs = 1, MaxOccurs = 1 });
				                // priloha gets a subtree only when present; int_pril items are
				                // indexed among the ITree items alone.
				                if (priloha != null) _n.Add(priloha.ToNode(new obvaRel.Xsd.Node{ Name = "priloha", Label = @"vlastni obsah číselníku (nebo jeho deklarované části) v přílohovém externím souboru", DocUrl = @"https://www.dastacr.cz/dasta/hypertext/DSACV.htm", Description = @"poznámky: kde je uložen vlastní obsah v přílohovém externím souboru", ValueObj = priloha, MinOccurs = 1, MaxOccurs = 1 }, ctx));
                				                if (int_pril != null && int_pril.Count > 0) {
                    int i = 0;
                    foreach (var e in int_pril.OfType<ITree>())
                    {
                        _n.Add(e.ToNode(new obvaRel.Xsd.Node{ Name = "int_pril", Label = @"interní příloha", DocUrl = @"https://www.dastacr.cz/dasta/hypertext/WWBLI.htm", ValueObj = e, Index = i, MinOccurs = 0, MaxOccurs = Int32.MaxValue}, ctx));
                        i += 1;
                    }
                }
                                             { 
			// Both resolver nodes are always added; their Value is "" when the code has no
			// description.
			string o = typ_s_lc_RefResolver; 
		  _n.Add(new obvaRel.Xsd.Node{ Name = "typ_s_lc_RefResolver", Label = "typ_s_lc_RefResolver", Value = (o ?? ""), ValueObj = o, MinOccurs = 1, MaxOccurs = 1 });
	

            }
									 { 
			string o = vyznam_RefResolver; 
		  _n.Add(new obvaRel.Xsd.Node{ Name = "vyznam_RefResolver", Label = "vyznam_RefResolver", Value = (o ?? ""), ValueObj = o, MinOccurs = 1, MaxOccurs = 1 });
	

            }
									
            // Set last, linking the finished node back to this record.
            _n.ValueObj = this;

            return _n;
        }
    }
    }
}
