/*
 * Defines four unit types that implement IUnitWithMultiplier, each reporting a unit symbol through
 * GetUnit and a multiplier through GetMultiplier. Each type stores its fields as strings behind
 * properties that raise PropertyChanged only when a value changes. The handler list is kept
 * without locks. Copying runs through CopyTo with a MappingContext, whose DestInstances set stops
 * a destination from being filled twice, and CopyToAtomic then copies the string fields. Clone
 * applies this to a fresh instance with a new context. The numeric fields that GetMultiplier uses
 * are plain public fields, which neither copying nor change notification covers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;
using System.ComponentModel.DataAnnotations.Schema;
using obvaRel.Util;

namespace obvaRel.UnitConverter.https___belrolix_net_unitConverter
{
	#pragma warning disable 1591

    /// <summary>
    /// Value with no unit: GetMultiplier is fixed at 1 and GetUnit at "-", and neither depends on
    /// Value.
    /// </summary>
    [obvaRel.Util.Field(XsdFile="C:\\git\\belrolix\\Test_AST_Artifacts\\UnitConverter\\generated\\unitConverter.xsd", NodeUri = "https://belrolix.net/unitConverter:NoUnitType")]
    public class NoUnitType : INotifyPropertyChanged, ICloneable, IUnitWithMultiplier
    {
        #region Private fields
        /// <summary>
        /// Backing delegate for PropertyChanged, null while nobody subscribes; it is replaced only
        /// through the event accessors.
        /// </summary>
        private PropertyChangedEventHandler onPropertyChanged;
        #endregion

        /// <summary>
        /// NoUnitType normal contructor.
        /// </summary>
        public NoUnitType() { InitDefaults(); }

        /// <summary>
        /// NoUnitType initializing contructor.
        /// </summary>
        /// <param name="initDefaults">Whether to initialize the nullable fileds.</param>
        public NoUnitType(bool initDefaults) { if (initDefaults) InitDefaults(); }

        /// <summary>
        /// Only a space to put initializations of non-null fields into it.
        /// </summary>
        public virtual void InitDefaults()
        {
        }

        /// <summary>Invoked when a property value is changed.</summary>
        public event PropertyChangedEventHandler PropertyChanged {
          // Lock-free subscribe: it builds a combined delegate from a snapshot and installs it
          // only if the field still holds that snapshot. Otherwise it retries with the newer
          // value, so concurrent subscriptions are not lost.
          add {
            PropertyChangedEventHandler handler = onPropertyChanged;
            PropertyChangedEventHandler prevHandler;
            do {
              prevHandler  = handler;
              PropertyChangedEventHandler newHandler = (PropertyChangedEventHandler)Delegate.Combine(prevHandler, value);
              // CompareExchange returns what the field held before the call; when that equals
              // prevHandler the swap took effect and the loop ends.
              handler = System.Threading.Interlocked.CompareExchange(ref onPropertyChanged, newHandler, prevHandler);
            } while (handler != prevHandler);
          }
          // Same retry loop using Delegate.Remove; removing a handler that is not subscribed
          // leaves the list as it was, and removing the last one sets the field to null.
          remove {
            PropertyChangedEventHandler handler = onPropertyChanged;
            PropertyChangedEventHandler prevHandler;
            do {
              prevHandler = handler;
              PropertyChangedEventHandler newHandler = (PropertyChangedEventHandler)Delegate.Remove(prevHandler, value);
              handler = System.Threading.Interlocked.CompareExchange(ref onPropertyChanged, newHandler, prevHandler);
            } while (handler != prevHandler);
          }
        }

        /// <summary>Invoke when a property value is changed.</summary>
        protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "") {
            // A handler's exception is written to Trace and swallowed, so a failing subscriber
            // never breaks a setter; handlers later in the invocation list are not called for that
            // change.
            try {
                if (onPropertyChanged != null) onPropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            } catch (Exception ex) {
                System.Diagnostics.Trace.WriteLine(ex.ToString());
            }
        }

        /// <summary>
        /// _Value
        /// </summary>
        protected string _Value;

        /// <summary>
        /// Label: Value
        /// </summary>
        [obvaRel.Util.Field(Label="Value", Optional=false, XsdFile="C:\\git\\belrolix\\Test_AST_Artifacts\\UnitConverter\\generated\\unitConverter.xsd", NodeUri = "https://belrolix.net/unitConverter:NoUnitType:Value")]
        public string Value { 
            get {
				return this._Value;
            } 
            set { 
                // String != compares by value, so assigning equal text, or null over null, raises
                // no event.
                if (value != _Value)
                {
                    _Value = value;
            		this.NotifyPropertyChanged("Value");
                }
            }                
        }

        /// <summary>
        /// Not copied by CopyToAtomic and not reported through PropertyChanged.
        /// </summary>
        [obvaRel.Util.Field(Optional=false, NodeUri = "https://belrolix.net/unitConverter:NoUnitType:__Parent")]
        public object __Parent { get; set; }

        public NoUnitType CopyTo(NoUnitType dest, MappingContext ctx)
        {
            // If dest is already in ctx.DestInstances it has been filled during this copy, so it
            // is returned unchanged; this stops repeated or cyclic copying.
            if (!ctx.DestInstances.Add(dest)) return dest;
                    
			this.CopyToAtomic(dest);
            // AfterCopy runs only once the fields are in place, so the context sees the finished
            // destination.
            ctx.AfterCopy(this, dest);
			return dest;
        }
        
      /// <summary>
      /// Uses the parameterless constructor, so InitDefaults runs, and a new context that shares
      /// nothing with other copies.
      /// </summary>
      public object Clone()
        {
            return this.CopyTo(new NoUnitType(), new MappingContext());
        }
        
        /// <summary>
        /// Copies through the setter, so dest raises PropertyChanged when its Value differs; it
        /// does not check or record anything in a context.
        /// </summary>
        public NoUnitType CopyToAtomic(NoUnitType dest)

        {
            dest.Value = this.Value;
            return dest;
        }

        public override string ToString()
        {
            // Joins the non-empty fields with ", "; a null Value becomes "" and is dropped, so a
            // null or empty Value yields "".
            return string.Join(", ", (new [] { Value ?? ""}).Where(o => o != ""));
        }

        public double GetMultiplier()
        {
            return 1;
        }

        public string GetUnit()
        {
            return "-";
        }
    }
    
    /// <summary>
    /// Percent: multiplier 0.01 with unit "1", so a Value of 45 read against it gives 45 × 0.01 =
    /// 0.45 of unit "1".
    /// </summary>
    [obvaRel.Util.Field(XsdFile="C:\\git\\belrolix\\Test_AST_Artifacts\\UnitConverter\\generated\\unitConverter.xsd", NodeUri = "https://belrolix.net/unitConverter:PercentType")]
    public class PercentType : INotifyPropertyChanged, ICloneable, IUnitWithMultiplier
    {
        #region Private fields
        private PropertyChangedEventHandler onPropertyChanged;
        #endregion

        /// <summary>
        /// PercentType normal contructor.
        /// </summary>
        public PercentType() { InitDefaults(); }

        /// <summary>
        /// PercentType initializing contructor.
        /// </summary>
        /// <param name="initDefaults">Whether to initialize the nullable fileds.</param>
        public PercentType(bool initDefaults) { if (initDefaults) InitDefaults(); }

        /// <summary>
        /// Only a space to put initializations of non-null fields into it.
        /// </summary>
        public virtual void InitDefaults()
        {
        }

        /// <summary>Invoked when a property value is changed.</summary>
        public event PropertyChangedEventHandler PropertyChanged {
          // Same lock-free subscribe loop as in NoUnitType: retries until CompareExchange finds
          // the snapshot it combined from.
          add {
            PropertyChangedEventHandler handler = onPropertyChanged;
            PropertyChangedEventHandler prevHandler;
            do {
              prevHandler  = handler;
              PropertyChangedEventHandler newHandler = (PropertyChangedEventHandler)Delegate.Combine(prevHandler, value);
              handler = System.Threading.Interlocked.CompareExchange(ref onPropertyChanged, newHandler, prevHandler);
            } while (handler != prevHandler);
          }
          // Mirror of the add accessor using Delegate.Remove; the field goes back to null after
          // the last handler is removed.
          remove {
            PropertyChangedEventHandler handler = onPropertyChanged;
            PropertyChangedEventHandler prevHandler;
            do {
              prevHandler = handler;
              PropertyChangedEventHandler newHandler = (PropertyChangedEventHandler)Delegate.Remove(prevHandler, value);
              handler = System.Threading.Interlocked.CompareExchange(ref onPropertyChanged, newHandler, prevHandler);
            } while (handler != prevHandler);
          }
        }

        /// <summary>Invoke when a property value is changed.</summary>
        protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "") {
            // Handler exceptions go to Trace and stop the rest of the invocation list for this
            // change.
            try {
                if (onPropertyChanged != null) onPropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            } catch (Exception ex) {
                System.Diagnostics.Trace.WriteLine(ex.ToString());
            }
        }

        /// <summary>
        /// _Value
        /// </summary>
        protected string _Value;

        /// <summary>
        /// Label: Value
        /// </summary>
        [obvaRel.Util.Field(Label="Value", Optional=false, XsdFile="C:\\git\\belrolix\\Test_AST_Artifacts\\UnitConverter\\generated\\unitConverter.xsd", NodeUri = "https://belrolix.net/unitConverter:PercentType:Value")]
        public string Value { 
            get {
				return this._Value;
            } 
            set { 
                // Equal text raises no event, so rewriting the same percentage is silent.
                if (value != _Value)
                {
                    _Value = value;
            		this.NotifyPropertyChanged("Value");
                }
            }                
        }

        [obvaRel.Util.Field(Optional=false, NodeUri = "https://belrolix.net/unitConverter:PercentType:__Parent")]
        public object __Parent { get; set; }

        public PercentType CopyTo(PercentType dest, MappingContext ctx)
        {
            // A destination already in the context is returned as is, so it is filled at most once
            // per context.
            if (!ctx.DestInstances.Add(dest)) return dest;
                    
			this.CopyToAtomic(dest);
            ctx.AfterCopy(this, dest);
			return dest;
        }
        
      public object Clone()
        {
            // The clone gets only Value; __Parent stays null on the new instance.
            return this.CopyTo(new PercentType(), new MappingContext());
        }
        
        public PercentType CopyToAtomic(PercentType dest)

        {
            dest.Value = this.Value;
            return dest;
        }

        public override string ToString()
        {
            // A null or empty Value gives "".
            return string.Join(", ", (new [] { Value ?? ""}).Where(o => o != ""));
        }

        public double GetMultiplier()
        {
            return 0.01;
        }

        public string GetUnit()
        {
            return "1";
        }
    }
    
    /// <summary>
    /// Dimensionless value whose unit is always "1" and whose multiplier comes from the public
    /// Multiplier field, 1 unless a caller sets it.
    /// </summary>
    [obvaRel.Util.Field(XsdFile="C:\\git\\belrolix\\Test_AST_Artifacts\\UnitConverter\\generated\\unitConverter.xsd", NodeUri = "https://belrolix.net/unitConverter:DimensionlessType")]
    public class DimensionlessType : INotifyPropertyChanged, ICloneable, IUnitWithMultiplier
    {
        #region Private fields
        private PropertyChangedEventHandler onPropertyChanged;
        #endregion

        /// <summary>
        /// DimensionlessType normal contructor.
        /// </summary>
        public DimensionlessType() { InitDefaults(); }

        /// <summary>
        /// DimensionlessType initializing contructor.
        /// </summary>
        /// <param name="initDefaults">Whether to initialize the nullable fileds.</param>
        public DimensionlessType(bool initDefaults) { if (initDefaults) InitDefaults(); }

        /// <summary>
        /// Only a space to put initializations of non-null fields into it.
        /// </summary>
        public virtual void InitDefaults()
        {
        }

        /// <summary>Invoked when a property value is changed.</summary>
        public event PropertyChangedEventHandler PropertyChanged {
          // Same lock-free subscribe loop as the other unit types.
          add {
            PropertyChangedEventHandler handler = onPropertyChanged;
            PropertyChangedEventHandler prevHandler;
            do {
              prevHandler  = handler;
              PropertyChangedEventHandler newHandler = (PropertyChangedEventHandler)Delegate.Combine(prevHandler, value);
              handler = System.Threading.Interlocked.CompareExchange(ref onPropertyChanged, newHandler, prevHandler);
            } while (handler != prevHandler);
          }
          // Same lock-free unsubscribe loop.
          remove {
            PropertyChangedEventHandler handler = onPropertyChanged;
            PropertyChangedEventHandler prevHandler;
            do {
              prevHandler = handler;
              PropertyChangedEventHandler newHandler = (PropertyChangedEventHandler)Delegate.Remove(prevHandler, value);
              handler = System.Threading.Interlocked.CompareExchange(ref onPropertyChanged, newHandler, prevHandler);
            } while (handler != prevHandler);
          }
        }

        /// <summary>Invoke when a property value is changed.</summary>
        protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "") {
            // Subscriber exceptions are traced and swallowed.
            try {
                if (onPropertyChanged != null) onPropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            } catch (Exception ex) {
                System.Diagnostics.Trace.WriteLine(ex.ToString());
            }
        }
        

        /// <summary>
        /// _Value
        /// </summary>
        protected string _Value;

        /// <summary>
        /// Label: Value
        /// </summary>
        [obvaRel.Util.Field(Label="Value", Optional=false, XsdFile="C:\\git\\belrolix\\Test_AST_Artifacts\\UnitConverter\\generated\\unitConverter.xsd", NodeUri = "https://belrolix.net/unitConverter:DimensionlessType:Value")]
        public string Value { 
            get {
				return this._Value;
            } 
            set { 
                // No event when the new Value equals the stored one.
                if (value != _Value)
                {
                    _Value = value;
            		this.NotifyPropertyChanged("Value");
                }
            }                
        }

        [obvaRel.Util.Field(Optional=false, NodeUri = "https://belrolix.net/unitConverter:DimensionlessType:__Parent")]
        public object __Parent { get; set; }

        public DimensionlessType CopyTo(DimensionlessType dest, MappingContext ctx)
        {
            // Guard against filling the same destination twice in one context.
            if (!ctx.DestInstances.Add(dest)) return dest;
                    
			this.CopyToAtomic(dest);
            ctx.AfterCopy(this, dest);
			return dest;
        }
        
      public object Clone()
        {
            // The clone starts with Multiplier at its default of 1, because CopyToAtomic copies
            // only Value.
            return this.CopyTo(new DimensionlessType(), new MappingContext());
        }
        
        public DimensionlessType CopyToAtomic(DimensionlessType dest)

        {
            dest.Value = this.Value;
            return dest;
        }

        public override string ToString()
        {
            // A null or empty Value gives "".
            return string.Join(", ", (new [] { Value ?? ""}).Where(o => o != ""));
        }

        /// <summary>
        /// Public mutable field outside change notification and copying; for example, with
        /// Multiplier 1000 a clone still reports 1.
        /// </summary>
        public double Multiplier = 1;

        public double GetMultiplier()
        {
            return Multiplier;
        }

        public string GetUnit()
        {
            return "1";
        }
    }
    
    [obvaRel.Util.Field(XsdFile="C:\\git\\belrolix\\Test_AST_Artifacts\\UnitConverter\\generated\\unitConverter.xsd", NodeUri = "https://belrolix.net/unitConverter:PrefixedUnitType")]
    public class PrefixedUnitType : INotifyPropertyChanged, ICloneable, IUnitWithMultiplier
    {
        #region Private fields
        private PropertyChangedEventHandler onPropertyChanged;
        #endregion

        /// <summary>
        /// PrefixedUnitType normal contructor.
        /// </summary>
        public PrefixedUnitType() { InitDefaults(); }

        /// <summary>
        /// PrefixedUnitType initializing contructor.
        /// </summary>
        /// <param name="initDefaults">Whether to initialize the nullable fileds.</param>
        public PrefixedUnitType(bool initDefaults) { if (initDefaults) InitDefaults(); }

        /// <summary>
        /// Only a space to put initializations of non-null fields into it.
        /// </summary>
        public virtual void InitDefaults()
        {
        }

        /// <summary>Invoked when a property value is changed.</summary>
        public event PropertyChangedEventHandler PropertyChanged {
          // Same lock-free subscribe loop as the other unit types.
          add {
            PropertyChangedEventHandler handler = onPropertyChanged;
            PropertyChangedEventHandler prevHandler;
            do {
              prevHandler  = handler;
              PropertyChangedEventHandler newHandler = (PropertyChangedEventHandler)Delegate.Combine(prevHandler, value);
              handler = System.Threading.Interlocked.CompareExchange(ref onPropertyChanged, newHandler, prevHandler);
            } while (handler != prevHandler);
          }
          // Same lock-free unsubscribe loop.
          remove {
            PropertyChangedEventHandler handler = onPropertyChanged;
            PropertyChangedEventHandler prevHandler;
            do {
              prevHandler = handler;
              PropertyChangedEventHandler newHandler = (PropertyChangedEventHandler)Delegate.Remove(prevHandler, value);
              handler = System.Threading.Interlocked.CompareExchange(ref onPropertyChanged, newHandler, prevHandler);
            } while (handler != prevHandler);
          }
        }

        /// <summary>Invoke when a property value is changed.</summary>
        protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "") {
            // Subscriber exceptions are traced and swallowed.
            try {
                if (onPropertyChanged != null) onPropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            } catch (Exception ex) {
                System.Diagnostics.Trace.WriteLine(ex.ToString());
            }
        }
        

        /// <summary>
        /// _Prefix
        /// </summary>
        protected string _Prefix;

        /// <summary>
        /// Label: Prefix
        /// </summary>
        [obvaRel.Util.Field(Label="Prefix", Optional=true, XsdFile="C:\\git\\belrolix\\Test_AST_Artifacts\\UnitConverter\\generated\\unitConverter.xsd", NodeUri = "https://belrolix.net/unitConverter:PrefixedUnitType:Prefix")]
        public string Prefix { 
            get {
				return this._Prefix;
            } 
            set { 
                // Prefix is optional, so null is a valid stored value; only a change of text
                // raises the event.
                if (value != _Prefix)
                {
                    _Prefix = value;
            		this.NotifyPropertyChanged("Prefix");
                }
            }                
        }
        

        /// <summary>
        /// _UnitName
        /// </summary>
        protected string _UnitName;

        /// <summary>
        /// Label: UnitName
        /// </summary>
        [obvaRel.Util.Field(Label="UnitName", Optional=false, XsdFile="C:\\git\\belrolix\\Test_AST_Artifacts\\UnitConverter\\generated\\unitConverter.xsd", NodeUri = "https://belrolix.net/unitConverter:PrefixedUnitType:UnitName")]
        public string UnitName { 
            get {
				return this._UnitName;
            } 
            set { 
                // UnitName is what GetUnit returns, with or without an exponent suffix.
                if (value != _UnitName)
                {
                    _UnitName = value;
            		this.NotifyPropertyChanged("UnitName");
                }
            }                
        }
        

        /// <summary>
        /// _Exponent
        /// </summary>
        protected string _Exponent;

        /// <summary>
        /// Label: Exponent
        /// </summary>
        [obvaRel.Util.Field(Label="Exponent", Optional=true, XsdFile="C:\\git\\belrolix\\Test_AST_Artifacts\\UnitConverter\\generated\\unitConverter.xsd", NodeUri = "https://belrolix.net/unitConverter:PrefixedUnitType:Exponent")]
        public string Exponent { 
            get {
				return this._Exponent;
            } 
            set { 
                // Exponent is kept as text and is not read by GetMultiplier or GetUnit, which use
                // ExponentInt.
                if (value != _Exponent)
                {
                    _Exponent = value;
            		this.NotifyPropertyChanged("Exponent");
                }
            }                
        }

        [obvaRel.Util.Field(Optional=false, NodeUri = "https://belrolix.net/unitConverter:PrefixedUnitType:__Parent")]
        public object __Parent { get; set; }

        public PrefixedUnitType CopyTo(PrefixedUnitType dest, MappingContext ctx)
        {
            // Guard against filling the same destination twice in one context.
            if (!ctx.DestInstances.Add(dest)) return dest;
                    
			this.CopyToAtomic(dest);
            ctx.AfterCopy(this, dest);
			return dest;
        }
        
      public object Clone()
        {
            return this.CopyTo(new PrefixedUnitType(), new MappingContext());
        }
        
        public PrefixedUnitType CopyToAtomic(PrefixedUnitType dest)

        {
            // Copies only the three strings, each through its setter; Multiplier and ExponentInt
            // keep the destination's values.
            dest.Prefix = this.Prefix;
            dest.UnitName = this.UnitName;
            dest.Exponent = this.Exponent;
            return dest;
        }

        public override string ToString()
        {
            // Null or empty parts are dropped; for example Prefix "k", UnitName "g" and a null
            // Exponent give "k, g".
            return string.Join(", ", (new [] { Prefix ?? "", UnitName ?? "", Exponent ?? ""}).Where(o => o != ""));
        }

        /// <summary>
        /// Numeric counterparts used for conversion, both defaulting to 1; nothing in this class
        /// derives them from Prefix or Exponent.
        /// </summary>
        public double Multiplier = 1;
        public int ExponentInt = 1;

        public double GetMultiplier()
        {
            // Raises the base multiplier to the exponent: Multiplier 0.01 with ExponentInt 3 gives
            // 0.000001, ExponentInt 0 gives 1, and Multiplier 1000 with ExponentInt -1 gives
            // 0.001.
            return Math.Pow(Multiplier, ExponentInt);
        }

        public string GetUnit()
        {
            // Prefix is not part of the result; UnitName "m" with ExponentInt 2 gives "m^2", and a
            // null UnitName with ExponentInt 2 gives "^2".
            if (ExponentInt == 1) return UnitName; else return UnitName + "^" + ExponentInt;
        }
    }

	#pragma warning restore 1591
}
