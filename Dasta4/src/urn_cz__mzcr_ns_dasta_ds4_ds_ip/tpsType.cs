/*
 * Represents an XML element in the urn:cz-mzcr:ns:dasta:ds4:ds_ip namespace whose content is one
 * choice among four child elements: tps_z, tps_o, tps_a and tps_v. It carries that content through
 * XML reading and writing, schema validation, version diffing, deep copying and display-tree
 * building. The outer tpsType holds at most one nested __choiceType_0 through the _choice_0
 * property, whose setter links the child back through __Parent and raises change notification.
 * Deserialize walks an XmlReaderEx over the element and hands problems to the reader through
 * AddException instead of throwing. GetActions produces actions keyed by member name, and
 * ProcessDocumentAction applies an action with such a key back onto an instance. CopyTo and ToNode
 * both take a context that records already visited objects.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip
{
  using obvaRel;
  using obvaRel.Util;
  using obvaRel.Xsd;
  using obvaRel.Xsd.https___ezprava_net_xsd;
  using https___ezprava_net_xsd = obvaRel.Xsd.https___ezprava_net_xsd;
  using System;
  using System.Xml;
  using System.Xml.Serialization;
  using System.Xml.Schema;
  using System.Collections.Generic;
  using System.Runtime.Serialization;
  using System.Linq;
  using System.Numerics;
  using System.ComponentModel;
  using System.ComponentModel.DataAnnotations;
  using ValidationContext = obvaRel.Xsd.ValidationContext;
  using System.ComponentModel.DataAnnotations.Schema;
  using System.Diagnostics;
  
  
  /// <summary>
  /// The element type itself; its only schema content is the optional _choice_0, and every
  /// operation below delegates the real work to that nested choice object.
  /// </summary>
  [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_ip", Name="tpsType")]
  [Field(NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:tpsType", XsdFile="C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd")]
  public class tpsType : INativeSerializable, IValidatable, IVersioned<tpsType>, IProcessActions, ITree, INotifyPropertyChanged, ICloneable {
    
    /// <summary>
    /// Backing delegate for PropertyChanged; it is replaced only through the CompareExchange loops
    /// below, and NotifyPropertyChanged reads it to raise events.
    /// </summary>
    private PropertyChangedEventHandler _propertyChanged;
    
    /// <summary>
    /// Stays null until the AccessControl getter first runs.
    /// </summary>
    private https___ezprava_net_xsd.AccessControl _AccessControl;
    
    private https___ezprava_net_xsd.AccessControl _AccessControlPrev;
    
    /// <summary>
    /// Backing field for _choice_0; writing it directly skips the parent link and the change
    /// notification that the property setter provides.
    /// </summary>
    protected __choiceType_0 __choice_0;
    
    private https___ezprava_net_xsd.BlockType _block;
    
    /// <summary>
    /// Untyped back-reference exposed through __Parent.
    /// </summary>
    private Object _parent;
    
    /// <summary>
    /// Runs InitDefaults; Deserialize and Clone build their instances this way.
    /// </summary>
    public tpsType() {
      InitDefaults();
    }
    
    /// <summary>
    /// Passing false skips InitDefaults; GetActions uses this to get a blank baseline to diff
    /// against.
    /// </summary>
    public tpsType(bool initDefaults) {
      if (initDefaults) {
        InitDefaults();
      }
    }
    
    /// <summary>
    /// Empty hook; a derived type may override it to fill default values.
    /// </summary>
    public virtual void InitDefaults() {
    }
    
    public event PropertyChangedEventHandler PropertyChanged {
      // Lock-free subscribe: combine the handler with the list read last time, and publish it only
      // if no other thread changed the field in between; otherwise retry with the newer list.
      add {
        PropertyChangedEventHandler handler = _propertyChanged;
        PropertyChangedEventHandler assumed;
        do {
          assumed = handler;
          PropertyChangedEventHandler combined = ((PropertyChangedEventHandler)(System.Delegate.Combine(assumed, value)));
          handler = System.Threading.Interlocked.CompareExchange(ref _propertyChanged, combined, assumed);
        }
        while ((handler != assumed));
      }
      // Same retry loop for unsubscribe; removing a handler that is not subscribed leaves the list
      // as it was.
      remove {
        PropertyChangedEventHandler handler = _propertyChanged;
        PropertyChangedEventHandler assumed;
        do {
          assumed = handler;
          PropertyChangedEventHandler combined = ((PropertyChangedEventHandler)(System.Delegate.Remove(assumed, value)));
          handler = System.Threading.Interlocked.CompareExchange(ref _propertyChanged, combined, assumed);
        }
        while ((handler != assumed));
      }
    }
    
    /// <summary>
    /// Any exception thrown by a subscriber is caught and written to Trace, so a failing handler
    /// cannot abort the property setter that called this method.
    /// </summary>
    protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName()] string propertyName = "") {
      try {
        if ((_propertyChanged != null)) {
          _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
      }
      catch (Exception ex) {
        System.Diagnostics.Trace.WriteLine(ex.ToString());
      }
      // Sits outside the try block, so the tree listener is told about the change even when an
      // event handler threw.
      obvaRel.Xsd.TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs(propertyName));
    }
    
    /// <summary>
    /// Writes only the content (the chosen alternative) and no element of its own; the caller
    /// provides the surrounding element, as SerializeAsElement does.
    /// </summary>
    public virtual void Serialize(XmlWriter xw) {
      obvaRel.Util.XmlUtil.WriteOpaqueSerializableElement(xw, _choice_0);
    }
    
    /// <summary>
    /// Wraps the content in a tpsType element in the ds_ip namespace.
    /// </summary>
    public virtual void SerializeAsElement(XmlWriter xw) {
      xw.WriteStartElement("tpsType", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
      Serialize(xw);
      xw.WriteEndElement();
    }
    
    /// <summary>
    /// Expects the reader on the element's start tag and leaves it on the node after the element's
    /// end tag; problems go to xr.AddException, and parsing goes on.
    /// </summary>
    public static tpsType Deserialize(XmlReaderEx xr) {
      // Only the first attribute is inspected; namespace declarations and xsi attributes are
      // accepted, and any other attribute is reported.
      if (xr.MoveToFirstAttribute()) {
        if (((xr.NamespaceURI != "http://www.w3.org/2000/xmlns/") 
              && (xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance"))) {
          xr.AddException(new UnexpectedAttributeException(xr) {
                XsdPath = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd", 
                XsdLineNr = 1144});
        }
      }
      // Created before reading so that ObjectParsingStart and ObjectParsingEnd receive the same
      // instance.
      tpsType objectValue = new tpsType();
      // Moves back from the attribute to the element, so that IsEmptyElement and Depth refer to
      // the start tag.
      xr.MoveToElement();
      if (!xr.IsEmptyElement) {
        // The start tag and end tag share this depth and children lie deeper. For example, a start
        // tag at depth 3 has children at depth 4, and the skip loop below stops on the end tag at
        // depth 3.
        int inbrace = xr.Depth;
        xr.ObjectParsingStart(objectValue);
        // Steps onto the first child node.
        xr.Read();
        // The choice is optional; if the first child matches none of the four alternatives,
        // _choice_0 stays null and the end-tag check below reports that child.
        if (__choiceType_0.CanDeserialize(xr, null, null)) {
          objectValue._choice_0 = __choiceType_0.Deserialize(xr);
        }
        // After the choice the reader must be on this element's end tag; a second alternative or
        // an unknown element is reported here.
        if ((xr.NodeType != XmlNodeType.EndElement)) {
          xr.AddException(new UnexpectedNodeException(xr) {
                XsdPath = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd", 
                XsdLineNr = 1144});
          // Skips the rest of the content until the reader is back at the start tag's depth, which
          // is this element's end tag.
          while ((xr.Read() && (xr.Depth != inbrace))) {
          }
        }
      }
      else {
        // An empty element has no content, but it still gets the same parsing start/end pair.
        xr.ObjectParsingStart(objectValue);
      }
      // Moves past the end tag, or past the empty element, so that the caller continues at the
      // next sibling.
      xr.Read();
      xr.ObjectParsingEnd(objectValue);
      return objectValue;
    }
    
    /// <summary>
    /// Exact match on namespace, local name and node kind; the caller supplies the names, because
    /// the element name comes from whatever refers to this type.
    /// </summary>
    public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
      return (xr.NamespaceURI == ns) 
            && (xr.LocalName == localName) 
            && (xr.NodeType == XmlNodeType.Element);
    }
    
    /// <summary>
    /// When calledFromDerived is true, the OnBeforeValidate and Validate context hooks are skipped
    /// and left to the caller. The path is passed unchanged to the choice, which has no XML element
    /// of its own.
    /// </summary>
    public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
      if (calledFromDerived==false) {
        ctx.OnBeforeValidate(this, path, anonymous);
      }
      Validate_choice_0(ctx, path);
      if (calledFromDerived==false) {
        ctx.Validate(this, path, anonymous);
      }
    }
    
    /// <summary>
    /// Passes index 0, so the choice appends "[1]" to its child's path segment.
    /// </summary>
    public void Validate_choice_0(ValidationContext ctx, string path = null) {
      if (_choice_0!=null) {
        _choice_0.Validate(ctx, path, true, false, 0);
      }
    }
    
    /// <summary>
    /// Plain storage with no XML mapping and no change notification.
    /// </summary>
    [XmlIgnore()]
    [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
    public https___ezprava_net_xsd.BlockType Block {
      get {
        return _block;
      }
      set {
        _block = value;
      }
    }
    
    /// <summary>
    /// The getter creates the object on first read, so it never returns null; there is no setter,
    /// and callers change the returned object.
    /// </summary>
    [XmlIgnore()]
    [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
    public https___ezprava_net_xsd.AccessControl AccessControl {
      get {
        if ((_AccessControl==null)) {
          _AccessControl = new https___ezprava_net_xsd.AccessControl();
        }
        return _AccessControl;
      }
    }
    
    /// <summary>
    /// Same lazy pattern, holding a separate instance from AccessControl.
    /// </summary>
    [XmlIgnore()]
    [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
    public https___ezprava_net_xsd.AccessControl AccessControlPrev {
      get {
        if ((_AccessControlPrev==null)) {
          _AccessControlPrev = new https___ezprava_net_xsd.AccessControl();
        }
        return _AccessControlPrev;
      }
    }
    
    /// <summary>
    /// Applies one action whose Path names a member. Only the exact name "_choice_0" is recognised,
    /// compared character by character. Any other path is ignored without error, and so is a null
    /// path, which is treated as empty.
    /// </summary>
    public void ProcessDocumentAction(https___ezprava_net_xsd.DocumentActionType action) {
      string path = (action.Path??"");
      if (((((((((((path.Length == 9) 
                  && (path[0] == '_')) 
                  && (path[1] == 'c')) 
                  && (path[2] == 'h')) 
                  && (path[3] == 'o')) 
                  && (path[4] == 'i')) 
                  && (path[5] == 'c')) 
                  && (path[6] == 'e')) 
                  && (path[7] == '_')) 
                  && (path[8] == '0'))) {
        // Goes through the setter, so a notification fires when the old value was non-null.
        if ((action.ActionKind == "delete")) {
          _choice_0 = null;
        }
        else {
          if ((action.ActionKind == "set")) {
            // Replaces the choice with the value the action carries; the setter links it back to
            // this instance.
            _choice_0 = obvaRel.Xsd.UtilIVersioned.GetValue<__choiceType_0>(action);
          }
          else {
            if ((action.ActionKind == "update")) {
              // Changes the existing choice object in place, so this setter raises no
              // notification.
              obvaRel.Xsd.UtilIVersioned.ApplyChanges<__choiceType_0>(action.ChildBlocks, _choice_0);
            }
            else {
              // An unknown kind throws only once the path has matched.
              throw new Exception(("Invalid action kind: " + action.ActionKind));
            }
          }
        }
      }
    }
    
    /// <summary>
    /// The cast throws InvalidCastException for an object of another type; null passes through and
    /// selects the create case.
    /// </summary>
    public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
      return GetActions(ctx, ((tpsType)(newVersion)));
    }
    
    /// <summary>
    /// Diffs this instance, as the previous version, against newVersion and returns the actions
    /// that turn one into the other.
    /// </summary>
    public List<DocumentAction> GetActions(ActionsContext ctx, tpsType newVersion) {
      List<DocumentAction> actions = new List<DocumentAction>();
      tpsType prevVersion = this;
      // A null newVersion means this instance should be described as newly created.
      if ((newVersion==null)) {
        // The blank baseline makes every non-null member of this instance show up as an update
        // from null. For example, with _choice_0 set the result is a create action followed by an
        // update for "_choice_0". The recursive call has a non-null newVersion, so it ends in the
        // else branch.
        prevVersion = new tpsType(false);
        newVersion = this;
        obvaRel.Xsd.UtilIVersioned.AddCreateAction(actions, this);
        actions.AddRange(prevVersion.GetActions(ctx, newVersion));
        return actions;
      }
      else {
        // When both sides are null nothing is emitted; otherwise AddObjectUpdate receives both
        // values.
        if (((prevVersion._choice_0!=null) 
              || (newVersion._choice_0!=null))) {
          obvaRel.Xsd.UtilIVersioned.AddObjectUpdate<__choiceType_0>(actions, ctx, "_choice_0", prevVersion._choice_0, newVersion._choice_0);
        }
        return actions;
      }
    }
    
    /// <summary>
    /// The setter compares references, so assigning the same instance does nothing. A new non-null
    /// value gets this instance as its __Parent, and the previous value's __Parent is left
    /// untouched.
    /// </summary>
    [XmlElement(ElementName="_choice_0")]
    [Field(Label="_choice_0", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:tpsType:_choice_0", XsdFile="C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd")]
    [System.Runtime.Serialization.DataMemberAttribute(Name="_choice_0")]
    public __choiceType_0 _choice_0 {
      get {
        return __choice_0;
      }
      set {
        if ((value != __choice_0)) {
          __choice_0 = value;
          if ((value != null)) {
            value.__Parent = this;
          }
          NotifyPropertyChanged("_choice_0");
        }
      }
    }
    
    /// <summary>
    /// XmlIgnore keeps this back-reference out of XmlSerializer output.
    /// </summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name="__Parent")]
    [XmlIgnore()]
    [XmlElement(ElementName="__Parent")]
    [Field(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:tpsType:__Parent")]
    [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
    public Object __Parent {
      get {
        return _parent;
      }
      set {
        _parent = value;
      }
    }
    
    /// <summary>
    /// Copies this instance's content into dest, using ctx to map source objects to destination
    /// objects.
    /// </summary>
    public tpsType CopyTo(tpsType dest, MappingContext ctx) {
      // If Add reports dest as already present, dest is already being filled; returning it at once
      // stops endless recursion on cyclic or shared graphs.
      if ((ctx.DestInstances.Add(dest)==false)) {
        return dest;
      }
      if (_choice_0 != null) {
        // ctx supplies the destination object for this source child, and the child's own CopyTo
        // fills it.
        dest._choice_0 = _choice_0.CopyTo(ctx.GetInstance<__choiceType_0>(_choice_0), ctx);
      }
      else {
        // An explicit null clears whatever dest held before.
        dest._choice_0 = null;
      }
      ctx.AfterCopy(this, dest);
      return dest;
    }
    
    /// <summary>
    /// A fresh context on each call gives a deep copy that shares no tracking state with other
    /// copies.
    /// </summary>
    public object Clone() {
      return this.CopyTo(new tpsType(), new MappingContext());
    }
    
    /// <summary>
    /// Copies nothing and returns dest unchanged.
    /// </summary>
    public tpsType CopyToAtomic(tpsType dest) {
      return dest;
    }
    
    /// <summary>
    /// Adding "" turns a null choice, or a choice whose ToString returns null, into "", and the
    /// filter then drops it. An empty instance therefore yields "".
    /// </summary>
    public override string ToString() {
      string[] strings = new string[] {
          (_choice_0 + "")};
      return obvaRel.Util.LinqUtil.Join(strings.Where(o => (o != "")), ", ");
    }
    
    /// <summary>
    /// Builds a display-tree node for this instance and its choice, reusing ctx to detect objects
    /// already turned into nodes.
    /// </summary>
    public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
      if (ctx==null) {
        ctx = new obvaRel.Util.MappingContextBase();
      }
      if (_n == null) {
        _n = new Node();
        _n.Name = "tpsType";
      }
      Node typeNode = default(Node);
      // An object already visited is only referenced through TypeNode and is not expanded again,
      // which ends recursion on cycles.
      if (ctx.TryGetNode(this, out typeNode)) {
        _n.TypeNode = typeNode;
        return _n;
      }
      // Registered before the children are built, so a cycle that leads back here is caught by
      // TryGetNode.
      ctx.AddNode(this, _n);
      if ((_choice_0 != null)) {
        // The choice's ToNode may return a different node from the one passed in (that of its set
        // alternative), and the returned node is the one added here.
        _n.Add(((Node)(((ITree)(_choice_0)).ToNode(new Node() {
                    Name = "_choice_0", Label = "_choice_0", ValueObj = _choice_0, MinOccurs = 0, MaxOccurs = 1}, ctx))));
      }
      // ValueObj is set after the children here, whereas the choice sets it before descending.
      _n.ValueObj = this;
      return _n;
    }
    
    /// <summary>
    /// Holds the four alternatives of the schema choice. The setters do not clear the other
    /// alternatives, so several can be non-null in memory at once. GetValue, ToString, Validate and
    /// ToNode use the first non-null one in the order z, o, a, v, while Serialize, CopyTo and
    /// GetActions handle all four.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_ip", Name="_choice_0")]
    [Field(NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:tpsType:_choice_0", XsdFile="C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd")]
    public class __choiceType_0 : INativeSerializable, IValidatable, IVersioned<__choiceType_0>, IProcessActions, ITree, INotifyPropertyChanged, ICloneable, IChoice {
      
      private PropertyChangedEventHandler _propertyChanged;
      
      private https___ezprava_net_xsd.AccessControl _AccessControl;
      
      private https___ezprava_net_xsd.AccessControl _AccessControlPrev;
      
      /// <summary>
      /// Backing fields for the alternatives; writing them directly skips the parent link and the
      /// notification.
      /// </summary>
      protected tps_zType _tps_z;
      
      protected tps_oType _tps_o;
      
      protected tps_aType _tps_a;
      
      protected tps_vType _tps_v;
      
      private https___ezprava_net_xsd.BlockType _block;
      
      private Object _parent;
      
      /// <summary>
      /// Same lock-free subscribe and unsubscribe loops as the outer type.
      /// </summary>
      public event PropertyChangedEventHandler PropertyChanged {
        add {
          PropertyChangedEventHandler handler = _propertyChanged;
          PropertyChangedEventHandler assumed;
          do {
            assumed = handler;
            PropertyChangedEventHandler combined = ((PropertyChangedEventHandler)(System.Delegate.Combine(assumed, value)));
            handler = System.Threading.Interlocked.CompareExchange(ref _propertyChanged, combined, assumed);
          }
          while ((handler != assumed));
        }
        remove {
          PropertyChangedEventHandler handler = _propertyChanged;
          PropertyChangedEventHandler assumed;
          do {
            assumed = handler;
            PropertyChangedEventHandler combined = ((PropertyChangedEventHandler)(System.Delegate.Remove(assumed, value)));
            handler = System.Threading.Interlocked.CompareExchange(ref _propertyChanged, combined, assumed);
          }
          while ((handler != assumed));
        }
      }
      
      /// <summary>
      /// Handler exceptions are caught and traced, and the tree listener is notified regardless, as
      /// in the outer type.
      /// </summary>
      protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName()] string propertyName = "") {
        try {
          if ((_propertyChanged != null)) {
            _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
          }
        }
        catch (Exception ex) {
          System.Diagnostics.Trace.WriteLine(ex.ToString());
        }
        obvaRel.Xsd.TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs(propertyName));
      }
      
      /// <summary>
      /// Writes each alternative as its own element in the fixed order z, o, a, v; the choice adds
      /// no wrapper of its own here.
      /// </summary>
      public virtual void Serialize(XmlWriter xw) {
        obvaRel.Util.XmlUtil.WriteSerializableElement(xw, tps_z, "tps_z", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
        obvaRel.Util.XmlUtil.WriteSerializableElement(xw, tps_o, "tps_o", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
        obvaRel.Util.XmlUtil.WriteSerializableElement(xw, tps_a, "tps_a", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
        obvaRel.Util.XmlUtil.WriteSerializableElement(xw, tps_v, "tps_v", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
      }
      
      /// <summary>
      /// Adds a "_choice_0" wrapper, for writing the choice on its own.
      /// </summary>
      public virtual void SerializeAsElement(XmlWriter xw) {
        xw.WriteStartElement("_choice_0", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
        Serialize(xw);
        xw.WriteEndElement();
      }
      
      /// <summary>
      /// Expects the reader on the first child element inside the outer tpsType. It tries z, o, a
      /// and v in turn and reads at most one alternative; an empty choice is returned when none
      /// matches.
      /// </summary>
      public static __choiceType_0 Deserialize(XmlReaderEx xr) {
        __choiceType_0 objectValue = new __choiceType_0();
        xr.MoveToElement();
        xr.ObjectParsingStart(objectValue);
        if (tps_zType.CanDeserialize(xr, "tps_z", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) {
          objectValue.tps_z = tps_zType.Deserialize(xr);
        }
        // A non-null result ends the search, so a following sibling alternative is left unread for
        // the outer end-tag check to report.
        if ((objectValue.tps_z != null)) {
        }
        else {
          if (tps_oType.CanDeserialize(xr, "tps_o", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) {
            objectValue.tps_o = tps_oType.Deserialize(xr);
          }
          if ((objectValue.tps_o != null)) {
          }
          else {
            if (tps_aType.CanDeserialize(xr, "tps_a", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) {
              objectValue.tps_a = tps_aType.Deserialize(xr);
            }
            if ((objectValue.tps_a != null)) {
            }
            else {
              if (tps_vType.CanDeserialize(xr, "tps_v", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) {
                objectValue.tps_v = tps_vType.Deserialize(xr);
              }
              if ((objectValue.tps_v != null)) {
              }
            }
          }
        }
        xr.ObjectParsingEnd(objectValue);
        return objectValue;
      }
      
      /// <summary>
      /// True when the current node starts any of the four alternative elements; the localName and
      /// ns arguments are not used, because the alternative names are fixed here.
      /// </summary>
      public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
        if ((((tps_zType.CanDeserialize(xr, "tps_z", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") 
                    || tps_oType.CanDeserialize(xr, "tps_o", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) 
                    || tps_aType.CanDeserialize(xr, "tps_a", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) 
                    || tps_vType.CanDeserialize(xr, "tps_v", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))) {
          return true;
        }
        return false;
      }
      
      /// <summary>
      /// Validates only the first non-null alternative in the order z, o, a, v, and reports a
      /// violation when none is set.
      /// </summary>
      public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
        if (calledFromDerived==false) {
          ctx.OnBeforeValidate(this, path, anonymous);
        }
        if ((tps_z != null)) {
          // Example of the path built here: path "p" with index 0 gives
          // "p/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}tps_z[1]". A null path drops the prefix and slash,
          // and a null index drops the brackets.
          tps_z.Validate(ctx, ((path==null ? "" : (path + "/")) 
                      + ("Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}tps_z" 
                      + (index.HasValue 
                      ? ("[" 
                      + ((index.HasValue==false) 
                      ? default(int?) 
                      : (index.Value + 1)) 
                      + "]") 
                      : ""))), false, false, 0);
        }
        else {
          if ((tps_o != null)) {
            tps_o.Validate(ctx, ((path==null ? "" : (path + "/")) 
                        + ("Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}tps_o" 
                        + (index.HasValue 
                        ? ("[" 
                        + ((index.HasValue==false) 
                        ? default(int?) 
                        : (index.Value + 1)) 
                        + "]") 
                        : ""))), false, false, 0);
          }
          else {
            if ((tps_a != null)) {
              tps_a.Validate(ctx, ((path==null ? "" : (path + "/")) 
                          + ("Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}tps_a" 
                          + (index.HasValue 
                          ? ("[" 
                          + ((index.HasValue==false) 
                          ? default(int?) 
                          : (index.Value + 1)) 
                          + "]") 
                          : ""))), false, false, 0);
            }
            else {
              if ((tps_v != null)) {
                tps_v.Validate(ctx, ((path==null ? "" : (path + "/")) 
                            + ("Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}tps_v" 
                            + (index.HasValue 
                            ? ("[" 
                            + ((index.HasValue==false) 
                            ? default(int?) 
                            : (index.Value + 1)) 
                            + "]") 
                            : ""))), false, false, 0);
              }
              else {
                // Reported at the choice's own path, which equals the outer element's path because
                // the choice adds no segment.
                ctx.AddViolation(new SchemaViolation(path, "NonEmptyChoiceRequired", null, null, null) {
                        XsdPath = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd", 
                        XsdLineNr = 1150});
              }
            }
          }
        }
        if (calledFromDerived==false) {
          ctx.Validate(this, path, anonymous);
        }
      }
      
      /// <summary>
      /// Validates tps_z whatever the other alternatives hold; unlike Validate, this path gets no
      /// index suffix.
      /// </summary>
      public void ValidateTps_z(ValidationContext ctx, string path = null) {
        if (tps_z!=null) {
          tps_z.Validate(ctx, ((path==null ? "" : (path + "/")) 
                      + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}tps_z"), false, false, 0);
        }
      }
      
      /// <summary>
      /// Same as ValidateTps_z, for tps_o.
      /// </summary>
      public void ValidateTps_o(ValidationContext ctx, string path = null) {
        if (tps_o!=null) {
          tps_o.Validate(ctx, ((path==null ? "" : (path + "/")) 
                      + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}tps_o"), false, false, 0);
        }
      }
      
      /// <summary>
      /// Same as ValidateTps_z, for tps_a.
      /// </summary>
      public void ValidateTps_a(ValidationContext ctx, string path = null) {
        if (tps_a!=null) {
          tps_a.Validate(ctx, ((path==null ? "" : (path + "/")) 
                      + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}tps_a"), false, false, 0);
        }
      }
      
      /// <summary>
      /// Same as ValidateTps_z, for tps_v.
      /// </summary>
      public void ValidateTps_v(ValidationContext ctx, string path = null) {
        if (tps_v!=null) {
          tps_v.Validate(ctx, ((path==null ? "" : (path + "/")) 
                      + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}tps_v"), false, false, 0);
        }
      }
      
      /// <summary>
      /// Plain storage with no XML mapping and no change notification.
      /// </summary>
      [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
      [XmlIgnore()]
      public https___ezprava_net_xsd.BlockType Block {
        get {
          return _block;
        }
        set {
          _block = value;
        }
      }
      
      /// <summary>
      /// Created on first read, so it is never null.
      /// </summary>
      [XmlIgnore()]
      [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
      public https___ezprava_net_xsd.AccessControl AccessControl {
        get {
          if ((_AccessControl==null)) {
            _AccessControl = new https___ezprava_net_xsd.AccessControl();
          }
          return _AccessControl;
        }
      }
      
      /// <summary>
      /// Same lazy pattern, holding a separate instance.
      /// </summary>
      [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
      [XmlIgnore()]
      public https___ezprava_net_xsd.AccessControl AccessControlPrev {
        get {
          if ((_AccessControlPrev==null)) {
            _AccessControlPrev = new https___ezprava_net_xsd.AccessControl();
          }
          return _AccessControlPrev;
        }
      }
      
      /// <summary>
      /// Dispatches on Path by first requiring the prefix "tps_" and then exactly five characters,
      /// where the fifth character picks the alternative. For example, "tps_a" selects tps_a, while
      /// "tps_ab", "tps_x" and null are ignored without error.
      /// </summary>
      public void ProcessDocumentAction(https___ezprava_net_xsd.DocumentActionType action) {
        string path = (action.Path??"");
        if ((((((path.Length >= 4) 
                    && (path[0] == 't')) 
                    && (path[1] == 'p')) 
                    && (path[2] == 's')) 
                    && (path[3] == '_'))) {
          if (((path.Length == 5) 
                      && (path[4] == 'z'))) {
            // Clears only tps_z; the other alternatives keep their values.
            if ((action.ActionKind == "delete")) {
              tps_z = null;
            }
            else {
              if ((action.ActionKind == "set")) {
                // Setting tps_z does not clear another alternative that is already set.
                tps_z = obvaRel.Xsd.UtilIVersioned.GetValue<tps_zType>(action);
              }
              else {
                if ((action.ActionKind == "update")) {
                  // Changes the existing tps_z object in place.
                  obvaRel.Xsd.UtilIVersioned.ApplyChanges<tps_zType>(action.ChildBlocks, tps_z);
                }
                else {
                  // Any kind other than delete, set or update throws.
                  throw new Exception(("Invalid action kind: " + action.ActionKind));
                }
              }
            }
          }
          else {
            if (((path.Length == 5) 
                        && (path[4] == 'o'))) {
              // Same delete, set and update handling, for tps_o.
              if ((action.ActionKind == "delete")) {
                tps_o = null;
              }
              else {
                if ((action.ActionKind == "set")) {
                  tps_o = obvaRel.Xsd.UtilIVersioned.GetValue<tps_oType>(action);
                }
                else {
                  if ((action.ActionKind == "update")) {
                    obvaRel.Xsd.UtilIVersioned.ApplyChanges<tps_oType>(action.ChildBlocks, tps_o);
                  }
                  else {
                    throw new Exception(("Invalid action kind: " + action.ActionKind));
                  }
                }
              }
            }
            else {
              if (((path.Length == 5) 
                          && (path[4] == 'a'))) {
                // Same handling for tps_a.
                if ((action.ActionKind == "delete")) {
                  tps_a = null;
                }
                else {
                  if ((action.ActionKind == "set")) {
                    tps_a = obvaRel.Xsd.UtilIVersioned.GetValue<tps_aType>(action);
                  }
                  else {
                    if ((action.ActionKind == "update")) {
                      obvaRel.Xsd.UtilIVersioned.ApplyChanges<tps_aType>(action.ChildBlocks, tps_a);
                    }
                    else {
                      throw new Exception(("Invalid action kind: " + action.ActionKind));
                    }
                  }
                }
              }
              else {
                if (((path.Length == 5) 
                            && (path[4] == 'v'))) {
                  // Same handling for tps_v.
                  if ((action.ActionKind == "delete")) {
                    tps_v = null;
                  }
                  else {
                    if ((action.ActionKind == "set")) {
                      tps_v = obvaRel.Xsd.UtilIVersioned.GetValue<tps_vType>(action);
                    }
                    else {
                      if ((action.ActionKind == "update")) {
                        obvaRel.Xsd.UtilIVersioned.ApplyChanges<tps_vType>(action.ChildBlocks, tps_v);
                      }
                      else {
                        throw new Exception(("Invalid action kind: " + action.ActionKind));
                      }
                    }
                  }
                }
              }
            }
          }
        }
      }
      
      /// <summary>
      /// The cast throws InvalidCastException for an object of another type; null selects the
      /// create case.
      /// </summary>
      public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
        return GetActions(ctx, ((__choiceType_0)(newVersion)));
      }
      
      /// <summary>
      /// Diffs all four alternatives independently. When the choice switches from tps_z to tps_o,
      /// both members are passed to AddObjectUpdate.
      /// </summary>
      public List<DocumentAction> GetActions(ActionsContext ctx, __choiceType_0 newVersion) {
        List<DocumentAction> actions = new List<DocumentAction>();
        __choiceType_0 prevVersion = this;
        if ((newVersion==null)) {
          // This type has no InitDefaults, so the parameterless constructor already gives an empty
          // baseline.
          prevVersion = new __choiceType_0();
          newVersion = this;
          obvaRel.Xsd.UtilIVersioned.AddCreateAction(actions, this);
          actions.AddRange(prevVersion.GetActions(ctx, newVersion));
          return actions;
        }
        else {
          // Skipped only when both versions lack this alternative.
          if (((prevVersion.tps_z != null) 
                      || (newVersion.tps_z != null))) {
            obvaRel.Xsd.UtilIVersioned.AddObjectUpdate<tps_zType>(actions, ctx, "tps_z", prevVersion.tps_z, newVersion.tps_z);
          }
          if (((prevVersion.tps_o != null) 
                      || (newVersion.tps_o != null))) {
            obvaRel.Xsd.UtilIVersioned.AddObjectUpdate<tps_oType>(actions, ctx, "tps_o", prevVersion.tps_o, newVersion.tps_o);
          }
          if (((prevVersion.tps_a != null) 
                      || (newVersion.tps_a != null))) {
            obvaRel.Xsd.UtilIVersioned.AddObjectUpdate<tps_aType>(actions, ctx, "tps_a", prevVersion.tps_a, newVersion.tps_a);
          }
          if (((prevVersion.tps_v != null) 
                      || (newVersion.tps_v != null))) {
            obvaRel.Xsd.UtilIVersioned.AddObjectUpdate<tps_vType>(actions, ctx, "tps_v", prevVersion.tps_v, newVersion.tps_v);
          }
          return actions;
        }
      }
      
      /// <summary>
      /// Same setter rule as _choice_0: nothing happens on the same reference, and a new value gets
      /// this choice as its parent. The other alternatives are not cleared.
      /// </summary>
      [XmlElement(ElementName="tps_z")]
      [System.Runtime.Serialization.DataMemberAttribute(Name="tps_z")]
      [Field(Label="tps_z", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:tpsType:_choice_0:tps_z", XsdFile="C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd")]
      public tps_zType tps_z {
        get {
          return _tps_z;
        }
        set {
          if ((value != _tps_z)) {
            _tps_z = value;
            if ((value != null)) {
              value.__Parent = this;
            }
            NotifyPropertyChanged("tps_z");
          }
        }
      }
      
      /// <summary>
      /// Same setter rule, for tps_o.
      /// </summary>
      [XmlElement(ElementName="tps_o")]
      [System.Runtime.Serialization.DataMemberAttribute(Name="tps_o")]
      [Field(Label="tps_o", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:tpsType:_choice_0:tps_o", XsdFile="C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd")]
      public tps_oType tps_o {
        get {
          return _tps_o;
        }
        set {
          if ((value != _tps_o)) {
            _tps_o = value;
            if ((value != null)) {
              value.__Parent = this;
            }
            NotifyPropertyChanged("tps_o");
          }
        }
      }
      
      /// <summary>
      /// Same setter rule, for tps_a.
      /// </summary>
      [XmlElement(ElementName="tps_a")]
      [System.Runtime.Serialization.DataMemberAttribute(Name="tps_a")]
      [Field(Label="tps_a", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:tpsType:_choice_0:tps_a", XsdFile="C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd")]
      public tps_aType tps_a {
        get {
          return _tps_a;
        }
        set {
          if ((value != _tps_a)) {
            _tps_a = value;
            if ((value != null)) {
              value.__Parent = this;
            }
            NotifyPropertyChanged("tps_a");
          }
        }
      }
      
      /// <summary>
      /// Same setter rule, for tps_v.
      /// </summary>
      [XmlElement(ElementName="tps_v")]
      [System.Runtime.Serialization.DataMemberAttribute(Name="tps_v")]
      [Field(Label="tps_v", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:tpsType:_choice_0:tps_v", XsdFile="C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd")]
      public tps_vType tps_v {
        get {
          return _tps_v;
        }
        set {
          if ((value != _tps_v)) {
            _tps_v = value;
            if ((value != null)) {
              value.__Parent = this;
            }
            NotifyPropertyChanged("tps_v");
          }
        }
      }
      
      /// <summary>
      /// Set to the owning tpsType by its _choice_0 setter; excluded from XmlSerializer output.
      /// </summary>
      [XmlElement(ElementName="__Parent")]
      [System.Runtime.Serialization.DataMemberAttribute(Name="__Parent")]
      [XmlIgnore()]
      [Field(Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:tpsType:_choice_0:__Parent")]
      [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
      public Object __Parent {
        get {
          return _parent;
        }
        set {
          _parent = value;
        }
      }
      
      /// <summary>
      /// Copies all four alternatives, so the copy has the same set of non-null alternatives as the
      /// source, not just the first one.
      /// </summary>
      public __choiceType_0 CopyTo(__choiceType_0 dest, MappingContext ctx) {
        if ((ctx.DestInstances.Add(dest)==false)) {
          return dest;
        }
        if (tps_z != null) {
          dest.tps_z = tps_z.CopyTo(ctx.GetInstance<tps_zType>(tps_z), ctx);
        }
        else {
          dest.tps_z = null;
        }
        if (tps_o != null) {
          dest.tps_o = tps_o.CopyTo(ctx.GetInstance<tps_oType>(tps_o), ctx);
        }
        else {
          dest.tps_o = null;
        }
        if (tps_a != null) {
          dest.tps_a = tps_a.CopyTo(ctx.GetInstance<tps_aType>(tps_a), ctx);
        }
        else {
          dest.tps_a = null;
        }
        if (tps_v != null) {
          dest.tps_v = tps_v.CopyTo(ctx.GetInstance<tps_vType>(tps_v), ctx);
        }
        else {
          dest.tps_v = null;
        }
        ctx.AfterCopy(this, dest);
        return dest;
      }
      
      /// <summary>
      /// A fresh mapping context on each call gives an independent deep copy.
      /// </summary>
      public object Clone() {
        return this.CopyTo(new __choiceType_0(), new MappingContext());
      }
      
      /// <summary>
      /// Copies nothing and returns dest unchanged.
      /// </summary>
      public __choiceType_0 CopyToAtomic(__choiceType_0 dest) {
        return dest;
      }
      
      /// <summary>
      /// Returns the first non-null alternative in the same order that Validate uses, or null when
      /// the choice is empty.
      /// </summary>
      public object GetValue() {
        if ((tps_z != null)) {
          return tps_z;
        }
        else {
          if ((tps_o != null)) {
            return tps_o;
          }
          else {
            if ((tps_a != null)) {
              return tps_a;
            }
            else {
              if ((tps_v != null)) {
                return tps_v;
              }
              else {
                return null;
              }
            }
          }
        }
      }
      
      /// <summary>
      /// Returns null for an empty choice; the outer ToString turns that into "".
      /// </summary>
      public override string ToString() {
        if ((tps_z != null)) {
          return tps_z.ToString();
        }
        else {
          if ((tps_o != null)) {
            return tps_o.ToString();
          }
          else {
            if ((tps_a != null)) {
              return tps_a.ToString();
            }
            else {
              if ((tps_v != null)) {
                return tps_v.ToString();
              }
              else {
                return null;
              }
            }
          }
        }
      }
      
      /// <summary>
      /// Returns the node of the set alternative instead of _n. _n is only registered in ctx with
      /// ValueObj, so the display tree shows the alternative directly under tpsType; with nothing
      /// set, _n itself comes back with no children.
      /// </summary>
      public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
        if (ctx==null) {
          ctx = new obvaRel.Util.MappingContextBase();
        }
        if (_n == null) {
          _n = new Node();
          _n.Name = "_choice_0";
        }
        Node typeNode = default(Node);
        // On a revisit the passed-in node is returned with TypeNode set, not an alternative's
        // node.
        if (ctx.TryGetNode(this, out typeNode)) {
          _n.TypeNode = typeNode;
          return _n;
        }
        ctx.AddNode(this, _n);
        _n.ValueObj = this;
        if ((tps_z != null)) {
          return ((Node)(((ITree)(tps_z)).ToNode(new Node() {
                      Name = "tps_z", Label = "tps_z", ValueObj = tps_z, MinOccurs = 0, MaxOccurs = 1}, ctx)));
        }
        else {
          if ((tps_o != null)) {
            return ((Node)(((ITree)(tps_o)).ToNode(new Node() {
                        Name = "tps_o", Label = "tps_o", ValueObj = tps_o, MinOccurs = 0, MaxOccurs = 1}, ctx)));
          }
          else {
            if ((tps_a != null)) {
              return ((Node)(((ITree)(tps_a)).ToNode(new Node() {
                          Name = "tps_a", Label = "tps_a", ValueObj = tps_a, MinOccurs = 0, MaxOccurs = 1}, ctx)));
            }
            else {
              if ((tps_v != null)) {
                return ((Node)(((ITree)(tps_v)).ToNode(new Node() {
                            Name = "tps_v", Label = "tps_v", ValueObj = tps_v, MinOccurs = 0, MaxOccurs = 1}, ctx)));
              }
              else {
                return _n;
              }
            }
          }
        }
      }
    }
  }
}
