/*
 * Holds one root record of newborn registry data: a list of nrnarType child reports plus four
 * string attributes that identify the reporting facility (nico, npcz, npcpd, nodd). The static
 * Deserialize overloads read instances from XML, Serialize and SerializeAsElement write them back,
 * Validate checks them against schema rules, ToNode turns them into a display tree, and CopyTo and
 * Clone deep-copy them. Every property setter raises change notifications, and the nrnar list also
 * points each child's __Parent back at this object. GetActions compares this object with a newer
 * version to produce edit actions, and ProcessDocumentAction applies one such action again by its
 * path string.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrnar {
    using obvaRel.Xsd;
    using https___ezprava_net_xsd = obvaRel.Xsd.https___ezprava_net_xsd;
    using obvaRel.Xsd.https___ezprava_net_xsd;
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using ValidationContext = obvaRel.Xsd.ValidationContext;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Xml;
    using System.Xml.Serialization;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;
    using obvaRel.Util;
    using Util = obvaRel.Util;
    using System.Linq;
    using System.Diagnostics;
    using Dasta4;
    using System.Threading.Tasks;
    using System.IO;
    using System.Text;
    using System.Text.RegularExpressions;

    /// <summary>
    ///Koren dokumentu s daty NRN.
    /// *nrnar:nrn - národní registr novorozenců
    /// </summary>
    [DataContract(Name = "nrnType", Namespace = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar")]
    [Util.Field(
        Label="*nrnar:nrn - národní registr novorozenců", 
        Description="", 
        NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar:nrnType",
        XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd")]
    public class nrnType: Util.INativeSerializable, IValidatable, IVersioned<nrnType>, IProcessActions, ITree, INotifyPropertyChanged, ICloneable {
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises PropertyChanged and then calls NotifyListener. An exception thrown by a
        /// PropertyChanged subscriber is caught and written to Trace, so a throwing handler does
        /// not stop the NotifyListener call that follows.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "") {
            try {
                if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            catch (Exception ex) {
                System.Diagnostics.Trace.WriteLine(ex.ToString());
            }
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Both access-control fields are created on first read by their getters, so AccessControl
        /// and AccessControlPrev never return null.
        /// </summary>
        [NonSerialized]
        private https___ezprava_net_xsd.AccessControl _AccessControl;
        [NonSerialized]
        private https___ezprava_net_xsd.AccessControl _AccessControlPrev;
        /// <summary>
        /// Assign the list through the nrnar property rather than this field, because only the
        /// setter sets the children's parent links and attaches the list-change handler.
        /// </summary>
        protected BindingList<nrnarType> _nrnar;
        protected string _nico;
        protected string _npcz;
        protected string _npcpd;
        protected string _nodd;
        /// <summary>
        /// The parameterless constructor always starts with an empty nrnar list, so code that adds
        /// children can rely on it existing.
        /// </summary>
        public nrnType() {
            nrnar = new BindingList<nrnarType>();
            InitDefaults();
        }
        /// <summary>
        /// This overload never creates the nrnar list, so nrnar stays null unless assigned.
        /// GetActions relies on this to get an empty baseline object.
        /// </summary>
        public nrnType(bool initDefaults) {
            if (initDefaults) InitDefaults();
        }
        /// <summary>
        /// InitDefaults is empty here. A derived class can override it to fill defaults, and the
        /// constructors call it.
        /// </summary>
        public virtual void InitDefaults() {
        }

        [XmlIgnore]
        [NotMapped]
        public BlockType Block { get; set; }

        [XmlIgnore]
        [NotMapped]
        public AccessControl AccessControl {
            // Created lazily on first read, so callers never need a null check.
            get {
                if (_AccessControl == null) _AccessControl = new AccessControl();
                return _AccessControl;
            }
        }
        [XmlIgnore]
        [NotMapped]
        public AccessControl AccessControlPrev {
            get {
                if (_AccessControlPrev == null) _AccessControlPrev = new AccessControl();
                return _AccessControlPrev;
            }
        }
        /// <summary>
        /// Zpráva o novorozenci
        /// </summary>
        [XmlElement(ElementName = "nrnar")]
        [DataMember(Name = "nrnar")]
        [Util.Field(
            Label="Zpráva o novorozenci", 
            MinOccurs=1, 
            MaxOccurs=int.MaxValue, 
            Description="", 
            Optional=false, 
            NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar:nrnType:nrnar",
            XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd")]
        public BindingList<nrnarType> nrnar {
            get { return _nrnar; }
            // Assigning a different list sets __Parent on every item already in it and hooks the
            // list so later changes are handled too. Assigning the same reference does nothing.
            // Assigning null clears the list and still raises PropertyChanged.
            set {
                if (value!=_nrnar) {
                    _nrnar=value;
                    if (value!=null) {
                        foreach(nrnarType o in value) {
                            o.__Parent=this;
                        }
                        // The handler is attached to the newly assigned list only. For ItemAdded,
                        // e.NewIndex is the inserted item's position; for example, adding to a
                        // list of two items gives NewIndex 2, and that item gets this object as
                        // parent. Every kind of list change is reported through NotifyListener.
                        nrnar.ListChanged += delegate (object sender, ListChangedEventArgs e) {
                            if (e.ListChangedType== ListChangedType.ItemAdded && nrnar[e.NewIndex]!=null) {
                                nrnar[e.NewIndex].__Parent=this;
                            }
                            this.NotifyListener(new PropertyChangedEventArgs("nrnar"));
                        };
                    }
                    NotifyPropertyChanged("nrnar");
                }
            }
        }
        /// <summary>
        /// IČO (identifikační číslo zdravotnického zařízení)
        /// </summary>
        [XmlAttribute(AttributeName = "nico")]
        [DataMember(Name = "nico")]
        [Util.Field(
            Label="IČO (identifikační číslo zdravotnického zařízení)", 
            Description="", 
            Pattern="^([0-9]{8})$",
            Required=true, 
            Optional=false,
            NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar:nrnType:nico",
            XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd")]
        public string nico {
            get { return _nico; }
            set {
                // Setters notify only on a real change. String != compares by content, so
                // assigning an equal string raises nothing.
                if (value!=_nico) {
                    _nico=value;
                    NotifyPropertyChanged("nico");
                }
            }
        }
        /// <summary>
        /// PČZ (pořadové číslo zdravotnického zařízení)
        /// </summary>
        [XmlAttribute(AttributeName = "npcz")]
        [DataMember(Name = "npcz")]
        [Util.Field(
            Label="PČZ (pořadové číslo zdravotnického zařízení)", Description="", 
            Pattern="^(-?[0-9]{3})$",
            Required=true,
            Optional=false,
            NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar:nrnType:npcz",
            XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd")]
        public string npcz {
            get { return _npcz; }
            set {
                if (value!=_npcz) {
                    _npcz=value;
                    NotifyPropertyChanged("npcz");
                }
            }
        }
        /// <summary>
        /// PČDP (pořadové číslo detašovaného pracoviště)
        /// </summary>
        [XmlAttribute(AttributeName = "npcpd")]
        [DataMember(Name = "npcpd")]
        [Util.Field(
            Label="PČDP (pořadové číslo detašovaného pracoviště)", 
            Description="", 
            Pattern="^(-?[0-9]{3})$",
            Required=true, 
            Optional=false,
            NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar:nrnType:npcpd",
            XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd")]
        public string npcpd {
            get { return _npcpd; }
            set {
                if (value!=_npcpd) {
                    _npcpd=value;
                    NotifyPropertyChanged("npcpd");
                }
            }
        }
        /// <summary>
        /// ODD - Kód oddělení (Posledních 5 znaků kódu oddělení z číselníku ZdravotnickeOddeleni)
        /// </summary>
        [MaxLength(5)]
        [XmlAttribute(AttributeName = "nodd")]
        [DataMember(Name = "nodd")]
        [Util.Field(
            Label="Posledních 5 znaků kódu oddělení z číselníku ZdravotnickeOddeleni", 
            Description="", 
            MinLength=1, 
            MaxLength=5,
            Required=true,
            Optional=false,
            NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar:nrnType:nodd",
            XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd")]
        public string nodd {
            get { return _nodd; }
            set {
                if (value!=_nodd) {
                    _nodd=value;
                    NotifyPropertyChanged("nodd");
                }
            }
        }
        /// <summary>
        /// Tato položka slouží pro zpětný odkaz na parent element z potomka. Používá ji např. kontroler pro kontrolu ReadOnly nastavení v celé hierarchii.
        /// </summary>
        [NotMapped]
        [XmlIgnore]
        [XmlElement(ElementName = "__Parent")]
        [DataMember(Name = "__Parent")]
        [Util.Field(
            Required=true, 
            Optional=false,
            NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar:nrnType:__Parent")]
        public object __Parent { get; set; }

        /// <summary>
        /// ctx.DestInstances works as a visited set: if dest was already filled during this copy,
        /// it is returned as is, which stops endless recursion on cyclic graphs. The scalars are
        /// copied first. Each child is then copied into an instance supplied by ctx.GetInstance,
        /// and ctx.AfterCopy runs last. A null or empty source list leaves dest.nrnar unchanged.
        /// </summary>
        public nrnType CopyTo(nrnType dest, MappingContext ctx) {
            if (!ctx.DestInstances.Add(dest)) return dest; // detect cycle
            CopyToAtomic(dest);
            if (nrnar != null && nrnar.Any()) dest.nrnar = nrnar.Select(o => o.CopyTo(ctx.GetInstance<nrnarType>(o), ctx)).ToBindingList();
            ctx.AfterCopy(this, dest);
            return dest;
        }
        /// <summary>
        /// Uses a fresh MappingContext, so cycle detection starts empty for each clone.
        /// </summary>
        public object Clone() {
            return CopyTo(new nrnType(), new MappingContext());
        }
        /// <summary>
        /// Copies only the four string attributes through the destination's setters, so the
        /// destination raises its own change notifications.
        /// </summary>
        public nrnType CopyToAtomic(nrnType dest) {
            dest.nico=nico;
            dest.npcz=npcz;
            dest.npcpd=npcpd;
            dest.nodd=nodd;
            return dest;
        }
        /// <summary>
        /// Joins the children's text and the four attributes with ", " and drops empty parts. For
        /// example, with nrnar null, nico "12345678", npcz "001", npcpd null and nodd "ABC", the
        /// result is "12345678, 001, ABC".
        /// </summary>
        public override string ToString() {
            string[] parts = new string[] {
                nrnar == null ? "" : LinqUtil.Join(nrnar.Select(o => string.Concat(o)), ", "),
                nico ?? "",
                npcz ?? "",
                npcpd ?? "",
                nodd ?? ""
            };
            return LinqUtil.Join(parts.Where(o => o != ""), ", ");
        }
        /// <summary>
        /// If ctx already holds a node for this object, that node's children are copied into _n
        /// instead of being built again, which also ends recursion when the graph loops back. The
        /// attributes become leaf nodes with Value "" for null and the raw value in ValueObj.
        /// </summary>
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
            if (ctx == null) ctx = new MappingContextBase();
            if (_n == null) _n = new Node() { Name = "nrnType" };
            Node existing;
            if (ctx.TryGetNode(this, out existing)) {
                _n.AddChildrenFromTypeNode(existing);
                return _n;
            }
            // The node is registered before any children are built, so a child that refers back to
            // this object reaches the TryGetNode branch instead of recursing.
            ctx.AddNode(this, _n);
            _n.Add(new Node() { Name = "nico", Label = "IČO (identifikační číslo zdravotnického zařízení)", DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWBOG.htm", Value = nico ?? "", ValueObj = nico, MinOccurs = 1, MaxOccurs = 1 });
            _n.Add(new Node() { Name = "npcz", Label = "PČZ (pořadové číslo zdravotnického zařízení)", DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWBOG.htm", Value = npcz ?? "", ValueObj = npcz, MinOccurs = 1, MaxOccurs = 1 });
            _n.Add(new Node() { Name = "npcpd", Label = "PČDP (pořadové číslo detašovaného pracoviště)", DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWBOG.htm", Value = npcpd ?? "", ValueObj = npcpd, MinOccurs = 1, MaxOccurs = 1 });
            _n.Add(new Node() { Name = "nodd", Label = "Posledních 5 znaků kódu oddělení z číselníku ZdravotnickeOddeleni", DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWBOG.htm", Value = nodd ?? "", ValueObj = nodd, MinOccurs = 1, MaxOccurs = 1 });
            if (nrnar != null) {
                // Index is zero-based and counts only children that implement ITree.
                int index_ = 0;
                foreach (ITree item in nrnar.OfType<ITree>()) {
                    _n.Add(item.ToNode(new Node() { Name = "nrnar", Label = "Zpráva o novorozenci", ValueObj = item, Index = index_, MinOccurs = 1, MaxOccurs = int.MaxValue }, ctx));
                    index_++;
                }
            }
            _n.ValueObj = this;
            return _n;
        }
        /// <summary>
        /// Writes the attributes before the child elements, because an XmlWriter needs every
        /// attribute of an element before its content. The caller must already have opened the
        /// element; SerializeAsElement does this under the name nrnType.
        /// </summary>
        public virtual void Serialize(System.Xml.XmlWriter xw) {
            XmlUtil.WriteAttribute(xw, this.nico, "nico", "");
            XmlUtil.WriteAttribute(xw, this.npcz, "npcz", "");
            XmlUtil.WriteAttribute(xw, this.npcpd, "npcpd", "");
            XmlUtil.WriteAttribute(xw, this.nodd, "nodd", "");
            if (this.nrnar!=null) {
                foreach(INativeSerializable n in this.nrnar) {
                    XmlUtil.WriteSerializableElement(xw, n, "nrnar", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar");
                }
            }
        }
        public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
            xw.WriteStartElement("nrnType", @"urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        /// <summary>
        /// Expects the reader to be on this element's start tag. The attributes are scanned first,
        /// and any attribute not in knownAttributes is recorded in xr as an
        /// UnexpectedAttributeException, except namespace declarations and xsi attributes. Parsing
        /// carries on after that.
        /// </summary>
        public static nrnType Deserialize(XmlReaderEx xr) {
            nrnType o = null;
            {
                // Keys are namespace + ":" + local name. The four known attributes have no
                // namespace, so they appear as ":nico" and so on.
                HashSet<string> knownAttributes = new HashSet<string> {":nico", ":npcz", ":npcpd", ":nodd"};
                if (xr.MoveToFirstAttribute()) do {
                    if (xr.NamespaceURI!="http://www.w3.org/2000/xmlns/" && xr.NamespaceURI!="http://www.w3.org/2001/XMLSchema-instance" && !knownAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName)) xr.AddException(new UnexpectedAttributeException(xr) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd", XsdLineNr=7 });
                }
                while(xr.MoveToNextAttribute());
            }
            // The parameterless constructor is used, so nrnar is an empty list even when the
            // element is empty.
            o = new nrnType();
            // Each attribute value is read through xr.Try together with the schema line it belongs
            // to.
            if (xr.MoveToAttribute("nico", "")) xr.Try(() => o.nico = @xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd", 15);
            if (xr.MoveToAttribute("npcz", "")) xr.Try(() => o.npcz = @xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd", 20);
            if (xr.MoveToAttribute("npcpd", "")) xr.Try(() => o.npcpd = @xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd", 25);
            if (xr.MoveToAttribute("nodd", "")) xr.Try(() => o.nodd = @xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd", 30);
            // Returns from the attributes to the element itself, so IsEmptyElement and Read act on
            // the element.
            xr.MoveToElement();
            // element content
            if (!xr.IsEmptyElement) {
                // Records this element's depth. The recovery loop below reads until it returns to
                // this depth, which is this element's end tag.
                int _innerStart = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read(); // contents

                {
                    // Reads consecutive nrnar elements in this namespace. It stops at the first
                    // node that is not one, such as the end tag, text or a foreign element.
                    BindingList<nrnarType> _tmp = new BindingList<nrnarType>();	while(nrnarType.CanDeserialize(xr, "nrnar", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar"))
                        _tmp.Add(nrnarType.Deserialize(xr));
                    // Assigning through the property sets every child's __Parent.
                    o.nrnar = _tmp; 
                }
                // Anything still left before the end tag is reported once and then skipped, so the
                // reader stays in step with the document.
                if (xr.NodeType!=XmlNodeType.EndElement) {
                    // mixed content, unknown element or text:
                    xr.AddException(new UnexpectedNodeException(xr) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd", XsdLineNr=7 });
                    // We must reach end of current element.
                    while (xr.Read() && xr.Depth!=_innerStart) ;
                }
            } else xr.ObjectParsingStart(o);
            // Moves past the end tag or the empty element, leaving the reader on whatever follows
            // for the caller.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        /// <summary>
        /// A parsing exception is added to the reader's collected errors rather than escaping.
        /// Content left after the root element is reported as NotFullyParsedException.
        /// ThrowExceptionsIfAny runs before res is returned.
        /// </summary>
        public static nrnType Deserialize(Stream sr, string path=null) {
            using(XmlReaderEx xr = XmlReaderEx.Create(sr, null, path))
            {
                nrnType res = null;
                try
                {
                    res = Deserialize(xr);
                    if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (Exception ex)
                {
                    xr.AddException(ex);
                }
                xr.ThrowExceptionsIfAny();
                return res;
            }
        }
        public static nrnType Deserialize(string s) {
            // Encodes the text as UTF-8 bytes and parses them through the stream overload.
            return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
        }
        public static nrnType DeserializeFromFile(string path) {
            using(FileStream fs=File.OpenRead(path))
            {
                return Deserialize(fs);
            }
        }
        /// <summary>
        /// Copies the whole file into memory asynchronously, then parses from the buffer
        /// synchronously. Position is reset to 0 because CopyToAsync leaves the buffer positioned
        /// at its end.
        /// </summary>
        public static async Task<nrnType> DeserializeFromFileAsync(string path) {
            using (MemoryStream ms = new MemoryStream())
            using (FileStream fs = File.OpenRead(path))
            {
                await fs.CopyToAsync(ms);
                ms.Position = 0;
                return Deserialize(ms);
            }
        }

        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            // True only when the reader is on a start element with the given local name and
            // namespace. A parent's read loop uses it to decide whether the next node belongs to
            // this type.
            return xr.NamespaceURI==ns && xr.LocalName==localName && xr.NodeType==XmlNodeType.Element;
        }

        /// <summary>
        /// Runs each field check against ctx, which collects the SchemaViolations. When anonymous,
        /// ++index turns the per-name count from ctx into a 1-based position; for example, a count
        /// of 0 gives the segment nrn[1]. calledFromDerived skips the before and after hooks so
        /// that a derived type's Validate can run them once itself.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path=null, bool anonymous=true, bool calledFromDerived=false, int? index=0) {
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            if (anonymous) { 
                index=ctx.GetCountOfElementAndIncrement(@"Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar}nrn"); 
                path=(path==null ? "" : path + "/") + @"Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar}nrn" + (index!=null ? "[" + ++index + "]" : "");
            }
            ValidateNrnar(ctx, path); // BindingList
            ValidateNico(ctx, path);
            ValidateNpcz(ctx, path);
            ValidateNpcpd(ctx, path);
            ValidateNodd(ctx, path);
            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }
        /// <summary>
        /// At least one nrnar child is required, so a null or empty list adds a Required violation.
        /// Each child is validated as non-anonymous with a 1-based position in its path and the
        /// 0-based position as index; the third child gets nrnar[3] and index 2.
        /// </summary>
        public void ValidateNrnar(ValidationContext ctx, string path=null) {
                if (nrnar!=null && nrnar.Count() > 0) {
                    int index_ = 0;
                    foreach(IValidatable o in nrnar) {
                        o.Validate(ctx, (path==null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar}nrnar" + "[" + (index_ + 1) + "]", false, false, index_);
                        index_++;
                    }
                } else /* min occurs */ ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar}nrnar", "Required", null, null, null) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd", XsdLineNr=9});
        }
        public void ValidateNico(ValidationContext ctx, string path=null) {
            // A null value counts as missing and adds a Required violation. A set value must be
            // exactly eight digits, so "12345678" passes, while "1234567" or "1234567A" adds a
            // Pattern violation carrying the value.
            if (nico!=null) { // if set
                if (!Regex.IsMatch(nico ?? "", @"^([0-9]{8})$", RegexOptions.Singleline)) ctx.AddViolation(new SchemaViolation(path + "[@nico]", "Pattern", "@" + "\"" + @"^([0-9]{8})$" + "\"", nico, nico) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd", XsdLineNr=15});
            } else /* required */ ctx.AddViolation(new SchemaViolation(path + "[@nico]", "Required", null, null, null) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd", XsdLineNr=15});
        }
        public void ValidateNpcz(ValidationContext ctx, string path=null) {
            // An optional minus sign and then exactly three digits: "042" and "-001" pass, while
            // "42" or "0042" fail.
            if (npcz!=null) { // if set
                if (!Regex.IsMatch(npcz ?? "", @"^(-?[0-9]{3})$", RegexOptions.Singleline)) ctx.AddViolation(new SchemaViolation(path + "[@npcz]", "Pattern", "@" + "\"" + @"^(-?[0-9]{3})$" + "\"", npcz, npcz) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd", XsdLineNr=20});
            } else /* required */ ctx.AddViolation(new SchemaViolation(path + "[@npcz]", "Required", null, null, null) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd", XsdLineNr=20});
        }
        public void ValidateNpcpd(ValidationContext ctx, string path=null) {
            // Same rule as npcz: an optional minus sign followed by exactly three digits.
            if (npcpd!=null) { // if set
                if (!Regex.IsMatch(npcpd ?? "", @"^(-?[0-9]{3})$", RegexOptions.Singleline)) ctx.AddViolation(new SchemaViolation(path + "[@npcpd]", "Pattern", "@" + "\"" + @"^(-?[0-9]{3})$" + "\"", npcpd, npcpd) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd", XsdLineNr=25});
            } else /* required */ ctx.AddViolation(new SchemaViolation(path + "[@npcpd]", "Required", null, null, null) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd", XsdLineNr=25});
        }
        public void ValidateNodd(ValidationContext ctx, string path=null) {
            // Only the length is checked, from 1 to 5 characters. "" adds a MinLength violation
            // and "ABCDEF" adds a MaxLength violation that reports length 6.
            if (nodd!=null) { // if set
                if (nodd.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@nodd]", "MinLength", "1", nodd.Length, nodd) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd", XsdLineNr=30});
                if (nodd.Length > 5) ctx.AddViolation(new SchemaViolation(path + "[@nodd]", "MaxLength", "5", nodd.Length, nodd) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd", XsdLineNr=30});
            } else /* required */ ctx.AddViolation(new SchemaViolation(path + "[@nodd]", "Required", null, null, null) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd", XsdLineNr=30});
        }

        /// <summary>
        /// Dispatches on action.Path character by character, matching the whole path against
        /// "nrnar", "nico", "npcz", "npcpd" and "nodd". Any other path, including an empty one,
        /// changes nothing. The scalar fields take the new string from action.Value; nrnar handles
        /// only the insert and delete kinds.
        /// </summary>
        public void ProcessDocumentAction(DocumentActionType action) {
            string path=action.Path ?? "";
            // '\0' stands in for an empty path, so the first test fails without indexing into the
            // string.
            char _1 = path.Length>=1 ? path[0] : '\0';
            if (_1=='n') {
                if (path.Length==5 && path[1]=='r' && path[2]=='n' && path[3]=='a' && path[4]=='r') {
                    if (action.ActionKind=="insert") { 
                        nrnar.AddRange(action.GetValues<nrnarType>());
                    }
                    else if (action.ActionKind == "delete") {
                            // Delete finds its target by content rather than by reference: the
                            // item whose GetActions against the previous value yields no actions.
                            // Single throws if no item or more than one item matches.
                            nrnarType val = (nrnarType)action.PrevValue._choice_0.AnyValue[0];
                            nrnarType o = this.nrnar.Single(o2 => o2.GetActions(new ActionsContext(), val).Count==0);
                            nrnar.Remove(o);
                    }
                }
                else if (path.Length==4 && path[1]=='i' && path[2]=='c' && path[3]=='o') {
                    nico = action.Value._choice_0.StringValue;
                }
                else if (path.Length>=3 && path[1]=='p' && path[2]=='c') {
                    if (path.Length==4 && path[3]=='z') {
                        npcz = action.Value._choice_0.StringValue;
                    }
                    else if (path.Length==5 && path[3]=='p' && path[4]=='d') {
                        npcpd = action.Value._choice_0.StringValue;
                    }
                }
                else if (path.Length==4 && path[1]=='o' && path[2]=='d' && path[3]=='d') {
                    nodd = action.Value._choice_0.StringValue;
                }
            }
        }
        public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
            // Casts directly, so a newVersion of another type throws InvalidCastException, while
            // null passes through to the deleted-element branch.
            return this.GetActions(ctx, (nrnType)newVersion);
        }
        public List<DocumentAction> GetActions(ActionsContext ctx, nrnType newVersion) {
            // Treats this object as the old version and returns the actions that turn it into
            // newVersion.
            List<DocumentAction> actions = new List<DocumentAction>();
            nrnType o = this;
            if (newVersion==null) { // if elem was deleted
                // treat it like when a new [empty] element is created:
                o = new nrnType(false); // false not to initialize DefaultInit members (otherwise they will be already filled in and not reported with creation action)
                newVersion = this;
                // The recursive call compares an empty instance with this one. Each non-null
                // attribute therefore yields an update from null, and nrnar, which is null in the
                // empty instance, is compared against the current list.
                actions.AddCreateAction(this);
                // ... and report also all subsequent changes made:
                actions.AddRange(o.GetActions(ctx, newVersion));
                return actions;
            }
            // Changes to the child list are worked out by AddObjectCollectionUpdate. Each
            // attribute is compared by string equality and produces an update only when it
            // differs; for example, nico going from "12345678" to "87654321" gives one update
            // holding both values.
            actions.AddObjectCollectionUpdate(ctx, @"nrnar", o.nrnar, newVersion.nrnar);
            // At-most-one-by-nature element
            if (o.nico!=newVersion.nico) actions.AddUpdate("nico", o.nico, newVersion.nico);
            // At-most-one-by-nature element
            if (o.npcz!=newVersion.npcz) actions.AddUpdate("npcz", o.npcz, newVersion.npcz);
            // At-most-one-by-nature element
            if (o.npcpd!=newVersion.npcpd) actions.AddUpdate("npcpd", o.npcpd, newVersion.npcpd);
            // At-most-one-by-nature element
            if (o.nodd!=newVersion.nodd) actions.AddUpdate("nodd", o.nodd, newVersion.nodd);
            return actions;
        }

    }//class nrnType
}//ns nrnType
