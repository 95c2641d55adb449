/*
 * Holds one record with three string attributes, reads and writes it as XML attributes, checks it
 * against the schema, and maps it to a generic Node tree. The reader-based Deserialize accepts
 * only the three known attributes and no child content. It records every problem on the
 * XmlReaderEx, and the stream overload raises them together at the end. The file and string
 * overloads all lead into that stream overload. Property setters raise change notifications, which
 * Clone and CopyToAtomic also trigger on the target because they assign through those setters.
 */
using System;
using System.Text;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using obvaRel.Xsd;
using obvaRel.Util;

namespace Dasta4.http___tempuri_org_ds032002 {
/// <summary>Typ h_nrhv</summary>
[FieldAttribute(NodeUri="http://tempuri.org/ds032002:_nrhvType", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
public class _nrhvType
    : INativeSerializable
    , IValidatable
    , ITree
    , System.ComponentModel.INotifyPropertyChanged
    , ICloneable
{
    /// <summary>
    /// Backing fields for the attributes. A null value means the attribute was never read or set,
    /// which Validate, ToString and ToNode each check for.
    /// </summary>
    protected string _hdavyk;
    protected string _hvyk;
    protected string _hpocvyk;

    public _nrhvType()
    {
        InitDefaults();
    }

    /// <summary>
    /// The parameterless constructor always runs InitDefaults, and this overload lets a caller skip
    /// it. InitDefaults is empty here but virtual, so an override in a derived type would run
    /// during construction.
    /// </summary>
    public _nrhvType(bool initDefaults)
    {
        if (initDefaults) InitDefaults();
    }

    public virtual void InitDefaults()
    {
    }

    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// Exceptions from subscribers are caught and traced so that a failing handler cannot break a
    /// property setter. NotifyListener is called after the try, so it runs even when a handler
    /// throws.
    /// </summary>
    protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
    {
        try
        {
            if (PropertyChanged != null) PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        catch (Exception exc)
        {
            System.Diagnostics.Trace.WriteLine(exc.ToString());
        }
        this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
    }

    /// <summary>
    /// Writes only the attributes, onto an element the caller has already started.
    /// SerializeAsElement supplies the enclosing _nrhvType element in the ds032002 namespace.
    /// </summary>
    public virtual void Serialize(XmlWriter xw)
    {
        XmlUtil.WriteAttribute(xw, hdavyk, "hdavyk");
        XmlUtil.WriteAttribute(xw, hvyk, "hvyk");
        XmlUtil.WriteAttribute(xw, hpocvyk, "hpocvyk");
    }

    public virtual void SerializeAsElement(XmlWriter xw)
    {
        xw.WriteStartElement("_nrhvType", "http://tempuri.org/ds032002");
        Serialize(xw);
        xw.WriteEndElement();
    }

    public static _nrhvType Deserialize(XmlReaderEx xr)
    {
        var o = new _nrhvType();
        //atributes of root
        if (xr.MoveToFirstAttribute())
        {
            // Keys are namespace plus ":" plus local name, so an unqualified attribute such as
            // hvyk becomes ":hvyk". Namespace declarations and xsi attributes are skipped. Any
            // other attribute is recorded as an error and parsing continues.
            var wellKnownAttrs = new HashSet<string>(){":hdavyk",":hvyk",":hpocvyk"};
            do
            {
                if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && 
                    xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && 
                    !wellKnownAttrs.Contains(xr.NamespaceURI + ":" + xr.LocalName)) 
                    xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 3274 });
            } while (xr.MoveToNextAttribute());
        }
        // Each attribute is read on its own, and a missing one leaves its property null. Read
        // failures go through xr.Try together with their schema location.
        if (xr.MoveToAttribute("hdavyk", "")) xr.Try(() => o.hdavyk = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 3276);
        if (xr.MoveToAttribute("hvyk", "")) xr.Try(() => o.hvyk = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 3277);
        if (xr.MoveToAttribute("hpocvyk", "")) xr.Try(() => o.hpocvyk = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 3278);
        // Returns the reader from the attributes to the element, so that IsEmptyElement and Depth
        // below describe the element itself.
        xr.MoveToElement();
        //sequence/choice node
        if (!xr.IsEmptyElement)
        {
            // The type allows no child content. The value d is the element's depth. After stepping
            // inside, anything other than the immediate end tag is reported, and the loop then
            // skips ahead until depth returns to d, which is the matching end tag.
            var d = xr.Depth;

            xr.ObjectParsingStart(o);
            xr.Read();
            if (xr.NodeType != XmlNodeType.EndElement)
            {
                xr.AddException(new UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 3274 });
                while (xr.Read() && xr.Depth != d) { }
            }
        }
        else
        {
            xr.ObjectParsingStart(o);
        }
        // Steps past the end tag, or past the empty element, so the caller's reader is left on the
        // next node.
        xr.Read();
        xr.ObjectParsingEnd(o);
        return o;
    }

