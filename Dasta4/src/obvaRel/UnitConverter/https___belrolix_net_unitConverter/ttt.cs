/*
 * Defines a data model for unit expressions. It has a time unit with a text value and an integer
 * multiplier. It has atomic and nominator wrappers, each around a choice object with two
 * alternative fields, and a product of a nominator and a unit. Every setter raises PropertyChanged
 * only when the stored value changes, and every setter that takes a child points the child's
 * __Parent back at the owner. Deep copies run through CopyTo with one shared MappingContext: each
 * object registers its destination in ctx.DestInstances, copies scalars, recurses into children
 * whose destinations come from ctx.GetInstance, and finally calls ctx.AfterCopy. TimeUnitType and
 * MulType also report a numeric multiplier and a unit string through IUnitWithMultiplier.
 */
namespace obvaRel.UnitConverter.https___belrolix_net_unitConverter
{
using System;
using System.Linq;
using System.Xml.Xsl;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.ConstrainedExecution;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using obvaRel.UnitConverter.https___belrolix_net_unitConverter;
using __Parent_ = obvaRel.UnitConverter.https___belrolix_net_unitConverter;
using obvaRel.Util;
using obvaRel.Xsd;

/// <summary>
/// Leaf unit with a free-text Value and an integer Multiplier. It reports "s" as its unit whatever
/// Value holds, so Value only reaches ToString and copies.
/// </summary>
[obvaRel.Util.FieldAttribute(
NodeUri="https://belrolix.net/unitConverter:TimeUnitType",
XsdFile=@"C:\git\belrolix\Test_AST_Artifacts\UnitConverter\generated\unitConverter.xsd"
)]
public class TimeUnitType : INotifyPropertyChanged, System.ICloneable, IUnitWithMultiplier
{
  public TimeUnitType() 
  {
    InitDefaults();
  }

  public TimeUnitType(bool initDefaults)
  {
    // Passing false skips InitDefaults. Here that changes nothing, because the method is empty,
    // but it does matter for a subclass that overrides it.
    if (initDefaults) InitDefaults();
  }
  /// <summary>
  /// Empty here, so a new instance starts with Value null and Multiplier 0. Being virtual, an
  /// override runs from the parameterless constructor and from the bool constructor when given
  /// true.
  /// </summary>
  public virtual void InitDefaults()
  {
  }


  public event PropertyChangedEventHandler PropertyChanged;

  /// <summary>
  /// CallerMemberName fills in the setter's own property name, so setters call this with no
  /// arguments. An exception thrown by a handler is caught and written to the trace output instead
  /// of reaching the code that assigned the property, and the field already holds the new value by
  /// then.
  /// </summary>
  protected void NotifyPropertyChanged([CallerMemberName] String propertyName = "")
  {
    try
    {
      if (PropertyChanged != null)
        PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
    }
    catch (Exception ex)
    {
      System.Diagnostics.Trace.WriteLine(ex.ToString());
    }
  }

  protected string _Value ;

  [obvaRel.Util.FieldAttribute
    (
    Label="Value",
    Required=true,
    Optional=false,
    NodeUri="https://belrolix.net/unitConverter:TimeUnitType:Value",
    XsdFile=@"C:\git\belrolix\Test_AST_Artifacts\UnitConverter\generated\unitConverter.xsd"
    )]
  public string Value
  { 
    get { return _Value; }
    set
    {
      // String != compares contents, so assigning an equal string held in a different instance
      // stores nothing and raises no event.
      if (value != _Value)
      {
         _Value = value;
         NotifyPropertyChanged();
      }
    } 
  }

  protected int _Multiplier ;

