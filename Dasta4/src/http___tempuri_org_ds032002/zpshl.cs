/*
 * Reads and writes the ds032002 elements zpshl and dath_vy as XML, copies them, and turns them
 * into Node trees. Parsing starts at a static Deserialize overload: the stream form wraps a
 * reader, calls the reader-based form, and raises every problem recorded during the parse at the
 * end. The zpshl reader takes its ssz_kod attribute and, if present, hands its dath_vy child to
 * dath_vy.Deserialize on the same reader. CopyTo walks the same parent-to-child path, and a shared
 * MappingContext keeps each destination from being filled twice.
 */
using obvaRel.Util;
using obvaRel.Xsd;
using System.IO;
using System.Xml;
using System.Threading.Tasks;
using System.Linq;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.Xml.Serialization;
using Dasta4.http___tempuri_org_ds032002;
namespace Dasta4.http___tempuri_org_ds032002 {
/// <summary>
/// An XML element whose only attribute is ssz_kod and whose content is at most one dath_vy child;
/// __Parent holds a back-reference that is kept out of XML and mapping.
/// </summary>
[Field(NodeUri = "http://tempuri.org/ds032002:zpshl", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
public class zpshl : _zpshlType , obvaRel.Util.INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable
{
    /// <summary>
    /// Writes only what the base type writes, with no start or end tag, so SerializeAsElement or a
    /// parent must supply the element around it.
    /// </summary>
    public override void Serialize(System.Xml.XmlWriter xw)
    {
        base.Serialize(xw);
        
    }
    
    public override void SerializeAsElement(System.Xml.XmlWriter xw)
    {
        xw.WriteStartElement("zpshl", "http://tempuri.org/ds032002");
        this.Serialize(xw);
        xw.WriteEndElement();
    }
    
    
    /// <summary>
    /// Expects the reader on the zpshl start tag and leaves it on the node after the matching end
    /// tag. Most problems are recorded on the reader and parsing goes on, so the caller still gets
    /// an object.
    /// </summary>
    public static Dasta4.http___tempuri_org_ds032002.zpshl Deserialize(XmlReaderEx xr)
    {
        // A wrong element name is recorded but not fatal; the attributes and content are read
        // anyway.
        if(!CanDeserialize(xr, "zpshl", "http://tempuri.org/ds032002"))
        
            xr.AddException(new UnexpectedNodeException("'http://tempuri.org/ds032002:zpshl'", xr){XsdPath = @"C:\hg\dasta4\ds032002.xsd",XsdLineNr = 3485});
        
        if(xr.MoveToFirstAttribute())
        {
            // Keys are namespace plus ':' plus local name, so the unqualified ssz_kod attribute,
            // with an empty namespace, becomes ':ssz_kod'.
            var attr = new HashSet<string>
                  {
                  ":ssz_kod",}
            ;
            do
            {
                // Namespace declarations and xsi attributes are skipped; any other attribute, such
                // as foo="1" with key ':foo', is reported as unexpected.
                if(
                    xr.NamespaceURI != "http://www.w3.org/2000/xmlns/"
                    && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance"
                    && !attr.Contains(xr.NamespaceURI + ":" + xr.LocalName)
                  )
                
                    xr.AddException(new UnexpectedAttributeException(xr){XsdPath = @"C:\hg\dasta4\ds032002.xsd",XsdLineNr = 3485});
            }
            while(xr.MoveToNextAttribute());
        
        }
        var o = new zpshl();
        // Try runs the assignment and links any failure to the schema location given with it.
        if(xr.MoveToAttribute("ssz_kod", ""))
            xr.Try(() => o.ssz_kod = xr.ReadContentAsString(),
            @"C:\hg\dasta4\ds032002.xsd", 3490);
        // Returns the reader from the attribute to the element; IsEmptyElement is only meaningful
        // on the element node.
        xr.MoveToElement();
        if(!xr.IsEmptyElement)
        {
            // The element's own depth; the skip loop below uses it to find this element's end tag.
            var __currentDeserializationDepth = xr.Depth;
            xr.ObjectParsingStart(o);
            // Moves to the first node inside the element; the optional dath_vy child must come
            // first.
            xr.Read();
            if(Dasta4.http___tempuri_org_ds032002.dath_vy.CanDeserialize(xr, "dath_vy", "http://tempuri.org/ds032002"))
            
                o.dath_vy = Dasta4.http___tempuri_org_ds032002.dath_vy.Deserialize(xr);
            
            // After the optional child the reader should sit on zpshl's end tag; anything else is
            // reported, then nodes are read until the depth falls back to this element's level.
            if(xr.NodeType != System.Xml.XmlNodeType.EndElement)
            {
                xr.AddException(new UnexpectedNodeException(xr){XsdPath = @"C:\hg\dasta4\ds032002.xsd",XsdLineNr = 3485});
                while(xr.Read() && xr.Depth != __currentDeserializationDepth)
                {
                }
            
            }
        
        }
        else
            xr.ObjectParsingStart(o);
        // Steps past the end tag, or past the self-closing tag in the empty case, so the caller
        // sees the next sibling.
        xr.Read();
        xr.ObjectParsingEnd(o);
        return o;
            	
    }
    
    /// <summary>
    /// path is passed to the reader so that recorded problems can name the source.
    /// </summary>
    public static Dasta4.http___tempuri_org_ds032002.zpshl Deserialize(System.IO.Stream sr, string path = null)
    {
        using (var r = XmlReaderEx.Create(sr, null, path))
        {
            Dasta4.http___tempuri_org_ds032002.zpshl o = null;
            try
            {
                o = Deserialize(r);
                // A reader not at end of input after the root element means content follows it,
                // which is reported as not fully parsed.
                if (!r.EOF)
                    r.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", r));
            }
            catch (Exception ex)
            {
                // A thrown exception joins the recorded ones, so all problems surface together.
                r.AddException(ex);
            }
            // Parsing problems surface only here, once the whole input has been read.
            r.ThrowExceptionsIfAny();
            return o;
        }
    }
    
    public static Dasta4.http___tempuri_org_ds032002.zpshl Deserialize(string s)
    {
        // Encodes the text as UTF-8 and parses it through the stream overload.
        return Deserialize(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
    }
    
    public static Dasta4.http___tempuri_org_ds032002.zpshl DeserializeFromFile(string path)
    {
        using (var fs = File.OpenRead(path))
            return Deserialize(fs, null);
    }
    
    /// <summary>
    /// Only the file read is asynchronous; the whole file is loaded into memory, closed, then
    /// parsed synchronously.
    /// </summary>
    public static async Task<Dasta4.http___tempuri_org_ds032002.zpshl> DeserializeFromFileAsync(string path)
    {
        using (var mem = new MemoryStream())
        {
            using (var fs = File.OpenRead(path))
                await fs.CopyToAsync(mem);
            // Rewinds after the copy; otherwise the reader would start at the end of the buffer
            // and see no content.
            mem.Position = 0;
            return Deserialize(mem, null);
        };
    }
    
    
    /// <summary>
    /// Matches by namespace URI and local name on an element node, so the prefix used in the
    /// document does not matter.
    /// </summary>
    public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
    {
        return xr.NamespaceURI == ns 
        && xr.LocalName == localName
        && xr.NodeType == XmlNodeType.Element;
    }
    
    
    private object __Parent__;
    /// <summary>
    /// XmlIgnore and NotMapped keep the parent link out of XML serialization and entity mapping.
    /// </summary>
    [System.Xml.Serialization.XmlIgnore]
    
    [NotMapped]
    [Field(NodeUri = "http://tempuri.org/ds032002:zpshl:__Parent", Required = true, Optional = false)]
    public object __Parent {
        get { return __Parent__; }
        set { __Parent__ = value; } 
    }
    
    /// <summary>
    /// Copies this object into dest and deep-copies the child. dest is registered in the context
    /// first, and a false result from Add means it is already there, which stops repeated or
    /// circular references from being copied again.
    /// </summary>
    public Dasta4.http___tempuri_org_ds032002.zpshl CopyTo(Dasta4.http___tempuri_org_ds032002.zpshl dest, MappingContext ctx)
    {
        if (!ctx.DestInstances.Add(dest)) return dest;
        CopyToAtomic(dest);
        // The context supplies the destination for the child from the source child, and a null
        // source child clears dest's child.
        if (this.dath_vy != null) dest.dath_vy = this.dath_vy.CopyTo(ctx.GetInstance<Dasta4.http___tempuri_org_ds032002.dath_vy>(dath_vy), ctx); else dest.dath_vy = null;
        // The context is told of the finished pair only after the child has been copied.
        ctx.AfterCopy(this, dest);
        return dest;
    }
    
    /// <summary>
    /// Each call starts a new MappingContext, so the clone shares no objects with the original.
    /// </summary>
    public object Clone()
    {
        return CopyTo(new Dasta4.http___tempuri_org_ds032002.zpshl(), new MappingContext());
    }
    
    /// <summary>
    /// Copies only scalar values; the child element and __Parent are left as they are in dest.
    /// </summary>
    public Dasta4.http___tempuri_org_ds032002.zpshl CopyToAtomic(Dasta4.http___tempuri_org_ds032002.zpshl dest)
    {
        dest.ssz_kod = ssz_kod;
        return dest;
    }
    
    /// <summary>
    /// If the context already holds a node for this object, its children are added to _n instead of
    /// being built again; otherwise the base type fills _n, which by default is named zpshl.
    /// </summary>
    public override Node ToNode(Node _n = null, INodeMap ctx = null)
    {
        if(ctx == null)
            ctx = new MappingContextBase();
        if(_n == null)
            _n = new Node()
            {Name = "zpshl",}
            ;
        Node _tn;
        if(ctx.TryGetNode(this, out _tn))
        {
            _n.AddChildrenFromTypeNode(_tn);
            return _n;
        }
        return base.ToNode(_n, ctx);
    }
    
    public zpshl()
    {
    }
    
}
/// <summary>
/// An XML element with an optional format attribute and text content held in Value.
/// </summary>
[Field(NodeUri = "http://tempuri.org/ds032002:dath_vy", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
public class dath_vy : _dath_vyType , obvaRel.Util.INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable
{
    public override void Serialize(System.Xml.XmlWriter xw)
    {
        base.Serialize(xw);
        
    }
    
    public override void SerializeAsElement(System.Xml.XmlWriter xw)
    {
        xw.WriteStartElement("dath_vy", "http://tempuri.org/ds032002");
        this.Serialize(xw);
        xw.WriteEndElement();
    }
    
    
    /// <summary>
    /// Follows the same flow as zpshl.Deserialize, but the content is text rather than child
    /// elements.
    /// </summary>
    public static Dasta4.http___tempuri_org_ds032002.dath_vy Deserialize(XmlReaderEx xr)
    {
        if(!CanDeserialize(xr, "dath_vy", "http://tempuri.org/ds032002"))
        
            xr.AddException(new UnexpectedNodeException("'http://tempuri.org/ds032002:dath_vy'", xr){XsdPath = @"C:\hg\dasta4\ds032002.xsd",XsdLineNr = 603});
        
        if(xr.MoveToFirstAttribute())
        {
            // The unqualified format attribute has an empty namespace, so its key is ':format'.
            var attr = new HashSet<string>
                  {
                  ":format",}
            ;
            do
            {
                if(
                    xr.NamespaceURI != "http://www.w3.org/2000/xmlns/"
                    && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance"
                    && !attr.Contains(xr.NamespaceURI + ":" + xr.LocalName)
                  )
                
                    xr.AddException(new UnexpectedAttributeException(xr){XsdPath = @"C:\hg\dasta4\ds032002.xsd",XsdLineNr = 603});
            }
            while(xr.MoveToNextAttribute());
        
        }
        var o = new dath_vy();
        if(xr.MoveToAttribute("format", ""))
            xr.Try(() => o.format = xr.ReadContentAsString(),
            @"C:\hg\dasta4\ds032002.xsd", 607);
        xr.MoveToElement();
        if(!xr.IsEmptyElement)
        {
            var __currentDeserializationDepth = xr.Depth;
            xr.ObjectParsingStart(o);
            xr.Read();
            // ReadContentAsString joins the text nodes and stops at the next non-text node. A
            // child element therefore ends the text early and is reported by the end-tag check
            // below.
            o.Value = xr.ReadContentAsString();
            if(xr.NodeType != System.Xml.XmlNodeType.EndElement)
            {
                xr.AddException(new UnexpectedNodeException(xr){XsdPath = @"C:\hg\dasta4\ds032002.xsd",XsdLineNr = 603});
                while(xr.Read() && xr.Depth != __currentDeserializationDepth)
                {
                }
            
            }
        
        }
        else
            xr.ObjectParsingStart(o);
        // For a self-closing dath_vy, Value is never assigned and keeps its default.
        xr.Read();
        xr.ObjectParsingEnd(o);
        return o;
            	
    }
    
    /// <summary>
    /// Same wrapper as zpshl's stream overload: problems are collected, then raised together once
    /// reading is done.
    /// </summary>
    public static Dasta4.http___tempuri_org_ds032002.dath_vy Deserialize(System.IO.Stream sr, string path = null)
    {
        using (var r = XmlReaderEx.Create(sr, null, path))
        {
            Dasta4.http___tempuri_org_ds032002.dath_vy o = null;
            try
            {
                o = Deserialize(r);
                if (!r.EOF)
                    r.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", r));
            }
            catch (Exception ex)
            {
                r.AddException(ex);
            }
            r.ThrowExceptionsIfAny();
            return o;
        }
    }
    
    public static Dasta4.http___tempuri_org_ds032002.dath_vy Deserialize(string s)
    {
        return Deserialize(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
    }
    
    public static Dasta4.http___tempuri_org_ds032002.dath_vy DeserializeFromFile(string path)
    {
        using (var fs = File.OpenRead(path))
            return Deserialize(fs, null);
    }
    
    public static async Task<Dasta4.http___tempuri_org_ds032002.dath_vy> DeserializeFromFileAsync(string path)
    {
        using (var mem = new MemoryStream())
        {
            using (var fs = File.OpenRead(path))
                await fs.CopyToAsync(mem);
            mem.Position = 0;
            return Deserialize(mem, null);
        };
    }
    
    
    public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
    {
        return xr.NamespaceURI == ns 
        && xr.LocalName == localName
        && xr.NodeType == XmlNodeType.Element;
    }
    
    private object __Parent__;
    [System.Xml.Serialization.XmlIgnore]
    
    [NotMapped]
    [Field(NodeUri = "http://tempuri.org/ds032002:dath_vy:__Parent", Required = true, Optional = false)]
    public object __Parent {
        get { return __Parent__; }
        set { __Parent__ = value; } 
    }
    
    /// <summary>
    /// Same visited check as zpshl.CopyTo; dath_vy has no children, so the atomic copy is the whole
    /// copy.
    /// </summary>
    public Dasta4.http___tempuri_org_ds032002.dath_vy CopyTo(Dasta4.http___tempuri_org_ds032002.dath_vy dest, MappingContext ctx)
    {
        if (!ctx.DestInstances.Add(dest)) return dest;
        CopyToAtomic(dest);
        ctx.AfterCopy(this, dest);
        return dest;
    }
    
    public object Clone()
    {
        return CopyTo(new Dasta4.http___tempuri_org_ds032002.dath_vy(), new MappingContext());
    }
    
    /// <summary>
    /// Copies the attribute and the text; __Parent is not copied.
    /// </summary>
    public Dasta4.http___tempuri_org_ds032002.dath_vy CopyToAtomic(Dasta4.http___tempuri_org_ds032002.dath_vy dest)
    {
        dest.format = format;
        dest.Value = Value;
        return dest;
    }
    
    /// <summary>
    /// Reuses a node the context already holds for this object; otherwise the base type builds one
    /// named dath_vy.
    /// </summary>
    public override Node ToNode(Node _n = null, INodeMap ctx = null)
    {
        if(ctx == null)
            ctx = new MappingContextBase();
        if(_n == null)
            _n = new Node()
            {Name = "dath_vy",}
            ;
        Node _tn;
        if(ctx.TryGetNode(this, out _tn))
        {
            _n.AddChildrenFromTypeNode(_tn);
            return _n;
        }
        return base.ToNode(_n, ctx);
    }
    
    public dath_vy()
    {
    }
    
}
}
