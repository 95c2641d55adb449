/*
 * Holds one report record with a list of nrpotType items and two string attributes, picov and
 * ppczv, and moves it between XML, validation, version diffs and a display tree. Deserialize reads
 * the attributes and then consecutive nrpot child elements, collecting problems on the reader
 * instead of throwing. Serialize writes them back in the same order. Validate checks that the list
 * is present and non-empty and that both strings match their patterns. GetActions compares two
 * versions into DocumentAction entries that ProcessDocumentAction can replay. Every setter raises
 * PropertyChanged, and nrpot items get __Parent pointing back to this object.
 */
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.https___ezprava_net_xsd;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Serialization;

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrpot {
    /// <summary>
    /// *nrpot:nrt - národní registr potratů
    /// </summary>
    [DataContract(Name = "nrtType", Namespace = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpot")]
    [FieldAttribute(Label = "*nrpot:nrt - národní registr potratů", Description = "", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpot:nrtType", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrpot-4.02.03.xsd")]
    public class nrtType : INativeSerializable, IValidatable, IVersioned<nrtType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable {
        /// <summary>
        /// Starts with an empty nrpot list, so a freshly built object serializes no nrpot elements
        /// and ValidateNrpot reports it as Required.
        /// </summary>
        public nrtType() {
            nrpot = new BindingList<nrpotType>();
            InitDefaults();
        }

        /// <summary>
        /// Creates an instance; default values are supplied only when initDefaults is true.
        /// </summary>
        public nrtType(bool initDefaults) {
            // Unlike the parameterless constructor, this one never creates the nrpot list, so
            // nrpot stays null. GetActions relies on that to get a blank baseline.
            if (initDefaults)
                InitDefaults();
        }

        /// <summary>
        /// Backing delegate for PropertyChanged. It is read directly by NotifyPropertyChanged and
        /// swapped atomically by the event accessors.
        /// </summary>
        protected PropertyChangedEventHandler __PropertyChanged;

        /// <summary>
        /// Supply values to properties having default value.
        /// </summary>
        public virtual void InitDefaults() {
        }

        /// <summary>
        /// Notifikace (INotifyPropertyChanged)
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged {
            add {
                PropertyChangedEventHandler nv = __PropertyChanged;
                PropertyChangedEventHandler pv;

                // Lock-free subscribe: combine with the snapshot, then publish only if the field
                // still holds that snapshot. Otherwise retry with the value another thread stored,
                // so no concurrent subscription is lost.
                do {
                    pv = nv;
                    PropertyChangedEventHandler nvc = (PropertyChangedEventHandler)Delegate.Combine(pv, value);
                    nv = System.Threading.Interlocked.CompareExchange(ref __PropertyChanged, nvc, pv);
                } while(nv != pv);
            }
            remove {
                PropertyChangedEventHandler nv = __PropertyChanged;
                PropertyChangedEventHandler pv;

                // Same compare-and-swap retry as add, using Delegate.Remove so concurrent
                // unsubscribes don't overwrite each other.
                do {
                    pv = nv;
                    PropertyChangedEventHandler nvc = (PropertyChangedEventHandler)Delegate.Remove(pv, value);
                    nv = System.Threading.Interlocked.CompareExchange(ref __PropertyChanged, nvc, pv);
                } while(nv != pv);
            }
        }

        protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "") {
            // A throwing handler is only traced, so NotifyListener below still runs for every
            // change.
            try {
                if (__PropertyChanged != null)
                    __PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            catch(Exception ex) {
                Trace.WriteLine(ex.ToString());
            }

            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Writes attributes before any child element, as XmlWriter requires. The caller must
        /// already have opened the enclosing element, as SerializeAsElement does.
        /// </summary>
        public virtual void Serialize(XmlWriter xw) {
            XmlUtil.WriteAttribute(xw, this.picov, "picov", "");
            XmlUtil.WriteAttribute(xw, this.ppczv, "ppczv", "");
            // A null list writes no nrpot elements. Each item serializes itself inside an nrpot
            // element in the schema namespace.
            if (nrpot != null)
                foreach(INativeSerializable serItem in nrpot)
                    XmlUtil.WriteSerializableElement(xw, serItem, "nrpot", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpot");
        }

        public virtual void SerializeAsElement(XmlWriter xw) {
            xw.WriteStartElement("nrtType", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpot");
            Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader on the start tag of this element and leaves it on the node after the
        /// matching end tag. Schema problems are added to the reader with XSD positions rather than
        /// thrown.
        /// </summary>
        public static nrtType Deserialize(XmlReaderEx xr) {
            UnexpectedNodeException unexpectedNodeException;
            UnexpectedAttributeException unexpectedAttributeException;
            if (xr.MoveToFirstAttribute()) {
                // Keys are namespace plus ":" plus local name. The two attributes are unqualified,
                // so they appear as ":picov" and ":ppczv".
                HashSet<string> allowedAttributeNames = new HashSet<string> { ":picov", ":ppczv" };
                do {
                    // Namespace declarations and xsi attributes such as xsi:type are always
                    // accepted. Any other attribute not in the set is reported but parsing
                    // continues.
                    if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/"
                            && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance"
                            && !allowedAttributeNames.Contains(xr.NamespaceURI + ":" + xr.LocalName)) {
                        xr.AddException(unexpectedAttributeException = new UnexpectedAttributeException(xr)); unexpectedAttributeException.XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrpot-4.02.03.xsd"; unexpectedAttributeException.XsdLineNr = 5;
                    }
                }
                while(xr.MoveToNextAttribute());
            }

            nrtType o = new nrtType();
            if (xr.MoveToAttribute("picov", "")) xr.Try(() => o.picov = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrpot-4.02.03.xsd", 13);
            if (xr.MoveToAttribute("ppczv", "")) xr.Try(() => o.ppczv = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrpot-4.02.03.xsd", 18);
            // Returns from the attribute nodes to the element so IsEmptyElement and Depth refer to
            // the element itself.
            xr.MoveToElement();
            if (!xr.IsEmptyElement) {
                // The element's own depth is remembered so that, after an unexpected node, reading
                // can skip forward to this element's end tag.
                int savedDepth = xr.Depth;
                xr.ObjectParsingStart(o);
                // The do/while(false) runs exactly once.
                do {
                    xr.Read();
                    BindingList<nrpotType> localnrpot = new BindingList<nrpotType>();
                    // Reads consecutive nrpot elements; each nested Deserialize leaves the reader
                    // on the node after the element it consumed. The loop stops at the first node
                    // that is not an nrpot start tag.
                    while(nrpotType.CanDeserialize(xr, "nrpot", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpot"))
                        localnrpot.Add(nrpotType.Deserialize(xr));
                    // The parsed list replaces the empty one from the constructor, even when no
                    // nrpot elements were found.
                    o.nrpot = localnrpot;
                    if (xr.NodeType != XmlNodeType.EndElement) {
                        // Anything other than this element's end tag, such as text or a foreign
                        // element, is reported once. Reading then skips until the reader is back
                        // at savedDepth, the end tag, or the input ends.
                        xr.AddException(unexpectedNodeException = new UnexpectedNodeException(xr)); unexpectedNodeException.XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrpot-4.02.03.xsd"; unexpectedNodeException.XsdLineNr = 5;
                        while(xr.Read() ? xr.Depth != savedDepth : false);
                    }
                }
                while(false);
            }
            else {
                xr.ObjectParsingStart(o);
            }

            // Moves past the end tag, or past the self-closing element, so the caller's reader is
            // positioned on the next sibling.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }

        /// <summary>
        /// Parses a whole document. Errors caught here and anything left unread after the root are
        /// added to the reader's list, which ThrowExceptionsIfAny handles once parsing is over. ret
        /// stays null if parsing threw.
        /// </summary>
        public static nrtType Deserialize(Stream sr, string path = null) {
            using(XmlReaderEx xr = XmlReaderEx.Create(sr, null, path)) {
                nrtType ret = null;
                try {
                    ret = nrtType.Deserialize(xr);
                    if (!xr.EOF)
                        xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch(Exception ex) {
                    xr.AddException(ex);
                }

                xr.ThrowExceptionsIfAny();
                return ret;
            }
        }

        static public nrtType Deserialize(string s) {
            // The string is encoded as UTF-8 bytes before parsing, whatever encoding its XML
            // declaration names.
            return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)), null);
        }

        static public nrtType DeserializeFromFile(string path) {
            using(FileStream fs = File.OpenRead(path)) {
                return Deserialize(fs);
            }
        }

        static public async Task<nrtType> DeserializeFromFileAsync(string path) {
            using(MemoryStream ms = new MemoryStream()) using(FileStream fs = File.OpenRead(path)) {
                    // The file is read fully into memory asynchronously; the XML parse itself runs
                    // synchronously on the copy.
                    await fs.CopyToAsync(ms);
                    // CopyToAsync leaves the memory stream at its end; rewinding is needed or the
                    // parser would see no data.
                    ms.Position = 0;
                    return Deserialize(ms);
                }
        }

        /// <summary>
        /// True only when the reader is on a start tag with the given local name and namespace. The
        /// nrpot loop in Deserialize uses this shape of check to stop.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            return (xr.NamespaceURI == ns
                && xr.LocalName == localName
                && xr.NodeType == XmlNodeType.Element);
        }

        /// <summary>
        /// calledFromDerived lets a derived class reuse these checks while doing OnBeforeValidate
        /// and the final ctx.Validate itself, so those run once.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
            if (!calledFromDerived)
                ctx.OnBeforeValidate(this, path, anonymous);

            // An anonymous element gets a position from the context counter. For example, parent
            // path "root" and a returned count of 0 give
            // "root/Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpot}nrt[1]".
            if (anonymous) {
                index = ctx.GetCountOfElementAndIncrement("Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpot}nrt");
                path = (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpot}nrt" + (index == null ? "" : "[" + (index + 1) + "]");
            }

            ValidateNrpot(ctx, path);
            ValidatePicov(ctx, path);
            ValidatePpczv(ctx, path);
            if (!calledFromDerived)
                ctx.Validate(this, path, anonymous);
        }

        public void ValidateNrpot(ValidationContext ctx, string path = null) {
            // The schema needs at least one nrpot, so both a null and an empty list give one
            // Required violation.
            if (nrpot != null && nrpot.Count() > 0) {
                int __i = 0;
                foreach(IValidatable item in nrpot) {
                    // Items get a 1-based position in the path but a 0-based index argument, and
                    // anonymous false so they keep the path built here.
                    item.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpot}nrpot[" + (__i + 1) + "]", false, false, __i);
                    __i++;
                }
            }
            else ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpot}nrpot", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrpot-4.02.03.xsd", XsdLineNr = 7 });
        }

        public void ValidatePicov(ValidationContext ctx, string path = null) {
            if (this.picov != null) {
                // Exactly eight digits: "12345678" passes, while "1234567" or "1234567a" adds a
                // Pattern violation carrying the offending value.
                if (!Regex.IsMatch(this.picov ?? "", @"^([0-9]{8})$", RegexOptions.Singleline))
                    ctx.AddViolation(new SchemaViolation(path + "[@picov]", "Pattern", "@\"^([0-9]{8})$\"", this.picov, this.picov) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrpot-4.02.03.xsd", XsdLineNr = 13 });
            }
            else ctx.AddViolation(new SchemaViolation(path + "[@picov]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrpot-4.02.03.xsd", XsdLineNr = 13 });
        }

        public void ValidatePpczv(ValidationContext ctx, string path = null) {
            if (this.ppczv != null) {
                // Three digits with an optional leading minus: "001" and "-123" pass, "-12" and
                // "1234" fail.
                if (!Regex.IsMatch(this.ppczv ?? "", @"^(-?[0-9]{3})$", RegexOptions.Singleline))
                    ctx.AddViolation(new SchemaViolation(path + "[@ppczv]", "Pattern", "@\"^(-?[0-9]{3})$\"", this.ppczv, this.ppczv) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrpot-4.02.03.xsd", XsdLineNr = 18 });
            }
            else ctx.AddViolation(new SchemaViolation(path + "[@ppczv]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrpot-4.02.03.xsd", XsdLineNr = 18 });
        }

        [XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public BlockType Block { get; set; }

        /// <summary>
        /// Created on first read, so the getter never returns null.
        /// </summary>
        AccessControl _AccessControl;
        [XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public AccessControl AccessControl {
            get {
                return _AccessControl ?? (_AccessControl = new AccessControl());
            }
        }

        /// <summary>
        /// Lazily created in the same way as AccessControl.
        /// </summary>
        AccessControl _AccessControlPrev;
        [XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public AccessControl AccessControlPrev {
            get {
                return _AccessControlPrev ?? (_AccessControlPrev = new AccessControl());
            }
        }

        /// <summary>
        /// Applies one recorded change to this object. Paths are matched character by character
        /// against the member names, and a path matching none of them is ignored.
        /// </summary>
        public void ProcessDocumentAction(DocumentActionType action) {
            string p = action.Path ?? "";
            if (p.Length == 5 && p[0] == 'n' && p[1] == 'r' && p[2] == 'p' && p[3] == 'o' && p[4] == 't') { 
                if (action.ActionKind == "insert") {
                    // An insert appends all values carried by the action to the end of the current
                    // list.
                    this.nrpot.AddRange(UtilIVersioned.GetValues<nrpotType>(action));

                }
                else if (action.ActionKind == "delete") {
                    // A delete carries the removed item as the first AnyValue of PrevValue. The
                    // live item is the one whose diff against it yields no actions, meaning an
                    // item equal in content.
                    nrpotType val = (nrpotType)action.PrevValue._choice_0.AnyValue[0];
                    // Single throws when no item, or more than one item, matches, so duplicate
                    // identical items cannot be deleted this way.
                    nrpotType obj = this.nrpot.Single(o => o.GetActions(new ActionsContext(), val).Count() == 0);
                    this.nrpot.Remove(obj);

                }
                return;
            }
            if (p.Length >= 1) switch(p[0]) {
                    case 'p':
                        // Attribute updates copy the string value directly; a null StringValue
                        // clears the attribute.
                        if (p.Length == 5 && p[1] == 'i' && p[2] == 'c' && p[3] == 'o' && p[4] == 'v') { this.picov = action.Value._choice_0.StringValue; return; }
                        else if (p.Length == 5 && p[1] == 'p' && p[2] == 'c' && p[3] == 'z' && p[4] == 'v') { this.ppczv = action.Value._choice_0.StringValue; return; }
                        break;
                    default: break;
                }
        }

        public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
            // The cast throws InvalidCastException for any object that is not an nrtType; null
            // passes and means creation.
            return this.GetActions(ctx, (nrtType)newVersion);
        }

        /// <summary>
        /// Lists the actions that turn this object into newVersion. For example, if only picov
        /// changed from "12345678" to "87654321", the result is a single picov update.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, nrtType newVersion) {
            List<DocumentAction> actions = new List<DocumentAction>();

            nrtType defVer = this;
            // With no new version the object is treated as newly created: a create action is
            // followed by a diff from a blank instance to this one. Each non-null attribute
            // therefore yields an update.
            if (newVersion == null) {
                defVer = new nrtType(false);
                newVersion = this;

                UtilIVersioned.AddCreateAction(actions, this);
                actions.AddRange(defVer.GetActions(ctx, newVersion));
                return actions;
            }

            // The list is compared as a whole by the helper, while the two attributes produce an
            // update only when their string values differ.
            UtilIVersioned.AddObjectCollectionUpdate(actions, ctx, "nrpot", defVer.nrpot, newVersion.nrpot);
            if (defVer.picov != newVersion.picov) UtilIVersioned.AddUpdate(actions, "picov", defVer.picov, newVersion.picov);
            if (defVer.ppczv != newVersion.ppczv) UtilIVersioned.AddUpdate(actions, "ppczv", defVer.ppczv, newVersion.ppczv);
            return actions;
        }

        /// <summary>
        /// Hlášení potratu a mimoděložního těhotenství
        /// </summary>
        [FieldAttribute(Label = "Hlášení potratu a mimoděložního těhotenství", MinOccurs = 1, MaxOccurs = int.MaxValue, Description = "", Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpot:nrtType:nrpot", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrpot-4.02.03.xsd")]
        [XmlElement(ElementName = "nrpot")]
        [DataMember(Name="nrpot")]
        public BindingList<nrpotType> nrpot {
            get {
                return _nrpot;
            }
            set {
                // Reassigning the same list instance does nothing and raises no notification.
                if (value != _nrpot) {
                    _nrpot = value;

                    if (value != null) {
                        // Existing items get their parent link here; items added later get it from
                        // the ListChanged handler below.
                        foreach(var o in value) o.__Parent = this;
                        nrpot.ListChanged += (sender, e) => {
                            // Only ItemAdded sets a parent, while every list change, removals
                            // included, notifies the listener under the property name nrpot.
                            if (e.ListChangedType == ListChangedType.ItemAdded && nrpot[e.NewIndex] != null) value[e.NewIndex].__Parent = this;
                            this.NotifyListener(new PropertyChangedEventArgs("nrpot"));
                        };

                    }
                    NotifyPropertyChanged("nrpot");
                }
            }
        }
        
        protected BindingList<nrpotType> _nrpot;

        /// <summary>
        /// IČ (identifikační číslo zařízení, které výkon provedlo)
        /// </summary>
        [FieldAttribute(Label = "IČ (identifikační číslo zařízení, které výkon provedlo)", Description = "", Pattern = "^([0-9]{8})$", Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpot:nrtType:picov", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrpot-4.02.03.xsd")]
        [XmlAttribute(AttributeName = "picov")]
        [DataMember(Name="picov")]
        public string picov {
            get {
                return _picov;
            }
            set {
                if (value != _picov) {
                    _picov = value;
                    NotifyPropertyChanged("picov");
                }
            }
        }
        
        protected string _picov;

        /// <summary>
        /// PČZ (pořadové číslo zařízení, které výkon provedlo)
        /// </summary>
        [FieldAttribute(Label = "PČZ (pořadové číslo zařízení, které výkon provedlo)", Description = "", Pattern = "^(-?[0-9]{3})$", Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpot:nrtType:ppczv", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrpot-4.02.03.xsd")]
        [XmlAttribute(AttributeName = "ppczv")]
        [DataMember(Name="ppczv")]
        public string ppczv {
            get {
                return _ppczv;
            }
            set {
                if (value != _ppczv) {
                    _ppczv = value;
                    NotifyPropertyChanged("ppczv");
                }
            }
        }
        
        protected string _ppczv;

        [DataMember(Name="__Parent")]
        [XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [XmlElement(ElementName = "__Parent")]
        [FieldAttribute(Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpot:nrtType:__Parent")]
        public object __Parent { get; set; }

        /// <summary>
        /// Deep copy guarded by ctx.DestInstances. A destination already in the set is returned
        /// untouched, which stops endless recursion when the same object is reached twice.
        /// </summary>
        public nrtType CopyTo(nrtType dest, MappingContext ctx) {
            if (!ctx.DestInstances.Add(dest)) return dest;


            this.CopyToAtomic(dest);

            // A null or empty source list leaves dest.nrpot as it was. Otherwise each item is
            // copied into the instance ctx.GetInstance supplies and collected into a new
            // BindingList.
            if (nrpot != null && nrpot.Any())
                dest.nrpot = this.nrpot.Select(o => o.CopyTo(ctx.GetInstance<nrpotType>(o), ctx)).ToBindingList();

            ctx.AfterCopy(this, dest);
            return dest;
        }

        public object Clone() {
            // A fresh MappingContext per call keeps separate clones from sharing destination
            // instances.
            return CopyTo(new nrtType(), new MappingContext());
        }

        /// <summary>
        /// Copies only the two strings, not nrpot or __Parent.
        /// </summary>
        public nrtType CopyToAtomic(nrtType dest) {
            dest.picov = this.picov;
            dest.ppczv = this.ppczv;
            return dest;
        }

        public override string ToString() {
            // Empty parts are dropped. For example, an empty list with picov "12345678" and ppczv
            // "001" gives "12345678, 001".
            string[] ret = { nrpot == null ? "" : nrpot.Select(o => o + "").Join(", "), picov ?? "", ppczv ?? "" };
            return ret.Where(o => o != "").Join(", ");
        }

        public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
            if (ctx == null)
                ctx = new MappingContextBase();
            if (_n == null)
                _n = new Node { Name = "nrtType" };

            Node existingNode;
            // An object already mapped in ctx is not expanded again; its children are copied from
            // the existing node. This keeps shared or cyclic references from recursing forever.
            if (ctx.TryGetNode(this, out existingNode)) {
                _n.AddChildrenFromTypeNode(existingNode);
                return _n;
            }

            // Registered before the children are built so that a child reaching back to this
            // object finds the entry.
            ctx.AddNode(this, _n);

            _n.Add(new Node { Name = "picov", Label = "IČ (identifikační číslo zařízení, které výkon provedlo)", DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWBOM.htm", Value = this.picov ?? "", ValueObj = this.picov, MinOccurs = 1, MaxOccurs = 1 });
            _n.Add(new Node { Name = "ppczv", Label = "PČZ (pořadové číslo zařízení, které výkon provedlo)", DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWBOM.htm", Value = this.ppczv ?? "", ValueObj = this.ppczv, MinOccurs = 1, MaxOccurs = 1 });

            if (this.nrpot != null) {
                var __i = 0;
                // Items not implementing ITree are skipped, but Index counts only the items added,
                // starting at 0.
                foreach(ITree item in this.nrpot.OfType<ITree>()) {
                    _n.Add(item.ToNode(new Node { Name = "nrpot", Label = "Hlášení potratu a mimoděložního těhotenství", ValueObj = item, Index = __i, MinOccurs = 1, MaxOccurs = int.MaxValue }, ctx));
                    __i++;
                }
            }

            _n.ValueObj = this;
            return _n;
        }
    }
}
