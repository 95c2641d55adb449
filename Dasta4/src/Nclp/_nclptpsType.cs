/*
 * Models an XML element with six scalar attributes and a repeated VETA child list, and converts it
 * to and from XML, validation violations, change-action lists and a Node tree. Deserialize reads
 * the attributes first, then collects VETA children through nclptpsVetaType.Deserialize, and
 * Serialize writes the same shape back. Property setters raise notifications only when a value
 * differs. The VETA setter also sets __Parent on each item, so children can reach this instance.
 * GetActions diffs two instances into actions named after the attributes, and
 * ProcessDocumentAction applies such actions by matching those same names.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using ValidationContext = obvaRel.Xsd.ValidationContext;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Serialization;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Xsd.https___ezprava_net_xsd;

namespace Dasta4.Nclp
{
   [DataContract(Name = "_nclptpsType", Namespace = "")]
   [Field(NodeUri = "_nclptpsType", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
   public class _nclptpsType : INativeSerializable, IValidatable, IVersioned<_nclptpsType>, IProcessActions, ITree, INotifyPropertyChanged
   {
      /// <summary>
      /// Creates an empty VETA list before InitDefaults, so a new instance accepts VETA inserts at
      /// once and the setter has already wired parent links and the ListChanged handler.
      /// </summary>
      public _nclptpsType()
      {
         this.VETA = new BindingList<nclptpsVetaType>();
         InitDefaults();
      }
      
      /// <summary>
      /// Leaves VETA null and runs InitDefaults only on request; GetActions uses this with false to
      /// get a blank baseline.
      /// </summary>
      public _nclptpsType(bool initDefaults) 
      {
         if (initDefaults) InitDefaults();
      }
      #region Initialization
      
      /// <summary>
      /// Empty here and virtual, so a derived type can preset values; the parameterless constructor
      /// calls it only after VETA exists.
      /// </summary>
      public virtual void InitDefaults()
      {
      }
      #endregion
      #region Serialization/Deserialization
      public event PropertyChangedEventHandler PropertyChanged;
      
      /// <summary>
      /// Notify about property changes.
      /// </summary>
      /// <param name="propertyName">Name to changed property.</param>
      protected void NotifyPropertyChanged([global::System.Runtime.CompilerServices.CallerMemberName] string propertyName = "") 
      {
         // Copying the delegate to a local means a handler unsubscribing between the null check
         // and the call cannot cause a null invocation.
         var pc = PropertyChanged;
         // A throwing subscriber is only traced, so NotifyListener below still runs whatever the
         // handlers do.
         try
         {
            if (pc != null) pc(this, new PropertyChangedEventArgs(propertyName));
         }
         catch (Exception ex) { Trace.WriteLine(ex.ToString()); }
         this.NotifyListener(new PropertyChangedEventArgs(propertyName));
      }
      
      /// <summary>
      /// Writes only attributes and VETA children, not the element's own start and end tags, so the
      /// caller must already have opened the element (SerializeAsElement does). Attributes go first
      /// because XmlWriter does not accept attributes after child content has started. A null VETA
      /// writes no children.
      /// </summary>
      public virtual void Serialize(XmlWriter xw)
      {
         xw.WriteAttribute(XmlConvertAtomic.ToString(this.dat_gen), "dat_gen", "");
         xw.WriteAttribute(XmlConvertAtomic.ToString(this.cas_gen), "cas_gen", "");
         xw.WriteAttribute(this.ver_nclp, "ver_nclp", "");
         xw.WriteAttribute(this.ver_ds, "ver_ds", "");
         xw.WriteAttribute(this.uzivatel, "uzivatel", "");
         xw.WriteAttribute(this.cis_klic, "cis_klic", "");
         if (VETA != null)
            foreach (INativeSerializable item in VETA)
               xw.WriteSerializableElement(item, "VETA", "");
      }
      
      /// <summary>
      /// Wraps the content in an element named after the type, in the empty namespace.
      /// </summary>
      public virtual void SerializeAsElement(XmlWriter xw)
      {
         xw.WriteStartElement("_nclptpsType", "");
         this.Serialize(xw);
         xw.WriteEndElement();
      }
      
      /// <summary>
      /// Expects the reader on the element's start tag. Each attribute that is present is parsed
      /// inside xr.Try. An absent attribute leaves its property null, and the Validate methods
      /// later report the required ones.
      /// </summary>
      public static _nclptpsType Deserialize(XmlReaderEx xr)
      {
         // The parameterless constructor is used, so an empty element still ends up with an empty
         // VETA list rather than null.
         var o = new _nclptpsType();
         if (xr.MoveToAttribute("dat_gen", "")) xr.Try(() => o.dat_gen = Date.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 428);
         if (xr.MoveToAttribute("cas_gen", "")) xr.Try(() => o.cas_gen = Time.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 429);
         if (xr.MoveToAttribute("ver_nclp", "")) xr.Try(() => o.ver_nclp = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 430);
         if (xr.MoveToAttribute("ver_ds", "")) xr.Try(() => o.ver_ds = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 431);
         if (xr.MoveToAttribute("uzivatel", "")) xr.Try(() => o.uzivatel = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 432);
         if (xr.MoveToAttribute("cis_klic", "")) xr.Try(() => o.cis_klic = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 433);
         // Returns from the last attribute node to the element itself, so IsEmptyElement and Depth
         // below describe the element.
         xr.MoveToElement();
         if (!xr.IsEmptyElement)
         {
            // d is the element's depth. After the VETA loop, any content that is not an end tag is
            // skipped by reading until depth returns to d. For example, with children VETA, VETA,
            // other, the loop stops on "other" and the skip loop reads on to the closing tag.
            var d = xr.Depth;
            xr.ObjectParsingStart(o);
            // Moves from the start tag to the first child node.
            xr.Read();
            // Builds a separate list and assigns it once, so the setter sets parents and attaches
            // its handler a single time. Collection stops at the first node that CanDeserialize
            // rejects.
            var _l_VETA = new BindingList<nclptpsVetaType>();
            while (nclptpsVetaType.CanDeserialize(xr, "VETA", "")) _l_VETA.Add(nclptpsVetaType.Deserialize(xr));
            o.VETA = _l_VETA;
            if (xr.NodeType != XmlNodeType.EndElement) while (xr.Read() && xr.Depth != d) ;
         }
         else xr.ObjectParsingStart(o);
         // Steps past the end tag (or the empty element), leaving the reader on whatever follows
         // so a parent parser can continue.
         xr.Read();
         xr.ObjectParsingEnd(o);
         return o;
      }
      
      /// <summary>
      /// Parsing exceptions are not propagated directly; they are added to the reader's collection,
      /// and ThrowExceptionsIfAny is called before returning, so error reporting is decided in that
      /// one call.
      /// </summary>
      public static _nclptpsType Deserialize(System.IO.Stream sr, string path = null)
      {
         using (var xr = XmlReaderEx.Create(sr, null, path))
         {
            _nclptpsType result = null;
            try
            {
               result = Deserialize(xr);
               // Not being at EOF after the root element has been consumed means content follows
               // it; this is recorded as a not-fully-parsed error.
               if (!xr.EOF) xr.AddException(new obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr));
            }
            catch (Exception ex) { xr.AddException(ex); }
            xr.ThrowExceptionsIfAny();
            return result;
         }
      }
      
      /// <summary>
      /// The string is encoded as UTF-8 bytes and parsed through the stream overload.
      /// </summary>
      public static _nclptpsType Deserialize(string s)
      {
         return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
      }
      
      public static _nclptpsType DeserializeFromFile(string path)
      {
         using (var fs = File.OpenRead(path))
            return Deserialize(fs);
      }
      
      /// <summary>
      /// Copies the whole file into memory asynchronously and then parses it synchronously, so
      /// memory use grows with the file size.
      /// </summary>
      public static async Task<_nclptpsType> DeserializeFromFileAsync(string path)
      {
         using (var ms = new MemoryStream())
         {
            using (var fs = File.OpenRead(path))
               await fs.CopyToAsync(ms);
            ms.Position = 0;
            return Deserialize(ms);
         }
      }
      
      /// <summary>
      /// All three tests must hold; an end tag with the same name fails the node-type test, which
      /// is what ends the VETA loop in Deserialize.
      /// </summary>
      public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
      {
         return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
      }
      #endregion
      #region Validator
      
      /// <summary>
      /// When anonymous, a counter from ctx numbers this element within its path. For example, path
      /// "root" with the counter returning 0 gives index 1 and path "root/nclptps[1]"; a null count
      /// gives "root/nclptps". calledFromDerived skips the before and after hooks so that a derived
      /// type can call them once itself.
      /// </summary>
      public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
      {
         if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
         if (anonymous)
         {
            index = ctx.GetCountOfElementAndIncrement("nclptps");
            path = (path == null ? "" : path + "/") + "nclptps" + (index == null ? "" : "[" + ++index + "]");
         }
         // The order of these calls sets the order in which violations are added to ctx.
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
      /// Items are validated as non-anonymous with 1-based paths while the index argument is
      /// 0-based: the third item gets ".../VETA[3]" and index 2. A null or empty list adds nothing.
      /// </summary>
      public void ValidateVETA(ValidationContext ctx, string path = null)
      {
         if (VETA != null && VETA.Count() > 0)
         {
            int _index___nclp571 = 0;
            foreach (var item in VETA)
            {
               (((IValidatable)item)).Validate(ctx, (path == null ? "" : path + "/") + "VETA[" + (_index___nclp571+1) + "]", false, false, _index___nclp571++);
            }
         }
      }
      public void ValidateDat_gen(ValidationContext ctx, string path = null)
      {
         if (dat_gen != null)
         {
         }
         else
            ctx.AddViolation(new SchemaViolation(path + "[@dat_gen]", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 428 });
      }
      /// <summary>
      /// Same rule as dat_gen: presence only.
      /// </summary>
      public void ValidateCas_gen(ValidationContext ctx, string path = null)
      {
         if (cas_gen != null)
         {
         }
         else
            ctx.AddViolation(new SchemaViolation(path + "[@cas_gen]", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 429 });
      }
      /// <summary>
      /// Required, and 1 to 8 characters long. An empty string gives MinLength rather than
      /// Required, and the two length checks cannot both fire.
      /// </summary>
      public void ValidateVer_nclp(ValidationContext ctx, string path = null)
      {
         if (ver_nclp != null)
         {
            if (ver_nclp.Length < 1)
               ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "MinLength", "1", ver_nclp.Length, ver_nclp) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 430 });
            if (ver_nclp.Length > 8)
               ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "MaxLength", "8", ver_nclp.Length, ver_nclp) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 430 });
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
            if (ver_ds.Length < 1)
               ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "MinLength", "1", ver_ds.Length, ver_ds) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 431 });
            if (ver_ds.Length > 8)
               ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "MaxLength", "8", ver_ds.Length, ver_ds) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 431 });
         }
         else
            ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 431 });
      }
      /// <summary>
      /// Optional: null passes with no violation, but a value that is present must be 1 to 50
      /// characters, so "" reports MinLength.
      /// </summary>
      public void ValidateUzivatel(ValidationContext ctx, string path = null)
      {
         if (uzivatel != null)
         {
            if (uzivatel.Length < 1)
               ctx.AddViolation(new SchemaViolation(path + "[@uzivatel]", "MinLength", "1", uzivatel.Length, uzivatel) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 432 });
            if (uzivatel.Length > 50)
               ctx.AddViolation(new SchemaViolation(path + "[@uzivatel]", "MaxLength", "50", uzivatel.Length, uzivatel) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 432 });
         }
      }
      /// <summary>
      /// Same optional 1 to 50 character rule as uzivatel.
      /// </summary>
      public void ValidateCis_klic(ValidationContext ctx, string path = null)
      {
         if (cis_klic != null)
         {
            if (cis_klic.Length < 1)
               ctx.AddViolation(new SchemaViolation(path + "[@cis_klic]", "MinLength", "1", cis_klic.Length, cis_klic) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 433 });
            if (cis_klic.Length > 50)
               ctx.AddViolation(new SchemaViolation(path + "[@cis_klic]", "MaxLength", "50", cis_klic.Length, cis_klic) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 433 });
         }
      }
      #endregion
      [XmlIgnore, NotMapped]
      public BlockType Block { get; set; }
      
      /// <summary>
      /// Created on first read, so the getter never returns null; AccessControlPrev below works the
      /// same way.
      /// </summary>
      [XmlIgnore, NotMapped]
      public AccessControl AccessControl { get { return _AccessControl ?? (_AccessControl = new AccessControl()); } }
      
      [XmlIgnore, NotMapped]
      public AccessControl AccessControlPrev { get { return _AccessControlPrev ?? (_AccessControlPrev = new AccessControl()); } }
      
      
      obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
      obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
      
      /// <summary>
      /// Apply changes provided as document actions to this instance.
      /// </summary>
      /// <param name="action">Data change action.</param>
      public void ProcessDocumentAction(DocumentActionType action)
      {
         // A null path becomes "", which matches no branch, so the action is ignored. Names are
         // matched character by character after a length test, and unknown paths fall through
         // without effect.
         var path = action.Path ?? "";
         // insert appends the values from the action. update and delete locate the item by
         // action.Key compared against each item's klic, with a null klic compared as "".
         if (path.Length == 4 && path[0] == 'V' && path[1] == 'E' && path[2] == 'T' && path[3] == 'A') // VETA
         {
            if (action.ActionKind == "insert")
            {
               VETA.AddRange(action.GetValues<nclptpsVetaType>());
            }
            else if (action.ActionKind == "update")
            {
               action.ChildBlocks.ApplyChanges<nclptpsVetaType>(VETA.GetValue(action.Key, x => x.klic ?? ""));
            }
            else if (action.ActionKind == "delete")
            {
               var item = VETA.GetValue(action.Key, x => x.klic ?? "");
               VETA.Remove(item);
            }
         }
         else if (path.Length == 7 && path[0] == 'd' && path[1] == 'a' && path[2] == 't' && path[3] == '_' && path[4] == 'g' && path[5] == 'e' && path[6] == 'n') // dat_gen
         {
            // Date and time values come from their typed slots in _choice_0, while the string
            // attributes below read StringValue.
            dat_gen = (Date?)action.Value._choice_0.DateValue.Value;
         }
         else if (path.Length >= 1 && path[0] == 'c')
         {
            if (path.Length == 7 && path[1] == 'a' && path[2] == 's' && path[3] == '_' && path[4] == 'g' && path[5] == 'e' && path[6] == 'n') // cas_gen
            {
               cas_gen = (Time?)action.Value._choice_0.TimeValue.Value;
            }
            else if (path.Length == 8 && path[1] == 'i' && path[2] == 's' && path[3] == '_' && path[4] == 'k' && path[5] == 'l' && path[6] == 'i' && path[7] == 'c') // cis_klic
            {
               cis_klic = action.Value._choice_0.StringValue;
            }
         }
         else if (path.Length >= 4 && path[0] == 'v' && path[1] == 'e' && path[2] == 'r' && path[3] == '_')
         {
            if (path.Length == 8 && path[4] == 'n' && path[5] == 'c' && path[6] == 'l' && path[7] == 'p') // ver_nclp
            {
               ver_nclp = action.Value._choice_0.StringValue;
            }
            else if (path.Length == 6 && path[4] == 'd' && path[5] == 's') // ver_ds
            {
               ver_ds = action.Value._choice_0.StringValue;
            }
         }
         else if (path.Length == 8 && path[0] == 'u' && path[1] == 'z' && path[2] == 'i' && path[3] == 'v' && path[4] == 'a' && path[5] == 't' && path[6] == 'e' && path[7] == 'l') // uzivatel
         {
            uzivatel = action.Value._choice_0.StringValue;
         }
      }
      
      /// <summary>
      /// Compares this instance with a given one and produce a set of actions describing changes made to this instance to get given 'new version'.
      /// </summary>
      /// <param name="newVersion">Newer instance. Can be null.</param>
      /// <returns>List of data change actions.</returns>
      public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
      {
         // A non-null argument of another type throws InvalidCastException from the cast, while
         // null passes through to the create branch.
         return GetActions(ctx, (_nclptpsType)newVersion);
      }
      
      public List<DocumentAction> GetActions(ActionsContext ctx, _nclptpsType newVersion)
      {
         var actions = new List<DocumentAction>();
         var _oldVersion = this;
         // With no new version, this instance is treated as newly created. A create action is
         // emitted, then a blank instance (VETA null, all attributes null) is diffed against this
         // one, so every attribute that is set also appears as an update. For example, if only
         // ver_ds is set, the result is the create action, the VETA collection update and a ver_ds
         // update.
         if (newVersion == null)
         {
            _oldVersion = new _nclptpsType(false);
            newVersion = this;
            actions.AddCreateAction(this);
            actions.AddRange(_oldVersion.GetActions(ctx, newVersion));
            return actions;
         }
         // VETA items are paired by klic, with null treated as "", so two items that both lack
         // klic share one key.
         actions.AddObjectCollectionUpdate<nclptpsVetaType, string>(ctx, "VETA", _oldVersion.VETA, newVersion.VETA, x => x.klic ?? "");
         // Each attribute is compared with !=, which compares strings by value and nullable Date
         // and Time through their lifted equality; an action is added only for a difference.
         if (_oldVersion.dat_gen != newVersion.dat_gen) { actions.AddUpdate("dat_gen", _oldVersion.dat_gen, newVersion.dat_gen); }
         if (_oldVersion.cas_gen != newVersion.cas_gen) { actions.AddUpdate("cas_gen", _oldVersion.cas_gen, newVersion.cas_gen); }
         if (_oldVersion.ver_nclp != newVersion.ver_nclp) { actions.AddUpdate("ver_nclp", _oldVersion.ver_nclp, newVersion.ver_nclp); }
         if (_oldVersion.ver_ds != newVersion.ver_ds) { actions.AddUpdate("ver_ds", _oldVersion.ver_ds, newVersion.ver_ds); }
         if (_oldVersion.uzivatel != newVersion.uzivatel) { actions.AddUpdate("uzivatel", _oldVersion.uzivatel, newVersion.uzivatel); }
         if (_oldVersion.cis_klic != newVersion.cis_klic) { actions.AddUpdate("cis_klic", _oldVersion.cis_klic, newVersion.cis_klic); }
         return actions;
      }
      
      /// <summary>
      /// Backing fields; writing them directly bypasses change notification and VETA parent wiring.
      /// </summary>
      protected BindingList<nclptpsVetaType> _VETA;
      protected Date? _dat_gen;
      protected Time? _cas_gen;
      protected string _ver_nclp;
      protected string _ver_ds;
      protected string _uzivatel;
      
      protected string _cis_klic;
      #region Properties
      /// <summary>
      /// The setter acts only on a different list reference. It sets __Parent on the items already
      /// in the list and subscribes to ListChanged, so items added later are parented and listeners
      /// are notified. The handler reads the VETA property rather than the list it was attached to.
      /// Assigning null skips the wiring but still notifies.
      /// </summary>
      [XmlElement(ElementName = "VETA")]
      [Field(Label = "VETA", Optional = true, NodeUri = "_nclptpsType:VETA", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd"), DataMember(Name = "VETA")]
      public BindingList<nclptpsVetaType> VETA { get { return _VETA; } set { if (value != _VETA) { _VETA = value; if (value != null) { foreach (var item in value) { item.__Parent = this; } VETA.ListChanged += (sender, e) => { if (e.ListChangedType == ListChangedType.ItemAdded && VETA[e.NewIndex] != null) { VETA[e.NewIndex].__Parent = this; } this.NotifyListener(new PropertyChangedEventArgs("VETA")); }; } NotifyPropertyChanged("VETA"); } } }
      
      /// <summary>
      /// Setting an equal value raises nothing, so assigning the same value repeatedly causes no
      /// notifications.
      /// </summary>
      [Field(Label = "dat_gen", Required = true, Optional = false, NodeUri = "_nclptpsType:dat_gen", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd"), DataMember(Name = "dat_gen")]
      public Date? dat_gen { get { return _dat_gen; } set { if (value != _dat_gen) { _dat_gen = value; NotifyPropertyChanged("dat_gen"); } } }
      
      [Field(Label = "cas_gen", Required = true, Optional = false, NodeUri = "_nclptpsType:cas_gen", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd"), DataMember(Name = "cas_gen")]
      public Time? cas_gen { get { return _cas_gen; } set { if (value != _cas_gen) { _cas_gen = value; NotifyPropertyChanged("cas_gen"); } } }
      
      /// <summary>
      /// MaxLength(8) matches the limit that ValidateVer_nclp checks; the minimum of 1 is enforced
      /// only by the Field attribute and by Validate.
      /// </summary>
      [XmlAttribute(AttributeName = "ver_nclp"),MaxLength(8)]
      [Field(Label = "ver_nclp", MinLength = 1, MaxLength = 8, Required = true, Optional = false, NodeUri = "_nclptpsType:ver_nclp", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd"), DataMember(Name = "ver_nclp")]
      public string ver_nclp { get { return _ver_nclp; } set { if (value != _ver_nclp) { _ver_nclp = value; NotifyPropertyChanged("ver_nclp"); } } }
      
      [Field(Label = "ver_ds", MinLength = 1, MaxLength = 8, Required = true, Optional = false, NodeUri = "_nclptpsType:ver_ds", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")][MaxLength(8), XmlAttribute(AttributeName = "ver_ds")]
      [DataMember(Name = "ver_ds")]
      public string ver_ds { get { return _ver_ds; } set { if (value != _ver_ds) { _ver_ds = value; NotifyPropertyChanged("ver_ds"); } } }
      
      [DataMember(Name = "uzivatel")]
      [XmlAttribute(AttributeName = "uzivatel"),MaxLength(50)]
      [Field(Label = "uzivatel", MinLength = 1, MaxLength = 50, Optional = true, NodeUri = "_nclptpsType:uzivatel", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
      public string uzivatel { get { return _uzivatel; } set { if (value != _uzivatel) { _uzivatel = value; NotifyPropertyChanged("uzivatel"); } } }
      
      [DataMember(Name = "cis_klic")]
      [XmlAttribute(AttributeName = "cis_klic"),MaxLength(50)]
      [Field(Label = "cis_klic", MinLength = 1, MaxLength = 50, Optional = true, NodeUri = "_nclptpsType:cis_klic", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
      public string cis_klic { get { return _cis_klic; } set { if (value != _cis_klic) { _cis_klic = value; NotifyPropertyChanged("cis_klic"); } } }
      
      /// <summary>
      /// Set on child items by an owning list's setter, as this class does for its VETA items.
      /// </summary>
      [XmlIgnore, NotMapped]
      [Field(Required = true, Optional = false, NodeUri = "_nclptpsType:__Parent"), DataMember(Name = "__Parent"), XmlElement(ElementName = "__Parent")]
      public object __Parent { get; set; }
      #endregion
      #region Catalog validation
      /// <summary>
      /// Checks values stored in catalogues.
      /// Writes all unresolved to the trace output.
      /// </summary>
      public static void ValidateKeys()
      {
         // One nclpskalVetaType is reused: each catalogue klic is assigned to its sex property and
         // checked with ValidateSex. Each key gets a fresh context so violations do not accumulate
         // across keys, and only keys with violations are traced.
         var o = new nclpskalVetaType();
         foreach (var item in DataProvider.CiselnikNclp.NCLPTPS.VETA)
         {
            o.sex = item.klic;
            var ctx = new obvaRel.Xsd.ValidationContext();
            o.ValidateSex(ctx);
            if (ctx.Violations.Any())
               Trace.WriteLine("nclpskalVetaType" + ":" + "sex" + ": " + (ctx.Violations.Select(v => v.MappedStandaloneMessage)).Join(", ") + " (" + "NCLPTPS" + ".klic: " + item.klic + ")");
         }
      }
      #endregion
      /// <summary>
      /// Joins the non-empty parts with ", ", with VETA items first. Null attributes and an empty
      /// VETA list become "" and are dropped. For example, ver_nclp "a" and ver_ds "b" with nothing
      /// else set give "a, b".
      /// </summary>
      public override string ToString()
      {
         return (new[] {
         VETA == null ? "" : VETA.Select(o => o + "").Join(", "),
         this.dat_gen + "",
         this.cas_gen + "",
         this.ver_nclp + "",
         this.ver_ds + "",
         this.uzivatel + "",
         this.cis_klic + "",
         }).Where(o => o != "").Join(", ");
      }
      
      /// <summary>
      /// Convert to Node structure.
      /// </summary>
      /// <param name="_n">Target node. If null, it will be created.</param>
      public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null)
      {
         // ctx records which objects have already been mapped, so an object reached twice is not
         // expanded again; the second target only receives copies of the first node's children.
         if (ctx == null) ctx = new MappingContextBase();
         if (_n == null) _n = new obvaRel.Xsd.Node() { Name = "_nclptpsType" };
         obvaRel.Xsd.Node _x;
         if (ctx.TryGetNode(this, out _x)) // Object has already been mapped to node once. Just add its children to new target node.
         {
            _n.AddChildrenFromTypeNode(_x);
            return _n;
         }
         // Registering the node before its children are added means a child that leads back to
         // this object finds it in ctx instead of recursing.
         ctx.AddNode(this, _n);
         // The four required attributes are always added, with Value "" when null, while uzivatel
         // and cis_klic are added only when set.
         _n.Add(new obvaRel.Xsd.Node() { Name = "dat_gen", Label = "dat_gen", Value = this.dat_gen + "", ValueObj = this.dat_gen, MinOccurs = 1, MaxOccurs = 1 });
         _n.Add(new obvaRel.Xsd.Node() { Name = "cas_gen", Label = "cas_gen", Value = this.cas_gen + "", ValueObj = this.cas_gen, MinOccurs = 1, MaxOccurs = 1 });
         _n.Add(new obvaRel.Xsd.Node() { Name = "ver_nclp", Label = "ver_nclp", Value = this.ver_nclp + "", ValueObj = this.ver_nclp, MinOccurs = 1, MaxOccurs = 1 });
         _n.Add(new obvaRel.Xsd.Node() { Name = "ver_ds", Label = "ver_ds", Value = this.ver_ds + "", ValueObj = this.ver_ds, MinOccurs = 1, MaxOccurs = 1 });
         if (uzivatel != null) _n.Add(new obvaRel.Xsd.Node() { Name = "uzivatel", Label = "uzivatel", Value = this.uzivatel + "", ValueObj = this.uzivatel, MinOccurs = 0, MaxOccurs = 1 });
         if (cis_klic != null) _n.Add(new obvaRel.Xsd.Node() { Name = "cis_klic", Label = "cis_klic", Value = this.cis_klic + "", ValueObj = this.cis_klic, MinOccurs = 0, MaxOccurs = 1 });
         // Only items implementing ITree become child nodes. The 0-based Index advances only for
         // those items, so the indexes stay contiguous.
         if (VETA != null)
         {
            int _index___nclp571 = 0;
            foreach (var item in VETA.OfType<ITree>())
            {
               _n.Add(item.ToNode(new obvaRel.Xsd.Node(){ Name = "VETA", Label = "VETA", ValueObj = item, Index = _index___nclp571++, MinOccurs = 0, MaxOccurs = 2147483647 }, ctx));
            }
         }
         // ValueObj is set last, so the returned node refers back to this instance.
         _n.ValueObj = this;
         return _n;
      }
   }
}