  [obvaRel.Util.FieldAttribute
    (
    Label="Multiplier",
    Required=true,
    Optional=false,
    NodeUri="https://belrolix.net/unitConverter:TimeUnitType:Multiplier",
    XsdFile=@"C:\git\belrolix\Test_AST_Artifacts\UnitConverter\generated\unitConverter.xsd"
    )]
  public int Multiplier
  { 
    get { return _Multiplier; }
    set
    {
      // Assigning the current number, for example 0 to a fresh instance, raises no event.
      if (value != _Multiplier)
      {
         _Multiplier = value;
         NotifyPropertyChanged();
      }
    } 
  }
  private
  Object __Parent1;

  /// <summary>
  /// Back-reference set by whichever owner's setter received this instance. It raises no
  /// notification and CopyTo does not copy it; copies get their parent only when assigned into a
  /// destination owner.
  /// </summary>
  [obvaRel.Util.FieldAttribute(
  Required=true,
  Optional=false,
   NodeUri="https://belrolix.net/unitConverter:TimeUnitType:__Parent"
   )]
  public Object __Parent
  {
    get
    {
      return __Parent1;
    }
    set
    {
      __Parent1 = value;
    }
  }
  
  public TimeUnitType CopyTo(TimeUnitType dest, MappingContext ctx)
  {
    // Add reports false when this destination was already registered during the current copy. The
    // method then returns dest without refilling it, so a destination reached twice in one graph
    // is filled once.
    if (!ctx.DestInstances.Add(dest)) return dest;
    // Scalars go through dest's setters, so dest raises PropertyChanged for each value that
    // actually differs.
    CopyToAtomic(dest);
    // AfterCopy runs only after the fields are filled, so it receives a completed destination.
    ctx.AfterCopy(this, dest);
    return dest;
  }

  public object Clone()
  {
    // A fresh MappingContext means nothing registered by earlier copies affects this clone. The
    // result is typed object as ICloneable requires.
    return this.CopyTo(new TimeUnitType(), new MappingContext());
  }

  public TimeUnitType CopyToAtomic(TimeUnitType dest)
  {
    // Copies only the two scalars, with no DestInstances registration and no AfterCopy call, so
    // calling it directly gives a plain field copy.
    dest.Value = Value;
    dest.Multiplier = Multiplier;
    return dest;
  }

  public override string ToString()
  {
    // The int part always formats to digits and is never dropped. Example: Value null and
    // Multiplier 60 give the parts "" and "60", and only "60" survives the filter and reaches
    // Join.
    var _ToString = new [] { Value ?? "", "" + (Multiplier) }.Where(o => (o != "")).Join(", ");
    return _ToString;
  }
  /// <summary>
  /// Widens the int to double; a default instance returns 0.0.
  /// </summary>
  public double GetMultiplier()
  {
    return Multiplier;
  }
  public string GetUnit()
  {
    return "s";
  }
}
/// <summary>
/// Wrapper holding one __choiceType_0 whose two properties carry the alternatives. It has no scalar
/// fields of its own.
/// </summary>
[obvaRel.Util.FieldAttribute(
NodeUri="https://belrolix.net/unitConverter:AtomicType",
XsdFile=@"C:\git\belrolix\Test_AST_Artifacts\UnitConverter\generated\unitConverter.xsd"
)]
public class AtomicType : INotifyPropertyChanged, System.ICloneable
{
  public AtomicType() 
  {
    InitDefaults();
  }

  public AtomicType(bool initDefaults)
  {
    if (initDefaults) InitDefaults();
  }
  public virtual void InitDefaults()
  {
    // Assigning through the property rather than the field runs the setter, so the new choice's
    // __Parent is set to this. With the bool constructor given false, _choice_0 stays null, which
    // CopyTo and ToString both accept.
    _choice_0 = new __choiceType_0();
  }


  public event PropertyChangedEventHandler PropertyChanged;

  protected void NotifyPropertyChanged([CallerMemberName] String propertyName = "")
  {
    try
    {
      if (PropertyChanged != null)
        PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
    }
    catch (Exception ex)
    {
      System.Diagnostics.Trace.WriteLine(ex.ToString());
    }
  }

  protected __choiceType_0 __choice_0 ;

