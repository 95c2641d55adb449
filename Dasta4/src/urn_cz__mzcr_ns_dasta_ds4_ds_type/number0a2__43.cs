/*
 * Holds one integer that is either exactly 0 (Value0) or in the range 2 to 43 (Value1), and moves
 * it between XML text, validation results, change actions, copies and tree nodes. Parsing tries
 * the 0 branch first and then the 2..43 range, and records failures through an optional tracker
 * instead of throwing. Wherever output is produced, Value0 takes precedence over Value1 when both
 * are set. All members work on the same two nullable backing fields, and each real change made
 * through a property raises PropertyChanged and then notifies the listener.
 */
using System;
using System.Xml;
using System.Linq;
using System.Xml.Serialization;
using obvaRel.Util;
using System.Collections.Generic;
using obvaRel.Xsd.AtomicTypes;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using obvaRel.Xsd;
using obvaRel.Xsd.https___ezprava_net_xsd;
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type {
[System.Runtime.Serialization.DataContractAttribute(Name="number0a2-43", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_type")]
[obvaRel.Util.Field(NodeUri=@"urn:cz-mzcr:ns:dasta:ds4:ds_type:number0a2-43", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_type-4.02.18.xsd")]
public class number0a2__43 : INativeSerializable, IValidatable, IVersioned<number0a2__43>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable, IChoice {
    
   /// <summary>
   /// Calls the virtual InitDefaults, which sets nothing here. The bool constructor lets a caller
   /// skip that call.
   /// </summary>
   public number0a2__43() {
      InitDefaults();
   }

   public number0a2__43(bool initDefaults) {
      if (initDefaults) InitDefaults();
   }

   public virtual void InitDefaults() {
   }
   
   public event PropertyChangedEventHandler PropertyChanged;

   /// <summary>
   /// A handler that throws is caught and traced, so a faulty subscriber cannot abort the setter or
   /// stop the NotifyListener call that follows.
   /// </summary>
   protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "") {
      try {
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
      } catch (System.Exception exc) {
         Trace.WriteLine(exc.ToString());
      }
      this.NotifyListener(new PropertyChangedEventArgs(propertyName));
   }
    
   /// <summary>
   /// Checks Value0 first, so with Value0 = 0 and Value1 = 5 the output is "0". With neither set it
   /// returns null.
   /// </summary>
   public virtual string SerializeToString() {
      if (Value0 != null) return Value0 == null ? null      : XmlConvertAtomic.ToString(Value0);
      if (Value1 != null) return Value1 == null ? null      : XmlConvertAtomic.ToString(Value1);
      return null;
   }
   
   public virtual void Serialize(XmlWriter xw) {
      XmlUtil.WriteValue(xw, SerializeToString());
    }
   public virtual void SerializeAsElement(XmlWriter xw) {
      xw.WriteStartElement("number0a2-43", @"urn:cz-mzcr:ns:dasta:ds4:ds_type");
      Serialize(xw);
      xw.WriteEndElement();
   }
   
   /// <summary>
   /// If o is passed in, a branch not matched here keeps its earlier value. "00" parses to 0, whose
   /// canonical text "0" passes the enumeration test, so Value0 is set. "7" fails that test and
   /// falls into the 2..43 range, setting Value1. "1" fails both checks and reaches the tracker.
   /// </summary>
   public static number0a2__43 DeserializeFromString(string val,number0a2__43 o = null,IExceptionTracker xr = null,object src = null) {
      if (o == null) o = new number0a2__43();
      System.Numerics.BigInteger tmp_Value0;
      if (System.Numerics.BigInteger.TryParse(val,out tmp_Value0) && new[]{"0"}.Contains(""+tmp_Value0)) {
         o.Value0 = tmp_Value0;
         return o;
      }
      System.Numerics.BigInteger tmp_Value1;

      if (System.Numerics.BigInteger.TryParse(val, out tmp_Value1) && tmp_Value1 >= new System.Numerics.BigInteger(2) && tmp_Value1 <= new System.Numerics.BigInteger(43)) {
         o.Value1 = tmp_Value1;
         return o;
      }

      // On an unparsable or out-of-range value the exception is recorded rather than thrown, and
      // the object is returned with neither branch set. Without a tracker nothing is recorded.
      xr?.AddException(new UnionParseException(val,xr as XmlReaderEx,o,src) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_type-4.02.18.xsd",XsdLineNr = 546});
      return o;
   }
   /// <summary>
   /// The reader is also passed as the exception tracker, so parse failures are recorded against
   /// it. The element content is consumed between the ObjectParsingStart and ObjectParsingEnd
   /// calls.
   /// </summary>
   public static number0a2__43 Deserialize(XmlReaderEx xr) {
      var o = new number0a2__43();
      xr.MoveToElement();
      xr.ObjectParsingStart(o);
      DeserializeFromString(xr.ReadElementContentAsString(),o, xr);
      xr.ObjectParsingEnd(o);
      return o;
   }
   /// <summary>
   /// Only inspects the current node. It returns true just for an element with both the given local
   /// name and the given namespace, and it does not move the reader.
   /// </summary>
   public static bool CanDeserialize(XmlReaderEx xr,string localName,string ns) {
      return xr.NamespaceURI == ns
      && xr.LocalName == localName
      && xr.NodeType == XmlNodeType.Element;
   }
   
   /// <summary>
   /// Only one branch is checked: when Value0 is set, Value1 is not examined at all. When neither
   /// is set, the result is a NonEmptyChoiceRequired violation. If calledFromDerived is true, the
   /// OnBeforeValidate and ctx.Validate hooks are skipped.
   /// </summary>
   public virtual void Validate(ValidationContext ctx,string path=null,bool anonymous = true,bool calledFromDerived = false,int? index = 0) 
   {
      if (!calledFromDerived) ctx.OnBeforeValidate(this,path,anonymous);
      
      if (Value0 != null) {
         if (!new[]{"0"}.Contains(""+Value0)) ctx.AddViolation(new SchemaViolation(path,"Enumeration","new []{\"0\"}",Value0,Value0) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_type-4.02.18.xsd",XsdLineNr = 546});
      } else if (Value1 != null) {
         if (!(Value1 >= 2)) ctx.AddViolation(new SchemaViolation(path,"MinInclusive","2",Value1,Value1) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_type-4.02.18.xsd",XsdLineNr = 546});
         if (!(Value1 <= 43)) ctx.AddViolation(new SchemaViolation(path,"MaxInclusive","43",Value1,Value1) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_type-4.02.18.xsd",XsdLineNr = 546});
      } else {
         ctx.AddViolation(new SchemaViolation(path,"NonEmptyChoiceRequired",null,null,null) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_type-4.02.18.xsd",XsdLineNr = 546});
      }
      if (!calledFromDerived) ctx.Validate(this,path,anonymous);
   }
   /// <summary>
   /// Checks this branch alone, regardless of Value1. A null value adds no violation.
   /// </summary>
   public void ValidateValue0(ValidationContext ctx,string path = null) {
      if (Value0 != null) {
         if (!new[]{"0"}.Contains(""+Value0)) ctx.AddViolation(new SchemaViolation(path,"Enumeration","new []{\"0\"}",Value0,Value0) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_type-4.02.18.xsd",XsdLineNr = 546});
      }
   }
   /// <summary>
   /// Both bounds are tested separately. A value such as 50 adds only the MaxInclusive violation.
   /// </summary>
   public void ValidateValue1(ValidationContext ctx,string path = null) {
      if (Value1 != null) {
         if (!(Value1 >= 2)) ctx.AddViolation(new SchemaViolation(path,"MinInclusive","2",Value1,Value1) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_type-4.02.18.xsd",XsdLineNr = 546});
         if (!(Value1 <= 43)) ctx.AddViolation(new SchemaViolation(path,"MaxInclusive","43",Value1,Value1) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_type-4.02.18.xsd",XsdLineNr = 546});
      }
   }

   [XmlIgnore][NotMapped]
   public BlockType Block {
      get { return block; }
      set { block = value; }
   } BlockType block;
   
   // access management:
   private AccessControl accessControl;
   [XmlIgnore][NotMapped]
   public AccessControl AccessControl {
      // Created on first read, so the getter never returns null. The same applies to
      // AccessControlPrev below.
      get { return accessControl ?? (accessControl = new AccessControl()); }
   }
   
   // actions management
   private AccessControl accessControlPrev;
   [NotMapped][XmlIgnore]
   public AccessControl AccessControlPrev { 
      get { return accessControlPrev ?? (accessControlPrev = new AccessControl()); }
   }

   /// <summary>
   /// The path is compared character by character, so only the exact paths "Value0" and "Value1"
   /// assign anything. Any other path, including a null one, is ignored.
   /// </summary>
   public void ProcessDocumentAction(DocumentActionType action) {
      var path = action.Path??"";
      if (path.Length>=5) {
         if (path[0]=='V' && path[1]=='a' && path[2]=='l' && path[3]=='u' && path[4]=='e') {
            if (path.Length==6) {
               if (path[5]=='0') {
                  this.Value0 = action.Value._choice_0.IntegerValue.Value;
               } else if (path[5]=='1') {
                  this.Value1 = action.Value._choice_0.IntegerValue.Value;
               }
            }
         }
      }
   }

   public List<DocumentAction> GetActions(ActionsContext ctx,object newVersion) {
      return GetActions(ctx,(number0a2__43)newVersion);
   }
   /// <summary>
   /// A null newVersion means creation. The result is a create action followed by updates from an
   /// empty instance to this one. For example, Value1 = 5 yields a create action plus an update of
   /// Value1 from null to 5.
   /// </summary>
   public List<DocumentAction> GetActions(ActionsContext ctx,number0a2__43 newVersion) {
      var actions = new List<DocumentAction>();
      var oldVersion = this;
      if (newVersion == null) {
         oldVersion = new number0a2__43();
         newVersion = this;

         actions.AddCreateAction(this);
         actions.AddRange(oldVersion.GetActions(ctx, newVersion));
         return actions;
      }
      // Lifted nullable comparison, so a change from null to a value, or from a value to null,
      // counts as an update.
      if (oldVersion.Value0 != newVersion.Value0) actions.AddUpdate("Value0",oldVersion.Value0,newVersion.Value0);
      if (oldVersion.Value1 != newVersion.Value1) actions.AddUpdate("Value1",oldVersion.Value1,newVersion.Value1);
      return actions;
   }

   
   [XmlElement(ElementName="Value0")][Field(Label= @"xs:integer"
   ,Enumeration=new[]{"0"}
   ,Optional=false, NodeUri=@"urn:cz-mzcr:ns:dasta:ds4:ds_type:number0a2-43:Value0")]
   
   [System.Runtime.Serialization.DataMember(Name="Value0")]
   public System.Numerics.BigInteger? Value0 {
      get {
         return _Value0;
      }
      set  {
         // Assigning the current value again raises no notification. Nullable equality treats two
         // nulls as equal.
         bool changed = !(_Value0 == value);
         
         if (changed) {
            _Value0 = value;
            NotifyPropertyChanged();
         }
      }
   }

   [XmlElement(ElementName="Value1")]
   [System.Runtime.Serialization.DataMember(Name="Value1")]
   [Field(Label= @"xs:integer"
   ,MinInclusive=2
   ,MaxInclusive=43
   ,Optional=false, NodeUri=@"urn:cz-mzcr:ns:dasta:ds4:ds_type:number0a2-43:Value1")]
   
   public System.Numerics.BigInteger? Value1 {
      get {
         return _Value1;
      }
      set  {
         bool changed = !(_Value1 == value);
         
         if (changed) {
            _Value1 = value;
            NotifyPropertyChanged();
         }
      }
   }
   
   
protected System.Numerics.BigInteger? _Value0;
protected System.Numerics.BigInteger? _Value1;
#region UML

   [NotMapped][XmlElement(ElementName="__Parent")][XmlIgnore][Field(Optional=false, NodeUri=@"urn:cz-mzcr:ns:dasta:ds4:ds_type:number0a2-43:__Parent")]
   [System.Runtime.Serialization.DataMember(Name="__Parent")]
   public object __Parent {get;set;}

#endregion
   
   
   /// <summary>
   /// If dest is already in DestInstances, it is returned untouched, so a target reached twice in
   /// one mapping is filled only once.
   /// </summary>
   public number0a2__43 CopyTo(number0a2__43 dest, MappingContext ctx) {
      if (!ctx.DestInstances.Add(dest)) return dest;
      
      
      this.CopyToAtomic(dest);
      ctx.AfterCopy(this,dest);
      return dest;
   }

   /// <summary>
   /// Each clone uses a fresh MappingContext, so it never shares visited instances with another
   /// copy operation.
   /// </summary>
   public object Clone() {
      return CopyTo(new number0a2__43(),new MappingContext());
   }


   
   /// <summary>
   /// Assignments go through the property setters, so dest raises PropertyChanged for each field
   /// that actually differs.
   /// </summary>
   public number0a2__43 CopyToAtomic(number0a2__43 dest) {
      
      dest.Value0  = this.Value0;
      dest.Value1  = this.Value1;
      return dest;
   }
   
   /// <summary>
   /// Same precedence as SerializeToString. It returns the boxed backing field, or null when
   /// neither is set.
   /// </summary>
   public object GetValue() {
      if (Value0 != null) return _Value0;
      if (Value1 != null) return _Value1;
      return null;
   }
   
   /// <summary>
   /// Empty entries are dropped: both null gives "", and both set gives "0, 5".
   /// </summary>
   public override string ToString() {
      string[] tmp = {(""+Value0),(""+Value1)};
      return tmp.Where(o=>o!="")
         .Join(", ");
   }

   
   /// <summary>
   /// If ctx already maps this instance, the existing node's children are copied into _n and no
   /// value is written. Otherwise the instance is registered before its value is set, so later
   /// lookups find this node.
   /// </summary>
   public virtual Node ToNode(Node _n=null,INodeMap ctx = null) {
      if (ctx == null) ctx = new MappingContextBase();
      if (_n == null) _n = new Node(){Name="number0a2-43"};
      Node typeNode;
      if (ctx.TryGetNode(this,out typeNode)) {
         _n.AddChildrenFromTypeNode(typeNode);
return _n;
      }
      ctx.AddNode(this,_n);
      _n.ValueObj = this;
      
      // Value0 wins as elsewhere, and a node with neither branch set is returned with no Value.
      if (Value0 != null) { _n.Value = ""+Value0; return _n; };
      if (Value1 != null) { _n.Value = ""+Value1; return _n; };
      return _n;
   }
}

}
