/*
 * DivType is a data node for a unit quotient, holding a left operand of type NominatorType and a
 * right operand of type UnitType. Each operand setter points the new child's __Parent back at this
 * node and raises PropertyChanged. CopyTo builds a deep copy into a given destination by walking
 * the children with a shared MappingContext. The context gets the destination child objects and
 * records the destinations already visited. Clone starts such a copy with a fresh context. The
 * parameterless constructor fills both operands with new, default-initialised children, and the
 * bool constructor can skip that.
 */
using obvaRel.Util;

namespace obvaRel.UnitConverter.https___belrolix_net_unitConverter
{
   [Field(NodeUri = "https://belrolix.net/unitConverter:DivType", XsdFile = "C:\\git\\belrolix\\Test_AST_Artifacts\\UnitConverter\\generated\\unitConverter.xsd")]
   public partial class DivType : global::System.ComponentModel.INotifyPropertyChanged, global::System.ICloneable
   {
      protected NominatorType _Lhs;
      protected UnitType _Rhs;

      public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

      /// <summary>
      /// A handler that throws is caught and traced, so a failing subscriber cannot abort the
      /// setter that raised the event.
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

      [Field(Label = "Lhs", Required = true, Optional = false, NodeUri = "https://belrolix.net/unitConverter:DivType:Lhs", XsdFile = "C:\\git\\belrolix\\Test_AST_Artifacts\\UnitConverter\\generated\\unitConverter.xsd")]
      public NominatorType Lhs
      {
         get { return _Lhs; }
         // When the value passes the != check, the new child is re-parented to this node before
         // listeners hear of the change. An unchanged value raises no event.
         set { if (value != _Lhs) { _Lhs = value; if (value != null) value.__Parent = this; NotifyPropertyChanged(@"Lhs"); } }
      }

      [Field(Label = "Rhs", Required = true, Optional = false, NodeUri = "https://belrolix.net/unitConverter:DivType:Rhs", XsdFile = "C:\\git\\belrolix\\Test_AST_Artifacts\\UnitConverter\\generated\\unitConverter.xsd")]
      public UnitType Rhs
      {
         get { return _Rhs; }
         set { if (value != _Rhs) { _Rhs = value; if (value != null) value.__Parent = this; NotifyPropertyChanged(@"Rhs"); } }
      }



      /// <summary>
      /// Nothing in this class assigns __Parent; the owning object's setter does.
      /// </summary>
      [Field(Required = true, Optional = false, NodeUri = "https://belrolix.net/unitConverter:DivType:__Parent")]
      public object __Parent { get; set; }

      #region copy

      public global::obvaRel.UnitConverter.https___belrolix_net_unitConverter.DivType CopyTo(global::obvaRel.UnitConverter.https___belrolix_net_unitConverter.DivType dest, MappingContext ctx)
      {
         global::System.Diagnostics.Debug.Assert(ctx != null);
         // The destination is registered before its children are copied, so a path that leads back
         // to this node stops here instead of recursing again.
         if (!ctx.DestInstances.Add(dest))
            // we already visited this one, so only return it as it might have been connected to a reverse field
            return dest;

         // GetInstance supplies the destination child for the source child. Assigning it through
         // the property also re-parents the copy to dest. A null source operand clears dest's
         // operand.
         if (Lhs != null) dest.Lhs = Lhs.CopyTo(ctx.GetInstance<global::obvaRel.UnitConverter.https___belrolix_net_unitConverter.NominatorType>(Lhs), ctx);
         else dest.Lhs = null;
         if (Rhs != null) dest.Rhs = Rhs.CopyTo(ctx.GetInstance<global::obvaRel.UnitConverter.https___belrolix_net_unitConverter.UnitType>(Rhs), ctx);
         else dest.Rhs = null;
         // AfterCopy runs only once both operands are in place on dest.
         ctx.AfterCopy(this, dest);
         return dest;
      }

      public global::System.Object Clone()
      {
         return CopyTo(new global::obvaRel.UnitConverter.https___belrolix_net_unitConverter.DivType(), new global::obvaRel.Util.MappingContext());
      }

      /// <summary>
      /// Returns dest untouched, and nothing is copied into it.
      /// </summary>
      public DivType CopyToAtomic(DivType dest)
      {
         return dest;
      }
      #endregion

      #region init

      /// <summary>
      /// Called from the constructor, so an override runs before any derived constructor body. Each
      /// child is assigned first and then initialised through the property, which has just set it.
      /// </summary>
      public virtual void InitDefaults()
      {
         Lhs = new global::obvaRel.UnitConverter.https___belrolix_net_unitConverter.NominatorType(); Lhs.InitDefaults();
         Rhs = new global::obvaRel.UnitConverter.https___belrolix_net_unitConverter.UnitType(); Rhs.InitDefaults();
      }

      public DivType()
      {
         InitDefaults();
      }

      /// <summary>
      /// Passing false leaves Lhs and Rhs null.
      /// </summary>
      public DivType(bool initDefaults)
      {
         if (initDefaults) InitDefaults();
      }
      #endregion
   }
}