  [obvaRel.Util.FieldAttribute
    (
    Label="_choice_0",
    Required=true,
    Optional=false,
    NodeUri="https://belrolix.net/unitConverter:AtomicType:_choice_0",
    XsdFile=@"C:\git\belrolix\Test_AST_Artifacts\UnitConverter\generated\unitConverter.xsd"
    )]
  public __choiceType_0 _choice_0
  { 
    get { return __choice_0; }
    set
    {
      // The nested choice type declares no != operator, so this is a reference comparison and only
      // a different object triggers the update.
      if (value != __choice_0)
      {
         __choice_0 = value;
         // A null is stored without touching any parent link; the previously held choice keeps its
         // __Parent pointing here.
         if (value != null) 
            value.__Parent = this;
         NotifyPropertyChanged();
      }
    } 
  }
  private
  Object __Parent1;

  [obvaRel.Util.FieldAttribute(
  Required=true,
  Optional=false,
   NodeUri="https://belrolix.net/unitConverter:AtomicType:__Parent"
   )]
  public Object __Parent
  {
    get
    {
      return __Parent1;
    }
    set
    {
      __Parent1 = value;
    }
  }
  
  public AtomicType CopyTo(AtomicType dest, MappingContext ctx)
  {
    if (!ctx.DestInstances.Add(dest)) return dest;
    // The choice's destination comes from ctx.GetInstance and is filled by the choice's own
    // CopyTo; assigning it through dest's setter then sets its __Parent to dest. A null source
    // choice makes dest's choice null, replacing whatever dest's InitDefaults created.
    if (_choice_0 != null) 
            dest._choice_0 = _choice_0.CopyTo(ctx.GetInstance(_choice_0), ctx);
    else dest._choice_0 = null;
    ctx.AfterCopy(this, dest);
    return dest;
  }

  public object Clone()
  {
    // new AtomicType() runs InitDefaults and builds a choice, which CopyTo then overwrites with
    // null or the object returned by ctx.GetInstance.
    return this.CopyTo(new AtomicType(), new MappingContext());
  }

  /// <summary>
  /// Returns dest untouched because this class has no scalar fields; the child is copied only by
  /// CopyTo.
  /// </summary>
  public AtomicType CopyToAtomic(AtomicType dest)
  {
    return dest;
  }

  public override string ToString()
  {
    // "" + _choice_0 yields "" both when _choice_0 is null and when its ToString returns null, so
    // the filter removes it and the result has no parts to join.
    var _ToString = new [] { "" + (_choice_0) }.Where(o => (o != "")).Join(", ");
    return _ToString;
  }
  /// <summary>
  /// The two alternatives are separate properties that start null, since this class has no
  /// constructor or InitDefaults. Neither setter clears the other, so both can be non-null;
  /// GetValue and ToString then report PrefixedUnit.
  /// </summary>
  [obvaRel.Util.FieldAttribute(
  NodeUri="https://belrolix.net/unitConverter:AtomicType:_choice_0",
  XsdFile=@"C:\git\belrolix\Test_AST_Artifacts\UnitConverter\generated\unitConverter.xsd"
  )]
  public class __choiceType_0 : INotifyPropertyChanged, System.ICloneable, IChoice
  {

    public event PropertyChangedEventHandler PropertyChanged;

    protected void NotifyPropertyChanged([CallerMemberName] String propertyName = "")
    {
      try
      {
        if (PropertyChanged != null)
          PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
      }
      catch (Exception ex)
      {
        System.Diagnostics.Trace.WriteLine(ex.ToString());
      }
    }

    protected PrefixedUnitType _PrefixedUnit ;

