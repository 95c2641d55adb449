/*
 * Maps one XML element type, which has six attributes and a repeating VETA child list, onto an
 * observable object, and moves it between XML, validation, change tracking and a node tree.
 * Deserialize reads the attributes first and then the VETA children. The property setters that
 * receive those values attach each child's __Parent and raise change notifications. Validate walks
 * the children and then checks the required and length rules of each attribute into a
 * ValidationContext. GetActions diffs two instances into DocumentAction entries,
 * ProcessDocumentAction applies such entries back, and ToNode builds a Node tree, reusing nodes
 * for objects its mapping context has already seen.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Diagnostics;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using global::obvaRel.Util;
using global::obvaRel.Xsd;
using global::obvaRel.Xsd.AtomicTypes;

using AccessControlType = obvaRel.Xsd.https___ezprava_net_xsd.AccessControl;
using BlockType = obvaRel.Xsd.https___ezprava_net_xsd.BlockType;
using DocumentActionType = obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType;
using DocumentAction = obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction;

namespace Dasta4.Nclp {
    [global::System.Runtime.Serialization.DataContractAttribute(Name="_nclpexkvType", Namespace="")]
    [global::obvaRel.Util.FieldAttribute(NodeUri="_nclpexkvType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
    public partial class _nclpexkvType : global::obvaRel.Util.INativeSerializable, global::obvaRel.Xsd.IValidatable, global::obvaRel.Xsd.IVersioned<_nclpexkvType>, global::obvaRel.Xsd.IVersioned, global::obvaRel.Xsd.IProcessActions, global::obvaRel.Xsd.ITree, global::System.ComponentModel.INotifyPropertyChanged
 {
        
        /// <summary>
        /// The parameterless constructor starts with an empty VETA list, so a fresh instance has a
        /// non-null VETA; Deserialize later replaces this list through the setter.
        /// </summary>
        public _nclpexkvType() {
            this.VETA = new System.ComponentModel.BindingList<nclpexkvVetaType>();
            this.InitDefaults();
        }
        
        /// <summary>
        /// Unlike the parameterless constructor, this one leaves VETA and every attribute null;
        /// GetActions relies on that to build an empty baseline for a create diff.
        /// </summary>
        public _nclpexkvType(bool initDefaults) {
            if ((initDefaults == true)) {
                this.InitDefaults();
            }
        }
        
        /// <summary>
        /// Empty hook called by both constructors (by the second only when initDefaults is true); a
        /// derived class can override it to set starting values.
        /// </summary>
        public virtual void InitDefaults() {
        }
        
        /// <summary>
        /// Backing delegate for PropertyChanged; the accessors below update it without taking a
        /// lock.
        /// </summary>
        private global::System.ComponentModel.PropertyChangedEventHandler propertyChanged;
        
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            // Lock-free subscribe: combine the current delegate with the new handler and swap it
            // in with CompareExchange. If another thread changed the field between the read and
            // the swap, CompareExchange returns that newer delegate and the loop retries with it,
            // so no concurrent subscription is lost.
            add {
                global::System.ComponentModel.PropertyChangedEventHandler handler2;
                global::System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChanged;
                do {
                    handler2 = handler;
                    global::System.ComponentModel.PropertyChangedEventHandler handler3 = ((global::System.ComponentModel.PropertyChangedEventHandler)(global::System.Delegate.Combine(handler2, value)));
                    handler = global::System.Threading.Interlocked.CompareExchange<global::System.ComponentModel.PropertyChangedEventHandler>(ref this.propertyChanged, handler3, handler2);
                } 
                while ((global::System.Object.ReferenceEquals(handler, handler2) == false));
            }
            // Same compare-and-retry loop as add, but built with Delegate.Remove.
            remove {
                global::System.ComponentModel.PropertyChangedEventHandler handler2;
                global::System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChanged;
                do {
                    handler2 = handler;
                    global::System.ComponentModel.PropertyChangedEventHandler handler3 = ((global::System.ComponentModel.PropertyChangedEventHandler)(global::System.Delegate.Remove(handler2, value)));
                    handler = global::System.Threading.Interlocked.CompareExchange<global::System.ComponentModel.PropertyChangedEventHandler>(ref this.propertyChanged, handler3, handler2);
                } 
                while ((global::System.Object.ReferenceEquals(handler, handler2) == false));
            }
        }
        
        /// <summary>
        /// Raises PropertyChanged, by default for the calling member's name, then calls
        /// NotifyListener with the same name whether or not anyone subscribed.
        /// </summary>
        protected void NotifyPropertyChanged([global::System.Runtime.CompilerServices.CallerMemberNameAttribute()] string propertyName = "") {
            // An exception thrown by any subscriber is written to Trace and swallowed, so a
            // failing handler neither breaks the setter that called this nor stops NotifyListener
            // from running.
            try {
                if ((this.propertyChanged != null)) {
                    this.propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
                }
            }
            catch (global::System.Exception ex) {
                global::System.Diagnostics.Trace.WriteLine(ex.ToString());
            }
            this.NotifyListener(new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        
        /// <summary>
        /// Writes only the content of the element, attributes and then VETA children, and expects
        /// the caller to have opened the element already, as SerializeAsElement does. Attributes
        /// come first because an XmlWriter accepts attributes only before any child content of the
        /// element.
        /// </summary>
        public virtual void Serialize(global::System.Xml.XmlWriter xw) {
            global::obvaRel.Util.XmlUtil.WriteAttribute(xw, global::obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.dat_gen), "dat_gen", "");
            global::obvaRel.Util.XmlUtil.WriteAttribute(xw, global::obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.cas_gen), "cas_gen", "");
            global::obvaRel.Util.XmlUtil.WriteAttribute(xw, this.ver_nclp, "ver_nclp", "");
            global::obvaRel.Util.XmlUtil.WriteAttribute(xw, this.ver_ds, "ver_ds", "");
            global::obvaRel.Util.XmlUtil.WriteAttribute(xw, this.uzivatel, "uzivatel", "");
            global::obvaRel.Util.XmlUtil.WriteAttribute(xw, this.cis_klic, "cis_klic", "");
            if ((this.VETA != null)) {
                // Each child is written as its own VETA element in list order; a null list writes
                // no children.
                foreach (global::obvaRel.Util.INativeSerializable item in this.VETA) {
                    global::obvaRel.Util.XmlUtil.WriteSerializableElement(xw, item, "VETA", "");
                }
            }
        }
        
        /// <summary>
        /// Wraps Serialize in a start and end tag named after the type, in no namespace.
        /// </summary>
        public virtual void SerializeAsElement(global::System.Xml.XmlWriter xw) {
            xw.WriteStartElement("_nclpexkvType", "");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Expects the reader on the element's start tag and leaves it on the node after the
        /// element ends. Each attribute found is parsed inside xr.Try along with its schema
        /// location; absent attributes stay null, and Validate later reports the required ones.
        /// </summary>
        public static _nclpexkvType Deserialize(XmlReaderEx xr) {
            _nclpexkvType o = new _nclpexkvType();
            if (xr.MoveToAttribute("dat_gen", "")) {
                xr.Try(() => o.dat_gen = Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 428);
            }
            if (xr.MoveToAttribute("cas_gen", "")) {
                xr.Try(() => o.cas_gen = Time.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 429);
            }
            if (xr.MoveToAttribute("ver_nclp", "")) {
                xr.Try(() => o.ver_nclp = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 430);
            }
            if (xr.MoveToAttribute("ver_ds", "")) {
                xr.Try(() => o.ver_ds = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 431);
            }
            if (xr.MoveToAttribute("uzivatel", "")) {
                xr.Try(() => o.uzivatel = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 432);
            }
            if (xr.MoveToAttribute("cis_klic", "")) {
                xr.Try(() => o.cis_klic = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 433);
            }
            // MoveToAttribute leaves the reader on an attribute node, so it must return to the
            // element before IsEmptyElement and Depth are read.
            xr.MoveToElement();
            if ((xr.IsEmptyElement == false)) {
                // Depth of the element's own tag; the skip loop below uses it to find the matching
                // end tag.
                int depth = xr.Depth;
                xr.ObjectParsingStart(o);
                // Steps from the start tag to the first child node.
                xr.Read();
                System.ComponentModel.BindingList<nclpexkvVetaType> items = new System.ComponentModel.BindingList<nclpexkvVetaType>();
                // Collects consecutive VETA elements in no namespace; the loop ends at the first
                // node that is not one, and it relies on nclpexkvVetaType.Deserialize advancing
                // past each element it reads.
                while (nclpexkvVetaType.CanDeserialize(xr, "VETA", "")) {
                    items.Add(nclpexkvVetaType.Deserialize(xr));
                }
                // Assigning through the setter, rather than filling the existing list, makes the
                // setter set __Parent on each item and subscribe to the new list's changes.
                o.VETA = items;
                // If an unrecognised node stopped the loop, every node up to the one at the
                // element's own depth, its end tag, is read and discarded. Example: for
                // <nclpexkv><VETA/><X/></nclpexkv> one VETA is kept and X is skipped.
                if ((xr.NodeType != XmlNodeType.EndElement)) {
                    while ((xr.Read() && (xr.Depth != depth))) {
                    }
                }
            }
            else {
                // An empty element has no children, so VETA keeps the empty list the constructor
                // made.
                xr.ObjectParsingStart(o);
            }
            // Moves past the end tag, or past the empty element itself.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        /// <summary>
        /// Parses a whole document whose root is this type. Any exception and any content left
        /// after the root are gathered on the reader and handed to ThrowExceptionsIfAny together,
        /// so the result is returned only if that call lets it through.
        /// </summary>
        public static _nclpexkvType Deserialize(Stream sr, string path = null) {
            using (XmlReaderEx xr = XmlReaderEx.Create(sr, null, path)) {
                _nclpexkvType result = null;
                try {
                    result = _nclpexkvType.Deserialize(xr);
                    // After the root element the reader should be at end of input; anything else
                    // is recorded as a NotFullyParsedException.
                    if ((xr.EOF == false)) {
                        xr.AddException(new NotFullyParsedException("XML file wasn\'t fully parsed.", xr));
                    }
                }
                catch (Exception ex) {
                    xr.AddException(ex);
                }
                xr.ThrowExceptionsIfAny();
                return result;
            }
        }
        
        /// <summary>
        /// Parses an XML string by encoding it to UTF-8 bytes and passing them to the stream
        /// overload.
        /// </summary>
        public static _nclpexkvType Deserialize(string s) {
            return _nclpexkvType.Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
        }
        
        /// <summary>
        /// Opens the file for reading and parses it with the stream overload; the file is closed
        /// whether parsing returns or throws.
        /// </summary>
        public static _nclpexkvType DeserializeFromFile(string path) {
            using (FileStream fs = System.IO.File.OpenRead(path)) {
                return _nclpexkvType.Deserialize(fs);
            }
        }
        
        /// <summary>
        /// Only the file read is asynchronous: the whole file is first copied into memory, and the
        /// parse itself runs synchronously on that buffer.
        /// </summary>
        public static async Task<_nclpexkvType> DeserializeFromFileAsync(string path) {
            using (MemoryStream ms = new MemoryStream()) {
                using (FileStream fs = System.IO.File.OpenRead(path)) {
                    await fs.CopyToAsync(ms);
                    // CopyToAsync leaves the buffer positioned at its end, so it is rewound before
                    // parsing.
                    ms.Position = 0;
                    return _nclpexkvType.Deserialize(ms, null);
                }
            }
        }
        
        /// <summary>
        /// True only when the reader is on an element node whose local name and namespace URI equal
        /// the given ones; text, end tags and attributes never match.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            return ((xr.NamespaceURI == ns) 
                        && ((xr.LocalName == localName) 
                        && (xr.NodeType == XmlNodeType.Element)));
        }
        
        /// <summary>
        /// Validates this object and its children into ctx, building an XPath-like path for each
        /// violation.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, System.Nullable<int> index = 0) {
            // calledFromDerived skips the before and after hooks, so a derived class that calls
            // this base method does not run them twice.
            if ((calledFromDerived == false)) {
                ctx.OnBeforeValidate(this, path, anonymous);
            }
            // An anonymous call names the element here, taking the index from the context's
            // running count for "nclpexkv". Example: with path "root" and a count of 0 the path
            // becomes "root/nclpexkv[1]"; a null count gives "root/nclpexkv" with no brackets.
            if ((anonymous == true)) {
                index = ctx.GetCountOfElementAndIncrement("nclpexkv");
                path = (((path == null) ? "" : (path + "/")) 
                            + ("nclpexkv" 
                            + ((index == null) 
                            ? "" : ("[" 
                            + ((index + 1) + "]")))));
            }
            // Children are checked before attributes; each check adds violations to ctx rather
            // than stopping, so every problem in the object is reported in one pass.
            this.ValidateVETA(ctx, path);
            this.ValidateDat_gen(ctx, path);
            this.ValidateCas_gen(ctx, path);
            this.ValidateVer_nclp(ctx, path);
            this.ValidateVer_ds(ctx, path);
            this.ValidateUzivatel(ctx, path);
            this.ValidateCis_klic(ctx, path);
            if ((calledFromDerived == false)) {
                ctx.Validate(this, path, anonymous);
            }
        }
        
        /// <summary>
        /// element: VETA (path: //VETA) (0-unbounded)
        ///</summary>
        public void ValidateVETA(ValidationContext ctx, string path = null) {
            // A null or empty list is accepted, matching the element's 0-unbounded occurrence.
            if (((this.VETA != null) 
                        && (global::System.Linq.Enumerable.Count(this.VETA) > 0))) {
                int i = 0;
                foreach (IValidatable item in this.VETA) {
                    // Each item gets its 1-based position in the path and anonymous false, so it
                    // does not append its own name again. Example: the second item under
                    // "root/nclpexkv[1]" is checked at "root/nclpexkv[1]/VETA[2]".
                    item.Validate(ctx, ((path == null) ? "" : (path + "/")) 
                                    + ("VETA" + ("[" 
                                    + ((i + 1) + "]"))), false, false, i);
                    i = (i + 1);
                }
            }
        }
        
        /// <summary>
        /// attribute: dat_gen (path: //[@dat_gen])
        ///</summary>
        public void ValidateDat_gen(ValidationContext ctx, string path = null) {
            // dat_gen is required, so null gives a Required violation. When path is null the
            // violation path is just "[@dat_gen]", because concatenating null yields an empty
            // string.
            if ((this.dat_gen == null)) {
                ctx.AddViolation(new SchemaViolation((path + "[@dat_gen]"), "Required", null, null, null) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 
                            XsdLineNr = 428
                        });
            }
        }
        
        /// <summary>
        /// attribute: cas_gen (path: //[@cas_gen])
        ///</summary>
        public void ValidateCas_gen(ValidationContext ctx, string path = null) {
            // cas_gen is required in the same way as dat_gen.
            if ((this.cas_gen == null)) {
                ctx.AddViolation(new SchemaViolation((path + "[@cas_gen]"), "Required", null, null, null) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 
                            XsdLineNr = 429
                        });
            }
        }
        
        /// <summary>
        /// attribute: ver_nclp (path: //[@ver_nclp])
        ///</summary>
        public void ValidateVer_nclp(ValidationContext ctx, string path = null) {
            // ver_nclp is required and, when present, must be 1 to 8 characters long. Example: ""
            // gives MinLength, a 9-character string gives MaxLength, and null gives Required.
            if ((this.ver_nclp != null)) {
                if ((this.ver_nclp.Length < 1)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@ver_nclp]"), "MinLength", "1", this.ver_nclp.Length, this.ver_nclp) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 
                                XsdLineNr = 430
                            });
                }
                if ((this.ver_nclp.Length > 8)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@ver_nclp]"), "MaxLength", "8", this.ver_nclp.Length, this.ver_nclp) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 
                                XsdLineNr = 430
                            });
                }
            }
            else {
                ctx.AddViolation(new SchemaViolation((path + "[@ver_nclp]"), "Required", null, null, null) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 
                            XsdLineNr = 430
                        });
            }
        }
        
        /// <summary>
        /// attribute: ver_ds (path: //[@ver_ds])
        ///</summary>
        public void ValidateVer_ds(ValidationContext ctx, string path = null) {
            // Same rule as ver_nclp: required, with a length of 1 to 8.
            if ((this.ver_ds != null)) {
                if ((this.ver_ds.Length < 1)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@ver_ds]"), "MinLength", "1", this.ver_ds.Length, this.ver_ds) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 
                                XsdLineNr = 431
                            });
                }
                if ((this.ver_ds.Length > 8)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@ver_ds]"), "MaxLength", "8", this.ver_ds.Length, this.ver_ds) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 
                                XsdLineNr = 431
                            });
                }
            }
            else {
                ctx.AddViolation(new SchemaViolation((path + "[@ver_ds]"), "Required", null, null, null) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 
                            XsdLineNr = 431
                        });
            }
        }
        
        /// <summary>
        /// attribute: uzivatel (path: //[@uzivatel])
        ///</summary>
        public void ValidateUzivatel(ValidationContext ctx, string path = null) {
            // uzivatel is optional, so null passes, but a present value must be 1 to 50
            // characters; an empty string still fails MinLength.
            if ((this.uzivatel != null)) {
                if ((this.uzivatel.Length < 1)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@uzivatel]"), "MinLength", "1", this.uzivatel.Length, this.uzivatel) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 
                                XsdLineNr = 432
                            });
                }
                if ((this.uzivatel.Length > 50)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@uzivatel]"), "MaxLength", "50", this.uzivatel.Length, this.uzivatel) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 
                                XsdLineNr = 432
                            });
                }
            }
        }
        
        /// <summary>
        /// attribute: cis_klic (path: //[@cis_klic])
        ///</summary>
        public void ValidateCis_klic(ValidationContext ctx, string path = null) {
            // Same optional 1-to-50 length rule as uzivatel.
            if ((this.cis_klic != null)) {
                if ((this.cis_klic.Length < 1)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@cis_klic]"), "MinLength", "1", this.cis_klic.Length, this.cis_klic) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 
                                XsdLineNr = 433
                            });
                }
                if ((this.cis_klic.Length > 50)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@cis_klic]"), "MaxLength", "50", this.cis_klic.Length, this.cis_klic) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 
                                XsdLineNr = 433
                            });
                }
            }
        }
    }
}

namespace Dasta4.Nclp {
    partial class _nclpexkvType : INotifyPropertyChanged {
        /// <summary>
        /// XmlIgnore and NotMapped keep Block out of XML serialization and database mapping; the
        /// getter and setter only pass the field through.
        /// </summary>
        BlockType _Block;
        [XmlIgnore, NotMapped]
        public BlockType Block {
            get { return _Block; }
            set { _Block = value; }
        }

        /// <summary>
        /// Created on first read, so callers never see null; there is no setter, so the instance is
        /// changed in place.
        /// </summary>
        AccessControlType _AccessControl;
        [XmlIgnore, NotMapped]
        public AccessControlType AccessControl {
            get { return _AccessControl ?? (_AccessControl = new AccessControlType()); }
        }

        /// <summary>
        /// Created lazily like AccessControl, but kept as a separate instance.
        /// </summary>
        AccessControlType _AccessControlPrev;
        [XmlIgnore, NotMapped]
        public AccessControlType AccessControlPrev {
            get { return _AccessControlPrev ?? (_AccessControlPrev = new AccessControlType()); }
        }

        /// <summary>
        /// Applies one DocumentAction, chosen by its Path; a null Path becomes "" and, like any
        /// unknown path, changes nothing.
        /// </summary>
        public void ProcessDocumentAction(DocumentActionType action)
        {
            var path = action.Path ?? "";
            if (path == "VETA") {
                // Insert appends the values carried by the action to VETA; action kinds other than
                // insert and delete leave the list alone.
                if (action.ActionKind == "insert") {
                    global::obvaRel.Util.LinqUtil.AddRange(this.VETA, UtilIVersioned.GetValues<nclpexkvVetaType>(action));
                }
                else if (action.ActionKind == "delete") {
                    // Delete finds the item by content, not by reference: it takes the first
                    // previous value stored in the action and looks for a list item whose diff
                    // against that value yields no actions.
                    var val = (nclpexkvVetaType)action.PrevValue._choice_0.AnyValue[0];
                    // Single demands exactly one match, so no equal item, or two equal items,
                    // makes it throw InvalidOperationException.
                    var toRemove = this.VETA.Single(o => o.GetActions(new ActionsContext(), val).Count == 0);
                    this.VETA.Remove(toRemove);
                }
            }
            else if ((path == "dat_gen")) {
                // Attribute actions copy the new value straight into the property, so its setter
                // raises the change notification; dates and times come from the nullable DateValue
                // and TimeValue.
                this.dat_gen = action.Value._choice_0.DateValue.Value;
            }
            else if ((path == "cas_gen")) {
                this.cas_gen = action.Value._choice_0.TimeValue.Value;
            }
            else if ((path == "ver_nclp")) {
                // String attributes take StringValue as it is, null included.
                this.ver_nclp = action.Value._choice_0.StringValue;
            }
            else if ((path == "ver_ds")) {
                this.ver_ds = action.Value._choice_0.StringValue;
            }
            else if ((path == "uzivatel")) {
                this.uzivatel = action.Value._choice_0.StringValue;
            }
            else if ((path == "cis_klic")) {
                this.cis_klic = action.Value._choice_0.StringValue;
            }
        }

        /// <summary>
        /// Non-generic IVersioned entry point; the cast makes another type throw
        /// InvalidCastException, while null passes through to the create case.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
            return this.GetActions(ctx, (_nclpexkvType)newVersion);
        }

        /// <summary>
        /// Lists the actions that turn this object into newVersion: a collection update for VETA
        /// plus one update for each attribute whose value differs.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, _nclpexkvType newVersion)
        {
            var actions = new List<DocumentAction>();
            var prev = this;

            // A null newVersion means this object is being created: a create action is added, then
            // an empty instance from the no-defaults constructor is diffed against this one. Every
            // field of that instance is null, so each attribute set here yields an update.
            // Example: with only ver_nclp set, the result is the create action, the VETA
            // comparison from a null list, and one ver_nclp update.
            if (newVersion == null) {
                prev = new _nclpexkvType(false);
                newVersion = this;

                UtilIVersioned.AddCreateAction(actions, this);
                actions.AddRange(prev.GetActions(ctx, newVersion));
                return actions;
            }

            // Object
            UtilIVersioned.AddObjectCollectionUpdate(actions, ctx, "VETA", prev.VETA, newVersion.VETA);

            // Atomic
            if (prev.dat_gen != newVersion.dat_gen) UtilIVersioned.AddUpdate(actions, "dat_gen", prev.dat_gen, newVersion.dat_gen);
            // Like dat_gen above, nullable times use the lifted != operator, which counts null
            // against a value as a change, and strings compare by content, so equal text held in
            // different string instances gives no update.
            if (prev.cas_gen != newVersion.cas_gen) UtilIVersioned.AddUpdate(actions, "cas_gen", prev.cas_gen, newVersion.cas_gen);
            if (prev.ver_nclp != newVersion.ver_nclp) UtilIVersioned.AddUpdate(actions, "ver_nclp", prev.ver_nclp, newVersion.ver_nclp);
            if (prev.ver_ds != newVersion.ver_ds) UtilIVersioned.AddUpdate(actions, "ver_ds", prev.ver_ds, newVersion.ver_ds);
            if (prev.uzivatel != newVersion.uzivatel) UtilIVersioned.AddUpdate(actions, "uzivatel", prev.uzivatel, newVersion.uzivatel);
            if (prev.cis_klic != newVersion.cis_klic) UtilIVersioned.AddUpdate(actions, "cis_klic", prev.cis_klic, newVersion.cis_klic);

            return actions;
        }
    }
}

namespace Dasta4.Nclp {
    partial class _nclpexkvType {
        /// <summary>
        /// Replacing the list re-parents its items and rewires change tracking, while edits made
        /// inside the list are reported through the ListChanged handler instead of
        /// NotifyPropertyChanged.
        /// </summary>
        [global::obvaRel.Util.FieldAttribute(Label="VETA", Optional=true, NodeUri="_nclpexkvType:VETA", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="VETA")]
        [global::System.Xml.Serialization.XmlElementAttribute(ElementName="VETA")]
        public System.ComponentModel.BindingList<nclpexkvVetaType> VETA {
            get {
                return this._VETA;
            }
            set {
                // Reference comparison: assigning the same list instance again does nothing, even
                // if its contents have changed.
                if ((value != this._VETA)) {
                    this._VETA = value;
                    if (value != null) {
                        // Every item already in the list gets this object as __Parent, however the
                        // list was filled.
                        foreach (nclpexkvVetaType item in value) {
                            item.__Parent = this;
                        }
                        // The handler captures the assigned list; it sets __Parent on each
                        // non-null added item and calls NotifyListener with "VETA" for every kind
                        // of list change. Example: VETA.Add(x) raises ItemAdded with NewIndex
                        // pointing at x, so x.__Parent becomes this object.
                        this.VETA.ListChanged += (sender, e) => {
                            if (e.ListChangedType == ListChangedType.ItemAdded && value[e.NewIndex] != null) {
                                value[e.NewIndex].__Parent = this;
                            }
                            this.NotifyListener(new PropertyChangedEventArgs("VETA"));
                        };
                    }
                    // Runs for any new reference, null included.
                    this.NotifyPropertyChanged("VETA");
                }
            }
        }
        
        /// <summary>
        /// Backing list for VETA; writing it directly bypasses the parenting and notification done
        /// by the setter.
        /// </summary>
        protected System.ComponentModel.BindingList<nclpexkvVetaType> _VETA;
        
        /// <summary>
        /// attribute: dat_gen (path: //[@dat_gen])
        ///</summary>
        [global::obvaRel.Util.FieldAttribute(Label="dat_gen", Required=true, Optional=false, NodeUri="_nclpexkvType:dat_gen", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="dat_gen")]
        public System.Nullable<global::obvaRel.Xsd.AtomicTypes.Date> dat_gen {
            get {
                return this._dat_gen;
            }
            // Notifies only on a real change, meaning exactly one side has a value, or both have
            // values that differ; assigning null over null, or the same date again, does nothing.
            set {
                global::obvaRel.Xsd.AtomicTypes.Date? newValue = value;
                global::obvaRel.Xsd.AtomicTypes.Date? oldValue = this._dat_gen;
                if ((((newValue.HasValue == oldValue.HasValue) 
                            && ((newValue.HasValue == false) 
                            || (newValue.GetValueOrDefault() == oldValue.GetValueOrDefault()))) 
                            == false)) {
                    this._dat_gen = value;
                    this.NotifyPropertyChanged("dat_gen");
                }
            }
        }
        
        /// <summary>
        /// Null means the required attribute was neither read nor set.
        /// </summary>
        protected System.Nullable<global::obvaRel.Xsd.AtomicTypes.Date> _dat_gen;
        
        /// <summary>
        /// attribute: cas_gen (path: //[@cas_gen])
        ///</summary>
        [global::obvaRel.Util.FieldAttribute(Label="cas_gen", Required=true, Optional=false, NodeUri="_nclpexkvType:cas_gen", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="cas_gen")]
        public System.Nullable<global::obvaRel.Xsd.AtomicTypes.Time> cas_gen {
            get {
                return this._cas_gen;
            }
            // Same change test as dat_gen, applied to Time values.
            set {
                global::obvaRel.Xsd.AtomicTypes.Time? newValue = value;
                global::obvaRel.Xsd.AtomicTypes.Time? oldValue = this._cas_gen;
                if ((((newValue.HasValue == oldValue.HasValue) 
                            && ((newValue.HasValue == false) 
                            || (newValue.GetValueOrDefault() == oldValue.GetValueOrDefault()))) 
                            == false)) {
                    this._cas_gen = value;
                    this.NotifyPropertyChanged("cas_gen");
                }
            }
        }
        
        protected System.Nullable<global::obvaRel.Xsd.AtomicTypes.Time> _cas_gen;
        
        /// <summary>
        /// attribute: ver_nclp (path: //[@ver_nclp])
        ///</summary>
        [global::obvaRel.Util.FieldAttribute(Label="ver_nclp", MinLength=1, MaxLength=8, Required=true, Optional=false, NodeUri="_nclpexkvType:ver_nclp", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="ver_nclp")]
        [global::System.Xml.Serialization.XmlAttributeAttribute(AttributeName="ver_nclp")]
        [global::System.ComponentModel.DataAnnotations.MaxLengthAttribute(8)]
        public string ver_nclp {
            get {
                return this._ver_nclp;
            }
            // String inequality compares content, so setting equal text does not notify, while
            // null and "" count as different.
            set {
                if ((value != this._ver_nclp)) {
                    this._ver_nclp = value;
                    this.NotifyPropertyChanged("ver_nclp");
                }
            }
        }
        
        protected string _ver_nclp;
        
        /// <summary>
        /// attribute: ver_ds (path: //[@ver_ds])
        ///</summary>
        [global::obvaRel.Util.FieldAttribute(Label="ver_ds", MinLength=1, MaxLength=8, Required=true, Optional=false, NodeUri="_nclpexkvType:ver_ds", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="ver_ds")]
        [global::System.Xml.Serialization.XmlAttributeAttribute(AttributeName="ver_ds")]
        [global::System.ComponentModel.DataAnnotations.MaxLengthAttribute(8)]
        public string ver_ds {
            get {
                return this._ver_ds;
            }
            set {
                if ((value != this._ver_ds)) {
                    this._ver_ds = value;
                    this.NotifyPropertyChanged("ver_ds");
                }
            }
        }
        
        protected string _ver_ds;
        
        /// <summary>
        /// attribute: uzivatel (path: //[@uzivatel])
        ///</summary>
        [global::obvaRel.Util.FieldAttribute(Label="uzivatel", MinLength=1, MaxLength=50, Optional=true, NodeUri="_nclpexkvType:uzivatel", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="uzivatel")]
        [global::System.Xml.Serialization.XmlAttributeAttribute(AttributeName="uzivatel")]
        [global::System.ComponentModel.DataAnnotations.MaxLengthAttribute(50)]
        public string uzivatel {
            get {
                return this._uzivatel;
            }
            set {
                if ((value != this._uzivatel)) {
                    this._uzivatel = value;
                    this.NotifyPropertyChanged("uzivatel");
                }
            }
        }
        
        protected string _uzivatel;
        
        /// <summary>
        /// attribute: cis_klic (path: //[@cis_klic])
        ///</summary>
        [global::obvaRel.Util.FieldAttribute(Label="cis_klic", MinLength=1, MaxLength=50, Optional=true, NodeUri="_nclpexkvType:cis_klic", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="cis_klic")]
        [global::System.Xml.Serialization.XmlAttributeAttribute(AttributeName="cis_klic")]
        [global::System.ComponentModel.DataAnnotations.MaxLengthAttribute(50)]
        public string cis_klic {
            get {
                return this._cis_klic;
            }
            set {
                if ((value != this._cis_klic)) {
                    this._cis_klic = value;
                    this.NotifyPropertyChanged("cis_klic");
                }
            }
        }
        
        protected string _cis_klic;

        /// <summary>
        /// Reference to an owning object; within this class it is assigned only on VETA items,
        /// never on the instance itself.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="_nclpexkvType:__Parent")]
        [global::System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="__Parent")]
        [global::System.Xml.Serialization.XmlElementAttribute(ElementName="__Parent")]
        public object __Parent { get; set; }
        
        /// <summary>
        /// Joins the VETA items and each attribute's text with ", ", dropping empty parts, so null
        /// attributes and an empty list disappear. Example: ver_nclp "4.01" and uzivatel "x", with
        /// everything else null or empty, gives "4.01, x".
        /// </summary>
        public override string ToString() {
            string[] p = new[] {
                VETA == null ? "" : global::obvaRel.Util.LinqUtil.Join(VETA.Select(o => "" + o), ", "),
                "" + dat_gen + "",
                "" + cas_gen + "",
                "" + ver_nclp + "",
                "" + ver_ds + "",
                "" + uzivatel + "",
                "" + cis_klic + ""
            };
            return global::obvaRel.Util.LinqUtil.Join(p.Where(o => o != ""), ", ");            
        }
        
        /// <summary>
        /// Builds a Node tree for this object, creating a fresh context and root node when none are
        /// passed in.
        /// </summary>
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
            if (ctx == null) {
                ctx = new obvaRel.Util.MappingContextBase();
            }
            if (_n == null) {
                _n = new Node() {
                    Name = "_nclpexkvType"
                };
            }
            global::obvaRel.Xsd.Node existing;
            // If ctx already maps this object, the children of that existing node are copied and
            // nothing is walked again; registering the node before its children are added means a
            // cycle back to this object stops here instead of recursing.
            if (ctx.TryGetNode(this, out existing)) {
                _n.AddChildrenFromTypeNode(existing);
                return _n;
            }

            ctx.AddNode(this, _n);
            // The four required attributes are always added, with Value "" when null; the two
            // optional ones are added only when set.
            _n.Add(new global::obvaRel.Xsd.Node() { Name = "dat_gen", Label = "dat_gen", Value = "" + dat_gen + "", ValueObj = dat_gen, MinOccurs = 1, MaxOccurs = 1 });
            _n.Add(new global::obvaRel.Xsd.Node() { Name = "cas_gen", Label = "cas_gen", Value = "" + cas_gen + "", ValueObj = cas_gen, MinOccurs = 1, MaxOccurs = 1 });
            _n.Add(new global::obvaRel.Xsd.Node() { Name = "ver_nclp", Label = "ver_nclp", Value = "" + ver_nclp + "", ValueObj = ver_nclp, MinOccurs = 1, MaxOccurs = 1 });
            _n.Add(new global::obvaRel.Xsd.Node() { Name = "ver_ds", Label = "ver_ds", Value = "" + ver_ds + "", ValueObj = ver_ds, MinOccurs = 1, MaxOccurs = 1 });
            if (uzivatel != null) _n.Add(new global::obvaRel.Xsd.Node() { Name = "uzivatel", Label = "uzivatel", Value = "" + uzivatel + "", ValueObj = uzivatel, MinOccurs = 0, MaxOccurs = 1 });
            if (cis_klic != null) _n.Add(new global::obvaRel.Xsd.Node() { Name = "cis_klic", Label = "cis_klic", Value = "" + cis_klic + "", ValueObj = cis_klic, MinOccurs = 0, MaxOccurs = 1 });
            if (VETA != null) {
                int index = 0;
                // Only items implementing ITree become child nodes, and Index counts those items
                // from 0, so it can differ from the list position when some items are skipped.
                foreach (var o in this.VETA.OfType<ITree>()) {
                    _n.Add(o.ToNode(new global::obvaRel.Xsd.Node() { Name = "VETA", Label = "VETA", ValueObj = o, Index = index, MinOccurs = 0, MaxOccurs = int.MaxValue }, ctx));
                    index++;
                }
            }
            // The root node always points back at this object.
            _n.ValueObj = this;
            return _n;
        }
    }
}
