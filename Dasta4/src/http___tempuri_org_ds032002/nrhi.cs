using obvaRel.Util;
using obvaRel.Xsd;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Serialization;
namespace Dasta4.http___tempuri_org_ds032002 {
    /// <summary>
    /// Represents element 'nrhi' in namespace 'http://tempuri.org/ds032002'.
    /// <xsd:element name='nrhi'>
    ///   <xsd:complexType>
    ///     <xsd:sequence>
    ///       <xsd:element name='nrhv' maxOccurs='unbounded'/>
    ///     </xsd:sequence>
    ///     <xsd:attribute name='hidcis'/>
    ///     <xsd:attribute name='hcispac'/>
    ///     <xsd:attribute name='hobec'/>
    ///     <xsd:attribute name='horp'/>
    ///     <xsd:attribute name='hstaobc'/>
    ///     <xsd:attribute name='hrostav'/>
    ///     <xsd:attribute name='hkzam'/>
    ///     <xsd:attribute name='hdophosp'/>
    ///     <xsd:attribute name='hdapri'/>
    ///     <xsd:attribute name='hduprij'/>
    ///     <xsd:attribute name='hprij'/>
    ///     <xsd:attribute name='hdapr'/>
    ///     <xsd:attribute name='hdgz'/>
    ///     <xsd:attribute name='hhosprv'/>
    ///     <xsd:attribute name='hdg1'/>
    ///     <xsd:attribute name='hdg2'/>
    ///     <xsd:attribute name='hdg3'/>
    ///     <xsd:attribute name='hdg4'/>
    ///     <xsd:attribute name='hdg5'/>
    ///     <xsd:attribute name='hdaop'/>
    ///     <xsd:attribute name='hdgo'/>
    ///     <xsd:attribute name='hnemnak'/>
    ///     <xsd:attribute name='hdroper'/>
    ///     <xsd:attribute name='hreoper'/>
    ///     <xsd:attribute name='hpoopko1'/>
    ///     <xsd:attribute name='hpoopko2'/>
    ///     <xsd:attribute name='hpoopko3'/>
    ///     <xsd:attribute name='hpoopko4'/>
    ///     <xsd:attribute name='hdnyjip'/>
    ///     <xsd:attribute name='hdrg'/>
    ///     <xsd:attribute name='hdapp'/>
    ///     <xsd:attribute name='hdg1c'/>
    ///     <xsd:attribute name='hdg1a'/>
    ///     <xsd:attribute name='hukhosp'/>
    ///     <xsd:attribute name='hpodape'/>
    ///     <xsd:attribute name='hdnykat1'/>
    ///     <xsd:attribute name='hdnykat2'/>
    ///     <xsd:attribute name='hdnykat3'/>
    ///     <xsd:attribute name='hdnykat4'/>
    ///     <xsd:attribute name='hdnykat5'/>
    ///     <xsd:attribute name='hdnykat0'/>
    ///     <xsd:attribute name='huhrady'/>
    ///     <xsd:attribute name='hkrok'/>
    ///     <xsd:attribute name='hzdrpoj'/>
    ///     <xsd:attribute name='hdgzzz'/>
    ///   </xsd:complexType>
    /// </xsd:element>
    /// </summary>
    [Field(NodeUri = "http://tempuri.org/ds032002:nrhi", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
    public class nrhi : _nrhiType, INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable {
        /// <summary>
        /// Backs __Parent; it is not written by Serialize and not copied by CopyToAtomic or CopyTo,
        /// so a clone starts with no parent.
        /// </summary>
        object parent;
        /// <summary>
        /// Attributes and content are written by the base type; this override adds nothing of its
        /// own.
        /// </summary>
        public override void Serialize(XmlWriter xw) {
            base.Serialize(xw);
        }

        /// <summary>
        /// Wraps the base output in an 'nrhi' start and end tag in the ds032002 namespace, so
        /// callers that need the whole element use this rather than Serialize.
        /// </summary>
        public override void SerializeAsElement(XmlWriter xw) {
            xw.WriteStartElement("nrhi", "http://tempuri.org/ds032002");
            Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader on the 'nrhi' start element and leaves it on the node after the
        /// element's end. On a wrong name it records an exception but still goes on to parse.
        /// </summary>
        public static nrhi Deserialize(XmlReaderEx xr) {
            UnexpectedAttributeException _ds_;
            UnexpectedNodeException _ds_2;
            nrhi _ds_0 = new nrhi();
            if (!CanDeserialize(xr, "nrhi", "http://tempuri.org/ds032002")) {
                _ds_2 = new UnexpectedNodeException("'http://tempuri.org/ds032002:nrhi'", xr);
                _ds_2.XsdPath = "C:\\hg\\dasta4\\ds032002.xsd";
                _ds_2.XsdLineNr = 3040;
                xr.AddException(_ds_2);
            }
            // Attribute check pass: every attribute on the element is visited once before any
            // value is read.
            if (xr.MoveToFirstAttribute()) {
                // Each key is namespace plus ':' plus local name. Because every schema attribute
                // has no namespace, the keys start with ':'.
                HashSet<string> value = new HashSet<string>() {
        ":hidcis",
        ":hcispac",
        ":hobec",
        ":horp",
        ":hstaobc",
        ":hrostav",
        ":hkzam",
        ":hdophosp",
        ":hdapri",
        ":hduprij",
        ":hprij",
        ":hdapr",
        ":hdgz",
        ":hhosprv",
        ":hdg1",
        ":hdg2",
        ":hdg3",
        ":hdg4",
        ":hdg5",
        ":hdaop",
        ":hdgo",
        ":hnemnak",
        ":hdroper",
        ":hreoper",
        ":hpoopko1",
        ":hpoopko2",
        ":hpoopko3",
        ":hpoopko4",
        ":hdnyjip",
        ":hdrg",
        ":hdapp",
        ":hdg1c",
        ":hdg1a",
        ":hukhosp",
        ":hpodape",
        ":hdnykat1",
        ":hdnykat2",
        ":hdnykat3",
        ":hdnykat4",
        ":hdnykat5",
        ":hdnykat0",
        ":huhrady",
        ":hkrok",
        ":hzdrpoj",
        ":hdgzzz"};
                do {
                    // Namespace declarations and xsi attributes are always allowed. For an
                    // unprefixed hdg1 the key is "" + ":" + "hdg1" = ":hdg1", which is in the set.
                    // A prefixed attribute with the same local name gives a different key and is
                    // reported.
                    if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !value.Contains(xr.NamespaceURI + ":" + xr.LocalName)) {
                        _ds_ = new UnexpectedAttributeException(xr);
                        _ds_.XsdPath = "C:\\hg\\dasta4\\ds032002.xsd";
                        _ds_.XsdLineNr = 3040;
                        xr.AddException(_ds_);
                    }
                }while (xr.MoveToNextAttribute());
            }
            // Each attribute is looked up in the empty namespace and read as a string. The read
            // runs inside xr.Try with the schema file and position, where a failing read is
            // handled, so the remaining attributes are still read. Absent attributes leave the
            // property untouched.
            if (xr.MoveToAttribute("hidcis", "")) xr.Try(() => _ds_0.hidcis = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 3045);
            if (xr.MoveToAttribute("hcispac", "")) xr.Try(() => _ds_0.hcispac = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 3046);
            if (xr.MoveToAttribute("hobec", "")) xr.Try(() => _ds_0.hobec = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 3047);
            if (xr.MoveToAttribute("horp", "")) xr.Try(() => _ds_0.horp = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 3048);
            if (xr.MoveToAttribute("hstaobc", "")) xr.Try(() => _ds_0.hstaobc = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 3049);
            if (xr.MoveToAttribute("hrostav", "")) xr.Try(() => _ds_0.hrostav = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 3050);
            if (xr.MoveToAttribute("hkzam", "")) xr.Try(() => _ds_0.hkzam = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 3062);
            if (xr.MoveToAttribute("hdophosp", "")) xr.Try(() => _ds_0.hdophosp = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 3078);
            if (xr.MoveToAttribute("hdapri", "")) xr.Try(() => _ds_0.hdapri = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 3094);
            if (xr.MoveToAttribute("hduprij", "")) xr.Try(() => _ds_0.hduprij = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 3095);
            if (xr.MoveToAttribute("hprij", "")) xr.Try(() => _ds_0.hprij = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 3107);
            if (xr.MoveToAttribute("hdapr", "")) xr.Try(() => _ds_0.hdapr = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 3116);
            if (xr.MoveToAttribute("hdgz", "")) xr.Try(() => _ds_0.hdgz = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 3117);
            if (xr.MoveToAttribute("hhosprv", "")) xr.Try(() => _ds_0.hhosprv = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 3118);
            if (xr.MoveToAttribute("hdg1", "")) xr.Try(() => _ds_0.hdg1 = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 3127);
            if (xr.MoveToAttribute("hdg2", "")) xr.Try(() => _ds_0.hdg2 = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 3128);
            if (xr.MoveToAttribute("hdg3", "")) xr.Try(() => _ds_0.hdg3 = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 3129);
            if (xr.MoveToAttribute("hdg4", "")) xr.Try(() => _ds_0.hdg4 = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 3130);
            if (xr.MoveToAttribute("hdg5", "")) xr.Try(() => _ds_0.hdg5 = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 3131);
            if (xr.MoveToAttribute("hdaop", "")) xr.Try(() => _ds_0.hdaop = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 3132);
            if (xr.MoveToAttribute("hdgo", "")) xr.Try(() => _ds_0.hdgo = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 3133);
            if (xr.MoveToAttribute("hnemnak", "")) xr.Try(() => _ds_0.hnemnak = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 3134);
            if (xr.MoveToAttribute("hdroper", "")) xr.Try(() => _ds_0.hdroper = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 3146);
            if (xr.MoveToAttribute("hreoper", "")) xr.Try(() => _ds_0.hreoper = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 3155);
            if (xr.MoveToAttribute("hpoopko1", "")) xr.Try(() => _ds_0.hpoopko1 = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 3165);
            if (xr.MoveToAttribute("hpoopko2", "")) xr.Try(() => _ds_0.hpoopko2 = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 3181);
            if (xr.MoveToAttribute("hpoopko3", "")) xr.Try(() => _ds_0.hpoopko3 = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 3197);
            if (xr.MoveToAttribute("hpoopko4", "")) xr.Try(() => _ds_0.hpoopko4 = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 3213);
            if (xr.MoveToAttribute("hdnyjip", "")) xr.Try(() => _ds_0.hdnyjip = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 3229);
            if (xr.MoveToAttribute("hdrg", "")) xr.Try(() => _ds_0.hdrg = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 3230);
            if (xr.MoveToAttribute("hdapp", "")) xr.Try(() => _ds_0.hdapp = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 3231);
            if (xr.MoveToAttribute("hdg1c", "")) xr.Try(() => _ds_0.hdg1c = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 3232);
            if (xr.MoveToAttribute("hdg1a", "")) xr.Try(() => _ds_0.hdg1a = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 3233);
            if (xr.MoveToAttribute("hukhosp", "")) xr.Try(() => _ds_0.hukhosp = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 3234);
            if (xr.MoveToAttribute("hpodape", "")) xr.Try(() => _ds_0.hpodape = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 3249);
            if (xr.MoveToAttribute("hdnykat1", "")) xr.Try(() => _ds_0.hdnykat1 = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 3262);
            if (xr.MoveToAttribute("hdnykat2", "")) xr.Try(() => _ds_0.hdnykat2 = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 3263);
            if (xr.MoveToAttribute("hdnykat3", "")) xr.Try(() => _ds_0.hdnykat3 = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 3264);
            if (xr.MoveToAttribute("hdnykat4", "")) xr.Try(() => _ds_0.hdnykat4 = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 3265);
            if (xr.MoveToAttribute("hdnykat5", "")) xr.Try(() => _ds_0.hdnykat5 = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 3266);
            if (xr.MoveToAttribute("hdnykat0", "")) xr.Try(() => _ds_0.hdnykat0 = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 3267);
            if (xr.MoveToAttribute("huhrady", "")) xr.Try(() => _ds_0.huhrady = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 3268);
            if (xr.MoveToAttribute("hkrok", "")) xr.Try(() => _ds_0.hkrok = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 3269);
            if (xr.MoveToAttribute("hzdrpoj", "")) xr.Try(() => _ds_0.hzdrpoj = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 3270);
            if (xr.MoveToAttribute("hdgzzz", "")) xr.Try(() => _ds_0.hdgzzz = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 3271);
            // Returns the reader from the last attribute to the element itself, so IsEmptyElement
            // and Depth below describe the element, not an attribute.
            xr.MoveToElement();
            // For a self-closing <nrhi/> no child list is assigned, so nrhv keeps its initial
            // value. With a start and end tag it always gets a list, possibly empty.
            if (!xr.IsEmptyElement) {
                // Depth of the start tag, used to find the matching end tag if unexpected content
                // has to be skipped.
                int nodeDepth = xr.Depth;
                // ObjectParsingStart is called on both branches before ObjectParsingEnd, so each
                // parsed object gets a start and end notification in that order.
                xr.ObjectParsingStart(_ds_0);
                xr.Read();
                BindingList<nrhv> value_0 = new BindingList<nrhv>();
                // Takes consecutive 'nrhv' elements only, and relies on nrhv.Deserialize moving
                // the reader past each one. The first other node ends the loop.
                while (global::Dasta4.http___tempuri_org_ds032002.nrhv.CanDeserialize(xr, "nrhv", "http://tempuri.org/ds032002")) {
                    value_0.Add(global::Dasta4.http___tempuri_org_ds032002.nrhv.Deserialize(xr));
                }
                _ds_0.nrhv = value_0;
                // Any node left that is not the closing tag is reported once. The reader then
                // skips forward until it is back at the start tag's depth, which is the closing
                // tag.
                if (xr.NodeType != XmlNodeType.EndElement) {
                    _ds_2 = new UnexpectedNodeException(xr);
                    _ds_2.XsdPath = "C:\\hg\\dasta4\\ds032002.xsd";
                    _ds_2.XsdLineNr = 3040;
                    xr.AddException(_ds_2);
                    while (xr.Read() && xr.Depth != nodeDepth) ;
                }
            } else {
                xr.ObjectParsingStart(_ds_0);
            }
            // Moves past the end tag, or past the self-closing element, so the caller sees the
            // following node.
            xr.Read();
            xr.ObjectParsingEnd(_ds_0);
            return _ds_0;
        }

        /// <summary>
        /// path is passed to XmlReaderEx.Create. Errors gathered while reading are raised together
        /// by ThrowExceptionsIfAny before the reader is disposed.
        /// </summary>
        public static nrhi Deserialize(Stream sr, string path = null) {
            nrhi _ds_;
            using (XmlReaderEx _ds_0 = XmlReaderEx.Create(sr, null, path)) {
                _ds_ = null;
                try {
                    _ds_ = Deserialize(_ds_0);
                    // After the root element the reader must be at end of input. Trailing content
                    // is recorded as NotFullyParsedException, but the parsed object is kept.
                    if (!_ds_0.EOF) _ds_0.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", _ds_0));
                }
                catch (Exception _ds_1) {
                    // An exception thrown during parsing is added to the same list as the recorded
                    // ones, so all problems surface through one ThrowExceptionsIfAny call.
                    _ds_0.AddException(_ds_1);
                }
                _ds_0.ThrowExceptionsIfAny();
            }
            return _ds_;
        }

        public static nrhi Deserialize(string s) {
            // The text is encoded as UTF-8 bytes and parsed through the Stream overload.
            return Deserialize(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }

        public static nrhi DeserializeFromFile(string path) {
            using (FileStream file = System.IO.File.OpenRead(path)) {
                return Deserialize(file);
            }
        }

        /// <summary>
        /// Only the file read is asynchronous. The whole file is first copied into memory, rewound
        /// to position 0, and then parsed synchronously.
        /// </summary>
        public static async Task<nrhi> DeserializeFromFileAsync(string path) {
            using (MemoryStream stream = new MemoryStream()) {
                using (FileStream file = System.IO.File.OpenRead(path)) {
                    await file.CopyToAsync(stream);
                    stream.Position = 0;
                    return Deserialize(stream);
                }
            }
        }

        /// <summary>
        /// True only when the reader is on an element node whose namespace and local name both
        /// match exactly. Used here for the root check and by the child loop to decide whether
        /// another 'nrhv' follows.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }

        #region Parent

        /// <summary>
        /// Gets or sets the parent of this element. It is not serialized.
        /// </summary>
        /// <value>The parent.</value>
        [Field(Required = true, Optional = false, NodeUri = "http://tempuri.org/ds032002:nrhi:__Parent")]
        [XmlIgnore]
        [NotMapped]
        public new object __Parent { get => parent; set => parent = value; }
        #endregion

        /// <summary>
        /// Adding dest to ctx.DestInstances fails if dest was already filled in this context; it is
        /// then returned unchanged. This stops a shared or cyclic graph from being copied twice.
        /// When this.nrhv is null or empty, dest.nrhv is left as it was. Each child is copied into
        /// the instance ctx.GetInstance returns for it, and ctx.AfterCopy runs last.
        /// </summary>
        public nrhi CopyTo(nrhi dest, MappingContext ctx) {
            if (!ctx.DestInstances.Add(dest)) return dest;
            CopyToAtomic(dest);
            if (this.nrhv != null && this.nrhv.Any()) dest.nrhv = this.nrhv.Select(o => o.CopyTo(ctx.GetInstance<nrhv>(o), ctx)).ToBindingList();
            ctx.AfterCopy(this, dest);
            return dest;
        }

        /// <summary>
        /// A new MappingContext per call means no destination tracking is shared between separate
        /// clones.
        /// </summary>
        public object Clone() {
            return CopyTo(new nrhi(), new MappingContext());
        }

        /// <summary>
        /// Assigns each of the 45 attribute properties to dest. It does not touch nrhv or the
        /// parent, and returns dest so calls can be chained.
        /// </summary>
        public nrhi CopyToAtomic(nrhi dest) {
            dest.hidcis = this.hidcis;
            dest.hcispac = this.hcispac;
            dest.hobec = this.hobec;
            dest.horp = this.horp;
            dest.hstaobc = this.hstaobc;
            dest.hrostav = this.hrostav;
            dest.hkzam = this.hkzam;
            dest.hdophosp = this.hdophosp;
            dest.hdapri = this.hdapri;
            dest.hduprij = this.hduprij;
            dest.hprij = this.hprij;
            dest.hdapr = this.hdapr;
            dest.hdgz = this.hdgz;
            dest.hhosprv = this.hhosprv;
            dest.hdg1 = this.hdg1;
            dest.hdg2 = this.hdg2;
            dest.hdg3 = this.hdg3;
            dest.hdg4 = this.hdg4;
            dest.hdg5 = this.hdg5;
            dest.hdaop = this.hdaop;
            dest.hdgo = this.hdgo;
            dest.hnemnak = this.hnemnak;
            dest.hdroper = this.hdroper;
            dest.hreoper = this.hreoper;
            dest.hpoopko1 = this.hpoopko1;
            dest.hpoopko2 = this.hpoopko2;
            dest.hpoopko3 = this.hpoopko3;
            dest.hpoopko4 = this.hpoopko4;
            dest.hdnyjip = this.hdnyjip;
            dest.hdrg = this.hdrg;
            dest.hdapp = this.hdapp;
            dest.hdg1c = this.hdg1c;
            dest.hdg1a = this.hdg1a;
            dest.hukhosp = this.hukhosp;
            dest.hpodape = this.hpodape;
            dest.hdnykat1 = this.hdnykat1;
            dest.hdnykat2 = this.hdnykat2;
            dest.hdnykat3 = this.hdnykat3;
            dest.hdnykat4 = this.hdnykat4;
            dest.hdnykat5 = this.hdnykat5;
            dest.hdnykat0 = this.hdnykat0;
            dest.huhrady = this.huhrady;
            dest.hkrok = this.hkrok;
            dest.hzdrpoj = this.hzdrpoj;
            dest.hdgzzz = this.hdgzzz;
            return dest;
        }

        /// <summary>
        /// With no context a fresh MappingContextBase is used, and with no target node a new node
        /// named 'nrhi' is created.
        /// </summary>
        public override Node ToNode(Node _n = null, INodeMap ctx = null) {
            if (ctx == null) 
                ctx = new MappingContextBase();
            if (_n == null) 
                _n = new Node { Name = "nrhi" };
            // If the context already has a node for this object, its children are added to _n
            // instead of building them again, which keeps repeated references from being expanded
            // twice. Otherwise the base type builds the node.
            Node node; if (ctx.TryGetNode(this, out node)) { _n.AddChildrenFromTypeNode(node); return _n; }
            return base.ToNode(_n, ctx);
        }
    }
}