    [obvaRel.Util.FieldAttribute
      (
      Label="PrefixedUnit",
      Optional=false,
      NodeUri="https://belrolix.net/unitConverter:AtomicType:_choice_0:PrefixedUnit",
      XsdFile=@"C:\git\belrolix\Test_AST_Artifacts\UnitConverter\generated\unitConverter.xsd"
      )]
    public PrefixedUnitType PrefixedUnit
    { 
      get { return _PrefixedUnit; }
      set
      {
        if (value != _PrefixedUnit)
        {
           _PrefixedUnit = value;
           if (value != null) 
              value.__Parent = this;
           NotifyPropertyChanged();
        }
      } 
    }

    protected TimeUnitType _TimeUnit ;

    [obvaRel.Util.FieldAttribute
      (
      Label="TimeUnit",
      Optional=false,
      NodeUri="https://belrolix.net/unitConverter:AtomicType:_choice_0:TimeUnit",
      XsdFile=@"C:\git\belrolix\Test_AST_Artifacts\UnitConverter\generated\unitConverter.xsd"
      )]
    public TimeUnitType TimeUnit
    { 
      get { return _TimeUnit; }
      set
      {
        if (value != _TimeUnit)
        {
           _TimeUnit = value;
           if (value != null) 
              value.__Parent = this;
           NotifyPropertyChanged();
        }
      } 
    }
    private
    Object __Parent1;

    [obvaRel.Util.FieldAttribute(
    Optional=false,
     NodeUri="https://belrolix.net/unitConverter:AtomicType:_choice_0:__Parent"
     )]
    public Object __Parent
    {
      get
      {
        return __Parent1;
      }
      set
      {
        __Parent1 = value;
      }
    }
    
    public __choiceType_0 CopyTo(__choiceType_0 dest, MappingContext ctx)
    {
      if (!ctx.DestInstances.Add(dest)) return dest;
      // Each alternative is copied on its own; a null alternative is written as null, so the
      // destination matches the source even if it held a value before.
      if (PrefixedUnit != null) 
            dest.PrefixedUnit = PrefixedUnit.CopyTo(ctx.GetInstance(PrefixedUnit), ctx);
      else dest.PrefixedUnit = null;
      if (TimeUnit != null) 
            dest.TimeUnit = TimeUnit.CopyTo(ctx.GetInstance(TimeUnit), ctx);
      else dest.TimeUnit = null;
      ctx.AfterCopy(this, dest);
      return dest;
    }

    public object Clone()
    {
      return this.CopyTo(new __choiceType_0(), new MappingContext());
    }

    public __choiceType_0 CopyToAtomic(__choiceType_0 dest)
    {
      return dest;
    }
    //method: __choiceType_0.GetValue
    public object GetValue()
    {
      // PrefixedUnit is checked first, so it wins when both are set; null comes back when neither
      // is set. The return type is object, so callers must cast.
      if(PrefixedUnit != null)
        return PrefixedUnit;
      else if(TimeUnit != null)
        return TimeUnit;
      return null;
    }
    //method: __choiceType_0.ToString
    public override string ToString()
    {
      // Same precedence as GetValue. With neither alternative set this returns null rather than
      // "", which the owner's "" + concatenation turns into an empty part.
      if(PrefixedUnit != null)
        return PrefixedUnit.ToString();
      else if(TimeUnit != null)
        return TimeUnit.ToString();
      return null;
    }
  }
}
/// <summary>
/// Same wrapper shape as AtomicType, but its choice is between a dimensionless unit and an
/// AtomicType. A nominator can therefore nest an atomic wrapper with its own choice object.
/// </summary>
[obvaRel.Util.FieldAttribute(
NodeUri="https://belrolix.net/unitConverter:NominatorType",
XsdFile=@"C:\git\belrolix\Test_AST_Artifacts\UnitConverter\generated\unitConverter.xsd"
)]
public class NominatorType : INotifyPropertyChanged, System.ICloneable
{
  public NominatorType() 
  {
    InitDefaults();
  }

  public NominatorType(bool initDefaults)
  {
    if (initDefaults) InitDefaults();
  }
  public virtual void InitDefaults()
  {
    // As in AtomicType, the property setter links the new choice back to this object.
    _choice_0 = new __choiceType_0();
  }