    public static _nrhvType Deserialize(System.IO.Stream sr, string path = null)
    {
        using (var xr = XmlReaderEx.Create(sr, null, path))
        {
            _nrhvType res = null;
            try
            {
                res = Deserialize(xr);
                // After the root element the input must be exhausted, and any trailing content is
                // recorded. The result is returned only if ThrowExceptionsIfAny does not throw.
                if (!xr.EOF)
                    xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
            }
            catch (Exception exc)
            {
                xr.AddException(exc);
            }
            xr.ThrowExceptionsIfAny();
            return res;
        }
    }

    public static _nrhvType Deserialize(string s)
    {
        // Encodes the string as UTF-8 bytes before parsing.
        return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
    }

    public static _nrhvType DeserializeFromFile(string path)
    {
        using (var sr = System.IO.File.OpenRead(path))
        {
            return Deserialize(sr);
        }
    }

    public static async System.Threading.Tasks.Task<_nrhvType> DeserializeFromFileAsync(string path)
    {
        // Copies the whole file into memory asynchronously, rewinds the copy, and then parses it
        // synchronously.
        using (var sr = new System.IO.MemoryStream())
        using (var fileStream = System.IO.File.OpenRead(path))
        {
            await fileStream.CopyToAsync(sr);
            sr.Position = 0;
            return Deserialize(sr);
        }
    }

    public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
    {
        return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
    }

    public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
    {
        if (!calledFromDerived)
            ctx.OnBeforeValidate(this, path, anonymous);

        if (anonymous)
        {
            index = ctx.GetCountOfElementAndIncrement("Q{http://tempuri.org/ds032002}nrhv");
            path = (path == null ? "" : path + "/") + ("Q{http://tempuri.org/ds032002}nrhv") + (index.HasValue ? "[" + (index + 1) + "]" : "");
        }

        ValidateHdavyk(ctx, path);
        ValidateHvyk(ctx, path);
        ValidateHpocvyk(ctx, path);

        if (!calledFromDerived)
            ctx.Validate(this, path, anonymous);
    }

    public void ValidateHdavyk(ValidationContext ctx, string path = null)
    {
        // Only presence is checked, so any non-null string passes, including an empty one.
        if (hdavyk != null)
        {
        }
        else
            ctx.AddViolation(new SchemaViolation(path + "[@hdavyk]", "Required") { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 3276 });
    }

    public void ValidateHvyk(ValidationContext ctx, string path = null)
    {
        if (hvyk != null)
        {
        }
        else
            ctx.AddViolation(new SchemaViolation(path + "[@hvyk]", "Required") { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 3277 });
    }

    /// <summary>
    /// The hpocvyk attribute is optional, so a null value adds no violation.
    /// </summary>
    public void ValidateHpocvyk(ValidationContext ctx, string path = null)
    {
        if (hpocvyk != null)
        {
        }
    }

