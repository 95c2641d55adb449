/*
 * Maps one XML element, with nine attributes and any number of VETA child elements, to a bindable
 * object and back again. Deserialize reads the attributes and then the run of VETA children
 * through an XmlReaderEx, and Serialize writes them out in the same fixed order. Validate does not
 * throw; it adds schema violations to a ValidationContext. Each property setter raises
 * PropertyChanged and a listener notification only when the value actually changes, and VETA items
 * get __Parent pointed back at this object. CopyTo and Clone copy the object, GetActions turns the
 * difference between two versions into actions, and ProcessDocumentAction replays those actions,
 * matching VETA items by klic.
 */
using obvaRel.Util;
using obvaRel.Xsd;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml;
using System.Linq;
using System.IO;
using System.Text;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
namespace Dasta4
{
#pragma warning disable 169
#pragma warning disable 109
/// <summary>
/// dat_gen and cas_gen are nullable, so an attribute that is missing from the input stays null and
/// Validate reports it as Required instead of it taking a default value.
/// </summary>
[global::System.Runtime.Serialization.DataContractAttribute(Name="_lvivfvnType", Namespace="")]
[global::obvaRel.Util.FieldAttribute(NodeUri="_lvivfvnType",XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
public class _lvivfvnType: INativeSerializable, IValidatable, IVersioned<Dasta4._lvivfvnType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
{
   /// <summary>
   /// Backing delegate for PropertyChanged. The add and remove accessors below always replace it as
   /// a whole and never change it in place.
   /// </summary>
   PropertyChangedEventHandler propertyChangedHandler;
   public event PropertyChangedEventHandler PropertyChanged
   {
      // Lock-free subscribe. It takes a snapshot b, builds the combined delegate, and
      // CompareExchange swaps it in only if the field still equals b. If another thread changed
      // the field in the meantime, a receives the newer value and the loop retries. With two
      // threads subscribing at once, one swap fails and retries on a list that already holds the
      // other handler, so neither subscription is lost.
      add 
      {
         PropertyChangedEventHandler a = this.propertyChangedHandler;
         PropertyChangedEventHandler b;
         do
         {
            b = a;
            PropertyChangedEventHandler d = (PropertyChangedEventHandler)System.Delegate.Combine(b, value);
            a = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedHandler, d, b);
         }
         while (a != b);
      }
      // Same retry pattern using Delegate.Remove. Removing a handler that was never added gives
      // back the same delegate, so the swap succeeds and nothing changes.
      remove 
      {
         PropertyChangedEventHandler a = this.propertyChangedHandler;
         PropertyChangedEventHandler b;
         do
         {
            b = a;
            PropertyChangedEventHandler d = (PropertyChangedEventHandler)System.Delegate.Remove(b, value);
            a = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedHandler, d, b);
         }
         while (a != b);
      }
   }
   /// <summary>
   /// CallerMemberName fills in the name of the calling setter, for example "ver_ds". An exception
   /// thrown by a subscriber is caught and written to Trace, so one failing handler cannot abort
   /// the setter.
   /// </summary>
   protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
   {
      try
      {
         if (null != this.propertyChangedHandler) this.propertyChangedHandler(this, new PropertyChangedEventArgs(propertyName));
      }
      catch (Exception e)
      {
         System.Diagnostics.Trace.WriteLine(e.ToString());
      }
      // Runs whether or not there are subscribers and whether or not a handler threw.
      this.NotifyListener(new PropertyChangedEventArgs(propertyName));
   }
   /// <summary>
   /// The empty list is assigned through the VETA setter, so its ListChanged hook is attached from
   /// the start. Deserialize replaces this list with its own.
   /// </summary>
   public _lvivfvnType()
   {
      VETA = new System.ComponentModel.BindingList<Dasta4.lvivfvnVetaType>();
      InitDefaults();
   }
   /// <summary>
   /// With false, VETA stays null and InitDefaults is skipped. GetActions uses such a blank
   /// instance as the "old" side when it diffs a newly created object.
   /// </summary>
   public _lvivfvnType(bool initDefaults)
   {
      if (initDefaults) InitDefaults();
   }
   /// <summary>
   /// Hook for derived classes. It does nothing here and is called only from the constructors.
   /// </summary>
   public virtual void InitDefaults()
   {
   }
   /// <summary>
   /// Writes only the element's content, so the caller must already have opened the element.
   /// Attributes come first because XmlWriter accepts attributes only before child content. dat_gen
   /// and cas_gen are turned into text through XmlConvertAtomic, and each VETA item becomes a child
   /// element named VETA.
   /// </summary>
   public virtual void Serialize(XmlWriter xw)
   {
      xw.WriteAttribute(obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.dat_gen), "dat_gen", "");
      xw.WriteAttribute(obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.cas_gen), "cas_gen", "");
      xw.WriteAttribute(this.ver_nclp, "ver_nclp", "");
      xw.WriteAttribute(this.ver_ds, "ver_ds", "");
      xw.WriteAttribute(this.uzivatel, "uzivatel", "");
      xw.WriteAttribute(this.cis_klic, "cis_klic", "");
      xw.WriteAttribute(this.e_vsid, "e_vsid", "");
      xw.WriteAttribute(this.e_vsname, "e_vsname", "");
      xw.WriteAttribute(this.e_vsverid, "e_vsverid", "");
      if (null != this.VETA)
         foreach (INativeSerializable el in this.VETA) xw.WriteSerializableElement(el, "VETA", "");
   }
   
   /// <summary>
   /// Wraps Serialize in an element named _lvivfvnType with an empty namespace.
   /// </summary>
   public virtual void SerializeAsElement(XmlWriter xw)
   {
      xw.WriteStartElement("_lvivfvnType", "");
      this.Serialize(xw);
      xw.WriteEndElement();
   }

   /// <summary>
   /// Expects the reader to be on this element's start tag. Each attribute is optional: when
   /// MoveToAttribute returns false, the property keeps its null default. Each parse is handed to
   /// xr.Try rather than run directly.
   /// </summary>
   public static Dasta4._lvivfvnType Deserialize(XmlReaderEx xr)
   {
      Dasta4._lvivfvnType o = new Dasta4._lvivfvnType();
      if (xr.MoveToAttribute("dat_gen", "")) xr.Try(() => o.dat_gen = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()),"C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",869);
      if (xr.MoveToAttribute("cas_gen", "")) xr.Try(() => o.cas_gen = obvaRel.Xsd.AtomicTypes.Time.Parse(xr.ReadContentAsString()),"C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",870);
      if (xr.MoveToAttribute("ver_nclp", "")) xr.Try(() => o.ver_nclp = xr.ReadContentAsString(),"C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",871);
      if (xr.MoveToAttribute("ver_ds", "")) xr.Try(() => o.ver_ds = xr.ReadContentAsString(),"C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",872);
      if (xr.MoveToAttribute("uzivatel", "")) xr.Try(() => o.uzivatel = xr.ReadContentAsString(),"C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",873);
      if (xr.MoveToAttribute("cis_klic", "")) xr.Try(() => o.cis_klic = xr.ReadContentAsString(),"C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",874);
      if (xr.MoveToAttribute("e_vsid", "")) xr.Try(() => o.e_vsid = xr.ReadContentAsString(),"C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",875);
      if (xr.MoveToAttribute("e_vsname", "")) xr.Try(() => o.e_vsname = xr.ReadContentAsString(),"C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",876);
      if (xr.MoveToAttribute("e_vsverid", "")) xr.Try(() => o.e_vsverid = xr.ReadContentAsString(),"C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",877);
      // Returns the reader from the last attribute to the element node. IsEmptyElement and Depth
      // below need the reader to be on that node.
      xr.MoveToElement();
      if (!xr.IsEmptyElement)
      {
         // Remembers the element's depth so the recovery loop can skip forward to the matching end
         // tag.
         int cd = xr.Depth;
         xr.ObjectParsingStart(o);
         // Moves onto the first child node.
         xr.Read();
         System.ComponentModel.BindingList<Dasta4.lvivfvnVetaType> l1 = new System.ComponentModel.BindingList<Dasta4.lvivfvnVetaType>();
         // Consumes consecutive VETA elements in the empty namespace and stops at the first node
         // that is not one.
         while (Dasta4.lvivfvnVetaType.CanDeserialize(xr, "VETA", "")) { l1.Add(Dasta4.lvivfvnVetaType.Deserialize(xr)); }
         // Assigned through the setter, so every parsed item gets __Parent set. With no VETA
         // children, VETA becomes an empty list rather than null.
         o.VETA = l1;
         // Any node other than the end tag, such as an unknown element after the VETA run, records
         // an UnexpectedNodeException. The reader then skips forward until its depth returns to
         // cd, which drops the rest of the content.
         if (xr.NodeType != XmlNodeType.EndElement)
         {
            xr.AddException(new UnexpectedNodeException(xr){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",XsdLineNr=553});
            while (xr.Read() && xr.Depth != cd) ;
         }
      }
      else xr.ObjectParsingStart(o);
      // Steps past the end tag, or past the self-closing element, so that the caller's reader is
      // left on the next node. ObjectParsingEnd follows.
      xr.Read();
      xr.ObjectParsingEnd(o);
      return o;
   }

   /// <summary>
   /// Exceptions from parsing, and input left over after the root, are collected in the reader and
   /// raised together by ThrowExceptionsIfAny. If nothing was collected, the parsed object is
   /// returned.
   /// </summary>
   public static Dasta4._lvivfvnType Deserialize(Stream sr, string path = null)
   {
      using (XmlReaderEx xr = XmlReaderEx.Create(sr, null, path))
      {
         Dasta4._lvivfvnType obj = null;
         try
         {
            obj = Deserialize(xr);
            // After the root element has been read, the reader must be at end of input. Anything
            // left over is recorded as a NotFullyParsedException.
            if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
         }
         catch (Exception e)
         {
            xr.AddException(e);
         }
         xr.ThrowExceptionsIfAny();
         return obj;
      }
   }
   /// <summary>
   /// The string is encoded as UTF-8 and then parsed as a stream.
   /// </summary>
   public static Dasta4._lvivfvnType Deserialize(string s)
   {
      return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
   }
   /// <summary>
   /// The file stream is disposed once parsing finishes.
   /// </summary>
   public static Dasta4._lvivfvnType DeserializeFromFile(string path)
   {
      using (var fs = File.OpenRead(path)) { return Deserialize(fs); }
   }

   /// <summary>
   /// Copies the whole file into memory asynchronously and then parses it synchronously, so memory
   /// use grows with the file size.
   /// </summary>
   public static async Task<Dasta4._lvivfvnType> DeserializeFromFileAsync(string path)
   {
      using (MemoryStream ms = new MemoryStream())
      using (var fs = File.OpenRead(path)) { await fs.CopyToAsync(ms); ms.Position = 0; return Deserialize(ms); }
   }


   /// <summary>
   /// True only when the reader is on a start element with the given local name and namespace. The
   /// VETA loop at 115 relies on this to find where the run of items ends.
   /// </summary>
   public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
   {
      return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
   }

   /// <summary>
   /// When anonymous is true, a segment "lvivfvn" is added to the path, with a 1-based index taken
   /// from the context counter. For example, path "root" and a counter value of 0 give
   /// "root/lvivfvn[1]". calledFromDerived skips OnBeforeValidate and ctx.Validate, so a derived
   /// class calling this method runs those hooks only once itself. VETA is checked first, then the
   /// attributes in the order listed.
   /// </summary>
   public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
   {
      if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
      if (anonymous)
      {
         index = ctx.GetCountOfElementAndIncrement("lvivfvn");
         path = (path == null ? "" : path + "/") + "lvivfvn" + (index == null ? "" : "[" + (index + 1) + "]");
      }
      ValidateVETA(ctx, path);
      ValidateDat_gen(ctx, path);
      ValidateCas_gen(ctx, path);
      ValidateVer_nclp(ctx, path);
      ValidateVer_ds(ctx, path);
      ValidateUzivatel(ctx, path);
      ValidateCis_klic(ctx, path);
      ValidateE_vsid(ctx, path);
      ValidateE_vsname(ctx, path);
      ValidateE_vsverid(ctx, path);
      if (!calledFromDerived) ctx.Validate(this, path, anonymous);
   }
   /// <summary>
   /// Items are validated with anonymous set to false and an explicit position. For path "p", the
   /// second item gets "p/VETA[2]" with index 1. A null or empty list adds nothing.
   /// </summary>
   public void ValidateVETA(ValidationContext ctx, string path = null)
   {
      if (null != VETA && VETA.Count() > 0)
      {
         int i = 0;
         foreach (IValidatable o in VETA) 
         { 
            o.Validate(ctx, (path == null ? "" : path + "/") + "VETA" + "[" + (i + 1) + "]", false, calledFromDerived: false, index: i); i++; 
         }
      }
   }
   public void ValidateDat_gen(ValidationContext ctx, string path = null)
   {
      if (!dat_gen.HasValue) ctx.AddViolation(new SchemaViolation(path + "[@dat_gen]", "Required"){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",XsdLineNr = 869});
   }
   /// <summary>
   /// Same required-only rule for cas_gen.
   /// </summary>
   public void ValidateCas_gen(ValidationContext ctx, string path = null)
   {
      if (!cas_gen.HasValue) ctx.AddViolation(new SchemaViolation(path + "[@cas_gen]", "Required"){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",XsdLineNr = 870});
   }
   /// <summary>
   /// Required, 1 to 8 characters. Null gives Required, an empty string gives MinLength, and a
   /// 9-character string gives MaxLength.
   /// </summary>
   public void ValidateVer_nclp(ValidationContext ctx, string path = null)
   {
      if (null != this.ver_nclp)
      {
         if (this.ver_nclp.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "MinLength", "1", ver_nclp.Length, ver_nclp){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",XsdLineNr = 871});
         if (this.ver_nclp.Length > 8) ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "MaxLength", "8", ver_nclp.Length, ver_nclp){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",XsdLineNr = 871});
      }
      else ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "Required"){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",XsdLineNr = 871});
   }
   /// <summary>
   /// Same rule as ver_nclp: required, 1 to 8 characters.
   /// </summary>
   public void ValidateVer_ds(ValidationContext ctx, string path = null)
   {
      if (null != this.ver_ds)
      {
         if (this.ver_ds.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "MinLength", "1", ver_ds.Length, ver_ds){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",XsdLineNr = 872});
         if (this.ver_ds.Length > 8) ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "MaxLength", "8", ver_ds.Length, ver_ds){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",XsdLineNr = 872});
      }
      else ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "Required"){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",XsdLineNr = 872});
   }
   /// <summary>
   /// Optional: null adds nothing. A value that is present must be 1 to 50 characters long.
   /// </summary>
   public void ValidateUzivatel(ValidationContext ctx, string path = null)
   {
      if (null != this.uzivatel)
      {
         if (this.uzivatel.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@uzivatel]", "MinLength", "1", uzivatel.Length, uzivatel){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",XsdLineNr = 873});
         if (this.uzivatel.Length > 50) ctx.AddViolation(new SchemaViolation(path + "[@uzivatel]", "MaxLength", "50", uzivatel.Length, uzivatel){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",XsdLineNr = 873});
      }
   }
   /// <summary>
   /// Optional, 1 to 50 characters, same as uzivatel.
   /// </summary>
   public void ValidateCis_klic(ValidationContext ctx, string path = null)
   {
      if (null != this.cis_klic)
      {
         if (this.cis_klic.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@cis_klic]", "MinLength", "1", cis_klic.Length, cis_klic){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",XsdLineNr = 874});
         if (this.cis_klic.Length > 50) ctx.AddViolation(new SchemaViolation(path + "[@cis_klic]", "MaxLength", "50", cis_klic.Length, cis_klic){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",XsdLineNr = 874});
      }
   }
   /// <summary>
   /// Optional, 1 to 80 characters. e_vsname and e_vsverid below follow the same rule.
   /// </summary>
   public void ValidateE_vsid(ValidationContext ctx, string path = null)
   {
      if (null != this.e_vsid)
      {
         if (this.e_vsid.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@e_vsid]", "MinLength", "1", e_vsid.Length, e_vsid){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",XsdLineNr = 875});
         if (this.e_vsid.Length > 80) ctx.AddViolation(new SchemaViolation(path + "[@e_vsid]", "MaxLength", "80", e_vsid.Length, e_vsid){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",XsdLineNr = 875});
      }
   }
   /// <summary>
   /// Optional, 1 to 80 characters.
   /// </summary>
   public void ValidateE_vsname(ValidationContext ctx, string path = null)
   {
      if (null != this.e_vsname)
      {
         if (this.e_vsname.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@e_vsname]", "MinLength", "1", e_vsname.Length, e_vsname){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",XsdLineNr = 876});
         if (this.e_vsname.Length > 80) ctx.AddViolation(new SchemaViolation(path + "[@e_vsname]", "MaxLength", "80", e_vsname.Length, e_vsname){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",XsdLineNr = 876});
      }
   }
   /// <summary>
   /// Optional, 1 to 80 characters.
   /// </summary>
   public void ValidateE_vsverid(ValidationContext ctx, string path = null)
   {
      if (null != this.e_vsverid)
      {
         if (this.e_vsverid.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@e_vsverid]", "MinLength", "1", e_vsverid.Length, e_vsverid){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",XsdLineNr = 877});
         if (this.e_vsverid.Length > 80) ctx.AddViolation(new SchemaViolation(path + "[@e_vsverid]", "MaxLength", "80", e_vsverid.Length, e_vsverid){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",XsdLineNr = 877});
      }
   }


   /// <summary>
   /// Backing fields are protected so derived classes can read or set them without raising
   /// notifications.
   /// </summary>
   protected System.Nullable<obvaRel.Xsd.AtomicTypes.Date> _dat_gen;
   [global::obvaRel.Util.FieldAttribute(Label="dat_gen",Required=true,Optional=false,NodeUri="_lvivfvnType:dat_gen",XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
   [global::System.Runtime.Serialization.DataMemberAttribute(Name="dat_gen")]
   public System.Nullable<obvaRel.Xsd.AtomicTypes.Date> dat_gen 
   { 
      get { return this._dat_gen; }
      set 
      { 
         // Nullable equality compares the values, and two nulls count as equal. Assigning an equal
         // value raises no notification.
         if (!(value == this._dat_gen)) {
            this._dat_gen = value; 
            NotifyPropertyChanged();
         }
      }
   }
 
   protected System.Nullable<obvaRel.Xsd.AtomicTypes.Time> _cas_gen;
   [global::obvaRel.Util.FieldAttribute(Label="cas_gen",Required=true,Optional=false,NodeUri="_lvivfvnType:cas_gen",XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
   [global::System.Runtime.Serialization.DataMemberAttribute(Name="cas_gen")]
   public System.Nullable<obvaRel.Xsd.AtomicTypes.Time> cas_gen 
   { 
      get { return this._cas_gen; }
      set 
      { 
         // Same change check as dat_gen.
         if (!(value == this._cas_gen)) {
            this._cas_gen = value; 
            NotifyPropertyChanged();
         }
      }
   }
 
   /// <summary>
   /// The length attributes describe the same limits that Validate checks. The setter itself
   /// accepts any length.
   /// </summary>
   protected string _ver_nclp;
   [global::System.Xml.Serialization.XmlAttribute(AttributeName="ver_nclp")]
   [global::System.Runtime.Serialization.DataMemberAttribute(Name="ver_nclp")]
   [global::obvaRel.Util.FieldAttribute(Label="ver_nclp",MinLength=1,MaxLength=8,Required=true,Optional=false,NodeUri="_lvivfvnType:ver_nclp",XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
   [global::System.ComponentModel.DataAnnotations.MaxLength(8)]
   public string ver_nclp 
   {
      get { return this._ver_nclp; }
      set 
      {
         // String != compares by value, so assigning an equal string raises no notification.
         if (value != this._ver_nclp)
         {
            this._ver_nclp = value;
            NotifyPropertyChanged();
         }
      }
   }

   protected string _ver_ds;
   [global::System.Xml.Serialization.XmlAttribute(AttributeName="ver_ds")]
   [global::System.Runtime.Serialization.DataMemberAttribute(Name="ver_ds")]
   [global::obvaRel.Util.FieldAttribute(Label="ver_ds",MinLength=1,MaxLength=8,Required=true,Optional=false,NodeUri="_lvivfvnType:ver_ds",XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
   [global::System.ComponentModel.DataAnnotations.MaxLength(8)]
   public string ver_ds 
   {
      get { return this._ver_ds; }
      set 
      {
         if (value != this._ver_ds)
         {
            this._ver_ds = value;
            NotifyPropertyChanged();
         }
      }
   }

   /// <summary>
   /// Optional attribute. The setter does not check length; Validate checks the 1 to 50 range.
   /// </summary>
   protected string _uzivatel;
   [global::System.Xml.Serialization.XmlAttribute(AttributeName="uzivatel")]
   [global::System.Runtime.Serialization.DataMemberAttribute(Name="uzivatel")]
   [global::obvaRel.Util.FieldAttribute(Label="uzivatel",MinLength=1,MaxLength=50,Optional=true,NodeUri="_lvivfvnType:uzivatel",XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
   [global::System.ComponentModel.DataAnnotations.MaxLength(50)]
   public string uzivatel 
   {
      get { return this._uzivatel; }
      set 
      {
         if (value != this._uzivatel)
         {
            this._uzivatel = value;
            NotifyPropertyChanged();
         }
      }
   }

   /// <summary>
   /// Optional attribute with the same 1 to 50 limit as uzivatel.
   /// </summary>
   protected string _cis_klic;
   [global::System.Xml.Serialization.XmlAttribute(AttributeName="cis_klic")]
   [global::System.Runtime.Serialization.DataMemberAttribute(Name="cis_klic")]
   [global::obvaRel.Util.FieldAttribute(Label="cis_klic",MinLength=1,MaxLength=50,Optional=true,NodeUri="_lvivfvnType:cis_klic",XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
   [global::System.ComponentModel.DataAnnotations.MaxLength(50)]
   public string cis_klic 
   {
      get { return this._cis_klic; }
      set 
      {
         if (value != this._cis_klic)
         {
            this._cis_klic = value;
            NotifyPropertyChanged();
         }
      }
   }

   /// <summary>
   /// Optional attribute, 1 to 80 characters, checked only by Validate.
   /// </summary>
   protected string _e_vsid;
   [global::System.Xml.Serialization.XmlAttribute(AttributeName="e_vsid")]
   [global::System.Runtime.Serialization.DataMemberAttribute(Name="e_vsid")]
   [global::obvaRel.Util.FieldAttribute(Label="e_vsid",MinLength=1,MaxLength=80,Optional=true,NodeUri="_lvivfvnType:e_vsid",XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
   [global::System.ComponentModel.DataAnnotations.MaxLength(80)]
   public string e_vsid 
   {
      get { return this._e_vsid; }
      set 
      {
         if (value != this._e_vsid)
         {
            this._e_vsid = value;
            NotifyPropertyChanged();
         }
      }
   }

   /// <summary>
   /// Optional attribute, 1 to 80 characters.
   /// </summary>
   protected string _e_vsname;
   [global::System.Xml.Serialization.XmlAttribute(AttributeName="e_vsname")]
   [global::System.Runtime.Serialization.DataMemberAttribute(Name="e_vsname")]
   [global::obvaRel.Util.FieldAttribute(Label="e_vsname",MinLength=1,MaxLength=80,Optional=true,NodeUri="_lvivfvnType:e_vsname",XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
   [global::System.ComponentModel.DataAnnotations.MaxLength(80)]
   public string e_vsname 
   {
      get { return this._e_vsname; }
      set 
      {
         if (value != this._e_vsname)
         {
            this._e_vsname = value;
            NotifyPropertyChanged();
         }
      }
   }

   /// <summary>
   /// Optional attribute, 1 to 80 characters.
   /// </summary>
   protected string _e_vsverid;
   [global::System.Xml.Serialization.XmlAttribute(AttributeName="e_vsverid")]
   [global::System.Runtime.Serialization.DataMemberAttribute(Name="e_vsverid")]
   [global::obvaRel.Util.FieldAttribute(Label="e_vsverid",MinLength=1,MaxLength=80,Optional=true,NodeUri="_lvivfvnType:e_vsverid",XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
   [global::System.ComponentModel.DataAnnotations.MaxLength(80)]
   public string e_vsverid 
   {
      get { return this._e_vsverid; }
      set 
      {
         if (value != this._e_vsverid)
         {
            this._e_vsverid = value;
            NotifyPropertyChanged();
         }
      }
   }
   /// <summary>
   /// Ignored by XML serialization, and not touched by CopyTo, ToString or ToNode.
   /// </summary>
   [global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
   [global::System.Xml.Serialization.XmlIgnore]
   public global::obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block { get; set; }
   /// <summary>
   /// Backing list for VETA. Use the property so that the parent links and the event hook are set
   /// up.
   /// </summary>
   protected global::System.ComponentModel.BindingList<Dasta4.lvivfvnVetaType> _VETA;
   [global::obvaRel.Util.FieldAttribute(Label="VETA",Optional=true,NodeUri="_lvivfvnType:VETA",XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
   [global::System.Xml.Serialization.XmlElement(ElementName="VETA")]
   [global::System.Runtime.Serialization.DataMemberAttribute(Name="VETA")]
   public System.ComponentModel.BindingList<Dasta4.lvivfvnVetaType> VETA 
   { 
      get { return this._VETA; }
      set 
      { 
         if (value != this._VETA)
         {
            this._VETA = value;
            // For a non-null list, each current item gets __Parent set to this object. Then a
            // ListChanged handler is attached that sets __Parent on each newly added non-null item
            // and forwards every list change to NotifyListener under the name "VETA". Assigning
            // the same list instance again does nothing.
            if (value != null) { foreach (var o in value) { o.__Parent = this; } VETA.ListChanged += (sender, e) => { if (e.ListChangedType == ListChangedType.ItemAdded) { if (VETA[e.NewIndex] != null) { VETA[e.NewIndex].__Parent = this; } } this.NotifyListener(new PropertyChangedEventArgs("VETA")); };}
            NotifyPropertyChanged();
         }
      }
   }
   /// <summary>
   /// Created lazily on first read, so the getter never returns null.
   /// </summary>
   global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl = null;
   [global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
   [global::System.Xml.Serialization.XmlIgnore]
   public global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl 
   {
      get { return _AccessControl = _AccessControl == null ? new global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl() : _AccessControl;  }
   }
   /// <summary>
   /// Created lazily in the same way as AccessControl.
   /// </summary>
   global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev = null;
   [global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
   [global::System.Xml.Serialization.XmlIgnore]
   public global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev 
   {
      get { return _AccessControlPrev = _AccessControlPrev == null ? new global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl() : _AccessControlPrev;  }
   }
   /// <summary>
   /// Owner link. Ignored by XML serialization. VETA's setter sets it on the child items.
   /// </summary>
   [global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
   [global::System.Xml.Serialization.XmlElement(ElementName="__Parent")]
   [global::System.Xml.Serialization.XmlIgnore]
   [global::obvaRel.Util.FieldAttribute(Required=true,Optional=false,NodeUri="_lvivfvnType:__Parent")]
   [global::System.Runtime.Serialization.DataMemberAttribute(Name="__Parent")]
   public object __Parent { get; set; }
   /// <summary>
   /// DestInstances acts as a visited set. If dest was already added, dest is returned without
   /// copying, which stops cycles and repeated copies of shared instances. dest.VETA is replaced
   /// only when the source has items, so a null or empty source leaves dest's list untouched. Each
   /// item is copied into the instance that ctx.GetInstance supplies.
   /// </summary>
   public Dasta4._lvivfvnType CopyTo(Dasta4._lvivfvnType dest, MappingContext ctx)
   {
      if (!ctx.DestInstances.Add(dest)) return dest;
      CopyToAtomic(dest);
      if (null != this.VETA && this.VETA.Any()) dest.VETA = this.VETA.Select(o => o.CopyTo(ctx.GetInstance<Dasta4.lvivfvnVetaType>(o), ctx)).ToBindingList();
      ctx.AfterCopy(this, dest);
      return dest;
   }
   /// <summary>
   /// Diffs this object (old) against newVersion. When newVersion is null, this object is treated
   /// as newly created: a create action is added, and then a blank instance with null VETA and null
   /// fields is diffed against this object, so every set field becomes an update. VETA items are
   /// matched by klic, with a null klic treated as "".
   /// </summary>
   public List<global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, Dasta4._lvivfvnType newVersion){ List<global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> ret = new List<global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
      Dasta4._lvivfvnType oldObj = this;
      if (null == newVersion) { oldObj = new Dasta4._lvivfvnType(false); newVersion = this; ret.AddCreateAction(this); ret.AddRange(oldObj.GetActions(ctx, newVersion)); return ret; }
      ret.AddObjectCollectionUpdate(ctx, "VETA", oldObj.VETA, newVersion.VETA, o => o.klic ?? "");
      // The comparisons use nullable and string value equality, so only real changes produce an
      // update.
      if (oldObj.dat_gen != newVersion.dat_gen) ret.AddUpdate("dat_gen", oldObj.dat_gen, newVersion.dat_gen);
      if (oldObj.cas_gen != newVersion.cas_gen) ret.AddUpdate("cas_gen", oldObj.cas_gen, newVersion.cas_gen);
      if (oldObj.ver_nclp != newVersion.ver_nclp) ret.AddUpdate("ver_nclp", oldObj.ver_nclp, newVersion.ver_nclp);
      if (oldObj.ver_ds != newVersion.ver_ds) ret.AddUpdate("ver_ds", oldObj.ver_ds, newVersion.ver_ds);
      if (oldObj.uzivatel != newVersion.uzivatel) ret.AddUpdate("uzivatel", oldObj.uzivatel, newVersion.uzivatel);
      if (oldObj.cis_klic != newVersion.cis_klic) ret.AddUpdate("cis_klic", oldObj.cis_klic, newVersion.cis_klic);
      if (oldObj.e_vsid != newVersion.e_vsid) ret.AddUpdate("e_vsid", oldObj.e_vsid, newVersion.e_vsid);
      if (oldObj.e_vsname != newVersion.e_vsname) ret.AddUpdate("e_vsname", oldObj.e_vsname, newVersion.e_vsname);
      if (oldObj.e_vsverid != newVersion.e_vsverid) ret.AddUpdate("e_vsverid", oldObj.e_vsverid, newVersion.e_vsverid);
      return ret;
   }
   /// <summary>
   /// Applies one action, chosen by its Path. An unknown or null path does nothing. Assignments go
   /// through the setters, so they raise notifications.
   /// </summary>
   public void ProcessDocumentAction(global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action)
   {
      switch (action.Path ?? "")
      {
         case "VETA":
            // For insert, update and delete, the target item is found by klic, with a null klic
            // treated as "", the same key GetActions uses.
            if (action.ActionKind == "insert") { VETA.AddRange(action.GetValues<Dasta4.lvivfvnVetaType>()); }
            else if (action.ActionKind == "update") { UtilIVersioned.ApplyChanges<Dasta4.lvivfvnVetaType>(action.ChildBlocks, this.VETA.GetValue(action.Key, x => x.klic ?? "")); }
            else if (action.ActionKind == "delete") { var o = this.VETA.GetValue(action.Key, x => x.klic ?? ""); this.VETA.Remove(o); }
            break;
         case "dat_gen":
            // Reads .Value from a nullable, so an action without a date value throws
            // InvalidOperationException.
            dat_gen = action.Value._choice_0.DateValue.Value;
            break;
         case "cas_gen":
            // The same requirement applies: the action must carry a time value.
            cas_gen = action.Value._choice_0.TimeValue.Value;
            break;
         case "cis_klic":
            cis_klic = action.Value._choice_0.StringValue;
            break;
         case "ver_nclp":
            ver_nclp = action.Value._choice_0.StringValue;
            break;
         case "ver_ds":
            ver_ds = action.Value._choice_0.StringValue;
            break;
         case "uzivatel":
            uzivatel = action.Value._choice_0.StringValue;
            break;
         case "e_vsid":
            e_vsid = action.Value._choice_0.StringValue;
            break;
         case "e_vsname":
            e_vsname = action.Value._choice_0.StringValue;
            break;
         case "e_vsverid":
            e_vsverid = action.Value._choice_0.StringValue;
            break;
      }
   }
   /// <summary>
   /// Copies only the nine attribute values, through the setters. VETA, Block, AccessControl and
   /// __Parent are not touched.
   /// </summary>
   public Dasta4._lvivfvnType CopyToAtomic(Dasta4._lvivfvnType dest)
   {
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
   /// <summary>
   /// Non-generic overload. An argument of another type throws InvalidCastException, while null
   /// passes through and takes the creation path.
   /// </summary>
   public  List<global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion){ return this.GetActions(ctx, (Dasta4._lvivfvnType)newVersion); }
   /// <summary>
   /// Deep copy using a fresh MappingContext. VETA items are copied through CopyTo into new
   /// instances, and the clone's own __Parent is left unset.
   /// </summary>
   public object Clone()
   {
      return this.CopyTo(new Dasta4._lvivfvnType(), new MappingContext());
   }
/// <summary>
/// Checks a code list and reports only through Trace. First it confirms that each of the keys "F",
/// "Z" and "N" exists in LVIVFVN.VETA. Then it runs ku_z_labType's ind_vazb_fv check on every klic
/// in the list. A single ku_z_lab instance is reused, and each key gets a fresh ValidationContext,
/// so violations from one key are not reported under the next.
/// </summary>
public static void ValidateKeys()
   {
         foreach (var key in new[]{"F","Z","N"})
         {
            if (!DataProvider.CiselnikDs.LVIVFVN.VETA.ContainsValue(key, o => o.klic)) System.Diagnostics.Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_labType:ind_vazb_fv: key '" + key + "' from enumeration not found in LVIVFVN.klic");
         }
         urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_labType ku_z_lab = new urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_labType();
         foreach (var keyObj in DataProvider.CiselnikDs.LVIVFVN.VETA)
         {
               ku_z_lab.ind_vazb_fv = keyObj.klic;
               var val = new ValidationContext();
               ku_z_lab.ValidateInd_vazb_fv(val);
               if (val.Violations.Any()) System.Diagnostics.Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_labType:ind_vazb_fv: " + val.Violations.Select(o => o.MappedStandaloneMessage).Join(", ") + " (LVIVFVN.klic: " + keyObj.klic + ")");
         }
   }
   
   /// <summary>
   /// Null values become "" and are dropped before the remaining parts are joined with ", ". For
   /// example, ver_nclp "1" and ver_ds "2", with every other field null and VETA empty, give "1,
   /// 2".
   /// </summary>
   public override string ToString()
   {
      return (new [] { (VETA == null ? "" : VETA.Select(o => "" + o).Join(", ")) ,"" + this.dat_gen ,"" + this.cas_gen ,"" + this.ver_nclp ,"" + this.ver_ds ,"" + this.uzivatel ,"" + this.cis_klic ,"" + this.e_vsid ,"" + this.e_vsname ,"" + this.e_vsverid }).Where(o => o != "").Join(", ");
   }
   /// <summary>
   /// If ctx already holds a node for this object, that node's children are copied into _n and the
   /// method returns, so shared or cyclic references are not expanded twice. Otherwise the object
   /// is registered before its children are added.
   /// </summary>
   public virtual global::obvaRel.Xsd.Node ToNode(global::obvaRel.Xsd.Node _n = null, INodeMap ctx = null)
   {
      if (ctx == null) ctx = new MappingContextBase();
      if (_n == null) _n = new global::obvaRel.Xsd.Node() { Name = "_lvivfvnType" };
      global::obvaRel.Xsd.Node n;
      if (ctx.TryGetNode(this, out n)) { _n.AddChildrenFromTypeNode(n); return _n; } ctx.AddNode(this, _n);
      {
         // Required fields always get a node with MinOccurs 1, even when null. Their Value is then
         // "".
         _n.Add(new global::obvaRel.Xsd.Node() { Name = "dat_gen", Label = "dat_gen", Value = this.dat_gen + "", ValueObj = this.dat_gen, MinOccurs = 1, MaxOccurs = 1 } );
      }
      {
         _n.Add(new global::obvaRel.Xsd.Node() { Name = "cas_gen", Label = "cas_gen", Value = this.cas_gen + "", ValueObj = this.cas_gen, MinOccurs = 1, MaxOccurs = 1 } );
      }
      {
         _n.Add(new global::obvaRel.Xsd.Node() { Name = "ver_nclp", Label = "ver_nclp", Value = this.ver_nclp ?? "", ValueObj = this.ver_nclp, MinOccurs = 1, MaxOccurs = 1 } );
      }
      {
         _n.Add(new global::obvaRel.Xsd.Node() { Name = "ver_ds", Label = "ver_ds", Value = this.ver_ds ?? "", ValueObj = this.ver_ds, MinOccurs = 1, MaxOccurs = 1 } );
      }
      // Optional attributes get a node only when they are non-null.
      if (this.uzivatel != null) { _n.Add(new global::obvaRel.Xsd.Node() { Name = "uzivatel", Label = "uzivatel", Value = this.uzivatel ?? "", ValueObj = this.uzivatel, MinOccurs = 0, MaxOccurs = 1 } ); }
      if (this.cis_klic != null) { _n.Add(new global::obvaRel.Xsd.Node() { Name = "cis_klic", Label = "cis_klic", Value = this.cis_klic ?? "", ValueObj = this.cis_klic, MinOccurs = 0, MaxOccurs = 1 } ); }
      if (this.e_vsid != null) { _n.Add(new global::obvaRel.Xsd.Node() { Name = "e_vsid", Label = "e_vsid", Value = this.e_vsid ?? "", ValueObj = this.e_vsid, MinOccurs = 0, MaxOccurs = 1 } ); }
      if (this.e_vsname != null) { _n.Add(new global::obvaRel.Xsd.Node() { Name = "e_vsname", Label = "e_vsname", Value = this.e_vsname ?? "", ValueObj = this.e_vsname, MinOccurs = 0, MaxOccurs = 1 } ); }
      if (this.e_vsverid != null) { _n.Add(new global::obvaRel.Xsd.Node() { Name = "e_vsverid", Label = "e_vsverid", Value = this.e_vsverid ?? "", ValueObj = this.e_vsverid, MinOccurs = 0, MaxOccurs = 1 } ); }
      if (VETA != null)
      { int i = 0;
         // OfType skips null items, and i counts only the items actually added.
         foreach (var o in VETA.OfType<ITree>())
         { 
            _n.Add( o.ToNode( new global::obvaRel.Xsd.Node() { Name = "VETA", Label = "VETA", ValueObj=o, Index = i, MinOccurs = 0, MaxOccurs = int.MaxValue } , ctx )); i++;
         }
      }
      _n.ValueObj = this;
      return _n;
   }
} // end of class _lvivfvnType
#pragma warning restore 169
#pragma warning restore 109

}
