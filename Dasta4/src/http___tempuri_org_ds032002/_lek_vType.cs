/*
 * Holds one record of the ds032002 schema type _lek_vType: up to fifteen values, fourteen of them
 * kept as raw strings and one as a nested dat_du object, and moves it between XML, validation,
 * copies and a display tree. Deserialize reads ten XML attributes and then up to four text child
 * elements plus the dat_du child, in a fixed order, into a new instance, and Serialize writes them
 * back in the same order. Every property setter raises PropertyChanged only when the value really
 * changes. Validate checks the required attributes and the ind_oprav_sd code list. CopyTo either
 * copies into another instance of this type or converts into the ds_ip lekType variant, which
 * parses the count and price strings into numbers.
 */
using obvaRel.Util;
using obvaRel.Xsd;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Numerics;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type;

namespace Dasta4.http___tempuri_org_ds032002
{
  #line default
  [Field(XsdFile="C:\\hg\\dasta4\\ds032002.xsd", NodeUri="http://tempuri.org/ds032002:_lek_vType")]
  public class _lek_vType:
    INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable
  {
    /// <summary>
    /// The parameterless constructor always runs InitDefaults, and Deserialize relies on that for
    /// every instance it creates.
    /// </summary>
    public _lek_vType()
    {
      InitDefaults();
    }
    
    /// <summary>
    /// Lets a caller or derived class skip InitDefaults, for example when every value will be
    /// overwritten right away.
    /// </summary>
    public _lek_vType(bool initDefaults)
    {
      if (initDefaults) InitDefaults();
    }
    
    /// <summary>
    /// Empty here, so a new instance starts with every field null; derived types can override it to
    /// preset values.
    /// </summary>
    public virtual void InitDefaults()
    {
    }
    
    /// <summary>
    /// Backing delegate for PropertyChanged; add and remove swap it atomically, not under a lock.
    /// </summary>
    private PropertyChangedEventHandler propertyChanged;
    public event PropertyChangedEventHandler PropertyChanged
    {
      // Lock-free subscribe: combine the handler with a snapshot and publish it only if the field
      // still holds that snapshot. If another thread changed it in between, CompareExchange
      // returns the newer delegate, the loop rebuilds from it and tries again, so no concurrent
      // subscription is lost.
      add
      {
        PropertyChangedEventHandler h = propertyChanged;
        PropertyChangedEventHandler e = (PropertyChangedEventHandler) Delegate.Combine(h, value);
        while (h != Interlocked.CompareExchange(ref propertyChanged, e, h))
        {
          h = propertyChanged;
          e = (PropertyChangedEventHandler) Delegate.Combine(h, value);
        }
      }
      // Same compare-and-swap retry as add, using Delegate.Remove; removing a handler that was
      // never added leaves the delegate unchanged.
      remove
      {
        PropertyChangedEventHandler h = propertyChanged;
        PropertyChangedEventHandler e = (PropertyChangedEventHandler) Delegate.Remove(h, value);
        while (h != Interlocked.CompareExchange(ref propertyChanged, e, h))
        {
          h = propertyChanged;
          e = (PropertyChangedEventHandler) Delegate.Remove(h, value);
        }
      }
    }
    
    /// <summary>
    /// Called by every property setter with the property's name; CallerMemberName fills the name
    /// when a caller omits it.
    /// </summary>
    protected void NotifyPropertyChanged([CallerMemberName()] string propertyName = "")
    {
      try
      {
        // An exception thrown by a subscriber is caught and only traced, so a failing handler
        // never aborts the setter that raised the event.
        if (propertyChanged != null) propertyChanged(this, new PropertyChangedEventArgs(propertyName));
      }
      catch (Exception x)
      {
        Trace.WriteLine(x.ToString());
      }
      // Runs even when there are no subscribers or a handler threw, because it sits outside the
      // try block.
      this.NotifyListener(new PropertyChangedEventArgs(propertyName));
    }
    
    /// <summary>
    /// Backing fields; the properties guard them with change checks. Numeric-looking values such as
    /// poc_bal and cena are kept as text and converted only when copying into the ds_ip type.
    /// </summary>
    protected dat_du _dat_du;
    protected string _rozpis_v;
    protected string _vydal;
    protected string _magistraliter;
    protected string _pozn;
    protected string _nazev_lek;
    protected string _ind_oprav_sd;
    protected string _poc_bal;
    protected string _gene_lek;
    protected string _kod_lek;
    protected string _kod_atc;
    protected string _kod_pdk;
    protected string _id_dok_is;
    protected string _cena;
    protected string _icl_vyst;
    
    /// <summary>
    /// Writes the contents of an element that the caller has already opened. The ten attributes go
    /// out first because XmlWriter accepts attributes only before child content; the child elements
    /// follow in the order Deserialize expects them.
    /// </summary>
    public virtual void Serialize(XmlWriter xw)
    {
      xw.WriteAttribute(this.nazev_lek, "nazev_lek", "");
      xw.WriteAttribute(this.ind_oprav_sd, "ind_oprav_sd", "");
      xw.WriteAttribute(this.poc_bal, "poc_bal", "");
      xw.WriteAttribute(this.gene_lek, "gene_lek", "");
      xw.WriteAttribute(this.kod_lek, "kod_lek", "");
      xw.WriteAttribute(this.kod_atc, "kod_atc", "");
      xw.WriteAttribute(this.kod_pdk, "kod_pdk", "");
      xw.WriteAttribute(this.id_dok_is, "id_dok_is", "");
      xw.WriteAttribute(this.cena, "cena", "");
      xw.WriteAttribute(this.icl_vyst, "icl_vyst", "");
      xw.WriteSerializableElement(this.dat_du, "dat_du", "http://tempuri.org/ds032002");
      xw.WriteElement(this.rozpis_v, "rozpis_v", "http://tempuri.org/ds032002");
      xw.WriteElement(this.vydal, "vydal", "http://tempuri.org/ds032002");
      xw.WriteElement(this.magistraliter, "magistraliter", "http://tempuri.org/ds032002");
      xw.WriteElement(this.pozn, "pozn", "http://tempuri.org/ds032002");
    }
    
    /// <summary>
    /// Wraps Serialize in its own element named _lek_vType in the ds032002 namespace, for use when
    /// this object is the top node.
    /// </summary>
    public virtual void SerializeAsElement(XmlWriter xw)
    {
      xw.WriteStartElement("_lek_vType", "http://tempuri.org/ds032002");
      this.Serialize(xw);
      xw.WriteEndElement();
    }
    
    /// <summary>
    /// Expects the reader on this type's start element and leaves it just past the matching end
    /// element. Problems are added to the reader's exception list instead of being thrown, so one
    /// bad value does not stop the rest of the record from loading.
    /// </summary>
    public static _lek_vType Deserialize(XmlReaderEx xr)
    {      
      #pragma warning disable 219,612,618
      {
        // First pass: scan every attribute only to report names this type does not know; the
        // values are read in the second pass below.
        if (xr.MoveToFirstAttribute())
        {
          // Keys are namespace plus ':' plus local name. These attributes have no namespace, so
          // each key starts with a bare colon, e.g. nazev_lek is looked up as ":nazev_lek".
          HashSet<string> usedAttributes = new HashSet<string> { ":nazev_lek", ":ind_oprav_sd", ":poc_bal", ":gene_lek", ":kod_lek", ":kod_atc", ":kod_pdk", ":id_dok_is", ":cena", ":icl_vyst" };
          do
          {
            // Namespace declarations and xsi attributes such as xsi:type or xsi:nil are always
            // allowed and never reported.
            if ((xr.NamespaceURI != "http://www.w3.org/2000/xmlns/") &&
                (xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance") &&
                !usedAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName))
            {
              xr.AddException(new UnexpectedAttributeException(xr) {XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 1141});
            }
          } while (xr.MoveToNextAttribute());
        }
        // Created through the parameterless constructor, so InitDefaults runs before any values
        // are read.
        var o = new _lek_vType();
        
        // Each attribute is optional to the reader; a missing one leaves the property null, and
        // only Validate reports missing required ones. Try wraps the read so a failure is recorded
        // against the given schema location.
        if (xr.MoveToAttribute("nazev_lek", "")) xr.Try(() => o.nazev_lek=xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 1150);
        
        if (xr.MoveToAttribute("ind_oprav_sd", "")) xr.Try(() => o.ind_oprav_sd=xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 1151);
        
        if (xr.MoveToAttribute("poc_bal", "")) xr.Try(() => o.poc_bal=xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 1162);
        
        if (xr.MoveToAttribute("gene_lek", "")) xr.Try(() => o.gene_lek=xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 1163);
        
        if (xr.MoveToAttribute("kod_lek", "")) xr.Try(() => o.kod_lek=xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 1164);
        
        if (xr.MoveToAttribute("kod_atc", "")) xr.Try(() => o.kod_atc=xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 1165);
        
        if (xr.MoveToAttribute("kod_pdk", "")) xr.Try(() => o.kod_pdk=xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 1166);
        
        if (xr.MoveToAttribute("id_dok_is", "")) xr.Try(() => o.id_dok_is=xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 1167);
        
        if (xr.MoveToAttribute("cena", "")) xr.Try(() => o.cena=xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 1168);
        
        if (xr.MoveToAttribute("icl_vyst", "")) xr.Try(() => o.icl_vyst=xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 1169);
        // Returns from the attribute list to the element itself so IsEmptyElement and Read work on
        // the element.
        xr.MoveToElement();
        if (!xr.IsEmptyElement)
        {
          // Depth of the start tag, used below to skip to its matching end tag if unexpected
          // content appears.
          var d0 = xr.Depth;
          xr.ObjectParsingStart(o);
          // Moves onto the first child node.
          xr.Read();
          // The children are tested once each in schema order, so they must appear in this exact
          // sequence: dat_du, rozpis_v, vydal, magistraliter, pozn. A child out of order is not
          // matched and ends up at the unexpected-node check.
          if (dat_du.CanDeserialize(xr, "dat_du", "http://tempuri.org/ds032002")) o.dat_du = dat_du.Deserialize(xr);
          // SkipNill lets an xsi:nil element be skipped, leaving the property null; otherwise the
          // text content is read and the reader moves past the element.
          if (xr.IsElement("rozpis_v", "http://tempuri.org/ds032002") && !xr.SkipNill()) xr.Try(() => o.rozpis_v=xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2987);
          if (xr.IsElement("vydal", "http://tempuri.org/ds032002") && !xr.SkipNill()) xr.Try(() => o.vydal=xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 3001);
          if (xr.IsElement("magistraliter", "http://tempuri.org/ds032002") && !xr.SkipNill()) xr.Try(() => o.magistraliter=xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2974);
          if (xr.IsElement("pozn", "http://tempuri.org/ds032002") && !xr.SkipNill()) xr.Try(() => o.pozn=xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2980);
          // After the known children the reader must stand on this element's end tag. Anything
          // else, such as an unknown or repeated child, is reported once and the reader skips
          // forward until it returns to depth d0, the end tag.
          if (xr.NodeType != XmlNodeType.EndElement)
          {
            xr.AddException(new UnexpectedNodeException(xr) {XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 1141});
            while (xr.Read() && (xr.Depth != d0));
          }
        }
        else xr.ObjectParsingStart(o);
        // Consumes the end tag, or the self-closing element in the empty case, so the caller
        // continues with the next sibling.
        xr.Read();
        // Closes the ObjectParsingStart call made in either branch above; both paths make the call
        // exactly once.
        xr.ObjectParsingEnd(o);
        return o;
      }
      #pragma warning restore 219,612,618
    }
    
    /// <summary>
    /// Parses a whole document whose root is this type. All collected problems, including a caught
    /// exception, are thrown together at the end, so a caller gets either a result or the full list
    /// of problems.
    /// </summary>
    public static _lek_vType Deserialize(Stream sr, string path = null)
    {
      using(XmlReaderEx xr = XmlReaderEx.Create(sr, null, path))
      {
        _lek_vType res = null;
        try
        {
          res = Deserialize(xr);
          // Content left after the root element means the input held more than one record or
          // trailing nodes; this is reported rather than silently ignored.
          if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
        }
        catch (Exception e)
        {
          // An exception from the reader itself, such as malformed XML, joins the same list
          // instead of escaping on its own.
          xr.AddException(e);
        }
        xr.ThrowExceptionsIfAny();
        return res;
      }
    }
    
    /// <summary>
    /// The string is encoded as UTF-8 bytes before parsing, so it should not start with a
    /// declaration naming a different encoding.
    /// </summary>
    public static _lek_vType Deserialize(string s)
    {
      return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
    }
    
    /// <summary>
    /// The file stream is disposed when parsing finishes or throws.
    /// </summary>
    public static _lek_vType DeserializeFromFile(string path)
    {
      using(var fs = File.OpenRead(path))
      {
        return Deserialize(fs);
      }
    }
    
    /// <summary>
    /// Only the file read is asynchronous: the whole file is buffered in memory, then parsed
    /// synchronously.
    /// </summary>
    public static async Task<_lek_vType> DeserializeFromFileAsync(string path)
    {
      using (var ms = new MemoryStream())
      using (var fs = File.OpenRead(path))
      {
        await fs.CopyToAsync(ms);
        // Rewinds the buffer, which the copy left at its end, so parsing starts from the first
        // byte.
        ms.Position = 0;
        return Deserialize(ms);
      }
    }
    
    /// <summary>
    /// True only when the reader is on a start element with exactly this local name and namespace;
    /// used by a parent type before calling Deserialize.
    /// </summary>
    public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
    {
      return (xr.NamespaceURI==ns) && (xr.LocalName==localName) && (xr.NodeType==XmlNodeType.Element);
    }
    
    /// <summary>
    /// Owning object in the tree; the dat_du setter assigns itself as its child's parent this way.
    /// </summary>
    private object parent;
    [XmlIgnore(), NotMapped(), Field(Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_lek_vType:__Parent")]
    public object __Parent { get { return parent; } set { parent = value; } }
    ///<summary>lek_v::dat_du</summary>
    [Field(Label="dat_du", Optional=true, NodeUri="http://tempuri.org/ds032002:_lek_vType:dat_du", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
    public dat_du dat_du {get { return _dat_du; } set { if (value != _dat_du) { _dat_du=value; if (value!=null) value.__Parent = this; NotifyPropertyChanged("dat_du"); } } }
    ///<summary>lek_v::rozpis_v</summary>
    [Field(Label="rozpis_v", Optional=true, NodeUri="http://tempuri.org/ds032002:_lek_vType:rozpis_v", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
    public string rozpis_v {get { return _rozpis_v; } set { if (value != _rozpis_v) { _rozpis_v=value; NotifyPropertyChanged("rozpis_v"); } } }
    ///<summary>lek_v::vydal</summary>
    [Field(Label="vydal", Optional=true, NodeUri="http://tempuri.org/ds032002:_lek_vType:vydal", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
    public string vydal {get { return _vydal; } set { if (value != _vydal) { _vydal=value; NotifyPropertyChanged("vydal"); } } }
    ///<summary>lek_v::magistraliter</summary>
    [Field(Label="magistraliter", Optional=true, NodeUri="http://tempuri.org/ds032002:_lek_vType:magistraliter", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
    public string magistraliter {get { return _magistraliter; } set { if (value != _magistraliter) { _magistraliter=value; NotifyPropertyChanged("magistraliter"); } } }
    ///<summary>lek_v::pozn</summary>
    [Field(Label="pozn", Optional=true, NodeUri="http://tempuri.org/ds032002:_lek_vType:pozn", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
    public string pozn {get { return _pozn; } set { if (value != _pozn) { _pozn=value; NotifyPropertyChanged("pozn"); } } }
    ///<summary>nazev_lek</summary>
    [Field(Label="nazev_lek", Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_lek_vType:nazev_lek", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
    public string nazev_lek {get { return _nazev_lek; } set { if (value != _nazev_lek) { _nazev_lek=value; NotifyPropertyChanged("nazev_lek"); } } }
    ///<summary>ind_oprav_sd</summary>
    [Field(Label="ind_oprav_sd", Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_lek_vType:ind_oprav_sd", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd", Enumeration = new string[] { "N", "E", "S", "U", "Z" })]
    public string ind_oprav_sd {get { return _ind_oprav_sd; } set { if (value != _ind_oprav_sd) { _ind_oprav_sd=value; NotifyPropertyChanged("ind_oprav_sd"); } } }
    ///<summary>poc_bal</summary>
    [Field(Label="poc_bal", Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_lek_vType:poc_bal", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
    public string poc_bal {get { return _poc_bal; } set { if (value != _poc_bal) { _poc_bal=value; NotifyPropertyChanged("poc_bal"); } } }
    ///<summary>gene_lek</summary>
    [Field(Label="gene_lek", Optional=true, NodeUri="http://tempuri.org/ds032002:_lek_vType:gene_lek", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
    public string gene_lek {get { return _gene_lek; } set { if (value != _gene_lek) { _gene_lek=value; NotifyPropertyChanged("gene_lek"); } } }
    ///<summary>kod_lek</summary>
    [Field(Label="kod_lek", Optional=true, NodeUri="http://tempuri.org/ds032002:_lek_vType:kod_lek", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
    public string kod_lek {get { return _kod_lek; } set { if (value != _kod_lek) { _kod_lek=value; NotifyPropertyChanged("kod_lek"); } } }
    ///<summary>kod_atc</summary>
    [Field(Label="kod_atc", Optional=true, NodeUri="http://tempuri.org/ds032002:_lek_vType:kod_atc", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
    public string kod_atc {get { return _kod_atc; } set { if (value != _kod_atc) { _kod_atc=value; NotifyPropertyChanged("kod_atc"); } } }
    ///<summary>kod_pdk</summary>
    [Field(Label="kod_pdk", Optional=true, NodeUri="http://tempuri.org/ds032002:_lek_vType:kod_pdk", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
    public string kod_pdk {get { return _kod_pdk; } set { if (value != _kod_pdk) { _kod_pdk=value; NotifyPropertyChanged("kod_pdk"); } } }
    ///<summary>id_dok_is</summary>
    [Field(Label="id_dok_is", Optional=true, NodeUri="http://tempuri.org/ds032002:_lek_vType:id_dok_is", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
    public string id_dok_is {get { return _id_dok_is; } set { if (value != _id_dok_is) { _id_dok_is=value; NotifyPropertyChanged("id_dok_is"); } } }
    ///<summary>cena</summary>
    [Field(Label="cena", Optional=true, NodeUri="http://tempuri.org/ds032002:_lek_vType:cena", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
    public string cena {get { return _cena; } set { if (value != _cena) { _cena=value; NotifyPropertyChanged("cena"); } } }
    ///<summary>icl_vyst</summary>
    [Field(Label="icl_vyst", Optional=true, NodeUri="http://tempuri.org/ds032002:_lek_vType:icl_vyst", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
    public string icl_vyst {get { return _icl_vyst; } set { if (value != _icl_vyst) { _icl_vyst=value; NotifyPropertyChanged("icl_vyst"); } } }
    
    /// <summary>
    /// Runs the per-field checks in the order the fields are declared. The calledFromDerived flag
    /// lets a derived type run this body without repeating the before and after hooks on the
    /// context.
    /// </summary>
    public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
    {
      if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
      if (anonymous)
      {
        index = ctx.GetCountOfElementAndIncrement("Q{http://tempuri.org/ds032002}lek_v");
        path = ((path == null) ? "" : path + "/") + "Q{http://tempuri.org/ds032002}lek_v" + ((index.HasValue) ? "[" + (index+1) + "]" : "");
      }
      ValidateDat_du(ctx, path);
      ValidateRozpis_v(ctx, path);
      ValidateVydal(ctx, path);
      ValidateMagistraliter(ctx, path);
      ValidatePozn(ctx, path);
      ValidateNazev_lek(ctx, path);
      ValidateInd_oprav_sd(ctx, path);
      ValidatePoc_bal(ctx, path);
      ValidateGene_lek(ctx, path);
      ValidateKod_lek(ctx, path);
      ValidateKod_atc(ctx, path);
      ValidateKod_pdk(ctx, path);
      ValidateId_dok_is(ctx, path);
      ValidateCena(ctx, path);
      ValidateIcl_vyst(ctx, path);
      // Final hook on the whole object, after every field check has added its violations.
      if (!calledFromDerived) ctx.Validate(this, path, anonymous);
    }
    
    /// <summary>
    /// A null dat_du is allowed; a present one is validated with a path that adds its own segment.
    /// </summary>
    public void ValidateDat_du(ValidationContext ctx, string path = null)
    {
      if (dat_du != null)
      {
        dat_du.Validate(ctx, ((path == null) ? "" : path + "/") + "Q{http://tempuri.org/ds032002}dat_du", false, false, 0);
      }
    }
    
    /// <summary>
    /// This and the other text fields without a required flag or a code list accept any value, null
    /// included, so their checks add nothing.
    /// </summary>
    public void ValidateRozpis_v(ValidationContext ctx, string path = null)
    {
      if (rozpis_v != null)
      {
      }
    }
    
    public void ValidateVydal(ValidationContext ctx, string path = null)
    {
      if (vydal != null)
      {
      }
    }
    
    public void ValidateMagistraliter(ValidationContext ctx, string path = null)
    {
      if (magistraliter != null)
      {
      }
    }
    
    public void ValidatePozn(ValidationContext ctx, string path = null)
    {
      if (pozn != null)
      {
      }
    }
    
    public void ValidateNazev_lek(ValidationContext ctx, string path = null)
    {
      if (nazev_lek != null)
      {
      }
      else ctx.AddViolation(new SchemaViolation(path + "[@nazev_lek]", "Required"){XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 1150});
    }
    
    /// <summary>
    /// ind_oprav_sd is required and limited to N, E, S, U or Z. The Contains test is ordinal and
    /// case-sensitive, so "n" or "X" gives an Enumeration violation.
    /// </summary>
    public void ValidateInd_oprav_sd(ValidationContext ctx, string path = null)
    {
      if (ind_oprav_sd != null)
      {
        if (!new string[] {"N", "E", "S", "U", "Z"}.Contains(ind_oprav_sd)) ctx.AddViolation(new SchemaViolation(path + "[@ind_oprav_sd]", "Enumeration", "new []{\"N\", \"E\", \"S\", \"U\", \"Z\"}", ind_oprav_sd, ind_oprav_sd) {XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 1151});
      }
      else ctx.AddViolation(new SchemaViolation(path + "[@ind_oprav_sd]", "Required"){XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 1151});
    }
    
    /// <summary>
    /// poc_bal is required, but its content is not checked here; a non-numeric value passes
    /// validation and fails only in the conversion to the ds_ip type.
    /// </summary>
    public void ValidatePoc_bal(ValidationContext ctx, string path = null)
    {
      if (poc_bal != null)
      {
      }
      else ctx.AddViolation(new SchemaViolation(path + "[@poc_bal]", "Required"){XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 1162});
    }
    
    public void ValidateGene_lek(ValidationContext ctx, string path = null)
    {
      if (gene_lek != null)
      {
      }
    }
    
    public void ValidateKod_lek(ValidationContext ctx, string path = null)
    {
      if (kod_lek != null)
      {
      }
    }
    
    public void ValidateKod_atc(ValidationContext ctx, string path = null)
    {
      if (kod_atc != null)
      {
      }
    }
    
    public void ValidateKod_pdk(ValidationContext ctx, string path = null)
    {
      if (kod_pdk != null)
      {
      }
    }
    
    public void ValidateId_dok_is(ValidationContext ctx, string path = null)
    {
      if (id_dok_is != null)
      {
      }
    }
    
    public void ValidateCena(ValidationContext ctx, string path = null)
    {
      if (cena != null)
      {
      }
    }
    
    public void ValidateIcl_vyst(ValidationContext ctx, string path = null)
    {
      if (icl_vyst != null)
      {
      }
    }
    
    
    /// <summary>
    /// Converts into the ds_ip lekType variant. Any conversion exception is caught and recorded in
    /// ctx, and the assignments after the failing one are skipped, so dest can come back partly
    /// filled.
    /// </summary>
    public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.lekType._lek_vType CopyTo(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.lekType._lek_vType dest, MappingContext ctx)
    {
      try
      {
        if (this.dat_du != null)
        {
          // The nested dat_du is converted into a newly created dat_duType of the other schema.
          dest.dat_du = dat_du.CopyTo(new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType(), ctx);
        }
        dest.rozpis_v = this.rozpis_v;
        dest.vydal = this.vydal;
        dest.magistraliter = this.magistraliter;
        dest.pozn = this.pozn;
        dest.nazev_lek = this.nazev_lek;
        dest.ind_oprav_sd = this.ind_oprav_sd;
        // Parsed only when present, so a null count leaves dest's value unchanged. Example: "3"
        // becomes the BigInteger 3.
        if (this.poc_bal != null) {
          dest.poc_bal = TypeParser.ParseBigInteger(this.poc_bal);
        }
        dest.gene_lek = this.gene_lek;
        dest.kod_lek = this.kod_lek;
        dest.kod_atc = this.kod_atc;
        dest.kod_pdk = this.kod_pdk;
        dest.id_dok_is = this.id_dok_is;
        // XmlConvert uses the XML number format: "12.50" becomes 12.50m, while "12,50" throws
        // FormatException, which the catch below records.
        if (this.cena != null) {
          dest.cena = XmlConvert.ToDecimal(this.cena);
        }
      }
      catch (Exception e)
      {
        ctx.AddException(e);
      }
      return dest;
    }
    
    /// <summary>
    /// Copies into another instance of this type. The result for dat_du is a separate object
    /// obtained through the mapping context, not a shared reference.
    /// </summary>
    public _lek_vType CopyTo(_lek_vType dest, MappingContext ctx)
    {
      // A destination already in the set has been filled before in this mapping, so it is returned
      // at once, which stops cycles and repeated work.
      if (!ctx.DestInstances.Add(dest)) return dest;
      // Copies the plain string values first; strings are immutable, so sharing them is harmless.
      this.CopyToAtomic(dest);
      // GetInstance lets the context supply the destination for this dat_du, so one source object
      // maps to one copy. A null source sets dest's dat_du to null too.
      if (this.dat_du != null) dest.dat_du = this.dat_du.CopyTo(ctx.GetInstance<dat_du>(this.dat_du), ctx); else dest.dat_du = null;
      ctx.AfterCopy(this, dest);
      return dest;
    }
    
    /// <summary>
    /// Returns a copy in which dat_du is copied as well, using a fresh context so no earlier
    /// mapping affects it.
    /// </summary>
    public object Clone()
    {
      return this.CopyTo(new _lek_vType(), new MappingContext());
    }
    
    /// <summary>
    /// Copies only the string fields and leaves dest's dat_du untouched. It goes through dest's
    /// setters, so dest raises PropertyChanged for each value that differs.
    /// </summary>
    public _lek_vType CopyToAtomic(_lek_vType dest)
    {
      dest.rozpis_v = this.rozpis_v;
      dest.vydal = this.vydal;
      dest.magistraliter = this.magistraliter;
      dest.pozn = this.pozn;
      dest.nazev_lek = this.nazev_lek;
      dest.ind_oprav_sd = this.ind_oprav_sd;
      dest.poc_bal = this.poc_bal;
      dest.gene_lek = this.gene_lek;
      dest.kod_lek = this.kod_lek;
      dest.kod_atc = this.kod_atc;
      dest.kod_pdk = this.kod_pdk;
      dest.id_dok_is = this.id_dok_is;
      dest.cena = this.cena;
      dest.icl_vyst = this.icl_vyst;
      return dest;
    }
    
    /// <summary>
    /// Lists every value that is non-empty, in declaration order, separated by ", "; dat_du
    /// contributes its own ToString text.
    /// </summary>
    public override string ToString()
    {
      var s = new string[]
      {
        ""+this.dat_du, this.rozpis_v??"", this.vydal??"", this.magistraliter??"", this.pozn??"", this.nazev_lek??"", this.ind_oprav_sd??"", this.poc_bal??"", this.gene_lek??"", this.kod_lek??"", this.kod_atc??"", this.kod_pdk??"", this.id_dok_is??"", this.cena??"", this.icl_vyst??""
      };
      // Null values were turned into "" above, so both null and empty values are left out here.
      return s.Where(o => o != "").Join(", ");
    }
    
    /// <summary>
    /// Builds a display tree for this object. A missing node or context is created; the context
    /// remembers which node belongs to which object so shared objects are expanded only once.
    /// </summary>
    public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
    {
      if (ctx == null) ctx = new MappingContextBase();
      if (_n == null) _n = new Node() {Name = "_lek_vType"};
      Node _t;
      // Object already mapped: its existing children are attached to the new node instead of being
      // built again.
      if (ctx.TryGetNode(this, out _t))
      {
        _n.AddChildrenFromTypeNode(_t);
        return _n;
      }
      // Registered before the children are built, so a reference back to this object finds the
      // node instead of recursing.
      ctx.AddNode(this, _n);
      {
        // The three required attributes always get a node with MinOccurs 1, even when null (shown
        // as ""); optional values get a node only when non-null.
        _n.Add(new Node() {Name = "nazev_lek", Label = "nazev_lek", Value = this.nazev_lek??"", ValueObj = this.nazev_lek, MinOccurs = 1, MaxOccurs = 1});
        _n.Add(new Node() {Name = "ind_oprav_sd", Label = "ind_oprav_sd", Value = this.ind_oprav_sd??"", ValueObj = this.ind_oprav_sd, MinOccurs = 1, MaxOccurs = 1});
        _n.Add(new Node() {Name = "poc_bal", Label = "poc_bal", Value = this.poc_bal??"", ValueObj = this.poc_bal, MinOccurs = 1, MaxOccurs = 1});
        if (this.gene_lek != null) _n.Add(new Node() {Name = "gene_lek", Label = "gene_lek", Value = this.gene_lek??"", ValueObj = this.gene_lek, MinOccurs = 0, MaxOccurs = 1});
        if (this.kod_lek != null) _n.Add(new Node() {Name = "kod_lek", Label = "kod_lek", Value = this.kod_lek??"", ValueObj = this.kod_lek, MinOccurs = 0, MaxOccurs = 1});
        if (this.kod_atc != null) _n.Add(new Node() {Name = "kod_atc", Label = "kod_atc", Value = this.kod_atc??"", ValueObj = this.kod_atc, MinOccurs = 0, MaxOccurs = 1});
        if (this.kod_pdk != null) _n.Add(new Node() {Name = "kod_pdk", Label = "kod_pdk", Value = this.kod_pdk??"", ValueObj = this.kod_pdk, MinOccurs = 0, MaxOccurs = 1});
        if (this.id_dok_is != null) _n.Add(new Node() {Name = "id_dok_is", Label = "id_dok_is", Value = this.id_dok_is??"", ValueObj = this.id_dok_is, MinOccurs = 0, MaxOccurs = 1});
        if (this.cena != null) _n.Add(new Node() {Name = "cena", Label = "cena", Value = this.cena??"", ValueObj = this.cena, MinOccurs = 0, MaxOccurs = 1});
        if (this.icl_vyst != null) _n.Add(new Node() {Name = "icl_vyst", Label = "icl_vyst", Value = this.icl_vyst??"", ValueObj = this.icl_vyst, MinOccurs = 0, MaxOccurs = 1});
        // dat_du builds its own subtree inside a labelled node and shares the same context.
        if (this.dat_du != null) _n.Add(((ITree)this.dat_du).ToNode(new Node() {Name = "dat_du", Label = "dat_du", ValueObj = this.dat_du, MinOccurs = 0, MaxOccurs = 1}, ctx));
        if (this.rozpis_v != null) _n.Add(new Node() {Name = "rozpis_v", Label = "rozpis_v", Value = this.rozpis_v??"", ValueObj = this.rozpis_v, MinOccurs = 0, MaxOccurs = 1});
        if (this.vydal != null) _n.Add(new Node() {Name = "vydal", Label = "vydal", Value = this.vydal??"", ValueObj = this.vydal, MinOccurs = 0, MaxOccurs = 1});
        if (this.magistraliter != null) _n.Add(new Node() {Name = "magistraliter", Label = "magistraliter", Value = this.magistraliter??"", ValueObj = this.magistraliter, MinOccurs = 0, MaxOccurs = 1});
        if (this.pozn != null) _n.Add(new Node() {Name = "pozn", Label = "pozn", Value = this.pozn??"", ValueObj = this.pozn, MinOccurs = 0, MaxOccurs = 1});
      }
      // Points the root node back at this object, so a consumer of the tree can reach the source
      // record.
      _n.ValueObj = this;
      return _n;
    }
  }
}
