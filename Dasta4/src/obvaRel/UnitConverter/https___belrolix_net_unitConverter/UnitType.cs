/*
 * UnitType wraps one nested __choiceType_0 object, which has three alternative slots: Atomic, Mul
 * and Div. Both levels follow the same pattern. Setters re-parent the child and raise
 * PropertyChanged, CopyTo makes a deep copy through a shared MappingContext, and Clone starts that
 * with a fresh context. The setters do not keep the slots exclusive. GetValue and ToString take
 * the first non-null slot in the order Atomic, Mul, Div. The choice slot can hold a DivType, whose
 * Rhs is again a UnitType, so the objects can nest to any depth. The visited-destination check in
 * each CopyTo makes the whole copy share a single set of visited destinations.
 */
using obvaRel.Util;

namespace obvaRel.UnitConverter.https___belrolix_net_unitConverter
{
   [Field(NodeUri = "https://belrolix.net/unitConverter:UnitType", XsdFile = "C:\\git\\belrolix\\Test_AST_Artifacts\\UnitConverter\\generated\\unitConverter.xsd")]
   public partial class UnitType : global::System.ComponentModel.INotifyPropertyChanged, global::System.ICloneable
   {
      protected __choiceType_0 __choice_0;

      public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

      /// <summary>
      /// Handler exceptions are written to Trace and swallowed, so the property setter still
      /// completes.
      /// </summary>
      protected void NotifyPropertyChanged([global::System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
      {
         try
         {
            if (PropertyChanged != null) PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
         }
         catch (global::System.Exception ex)
         {
            global::System.Diagnostics.Trace.WriteLine(ex.ToString());
         }
      }

      [Field(Label = "_choice_0", Required = true, Optional = false, NodeUri = "https://belrolix.net/unitConverter:UnitType:_choice_0", XsdFile = "C:\\git\\belrolix\\Test_AST_Artifacts\\UnitConverter\\generated\\unitConverter.xsd")]
      public __choiceType_0 _choice_0
      {
         get { return __choice_0; }
         // The choice object's __Parent is set to this UnitType, not to any object further up.
         set { if (value != __choice_0) { __choice_0 = value; if (value != null) value.__Parent = this; NotifyPropertyChanged(@"_choice_0"); } }
      }


      [Field(NodeUri = "https://belrolix.net/unitConverter:UnitType:_choice_0", XsdFile = "C:\\git\\belrolix\\Test_AST_Artifacts\\UnitConverter\\generated\\unitConverter.xsd")]
      public partial class __choiceType_0 : global::System.ComponentModel.INotifyPropertyChanged, global::System.ICloneable, global::obvaRel.Xsd.IChoice
      {
         /// <summary>
         /// Setting one of these slots leaves the other two as they are, so more than one can be
         /// non-null at once.
         /// </summary>
         protected global::obvaRel.UnitConverter.https___belrolix_net_unitConverter.AtomicType _Atomic;
         protected global::obvaRel.UnitConverter.https___belrolix_net_unitConverter.MulType _Mul;
         protected global::obvaRel.UnitConverter.https___belrolix_net_unitConverter.DivType _Div;

         public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

         protected void NotifyPropertyChanged([global::System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
         {
            try
            {
               if (PropertyChanged != null) PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
            catch (global::System.Exception ex)
            {
               global::System.Diagnostics.Trace.WriteLine(ex.ToString());
            }
         }

         [Field(Label = "Atomic", Optional = false, NodeUri = "https://belrolix.net/unitConverter:UnitType:_choice_0:Atomic", XsdFile = "C:\\git\\belrolix\\Test_AST_Artifacts\\UnitConverter\\generated\\unitConverter.xsd")]
         public global::obvaRel.UnitConverter.https___belrolix_net_unitConverter.AtomicType Atomic
         {
            get { return _Atomic; }
            // Slot children are parented to the choice object rather than to the UnitType, so
            // walking __Parent upward from an AtomicType reaches the choice first and then the
            // UnitType.
            set { if (value != _Atomic) { _Atomic = value; if (value != null) value.__Parent = this; NotifyPropertyChanged(@"Atomic"); } }
         }

         [Field(Label = "Mul", Optional = false, NodeUri = "https://belrolix.net/unitConverter:UnitType:_choice_0:Mul", XsdFile = "C:\\git\\belrolix\\Test_AST_Artifacts\\UnitConverter\\generated\\unitConverter.xsd")]
         public global::obvaRel.UnitConverter.https___belrolix_net_unitConverter.MulType Mul
         {
            get { return _Mul; }
            set { if (value != _Mul) { _Mul = value; if (value != null) value.__Parent = this; NotifyPropertyChanged(@"Mul"); } }
         }

         [Field(Label = "Div", Optional = false, NodeUri = "https://belrolix.net/unitConverter:UnitType:_choice_0:Div", XsdFile = "C:\\git\\belrolix\\Test_AST_Artifacts\\UnitConverter\\generated\\unitConverter.xsd")]
         public global::obvaRel.UnitConverter.https___belrolix_net_unitConverter.DivType Div
         {
            get { return _Div; }
            set { if (value != _Div) { _Div = value; if (value != null) value.__Parent = this; NotifyPropertyChanged(@"Div"); } }
         }



         /// <summary>
         /// This is assigned by UnitType's _choice_0 setter.
         /// </summary>
         [Field(Optional = false, NodeUri = "https://belrolix.net/unitConverter:UnitType:_choice_0:__Parent")]
         public object __Parent { get; set; }

         #region copy

         public global::obvaRel.UnitConverter.https___belrolix_net_unitConverter.UnitType.__choiceType_0 CopyTo(global::obvaRel.UnitConverter.https___belrolix_net_unitConverter.UnitType.__choiceType_0 dest, MappingContext ctx)
         {
            global::System.Diagnostics.Debug.Assert(ctx != null);
            // Registering dest before copying the slots stops recursion when a nested DivType
            // leads back to an object already being copied.
            if (!ctx.DestInstances.Add(dest))
               // we already visited this one, so only return it as it might have been connected to a reverse field
               return dest;

            // All three slots are copied independently, so a source with several non-null slots
            // keeps all of them in the copy.
            if (Atomic != null) dest.Atomic = Atomic.CopyTo(ctx.GetInstance<global::obvaRel.UnitConverter.https___belrolix_net_unitConverter.AtomicType>(Atomic), ctx);
            else dest.Atomic = null;
            if (Mul != null) dest.Mul = Mul.CopyTo(ctx.GetInstance<global::obvaRel.UnitConverter.https___belrolix_net_unitConverter.MulType>(Mul), ctx);
            else dest.Mul = null;
            // Copying Div recurses into DivType.CopyTo with the same context, so the visited set
            // covers the entire nested tree.
            if (Div != null) dest.Div = Div.CopyTo(ctx.GetInstance<global::obvaRel.UnitConverter.https___belrolix_net_unitConverter.DivType>(Div), ctx);
            else dest.Div = null;
            ctx.AfterCopy(this, dest);
            return dest;
         }

         public global::System.Object Clone()
         {
            // Each Clone uses its own MappingContext, so separate clones share no visited set.
            return CopyTo(new __choiceType_0(), new MappingContext());
         }

         /// <summary>
         /// Returns dest unchanged and copies nothing.
         /// </summary>
         public __choiceType_0 CopyToAtomic(__choiceType_0 dest)
         {
            return dest;
         }
         #endregion

         public global::System.Object GetValue()
         {
            // This uses the same precedence as ToString: Atomic, then Mul, then Div, or null when
            // all three are empty.
            if (Atomic != null) return Atomic; else if (Mul != null) return Mul; else if (Div != null) return Div; else return null;
         }
      }

      /// <summary>
      /// The owner sets this, for example DivType's Rhs setter when this UnitType is assigned as a
      /// divisor.
      /// </summary>
      [Field(Required = true, Optional = false, NodeUri = "https://belrolix.net/unitConverter:UnitType:__Parent")]
      public object __Parent { get; set; }

      #region copy

      public global::obvaRel.UnitConverter.https___belrolix_net_unitConverter.UnitType CopyTo(global::obvaRel.UnitConverter.https___belrolix_net_unitConverter.UnitType dest, MappingContext ctx)
      {
         global::System.Diagnostics.Debug.Assert(ctx != null);
         // If dest has already been visited, it is returned as it stands and none of its content
         // is copied again.
         if (!ctx.DestInstances.Add(dest))
            // we already visited this one, so only return it as it might have been connected to a reverse field
            return dest;

         // GetInstance supplies the destination choice object, and the property setter then
         // parents it to dest.
         if (_choice_0 != null) dest._choice_0 = _choice_0.CopyTo(ctx.GetInstance<global::obvaRel.UnitConverter.https___belrolix_net_unitConverter.UnitType.__choiceType_0>(_choice_0), ctx);
         else dest._choice_0 = null;
         ctx.AfterCopy(this, dest);
         return dest;
      }

      public global::System.Object Clone()
      {
         return CopyTo(new global::obvaRel.UnitConverter.https___belrolix_net_unitConverter.UnitType(), new global::obvaRel.Util.MappingContext());
      }

      public UnitType CopyToAtomic(UnitType dest)
      {
         return dest;
      }
      #endregion

      #region init

      /// <summary>
      /// Creates an empty choice whose three slots are all null, so a default UnitType's GetValue
      /// returns null and its ToString yields an empty string. The assignment goes through the
      /// property, so the choice is parented here and PropertyChanged is raised.
      /// </summary>
      public virtual void InitDefaults()
      {
         _choice_0 = new global::obvaRel.UnitConverter.https___belrolix_net_unitConverter.UnitType.__choiceType_0();
      }

      public UnitType()
      {
         InitDefaults();
      }

      /// <summary>
      /// Passing false leaves _choice_0 null, so CopyTo takes its else branch and ToString
      /// contributes nothing for it.
      /// </summary>
      public UnitType(bool initDefaults)
      {
         if (initDefaults) InitDefaults();
      }
      #endregion
   }
}
