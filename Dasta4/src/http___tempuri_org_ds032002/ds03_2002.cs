/*
 * Reads, writes, deep-copies and converts to Node trees two XML element types in the ds032002
 * namespace, where each `le` element holds a run of `lez` children. Parsing starts with an
 * XmlReaderEx on an element's start tag and hands problems to the reader through AddException
 * rather than throwing, so one pass can gather many of them. The Stream overloads call
 * ThrowExceptionsIfAny at the end, and the string and file overloads go through them.
 * `le.Deserialize` calls `lez.Deserialize` once for each consecutive `lez` child. Copying shares
 * one MappingContext across the whole graph, so each destination object is filled only once.
 */
using obvaRel.Util;
using obvaRel.Xsd;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Serialization;
using Dasta4.http___tempuri_org_ds032002;
using Dasta4;

namespace Dasta4.http___tempuri_org_ds032002 {
    /// <summary>
    /// Holds the attribute dat_ab and a list of lez children; neither member is declared here, so
    /// both come from _leType or a class above it.
    /// </summary>
    [Field(NodeUri="http://tempuri.org/ds032002:le",XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
    public class le : _leType, INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable {

        /// <summary>
        /// Backing field for __Parent; that property is excluded from XML by XmlIgnore and from
        /// schema mapping by NotMapped.
        /// </summary>
        object __parent ;
        /// <summary>
        /// All of the element's content comes from the base type; this override adds nothing to it.
        /// </summary>
        public override void Serialize(XmlWriter xw) {
            base.Serialize(xw);
        }
        /// <summary>
        /// Writes the complete &lt;le&gt; element in the ds032002 namespace. Call Serialize instead
        /// when the caller has already opened the tag.
        /// </summary>
        public override void SerializeAsElement(XmlWriter xw) {
            xw.WriteStartElement("le", "http://tempuri.org/ds032002");
            Serialize(xw);
            xw.WriteEndElement();
        }
        /// <summary>
        /// Expects the reader on the start tag of le. If it is elsewhere, an exception is recorded
        /// but parsing still goes on as if the node were le. The method returns with the reader
        /// past the element's end.
        /// </summary>
        public static le Deserialize(XmlReaderEx xr) {
            if (!CanDeserialize(xr, "le", "http://tempuri.org/ds032002"))
                xr.AddException(new UnexpectedNodeException("'http://tempuri.org/ds032002:le'", xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 1086 });
            if (xr.MoveToFirstAttribute()) {
                // Keys are namespace + ":" + local name, and unqualified attributes have an empty
                // namespace, so dat_ab becomes ":dat_ab". Namespace declarations and xsi
                // attributes always pass. An extra attribute such as foo="1" yields ":foo" and an
                // UnexpectedAttributeException, but it does not stop the parse.
                var excKeys = new HashSet<string>() { ":dat_ab", };
                do {
                    if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !excKeys.Contains(xr.NamespaceURI + ":" + xr.LocalName))
                        xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 1086 });
                } while (xr.MoveToNextAttribute());
            }
            var obj = new le();
            // The attribute is stored as its raw string, with no type conversion.
            if (xr.MoveToAttribute("dat_ab", "")) {
                xr.Try(()=>obj.dat_ab = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 1091);
            }
            // Returns the reader from the attributes to the element, so that IsEmptyElement and
            // Depth describe the element and not the last attribute read.
            xr.MoveToElement();

            // A self-closing <le/> has no children and no end tag, so only the else branch runs.
            // ObjectParsingStart is called on both paths, so it always pairs with
            // ObjectParsingEnd.
            if (!xr.IsEmptyElement) {
                // The end tag sits at the same depth as the start tag, which the recovery loop
                // below relies on.
                var initialDepth = xr.Depth;
                xr.ObjectParsingStart(obj);
                xr.Read();
                {
                    // The loop takes lez elements only while they follow one another. The list is
                    // assigned even when it is empty, whereas an empty <le/> leaves lez untouched.
                    var list = new System.ComponentModel.BindingList<lez>();
                    while (Dasta4.http___tempuri_org_ds032002.lez.CanDeserialize(xr, "lez", "http://tempuri.org/ds032002")) {
                        list.Add(Dasta4.http___tempuri_org_ds032002.lez.Deserialize(xr));
                    }
                    obj.lez = list;
                }
                // After the children the reader should be on </le>. Otherwise, for example on an
                // unknown child element, the error is recorded and the reader skips forward to the
                // node at initialDepth, which is </le>.
                if(xr.NodeType != XmlNodeType.EndElement) {
                    xr.AddException(new UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 1086 });
                    while(xr.Read() && xr.Depth != initialDepth) { }
                }
            } else
                xr.ObjectParsingStart(obj);
            // Moves past the end tag, or past the empty tag, so that a caller's loop sees the next
            // sibling.
            xr.Read();
            xr.ObjectParsingEnd(obj);
            return obj;
        }
        /// <summary>
        /// Entry point for a whole document. Both exceptions thrown by the parse and content left
        /// after the root element are handed to the reader, and ThrowExceptionsIfAny is called
        /// before the result is returned.
        /// </summary>
        public static le Deserialize(Stream sr, string path = null) {
            using(var xr = XmlReaderEx.Create(sr, null, path)) {
                le o=null;
                try {
                    o=Deserialize(xr);
                    if(!xr.EOF)
                        xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                } catch(Exception e) {
                    xr.AddException(e);
                }
                xr.ThrowExceptionsIfAny();
                return o;
            }
        }
        public static le Deserialize(string s) {
            return Deserialize(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }
        /// <summary>
        /// The using block disposes the file stream once parsing returns or throws.
        /// </summary>
        public static le DeserializeFromFile(string path) {
            using(var fs = File.OpenRead(path) /* open file for reading*/) {
                return Deserialize(fs, null);
            }
        }
        /// <summary>
        /// Only the file read is asynchronous: the whole file is buffered in memory and then parsed
        /// synchronously.
        /// </summary>
        public static async Task<le> DeserializeFromFileAsync(string path) {
            using(var ms = new MemoryStream()) {
                using(var fs = File.OpenRead(path) /* open file for reading */) {
                    await fs.CopyToAsync(ms /* copy the content to memory stream */ );
                }
                // CopyToAsync leaves the memory stream at its end. Without this rewind, the parser
                // would find no data.
                ms.Position = 0;
                return Deserialize(ms, null /* deserialize loaded data */ );
            }
        }
        /// <summary>
        /// Checks only the node type, local name and namespace. A reader on whitespace, text or an
        /// end tag gives false.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }
        /// <summary> Navigation property getter and setter.</summary>
		[Field(Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:le:__Parent")]
		[NotMapped]
        [XmlIgnore]
        public object __Parent {
            get { return __parent; }
            set { __parent=value; }
        }
        /// <summary>
        /// When DestInstances.Add reports that dest is already present, dest is returned as it is,
        /// so an object reached twice in the graph is filled only once.
        /// </summary>
        public le CopyTo(le dest, MappingContext ctx) {
            if(!ctx.DestInstances.Add(dest))
                return dest;
            CopyToAtomic(dest);
            // A null or empty source list leaves dest.lez as it was, unlike lez.CopyTo, which
            // nulls absent children. GetInstance supplies the destination object for each source
            // child.
            if (this.lez != null && this.lez.Any())
                dest.lez = this.lez.Select(o=>o.CopyTo(ctx.GetInstance<lez>(o),ctx)).ToBindingList();
            ctx.AfterCopy(this,dest);
            return dest;
        }
		/// <summary>
		/// A fresh MappingContext gives a deep copy that shares no objects with earlier copies.
		/// </summary>
		public object Clone() => CopyTo(new le(), new MappingContext());
        /// <summary>
        /// Copies only the attribute value. The lez list is handled by CopyTo.
        /// </summary>
        public le CopyToAtomic(le dest) {
            dest.dat_ab = this.dat_ab;
            return dest;
        }
        /// <summary>
        /// If ctx already holds a node for this object, its children are reused instead of being
        /// built again. Otherwise the base type builds the node, which is named "le" when the
        /// caller passes none.
        /// </summary>
        public override Node ToNode(Node _n=null, INodeMap ctx=null) {
            if(ctx==null)
                ctx=new MappingContextBase();
            if(_n==null)
                _n=new Node() { Name="le" };
            if(ctx.TryGetNode(this,out Node typeNode)) {
                _n.AddChildrenFromTypeNode(typeNode);
                return _n;
            } else
                return base.ToNode(_n,ctx);
        }
    }
}

namespace Dasta4.http___tempuri_org_ds032002 {
    /// <summary>
    /// Carries nine attributes, plus optional children dat_od, dat_do, rozpis_v, magistraliter,
    /// pozn and autor, read in that order.
    /// </summary>
    [Field(NodeUri="http://tempuri.org/ds032002:lez",XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
    public class lez : _lezType, INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable {

        object _parent ;
        public override void Serialize(XmlWriter xw) {
            base.Serialize(xw);
        }
        public override void SerializeAsElement(XmlWriter xw) {
            xw.WriteStartElement("lez", "http://tempuri.org/ds032002");
            Serialize(xw);
            xw.WriteEndElement();
        }
        public static lez Deserialize(XmlReaderEx xr) {
            if (!CanDeserialize(xr, "lez", "http://tempuri.org/ds032002"))
                xr.AddException(new UnexpectedNodeException("'http://tempuri.org/ds032002:lez'", xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 1094 });
            if (xr.MoveToFirstAttribute()) {
                // Uses the same key scheme and the same tolerance as le: every unlisted
                // unqualified attribute is reported, and reading continues.
                var excKeys = new HashSet<string>() { ":typ_med", ":ind_oprav_sd", ":nazev_lek", ":gene_lek", ":kod_lek", ":cis_kod_lek", ":kod_atc", ":kod_atb", ":dat_vb", };
                do {
                    if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !excKeys.Contains(xr.NamespaceURI + ":" + xr.LocalName))
                        xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 1094 });
                } while (xr.MoveToNextAttribute());
            }
            var obj = new lez();
            // Each attribute that is present is stored as a string. Absent attributes keep their
            // default values.
            if (xr.MoveToAttribute("typ_med", "")) {
                xr.Try(()=>obj.typ_med = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 1104);
            }
            if (xr.MoveToAttribute("ind_oprav_sd", "")) {
                xr.Try(()=>obj.ind_oprav_sd = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 1112);
            }
            if (xr.MoveToAttribute("nazev_lek", "")) {
                xr.Try(()=>obj.nazev_lek = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 1123);
            }
            if (xr.MoveToAttribute("gene_lek", "")) {
                xr.Try(()=>obj.gene_lek = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 1124);
            }
            if (xr.MoveToAttribute("kod_lek", "")) {
                xr.Try(()=>obj.kod_lek = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 1125);
            }
            if (xr.MoveToAttribute("cis_kod_lek", "")) {
                xr.Try(()=>obj.cis_kod_lek = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 1126);
            }
            if (xr.MoveToAttribute("kod_atc", "")) {
                xr.Try(()=>obj.kod_atc = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 1127);
            }
            if (xr.MoveToAttribute("kod_atb", "")) {
                xr.Try(()=>obj.kod_atb = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 1128);
            }
            if (xr.MoveToAttribute("dat_vb", "")) {
                xr.Try(()=>obj.dat_vb = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 1129);
            }
            xr.MoveToElement();

            if (!xr.IsEmptyElement) {
                var initialDepth = xr.Depth;
                xr.ObjectParsingStart(obj);
                xr.Read();
                // Each child is optional, appears at most once and is matched in a fixed order. If
                // pozn comes before dat_od, the checks for dat_od through magistraliter fail and
                // pozn is read. The later dat_od is then caught by the end-tag check as an
                // unexpected node.
                if (Dasta4.http___tempuri_org_ds032002.dat_od.CanDeserialize(xr, "dat_od", "http://tempuri.org/ds032002")) obj.dat_od = Dasta4.http___tempuri_org_ds032002.dat_od.Deserialize(xr);
                if (Dasta4.http___tempuri_org_ds032002.dat_do.CanDeserialize(xr, "dat_do", "http://tempuri.org/ds032002")) obj.dat_do = Dasta4.http___tempuri_org_ds032002.dat_do.Deserialize(xr);
                if(xr.IsElement("rozpis_v", "http://tempuri.org/ds032002") && !xr.SkipNill()) {
                    xr.Try(()=>obj.rozpis_v = xr.ReadElementContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 2987);
                }
                if(xr.IsElement("magistraliter", "http://tempuri.org/ds032002") && !xr.SkipNill()) {
                    xr.Try(()=>obj.magistraliter = xr.ReadElementContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 2974);
                }
                if(xr.IsElement("pozn", "http://tempuri.org/ds032002") && !xr.SkipNill()) {
                    xr.Try(()=>obj.pozn = xr.ReadElementContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 2980);
                }
                if (Dasta4.http___tempuri_org_ds032002.autor.CanDeserialize(xr, "autor", "http://tempuri.org/ds032002")) obj.autor = Dasta4.http___tempuri_org_ds032002.autor.Deserialize(xr);
                // The same recovery as in le: record the error, then skip to the node at the start
                // tag's depth.
                if(xr.NodeType != XmlNodeType.EndElement) {
                    xr.AddException(new UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 1094 });
                    while(xr.Read() && xr.Depth != initialDepth) { }
                }
            } else
                xr.ObjectParsingStart(obj);
            // Leaves the reader after this lez element, so that le's loop can test the next
            // sibling.
            xr.Read();
            xr.ObjectParsingEnd(obj);
            return obj;
        }
        public static lez Deserialize(Stream sr, string path = null) {
            using(var xr = XmlReaderEx.Create(sr, null, path)) {
                lez o=null;
                try {
                    o=Deserialize(xr);
                    if(!xr.EOF)
                        xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                } catch(Exception e) {
                    xr.AddException(e);
                }
                xr.ThrowExceptionsIfAny();
                return o;
            }
        }
        public static lez Deserialize(string s) {
            return Deserialize(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }
        public static lez DeserializeFromFile(string path) {
            using(var fs = File.OpenRead(path) /* open file for reading*/) {
                return Deserialize(fs, null);
            }
        }
        public static async Task<lez> DeserializeFromFileAsync(string path) {
            using(var ms = new MemoryStream()) {
                using(var fs = File.OpenRead(path) /* open file for reading */) {
                    await fs.CopyToAsync(ms /* copy the content to memory stream */ );
                }
                ms.Position = 0;
                return Deserialize(ms, null /* deserialize loaded data */ );
            }
        }
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }
        /// <summary> Navigation property getter and setter.</summary>
        [XmlIgnore]
		[Field(Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:lez:__Parent")]
		[NotMapped]
        public object __Parent {
            get { return _parent; }
            set { _parent=value; }
        }
        /// <summary>
        /// Each child reference is copied through the shared context. When the source lacks a
        /// child, the destination's child is set to null, so a reused destination ends up matching
        /// the source.
        /// </summary>
        public lez CopyTo(lez dest, MappingContext ctx) {
            if(!ctx.DestInstances.Add(dest))
                return dest;
            CopyToAtomic(dest);
            if (this.dat_od!=null)
                dest.dat_od=this.dat_od.CopyTo(ctx.GetInstance<dat_od>((object)this.dat_od),ctx);
            else
                dest.dat_od=null;
            if (this.dat_do!=null)
                dest.dat_do=this.dat_do.CopyTo(ctx.GetInstance<dat_do>((object)this.dat_do),ctx);
            else
                dest.dat_do=null;
            if (this.autor!=null)
                dest.autor=this.autor.CopyTo(ctx.GetInstance<autor>((object)this.autor),ctx);
            else
                dest.autor=null;
            ctx.AfterCopy(this,dest);
            return dest;
        }
        /// <summary>
        /// Deep copy through a new context, with no objects shared with previous clones.
        /// </summary>
        public object Clone() => CopyTo(new lez(), new MappingContext());
        /// <summary>
        /// Copies the twelve attribute and text values. The element children dat_od, dat_do and
        /// autor are left to CopyTo.
        /// </summary>
        public lez CopyToAtomic(lez dest) {
            dest.rozpis_v = this.rozpis_v;
            dest.magistraliter = this.magistraliter;
            dest.pozn = this.pozn;
            dest.typ_med = this.typ_med;
            dest.ind_oprav_sd = this.ind_oprav_sd;
            dest.nazev_lek = this.nazev_lek;
            dest.gene_lek = this.gene_lek;
            dest.kod_lek = this.kod_lek;
            dest.cis_kod_lek = this.cis_kod_lek;
            dest.kod_atc = this.kod_atc;
            dest.kod_atb = this.kod_atb;
            dest.dat_vb = this.dat_vb;
            return dest;
        }
        /// <summary>
        /// Reuses a node from ctx when one is mapped for this object. Otherwise the base type
        /// builds the node, with "lez" as the default name.
        /// </summary>
        public override Node ToNode(Node _n=null, INodeMap ctx=null) {
            if(ctx==null)
                ctx=new MappingContextBase();
            if(_n==null)
                _n=new Node() { Name="lez" };
            if(ctx.TryGetNode(this,out Node typeNode)) {
                _n.AddChildrenFromTypeNode(typeNode);
                return _n;
            } else
                return base.ToNode(_n,ctx);
        }
    }
}