  public event PropertyChangedEventHandler PropertyChanged;

  protected void NotifyPropertyChanged([CallerMemberName] String propertyName = "")
  {
    try
    {
      if (PropertyChanged != null)
        PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
    }
    catch (Exception ex)
    {
      System.Diagnostics.Trace.WriteLine(ex.ToString());
    }
  }

  protected __choiceType_0 __choice_0 ;

  [obvaRel.Util.FieldAttribute
    (
    Label="_choice_0",
    Required=true,
    Optional=false,
    NodeUri="https://belrolix.net/unitConverter:NominatorType:_choice_0",
    XsdFile=@"C:\git\belrolix\Test_AST_Artifacts\UnitConverter\generated\unitConverter.xsd"
    )]
  public __choiceType_0 _choice_0
  { 
    get { return __choice_0; }
    set
    {
      if (value != __choice_0)
      {
         __choice_0 = value;
         if (value != null) 
            value.__Parent = this;
         NotifyPropertyChanged();
      }
    } 
  }
  private
  Object __Parent1;

  [obvaRel.Util.FieldAttribute(
  Required=true,
  Optional=false,
   NodeUri="https://belrolix.net/unitConverter:NominatorType:__Parent"
   )]
  public Object __Parent
  {
    get
    {
      return __Parent1;
    }
    set
    {
      __Parent1 = value;
    }
  }
  
  public NominatorType CopyTo(NominatorType dest, MappingContext ctx)
  {
    if (!ctx.DestInstances.Add(dest)) return dest;
    // The copy recurses through Atomic into AtomicType.CopyTo with the same ctx, so the
    // DestInstances check covers the whole nested graph, not only this level.
    if (_choice_0 != null) 
            dest._choice_0 = _choice_0.CopyTo(ctx.GetInstance(_choice_0), ctx);
    else dest._choice_0 = null;
    ctx.AfterCopy(this, dest);
    return dest;
  }

  public object Clone()
  {
    return this.CopyTo(new NominatorType(), new MappingContext());
  }

  public NominatorType CopyToAtomic(NominatorType dest)
  {
    return dest;
  }

  public override string ToString()
  {
    // A null choice, or one with neither alternative set, prints as an empty string.
    var _ToString = new [] { "" + (_choice_0) }.Where(o => (o != "")).Join(", ");
    return _ToString;
  }
  /// <summary>
  /// Choice between Dimensionless and Atomic; both start null and neither setter clears the other.
  /// </summary>
  [obvaRel.Util.FieldAttribute(
  NodeUri="https://belrolix.net/unitConverter:NominatorType:_choice_0",
  XsdFile=@"C:\git\belrolix\Test_AST_Artifacts\UnitConverter\generated\unitConverter.xsd"
  )]
  public class __choiceType_0 : INotifyPropertyChanged, System.ICloneable, IChoice
  {

    public event PropertyChangedEventHandler PropertyChanged;

    protected void NotifyPropertyChanged([CallerMemberName] String propertyName = "")
    {
      try
      {
        if (PropertyChanged != null)
          PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
      }
      catch (Exception ex)
      {
        System.Diagnostics.Trace.WriteLine(ex.ToString());
      }
    }

    protected DimensionlessType _Dimensionless ;

    [obvaRel.Util.FieldAttribute
      (
      Label="Dimensionless",
      Optional=false,
      NodeUri="https://belrolix.net/unitConverter:NominatorType:_choice_0:Dimensionless",
      XsdFile=@"C:\git\belrolix\Test_AST_Artifacts\UnitConverter\generated\unitConverter.xsd"
      )]
    public DimensionlessType Dimensionless
    { 
      get { return _Dimensionless; }
      set
      {
        if (value != _Dimensionless)
        {
           _Dimensionless = value;
           if (value != null) 
              value.__Parent = this;
           NotifyPropertyChanged();
        }
      } 
    }

    protected AtomicType _Atomic ;

