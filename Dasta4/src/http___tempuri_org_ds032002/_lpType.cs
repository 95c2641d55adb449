/*
 * Maps one XML element type with three string attributes and a required, repeatable lp_zp child
 * list onto a bindable object, and converts it to and from XML, a generic Node tree and deep
 * copies. Deserialize(XmlReaderEx) reads the attributes, then consecutive lp_zp children, and
 * passes problems to xr.AddException instead of stopping. The Stream, string and file overloads
 * wrap that call, and ThrowExceptionsIfAny runs only once parsing ends. Property setters raise
 * change notifications, and the lp_zp setter links items back through __Parent. Validate walks the
 * same fields in a fixed order and adds schema violations to a ValidationContext.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.IO;
using System.Xml;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Text;
using obvaRel.Util;
using obvaRel.Xsd;

namespace Dasta4.http___tempuri_org_ds032002
{
#pragma warning disable
    /// <remarks>
    /// Sequence:
    ///  lp_zp
    /// Attributes:
    ///  typ_s_lp, duvod, dat_vb
    /// </remarks>
    [Field(NodeUri="http://tempuri.org/ds032002:_lpType", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
    public class _lpType : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable {
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// A subscriber that throws is caught and traced, so the setter that called this still
        /// completes, and NotifyListener runs either way.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName]string propertyName = "") {
    		try {
    			if (PropertyChanged != null)
    				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
    		} catch (Exception e) {
    			System.Diagnostics.Trace.WriteLine(e.ToString());
    		}
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }
		
        /// <summary>
        /// Going through the lp_zp setter here attaches the ListChanged handler to the empty list.
        /// </summary>
        public _lpType() {
            lp_zp = new BindingList<lp_zp>();
            InitDefaults();
        }
        /// <summary>
        /// With this overload lp_zp stays null; serialization, ToString, ToNode and CopyTo accept
        /// that, but ValidateLp_zp reports it as Required.
        /// </summary>
        public _lpType(bool initDefaults) {
            if (initDefaults) InitDefaults();
        }
        /// <summary>
        /// In the default constructor this hook runs after lp_zp has been set.
        /// </summary>
        public virtual void InitDefaults() { }
        protected BindingList<lp_zp> _lp_zp;
        protected string _typ_s_lp;
        protected string _duvod;
        protected string _dat_vb;
        /// <summary>
        /// Writes only the content of an already opened element; attributes go first because an
        /// XmlWriter accepts attributes only before any child content.
        /// </summary>
        public virtual void Serialize(XmlWriter xw) {
            xw.WriteAttribute(typ_s_lp, "typ_s_lp", "");
            xw.WriteAttribute(duvod, "duvod", "");
            xw.WriteAttribute(dat_vb, "dat_vb", "");
            if ((lp_zp != null))
            foreach (var child in lp_zp) {
                xw.WriteSerializableElement(child, "lp_zp", "http://tempuri.org/ds032002");
            }
        }
        public virtual void SerializeAsElement(XmlWriter xw) {
            xw.WriteStartElement("_lpType", "http://tempuri.org/ds032002");
            Serialize(xw);
            xw.WriteEndElement();
        }
        public static _lpType Deserialize(XmlReaderEx xr) {
            // Keys are namespace URI + ":" + local name; these attributes are unqualified, so each
            // key is ":name". Any other attribute except namespace declarations and xsi attributes
            // is reported, and parsing goes on.
            var attributeHash = new HashSet<string>() { 
              ":typ_s_lp", 
              ":duvod", 
              ":dat_vb", 
            };
            if (xr.MoveToFirstAttribute()) {
                do 
                if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !attributeHash.Contains((xr.NamespaceURI + ":" + xr.LocalName)))
                xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 2727 });
                while (xr.MoveToNextAttribute());
            }
            var o = new _lpType();
            // Each read goes through xr.Try, which is given the schema file and a line reference
            // for this attribute.
            if (xr.MoveToAttribute("typ_s_lp", "")) xr.Try(() => o.typ_s_lp = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 2732);
            if (xr.MoveToAttribute("duvod", "")) xr.Try(() => o.duvod = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 2740);
            if (xr.MoveToAttribute("dat_vb", "")) xr.Try(() => o.dat_vb = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 2741);
            // Returns from the last attribute to the element node, so IsEmptyElement and Depth
            // describe the element itself.
            xr.MoveToElement();
            if (!xr.IsEmptyElement) {
                // d is the depth of this start tag; the recovery loop below reads until it is back
                // at this depth, on the matching end tag.
                var d = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read(); // read into the first node of element
                var items = new BindingList<lp_zp>();
                // Consumes only a run of adjacent lp_zp elements in this namespace and stops at
                // the first node that does not match.
                while (Dasta4.http___tempuri_org_ds032002.lp_zp.CanDeserialize(xr, "lp_zp", "http://tempuri.org/ds032002"))
                    items.Add(Dasta4.http___tempuri_org_ds032002.lp_zp.Deserialize(xr));
                // Assigning the finished list through the setter sets __Parent on all items in one
                // pass.
                o.lp_zp = items;
                // Leftover content is reported once and then skipped. Example: in
                // <_lpType><lp_zp/><x/></_lpType>, the reader stops on <x/> at depth d+1, and the
                // next Read lands on </_lpType> at depth d.
                if ((xr.NodeType != XmlNodeType.EndElement)) {
                xr.AddException(new UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 2727 });
                while (((xr.Read() && (xr.Depth != d))))
                {
                }
                }
            }
            else xr.ObjectParsingStart(o);
            // Moves past the end tag, or past the empty element, so the caller's reader sits on
            // the following node.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        /// <summary>
        /// Every exception, including one from the parse itself, is collected and thrown together
        /// by ThrowExceptionsIfAny; o stays null if parsing threw before returning.
        /// </summary>
        public static _lpType Deserialize(Stream sr, string path = null) {
            using (var xr = XmlReaderEx.Create(sr, null, path)) {
                _lpType o = null;
                try {
                o = _lpType.Deserialize(xr);
                // Not being at EOF here means content follows the root element.
                if (!xr.EOF)
                xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                } catch (Exception e) {
                    xr.AddException(e);
                }
                xr.ThrowExceptionsIfAny();
                return o;
            }
        }
        /// <summary>
        /// The text is encoded to UTF-8 bytes before parsing.
        /// </summary>
        public static _lpType Deserialize(string s) {
            return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)), null);
        }
        public static _lpType DeserializeFromFile(string path) {
            using (var sr = File.OpenRead(path)) return Deserialize(sr, null);
        }
        /// <summary>
        /// The file is buffered into memory asynchronously, and parsing itself is synchronous.
        /// </summary>
        public static async Task<_lpType> DeserializeFromFileAsync(string path) {
            using (var ms = new MemoryStream()) {
                using (var fs = File.OpenRead(path)) {
                    await fs.CopyToAsync(ms);
                }
                // CopyToAsync leaves the position at the end; without this reset the parser would
                // see an empty stream.
                ms.Position = 0;
                return _lpType.Deserialize(ms, null);
            }
        }
        /// <summary>
        /// True only on a start element whose local name and namespace both match; callers use it
        /// to decide whether this Deserialize applies to the current node.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }

        /// <remarks>
        /// Parent: AxsdNamedComplexType: _lpType
        /// </remarks>
        [Field(Label="lp_zp", MinOccurs=1,
            MaxOccurs=2147483647, Optional=false, 
            NodeUri="http://tempuri.org/ds032002:_lpType:lp_zp", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
        public BindingList<lp_zp> lp_zp {
            get { return _lp_zp; }
            set { 
                // Lists compare by reference, so assigning the same list again does nothing.
                if (value != _lp_zp) {
                _lp_zp = value;
                if (value != null)
                foreach (var item in value) item.__Parent = this;
                if (value != null)
                this.lp_zp.ListChanged += (sender, e) => {
                    // Only ItemAdded sets __Parent, and null items are skipped. Every other list
                    // change only calls NotifyListener.
                    if (e.ListChangedType == ListChangedType.ItemAdded && value[e.NewIndex] !=
                        null)
                    {
                        value[e.NewIndex].__Parent = this;
                    }
                    this.NotifyListener(new PropertyChangedEventArgs("lp_zp"));
                };
                NotifyPropertyChanged("lp_zp");
                }
            }
        }
        /// <summary>
        /// 1..1
        /// </summary>
        /// <remarks>
        /// Parent: AxsdNamedComplexType: _lpType
        /// </remarks>
        [Field(Label="typ_s_lp", 
            Enumeration=new string[] {
            "B",
            "V",
            }, Required=true, Optional=false, 
            NodeUri="http://tempuri.org/ds032002:_lpType:typ_s_lp", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
        public string typ_s_lp {
            get { return _typ_s_lp; }
            set { 
                // Strings compare by value, so assigning equal text raises no notification.
                if (value != _typ_s_lp) {
                _typ_s_lp = value;
                NotifyPropertyChanged("typ_s_lp");
                }
            }
        }
        /// <summary>
        /// 0..1
        /// </summary>
        /// <remarks>
        /// Parent: AxsdNamedComplexType: _lpType
        /// </remarks>
        [Field(Label="duvod", Optional=true, 
            NodeUri="http://tempuri.org/ds032002:_lpType:duvod", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
        public string duvod {
            get { return _duvod; }
            set { 
                if (value != _duvod) {
                _duvod = value;
                NotifyPropertyChanged("duvod");
                }
            }
        }
        /// <summary>
        /// 1..1
        /// </summary>
        /// <remarks>
        /// Parent: AxsdNamedComplexType: _lpType
        /// </remarks>
        [Field(Label="dat_vb", Required=true, Optional=false, 
            NodeUri="http://tempuri.org/ds032002:_lpType:dat_vb", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
        public string dat_vb {
            get { return _dat_vb; }
            set { 
                if (value != _dat_vb) {
                _dat_vb = value;
                NotifyPropertyChanged("dat_vb");
                }
            }
        }
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            if (anonymous) {
                index = ctx.GetCountOfElementAndIncrement("Q{http://tempuri.org/ds032002}lp");
                path = (path == null) ? "" : path + "/";
                var cnt = "Q{http://tempuri.org/ds032002}lp";
                var cntInd = (index.HasValue) ? "[" + (index + 1) + "]" : "";
                path = path + cnt + cntInd;
            }
            ValidateLp_zp(ctx, path);
            ValidateTyp_s_lp(ctx, path);
            ValidateDuvod(ctx, path);
            ValidateDat_vb(ctx, path);
            // The context's own Validate runs only after all field checks have added their
            // violations.
            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }
        /// <remarks></remarks>
        public void ValidateLp_zp(ValidationContext ctx, string path = null) {
        // Both a null list and an empty list produce one Required violation, matching MinOccurs=1.
        // Items are validated with 1-based positions, so the first item is lp_zp[1].
        if ((this.lp_zp != null) && (this.lp_zp.Count() > 0)) {
            int lp_zpIndex = 0;
            foreach (var item in this.lp_zp) { item.Validate(ctx, ((path == null) ? "" : path + "/") + "Q{http://tempuri.org/ds032002}lp_zp" + "[" + (lp_zpIndex + 1) + "]", false, false, lp_zpIndex); lp_zpIndex += 1;}
            } else ctx.AddViolation(new SchemaViolation(path + "/Q{http://tempuri.org/ds032002}lp_zp", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 2796 });
        }
        /// <remarks></remarks>
        public void ValidateTyp_s_lp(ValidationContext ctx, string path = null) {
        // A null value gives Required. Otherwise the value must exactly equal "B" or "V", so "b"
        // is reported as an Enumeration violation.
        if (typ_s_lp != null) {
            var tmpEnums = new [] {"B", "V"};
            if (!(tmpEnums.Contains(typ_s_lp ?? ""))) ctx.AddViolation(new SchemaViolation(path + "[@typ_s_lp]", "Enumeration", @"new []{""B"", ""V""}", typ_s_lp, typ_s_lp) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 2732 });
        } else ctx.AddViolation(new SchemaViolation(path + "[@typ_s_lp]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 2732 });
        }
        /// <remarks></remarks>
        public void ValidateDuvod(ValidationContext ctx, string path = null) {
        // duvod is optional, and nothing about its content is checked.
        if (duvod != null) {
        }
        }
        /// <remarks></remarks>
        public void ValidateDat_vb(ValidationContext ctx, string path = null) {
        // Only the presence of dat_vb is checked, not its format.
        if (dat_vb != null) {
        } else ctx.AddViolation(new SchemaViolation(path + "[@dat_vb]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 2741 });
        }
        /// <summary>
        /// This proeprty is used for tracking parent object.
        /// </summary>
        /// <remarks>
        /// Parent: AxsdNamedComplexType: _lpType
        /// </remarks>
        [Field(Required=true, Optional=false,
            NodeUri="http://tempuri.org/ds032002:_lpType:__Parent")]
        [NotMapped]
        [System.Xml.Serialization.XmlIgnore]
        public object __Parent { get ; set ; }

        public _lpType CopyTo(_lpType dest, MappingContext ctx) {
            // If Add reports dest as already present, the method returns early; shared or cyclic
            // graphs therefore fill each destination once.
            if (!ctx.DestInstances.Add(dest)) return dest;
            CopyToAtomic(dest);
            // A null or empty source list leaves dest.lp_zp unchanged. Each child's destination
            // object comes from ctx.GetInstance.
            if ((this.lp_zp != null) && (this.lp_zp.Any()))
                dest.lp_zp = this.lp_zp.Select(o => o.CopyTo(ctx.GetInstance<lp_zp>(o), ctx)).ToBindingList();

            ctx.AfterCopy(this, dest);
            return dest;
        }
        /// <summary>
        /// The fresh destination already holds an empty list, so a clone of a source whose lp_zp is
        /// null gets an empty list.
        /// </summary>
        public object Clone() { return CopyTo(new _lpType(), new MappingContext()); }

        /// <summary>
        /// Copies only the three attribute strings; strings are immutable, so sharing them is fine.
        /// </summary>
        public _lpType CopyToAtomic(_lpType dest) {
            dest.typ_s_lp = typ_s_lp;
            dest.duvod = duvod;
            dest.dat_vb = dat_vb;
            return dest;
        }

        /// <summary>
        /// Empty parts are dropped. For example, an empty list with typ_s_lp "B", duvod null and
        /// dat_vb "x" yields "B, x".
        /// </summary>
        public override string ToString() {
            var vals = new string[] {
                lp_zp == null ? "" : lp_zp.Select(o => string.Concat((object)o)).Join(", "),
                typ_s_lp ?? "",
                duvod ?? "",
                dat_vb ?? "",
            };
            return vals.Where(o => o != "").Join(", ");
        }

        /// <summary>
        /// ctx maps objects to nodes. A second visit to the same object copies children from its
        /// first node instead of walking it again, which stops shared or cyclic references from
        /// recursing.
        /// </summary>
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
            if (ctx == null) ctx = new MappingContextBase();
            if (_n == null) _n = new Node { Name = "_lpType", };
            Node _typeNode;
            if (ctx.TryGetNode(this, out _typeNode)) { _n.AddChildrenFromTypeNode(_typeNode); return _n; }
            // The object is registered before its children are walked, so a cycle back to it hits
            // TryGetNode.
            ctx.AddNode(this, _n);
            // Required attributes are always added, with an empty Value when null; duvod is added
            // only when set.
            _n.Add(new Node { Name = "typ_s_lp", Label = "typ_s_lp", Value = typ_s_lp ?? "", ValueObj = typ_s_lp,
                MinOccurs = 1, MaxOccurs = 1, });

            if (duvod != null) _n.Add(new Node { Name = "duvod", Label = "duvod", Value = duvod ?? "", ValueObj = duvod,
                MinOccurs = 0, MaxOccurs = 1, });

            _n.Add(new Node { Name = "dat_vb", Label = "dat_vb", Value = dat_vb ?? "", ValueObj = dat_vb,
                MinOccurs = 1, MaxOccurs = 1, });
            if (this.lp_zp != null) { var _i = 0;
            // Only items implementing ITree are emitted, and Index counts only those. The checked
            // increment throws OverflowException instead of wrapping.
            foreach (var _el in lp_zp.OfType<ITree>()) { _n.Add(_el.ToNode(new Node { Name = "lp_zp", Label = "lp_zp", ValueObj = _el, Index=_i, MinOccurs = 1,
                MaxOccurs = int.MaxValue, }, ctx)); _i = checked(_i + 1); } }

            _n.ValueObj = this;
            return _n;
        }
    }
#pragma warning restore
}
