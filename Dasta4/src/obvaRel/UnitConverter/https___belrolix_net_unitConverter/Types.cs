/*
 * These partial classes add unit arithmetic and text output to the generated types. DivType's
 * multiplier and unit string come from the LhsUnit and RhsUnit fields, not from the Lhs and Rhs
 * properties, so both fields must be assigned before GetMultiplier or GetUnit is called.
 */
using System;
using obvaRel.Util;
using obvaRel.Xsd;
using System.Linq;

namespace obvaRel.UnitConverter.https___belrolix_net_unitConverter
{
   public partial class DivType: IUnitWithMultiplier
   {
      /// <summary>
      /// No shown code assigns these fields. If either is null, GetMultiplier and GetUnit throw a
      /// NullReferenceException.
      /// </summary>
      public IUnitWithMultiplier LhsUnit;
      public IUnitWithMultiplier RhsUnit;
      public double GetMultiplier()
      {
          // For example, multipliers of 1000 on the left and 3600 on the right give about 0.2778.
          // A right multiplier of zero yields infinity or NaN, following double division.
          return LhsUnit.GetMultiplier() / RhsUnit.GetMultiplier();
      }
      public global::System.String GetUnit()
      {
          var lUnit  = LhsUnit.GetUnit();
          var rUnit  = RhsUnit.GetUnit();
          // Equal unit strings cancel to "1": "m" over "m" gives "1", while "km" over "h" gives
          // "km/h". The concatenating branch calls GetUnit on each side a second time.
          return (lUnit == rUnit ? "1" : LhsUnit.GetUnit() + "/" + RhsUnit.GetUnit());
      }

      #region toString

      public override string ToString()
      {
         string[] vals;
         vals = new string[2];
         vals[0] = Lhs + "";
         vals[1] = Rhs + "";
         // A null operand concatenates to "", so the filter drops it before joining. With both
         // operands present, the parts are joined with ", ".
         return LinqUtil.Join(from o in vals where o != "" select o, ", ");
      }
      #endregion
   }

   public partial class UnitType
   {
      #region toString

      public partial class __choiceType_0
      {
         public override String ToString()
         {
            // The slots are checked in the order Atomic, Mul, Div, and the first non-null one
            // wins. It returns null when all three are empty.
            if (Atomic != null)
               return Atomic.ToString();
            else
               if (Mul != null)
                  return Mul.ToString();
               else
                  if (Div != null)
                     return Div.ToString();
                  else
                     return null;
         }
      }

      public override string ToString()
      {
         string[] vals;
         vals = new string[1];
         vals[0] = _choice_0 + "";
         // A null choice, or a choice whose ToString returns null, becomes "" here and is filtered
         // out, leaving nothing to join.
         return LinqUtil.Join(from o in vals where o != "" select o, ", ");
      }
      #endregion
   }
}
