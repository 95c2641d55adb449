/*
 * Holds one record made of eight optional child objects. It can write them to XML and read them
 * back, validate them, compare two versions into a list of document actions, and apply a
 * path-based action to a single child. It can also deep-copy itself and build a display tree.
 * Every one of these operations walks the eight children in the same fixed order. The children
 * live in protected fields behind setters. Each setter points the child's __Parent back at this
 * object and raises PropertyChanged, so parsing, actions and copying all go through that same
 * notification path.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki {
using obvaRel.Xsd.https___ezprava_net_xsd;
using obvaRel.Xsd;

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations.Schema;
using obvaRel.Util;

  [obvaRel.Util.FieldAttribute(NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:generatoryType", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]

  [DataContract(Name="generatoryType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki")]
public class generatoryType: 
  INativeSerializable,
  IValidatable, 
  IVersioned<generatoryType>,
  IVersioned,
  IProcessActions,
  ITree,
  INotifyPropertyChanged,
  ICloneable
{

  /// <summary>
  /// Backing delegate for PropertyChanged. The add and remove accessors update it without a lock,
  /// and NotifyPropertyChanged reads it.
  /// </summary>
  private PropertyChangedEventHandler __propertyChanged; 

  public event PropertyChangedEventHandler PropertyChanged {
    // Retry loop that keeps a concurrent subscription from being lost. Suppose thread A reads h1
    // while thread B stores h1+h2. A's CompareExchange then returns h1+h2, which differs from h1,
    // so A loops and combines its handler onto h1+h2.
    add {
      PropertyChangedEventHandler newEvent = __propertyChanged;
      PropertyChangedEventHandler origEvent;

      do {
          origEvent = newEvent;
          var combinedEvent = (PropertyChangedEventHandler) System.Delegate.Combine(origEvent, value);
          newEvent = System.Threading.Interlocked.CompareExchange(ref __propertyChanged, combinedEvent, origEvent);
      } while (newEvent != origEvent);
    }

    // Uses the same compare-exchange loop as add. Delegate.Remove returns null once the last
    // handler is gone, so the field can return to null.
    remove {
      PropertyChangedEventHandler newEvent = __propertyChanged;
      PropertyChangedEventHandler origEvent;

      do {
          origEvent = newEvent;
          var combinedEvent = (PropertyChangedEventHandler) System.Delegate.Remove(origEvent, value);
          newEvent = System.Threading.Interlocked.CompareExchange(ref __propertyChanged, combinedEvent, origEvent);
      } while (newEvent != origEvent);
    }
  }
  
  /// <summary>
  /// Handler exceptions are caught and written to Trace so that a failing subscriber cannot abort a
  /// property setter. NotifyListener is called afterwards whether or not a handler threw.
  /// </summary>
  protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName]
  string propertyName = "") {
    try {
      if (__propertyChanged != null) {
        __propertyChanged (this, new PropertyChangedEventArgs (propertyName));
      }
    } catch (Exception ex) {
      System.Diagnostics.Trace.WriteLine (ex.ToString ());
    }
    this.NotifyListener (new PropertyChangedEventArgs (propertyName));

  }
  
/// <summary>
/// The parameterless constructor runs InitDefaults. The bool overload lets GetActions build a blank
/// instance without them.
/// </summary>
public generatoryType () {
    InitDefaults();
}

public generatoryType (bool initDefaults)
{
    if (initDefaults)
        this.InitDefaults();
}

/// <summary>
/// Empty here. It is virtual so a derived type can supply defaults, and both constructors route
/// through it.
/// </summary>
public virtual void InitDefaults()
{
}


  /// <summary>
  /// Writes only the child elements, not a wrapping element. The order must match the sequence of
  /// checks in Deserialize, or a round trip will misplace elements.
  /// </summary>
  public virtual void Serialize(XmlWriter xw){
    xw.WriteSerializableElement(klinika_gen, "klinika_gen" , "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki");
    xw.WriteSerializableElement(predchozi_gen, "predchozi_gen" , "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki");
    xw.WriteSerializableElement(diagnostika_gen, "diagnostika_gen" , "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki");
    xw.WriteSerializableElement(vykon_gen, "vykon_gen" , "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki");
    xw.WriteSerializableElement(implantace_gen, "implantace_gen" , "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki");
    xw.WriteSerializableElement(implantace_el, "implantace_el" , "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki");
    xw.WriteSerializableElement(explantace_gen, "explantace_gen" , "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki");
    xw.WriteSerializableElement(explantace_el, "explantace_el" , "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki");
  }
  
  /// <summary>
  /// Wraps the output of Serialize in a generatoryType element in the same namespace.
  /// </summary>
  public virtual void SerializeAsElement(XmlWriter xw){
    xw.WriteStartElement("generatoryType", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki");
    Serialize(xw);
    xw.WriteEndElement();
  }
  
  /// <summary>
  /// Expects the reader to be on this element's start tag. If the first attribute is in a namespace
  /// other than xmlns or xsi, an exception is recorded on the reader rather than thrown, and
  /// parsing continues.
  /// </summary>
  public static generatoryType Deserialize(XmlReaderEx xr){
    if(xr.MoveToFirstAttribute()){
      if(xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance"){
        xr.AddException(new UnexpectedAttributeException(xr){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr=2057});
      }
    }
    // MoveToElement brings the reader back from the attribute to the element, so that
    // IsEmptyElement and Depth describe the element itself.
    var obj = new generatoryType();
    xr.MoveToElement();
    if(!xr.IsEmptyElement){
      // The start depth is kept so that, after an unexpected node, the reader can be advanced to
      // this element's own end tag.
      var startDepth = xr.Depth;
      xr.ObjectParsingStart(obj);
      // Read moves onto the first child. Each child is tried once, in schema order, against
      // whatever node the previous step left. If diagnostika_gen comes before klinika_gen,
      // diagnostika_gen is read and the later klinika_gen matches nothing. It then reaches the
      // unexpected-node branch below. Assignments go through the setters, so parent links and
      // PropertyChanged happen while parsing.
      xr.Read();
      if (genklinikaType.CanDeserialize(xr, "klinika_gen", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki")) obj.klinika_gen = genklinikaType.Deserialize(xr);
      if (genpredchoziType.CanDeserialize(xr, "predchozi_gen", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki")) obj.predchozi_gen = genpredchoziType.Deserialize(xr);
      if (gendiagType.CanDeserialize(xr, "diagnostika_gen", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki")) obj.diagnostika_gen = gendiagType.Deserialize(xr);
      if (genvykonType.CanDeserialize(xr, "vykon_gen", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki")) obj.vykon_gen = genvykonType.Deserialize(xr);
      if (genimplantaceType.CanDeserialize(xr, "implantace_gen", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki")) obj.implantace_gen = genimplantaceType.Deserialize(xr);
      if (elimplantaceType.CanDeserialize(xr, "implantace_el", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki")) obj.implantace_el = elimplantaceType.Deserialize(xr);
      if (genexplantaceType.CanDeserialize(xr, "explantace_gen", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki")) obj.explantace_gen = genexplantaceType.Deserialize(xr);
      if (elexplantaceType.CanDeserialize(xr, "explantace_el", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki")) obj.explantace_el = elexplantaceType.Deserialize(xr);
      // Anything other than the end tag at this point is recorded as an error. Reading then
      // continues until the depth is back at startDepth, which means the reader is on this
      // element's end tag.
      if(xr.NodeType != XmlNodeType.EndElement){
        xr.AddException(new UnexpectedNodeException(xr){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr=2057});
        while(xr.Read() && xr.Depth != startDepth){
        }
      }
    }else{
      // An empty element has no children to read, but ObjectParsingStart is still called. This
      // keeps it paired with the ObjectParsingEnd that follows.
      xr.ObjectParsingStart(obj);
      
    }
    // Steps past the end tag, or past the empty element, so the caller sees the next sibling. Only
    // then is the object reported as finished.
    xr.Read();
    xr.ObjectParsingEnd(obj);
    
    return obj;
  }

  /// <summary>
  /// True only when the reader is on a start or empty element whose namespace and local name both
  /// match. End tags, text and other nodes give false.
  /// </summary>
  public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns){
    return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element; 
  }





  /// <summary>
  /// When calledFromDerived is true, the context hooks before and after are skipped, so a derived
  /// type that calls this base method does not report the object twice. Children are validated in
  /// schema order, and absent ones are skipped.
  /// </summary>
  public virtual void Validate(ValidationContext ctx, string path=null, bool anonymous=true, bool calledFromDerived = false, int? index=0){ 
    if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
    
    // validate elements
    ValidateKlinika_gen(ctx, path);
    ValidatePredchozi_gen(ctx, path);
    ValidateDiagnostika_gen(ctx, path);
    ValidateVykon_gen(ctx, path);
    ValidateImplantace_gen(ctx, path);
    ValidateImplantace_el(ctx, path);
    ValidateExplantace_gen(ctx, path);
    ValidateExplantace_el(ctx, path);
  
    
  if (!calledFromDerived) ctx.Validate(this, path, anonymous);
  }
  
  
    /// <summary>
    /// Builds each child's path by appending a Q{namespace}name segment. For example, path "a/b"
    /// gives "a/b/Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki}klinika_gen", and a null path gives just
    /// that segment. The child is validated as non-anonymous with index 0.
    /// </summary>
    public void ValidateKlinika_gen(ValidationContext ctx, string path= null){
      if(this.klinika_gen != null)
      {
        this.klinika_gen.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki}klinika_gen",false,false,0);
      
      }
      
    }
  
    public void ValidatePredchozi_gen(ValidationContext ctx, string path= null){
      if(this.predchozi_gen != null)
      {
        this.predchozi_gen.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki}predchozi_gen",false,false,0);
      
      }
      
    }
  
    public void ValidateDiagnostika_gen(ValidationContext ctx, string path= null){
      if(this.diagnostika_gen != null)
      {
        this.diagnostika_gen.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki}diagnostika_gen",false,false,0);
      
      }
      
    }
  
    public void ValidateVykon_gen(ValidationContext ctx, string path= null){
      if(this.vykon_gen != null)
      {
        this.vykon_gen.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki}vykon_gen",false,false,0);
      
      }
      
    }
  
    public void ValidateImplantace_gen(ValidationContext ctx, string path= null){
      if(this.implantace_gen != null)
      {
        this.implantace_gen.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki}implantace_gen",false,false,0);
      
      }
      
    }
  
    public void ValidateImplantace_el(ValidationContext ctx, string path= null){
      if(this.implantace_el != null)
      {
        this.implantace_el.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki}implantace_el",false,false,0);
      
      }
      
    }
  
    public void ValidateExplantace_gen(ValidationContext ctx, string path= null){
      if(this.explantace_gen != null)
      {
        this.explantace_gen.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki}explantace_gen",false,false,0);
      
      }
      
    }
  
    public void ValidateExplantace_el(ValidationContext ctx, string path= null){
      if(this.explantace_el != null)
      {
        this.explantace_el.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki}explantace_el",false,false,0);
      
      }
      
    }
  

  
    
    // IValidatable props
    [NotMapped]
    [XmlIgnore]
    public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block
    {
      // Stored and returned unchanged. It is excluded from XML serialization and from database
      // mapping.
      get { return this.__block; }
      set { this.__block = value; }
    }

    [NotMapped()]
    [XmlIgnore()]
    public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl {
        // Created on first read, so the getter never returns null. There is no setter, so callers
        // change the returned instance in place.
        get {
            if (this._AccessControl == null)
                this._AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl();
            
            return this._AccessControl;
        }
        
    }

    [NotMapped()]
    [XmlIgnore()]
    public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev {
        // Lazily created in the same way as AccessControl. It holds a second, separate instance.
        get {
            if (this._AccessControlPrev == null)
                this._AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl();
            
            return this._AccessControlPrev;
        }
        
    }

    
    
    AccessControl _AccessControl;
    AccessControl _AccessControlPrev;
    private obvaRel.Xsd.https___ezprava_net_xsd.BlockType __block;

    
    /// <summary>
    /// Set by the owning object's child setter when this object is assigned to one of its
    /// properties.
    /// </summary>
    private object __parent;

    
    
    // IProcessActions
    
    public void ProcessDocumentAction(DocumentActionType action){
      // A null path is treated as empty, which matches no field, so nothing happens. The path must
      // equal a field name exactly, compared by length and then character by character. For
      // example, "vykon_gen/x" has length 11 like "klinika_gen", but fails at the first character
      // and matches nothing, so it is silently ignored.
      string path = action.Path ?? "";
if (path.Length == "klinika_gen".Length && path[0]=='k' && path[1]=='l' && path[2]=='i' && path[3]=='n' && path[4]=='i' && path[5]=='k' && path[6]=='a' && path[7]=='_' && path[8]=='g' && path[9]=='e' && path[10]=='n')
{
  // delete clears the child, and set replaces it with the action's value. update applies the child
  // blocks to the existing object in place, which bypasses this setter and so raises no
  // PropertyChanged for the field. Any other kind throws.
  if (action.ActionKind == "delete")
    this.klinika_gen = null;
  else if (action.ActionKind == "set")
    this.klinika_gen = action.GetValue<genklinikaType>();
  else if (action.ActionKind == "update")
    action.ChildBlocks.ApplyChanges<genklinikaType>(this.klinika_gen);
  else
    throw new Exception("Invalid action kind: " + action.ActionKind);
}
else if (path.Length == "predchozi_gen".Length && path[0]=='p' && path[1]=='r' && path[2]=='e' && path[3]=='d' && path[4]=='c' && path[5]=='h' && path[6]=='o' && path[7]=='z' && path[8]=='i' && path[9]=='_' && path[10]=='g' && path[11]=='e' && path[12]=='n')
{
  if (action.ActionKind == "delete")
    this.predchozi_gen = null;
  else if (action.ActionKind == "set")
    this.predchozi_gen = action.GetValue<genpredchoziType>();
  else if (action.ActionKind == "update")
    action.ChildBlocks.ApplyChanges<genpredchoziType>(this.predchozi_gen);
  else
    throw new Exception("Invalid action kind: " + action.ActionKind);
}
else if (path.Length == "diagnostika_gen".Length && path[0]=='d' && path[1]=='i' && path[2]=='a' && path[3]=='g' && path[4]=='n' && path[5]=='o' && path[6]=='s' && path[7]=='t' && path[8]=='i' && path[9]=='k' && path[10]=='a' && path[11]=='_' && path[12]=='g' && path[13]=='e' && path[14]=='n')
{
  if (action.ActionKind == "delete")
    this.diagnostika_gen = null;
  else if (action.ActionKind == "set")
    this.diagnostika_gen = action.GetValue<gendiagType>();
  else if (action.ActionKind == "update")
    action.ChildBlocks.ApplyChanges<gendiagType>(this.diagnostika_gen);
  else
    throw new Exception("Invalid action kind: " + action.ActionKind);
}
else if (path.Length == "vykon_gen".Length && path[0]=='v' && path[1]=='y' && path[2]=='k' && path[3]=='o' && path[4]=='n' && path[5]=='_' && path[6]=='g' && path[7]=='e' && path[8]=='n')
{
  if (action.ActionKind == "delete")
    this.vykon_gen = null;
  else if (action.ActionKind == "set")
    this.vykon_gen = action.GetValue<genvykonType>();
  else if (action.ActionKind == "update")
    action.ChildBlocks.ApplyChanges<genvykonType>(this.vykon_gen);
  else
    throw new Exception("Invalid action kind: " + action.ActionKind);
}
else if (path.Length == "implantace_gen".Length && path[0]=='i' && path[1]=='m' && path[2]=='p' && path[3]=='l' && path[4]=='a' && path[5]=='n' && path[6]=='t' && path[7]=='a' && path[8]=='c' && path[9]=='e' && path[10]=='_' && path[11]=='g' && path[12]=='e' && path[13]=='n')
{
  if (action.ActionKind == "delete")
    this.implantace_gen = null;
  else if (action.ActionKind == "set")
    this.implantace_gen = action.GetValue<genimplantaceType>();
  else if (action.ActionKind == "update")
    action.ChildBlocks.ApplyChanges<genimplantaceType>(this.implantace_gen);
  else
    throw new Exception("Invalid action kind: " + action.ActionKind);
}
else if (path.Length == "implantace_el".Length && path[0]=='i' && path[1]=='m' && path[2]=='p' && path[3]=='l' && path[4]=='a' && path[5]=='n' && path[6]=='t' && path[7]=='a' && path[8]=='c' && path[9]=='e' && path[10]=='_' && path[11]=='e' && path[12]=='l')
{
  if (action.ActionKind == "delete")
    this.implantace_el = null;
  else if (action.ActionKind == "set")
    this.implantace_el = action.GetValue<elimplantaceType>();
  else if (action.ActionKind == "update")
    action.ChildBlocks.ApplyChanges<elimplantaceType>(this.implantace_el);
  else
    throw new Exception("Invalid action kind: " + action.ActionKind);
}
else if (path.Length == "explantace_gen".Length && path[0]=='e' && path[1]=='x' && path[2]=='p' && path[3]=='l' && path[4]=='a' && path[5]=='n' && path[6]=='t' && path[7]=='a' && path[8]=='c' && path[9]=='e' && path[10]=='_' && path[11]=='g' && path[12]=='e' && path[13]=='n')
{
  if (action.ActionKind == "delete")
    this.explantace_gen = null;
  else if (action.ActionKind == "set")
    this.explantace_gen = action.GetValue<genexplantaceType>();
  else if (action.ActionKind == "update")
    action.ChildBlocks.ApplyChanges<genexplantaceType>(this.explantace_gen);
  else
    throw new Exception("Invalid action kind: " + action.ActionKind);
}
else if (path.Length == "explantace_el".Length && path[0]=='e' && path[1]=='x' && path[2]=='p' && path[3]=='l' && path[4]=='a' && path[5]=='n' && path[6]=='t' && path[7]=='a' && path[8]=='c' && path[9]=='e' && path[10]=='_' && path[11]=='e' && path[12]=='l')
{
  if (action.ActionKind == "delete")
    this.explantace_el = null;
  else if (action.ActionKind == "set")
    this.explantace_el = action.GetValue<elexplantaceType>();
  else if (action.ActionKind == "update")
    action.ChildBlocks.ApplyChanges<elexplantaceType>(this.explantace_el);
  else
    throw new Exception("Invalid action kind: " + action.ActionKind);
}
    }
    
    #region IVersioned Members

    /// <summary>
    /// Untyped entry point. A non-generatoryType argument fails the cast with InvalidCastException,
    /// while null passes through as null.
    /// </summary>
    public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion){
      return this.GetActions(ctx, (generatoryType)newVersion);
    }
  
    public List<DocumentAction> GetActions(ActionsContext ctx, generatoryType newVersion){
      var res = new List<DocumentAction>();
    
      generatoryType oldVersion = this;
      
      // A null newVersion is treated as creation. A create action is added for this object, then a
      // blank instance without defaults is diffed against this one. As a result, every non-null
      // child comes out as an update from null.
      if (newVersion == null) {
        oldVersion = new generatoryType(false);
        newVersion = this;
        res.AddCreateAction(this);
        res.AddRange(oldVersion.GetActions(ctx, newVersion));
        return res;
      }

      // A child is compared only if at least one side has it, so a child absent from both versions
      // produces no action. AddObjectUpdate receives the field name used as the path in
      // ProcessDocumentAction.
      if (oldVersion.klinika_gen != null || newVersion.klinika_gen != null)
        res.AddObjectUpdate(ctx, "klinika_gen", oldVersion.klinika_gen, newVersion.klinika_gen);
      if (oldVersion.predchozi_gen != null || newVersion.predchozi_gen != null)
        res.AddObjectUpdate(ctx, "predchozi_gen", oldVersion.predchozi_gen, newVersion.predchozi_gen);
      if (oldVersion.diagnostika_gen != null || newVersion.diagnostika_gen != null)
        res.AddObjectUpdate(ctx, "diagnostika_gen", oldVersion.diagnostika_gen, newVersion.diagnostika_gen);
      if (oldVersion.vykon_gen != null || newVersion.vykon_gen != null)
        res.AddObjectUpdate(ctx, "vykon_gen", oldVersion.vykon_gen, newVersion.vykon_gen);
      if (oldVersion.implantace_gen != null || newVersion.implantace_gen != null)
        res.AddObjectUpdate(ctx, "implantace_gen", oldVersion.implantace_gen, newVersion.implantace_gen);
      if (oldVersion.implantace_el != null || newVersion.implantace_el != null)
        res.AddObjectUpdate(ctx, "implantace_el", oldVersion.implantace_el, newVersion.implantace_el);
      if (oldVersion.explantace_gen != null || newVersion.explantace_gen != null)
        res.AddObjectUpdate(ctx, "explantace_gen", oldVersion.explantace_gen, newVersion.explantace_gen);
      if (oldVersion.explantace_el != null || newVersion.explantace_el != null)
        res.AddObjectUpdate(ctx, "explantace_el", oldVersion.explantace_el, newVersion.explantace_el);
      
      return res;
    }
    
    #endregion
    
    
    // properties
    
  protected genklinikaType _klinika_gen;
  [XmlElement(ElementName="klinika_gen")]  
  [FieldAttribute(Label="klinika_gen", Description="Anamnéza a klinické charakteristiky pacienta", Optional=true,NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:generatoryType:klinika_gen", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
  [DataMember(Name="klinika_gen")]
  public genklinikaType klinika_gen {
    // Assigning the instance already held returns early, with no event and no parent change. A
    // non-null value gets its __Parent set to this object before PropertyChanged is raised. The
    // other seven properties follow the same pattern.
    get { return this._klinika_gen; }
    set {
      if (object.ReferenceEquals(value, this._klinika_gen)) return;
      this._klinika_gen = value;
      if (value != null) value.__Parent = this;
      NotifyPropertyChanged("klinika_gen");
    }
  }
    
  protected genpredchoziType _predchozi_gen;
  [XmlElement(ElementName="predchozi_gen")]  
  [FieldAttribute(Label="predchozi_gen", Description="Přidružená onemocnění a předchozí výkony", Optional=true,NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:generatoryType:predchozi_gen", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
  [DataMember(Name="predchozi_gen")]
  public genpredchoziType predchozi_gen {
    get { return this._predchozi_gen; }
    set {
      if (object.ReferenceEquals(value, this._predchozi_gen)) return;
      this._predchozi_gen = value;
      if (value != null) value.__Parent = this;
      NotifyPropertyChanged("predchozi_gen");
    }
  }
    
  protected gendiagType _diagnostika_gen;
  [XmlElement(ElementName="diagnostika_gen")]  
  [FieldAttribute(Label="diagnostika_gen", Description="Diagnostika EKG a vyšetření levé komory (LK)", Optional=true,NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:generatoryType:diagnostika_gen", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
  [DataMember(Name="diagnostika_gen")]
  public gendiagType diagnostika_gen {
    get { return this._diagnostika_gen; }
    set {
      if (object.ReferenceEquals(value, this._diagnostika_gen)) return;
      this._diagnostika_gen = value;
      if (value != null) value.__Parent = this;
      NotifyPropertyChanged("diagnostika_gen");
    }
  }
    
  protected genvykonType _vykon_gen;
  [XmlElement(ElementName="vykon_gen")]  
  [FieldAttribute(Label="vykon_gen", Description="Popis vykonu implantace/explantace", Optional=true,NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:generatoryType:vykon_gen", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
  [DataMember(Name="vykon_gen")]
  public genvykonType vykon_gen {
    get { return this._vykon_gen; }
    set {
      if (object.ReferenceEquals(value, this._vykon_gen)) return;
      this._vykon_gen = value;
      if (value != null) value.__Parent = this;
      NotifyPropertyChanged("vykon_gen");
    }
  }
    
  protected genimplantaceType _implantace_gen;
  [XmlElement(ElementName="implantace_gen")]  
  [FieldAttribute(Label="implantace_gen", Description="Implantace generátoru", Optional=true,NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:generatoryType:implantace_gen", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
  [DataMember(Name="implantace_gen")]
  public genimplantaceType implantace_gen {
    get { return this._implantace_gen; }
    set {
      if (object.ReferenceEquals(value, this._implantace_gen)) return;
      this._implantace_gen = value;
      if (value != null) value.__Parent = this;
      NotifyPropertyChanged("implantace_gen");
    }
  }
    
  protected elimplantaceType _implantace_el;
  [XmlElement(ElementName="implantace_el")]  
  [FieldAttribute(Label="implantace_el", Description="Implantace elektrody (max 3 elektrody)", Optional=true,NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:generatoryType:implantace_el", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
  [DataMember(Name="implantace_el")]
  public elimplantaceType implantace_el {
    get { return this._implantace_el; }
    set {
      if (object.ReferenceEquals(value, this._implantace_el)) return;
      this._implantace_el = value;
      if (value != null) value.__Parent = this;
      NotifyPropertyChanged("implantace_el");
    }
  }
    
  protected genexplantaceType _explantace_gen;
  [XmlElement(ElementName="explantace_gen")]  
  [FieldAttribute(Label="explantace_gen", Description="Explantace generátoru ", Optional=true,NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:generatoryType:explantace_gen", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
  [DataMember(Name="explantace_gen")]
  public genexplantaceType explantace_gen {
    get { return this._explantace_gen; }
    set {
      if (object.ReferenceEquals(value, this._explantace_gen)) return;
      this._explantace_gen = value;
      if (value != null) value.__Parent = this;
      NotifyPropertyChanged("explantace_gen");
    }
  }
    
  protected elexplantaceType _explantace_el;
  [XmlElement(ElementName="explantace_el")]  
  [FieldAttribute(Label="explantace_el", Description="Explantace/extrakce elektrody (popis max 5 elektrod)", Optional=true,NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:generatoryType:explantace_el", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
  [DataMember(Name="explantace_el")]
  public elexplantaceType explantace_el {
    get { return this._explantace_el; }
    set {
      if (object.ReferenceEquals(value, this._explantace_el)) return;
      this._explantace_el = value;
      if (value != null) value.__Parent = this;
      NotifyPropertyChanged("explantace_el");
    }
  }
    
  /// <summary>
  /// Excluded from XML serialization, and Serialize does not write it either, so parent links exist
  /// only in memory. They are rebuilt by the setters when an object is parsed or copied.
  /// </summary>
  [NotMapped]
  [XmlElement(ElementName="__Parent")]
  [XmlIgnore()]
  [FieldAttribute(Required=true, Optional=false,NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:generatoryType:__Parent")]
  [DataMember(Name="__Parent")]
  public object __Parent {
    get { return this.__parent; }
    set { this.__parent = value; }
  }
    
    #region ICloneable Members
    
    /// <summary>
    /// If dest is already in ctx.DestInstances, it is returned at once. This way each destination
    /// is filled only once even when it is reached again through a shared or circular reference.
    /// Each non-null child is copied into the instance that ctx supplies for it, and null children
    /// are cleared on dest. AfterCopy runs only after all children are done.
    /// </summary>
    public generatoryType CopyTo(generatoryType dest, MappingContext ctx){
      if(!ctx.DestInstances.Add(dest))
        return dest;
      if(klinika_gen != null)
        dest.klinika_gen = klinika_gen.CopyTo(ctx.GetInstance<genklinikaType>(klinika_gen), ctx);
      else
        dest.klinika_gen = null;
      if(predchozi_gen != null)
        dest.predchozi_gen = predchozi_gen.CopyTo(ctx.GetInstance<genpredchoziType>(predchozi_gen), ctx);
      else
        dest.predchozi_gen = null;
      if(diagnostika_gen != null)
        dest.diagnostika_gen = diagnostika_gen.CopyTo(ctx.GetInstance<gendiagType>(diagnostika_gen), ctx);
      else
        dest.diagnostika_gen = null;
      if(vykon_gen != null)
        dest.vykon_gen = vykon_gen.CopyTo(ctx.GetInstance<genvykonType>(vykon_gen), ctx);
      else
        dest.vykon_gen = null;
      if(implantace_gen != null)
        dest.implantace_gen = implantace_gen.CopyTo(ctx.GetInstance<genimplantaceType>(implantace_gen), ctx);
      else
        dest.implantace_gen = null;
      if(implantace_el != null)
        dest.implantace_el = implantace_el.CopyTo(ctx.GetInstance<elimplantaceType>(implantace_el), ctx);
      else
        dest.implantace_el = null;
      if(explantace_gen != null)
        dest.explantace_gen = explantace_gen.CopyTo(ctx.GetInstance<genexplantaceType>(explantace_gen), ctx);
      else
        dest.explantace_gen = null;
      if(explantace_el != null)
        dest.explantace_el = explantace_el.CopyTo(ctx.GetInstance<elexplantaceType>(explantace_el), ctx);
      else
        dest.explantace_el = null;
        
      ctx.AfterCopy(this, dest);
      return dest;
    }
    
    /// <summary>
    /// Copies into a new instance with defaults, using a fresh MappingContext, so no visited state
    /// is carried over from other copies.
    /// </summary>
    public object Clone(){
      return CopyTo(new generatoryType(), new MappingContext());
    }
    
    /// <summary>
    /// Returns dest untouched, because this type has no simple-valued fields of its own to copy.
    /// </summary>
    public generatoryType CopyToAtomic(generatoryType dest){
      return dest;
      
    }
    
    #endregion
    
    
    
    /// <summary>
    /// string.Concat of a single object gives "" for null and the object's ToString otherwise.
    /// Empty entries are dropped and the rest are joined with ", ". For example, if only vykon_gen
    /// and explantace_el are set, their two strings are joined with one comma.
    /// </summary>
    public override string ToString(){
      var strings = new string[]{
  string.Concat(klinika_gen),
  string.Concat(predchozi_gen),
  string.Concat(diagnostika_gen),
  string.Concat(vykon_gen),
  string.Concat(implantace_gen),
  string.Concat(implantace_el),
  string.Concat(explantace_gen),
  string.Concat(explantace_el)
};
      return strings.Where(o => o != "").Join(", ");
    }
    
    // ITree 
    public virtual Node ToNode (Node _n = null, INodeMap ctx = null)
    {
    	// A context is created when none is given, so a top-level call needs no arguments. Nested
    	// calls pass the same ctx down so that objects are shared across the whole tree.
    	if (ctx == null)
    		ctx = new MappingContextBase();
    	
    	if (_n == null) 
    		_n = new Node { Name = "generatoryType" };
    	
    	Node typeNode;
    	// If ctx already holds a node for this object, its children are copied into _n and
    	// returned without recursing. This stops endless recursion on circular references.
    	if (ctx.TryGetNode (this, out typeNode)) {
    		_n.AddChildrenFromTypeNode (typeNode);
    		return _n;
    	}
    	
    	// The node is registered before the children are visited, so a child that leads back to
    	// this object finds it through TryGetNode.
    	ctx.AddNode (this, _n);
    	
// Only non-null children get a node. MinOccurs 0 and MaxOccurs 1 mark each one as an optional
// single element, and each child fills its own node using the same ctx.
if (this.klinika_gen != null) {
	_n.Add (
		this.klinika_gen.ToNode (new Node {
			Name = "klinika_gen",
			Label = "klinika_gen",
			Description = "Anamnéza a klinické charakteristiky pacienta",
			ValueObj = this.klinika_gen,
			MinOccurs = 0,
			MaxOccurs = 1
	}, ctx));
}
if (this.predchozi_gen != null) {
	_n.Add (
		this.predchozi_gen.ToNode (new Node {
			Name = "predchozi_gen",
			Label = "predchozi_gen",
			Description = "Přidružená onemocnění a předchozí výkony",
			ValueObj = this.predchozi_gen,
			MinOccurs = 0,
			MaxOccurs = 1
	}, ctx));
}
if (this.diagnostika_gen != null) {
	_n.Add (
		this.diagnostika_gen.ToNode (new Node {
			Name = "diagnostika_gen",
			Label = "diagnostika_gen",
			Description = "Diagnostika EKG a vyšetření levé komory (LK)",
			ValueObj = this.diagnostika_gen,
			MinOccurs = 0,
			MaxOccurs = 1
	}, ctx));
}
if (this.vykon_gen != null) {
	_n.Add (
		this.vykon_gen.ToNode (new Node {
			Name = "vykon_gen",
			Label = "vykon_gen",
			Description = "Popis vykonu implantace/explantace",
			ValueObj = this.vykon_gen,
			MinOccurs = 0,
			MaxOccurs = 1
	}, ctx));
}
if (this.implantace_gen != null) {
	_n.Add (
		this.implantace_gen.ToNode (new Node {
			Name = "implantace_gen",
			Label = "implantace_gen",
			Description = "Implantace generátoru",
			ValueObj = this.implantace_gen,
			MinOccurs = 0,
			MaxOccurs = 1
	}, ctx));
}
if (this.implantace_el != null) {
	_n.Add (
		this.implantace_el.ToNode (new Node {
			Name = "implantace_el",
			Label = "implantace_el",
			Description = "Implantace elektrody (max 3 elektrody)",
			ValueObj = this.implantace_el,
			MinOccurs = 0,
			MaxOccurs = 1
	}, ctx));
}
if (this.explantace_gen != null) {
	_n.Add (
		this.explantace_gen.ToNode (new Node {
			Name = "explantace_gen",
			Label = "explantace_gen",
			Description = "Explantace generátoru",
			ValueObj = this.explantace_gen,
			MinOccurs = 0,
			MaxOccurs = 1
	}, ctx));
}
if (this.explantace_el != null) {
	_n.Add (
		this.explantace_el.ToNode (new Node {
			Name = "explantace_el",
			Label = "explantace_el",
			Description = "Explantace/extrakce elektrody (popis max 5 elektrod)",
			ValueObj = this.explantace_el,
			MinOccurs = 0,
			MaxOccurs = 1
	}, ctx));
}
    	// Set after all children are added. A node reused through TryGetNode above keeps the
    	// ValueObj of the _n passed in.
    	_n.ValueObj = this;
    	
    	return _n;
    }
    
}}
