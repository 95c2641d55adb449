/*
 * Holds one value of a two-way string union: Value0 takes one or two digits whose value runs from
 * 0 to 59 under the pattern "^([0-5]?[0-9])$", and Value1 takes one of the codes 60, 61, 62, 63,
 * 64 or 99. DeserializeFromString tries the pattern first and then the code list, and stores the
 * text in whichever alternative accepts it. SerializeToString, GetValue and ToNode read Value0
 * first and fall back to Value1. Each property setter raises a change notification through
 * NotifyPropertyChanged. GetActions turns the differences between two instances into update
 * actions, and ProcessDocumentAction applies such an action back by its path.
 */
using System.Linq;
using obvaRel.Xsd;

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_cisidu
{
  /// <summary>
  /// @type: Union(Value0|Value1)<br/>
  /// @source: ..\xsd\ds_cisidu-4.03.05.xsd, 189<br/>
  /// </summary>
  [global::System.Runtime.Serialization.DataContract(Name = "dgstanType", Namespace = "urn:cz-mzcr:ns:dasta:ds4:ds_cisidu")]
  [global::obvaRel.Util.Field(NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_cisidu:dgstanType", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_cisidu-4.03.05.xsd")]
  public class dgstanType: global::obvaRel.Util.INativeSerializable, global::obvaRel.Xsd.IValidatable, global::obvaRel.Xsd.IVersioned<dgstanType>, global::obvaRel.Xsd.IVersioned, global::obvaRel.Xsd.IProcessActions, global::obvaRel.Xsd.ITree, global::System.ComponentModel.INotifyPropertyChanged, global::System.ICloneable, global::obvaRel.Xsd.IChoice
  {

    // Typovy kod, ktery se generuje pro vsechny typy

    public dgstanType() {
      // InitDefaults is empty here but virtual, so an override in a derived class runs whenever
      // this constructor is used.
      this.InitDefaults();
    }

    /// <summary>
    /// Passing false skips InitDefaults, so an override's defaults are not applied to the new
    /// instance.
    /// </summary>
    public dgstanType(bool initDefaults) {
      if (initDefaults) {
        this.InitDefaults();
      }
    }

    public virtual void InitDefaults() {
    }

    private global::System.ComponentModel.PropertyChangedEventHandler PropertyChangedField;

    /// <summary>
    /// Add and remove work without a lock. Each reads the current delegate, builds the combined or
    /// reduced delegate, and stores it only if the field still holds what was read. Otherwise it
    /// retries, so two concurrent subscriptions cannot overwrite each other.
    /// </summary>
    public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
      add {
        global::System.ComponentModel.PropertyChangedEventHandler initialValue;
        global::System.ComponentModel.PropertyChangedEventHandler newValue;
        do {
          initialValue = this.PropertyChangedField;
          newValue = (global::System.ComponentModel.PropertyChangedEventHandler)global::System.Delegate.Combine(initialValue, value);
        } while (initialValue != global::System.Threading.Interlocked.CompareExchange<global::System.ComponentModel.PropertyChangedEventHandler>(ref this.PropertyChangedField, newValue, initialValue));
      }
      remove {
        global::System.ComponentModel.PropertyChangedEventHandler initialValue;
        global::System.ComponentModel.PropertyChangedEventHandler newValue;
        do {
          initialValue = this.PropertyChangedField;
          newValue = (global::System.ComponentModel.PropertyChangedEventHandler)global::System.Delegate.Remove(initialValue, value);
        } while (initialValue != global::System.Threading.Interlocked.CompareExchange<global::System.ComponentModel.PropertyChangedEventHandler>(ref this.PropertyChangedField, newValue, initialValue));
      }
    }

    /// <summary>
    /// The handler is copied to a local first, so a concurrent remove that sets the field to null
    /// cannot cause a null call. Handler exceptions go to Trace instead of propagating out of the
    /// setter. NotifyListener runs afterwards in every case, even when nobody subscribed or a
    /// handler threw.
    /// </summary>
    protected void NotifyPropertyChanged([global::System.Runtime.CompilerServices.CallerMemberName()] string propertyName = "") {
      try {
        var handler = this.PropertyChangedField;
        if (handler != null) {
          handler(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
      } catch (global::System.Exception exc) {
        global::System.Diagnostics.Trace.WriteLine(exc.ToString());
      }
      this.NotifyListener(new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
    }

    /// <summary>
    /// Value0 wins when both alternatives are set, and Value1 is then not written at all. When
    /// neither is set, the result is null.
    /// </summary>
    public virtual string SerializeToString() {
      if (this.Value0 != null) {
        return this.Value0;
      } else
      if (this.Value1 != null) {
        return this.Value1;
      }
      return null;
    }

    /// <summary>
    /// Writes only the text content; the caller must already have opened the enclosing element,
    /// whereas SerializeAsElement wraps it in its own dgstanType element.
    /// </summary>
    public virtual void Serialize(global::System.Xml.XmlWriter xw) {
      global::obvaRel.Util.XmlUtil.WriteValue(xw, this.SerializeToString());
    }

    public virtual void SerializeAsElement(global::System.Xml.XmlWriter xw) {
      xw.WriteStartElement("dgstanType", "urn:cz-mzcr:ns:dasta:ds4:ds_cisidu");
      this.Serialize(xw);
      xw.WriteEndElement();
    }
    /// <summary>
    /// When o is passed in, only the matching alternative is assigned and the other keeps its old
    /// value, so a reused instance can end up with both set. Example: "7" and "45" match the
    /// pattern and go to Value0. "60" fails it, because 6 lies outside 0-5 in the first position,
    /// and then matches the list for Value1. A null val is tested as "", which fails both.
    /// </summary>
    public static global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_cisidu.dgstanType DeserializeFromString(string val, global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_cisidu.dgstanType o = null, global::obvaRel.Xsd.IExceptionTracker xr = null, object src = null) {
      if (o == null) {
        o = new global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_cisidu.dgstanType();
      }
      if (global::System.Text.RegularExpressions.Regex.IsMatch(val ?? "", "^([0-5]?[0-9])$", global::System.Text.RegularExpressions.RegexOptions.Singleline)) {
        o.Value0 = val;
        return o;
      } else
      if (((string[])(new string[] {"60", "61", "62", "63", "64", "99"})).Contains(val ?? "")) {
        o.Value1 = val;
        return o;
      }
      // On a value matching neither alternative, o is returned with both alternatives unchanged,
      // so a fresh object stays empty. The parse error is recorded only when a tracker xr is
      // given.
      xr?.AddException(new global::obvaRel.Xsd.UnionParseException(val, xr as global::obvaRel.Xsd.XmlReaderEx, o, src) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_cisidu-4.03.05.xsd", XsdLineNr = 189 });
      return o;
    }

    /// <summary>
    /// ReadElementContentAsString consumes the whole element and moves the reader past it. The
    /// reader is passed as the exception tracker, so a value matching neither alternative is
    /// recorded on it, not thrown.
    /// </summary>
    public static global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_cisidu.dgstanType Deserialize(global::obvaRel.Xsd.XmlReaderEx xr) {
      var o = new global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_cisidu.dgstanType();
      xr.MoveToElement();
      xr.ObjectParsingStart(o);
      global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_cisidu.dgstanType.DeserializeFromString(xr.ReadElementContentAsString(), o, xr, null);
      xr.ObjectParsingEnd(o);
      return o;
    }

    /// <summary>
    /// Only inspects the reader's current node and never advances it.
    /// </summary>
    public static bool CanDeserialize(global::obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
      return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == global::System.Xml.XmlNodeType.Element;
    }

    /// <summary>
    /// Only the first non-null alternative is checked, Value0 before Value1, matching the
    /// precedence used when serializing. When calledFromDerived is true, ctx.OnBeforeValidate and
    /// ctx.Validate are skipped and left to the caller.
    /// </summary>
    public virtual void Validate(global::obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
      if (!calledFromDerived) {
        ctx.OnBeforeValidate(this, path, anonymous);
      }
      if (this.Value0 != null) {
        if (!global::System.Text.RegularExpressions.Regex.IsMatch(this.Value0 ?? "", "^([0-5]?[0-9])$", global::System.Text.RegularExpressions.RegexOptions.Singleline)) {
          ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path, "Pattern", "@\"^([0-5]?[0-9])$\"", this.Value0, this.Value0) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_cisidu-4.03.05.xsd", XsdLineNr = 189 });
        }
      } else
      if (this.Value1 != null) {
        if (!((string[])(new string[] {"60", "61", "62", "63", "64", "99"})).Contains(this.Value1 ?? "")) {
          ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path, "Enumeration", "new []{\"60\", \"61\", \"62\", \"63\", \"64\", \"99\"}", this.Value1, this.Value1) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_cisidu-4.03.05.xsd", XsdLineNr = 189 });
        }
      } else {
        // Neither alternative holds a value, which the union does not allow.
        ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path, "NonEmptyChoiceRequired", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_cisidu-4.03.05.xsd", XsdLineNr = 189 });
      }
      if (!calledFromDerived) {
        ctx.Validate(this, path, anonymous);
      }
    }

    /// <summary>
    /// Checks Value0 alone, whatever Value1 holds; a null Value0 adds no violation.
    /// </summary>
    public void ValidateValue0(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
      if (this.Value0 != null) {
        if (!global::System.Text.RegularExpressions.Regex.IsMatch(this.Value0 ?? "", "^([0-5]?[0-9])$", global::System.Text.RegularExpressions.RegexOptions.Singleline)) {
          ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path, "Pattern", "@\"^([0-5]?[0-9])$\"", this.Value0, this.Value0) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_cisidu-4.03.05.xsd", XsdLineNr = 189 });
        }
      }
    }

    /// <summary>
    /// Checks Value1 against the code list alone; a null Value1 adds no violation.
    /// </summary>
    public void ValidateValue1(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
      if (this.Value1 != null) {
        if (!((string[])(new string[] {"60", "61", "62", "63", "64", "99"})).Contains(this.Value1 ?? "")) {
          ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path, "Enumeration", "new []{\"60\", \"61\", \"62\", \"63\", \"64\", \"99\"}", this.Value1, this.Value1) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_cisidu-4.03.05.xsd", XsdLineNr = 189 });
        }
      }
    }
    [global::System.Xml.Serialization.XmlIgnore()]
    [global::System.ComponentModel.DataAnnotations.Schema.NotMapped()]
    public global::obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block {
      get;
      set;
    }


    // access control
    [global::System.Xml.Serialization.XmlIgnore()]
    [global::System.ComponentModel.DataAnnotations.Schema.NotMapped()]
    public global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl {
      // Created on first read and kept, so this never returns null; there is no setter.
      get {
        return this._AccessControl ?? (this._AccessControl = new global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
      }
    }



    private global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;

    [global::System.Xml.Serialization.XmlIgnore()]
    [global::System.ComponentModel.DataAnnotations.Schema.NotMapped()]
    public global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev {
      get {
        // Lazily created like AccessControl but as a separate instance, so changes to one do not
        // affect the other.
        return this._AccessControlPrev ?? (this._AccessControlPrev = new global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
      }
    }



    private global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
    /// <summary>
    /// Only the exact paths "Value0" and "Value1" are handled: the prefix check and a length of 6
    /// leave position 5 as the distinguishing character. Example: "Value1" has length 6 and '1' at
    /// index 5, so it selects case 1. "Value10" has length 7, and any other path is ignored without
    /// error. The assignment goes through the setter, so listeners are notified.
    /// </summary>
    public void ProcessDocumentAction(global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action) {
      var path = action.Path ?? "";
      switch (path.StartsWith("Value", global::System.StringComparison.Ordinal) ? path.Length : -1) {
        case 6:
          switch ((path[5]) == '0' ? 0 : (path[5]) == '1' ? 1 : -1) {
            case 0:
              this.Value0 = action.Value.@_choice_0.StringValue;
              break;
            case 1:
              this.Value1 = action.Value.@_choice_0.StringValue;
              break;
          }
          break;
      }
    }

    /// <summary>
    /// The cast throws InvalidCastException for a non-null object of another type; null passes
    /// through and is handled as a creation below.
    /// </summary>
    public global::System.Collections.Generic.List<global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(global::obvaRel.Xsd.ActionsContext ctx, object newVersion) { return this.GetActions(ctx, (global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_cisidu.dgstanType)newVersion); }
    /// <summary>
    /// This instance is the old version and the argument is the new one. With a null argument the
    /// roles change: a create action is added for this, then a fresh empty instance is diffed
    /// against this. Example: Value1 = "99" yields the create action plus an update of Value1 from
    /// null to "99". Strings compare by value, so equal text yields no action.
    /// </summary>
    public global::System.Collections.Generic.List<global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(global::obvaRel.Xsd.ActionsContext ctx, global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_cisidu.dgstanType newVersion) {
      var actions = new global::System.Collections.Generic.List<global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
      var oldVersion = this;
      if (newVersion == null) {
        oldVersion = new global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_cisidu.dgstanType();
        newVersion = this;
        actions.AddCreateAction(this);
        actions.AddRange(oldVersion.GetActions(ctx, newVersion));
        return actions;
      }
      if (oldVersion.Value0 != newVersion.Value0) {
        actions.AddUpdate("Value0", oldVersion.Value0, newVersion.Value0);
      }
      if (oldVersion.Value1 != newVersion.Value1) {
        actions.AddUpdate("Value1", oldVersion.Value1, newVersion.Value1);
      }
      return actions;
    }


    /// <summary>
    /// @type: xs:string<br/>
    /// @source: ..\xsd\ds_cisidu-4.03.05.xsd, 189<br/>
    /// </summary>
    [global::System.Runtime.Serialization.DataMemberAttribute(Name = "Value0")]
    [global::System.Xml.Serialization.XmlElement(ElementName = "Value0")]
    [global::obvaRel.Util.Field(Label = "xs:string", Pattern = "^([0-5]?[0-9])$", Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_cisidu:dgstanType:Value0")]
    public string Value0 {
      get {
        return this._Value0;
      }
      set {
        // Assigning an equal string does nothing, so no notification is raised for an unchanged
        // value.
        if (value != this._Value0) {
          this._Value0 = value;
          this.NotifyPropertyChanged("Value0");
        }
      }
    }

    /// <summary>
    /// @type: xs:string<br/>
    /// @source: ..\xsd\ds_cisidu-4.03.05.xsd, 189<br/>
    /// </summary>
    [global::System.Runtime.Serialization.DataMemberAttribute(Name = "Value1")]
    [global::System.Xml.Serialization.XmlElement(ElementName = "Value1")]
    [global::obvaRel.Util.Field(Label = "xs:string", Enumeration = new string[]{"60", "61", "62", "63", "64", "99"}, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_cisidu:dgstanType:Value1")]
    public string Value1 {
      get {
        return this._Value1;
      }
      set {
        if (value != this._Value1) {
          this._Value1 = value;
          this.NotifyPropertyChanged("Value1");
        }
      }
    }

    protected string _Value0;

    protected string _Value1;

    [global::System.Xml.Serialization.XmlIgnore()]
    [global::obvaRel.Util.Field(Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_cisidu:dgstanType:__Parent")]
    [global::System.ComponentModel.DataAnnotations.Schema.NotMapped()]
    [global::System.Xml.Serialization.XmlElement(ElementName = "__Parent")]
    [global::System.Runtime.Serialization.DataMemberAttribute(Name = "__Parent")]
    public object __Parent {
      get;
      set;
    }

    /// <summary>
    /// When ctx.DestInstances.Add reports that dest is already present, nothing is copied and
    /// AfterCopy is not called again. This keeps repeated copies into the same target within one
    /// mapping context from running twice.
    /// </summary>
    public global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_cisidu.dgstanType CopyTo(global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_cisidu.dgstanType dest, global::obvaRel.Util.MappingContext ctx) {

      if (!ctx.DestInstances.Add(dest)) {
        return dest;
      }
      this.CopyToAtomic(dest);
      ctx.AfterCopy(this, dest);
      return dest;
    }
    public object Clone() {

      // A fresh MappingContext means the clone is never treated as already copied. Only the two
      // string references are copied, which is sufficient because strings are immutable.
      var dest = new global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_cisidu.dgstanType();
      var ctx = new global::obvaRel.Util.MappingContext();
      return this.CopyTo(dest, ctx);
    }




    /// <summary>
    /// Bypasses the mapping context entirely. Values go through dest's setters, so dest raises
    /// notifications for each alternative that changes.
    /// </summary>
    public global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_cisidu.dgstanType CopyToAtomic(global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_cisidu.dgstanType dest) {
      dest.Value0 = this.Value0;
      dest.Value1 = this.Value1;
      return dest;
    }

    /// <summary>
    /// Uses the same Value0-first precedence as SerializeToString and returns null when neither is
    /// set.
    /// </summary>
    public object GetValue() {
      if (this.Value0 != null) {
        return this.Value0;
      } else
      if (this.Value1 != null) {
        return this.Value1;
      }
      return null;
    }

    public override string ToString() {
      // Null and empty alternatives are both dropped. Example: Value0 = "7" with Value1 = "60"
      // gives "7, 60", and an instance with neither set gives "".
      string[] a = {this.Value0 ?? "", this.Value1 ?? ""};
      return global::obvaRel.Util.LinqUtil.Join(a.Where(o => o != ""), ", ");
    }
    /// <summary>
    /// ctx records which objects already have nodes. If this one was mapped before, that node's
    /// children are copied into _n, and _n is returned without its Value or ValueObj being set.
    /// Otherwise this object is registered before filling, so a repeated visit during the same
    /// mapping finds the existing node.
    /// </summary>
    public virtual global::obvaRel.Xsd.Node ToNode(global::obvaRel.Xsd.Node _n = null, global::obvaRel.Xsd.INodeMap ctx = null) {
      if (ctx == null) {
        ctx = new global::obvaRel.Util.MappingContextBase();
      }
      if (_n == null) {
        _n = new global::obvaRel.Xsd.Node() { Name = "dgstanType" };
      }
      if (ctx.TryGetNode(this, out var existingNode)) {
        _n.AddChildrenFromTypeNode(existingNode);
        return _n;
      }
      else {
        ctx.AddNode(this, _n);
      }
      _n.ValueObj = this;
      // Only one alternative becomes the node value, Value0 first; with neither set, the node
      // keeps ValueObj but no Value.
      if (this.Value0 != null) {
        _n.Value = this.Value0 ?? "";
        return _n;
      } else
      if (this.Value1 != null) {
        _n.Value = this.Value1 ?? "";
        return _n;
      }
      return _n;
    }
  }
}
