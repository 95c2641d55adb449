/*
 * Holds an nrzpitType model for this control, exposes it as the validation target and keeps the
 * validation profile in a field; Bind casts the generic model and passes it to BindExact.
 */
using System.Windows.Forms;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu;

using obvaRel.Xsd;
using obvaRel.Util;
using obvaRel.Controls;

namespace Dasta4
{
   public partial class UserControlNrzpitType : UserControlBaseWithCtx<Ctx>
   {
      public nrzpitType Model { get; set; }
      /// <summary>
      /// Returns null until Model is set.
      /// </summary>
      public override IValidatable Validatable { get { return Model; } }

      ValidationProfile _p;
      public override ValidationProfile Profile { get { return _p; } set { _p = value; } } // trida Profile obsahuje informaci o tom, jak se ma validovat (typ validace)

      public UserControlNrzpitType()
      {
         InitializeComponent();
      }

      public override void Bind(IValidatable model)
      {
         // A model of another type throws InvalidCastException here; null passes through the cast
         // unchanged.
         BindExact((nrzpitType)model);
      }
   }
}