    [FieldAttribute(Label="hdavyk", Required = true, Optional = false, NodeUri = "http://tempuri.org/ds032002:_nrhvType:hdavyk", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
    public string hdavyk
    {
        get { return _hdavyk; }
        // The value is stored and a notification raised only when it differs by string equality.
        // Assigning the same value raises no event.
        set
        {
            if (value != _hdavyk)
            {
                _hdavyk = value;
                NotifyPropertyChanged();
            }
        }
    }

    [FieldAttribute(Label="hvyk", Required = true, Optional = false, NodeUri = "http://tempuri.org/ds032002:_nrhvType:hvyk", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
    public string hvyk
    {
        get { return _hvyk; }
        set
        {
            if (value != _hvyk)
            {
                _hvyk = value;
                NotifyPropertyChanged();
            }
        }
    }

    [FieldAttribute(Label="hpocvyk", Optional = true, NodeUri = "http://tempuri.org/ds032002:_nrhvType:hpocvyk", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
    public string hpocvyk
    {
        get { return _hpocvyk; }
        set
        {
            if (value != _hpocvyk)
            {
                _hpocvyk = value;
                NotifyPropertyChanged();
            }
        }
    }

    /// <summary>
    /// The parent reference is excluded from XML and from mapping. CopyToAtomic does not copy it,
    /// so clones have no parent.
    /// </summary>
    [System.ComponentModel.DataAnnotations.Schema.NotMapped]
    [System.Xml.Serialization.XmlIgnore]
    [FieldAttribute(Required = true, Optional = false, NodeUri = "http://tempuri.org/ds032002:_nrhvType:__Parent")]
    public object __Parent { get; set; }

    public _nrhvType CopyTo(_nrhvType dest, MappingContext ctx)
    {
        // DestInstances serves as a visited set. If dest was already added, this returns at once
        // without copying again.
        if (!ctx.DestInstances.Add(dest))
            return dest;
        CopyToAtomic(dest);
        ctx.AfterCopy(this, dest);
        return dest;
    }

    /// <summary>
    /// Copies into a new instance whose defaults have been initialised, using a fresh mapping
    /// context.
    /// </summary>
    public object Clone()
    {
        return CopyTo(new _nrhvType(), new MappingContext());
    }

    public _nrhvType CopyToAtomic(_nrhvType dest)
    {
        dest.hdavyk = hdavyk;
        dest.hvyk = hvyk;
        dest.hpocvyk = hpocvyk;
        return dest;
    }

    /// <summary>
    /// Joins the non-empty values with ", ". For example, "A", null and "B" give "A, B".
    /// </summary>
    public override string ToString()
    {
        return string.Join(", ", new string[]{hdavyk ?? "", hvyk ?? "", hpocvyk ?? ""}.Where(o => o != ""));
    }

    /// <summary>Converts object to Node, either new instance or child of given _n. Attaches new node to context object.</summary>
    public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
    {
        if (ctx == null) ctx = new MappingContextBase();
        if (_n == null) _n = new Node() { Name = "_nrhvType" };
        Node ret;
        // If this object was already mapped, the earlier node's children are attached to _n
        // instead of being built again. Otherwise the object is registered before its children are
        // added. The hdavyk and hvyk nodes are always added, with "" for a null value, while
        // hpocvyk is added only when set.
        if (ctx.TryGetNode(this, out ret))
        {
            _n.AddChildrenFromTypeNode(ret);
            return _n;
        }
        ctx.AddNode(this, _n);
        _n.Add(new Node() { Name = "hdavyk", Label = "hdavyk", Value = hdavyk ?? "", ValueObj = hdavyk, MinOccurs = 1, MaxOccurs = 1 });
        _n.Add(new Node() { Name = "hvyk", Label = "hvyk", Value = hvyk ?? "", ValueObj = hvyk, MinOccurs = 1, MaxOccurs = 1 });
        if (hpocvyk != null) _n.Add(new Node() { Name = "hpocvyk", Label = "hpocvyk", Value = hpocvyk ?? "", ValueObj = hpocvyk, MinOccurs = 0, MaxOccurs = 1 });
        _n.ValueObj = this;
        return _n;
    }
}
        
        
} // end of ns
