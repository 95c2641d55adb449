/*
 * Holds one text value with an optional format attribute and converts it between XML, strings, a
 * Node tree and a dat_xxType. Deserialize(XmlReaderEx) checks the attributes, reads format and
 * then the text content, and records unexpected attributes or nodes on the reader. The Stream
 * overload gathers everything recorded and throws once at the end. Property setters notify only on
 * a real change, and every notification also reaches NotifyListener. CopyTo and Clone run through
 * a MappingContext whose DestInstances set stops one destination from being filled twice.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using obvaRel.Util;
using obvaRel.Xsd;
using System.Xml;
using System.IO;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Serialization;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type;

#pragma warning disable 1591

namespace Dasta4.http___tempuri_org_ds032002{
[Field(NodeUri = "http://tempuri.org/ds032002:_dat_doType", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
public class _dat_doType : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable{
    /// <summary>
    /// Backing delegate for PropertyChanged; the add and remove accessors update it without a lock.
    /// </summary>
    private PropertyChangedEventHandler _propertyChanged;
    protected string _format;
    protected string _Value;
    public _dat_doType(): this(true){
    }
    public _dat_doType(bool initDefaults){
        if (initDefaults) InitDefaults();
    }
    public virtual void InitDefaults(){
    }
    public event PropertyChangedEventHandler PropertyChanged{
// Combines onto a snapshot and publishes with CompareExchange only if no other thread changed the
// field meanwhile; otherwise it retries with the newer value, so concurrent subscriptions are not
// lost.
add{
            PropertyChangedEventHandler expected;
            var current = _propertyChanged;
            do{
                expected = current;
                PropertyChangedEventHandler combined = (PropertyChangedEventHandler)Delegate.Combine(expected, value);
                current = Interlocked.CompareExchange(ref _propertyChanged, combined, expected);
            } while(current != (object)expected);
        }
// Same retry loop as add, so a concurrent add or remove is never overwritten.
remove{
            PropertyChangedEventHandler expected;
            var current = _propertyChanged;
            do{
                expected = current;
                PropertyChangedEventHandler combined = (PropertyChangedEventHandler)Delegate.Remove(expected, value);
                current = Interlocked.CompareExchange(ref _propertyChanged, combined, expected);
            } while(current != (object)expected);
        }
    }
    /// <summary>
    /// Subscriber exceptions are traced and swallowed so a failing handler cannot break a setter;
    /// NotifyListener still runs afterwards. The compiler fills propertyName with the caller's
    /// name, e.g. "format" from the format setter.
    /// </summary>
    protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = ""){
        try{
            if (_propertyChanged != null){
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        } catch(Exception ex){
            System.Diagnostics.Trace.WriteLine(ex.ToString());
        }
        this.NotifyListener(new PropertyChangedEventArgs(propertyName));
    }
    public virtual string SerializeToString(){
        return Value;
    }
    public virtual void Serialize(XmlWriter xw){
        // The attribute is written before the text, since XmlWriter accepts attributes only before
        // element content.
        XmlUtil.WriteAttribute(xw, format, "format", "");
        XmlUtil.WriteValue(xw, Value);
    }
    public virtual void SerializeAsElement(XmlWriter xw){
        xw.WriteStartElement("_dat_doType", "http://tempuri.org/ds032002");
        Serialize(xw);
        xw.WriteEndElement();
    }
    /// <summary>
    /// Fills o when one is given, so a caller can reuse an instance; xr and src are not used here.
    /// </summary>
    public static _dat_doType DeserializeFromString(string val, _dat_doType o = null, IExceptionTracker xr = null, object src = null){
        if (o == null) o = new _dat_doType();
        o.Value = val;
        return o;
    }
    public static _dat_doType Deserialize(XmlReaderEx xr){
        _dat_doType o;
        if (xr.MoveToFirstAttribute()){
            var set = new HashSet<string>{":format"};
            do{
                // Namespace declarations and xsi attributes are allowed. The only other accepted
                // key is ":format", because the key is NamespaceURI + ":" + LocalName and format
                // has an empty namespace. Anything else is recorded and parsing continues.
                if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !(set.Contains(xr.NamespaceURI + ":" + xr.LocalName))){
                    xr.AddException(new UnexpectedAttributeException(xr){XsdPath = "C:\\hg\\dasta4\\ds032002.xsd",XsdLineNr = 268});
                }
            } while(xr.MoveToNextAttribute());
        }
        o = new _dat_doType();
        if (xr.MoveToAttribute("format", "")) xr.Try(() => o.format = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 272);
        // Moves back from the attribute to the element so IsEmptyElement and Read act on the
        // element itself.
        xr.MoveToElement();
        if (!(xr.IsEmptyElement)){
            // The depth is saved so the skip loop below stops once it is back at this element's
            // end tag.
            var depth = xr.Depth;
            xr.ObjectParsingStart(o);
            xr.Read();
            // Reads the text up to the first non-text node; for <x>abc</x> Value becomes "abc" and
            // the reader sits on the end tag, while a child element leaves it elsewhere.
            o.Value = xr.ReadContentAsString();
            if (!(xr.NodeType == XmlNodeType.EndElement)){
                xr.AddException(new UnexpectedNodeException(xr){XsdPath = "C:\\hg\\dasta4\\ds032002.xsd",XsdLineNr = 268});
                while (xr.Read() && xr.Depth != depth) ;
            }
        }
        else
            xr.ObjectParsingStart(o);
        // Steps past the end tag or empty element so the caller resumes at the next sibling.
        xr.Read();
        xr.ObjectParsingEnd(o);
        return o;
    }
    public static _dat_doType Deserialize(Stream sr, string path = null){
        using (var xr = XmlReaderEx.Create(sr, path: path)){
            _dat_doType o = null;
            try{
                o = Deserialize(xr);
                // Content left after the root element is reported as not fully parsed.
                if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
            } catch(Exception e){
                xr.AddException(e);
            }
            // Collected exceptions are thrown here, so o is returned only when nothing was
            // recorded.
            xr.ThrowExceptionsIfAny();
            return o;
        }
    }
    public static _dat_doType Deserialize(string s){
        return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
    }
    public static _dat_doType DeserializeFromFile(string path){
        using (var fs = File.OpenRead(path))
            return Deserialize(fs);
    }
    public static async Task<_dat_doType> DeserializeFromFileAsync(string path){
        // Only the file read is asynchronous; the parse runs synchronously on the in-memory copy.
        using (var ms = new MemoryStream()){
            using (var sr = File.OpenRead(path))
                await sr.CopyToAsync(ms);
            ms.Position = 0;
            return Deserialize(ms);
        }
    }
    public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns){
        return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
    }
    /// <summary>
    /// calledFromDerived skips the before and after hooks so a derived type that calls this base
    /// method triggers them only once.
    /// </summary>
    public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0){
        if (!(calledFromDerived)) ctx.OnBeforeValidate(this, path, anonymous);
        if (anonymous){
            index = ctx.GetCountOfElementAndIncrement("Q{http://tempuri.org/ds032002}dat_do");
            path = (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}dat_do" + (index == null ? "" : "[" + (index + 1) + "]");
        }
        ValidateFormat(ctx, path);
        Validate_Value(ctx, path);
        if (!(calledFromDerived)) ctx.Validate(this, path, anonymous);
    }
    public void ValidateFormat(ValidationContext ctx, string path = null){
        if (format != null){
            // A null format passes because the attribute is optional; any other value, including
            // "", must be exactly "D" or "DT", case-sensitive.
            if (new[]{"D", "DT"}.Contains(format ?? "") == false) ctx.AddViolation(new SchemaViolation(path + "[@format]", "Enumeration", "new []{\"D\", \"DT\"}", format, format){XsdPath = @"C:\hg\dasta4\ds032002.xsd",XsdLineNr = 272});
        }
    }
    public void Validate_Value(ValidationContext ctx, string path = null){
        if (Value == null){
            ctx.AddViolation(new SchemaViolation(path, "Required", null, null, null)
                {XsdPath = @"C:\hg\dasta4\ds032002.xsd",XsdLineNr = 268});
        }
    }
    [Field(Label = "format", Enumeration = new[]{"D", "DT"}, Optional = true, NodeUri = "http://tempuri.org/ds032002:_dat_doType:format", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
    public string format{
get { return _format; }
set {
            // String equality compares content, so assigning the same text raises no notification.
            if (value != _format){
                _format = value;
                NotifyPropertyChanged();
            }
        }
    }
    [Field(Required = true, Optional = false, NodeUri = "http://tempuri.org/ds032002:_dat_doType:Value")]
    public string Value{
get { return _Value; }
set {
            if (value != _Value){
                _Value = value;
                NotifyPropertyChanged();
            }
        }
    }
    /// <summary>
    /// Not serialized, mapped or copied by CopyToAtomic.
    /// </summary>
    [XmlIgnore, NotMapped, Field(Required = true, Optional = false, NodeUri = "http://tempuri.org/ds032002:_dat_doType:__Parent")]
    public object __Parent{get; set;}
    public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType CopyTo(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType dest, MappingContext ctx){
        try{
            // Value is parsed by dat_xxType.DeserializeFromString into dest, then format is
            // copied. Any exception goes to ctx, and dest is returned as far as it was filled.
            Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType.DeserializeFromString(Value, dest, ctx, this);
            dest.format = format;
        } catch(Exception e){
            ctx.AddException(e);
        }
        return dest;
    }
    public _dat_doType CopyTo(_dat_doType dest, MappingContext ctx){
        // A destination already in DestInstances is returned untouched, so repeated or cyclic
        // copies stop here.
        if (!(ctx.DestInstances.Add(dest)))
            return dest;
        CopyToAtomic(dest);
        ctx.AfterCopy(this, dest);
        return dest;
    }
    public object Clone(){
        // A fresh context means the copy always runs for the new instance.
        return CopyTo(new _dat_doType(), new MappingContext());
    }
    /// <summary>
    /// Copies both fields directly, with no context, duplicate check or AfterCopy hook.
    /// </summary>
    public _dat_doType CopyToAtomic(_dat_doType dest){
        dest.format = format;
        dest.Value = Value;
        return dest;
    }
    public override string ToString(){
        // Empty parts are dropped: format "D" with Value "x" gives "D, x", and a null format gives
        // just "x".
        return LinqUtil.Join(new string[]{format ?? "", Value ?? ""}
            .Where(
                o => o != ""
            ), ", ");
    }
    public virtual Node ToNode(Node _n = null, INodeMap ctx = null){
        if (ctx == null)
            ctx = new MappingContextBase();
        if (_n == null)
            _n = new Node(){Name = "_dat_doType"};
        Node old;
        // If this object is already mapped, the earlier node's children are attached to _n instead
        // of being rebuilt, which keeps shared or cyclic references finite.
        if (ctx.TryGetNode(this, out old)){
            _n.AddChildrenFromTypeNode(old);
            return _n;
        } else ctx.AddNode(this, _n);
        // The format node appears only when format is set, while the Value node is always added,
        // with "" for null.
        if (format != null)
            _n.Add(new Node(){Name = "format", Label = "format", Value = (format ?? ""), ValueObj = format, MinOccurs = 0, MaxOccurs = 1});
        _n.Add(new Node(){Name = "Value", Label = "Value", Value = (Value ?? ""), ValueObj = Value, MinOccurs = 1, MaxOccurs = 1});
        _n.ValueObj = this;
        return _n;
    }
}}
#pragma warning restore 1591
