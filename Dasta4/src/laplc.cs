/*
 * Reads and writes the laplc XML element. Reading checks the element name and its attributes,
 * copies nine attribute values into a new object, then reads a run of VETA child elements into a
 * binding list. Parsing problems are reported on the XmlReaderEx through AddException. The stream
 * overload checks that all input was consumed and then calls ThrowExceptionsIfAny; the string and
 * file overloads all pass through it. Cloning goes through CopyTo, which copies the attribute
 * values and deep-copies VETA through a MappingContext that remembers which destinations it has
 * already filled.
 */
using System.Linq;
using obvaRel.Util;

namespace Dasta4
{
[obvaRel.Util.FieldAttribute(NodeUri = "laplc", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
[System.Runtime.Serialization.DataContract(Name="laplc", Namespace="")]
public class laplc : _laplcType, obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<laplc>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable {
    public override void Serialize(System.Xml.XmlWriter xw) {
        base.Serialize(xw);
    }
    
    /// <summary>
    /// Wraps the body written by Serialize in a laplc start and end tag in the empty namespace.
    /// </summary>
    public override void SerializeAsElement(System.Xml.XmlWriter xw) {
        xw.WriteStartElement("laplc", "");
        Serialize(xw);
        xw.WriteEndElement();
    }
    
    /// <summary>
    /// Expects the reader on the laplc start tag and leaves it on the node after the element. A
    /// wrong element name is only recorded, and parsing goes on regardless.
    /// </summary>
    public static Dasta4.laplc Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
        // check XmlNode and namespace
        if (!CanDeserialize(xr, "laplc", "")) 
            xr.AddException(
                new obvaRel.Xsd.UnexpectedNodeException("':laplc'", xr) 
                { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 238 } 
                );
        if (xr.MoveToFirstAttribute()) {
            // Keys are namespace plus ":" plus local name, so an unprefixed attribute dat_gen
            // becomes ":dat_gen".
            System.Collections.Generic.HashSet<string> attributeNames = new System.Collections.Generic.HashSet<string>() {":dat_gen", ":cas_gen", ":ver_nclp", ":ver_ds", ":uzivatel", ":cis_klic", ":e_vsid", ":e_vsname", ":e_vsverid"};
            do {
                // Namespace declarations and XML Schema instance attributes are let through; any
                // other unlisted attribute is recorded as unexpected.
                if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !attributeNames.Contains(xr.NamespaceURI + ":" + xr.LocalName)) {
                    xr.AddException(
                        new obvaRel.Xsd.UnexpectedAttributeException(xr) 
                        { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 238 }
                        );
                }
            } 
            while (xr.MoveToNextAttribute());
        }
        
        Dasta4.laplc o = new Dasta4.laplc();
        // Each value is parsed inside xr.Try with its schema line, so a bad value is reported
        // against that line. An absent attribute leaves the field at its default.
        if (xr.MoveToAttribute("dat_gen", "")) xr.Try(delegate(){o.dat_gen = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString());}, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 869);
        if (xr.MoveToAttribute("cas_gen", "")) xr.Try(delegate(){o.cas_gen = obvaRel.Xsd.AtomicTypes.Time.Parse(xr.ReadContentAsString());}, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 870);
        if (xr.MoveToAttribute("ver_nclp", "")) xr.Try(delegate(){o.ver_nclp = xr.ReadContentAsString();}, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 871);
        if (xr.MoveToAttribute("ver_ds", "")) xr.Try(delegate(){o.ver_ds = xr.ReadContentAsString();}, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 872);
        if (xr.MoveToAttribute("uzivatel", "")) xr.Try(delegate(){o.uzivatel = xr.ReadContentAsString();}, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 873);
        if (xr.MoveToAttribute("cis_klic", "")) xr.Try(delegate(){o.cis_klic = xr.ReadContentAsString();}, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 874);
        if (xr.MoveToAttribute("e_vsid", "")) xr.Try(delegate(){o.e_vsid = xr.ReadContentAsString();}, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 875);
        if (xr.MoveToAttribute("e_vsname", "")) xr.Try(delegate(){o.e_vsname = xr.ReadContentAsString();}, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 876);
        if (xr.MoveToAttribute("e_vsverid", "")) xr.Try(delegate(){o.e_vsverid = xr.ReadContentAsString();}, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 877);
        // Returns the reader from the attributes to the element, so that IsEmptyElement and Depth
        // describe laplc itself.
        xr.MoveToElement();
        
        // A self-closing element has no children and no end tag, so it skips straight to the final
        // Read.
        if (!xr.IsEmptyElement) {
            // all subelements of o share a common ancestor
            int parentElementDepth = xr.Depth;
             
            xr.ObjectParsingStart(o);
            xr.Read();
            global::System.ComponentModel.BindingList<Dasta4.laplcVetaType> tmpVETA = new System.ComponentModel.BindingList<Dasta4.laplcVetaType>();
            // Stops at the first node that is not a VETA element. Each laplcVetaType.Deserialize
            // call must move the reader past its own element for the loop to advance.
            while (Dasta4.laplcVetaType.CanDeserialize(xr, "VETA", "")) {
                tmpVETA.Add(Dasta4.laplcVetaType.Deserialize(xr));
            }
            // On this path VETA is always replaced by a new list, which is empty when there are no
            // VETA children.
            o.VETA = tmpVETA;
            
            // Anything other than the end tag is unexpected content. It is recorded and then
            // skipped.
            if (xr.NodeType != System.Xml.XmlNodeType.EndElement) {
                xr.AddException(
                    new obvaRel.Xsd.UnexpectedNodeException(xr) 
                    { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 238 }
                    );
                
                // Reads forward until the reader is back at laplc's depth. For example, if laplc
                // is at depth 1 and a stray child is at depth 2, it stops on the depth-1 end tag.
                while(xr.Read() && xr.Depth != parentElementDepth) {
                }
            }
        }
        else
            xr.ObjectParsingStart(o);
        
        // Consumes either the end tag or the self-closing element.
        xr.Read();
        
        xr.ObjectParsingEnd(o);
        return o;
    }
    
