/*
 * Displays a MappingContext model in a WinForms user control that has no child controls of its
 * own. Bind narrows the IValidatable to MappingContext and passes it to BindExact, which stores
 * it, lays the control out and raises OnBound.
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
   /// UserControl pro zobrazeni/editaci typu MappingContext
   /// <summary>
   public class UserControlMappingContext : UserControlBaseWithCtx<Ctx> {
      public IContainer components; // Required designer variable.
      MappingContext model;
      public MappingContext Model { get => model; set => model = value; }
      public override IValidatable Validatable { get => Model as IValidatable; }
      ValidationProfile profile;
      public override ValidationProfile Profile { get => profile; set => profile = value; }
      public UserControlMappingContext() {
         InitializeComponent();
      }
      public override void Bind(IValidatable model) {
         // A model of any other type makes this cast throw InvalidCastException.
         BindExact((MappingContext)model);
      }
      public void BindExact(MappingContext model) {
         // Rebinding the same instance returns here, so layout, OnBound and the handler
         // subscription are not repeated for it.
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
         this.Name = "userControlMappingContext";
         this.Text = "userControlMappingContext";
         this.ResumeLayout(false);
      }
      public override string ToString() {
         // A null components concatenates to an empty string, which the Where filter drops before
         // the join.
         return (new string[]{components+""}.Where(o=>o!="")).Join(", ");
      }
   }
}