    [obvaRel.Util.FieldAttribute
      (
      Label="Atomic",
      Optional=false,
      NodeUri="https://belrolix.net/unitConverter:NominatorType:_choice_0:Atomic",
      XsdFile=@"C:\git\belrolix\Test_AST_Artifacts\UnitConverter\generated\unitConverter.xsd"
      )]
    public AtomicType Atomic
    { 
      get { return _Atomic; }
      set
      {
        if (value != _Atomic)
        {
           _Atomic = value;
           if (value != null) 
              value.__Parent = this;
           NotifyPropertyChanged();
        }
      } 
    }
    private
    Object __Parent1;

    [obvaRel.Util.FieldAttribute(
    Optional=false,
     NodeUri="https://belrolix.net/unitConverter:NominatorType:_choice_0:__Parent"
     )]
    public Object __Parent
    {
      get
      {
        return __Parent1;
      }
      set
      {
        __Parent1 = value;
      }
    }
    
    public __choiceType_0 CopyTo(__choiceType_0 dest, MappingContext ctx)
    {
      if (!ctx.DestInstances.Add(dest)) return dest;
      // Dimensionless is copied before Atomic, so the nested AtomicType copy runs second while
      // sharing the same ctx.
      if (Dimensionless != null) 
            dest.Dimensionless = Dimensionless.CopyTo(ctx.GetInstance(Dimensionless), ctx);
      else dest.Dimensionless = null;
      if (Atomic != null) 
            dest.Atomic = Atomic.CopyTo(ctx.GetInstance(Atomic), ctx);
      else dest.Atomic = null;
      ctx.AfterCopy(this, dest);
      return dest;
    }

    public object Clone()
    {
      return this.CopyTo(new __choiceType_0(), new MappingContext());
    }

    public __choiceType_0 CopyToAtomic(__choiceType_0 dest)
    {
      return dest;
    }
    //method: __choiceType_0.GetValue
    public object GetValue()
    {
      // Dimensionless takes precedence over Atomic when both are set; null comes back when neither
      // is.
      if(Dimensionless != null)
        return Dimensionless;
      else if(Atomic != null)
        return Atomic;
      return null;
    }
    //method: __choiceType_0.ToString
    public override string ToString()
    {
      // Mirrors GetValue's order. It returns null when empty, and the owning NominatorType's
      // ToString turns that into "".
      if(Dimensionless != null)
        return Dimensionless.ToString();
      else if(Atomic != null)
        return Atomic.ToString();
      return null;
    }
  }
}
/// <summary>
/// Product unit. Lhs and Rhs are the parts that are copied, notified and printed, while
/// GetMultiplier and GetUnit read only the separate LhsUnit and RhsUnit fields.
/// </summary>
[obvaRel.Util.FieldAttribute(
NodeUri="https://belrolix.net/unitConverter:MulType",
XsdFile=@"C:\git\belrolix\Test_AST_Artifacts\UnitConverter\generated\unitConverter.xsd"
)]
public class MulType : INotifyPropertyChanged, System.ICloneable, IUnitWithMultiplier
{
  public MulType() 
  {
    InitDefaults();
  }

  public MulType(bool initDefaults)
  {
    if (initDefaults) InitDefaults();
  }
  public virtual void InitDefaults()
  {
    // The setter links the new NominatorType to this object first. The following InitDefaults call
    // then runs on an instance whose constructor already ran it, replacing its choice with a new
    // one whose parent is again Lhs.
    Lhs = new NominatorType();
    Lhs.InitDefaults();
    // Rhs is linked the same way before its own InitDefaults call.
    Rhs = new UnitType();
    Rhs.InitDefaults();
  }


  public event PropertyChangedEventHandler PropertyChanged;

  protected void NotifyPropertyChanged([CallerMemberName] String propertyName = "")
  {
    try
    {
      if (PropertyChanged != null)
        PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
    }
    catch (Exception ex)
    {
      System.Diagnostics.Trace.WriteLine(ex.ToString());
    }
  }

