/*
 * Displays a MappingContextImp model in a WinForms user control with no child controls of its own.
 * Bind narrows the IValidatable to MappingContextImp and hands it to BindExact, which keeps it in
 * Model, lays the control out and then raises OnBound.
 */
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip;
using obvaRel.Controls;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using obvaRel.Util;
using obvaRel.Xsd;

namespace Dasta4 {
   /// <summary>
   /// UserControl pro zobrazeni/editaci typu MappingContextImp
   /// <summary>
   public class UserControlMappingContextImp : UserControlBaseWithCtx<Ctx> {
      public IContainer components; // Required designer variable.
      MappingContextImp model;
      public MappingContextImp Model { get => model; set => model = value; }
      public override IValidatable Validatable { get => Model as IValidatable; }
      ValidationProfile profile;
      public override ValidationProfile Profile { get => profile; set => profile = value; }
      public UserControlMappingContextImp() {
         InitializeComponent();
      }
      public override void Bind(IValidatable model) {
         // Passing a model of any other type makes this cast throw InvalidCastException.
         BindExact((MappingContextImp)model);
      }
      public void BindExact(MappingContextImp model) {
         // Binding the instance already held returns early, so no second handler is attached and
         // layout and OnBound do not rerun.
         if (Model == model) return;
         Model = model;
         (model as INotifyPropertyChanged).PropertyChanged += (o, e) => {
         };
         this.DoLayout();
         OnBound();
      }
      public void InitializeComponent() {
         this.SuspendLayout();
         //
         // self
         //
         this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.Padding = new System.Windows.Forms.Padding(5);
         this.Margin = new System.Windows.Forms.Padding(0);
         this.ClientSize = new System.Drawing.Size(100, 21); // default/design-time size only, layout resized in runtime
         this.Name = "userControlMappingContextImp";
         this.Text = "userControlMappingContextImp";
         this.ResumeLayout(false);
      }
      public override string ToString() {
         // If components is null the concatenation gives an empty string, which Where removes
         // before joining.
         return (new string[]{components+""}.Where(o=>o!="")).Join(", ");
      }
   }
}
