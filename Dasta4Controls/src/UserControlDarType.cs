/*
 * Edits a darType model with three independent string fields, jmeno, prijmeni and dar_id, each
 * shown as a caption, a text box and a red error label. BindExact copies the model into the boxes,
 * then wires both directions. Edits write the text back (empty as null) and revalidate that field.
 * The model's PropertyChanged events refill the matching box and its error label.
 */
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip;
using obvaRel.Util;
using obvaRel.Xsd;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Dasta4
{
   
   
   
   
   
   
    public class UserControlDarType : obvaRel.Controls.UserControlBaseWithCtx<Ctx>
   {
      /// <summary>
      /// The bound model; null until the first non-null BindExact, and compared by reference to
      /// skip rebinding.
      /// </summary>
      private Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.darType _Model;
      public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.darType Model { get { return _Model; } set { _Model = value; } }
      public override IValidatable Validatable { get { return Model; } }

      private ValidationProfile _Profile;
      public override ValidationProfile Profile { get { return _Profile; } set { _Profile = value; } }

      
      public UserControlDarType()
      {
         InitializeComponent();
      }

      /// <summary>
      /// Casts the untyped model; an object of another type throws InvalidCastException.
      /// </summary>
      public override void Bind(IValidatable model)
      {
         BindExact((Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.darType)model);
      }
      public void BindExact(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.darType model)
      {
         // Rebinding the same instance returns here, as does a null model while nothing is bound.
         if (this.Model == model) return;
         this.Model = model;
         this.SetValidationResult(Model.ValidateJmeno, labelJmenoError);
         textBoxJmeno.Text = Model.jmeno;
         // Attached after the text is filled, so loading the model does not write it back through
         // TextBoxJmenoChanged.
         textBoxJmeno.TextChanged += ((o, e) => this.TextBoxJmenoChanged());
         textBoxJmeno.KeyUp += ((o, e) => this.TextBoxJmenoChanged());
         this.SetValidationResult(Model.ValidatePrijmeni, labelPrijmeniError);
         textBoxPrijmeni.Text = Model.prijmeni;
         textBoxPrijmeni.TextChanged += ((o, e) => this.TextBoxPrijmeniChanged());
         textBoxPrijmeni.KeyUp += ((o, e) => this.TextBoxPrijmeniChanged());
         this.SetValidationResult(Model.ValidateDar_id, labelDar_idError);
         textBoxDar_id.Text = Model.dar_id;
         textBoxDar_id.TextChanged += ((o, e) => this.TextBoxDar_idChanged());
         textBoxDar_id.KeyUp += ((o, e) => this.TextBoxDar_idChanged());
         ((INotifyPropertyChanged)model).PropertyChanged += ((o, e) =>
         {
            // Each name is tested on its own, and unrelated property names change nothing.
            if (e.PropertyName == "jmeno")
            {
               textBoxJmeno.Text = Model.jmeno;
               this.SetValidationResult(Model.ValidateJmeno, labelJmenoError);
            }
            if (e.PropertyName == "prijmeni")
            {
               textBoxPrijmeni.Text = Model.prijmeni;
               this.SetValidationResult(Model.ValidatePrijmeni, labelPrijmeniError);
            }
            if (e.PropertyName == "dar_id")
            {
               textBoxDar_id.Text = Model.dar_id;
               this.SetValidationResult(Model.ValidateDar_id, labelDar_idError);
            }
         });
         obvaRel.Controls.VerticalFlowLayout.DoLayout(this);
         this.OnBound();
      }
      /// <summary>
      /// Called on TextChanged and every KeyUp. Clearing the box sets jmeno to null rather than "",
      /// and the error label is refreshed right away.
      /// </summary>
      public void TextBoxJmenoChanged()
      {
         Model.jmeno = textBoxJmeno.Text == "" ? null : textBoxJmeno.Text;
         this.SetValidationResult(Model.ValidateJmeno, labelJmenoError);
      }
      public void TextBoxPrijmeniChanged()
      {
         Model.prijmeni = textBoxPrijmeni.Text == "" ? null : textBoxPrijmeni.Text;
         this.SetValidationResult(Model.ValidatePrijmeni, labelPrijmeniError);
      }
      public void TextBoxDar_idChanged()
      {
         Model.dar_id = textBoxDar_id.Text == "" ? null : textBoxDar_id.Text;
         this.SetValidationResult(Model.ValidateDar_id, labelDar_idError);
      }

      public System.ComponentModel.IContainer components;
      
      public System.Windows.Forms.Label label_textBoxJmeno;
      public System.Windows.Forms.TextBox textBoxJmeno;
      public System.Windows.Forms.Label labelJmenoError;
      
      public System.Windows.Forms.Label label_textBoxPrijmeni;
      public System.Windows.Forms.TextBox textBoxPrijmeni;
      public System.Windows.Forms.Label labelPrijmeniError;
      
      public System.Windows.Forms.Label label_textBoxDar_id;
      public System.Windows.Forms.TextBox textBoxDar_id;
      public System.Windows.Forms.Label labelDar_idError;
      
      /// <summary>
      /// Rows sit at y 5, 26 and 47, 21 apart, so the client height 73 is 5 + 3 × 21 + 5.
      /// </summary>
      public void InitializeComponent()
      {
         this.label_textBoxJmeno = new System.Windows.Forms.Label();
         this.textBoxJmeno = new System.Windows.Forms.TextBox();
         this.labelJmenoError = new System.Windows.Forms.Label();
         this.label_textBoxPrijmeni = new System.Windows.Forms.Label();
         this.textBoxPrijmeni = new System.Windows.Forms.TextBox();
         this.labelPrijmeniError = new System.Windows.Forms.Label();
         this.label_textBoxDar_id = new System.Windows.Forms.Label();
         this.textBoxDar_id = new System.Windows.Forms.TextBox();
         this.labelDar_idError = new System.Windows.Forms.Label();
         this.SuspendLayout();
         this.Controls.Add(this.label_textBoxJmeno);
         this.Controls.Add(this.textBoxJmeno);
         this.Controls.Add(this.labelJmenoError);
         this.Controls.Add(this.label_textBoxPrijmeni);
         this.Controls.Add(this.textBoxPrijmeni);
         this.Controls.Add(this.labelPrijmeniError);
         this.Controls.Add(this.label_textBoxDar_id);
         this.Controls.Add(this.textBoxDar_id);
         this.Controls.Add(this.labelDar_idError);
         this.label_textBoxJmeno.Name = "label_textBoxJmeno";
         this.label_textBoxJmeno.Location = new System.Drawing.Point(5, 5);
         this.label_textBoxJmeno.Size = new System.Drawing.Size(150, 21);
         this.label_textBoxJmeno.Text = "jmeno";
         this.label_textBoxJmeno.AutoEllipsis = true;
         this.label_textBoxJmeno.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
         this.label_textBoxJmeno.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
         this.textBoxJmeno.Name = "textBoxJmeno";
         this.textBoxJmeno.Location = new System.Drawing.Point(156, 5);
         this.textBoxJmeno.Size = new System.Drawing.Size(300, 21);
         this.textBoxJmeno.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
         this.textBoxJmeno.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
         this.textBoxJmeno.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
         this.labelJmenoError.Name = "labelJmenoError";
         this.labelJmenoError.Location = new System.Drawing.Point(457, 5);
         this.labelJmenoError.Size = new System.Drawing.Size(150, 21);
         this.labelJmenoError.AutoEllipsis = true;
         this.labelJmenoError.ForeColor = System.Drawing.Color.Red;
         this.labelJmenoError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
         this.labelJmenoError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
         this.label_textBoxPrijmeni.Name = "label_textBoxPrijmeni";
         this.label_textBoxPrijmeni.Location = new System.Drawing.Point(5, 26);
         this.label_textBoxPrijmeni.Size = new System.Drawing.Size(150, 21);
         this.label_textBoxPrijmeni.Text = "prijmeni";
         this.label_textBoxPrijmeni.AutoEllipsis = true;
         this.label_textBoxPrijmeni.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
         this.label_textBoxPrijmeni.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
         this.textBoxPrijmeni.Name = "textBoxPrijmeni";
         this.textBoxPrijmeni.Location = new System.Drawing.Point(156, 26);
         this.textBoxPrijmeni.Size = new System.Drawing.Size(300, 21);
         this.textBoxPrijmeni.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
         this.textBoxPrijmeni.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
         this.textBoxPrijmeni.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
         this.labelPrijmeniError.Name = "labelPrijmeniError";
         this.labelPrijmeniError.Location = new System.Drawing.Point(457, 26);
         this.labelPrijmeniError.Size = new System.Drawing.Size(150, 21);
         this.labelPrijmeniError.AutoEllipsis = true;
         this.labelPrijmeniError.ForeColor = System.Drawing.Color.Red;
         this.labelPrijmeniError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
         this.labelPrijmeniError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
         this.label_textBoxDar_id.Name = "label_textBoxDar_id";
         this.label_textBoxDar_id.Location = new System.Drawing.Point(5, 47);
         this.label_textBoxDar_id.Size = new System.Drawing.Size(150, 21);
         this.label_textBoxDar_id.Text = "dar_id";
         this.label_textBoxDar_id.AutoEllipsis = true;
         this.label_textBoxDar_id.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
         this.label_textBoxDar_id.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
         this.textBoxDar_id.Name = "textBoxDar_id";
         this.textBoxDar_id.Location = new System.Drawing.Point(156, 47);
         this.textBoxDar_id.Size = new System.Drawing.Size(300, 21);
         this.textBoxDar_id.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
         this.textBoxDar_id.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
         this.textBoxDar_id.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
         this.labelDar_idError.Name = "labelDar_idError";
         this.labelDar_idError.Location = new System.Drawing.Point(457, 47);
         this.labelDar_idError.Size = new System.Drawing.Size(150, 21);
         this.labelDar_idError.AutoEllipsis = true;
         this.labelDar_idError.ForeColor = System.Drawing.Color.Red;
         this.labelDar_idError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
         this.labelDar_idError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
         this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
         this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
         this.ClientSize = new System.Drawing.Size(610, 73);
         this.Name = "userControlDarType";
         this.Text = "userControlDarType";
         this.ResumeLayout(false);
      }
      /// <summary>
      /// Null references become "" through string.Concat and are dropped before joining with ", ".
      /// </summary>
      public override string ToString()
      {
         return LinqUtil.Join(new string[] { string.Concat(components), string.Concat(label_textBoxJmeno), string.Concat(textBoxJmeno), string.Concat(labelJmenoError), string.Concat(label_textBoxPrijmeni), string.Concat(textBoxPrijmeni), string.Concat(labelPrijmeniError), string.Concat(label_textBoxDar_id), string.Concat(textBoxDar_id), string.Concat(labelDar_idError) }.Where(o => o != ""), ", ");
      }
   }
}