  protected NominatorType _Lhs ;

  [obvaRel.Util.FieldAttribute
    (
    Label="Lhs",
    Required=true,
    Optional=false,
    NodeUri="https://belrolix.net/unitConverter:MulType:Lhs",
    XsdFile=@"C:\git\belrolix\Test_AST_Artifacts\UnitConverter\generated\unitConverter.xsd"
    )]
  public NominatorType Lhs
  { 
    get { return _Lhs; }
    set
    {
      if (value != _Lhs)
      {
         _Lhs = value;
         if (value != null) 
            value.__Parent = this;
         NotifyPropertyChanged();
      }
    } 
  }

  protected UnitType _Rhs ;

  [obvaRel.Util.FieldAttribute
    (
    Label="Rhs",
    Required=true,
    Optional=false,
    NodeUri="https://belrolix.net/unitConverter:MulType:Rhs",
    XsdFile=@"C:\git\belrolix\Test_AST_Artifacts\UnitConverter\generated\unitConverter.xsd"
    )]
  public UnitType Rhs
  { 
    get { return _Rhs; }
    set
    {
      if (value != _Rhs)
      {
         _Rhs = value;
         if (value != null) 
            value.__Parent = this;
         NotifyPropertyChanged();
      }
    } 
  }


  /// <summary>
  /// These are public fields, not properties. Assigning them raises no PropertyChanged, CopyTo and
  /// Clone leave them null in the copy, and this class never assigns them. They must be set before
  /// GetMultiplier or GetUnit is called, or those calls throw NullReferenceException.
  /// </summary>
  public IUnitWithMultiplier LhsUnit;
  public IUnitWithMultiplier RhsUnit;

  private
  Object __Parent1;

  [obvaRel.Util.FieldAttribute(
  Required=true,
  Optional=false,
   NodeUri="https://belrolix.net/unitConverter:MulType:__Parent"
   )]
  public Object __Parent
  {
    get
    {
      return __Parent1;
    }
    set
    {
      __Parent1 = value;
    }
  }
  
  public MulType CopyTo(MulType dest, MappingContext ctx)
  {
    if (!ctx.DestInstances.Add(dest)) return dest;
    // Lhs is copied before Rhs, both sharing ctx, so anything Lhs registers in DestInstances is
    // already there when Rhs is copied.
    if (Lhs != null) 
            dest.Lhs = Lhs.CopyTo(ctx.GetInstance(Lhs), ctx);
    else dest.Lhs = null;
    if (Rhs != null) 
            dest.Rhs = Rhs.CopyTo(ctx.GetInstance(Rhs), ctx);
    else dest.Rhs = null;
    ctx.AfterCopy(this, dest);
    return dest;
  }

  public object Clone()
  {
    return this.CopyTo(new MulType(), new MappingContext());
  }

  public MulType CopyToAtomic(MulType dest)
  {
    return dest;
  }

  public override string ToString()
  {
    // Each side contributes its own ToString, and a null side, or one printing "", is left out.
    var _ToString = new [] { "" + (Lhs), "" + (Rhs) }.Where(o => (o != "")).Join(", ");
    return _ToString;
  }
  /// <summary>
  /// Example: LhsUnit a TimeUnitType with Multiplier 60 and RhsUnit one with Multiplier 1000 give
  /// 60 * 1000 = 60000.0. A nested MulType on either side multiplies through recursively.
  /// </summary>
  public double GetMultiplier()
  {
    return LhsUnit.GetMultiplier() * RhsUnit.GetMultiplier();
  }

  /// <summary>
  /// With two TimeUnitType operands the result is "s*s". A nested MulType operand adds its own
  /// product without grouping, for example "s*s*s".
  /// </summary>
  public string GetUnit()
  {
    return LhsUnit.GetUnit() + "*" + RhsUnit.GetUnit();
  }
}
}
