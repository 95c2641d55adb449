/*
 * Maps one XML element type to a C# object: six attributes plus a repeatable VETA child list. It
 * reads and writes XML, checks the values against schema limits, and records differences between
 * two instances as document actions that can be replayed later. Parsing runs through
 * Deserialize(XmlReaderEx); the stream, string and file overloads wrap it and report all collected
 * errors. Validate, GetActions and ToNode each visit the VETA items, then the attributes. Property
 * setters raise PropertyChanged, and the VETA setter links every list item back to this object
 * through __Parent.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using ValidationContext = obvaRel.Xsd.ValidationContext;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics;
using System.Linq;
using System.IO;
using System.Text;
using obvaRel.Util;
using obvaRel.Xsd;
using System.Runtime.Serialization;
using obvaRel.Xsd.AtomicTypes;
using System.Xml;
using System.Xml.Serialization;

namespace Dasta4.Nclp
{
   [DataContract(Name="_nclprcvuType", Namespace="")]
   [obvaRel.Util.Field(XsdFile=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", NodeUri="_nclprcvuType")]
    public class _nclprcvuType : INativeSerializable, IValidatable, IVersioned<Dasta4.Nclp._nclprcvuType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged
    {
        /// <summary>
        /// Backing delegate for PropertyChanged; the accessors below change it without a lock.
        /// </summary>
        private PropertyChangedEventHandler __PropertyChanged;
        /// <summary>
        /// Each accessor combines or removes the handler and publishes it with CompareExchange,
        /// retrying until no other thread changed the delegate between the read and the swap.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged { add { PropertyChangedEventHandler handler2, handler = __PropertyChanged; do { handler2 = handler; handler = System.Threading.Interlocked.CompareExchange(ref __PropertyChanged, (PropertyChangedEventHandler) Delegate.Combine(handler2, value), handler); } while (!object.ReferenceEquals(handler, handler2)); } remove { PropertyChangedEventHandler handler2, handler = __PropertyChanged; do { handler2 = handler; handler = System.Threading.Interlocked.CompareExchange(ref __PropertyChanged, (PropertyChangedEventHandler) Delegate.Remove(handler2, value), handler); } while (!object.ReferenceEquals(handler, handler2)); } }
        /// <summary>
        /// Setters call this with their own name filled in by CallerMemberName.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
        {
            // The handler is copied to a local so a concurrent unsubscribe cannot null it between
            // the check and the call; an exception from any subscriber is only traced, so the
            // setter that triggered it still completes.
            try { var handler = __PropertyChanged; if (handler != null) handler(this, new PropertyChangedEventArgs(propertyName)); }
            catch (Exception ex) { Trace.WriteLine(ex.ToString()); }
            // NotifyListener runs even when there are no subscribers and even after a subscriber
            // failed.
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }
        
        
       /// <summary>
       /// Only this constructor creates an empty VETA list, so Serialize and ToNode see an empty
       /// collection rather than null.
       /// </summary>
       public _nclprcvuType() { VETA = new BindingList<Dasta4.Nclp.nclprcvuVetaType>(); InitDefaults(); }
       /// <summary>
       /// VETA stays null here whatever the flag is; GetActions uses this form to get a blank
       /// baseline instance.
       /// </summary>
       public _nclprcvuType(bool initDefaults) { if (initDefaults) InitDefaults(); }
       
       /// <summary>
       /// Empty here; both constructors call it, and a derived type can override it to set starting
       /// values.
       /// </summary>
       public virtual void InitDefaults()
       {
       }
       
       /// <summary>
       /// Writes attributes only and no start tag, so the caller must already have opened the
       /// element, and this must run before any child content because XmlWriter accepts attributes
       /// only before content.
       /// </summary>
       public virtual void Serialize(System.Xml.XmlWriter xw)
       {
          // Date and time go through XmlConvertAtomic to get their XML text form; the four string
          // attributes are passed as they are.
          XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(dat_gen), "dat_gen", "");
          XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(cas_gen), "cas_gen", "");
          XmlUtil.WriteAttribute(xw, ver_nclp, "ver_nclp", "");
          XmlUtil.WriteAttribute(xw, ver_ds, "ver_ds", "");
          XmlUtil.WriteAttribute(xw, uzivatel, "uzivatel", "");
          XmlUtil.WriteAttribute(xw, cis_klic, "cis_klic", "");
          // Each VETA item becomes its own VETA child element, in list order.
          if (VETA != null)
            foreach (var itm in VETA)
               XmlUtil.WriteSerializableElement(xw, itm, "VETA", "");
       }


       /// <summary>
       /// Writes a complete element named _nclprcvuType in the empty namespace around the output of
       /// Serialize.
       /// </summary>
       public virtual void SerializeAsElement(System.Xml.XmlWriter xw)
       {
          xw.WriteStartElement("_nclprcvuType", "");
          Serialize(xw);
          xw.WriteEndElement();
       }
       /// <summary>
       /// The reader must be on this element's start tag; on return it has moved past the element's
       /// end.
       /// </summary>
       public static _nclprcvuType Deserialize(XmlReaderEx xr)
       {
          // The parameterless constructor is used, so the object starts with an empty VETA list
          // before any parsing.
          var __o = new _nclprcvuType();
          // Attributes are looked up by name, so their order in the XML does not matter; each
          // parse runs inside xr.Try together with the schema location of that attribute.
          if (xr.MoveToAttribute("dat_gen", "")) xr.Try(() => __o.dat_gen = Date.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 428);
          if (xr.MoveToAttribute("cas_gen", "")) xr.Try(() => __o.cas_gen = Time.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 429);
          if (xr.MoveToAttribute("ver_nclp", "")) xr.Try(() => __o.ver_nclp = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 430);
          if (xr.MoveToAttribute("ver_ds", "")) xr.Try(() => __o.ver_ds = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 431);
          if (xr.MoveToAttribute("uzivatel", "")) xr.Try(() => __o.uzivatel = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 432);
          if (xr.MoveToAttribute("cis_klic", "")) xr.Try(() => __o.cis_klic = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 433);
          // Moves back from the last attribute to the element node so IsEmptyElement and Depth
          // describe the element itself.
          xr.MoveToElement();
          if (!xr.IsEmptyElement)
          {
             // The element's depth is saved so unread children can be skipped until the reader is
             // back at this level.
             var depth = xr.Depth;
             xr.ObjectParsingStart(__o);
             // Steps from the start tag to the first child node.
             xr.Read();
             // Consecutive VETA elements are read into a new list; the loop stops at the first
             // node that is not a VETA element.
             var VETA = new System.ComponentModel.BindingList<nclprcvuVetaType>();
             while (nclprcvuVetaType.CanDeserialize(xr, "VETA", ""))
                VETA.Add(nclprcvuVetaType.Deserialize(xr));
             // Assigning through the setter sets __Parent on every parsed item and subscribes to
             // later list changes.
             __o.VETA = VETA;
             // If parsing stopped on a node other than the end tag, such as an unknown child,
             // reading continues until the reader is back at the saved depth, which is this
             // element's end tag.
             if (xr.NodeType != XmlNodeType.EndElement)
                while (xr.Read() && xr.Depth != depth);
          }
          else
             xr.ObjectParsingStart(__o);
          
          // Steps past the end tag, or past the self-closing tag when the element was empty.
          xr.Read();
          xr.ObjectParsingEnd(__o);
          return __o;
       }
       /// <summary>
       /// Parse errors are not thrown at once: any exception, and any XML left unread after the
       /// root element, is added to the reader and raised together by ThrowExceptionsIfAny.
       /// </summary>
       public static _nclprcvuType Deserialize(Stream sr, string path = null)
       {
          using (var xr = XmlReaderEx.Create(sr, null, path))
          {
             _nclprcvuType __o = null;
             try
             {
                __o = _nclprcvuType.Deserialize(xr);
                // Not reaching EOF means the root element ended but more content followed it.
                if (!xr.EOF)
                   xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
             }
             catch (Exception ex) { xr.AddException(ex); }
                xr.ThrowExceptionsIfAny();
             return __o;
          }
       }
       /// <summary>
       /// The string is encoded as UTF-8 into a memory stream and parsed by the stream overload
       /// with no path.
       /// </summary>
       public static _nclprcvuType Deserialize(string s)
       {
          return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)), null);
       }
       public static _nclprcvuType DeserializeFromFile(string path)
       {
          using (var fs = System.IO.File.OpenRead(path))
             return Deserialize(fs, null);
       }
       /// <summary>
       /// Only the file read is asynchronous: the whole file is first copied into memory, then
       /// parsed synchronously.
       /// </summary>
       public static async System.Threading.Tasks.Task<_nclprcvuType> DeserializeFromFileAsync(string path)
       {
	          using (var ms = new MemoryStream())
          using (var fs = System.IO.File.OpenRead(path))
          {
             await fs.CopyToAsync(ms);
             // The buffer is rewound after the copy; without this the parser would start at the
             // end of the stream and find nothing.
             ms.Position = 0;
             return Dasta4.Nclp._nclprcvuType.Deserialize(ms, null);
          }
       }
       
       /// <summary>
       /// True only when the reader is on an element node with this exact local name and namespace;
       /// Deserialize uses it as its loop test for VETA items.
       /// </summary>
       public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
       {
          return (xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element);
       }
       
       /// <summary>
       /// calledFromDerived skips the OnBeforeValidate and ctx.Validate hooks so a derived type can
       /// call this and run the hooks once itself; anonymous decides whether this method builds its
       /// own path or uses the given one.
       /// </summary>
       public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, System.Nullable<int> index = 0)
       {
          if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
          if (anonymous)
          {
             // The index comes from a counter kept in the context, so each anonymous call gets the
             // next number.
             index = ctx.GetCountOfElementAndIncrement("nclprcvu");
             // Example: with path null and a counter of 0 the path is nclprcvu[1]; with path doc
             // and a counter of 2 it is doc/nclprcvu[3].
             path = (path == null ? "" : path + "/") + "nclprcvu" + (index.HasValue ? "[" + (index + 1) + "]" : "");
          }
          // Child items are checked before the attributes of this object.
          ValidateVETA(ctx, path);
          ValidateDat_gen(ctx, path);
          ValidateCas_gen(ctx, path);
          ValidateVer_nclp(ctx, path);
          ValidateVer_ds(ctx, path);
          ValidateUzivatel(ctx, path);
          ValidateCis_klic(ctx, path);
          if (!calledFromDerived) ctx.Validate(this, path, anonymous);
       }
       
       /// <summary>
       /// Each item is validated as non-anonymous with an explicit path such as p/VETA[1] and a
       /// zero-based index, so the item does not draw on the context counter.
       /// </summary>
       public void ValidateVETA(ValidationContext ctx, string path = null)
       {
          if (VETA != null && VETA.Count() > 0)
          {
             var i = 0;
             foreach (IValidatable item in VETA)
             {
                item.Validate(ctx, (path == null ? "" : path + "/") + "VETA[" + (i + 1) + "]", false, false, i);
                i++;
             }
          }
       }
       
       /// <summary>
       /// The schema requires dat_gen; null adds a Required violation, and any present date is
       /// accepted.
       /// </summary>
       public void ValidateDat_gen(ValidationContext ctx, string path = null)
       {
          if (!dat_gen.HasValue)
             ctx.AddViolation(new SchemaViolation(path + "[@dat_gen]", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 428 });
       }
       
       public void ValidateCas_gen(ValidationContext ctx, string path = null)
       {
          if (!cas_gen.HasValue)
             ctx.AddViolation(new SchemaViolation(path + "[@cas_gen]", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 429 });
       }
       
       /// <summary>
       /// ver_nclp is required and must have 1 to 8 characters; example: a 9-character value adds
       /// one MaxLength violation that carries the limit 8 and the actual length 9.
       /// </summary>
       public void ValidateVer_nclp(ValidationContext ctx, string path = null)
       {
          if (ver_nclp != null)
          {
             // A zero-length string is not null, so it passes the required check and fails here on
             // MinLength.
             if (ver_nclp.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "MinLength", "1", ver_nclp.Length, ver_nclp) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 430 });
             if (ver_nclp.Length > 8) ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "MaxLength", "8", ver_nclp.Length, ver_nclp) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 430 });
          }
          else
             ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 430 });
       }
       
       /// <summary>
       /// Same rules as ver_nclp: required, 1 to 8 characters.
       /// </summary>
       public void ValidateVer_ds(ValidationContext ctx, string path = null)
       {
          if (ver_ds != null)
          {
             if (ver_ds.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "MinLength", "1", ver_ds.Length, ver_ds) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 431 });
             if (ver_ds.Length > 8) ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "MaxLength", "8", ver_ds.Length, ver_ds) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 431 });
          }
          else
             ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 431 });
       }
       
       /// <summary>
       /// uzivatel is optional: null adds nothing, and a present value must have 1 to 50
       /// characters.
       /// </summary>
       public void ValidateUzivatel(ValidationContext ctx, string path = null)
       {
          if (uzivatel != null)
          {
             if (uzivatel.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@uzivatel]", "MinLength", "1", uzivatel.Length, uzivatel) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 432 });
             if (uzivatel.Length > 50) ctx.AddViolation(new SchemaViolation(path + "[@uzivatel]", "MaxLength", "50", uzivatel.Length, uzivatel) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 432 });
          }
       }
       
       /// <summary>
       /// cis_klic follows the same optional 1 to 50 character rule as uzivatel.
       /// </summary>
       public void ValidateCis_klic(ValidationContext ctx, string path = null)
       {
          if (cis_klic != null)
          {
             if (cis_klic.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@cis_klic]", "MinLength", "1", cis_klic.Length, cis_klic) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 433 });
             if (cis_klic.Length > 50) ctx.AddViolation(new SchemaViolation(path + "[@cis_klic]", "MaxLength", "50", cis_klic.Length, cis_klic) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 433 });
          }
       }
       
       /// <summary>
       /// Applies one recorded change to this object; a null path is treated as an empty string,
       /// which matches no case, so that action and any unknown path are ignored.
       /// </summary>
       public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action)
       {
          switch (action.Path ?? "")
          {
             case "VETA":
                // Inserted VETA items are appended at the end of the list.
                if (action.ActionKind == "insert")
                   LinqUtil.AddRange(VETA, UtilIVersioned.GetValues<nclprcvuVetaType>(action));
                else if (action.ActionKind == "delete")
                {
                   // For a delete, the removed item is the first element of the list stored as the
                   // previous value.
                   var val = (nclprcvuVetaType)((BindingList<object>)action.PrevValue._choice_0.AnyValue)[0];
                   // The matching item is the one whose GetActions against the removed value
                   // returns no actions, which means equal content; Single throws when no item or
                   // more than one item matches.
                   var item = VETA.Single(o => o.GetActions(new ActionsContext(), val).Count == 0);
                   VETA.Remove(item);
                }
                break;
             case "dat_gen":
                // Reading .Value throws if the action holds no date; the same holds for the time
                // below.
                dat_gen = action.Value._choice_0.DateValue.Value;
                break;
             case "cas_gen":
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
          }
       }
       
       /// <summary>
       /// Untyped entry point for IVersioned: the cast throws InvalidCastException for another
       /// type, and null passes through as null.
       /// </summary>
       public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion)
       {
          return GetActions(ctx, (_nclprcvuType)newVersion);
       }
       
       /// <summary>
       /// Returns the actions that turn this object into newVersion; the rules below decide what is
       /// recorded.
       /// </summary>
       public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, _nclprcvuType newVersion)
       {
          var actions = new List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
          // With no new version, a create action is recorded followed by the diff from a blank
          // instance to this one, so every set value appears as an update.
          if (newVersion == null)
          {
             UtilIVersioned.AddCreateAction(actions, this);
             actions.AddRange(new _nclprcvuType(false).GetActions(ctx, this));
             return actions;
          }
          // The list is compared first, using the collection helper, then each attribute; strings
          // compare by value, and the nullable date and time compare by value or both being null.
          UtilIVersioned.AddObjectCollectionUpdate<nclprcvuVetaType>(actions, ctx, "VETA", VETA, newVersion.VETA);
          if (dat_gen != newVersion.dat_gen) UtilIVersioned.AddUpdate(actions, "dat_gen", dat_gen, newVersion.dat_gen);
          if (cas_gen != newVersion.cas_gen) UtilIVersioned.AddUpdate(actions, "cas_gen", cas_gen, newVersion.cas_gen);
          if (ver_nclp != newVersion.ver_nclp) UtilIVersioned.AddUpdate(actions, "ver_nclp", ver_nclp, newVersion.ver_nclp);
          if (ver_ds != newVersion.ver_ds) UtilIVersioned.AddUpdate(actions, "ver_ds", ver_ds, newVersion.ver_ds);
          if (uzivatel != newVersion.uzivatel) UtilIVersioned.AddUpdate(actions, "uzivatel", uzivatel, newVersion.uzivatel);
          if (cis_klic != newVersion.cis_klic) UtilIVersioned.AddUpdate(actions, "cis_klic", cis_klic, newVersion.cis_klic);
          return actions;
       }
       
       
        /// <summary>
        /// Stays null until set or parsed, so a missing required value remains visible to
        /// ValidateDat_gen.
        /// </summary>
        protected System.Nullable<obvaRel.Xsd.AtomicTypes.Date> _dat_gen;
       /// <summary>
       /// Assigning an equal value raises no notification; the other attribute setters follow the
       /// same rule.
       /// </summary>
       [obvaRel.Util.Field(Label="dat_gen", Required=true, Optional=false, NodeUri="_nclprcvuType:dat_gen", XsdFile=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
        [DataMember(Name = "dat_gen")]    public System.Nullable<obvaRel.Xsd.AtomicTypes.Date> dat_gen { get { return _dat_gen; } set { if (value != _dat_gen) { _dat_gen = value; NotifyPropertyChanged(); } } } 
        
        protected System.Nullable<obvaRel.Xsd.AtomicTypes.Time> _cas_gen;
       [obvaRel.Util.Field(Label="cas_gen", Required=true, Optional=false, NodeUri="_nclprcvuType:cas_gen", XsdFile=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
        [DataMember(Name = "cas_gen")]    public System.Nullable<obvaRel.Xsd.AtomicTypes.Time> cas_gen { get { return _cas_gen; } set { if (value != _cas_gen) { _cas_gen = value; NotifyPropertyChanged(); } } } 
        
        protected string _ver_nclp;
       [obvaRel.Util.Field(Label="ver_nclp", MinLength=1, MaxLength=8, Required=true, Optional=false, NodeUri="_nclprcvuType:ver_nclp", XsdFile=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
        [DataMember(Name = "ver_nclp")]  [XmlAttribute(AttributeName="ver_nclp")][System.ComponentModel.DataAnnotations.MaxLength(8)]     public string ver_nclp { get { return _ver_nclp; } set { if (value != _ver_nclp) { _ver_nclp = value; NotifyPropertyChanged(); } } } 
        
        protected string _ver_ds;
       [obvaRel.Util.Field(Label="ver_ds", MinLength=1, MaxLength=8, Required=true, Optional=false, NodeUri="_nclprcvuType:ver_ds", XsdFile=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
        [DataMember(Name = "ver_ds")]  [XmlAttribute(AttributeName="ver_ds")][System.ComponentModel.DataAnnotations.MaxLength(8)]     public string ver_ds { get { return _ver_ds; } set { if (value != _ver_ds) { _ver_ds = value; NotifyPropertyChanged(); } } } 
        
        protected string _uzivatel;
       [obvaRel.Util.Field(Label="uzivatel", MinLength=1, MaxLength=50, Optional=true, NodeUri="_nclprcvuType:uzivatel", XsdFile=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
        [DataMember(Name = "uzivatel")]  [XmlAttribute(AttributeName="uzivatel")][System.ComponentModel.DataAnnotations.MaxLength(50)]     public string uzivatel { get { return _uzivatel; } set { if (value != _uzivatel) { _uzivatel = value; NotifyPropertyChanged(); } } } 
        
        protected string _cis_klic;
       [obvaRel.Util.Field(Label="cis_klic", MinLength=1, MaxLength=50, Optional=true, NodeUri="_nclprcvuType:cis_klic", XsdFile=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
        [DataMember(Name = "cis_klic")]  [XmlAttribute(AttributeName="cis_klic")][System.ComponentModel.DataAnnotations.MaxLength(50)]     public string cis_klic { get { return _cis_klic; } set { if (value != _cis_klic) { _cis_klic = value; NotifyPropertyChanged(); } } } 

       
       /// <summary>
       /// Backing list for VETA; assign through the property so parent links and change tracking
       /// get set up.
       /// </summary>
       protected BindingList<Dasta4.Nclp.nclprcvuVetaType> _VETA;
       [obvaRel.Util.Field(Label="VETA", Optional=true, NodeUri="_nclprcvuType:VETA", XsdFile=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
       [DataMember(Name = "VETA")]
        [XmlElement(ElementName="VETA")]
       public BindingList<Dasta4.Nclp.nclprcvuVetaType> VETA
       {
           get { return _VETA; }
           // The same list instance is ignored. A new list has __Parent set on its current items
           // and gets a ListChanged handler that sets __Parent on items added later and forwards
           // every change as a VETA notification. Null is stored without a handler, and
           // PropertyChanged is raised in both cases.
           set { if (object.ReferenceEquals(value, _VETA)) return; _VETA = value; if (value != null) { foreach (var __item in value) { __item.__Parent = this; } VETA.ListChanged += (sender, e) => { if (e.ListChangedType == ListChangedType.ItemAdded) if (VETA[e.NewIndex] != null) { VETA[e.NewIndex].__Parent = this; } this.NotifyListener(new PropertyChangedEventArgs("VETA")); }; } NotifyPropertyChanged(); }
       }
       
       
          /// <summary>
          /// Plain storage, excluded from persistence and XML by the attributes above.
          /// </summary>
          [NotMapped]
          [XmlIgnore]
          public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block { get; set; }
       
       private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl = null;
          [NotMapped]
          [XmlIgnore]
          public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl {
            // Created on first read, so this getter never returns null.
            get { return _AccessControl ?? (_AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); }
          }
       private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev = null;
          [NotMapped]
          [XmlIgnore]
          public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev {
            // Created lazily in the same way as AccessControl and kept as a separate instance.
            get { return _AccessControlPrev ?? (_AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); }
          }


        
       /// <summary>
       /// Back reference to the owning object; the VETA setter sets it on this type's items.
       /// </summary>
       [NotMapped]
       [XmlIgnore]
       [DataMember(Name = "__Parent")]
       [obvaRel.Util.Field(Required = true, Optional = false, NodeUri="_nclprcvuType:__Parent")]
       [XmlElement(ElementName="__Parent")]
       public object __Parent { get; set; }
       
       
       public override string ToString()
       {
           // One string per member; empty strings stand for null or empty values.
           var props = new string[] {
               VETA == null ? "" : string.Join(", ", VETA.Select(o => string.Join("", o))),
               string.Join("", dat_gen),
               string.Join("", cas_gen),
               "" + ver_nclp, 
               "" + ver_ds, 
               "" + uzivatel, 
               "" + cis_klic
           };
           // Empty entries are dropped; example: with only ver_nclp A and ver_ds B set and an
           // empty list, the result is A, B.
           return string.Join(", ", props.Where(o => o != ""));
       }
       
       /// <summary>
       /// Builds a display tree; the context records visited objects, so one instance reached twice
       /// is expanded only once.
       /// </summary>
       public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
       {
            // A fresh context is created when none is passed, so a top-level call needs no setup.
            if (ctx == null) ctx = new MappingContextBase();
            if (_n == null) _n = new Node()
            {
               Name = "_nclprcvuType",
               
            };
            
            { Node tn; if (ctx.TryGetNode(this, out tn)) { _n.AddChildrenFromTypeNode(tn); return _n; } else { ctx.AddNode(this, _n); } }
            // The required attributes always get a node, with empty text when null; uzivatel and
            // cis_klic get one only when non-null.
            _n.Add(new Node() { Name = "dat_gen", Label = "dat_gen", Value = "" + dat_gen, ValueObj = dat_gen, MinOccurs =  1, MaxOccurs =  1 });
             _n.Add(new Node() { Name = "cas_gen", Label = "cas_gen", Value = "" + cas_gen, ValueObj = cas_gen, MinOccurs =  1, MaxOccurs =  1 });
             _n.Add(new Node() { Name = "ver_nclp", Label = "ver_nclp", Value = "" + ver_nclp, ValueObj = ver_nclp, MinOccurs =  1, MaxOccurs =  1 });
             _n.Add(new Node() { Name = "ver_ds", Label = "ver_ds", Value = "" + ver_ds, ValueObj = ver_ds, MinOccurs =  1, MaxOccurs =  1 });
             if (uzivatel != null)
               _n.Add(new Node() { Name = "uzivatel", Label = "uzivatel", Value = "" + uzivatel, ValueObj = uzivatel, MinOccurs =  0, MaxOccurs =  1 });
             if (cis_klic != null)
               _n.Add(new Node() { Name = "cis_klic", Label = "cis_klic", Value = "" + cis_klic, ValueObj = cis_klic, MinOccurs =  0, MaxOccurs =  1 });
             // Items that do not implement ITree, including nulls, are skipped, and i counts only
             // the items added; MaxOccurs of Int32.MaxValue marks the list as unbounded.
             if (VETA != null) { var i = 0; foreach (var item in VETA.OfType<ITree>()) { _n.Add(item.ToNode(new Node() { Name = "VETA", Label = "VETA", ValueObj = item, Index=i, MinOccurs =  0, MaxOccurs =  Int32.MaxValue }, ctx)); i++; } };
            
            // The node keeps a reference to this object so consumers can get back from the tree to
            // the data.
            _n.ValueObj = this;
            return _n;
       }
    }
}