    public static Dasta4.laplc Deserialize(global::System.IO.Stream sr, string path=null) {
        using (global::obvaRel.Xsd.XmlReaderEx xr = global::obvaRel.Xsd.XmlReaderEx.Create(sr, null, path)) {
            Dasta4.laplc o = null;
        
            try {
                o = Deserialize(xr);
                // Content left after the root element is recorded as not fully parsed.
                if (!xr.EOF) xr.AddException(new global::obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr));
            }
            catch (System.Exception e) {
                // Thrown exceptions join the recorded ones, so that they are raised together
                // below.
                xr.AddException(e);
            }
            
            xr.ThrowExceptionsIfAny();
            return o;
        }
    }
    
    public static Dasta4.laplc Deserialize(string s) {
        // The string is encoded as UTF-8 bytes before parsing.
        return Deserialize(new System.IO.MemoryStream(global::System.Text.Encoding.UTF8.GetBytes(s)));
    }
    
    public static Dasta4.laplc DeserializeFromFile(string path) {
        using (var sr = global::System.IO.File.OpenRead(path)) {
            return Deserialize(sr);
        }
    }
    
    public static async global::System.Threading.Tasks.Task<Dasta4.laplc> DeserializeFromFileAsync(string path) {
        using (var ms = new global::System.IO.MemoryStream())
        using (var fs = global::System.IO.File.OpenRead(path))
        {
            // Only the file read is asynchronous; parsing runs synchronously on the buffered copy.
            await fs.CopyToAsync(ms);
            // CopyToAsync leaves the position at the end, so it is rewound before reading.
            ms.Position = 0;
            return Deserialize(ms);
        }
    }

    public static bool CanDeserialize(global::obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
        // Matches only a start element with the exact name and namespace; end tags and text never
        // match.
        return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
    }

    public global::System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion) {
        // Casts the untyped version. An object of another type throws InvalidCastException.
        return GetActions(ctx, (Dasta4.laplc)newVersion);
    }

    
    new public global::System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, Dasta4.laplc newVersion) {
        return base.GetActions(ctx, newVersion);
    }


    private object _parent;

    /// <summary>
    /// XmlIgnore keeps this link out of XmlSerializer output. The property has a plain getter and
    /// setter and raises no change notification.
    /// </summary>
    [System.Xml.Serialization.XmlElement(ElementName = "__Parent")]
    [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
    [System.Xml.Serialization.XmlIgnore()]
    [obvaRel.Util.FieldAttribute(Required = true, Optional = false, NodeUri = "laplc:__Parent")]
    [System.Runtime.Serialization.DataMember(Name="__Parent")]
    public object __Parent {
        get { return _parent; }
        set { _parent = value; }
    }

    new public Dasta4.laplc CopyTo(Dasta4.laplc dest, MappingContext ctx) {
        // A false result from Add means dest was already filled in this context. Returning early
        // stops endless recursion when the object graph loops back on itself.
        if (!ctx.DestInstances.Add(dest)) return dest;
        
        CopyToAtomic(dest);
        
        // VETA is copied only when it holds items; otherwise dest.VETA keeps whatever it had. Each
        // item is copied into the instance that ctx maps to it.
        if (this.VETA != null && this.VETA.Any()) dest.VETA = this.VETA.Select(o => o.CopyTo(ctx.GetInstance<Dasta4.laplcVetaType>(o), ctx)).ToBindingList();
        
        ctx.AfterCopy(this, dest);
        return dest;
    }
    
    public object Clone() {
        // A fresh MappingContext makes each clone an independent deep copy.
        return this.CopyTo(new Dasta4.laplc(), new MappingContext());
    }
    
    /// <summary>
    /// Assigns the nine attribute values one by one and does not touch VETA.
    /// </summary>
    new public Dasta4.laplc CopyToAtomic(Dasta4.laplc dest) {
        dest.dat_gen = this.dat_gen;
        dest.cas_gen = this.cas_gen;
        dest.ver_nclp = this.ver_nclp;
        dest.ver_ds = this.ver_ds;
        dest.uzivatel = this.uzivatel;
        dest.cis_klic = this.cis_klic;
        dest.e_vsid = this.e_vsid;
        dest.e_vsname = this.e_vsname;
        dest.e_vsverid = this.e_vsverid;
        return dest;
    }
    
    public override obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
        if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
        if (_n == null) _n = new obvaRel.Xsd.Node(){Name = "laplc"};
        {
            obvaRel.Xsd.Node node;
            // If ctx already holds a node for this object, its children are reused instead of
            // being mapped again.
            if (ctx.TryGetNode(this, out node)) {
                _n.AddChildrenFromTypeNode(node);
                return _n;
            }
        }
        return base.ToNode(_n, ctx);
    }
}
}
