/*
 * Models a record with three short coded attributes (typ, dat_ab, ind_oprav_sd) and three optional
 * child elements (autor, iid, fzsAny). The class reads and writes this record as XML, checks the
 * coded attributes against fixed value lists, and builds or replays change actions between two
 * versions. It can also deep-copy the record through a MappingContext and render it as a Node
 * tree. Every property setter raises change notifications, and the child setters point the child's
 * __Parent back at this object. The TRACE define makes the Trace.WriteLine call below compile into
 * this file, because Trace methods are conditional on that symbol.
 */
#define TRACE
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip
{
  /// <summary>fzsType (fzsType): Faktory životního stylu (kouření, alkohol, drogy, pohybové aktivity aj.).</summary>
  [global::System.Runtime.Serialization.DataContractAttribute(Name="fzsType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
  [global::obvaRel.Util.FieldAttribute(
  Label = "*fzs - faktory životního stylu",
  Description = "Faktory životního stylu (kouření, alkohol, drogy, pohybové aktivity aj.).",
  NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:fzsType",
  XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
  public class fzsType : global::obvaRel.Util.INativeSerializable, global::obvaRel.Xsd.IValidatable, global::obvaRel.Xsd.IVersioned<fzsType>, global::obvaRel.Xsd.IVersioned, global::obvaRel.Xsd.IProcessActions, global::obvaRel.Xsd.ITree, global::System.ComponentModel.INotifyPropertyChanged, global::System.ICloneable
  {
    /// <summary>
    /// Raised by NotifyPropertyChanged, which the property setters call only when the assigned
    /// value differs from the stored one.
    /// </summary>
    public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    
    /// <summary>
    /// A subscriber that throws is caught and logged to Trace, so a faulty handler cannot abort the
    /// setter that raised the event. TreeExtensions.NotifyListener is called afterwards in every
    /// case, including when there are no subscribers or a handler threw.
    /// </summary>
    protected void NotifyPropertyChanged([global::System.Runtime.CompilerServices.CallerMemberName] string propertyName = "") { 
      try
      {
        // With no subscribers nothing is raised here, but the tree listener below is still
        // notified.
        if(PropertyChanged != null)
          PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
      }
      catch(global::System.Exception ex)
      {
        // This is only compiled because TRACE is defined at the top of the file.
        global::System.Diagnostics.Trace.WriteLine(ex.ToString());
      }
      // This call is outside the try, so an exception from the tree listener propagates to whoever
      // set the property.
      global::obvaRel.Xsd.TreeExtensions.NotifyListener(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
    }
    
    /// <summary>
    /// Runs the InitDefaults hook, which is empty here, so a new instance starts with every field
    /// null.
    /// </summary>
    public fzsType()
      {
        InitDefaults();
      }
    /// <summary>
    /// Passing false skips InitDefaults. GetActions uses this to build a blank baseline to diff
    /// against.
    /// </summary>
    public fzsType(bool initDefaults)
    {
      if(initDefaults)
        InitDefaults();
    }
    
    /// <summary>
    /// Virtual hook called from the constructor. An override therefore runs before any derived
    /// constructor body has executed.
    /// </summary>
    public virtual void InitDefaults() 
    {
    }
    
    /// <summary>
    /// Writes only the content of an element that the caller has already opened. The attributes
    /// must come before the child elements, because XmlWriter cannot add attributes once element
    /// content has been written. The children are written in the same order that Deserialize
    /// expects them: autor, iid, fzsAny.
    /// </summary>
    public virtual void Serialize(global::System.Xml.XmlWriter xw)
    {
      global::obvaRel.Util.XmlUtil.WriteAttribute(xw, this.typ, "typ", "");
      global::obvaRel.Util.XmlUtil.WriteAttribute(xw, this.dat_ab, "dat_ab", "");
      global::obvaRel.Util.XmlUtil.WriteAttribute(xw, this.ind_oprav_sd, "ind_oprav_sd", "");
      global::obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.autor, "autor", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
      global::obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.iid, "iid", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
      global::obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.fzsAny, "fzsAny", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
    }
    
    /// <summary>
    /// Wraps the content from Serialize in a fzsType element in the record's namespace.
    /// </summary>
    public virtual void SerializeAsElement(global::System.Xml.XmlWriter xw)
    {
      xw.WriteStartElement("fzsType", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
      Serialize(xw);
      xw.WriteEndElement();
    }
    
    /// <summary>Desarilizuje kořenový element</summary>
    public static global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.fzsType Deserialize(global::obvaRel.Xsd.XmlReaderEx xr)
    {
      // Expects the reader to be positioned on the start of the element. A first pass over the
      // attributes reports unknown ones, then known attributes and child elements are read.
      // Problems are collected through AddException so parsing can continue. The reader is left on
      // the node after the element's end.
      fzsType o;
      
      // If the element has no attributes, the unknown-attribute check is skipped.
      if(xr.MoveToFirstAttribute())
        {
          // Keys combine namespace and local name. An unprefixed typ attribute has an empty
          // namespace, so it becomes ":typ" and matches; a namespaced "typ" would not match.
          var attrNames = new global::System.Collections.Generic.HashSet<string> {":typ", ":dat_ab", ":ind_oprav_sd"};
          do
            {
              // Namespace declarations and schema-instance attributes are always allowed.
              if(xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !attrNames.Contains(xr.NamespaceURI + ":" + xr.LocalName))
                xr.AddException(new global::obvaRel.Xsd.UnexpectedAttributeException(xr) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = (208)});
            } while(xr.MoveToNextAttribute());
        }
      // Construction runs InitDefaults, and the assignments below go through the setters, so
      // change notifications fire during parsing.
      o = new fzsType();
      // deserialize attributes
      if(xr.MoveToAttribute("typ", ""))
        xr.Try(() => o.typ = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 214);
      // The text is converted with TypeParser.ParseDateTime inside xr.Try, which also receives the
      // schema reference for this attribute.
      if(xr.MoveToAttribute("dat_ab", ""))
        xr.Try(() => o.dat_ab = global::obvaRel.Xsd.TypeParser.ParseDateTime(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 221);
      if(xr.MoveToAttribute("ind_oprav_sd", ""))
        xr.Try(() => o.ind_oprav_sd = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 222);
      // Returns the reader from the attribute nodes to the element itself. On an attribute node
      // IsEmptyElement would be false and Depth would be off by one.
      xr.MoveToElement();
      
      // deserialize elements
      if(!xr.IsEmptyElement)
        {
          // Records the element's own depth so that the recovery loop can stop at its matching end
          // tag.
          var depth = xr.Depth;
          // ObjectParsingStart is called in both branches, before any content is read.
          xr.ObjectParsingStart(o);
          // Moves from the start tag to the first child node.
          xr.Read();
            // Each child is tried once, in fixed order. For example, content of iid then autor
            // reads iid, but autor is never checked again, so it is reported as an unexpected node
            // below.
            if(global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType.CanDeserialize(xr, "autor", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
              o.autor = global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType.Deserialize(xr);
            if(global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.iidType.CanDeserialize(xr, "iid", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
              o.iid = global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.iidType.Deserialize(xr);
            if(global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType.CanDeserialize(xr, "fzsAny", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
              o.fzsAny = global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType.Deserialize(xr);
          // Anything left over that is not the closing tag is reported once, then skipped.
          if(xr.NodeType != global::System.Xml.XmlNodeType.EndElement)
            {
              xr.AddException(new global::obvaRel.Xsd.UnexpectedNodeException(xr) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = (208)});
              // Reads forward until the depth returns to the element's own depth, which is its end
              // tag, or until the input ends.
              while(xr.Read() && xr.Depth != depth)
                ;
            }
        } else
      xr.ObjectParsingStart(o);
      
      // Consumes the end tag, or the empty element itself, so the caller's reader sits on the
      // following sibling.
      xr.Read();
      xr.ObjectParsingEnd(o);
      return o;
    }
    
    /// <summary>Vrátí true, pokud je tento objekt schopný deserializovat element s daným jménem a jmenným prostorem</summary>
    public static bool CanDeserialize(global::obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
    {
      // Matches only start tags. An end tag with the same name and namespace returns false, which
      // stops a child from being re-read on its own closing tag.
      return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
    }
    
    /// <summary>
    /// Child elements are validated first, then the attributes. The context's before-hook and final
    /// Validate are skipped when calledFromDerived is true, so a subclass that calls this base
    /// method triggers them only once, from its own Validate.
    /// </summary>
    public virtual void Validate(global::obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
    {
      if(!calledFromDerived)
        ctx.OnBeforeValidate(this, path, anonymous);
      
      // Each child validator runs only for a non-null child. Missing children produce no violation
      // because all three are optional.
      ValidateAutor(ctx, path);
      ValidateIid(ctx, path);
      ValidateFzsAny(ctx, path);
      
      ValidateTyp(ctx, path);
      ValidateDat_ab(ctx, path);
      ValidateInd_oprav_sd(ctx, path);
      if(!calledFromDerived)
        ctx.Validate(this, path, anonymous);
    }
    
    /// <summary>
    /// Extends the path with the qualified child name. A path of "r" gives "r/Q{…}autor", and a
    /// null path gives just "Q{…}autor".
    /// </summary>
    public void ValidateAutor(global::obvaRel.Xsd.ValidationContext ctx, string path = null)
    {
      if(autor != null)
        autor.Validate(ctx, ((path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}autor"), anonymous: false, index: 0);
    }
    
    public void ValidateIid(global::obvaRel.Xsd.ValidationContext ctx, string path = null)
    {
      if(iid != null)
        iid.Validate(ctx, ((path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}iid"), anonymous: false, index: 0);
    }
    
    public void ValidateFzsAny(global::obvaRel.Xsd.ValidationContext ctx, string path = null)
    {
      if(fzsAny != null)
        fzsAny.Validate(ctx, ((path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}fzsAny"), anonymous: false, index: 0);
    }
    
    #region Fields
    /// <summary>
    /// Backing fields for the public properties. Assigning them directly bypasses change
    /// notification and the __Parent link.
    /// </summary>
    protected global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType _autor;
    protected global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.iidType _iid;
    protected global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType _fzsAny;
    protected string _typ;
    protected System.Nullable<global::System.DateTime> _dat_ab;
    protected string _ind_oprav_sd;
    /// <summary>
    /// Holds the owning object. It is set by the parent's child setters, not by this class.
    /// </summary>
    private object __Parent_BackingField;
    #endregion
    
    public void ValidateTyp(global::obvaRel.Xsd.ValidationContext ctx, string path = null)
    {
      if(typ != null)
        {
          if(!global::System.Linq.Enumerable.Contains(new [] {"U", "N", "A"}, typ ?? ""))
            ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@typ]", "Enumeration", "new []{\"U\", \"N\", \"A\"}", typ, typ) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = (214)});
          if(!(typ.Length == 1))
            ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@typ]", "Length", "1", typ.Length, typ) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = (214)});
        } else
      ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@typ]", "Required", null, null, null) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = (214)});
    }

    /// <summary>
    /// dat_ab is optional and has no facets, so this never adds a violation whether or not a value
    /// is present.
    /// </summary>
    public void ValidateDat_ab(global::obvaRel.Xsd.ValidationContext ctx, string path = null)
    {
      if(this.dat_ab != null)
        {
        }
    }

    /// <summary>
    /// Same scheme as ValidateTyp, with seven allowed single-letter codes. Null gives Required, and
    /// a non-null value can fail Enumeration, Length or both.
    /// </summary>
    public void ValidateInd_oprav_sd(global::obvaRel.Xsd.ValidationContext ctx, string path = null)
    {
      if(ind_oprav_sd != null)
        {
          if(!global::System.Linq.Enumerable.Contains(new [] {"N", "E", "S", "U", "Z", "P", "B"}, ind_oprav_sd ?? ""))
            ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@ind_oprav_sd]", "Enumeration", "new []{\"N\", \"E\", \"S\", \"U\", \"Z\", \"P\", \"B\"}", ind_oprav_sd, ind_oprav_sd) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = (222)});
          if(!(ind_oprav_sd.Length == 1))
            ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@ind_oprav_sd]", "Length", "1", ind_oprav_sd.Length, ind_oprav_sd) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = (222)});
        } else
      ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@ind_oprav_sd]", "Required", null, null, null) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = (222)});
    }

    #region Versioning
    /// <summary>
    /// Plain storage for a block object. It is excluded from XmlSerializer and from entity mapping,
    /// and no other member of this class reads it.
    /// </summary>
    private global::obvaRel.Xsd.https___ezprava_net_xsd.BlockType block;
    
    [global::System.Xml.Serialization.XmlIgnoreAttribute]
    [global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
    public global::obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block { get { return block; } set { block = value; } }
    
   
    global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
      
    /// <summary>
    /// Created on first read, so the getter never returns null. There is no setter, so the instance
    /// can only be modified, not replaced.
    /// </summary>
    [global::System.Xml.Serialization.XmlIgnoreAttribute]
    [global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
    public global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl { get { return _AccessControl == null ? (_AccessControl = new global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()) : _AccessControl; } }
    
    global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
      
    /// <summary>
    /// Lazily created in the same way as AccessControl, with its own separate instance.
    /// </summary>
    [global::System.Xml.Serialization.XmlIgnoreAttribute]
    [global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
    public global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev { get { return _AccessControlPrev == null ? (_AccessControlPrev = new global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()) : _AccessControlPrev; } }
    
    /// <summary>
    /// Dispatches on action.Path by comparing characters. A null path becomes "" and matches
    /// nothing, and any unrecognised path is silently ignored. Child paths accept delete, set or
    /// update and throw on any other kind. Attribute paths assign from action.Value regardless of
    /// ActionKind.
    /// </summary>
    public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action)
    {
      var path = action.Path ?? "";
      // The length test comes first, so the character indexing cannot go out of range.
      if(path.Length == 5 && path[0] == 'a' && path[1] == 'u' && path[2] == 't' && path[3] == 'o' && path[4] == 'r')
        {
          // Delete clears the child, set replaces it through the setter, and update applies
          // ChildBlocks to the existing child in place. With update the setter is not called, so
          // no autor notification is raised.
          if(action.ActionKind == "delete")
            autor = null;
          else if(action.ActionKind == "set")
            autor = obvaRel.Xsd.UtilIVersioned.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType>(action);
          else if(action.ActionKind == "update")
            obvaRel.Xsd.UtilIVersioned.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType>(action.ChildBlocks, autor);
          else
            throw new System.Exception("Invalid action kind: " + action.ActionKind);
        } else
      if(path.Length >= 1 && (path[0]=='i'))
        {
          // Paths starting with 'i' are split between iid (length 3) and ind_oprav_sd (length 12).
          // Any other 'i' path falls through both tests and does nothing.
          if(path.Length == 3 && path[1] == 'i' && path[2] == 'd')
            {
              if(action.ActionKind == "delete")
                iid = null;
              else if(action.ActionKind == "set")
                iid = obvaRel.Xsd.UtilIVersioned.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.iidType>(action);
              else if(action.ActionKind == "update")
                obvaRel.Xsd.UtilIVersioned.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.iidType>(action.ChildBlocks, iid);
              else
                throw new System.Exception("Invalid action kind: " + action.ActionKind);
            } else

          if(path.Length == 12 && path[1] == 'n' && path[2] == 'd' && path[3] == '_' && path[4] == 'o' && path[5] == 'p' && path[6] == 'r' && path[7] == 'a' && path[8] == 'v' && path[9] == '_' && path[10] == 's' && path[11] == 'd')
            {
              // Takes the string from the first choice of the action value for every action kind,
              // including delete.
              ind_oprav_sd = action.Value._choice_0.StringValue;
            }} else
      if(path.Length == 6 && path[0] == 'f' && path[1] == 'z' && path[2] == 's' && path[3] == 'A' && path[4] == 'n' && path[5] == 'y')
        {
          if(action.ActionKind == "delete")
            fzsAny = null;
          else if(action.ActionKind == "set")
            fzsAny = obvaRel.Xsd.UtilIVersioned.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(action);
          else if(action.ActionKind == "update")
            obvaRel.Xsd.UtilIVersioned.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(action.ChildBlocks, fzsAny);
          else
            throw new System.Exception("Invalid action kind: " + action.ActionKind);
        } else
      if(path.Length == 3 && (path[0]=='t') && (path[1]=='y') && (path[2]=='p'))
        {
          // typ is replaced from the action's string value in the same way, through the setter, so
          // both typ and typ_RefResolver notifications fire.
          typ = action.Value._choice_0.StringValue;
        } else
      if(path.Length == 6 && path[0] == 'd' && path[1] == 'a' && path[2] == 't' && path[3] == '_' && path[4] == 'a' && path[5] == 'b')
        {
          // The DateTimeValue from the action replaces dat_ab through its setter.
          dat_ab = action.Value._choice_0.DateTimeValue;
        }
    }
    
    /// <summary>
    /// Casts the untyped version. A null stays null and takes the creation path below, while an
    /// object of another type throws InvalidCastException.
    /// </summary>
    public global::System.Collections.Generic.List<global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion)
    {
      return GetActions(ctx, (fzsType)newVersion);
    }
    
    /// <summary>Vrací akce, které je třeba provést, abychom dostali this = newVersion</summary>
    public global::System.Collections.Generic.List<global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, fzsType newVersion)
    {
      // Diffs this object, the old version, against newVersion field by field.
      var retval = new global::System.Collections.Generic.List<global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
      
      var oldVersion = this;
      // A null newVersion means this object is new. The method emits a create action, then diffs a
      // blank instance against this so that every non-null field appears as an update. For
      // example, typ "A" with everything else null yields the create action plus one typ update
      // from null to "A". The recursive call passes a non-null version, so it does not loop.
      if(newVersion == null)
        {
          oldVersion = new fzsType(false);
          newVersion = this;
          obvaRel.Xsd.UtilIVersioned.AddCreateAction(retval, this);
          retval.AddRange(oldVersion.GetActions(ctx, newVersion));
          return retval;
        }
      // Children are handed to AddObjectUpdate when either side is non-null. Both null means
      // nothing to emit.
      if(oldVersion.autor != null || newVersion.autor != null)
        obvaRel.Xsd.UtilIVersioned.AddObjectUpdate<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType>(retval, ctx, "autor", oldVersion.autor, newVersion.autor);
      
      if(oldVersion.iid != null || newVersion.iid != null)
        obvaRel.Xsd.UtilIVersioned.AddObjectUpdate<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.iidType>(retval, ctx, "iid", oldVersion.iid, newVersion.iid);
      
      if(oldVersion.fzsAny != null || newVersion.fzsAny != null)
        obvaRel.Xsd.UtilIVersioned.AddObjectUpdate<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(retval, ctx, "fzsAny", oldVersion.fzsAny, newVersion.fzsAny);
      
      // String != compares by value, and for the nullable date it compares lifted values, so null
      // against null counts as equal and emits nothing.
      if(oldVersion.typ != newVersion.typ)
        obvaRel.Xsd.UtilIVersioned.AddUpdate(retval, "typ", oldVersion.typ, newVersion.typ);
      if(oldVersion.dat_ab != newVersion.dat_ab)
        obvaRel.Xsd.UtilIVersioned.AddUpdate(retval, "dat_ab", oldVersion.dat_ab, newVersion.dat_ab);
      if(oldVersion.ind_oprav_sd != newVersion.ind_oprav_sd)
        obvaRel.Xsd.UtilIVersioned.AddUpdate(retval, "ind_oprav_sd", oldVersion.ind_oprav_sd, newVersion.ind_oprav_sd);
      
      return retval;
    }
    #endregion
    
    #region Properties
    
    
    /// <summary>autor vložení nebo aktualizace údaje<para>pokyny: viz <a href="https://www.dastacr.cz/dasta/hypertext/MZAZL.htm#autor_pok">autor - pokyny</a></para></summary>
    [global::System.Xml.Serialization.XmlElement(ElementName="autor")]
    [global::System.Runtime.Serialization.DataMemberAttribute(Name="autor")]
    [global::obvaRel.Util.FieldAttribute(
      Label="autor vložení nebo aktualizace údaje",
      Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAZL.htm#autor_pok\">autor - pokyny</a>",
      Optional=true,
      NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:fzsType:autor",
      XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
    public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType autor
    {
      get { return _autor; }
      // Ignores an assignment equal to the current value, so no event fires. A non-null new child
      // gets __Parent set to this. The previous child keeps its old __Parent.
      set { if(value != _autor) { _autor = value; if(value != null) value.__Parent = this; NotifyPropertyChanged("autor"); } }
    }

    /// <summary>instance identifikátor<para>pokyny: unikátní identifikátor dílčího sdělení z IS odesílatele</para></summary>
    [global::System.Xml.Serialization.XmlElement(ElementName="iid")]
    [global::System.Runtime.Serialization.DataMemberAttribute(Name="iid")]
    [global::obvaRel.Util.FieldAttribute(
      Label="instance identifikátor",
      Description="pokyny: unikátní identifikátor dílčího sdělení z IS odesílatele",
      Optional=true,
      NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:fzsType:iid",
      XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
    public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.iidType iid
    {
      get { return _iid; }
      // Same pattern as autor: unchanged values are ignored, and a new non-null iid is linked back
      // to this object through __Parent.
      set { if(value != _iid) { _iid = value; if(value != null) value.__Parent = this; NotifyPropertyChanged("iid"); } }
    }

    /// <summary>firemní blok<para>pokyny: viz <a href="https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm">firemní bloky</a></para></summary>
    [global::System.Xml.Serialization.XmlElement(ElementName="fzsAny")]
    [global::System.Runtime.Serialization.DataMemberAttribute(Name="fzsAny")]
    [global::obvaRel.Util.FieldAttribute(
      Label="firemní blok",
      Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>",
      Optional=true,
      NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:fzsType:fzsAny",
      XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
    public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType fzsAny
    {
      get { return _fzsAny; }
      // Same pattern for the fzsAny child.
      set { if(value != _fzsAny) { _fzsAny = value; if(value != null) value.__Parent = this; NotifyPropertyChanged("fzsAny"); } }
    }

    /// <summary>typ informace</summary>
    [global::System.ComponentModel.DataAnnotations.MaxLength(1)]
    [global::System.Xml.Serialization.XmlAttribute(AttributeName="typ")]
    [global::System.Runtime.Serialization.DataMemberAttribute(Name="typ")]
    [global::obvaRel.Util.FieldAttribute(
      Label="typ informace",
      Enumeration=new string[] {"U", "N", "A"},
      Length=1,
      Description="",
      Required=true,
      Optional=false,
      NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:fzsType:typ",
      XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
    public string typ
    {
      get { return this._typ; }
      // Also notifies typ_RefResolver, because that property is computed from _typ and changes
      // with it.
      set { if(value != this._typ) { this._typ = value; NotifyPropertyChanged("typ"); NotifyPropertyChanged("typ_RefResolver"); } }
    }

    /// <summary>datum a čas aktualizace údajů<para>pokyny: je-li ind_oprav_sd = E, nebo S zadává se dat_ab totožné, jako u opravovaného či stornovávaného sdělení</para></summary>
    [global::System.Xml.Serialization.XmlAttribute(AttributeName="dat_ab")]
    [global::System.Runtime.Serialization.DataMemberAttribute(Name="dat_ab")]
    [global::obvaRel.Util.FieldAttribute(
      Label="datum a čas aktualizace údajů",
      Description="pokyny: je-li ind_oprav_sd = E, nebo S zadává se dat_ab totožné, jako u opravovaného či stornovávaného sdělení",
      Optional=true,
      NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:fzsType:dat_ab",
      XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
    public System.Nullable<global::System.DateTime> dat_ab
    {
      get { return this._dat_ab; }
      // Lifted nullable comparison: changing between null and a date, or between two different
      // dates, notifies, and an equal value does not.
      set { if(value != this._dat_ab) { this._dat_ab = value; NotifyPropertyChanged("dat_ab"); } }
    }

    /// <summary>indikace opravného sdělení</summary>
    [global::System.ComponentModel.DataAnnotations.MaxLength(1)]
    [global::System.Xml.Serialization.XmlAttribute(AttributeName="ind_oprav_sd")]
    [global::System.Runtime.Serialization.DataMemberAttribute(Name="ind_oprav_sd")]
    [global::obvaRel.Util.FieldAttribute(
      Label="indikace opravného sdělení",
      Enumeration=new string[] {"N", "E", "S", "U", "Z", "P", "B"},
      Length=1,
      Description="",
      Required=true,
      Optional=false,
      NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:fzsType:ind_oprav_sd",
      XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
    public string ind_oprav_sd
    {
      get { return this._ind_oprav_sd; }
      // Also notifies ind_oprav_sd_RefResolver, which is derived from this value.
      set { if(value != this._ind_oprav_sd) { this._ind_oprav_sd = value; NotifyPropertyChanged("ind_oprav_sd"); NotifyPropertyChanged("ind_oprav_sd_RefResolver"); } }
    }

    [global::System.Xml.Serialization.XmlIgnore]
    [global::obvaRel.Util.FieldAttribute(
      Required=true,
      Optional=false,
      NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:fzsType:typ_RefResolver")]
    [global::System.Xml.Serialization.XmlElement(ElementName="typ_RefResolver")]
    [global::System.Runtime.Serialization.DataMemberAttribute(Name="typ_RefResolver")]
    [global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
    public string typ_RefResolver
    {
      // Read-only text derived from the current code. Null or any code other than U, N and A gives
      // null.
      get {
        if(_typ == "U")
          return "neznámá informace (není známo, informace nedostupná - tj. mohou i nemusí být patřičné údaje)";
        else if(_typ == "N")
          return "nebyly dosud žádné zaznamenatelné faktory životního stylu";
        else if(_typ == "A")
          return "sdělované faktory životního stylu";
        else
           return null;
      }
    }

    [global::System.Xml.Serialization.XmlIgnore]
    [global::obvaRel.Util.FieldAttribute(
      Required=true,
      Optional=false,
      NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:fzsType:ind_oprav_sd_RefResolver")]
    [global::System.Xml.Serialization.XmlElement(ElementName="ind_oprav_sd_RefResolver")]
    [global::System.Runtime.Serialization.DataMemberAttribute(Name="ind_oprav_sd_RefResolver")]
    [global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
    public string ind_oprav_sd_RefResolver
    {
      get {
        // Only N, E and S have a text. The other allowed codes, null, and unknown values all give
        // null.
        if(_ind_oprav_sd == "N")
          return "nejedná se o opravu";
        else if(_ind_oprav_sd == "E")
          return "sděluje se opětovně, jedná se o opravu původního chybného sdělení";
        else if(_ind_oprav_sd == "S")
          return "původní sdělení stornovat! (bez dodání nové hodnoty)";
        else
           return null;
      }
    }

    [global::System.Xml.Serialization.XmlIgnore]
    [global::obvaRel.Util.FieldAttribute(
      Required=true,
      Optional=false,
      NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:fzsType:__Parent")]
    [global::System.Xml.Serialization.XmlElement(ElementName="__Parent")]
    [global::System.Runtime.Serialization.DataMemberAttribute(Name="__Parent")]
    [global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
    public object __Parent
    {
      // Plain get/set with no notification. The child setters of the owning object are what keep
      // it pointing at the parent.
      get { return __Parent_BackingField; }
      set { __Parent_BackingField = value; }
    }

    #endregion
    
    #region Copy&clone
    /// <summary>
    /// DestInstances records every destination already filled. A destination seen before is
    /// returned unchanged, which stops repeated or cyclic copies. Otherwise the attributes are
    /// copied first, then each child is copied into the instance that ctx.GetInstance maps it to. A
    /// null source child clears the destination child, and AfterCopy runs last.
    /// </summary>
    public global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.fzsType CopyTo(global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.fzsType dest, MappingContext ctx)
    {
      if(!ctx.DestInstances.Add(dest)) return dest;
      CopyToAtomic(dest);
      if(this.autor != null)
        dest.autor = this.autor.CopyTo(ctx.GetInstance<global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType>(this.autor), ctx);
      else
        dest.autor = null;
      if(this.iid != null)
        dest.iid = this.iid.CopyTo(ctx.GetInstance<global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.iidType>(this.iid), ctx);
      else
        dest.iid = null;
      if(this.fzsAny != null)
        dest.fzsAny = this.fzsAny.CopyTo(ctx.GetInstance<global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(this.fzsAny), ctx);
      else
        dest.fzsAny = null;
      ctx.AfterCopy(this, dest);
      return dest;
    }
     
    public object Clone()
    {
      // A fresh destination and a fresh MappingContext, so any sharing of instances is tracked
      // only within this one clone.
      return CopyTo(new fzsType(), new MappingContext());
    }
    
    /// <summary>
    /// Copies only the three attributes, through the destination's setters, so only the fields that
    /// actually change raise notifications. Strings are immutable and the date is a value, so
    /// sharing them is harmless.
    /// </summary>
    public global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.fzsType CopyToAtomic(global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.fzsType dest)
    {
      dest.typ = this.typ;
      dest.dat_ab = this.dat_ab;
      dest.ind_oprav_sd = this.ind_oprav_sd;
      return dest;
    }
    
    #endregion
    
    #region ToString
    public override string ToString()
    {
      // Null children and null attributes become "". The date is formatted by its default
      // ToString, which uses the current culture.
      var result = new[] {autor + "", iid + "", fzsAny + "", this.typ ?? "", this.dat_ab + "", this.ind_oprav_sd ?? ""};
      // Empty entries are dropped before joining. For example, typ "A" and ind_oprav_sd "N" with
      // everything else null gives "A, N", and an empty-string typ disappears entirely.
      return global::obvaRel.Util.LinqUtil.Join(global::System.Linq.Enumerable.Where(result, o => o != ""), ", ");
    }
    #endregion
    
    #region ToNode
    /// <summary>
    /// Vrací data tohoto objektu serializovaná do POCO stromu s metadaty (Node).
    /// </summary>
    /// <returns>Vrací strom s daty a metadaty tohoto objektu.</returns>
    public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null)
    {
      // The caller may pass a pre-filled node, as this method does for children, and a shared map;
      // otherwise defaults are created here.
      if(ctx == null) ctx = new obvaRel.Util.MappingContextBase();
      if(_n == null) _n = new obvaRel.Xsd.Node { Name = "fzsType" };
      obvaRel.Xsd.Node _x_;
      // An object that is already mapped is not rebuilt. The existing node's children are copied
      // instead, which keeps shared or cyclic references from recursing forever.
      if(ctx.TryGetNode(this, out _x_))
        {
          _n.AddChildrenFromTypeNode(_x_);
          return _n;
        }
      // Registered before any children are built, so a cycle back to this object hits the check
      // above.
      ctx.AddNode(this, _n);
      // Attribute nodes are added only when the value is set. The required ones carry MinOccurs 1,
      // and the optional dat_ab carries 0.
      if(this.typ != null)
        {
          var typ_ = this.typ;
          _n.Add(new obvaRel.Xsd.Node { Name = "typ", Label = "typ informace", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAZL.htm", Value = (typ_ ?? "") + "", ValueObj = typ_, MinOccurs = 1, MaxOccurs = 1});
        }
      if(this.dat_ab != null)
        _n.Add(new obvaRel.Xsd.Node { Name = "dat_ab", Label = "datum a čas aktualizace údajů", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAZL.htm", Description = "pokyny: je-li ind_oprav_sd = E, nebo S zadává se dat_ab totožné, jako u opravovaného či stornovávaného sdělení", Value = this.dat_ab + "", ValueObj = this.dat_ab, MinOccurs = 0, MaxOccurs = 1});
      if(this.ind_oprav_sd != null)
        {
          var ind_oprav_sd_ = this.ind_oprav_sd;
          _n.Add(new obvaRel.Xsd.Node { Name = "ind_oprav_sd", Label = "indikace opravného sdělení", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAZL.htm", Value = (ind_oprav_sd_ ?? "") + "", ValueObj = ind_oprav_sd_, MinOccurs = 1, MaxOccurs = 1});
        }
    // Each child fills a node pre-built with its label and occurrence limits, and receives the
    // same ctx so that shared objects are mapped once.
    if(this.autor != null)
      _n.Add(((obvaRel.Xsd.ITree)autor).ToNode(new obvaRel.Xsd.Node { Name = "autor", Label = "autor vložení nebo aktualizace údaje", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSBDH.htm", Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAZL.htm#autor_pok\">autor - pokyny</a>", ValueObj = this.autor, MinOccurs = 0, MaxOccurs = 1}, ctx));
    if(this.iid != null)
      _n.Add(((obvaRel.Xsd.ITree)iid).ToNode(new obvaRel.Xsd.Node { Name = "iid", Label = "instance identifikátor", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAZY.htm", Description = "pokyny: unikátní identifikátor dílčího sdělení z IS odesílatele", ValueObj = this.iid, MinOccurs = 0, MaxOccurs = 1}, ctx));
    if(this.fzsAny != null)
      _n.Add(((obvaRel.Xsd.ITree)fzsAny).ToNode(new obvaRel.Xsd.Node { Name = "fzsAny", Label = "firemní blok", DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWAVJ.htm", Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>", ValueObj = this.fzsAny, MinOccurs = 0, MaxOccurs = 1}, ctx));
    // Both resolver nodes are always added, with an empty Value when the code has no text.
    _n.Add(new obvaRel.Xsd.Node { Name = "typ_RefResolver", Label = "typ_RefResolver", Value = (typ_RefResolver ?? "") + "", ValueObj = typ_RefResolver, MinOccurs = 1, MaxOccurs = 1});
    _n.Add(new obvaRel.Xsd.Node { Name = "ind_oprav_sd_RefResolver", Label = "ind_oprav_sd_RefResolver", Value = (ind_oprav_sd_RefResolver ?? "") + "", ValueObj = ind_oprav_sd_RefResolver, MinOccurs = 1, MaxOccurs = 1});
      
      // Links the finished node back to this object before returning it.
      _n.ValueObj = this;
      return _n;
    }
    #endregion
  }
}
