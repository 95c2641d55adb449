/*
 * Maps two XML element types, lopok and vrkpa, to classes that can read themselves from an
 * XmlReaderEx, write themselves through their base types, deep-copy themselves and turn into Node
 * trees. Each public Deserialize entry point turns a stream, string or file into a reader and
 * hands it to the reader-based Deserialize. That method checks attributes against a permitted set,
 * fills fields, reads child elements in a fixed order and records problems on the reader instead
 * of stopping. The stream overload then throws whatever was collected. vrkpa reads its kvantita,
 * vrav and vrac children through those types' CanDeserialize and Deserialize, and its CopyTo
 * recurses into them through one shared MappingContext.
 */
namespace Dasta4.http___tempuri_org_ds032002
{
    using System;
    using System.Numerics;
    using System.Text;
    using System.Linq;
    using System.Xml;
    using System.Xml.Serialization;
    using System.Threading.Tasks;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Diagnostics;
    using System.CodeDom.Compiler;
    using System.Runtime.CompilerServices;
    using System.IO;
    using obvaRel.Xsd;
    using obvaRel.Util;
    /// <summary>
    /// Element class with three string attributes and no child content. The fields and the writing
    /// of them come from _lopokType; this class adds parsing, copying and Node mapping.
    /// </summary>
    [Field(NodeUri = "http://tempuri.org/ds032002:lopok", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
    public class lopok:
        _lopokType, obvaRel.Util.INativeSerializable, IValidatable, ITree, System.ComponentModel.INotifyPropertyChanged, ICloneable
    {
        
        /// <summary>
        /// Backing store for __Parent; within this class only the property setter assigns it.
        /// </summary>
        object _parent;
        
        /// <summary>
        /// Delegates entirely to the base type; SerializeAsElement supplies the surrounding lopok
        /// start and end tags.
        /// </summary>
        public override void Serialize(System.Xml.XmlWriter xw)
        {
            base.Serialize(xw);
        }
        
        public override void SerializeAsElement(System.Xml.XmlWriter xw)
        {
            // The start tag is opened before Serialize writes into it and closed afterwards, so
            // calling Serialize alone gives output with no lopok element around it.
            xw.WriteStartElement("lopok", "http://tempuri.org/ds032002");
            Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Expects the reader on a lopok start tag and leaves it on the node after the matching end
        /// tag. Problems are added to xr and parsing goes on, so a partly filled object is still
        /// returned.
        /// </summary>
        public static lopok Deserialize(obvaRel.Xsd.XmlReaderEx xr)
        {
            // A wrong element is only recorded, and parsing continues on whatever node the reader
            // is on.
            if ((CanDeserialize(xr, "lopok", "http://tempuri.org/ds032002") == false))
            {
                xr.AddException(
                    new UnexpectedNodeException(
                            "\'http://tempuri.org/ds032002:lopok\'", xr) {XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 1992});
            }
            HashSet<string> unexpectedAttrs = null;
            if (xr.MoveToFirstAttribute())
            {
                // Holds the permitted attributes, keyed as namespace, colon, local name.
                // Unprefixed attributes have an empty namespace, so obj_mv_kod becomes the key
                // ":obj_mv_kod".
                unexpectedAttrs = new HashSet<string>
                {
                    ":obj_mv_kod", 
                    ":obj_mv_text", 
                    ":upresneni", 
                };
                do
                {
                    // Namespace declarations and xsi attributes such as xsi:type are let through.
                    // Any other attribute outside the set, e.g. one with a prefix bound to some
                    // namespace, is recorded as unexpected but does not stop the loop.
                    if (((xr.NamespaceURI != "http://www.w3.org/2000/xmlns/") 
                                && ((xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance") 
                                && (unexpectedAttrs.Contains((xr.NamespaceURI + (":" + xr.LocalName))) == false))))
                    {
                        xr.AddException(
                            new UnexpectedAttributeException(xr) {XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 1992});
                    }
                }
                    while (xr.MoveToNextAttribute());
            }
            
            // Each known attribute is then looked up by name in the empty namespace; an absent one
            // leaves the property as the new instance has it.
            var res = new lopok();
            if (xr.MoveToAttribute("obj_mv_kod", @""))
            {
                xr.Try(
                    () => {
                            res.obj_mv_kod = xr.ReadContentAsString();
                            return;
                    }, 
                    @"C:\hg\dasta4\ds032002.xsd", 
                    1994);
            }
            
            if (xr.MoveToAttribute("obj_mv_text", @""))
            {
                xr.Try(
                    () => {
                            res.obj_mv_text = xr.ReadContentAsString();
                            return;
                    }, 
                    @"C:\hg\dasta4\ds032002.xsd", 
                    1995);
            }
            
            if (xr.MoveToAttribute("upresneni", @""))
            {
                xr.Try(
                    () => {
                            res.upresneni = xr.ReadContentAsString();
                            return;
                    }, 
                    @"C:\hg\dasta4\ds032002.xsd", 
                    1996);
            }
            // Returns from the attribute nodes to the element, so that IsEmptyElement and Depth
            // describe the element itself.
            xr.MoveToElement();
            if ((xr.IsEmptyElement == false))
            {
                // Depth of the lopok start tag; the skip loop below stops when the reader is back
                // at this depth, which is on the matching end tag.
                int depth = xr.Depth;
                xr.ObjectParsingStart(res);
                xr.Read();
                // lopok allows no children, so anything other than the end tag right after the
                // start tag is an error. For example, with <lopok><x/></lopok> one error is
                // recorded and the reader skips x until it stands on </lopok>.
                if ((xr.NodeType != System.Xml.XmlNodeType.EndElement))
                {
                    xr.AddException(
                        new UnexpectedNodeException(xr) {XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 1992});
                    while ((xr.Read() && (xr.Depth != depth)))
                    {
                    }
                }
            }
            else
            {
                // A self-closing element has no content to read, but the start and end
                // notifications are still paired.
                xr.ObjectParsingStart(res);
            }
            
            // Moves past the end tag, or past the self-closing tag, so the caller sees the next
            // sibling.
            xr.Read();
            xr.ObjectParsingEnd(res);
            return res;
        }
        
        /// <summary>
        /// Parses a whole document whose root must be lopok. If the inner parse throws, res stays
        /// null, that exception joins the collected ones, and ThrowExceptionsIfAny still runs
        /// before anything is returned.
        /// </summary>
        public static lopok Deserialize(System.IO.Stream sr, string path=null)
        {
            using (obvaRel.Xsd.XmlReaderEx xr = obvaRel.Xsd.XmlReaderEx.Create(sr, null, path))
            {
                lopok res = null;
                try
                {
                    res = Deserialize(xr);
                    // Content left unread after the root element is recorded as not fully parsed.
                    if (xr.EOF == false)
                    {
                        xr.AddException(
                            new NotFullyParsedException("XML file wasn\'t fully parsed.", xr));
                    }
                }
                catch (System.Exception ex)
                {
                    xr.AddException(ex);
                }
                
                // Every collected problem surfaces here, including unexpected attributes or nodes
                // that did not stop parsing.
                xr.ThrowExceptionsIfAny();
                return res;
            }
        }
        
        public static lopok Deserialize(string s)
        {
            // Encodes the text as UTF-8 bytes and parses them as a stream.
            return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }
        
        public static lopok DeserializeFromFile(string path)
        {
            // The file stays open only while parsing and is closed by the using block, even if
            // Deserialize throws.
            using (System.IO.FileStream file = System.IO.File.OpenRead(path))
            {
                return Deserialize(file, null);
            }
        }
        
        [System.Diagnostics.DebuggerStepThrough()]
        public static async Task<lopok> DeserializeFromFileAsync(string path)
        {
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
            {
                using (System.IO.FileStream file = System.IO.File.OpenRead(path))
                {
                    await file.CopyToAsync(ms);
                    // Rewinds the buffer, which CopyToAsync leaves at its end; without this the
                    // parser would start at the end and see no data.
                    ms.Position = 0;
                    return Deserialize(ms, null);
                }
            }
        }
        
        /// <summary>
        /// True only when the reader is on an element start with both the given local name and
        /// namespace. It is used for the root check here and by parent types to decide whether an
        /// optional child is present.
        /// </summary>
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
        {
            return ((xr.NamespaceURI == ns) 
                        && ((xr.LocalName == localName) 
                        && (xr.NodeType == System.Xml.XmlNodeType.Element)));
        }
        

        /// <summary>
        /// XmlIgnore and NotMapped keep the parent link out of XML serialization and out of schema
        /// mapping that honours NotMapped.
        /// </summary>
        [NotMapped]
        [XmlIgnore]
        [Field(Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:lopok:__Parent")]
        public object __Parent { get { return _parent; } 
                                 set { _parent = value; } }
        
        /// <summary>
        /// If DestInstances.Add returns false, dest was already filled in this context and is
        /// returned as is, so an object reached twice is copied once. Otherwise the fields are
        /// copied and ctx.AfterCopy is given the source and destination pair.
        /// </summary>
        public lopok CopyTo(lopok dest, MappingContext ctx)
        {
            if ((ctx.DestInstances.Add(dest) == false))
            {
                return (dest);
            }
            
            this.CopyToAtomic(dest);
            ctx.AfterCopy(this, dest);
            return (dest);
        }
        
        /// <summary>
        /// Each Clone starts a fresh MappingContext, so it shares no tracked instances with earlier
        /// copies.
        /// </summary>
        public object Clone()
        {
            return (this.CopyTo(new lopok(), new MappingContext()));
        }
        
        /// <summary>
        /// Copies only the three attribute strings, with no context bookkeeping.
        /// </summary>
        public lopok CopyToAtomic(lopok dest)
        {
            dest.obj_mv_kod = this.obj_mv_kod;
            dest.obj_mv_text = this.obj_mv_text;
            dest.upresneni = this.upresneni;
            return (dest);
        }
        
        /// <summary>
        /// ctx and _n default to a fresh context and a node named lopok. If the context already
        /// holds a node for this instance, its children are added to _n and the base mapping is
        /// skipped; otherwise the base type builds the node.
        /// </summary>
        public override Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            ctx = ((ctx == null) ? new MappingContextBase() : ctx);
            _n = ((_n == null) ? new Node() { Name = "lopok" } : _n);
            Node res;
            if ((ctx.TryGetNode(this, out res) == true))
            {
                _n.AddChildrenFromTypeNode(res);
                return _n;
            }
            
            return base.ToNode(_n, ctx);
        }
    }
    
    /// <summary>
    /// Element class with six string attributes, an optional kvantita child, lists of vrav and vrac
    /// children and four optional text elements.
    /// </summary>
    [obvaRel.Util.Field(NodeUri="http://tempuri.org/ds032002:vrkpa", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
    public class vrkpa:
        _vrkpaType, obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable
    {
        
        object _parent;
        
        public override void Serialize(System.Xml.XmlWriter xw)
        {
            base.Serialize(xw);
        }
        
        public override void SerializeAsElement(System.Xml.XmlWriter xw)
        {
            xw.WriteStartElement("vrkpa", "http://tempuri.org/ds032002");
            Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Uses the same reading pattern as lopok, but the body must follow a fixed order:
        /// kvantita, then vrav elements, then vrac elements, then dourceni, vrmahn, vrmlpn and
        /// vrmzhl.
        /// </summary>
        public static vrkpa Deserialize(obvaRel.Xsd.XmlReaderEx xr)
        {
            if ((CanDeserialize(xr, "vrkpa", "http://tempuri.org/ds032002") == false))
            {
                xr.AddException(
                    new UnexpectedNodeException(
                            "\'http://tempuri.org/ds032002:vrkpa\'", xr) {XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 2352});
            }
            HashSet<string> unexpectedAttrs = null;
            if (xr.MoveToFirstAttribute())
            {
                // Permitted attributes, keyed the same way as in lopok, e.g. ":jednotka".
                unexpectedAttrs = new HashSet<string>
                {
                    ":agens_kod", 
                    ":agens_text", 
                    ":dalsi_vys", 
                    ":pritomnost", 
                    ":druh_veliciny", 
                    ":jednotka", 
                };
                do
                {
                    if (((xr.NamespaceURI != "http://www.w3.org/2000/xmlns/") 
                                && ((xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance") 
                                && (unexpectedAttrs.Contains((xr.NamespaceURI + (":" + xr.LocalName))) == false))))
                    {
                        xr.AddException(
                            new UnexpectedAttributeException(xr) {XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 2352});
                    }
                }
                    while (xr.MoveToNextAttribute());
            }
            
            var res = new vrkpa();
            if (xr.MoveToAttribute("agens_kod", @""))
            {
                xr.Try(
                    () => {
                            res.agens_kod = xr.ReadContentAsString();
                            return;
                    }, 
                    @"C:\hg\dasta4\ds032002.xsd", 
                    2363);
            }
            
            if (xr.MoveToAttribute("agens_text", @""))
            {
                xr.Try(
                    () => {
                            res.agens_text = xr.ReadContentAsString();
                            return;
                    }, 
                    @"C:\hg\dasta4\ds032002.xsd", 
                    2364);
            }
            
            if (xr.MoveToAttribute("dalsi_vys", @""))
            {
                xr.Try(
                    () => {
                            res.dalsi_vys = xr.ReadContentAsString();
                            return;
                    }, 
                    @"C:\hg\dasta4\ds032002.xsd", 
                    2365);
            }
            
            if (xr.MoveToAttribute("pritomnost", @""))
            {
                xr.Try(
                    () => {
                            res.pritomnost = xr.ReadContentAsString();
                            return;
                    }, 
                    @"C:\hg\dasta4\ds032002.xsd", 
                    2375);
            }
            
            if (xr.MoveToAttribute("druh_veliciny", @""))
            {
                xr.Try(
                    () => {
                            res.druh_veliciny = xr.ReadContentAsString();
                            return;
                    }, 
                    @"C:\hg\dasta4\ds032002.xsd", 
                    2385);
            }
            
            if (xr.MoveToAttribute("jednotka", @""))
            {
                xr.Try(
                    () => {
                            res.jednotka = xr.ReadContentAsString();
                            return;
                    }, 
                    @"C:\hg\dasta4\ds032002.xsd", 
                    2386);
            }
            xr.MoveToElement();
            if ((xr.IsEmptyElement == false))
            {
                int depth = xr.Depth;
                xr.ObjectParsingStart(res);
                xr.Read();
                // kvantita is optional and read at most once. A second kvantita matches none of
                // the checks below and ends up reported as an unexpected node.
                if (kvantita.CanDeserialize(xr, "kvantita", "http://tempuri.org/ds032002"))
                {
                    res.kvantita = kvantita.Deserialize(xr);
                }
                
                // Gathers consecutive vrav elements until the next node is something else. In a
                // non-self-closing vrkpa the list is assigned even when empty. With vrav, vrac,
                // vrav, the second vrav is out of order and is reported by the check at the end.
                var _vrav = new BindingList<vrav>();
                while (Dasta4.http___tempuri_org_ds032002.vrav.CanDeserialize(xr, "vrav", "http://tempuri.org/ds032002"))
                {
                    _vrav.Add(Dasta4.http___tempuri_org_ds032002.vrav.Deserialize(xr));
                }
                
                res.vrav = _vrav;
                var _vrac = new BindingList<vrac>();
                while (Dasta4.http___tempuri_org_ds032002.vrac.CanDeserialize(xr, "vrac", "http://tempuri.org/ds032002"))
                {
                    _vrac.Add(Dasta4.http___tempuri_org_ds032002.vrac.Deserialize(xr));
                }
                
                res.vrac = _vrac;
                // If SkipNill returns true, dourceni is left unset. Otherwise the element text is
                // read, and that read also moves the reader past the element, so the next check
                // sees the following sibling.
                if (xr.IsElement("dourceni", "http://tempuri.org/ds032002"))
                {
                    if ((xr.SkipNill() == false))
                    {
                        xr.Try(
                            () => {
                                    res.dourceni = xr.ReadElementContentAsString();
                                    return;
                            }, 
                            @"C:\hg\dasta4\ds032002.xsd", 
                            2959);
                    }
                }
                
                if (xr.IsElement("vrmahn", "http://tempuri.org/ds032002"))
                {
                    if ((xr.SkipNill() == false))
                    {
                        xr.Try(
                            () => {
                                    res.vrmahn = xr.ReadElementContentAsString();
                                    return;
                            }, 
                            @"C:\hg\dasta4\ds032002.xsd", 
                            2349);
                    }
                }
                
                if (xr.IsElement("vrmlpn", "http://tempuri.org/ds032002"))
                {
                    if ((xr.SkipNill() == false))
                    {
                        xr.Try(
                            () => {
                                    res.vrmlpn = xr.ReadElementContentAsString();
                                    return;
                            }, 
                            @"C:\hg\dasta4\ds032002.xsd", 
                            2350);
                    }
                }
                
                if (xr.IsElement("vrmzhl", "http://tempuri.org/ds032002"))
                {
                    if ((xr.SkipNill() == false))
                    {
                        xr.Try(
                            () => {
                                    res.vrmzhl = xr.ReadElementContentAsString();
                                    return;
                            }, 
                            @"C:\hg\dasta4\ds032002.xsd", 
                            2351);
                    }
                }
                
                // Anything still before the end tag, such as an element out of order or an unknown
                // child, is recorded once, and the remaining content up to the vrkpa end tag is
                // skipped.
                if ((xr.NodeType != System.Xml.XmlNodeType.EndElement))
                {
                    xr.AddException(
                        new UnexpectedNodeException(xr) {XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 2352});
                    while ((xr.Read() && (xr.Depth != depth)))
                    {
                    }
                }
            }
            else
            {
                xr.ObjectParsingStart(res);
            }
            
            // Moves past the end tag or the self-closing tag, leaving the reader on the next
            // sibling for the caller.
            xr.Read();
            xr.ObjectParsingEnd(res);
            return res;
        }
        
        /// <summary>
        /// Parses a whole document whose root must be vrkpa; all errors, including a thrown one,
        /// are raised together by ThrowExceptionsIfAny.
        /// </summary>
        public static vrkpa Deserialize(System.IO.Stream sr, string path=null)
        {
            using (obvaRel.Xsd.XmlReaderEx xr = obvaRel.Xsd.XmlReaderEx.Create(sr, null, path))
            {
                vrkpa res = null;
                try
                {
                    res = Deserialize(xr);
                    if (xr.EOF == false)
                    {
                        xr.AddException(
                            new NotFullyParsedException("XML file wasn\'t fully parsed.", xr));
                    }
                }
                catch (System.Exception ex)
                {
                    xr.AddException(ex);
                }
                
                xr.ThrowExceptionsIfAny();
                return res;
            }
        }
        
        public static vrkpa Deserialize(string s)
        {
            return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }
        
        public static vrkpa DeserializeFromFile(string path)
        {
            using (System.IO.FileStream file = System.IO.File.OpenRead(path))
            {
                return Deserialize(file, null);
            }
        }
        
        [System.Diagnostics.DebuggerStepThrough()]
        public static async Task<vrkpa> DeserializeFromFileAsync(string path)
        {
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
            {
                using (System.IO.FileStream file = System.IO.File.OpenRead(path))
                {
                    await file.CopyToAsync(ms);
                    // Without this rewind the parser would start at the end of the buffer.
                    ms.Position = 0;
                    return Deserialize(ms, null);
                }
            }
        }
        
        /// <summary>
        /// Matches only an element start with the given local name and namespace.
        /// </summary>
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
        {
            return ((xr.NamespaceURI == ns) 
                        && ((xr.LocalName == localName) 
                        && (xr.NodeType == System.Xml.XmlNodeType.Element)));
        }
        
        /// <summary>
        /// Kept out of XML serialization and out of schema mapping that honours NotMapped.
        /// </summary>
        [NotMapped]
        [XmlIgnore]
        [Field(Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:vrkpa:__Parent")]
        public object __Parent { get { return _parent; } 
                                 set { _parent = value; } }
        
        /// <summary>
        /// Deep copy: CopyToAtomic copies the attribute and text fields, then each child goes
        /// through its own CopyTo with a destination from ctx.GetInstance. Every child receives the
        /// same ctx, so instances shared within the tree are tracked across the whole copy.
        /// </summary>
        public vrkpa CopyTo(vrkpa dest, MappingContext ctx)
        {
            if ((ctx.DestInstances.Add(dest) == false))
            {
                return (dest);
            }
            
            this.CopyToAtomic(dest);
            // A null source kvantita clears the destination's kvantita, so stale data in a reused
            // dest is not kept.
            if ((this.kvantita != null))
            {
                dest.kvantita = this.kvantita.CopyTo(ctx.GetInstance<kvantita>(this.kvantita), ctx);
            }
            else
            {
                dest.kvantita = null;
            }
            
            // When the source list is null or empty, dest.vrav is left as it was; unlike kvantita,
            // it is not cleared.
            if (((this.vrav != null) 
                        && this.vrav.Any()))
            {
                dest.vrav = LinqUtil.ToBindingList(this.vrav.Select(o =>
                            {
                                return o.CopyTo(ctx.GetInstance<vrav>(o), ctx);
                            }));
            }
            
            // Same handling as vrav: a null or empty source list leaves dest.vrac as it was.
            if (((this.vrac != null) 
                        && this.vrac.Any()))
            {
                dest.vrac = LinqUtil.ToBindingList(this.vrac.Select(o =>
                            {
                                return o.CopyTo(ctx.GetInstance<vrac>(o), ctx);
                            }));
            }
            
            ctx.AfterCopy(this, dest);
            return (dest);
        }
        
        public object Clone()
        {
            // A fresh MappingContext per Clone keeps each clone independent of earlier copies.
            return (this.CopyTo(new vrkpa(), new MappingContext()));
        }
        
        /// <summary>
        /// Copies the four text-element strings and the six attribute strings; child objects are
        /// left to CopyTo.
        /// </summary>
        public vrkpa CopyToAtomic(vrkpa dest)
        {
            dest.dourceni = this.dourceni;
            dest.vrmahn = this.vrmahn;
            dest.vrmlpn = this.vrmlpn;
            dest.vrmzhl = this.vrmzhl;
            dest.agens_kod = this.agens_kod;
            dest.agens_text = this.agens_text;
            dest.dalsi_vys = this.dalsi_vys;
            dest.pritomnost = this.pritomnost;
            dest.druh_veliciny = this.druh_veliciny;
            dest.jednotka = this.jednotka;
            return (dest);
        }
        
        /// <summary>
        /// Defaults to a fresh context and a node named vrkpa. A node already held for this
        /// instance is merged into _n; otherwise the base type builds the node.
        /// </summary>
        public override Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            ctx = ((ctx == null) ? new MappingContextBase() : ctx);
            _n = ((_n == null) ? new Node() { Name = "vrkpa" } : _n);
            Node res;
            if ((ctx.TryGetNode(this, out res) == true))
            {
                _n.AddChildrenFromTypeNode(res);
                return _n;
            }
            
            return base.ToNode(_n, ctx);
        }
    }
}
