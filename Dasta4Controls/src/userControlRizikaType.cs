/*
 * A WinForms control that edits four optional text values of a rizikaType model. Each value gets
 * one row made of a checkbox, a text box and a red error label. Binding copies each value into its
 * row and ticks the checkbox when the value is non-null. It then wires handlers that write edits
 * back to the model and rerun that field's validator, and subscribes to the model's
 * PropertyChanged so outside changes reach the text boxes. Ticking stores the current text, while
 * unticking or clearing the text stores null.
 */
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki;
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;
using System.Windows.Forms;
using System.Linq;
using System.ComponentModel;
using System.Drawing;

namespace Dasta4 {
  public class UserControlRizikaType : UserControlBaseWithCtx<Ctx> {
    public IContainer components;

    //components
    public CheckBox checkBox_textBoxOmez_pohyb;
    public TextBox textBoxOmez_pohyb;
    public Label labelOmez_pohybError;
    public CheckBox checkBox_textBoxBranici_sevreni;
    public TextBox textBoxBranici_sevreni;
    public Label labelBranici_sevreniError;
    public CheckBox checkBox_textBoxDeformace;
    public TextBox textBoxDeformace;
    public Label labelDeformaceError;
    public CheckBox checkBox_textBoxHostile_thorax;
    public TextBox textBoxHostile_thorax;
    public Label labelHostile_thoraxError;

    //model
    rizikaType model;
    /// <summary>
    /// Stored and returned through Profile; nothing else in this class reads it.
    /// </summary>
    ValidationProfile profile;

    public rizikaType Model {
      get => model;
      set => model = value;
    }

    //interface
    public override IValidatable Validatable {
      get {
        return Model;
      }
    }

    public override ValidationProfile Profile {
      get => profile;
      set => profile = value;
    }

    public UserControlRizikaType() {
      InitializeComponent();
    }

    /// <summary>
    /// The cast throws InvalidCastException if the argument is an IValidatable of another type.
    /// </summary>
    public override void Bind(IValidatable model) {
      BindExact((rizikaType) model);
    }

    public void BindExact(rizikaType model) {
      // Rebinding the same instance returns here, so its rows are not reloaded and its handlers
      // are not attached a second time.
      if (Model == model) return;
      Model = model;

      SetValidationResult(Model.ValidateOmez_pohyb, labelOmez_pohybError);
      textBoxOmez_pohyb.Text = Model.omez_pohyb;
      textBoxOmez_pohyb.Enabled = checkBox_textBoxOmez_pohyb.Checked = Model.omez_pohyb != null;

      // Both TextChanged and KeyUp call the handler, so one keystroke may run it twice. That is
      // harmless because it recomputes everything from the current text.
      textBoxOmez_pohyb.TextChanged += (o, e) => TextBoxOmez_pohybChanged();
      textBoxOmez_pohyb.KeyUp += (o, e) => TextBoxOmez_pohybChanged();
      checkBox_textBoxOmez_pohyb.CheckedChanged += (e, o) => {
        // The label's visibility and the text box's enabled state both follow the checkbox, so
        // unticking hides any error message.
        labelOmez_pohybError.Visible = textBoxOmez_pohyb.Enabled = checkBox_textBoxOmez_pohyb.Checked;
        if (checkBox_textBoxOmez_pohyb.Checked) {
          // Ticking with an empty box stores "" rather than null. The text does not change, so the
          // change handler does not run to turn it into null.
          Model.omez_pohyb = textBoxOmez_pohyb.Text;
          textBoxOmez_pohyb.Select();
        } else Model.omez_pohyb = null;
      };
      checkBox_textBoxOmez_pohyb.Checked = textBoxOmez_pohyb.Enabled = Model.omez_pohyb != null;

      SetValidationResult(Model.ValidateBranici_sevreni, labelBranici_sevreniError);
      textBoxBranici_sevreni.Text = Model.branici_sevreni;
      textBoxBranici_sevreni.Enabled = checkBox_textBoxBranici_sevreni.Checked = Model.branici_sevreni != null;

      textBoxBranici_sevreni.TextChanged += (o, e) => TextBoxBranici_sevreniChanged();
      textBoxBranici_sevreni.KeyUp += (o, e) => TextBoxBranici_sevreniChanged();
      checkBox_textBoxBranici_sevreni.CheckedChanged += (e, o) => {
        labelBranici_sevreniError.Visible = textBoxBranici_sevreni.Enabled = checkBox_textBoxBranici_sevreni.Checked;
        if (checkBox_textBoxBranici_sevreni.Checked) {
          Model.branici_sevreni = textBoxBranici_sevreni.Text;
          textBoxBranici_sevreni.Select();
        } else Model.branici_sevreni = null;
      };
      checkBox_textBoxBranici_sevreni.Checked = textBoxBranici_sevreni.Enabled = Model.branici_sevreni != null;

      SetValidationResult(Model.ValidateDeformace, labelDeformaceError);
      textBoxDeformace.Text = Model.deformace;
      textBoxDeformace.Enabled = checkBox_textBoxDeformace.Checked = Model.deformace != null;

      textBoxDeformace.TextChanged += (o, e) => TextBoxDeformaceChanged();
      textBoxDeformace.KeyUp += (o, e) => TextBoxDeformaceChanged();
      checkBox_textBoxDeformace.CheckedChanged += (e, o) => {
        labelDeformaceError.Visible = textBoxDeformace.Enabled = checkBox_textBoxDeformace.Checked;
        if (checkBox_textBoxDeformace.Checked) {
          Model.deformace = textBoxDeformace.Text;
          textBoxDeformace.Select();
        } else Model.deformace = null;
      };
      checkBox_textBoxDeformace.Checked = textBoxDeformace.Enabled = Model.deformace != null;

      SetValidationResult(Model.ValidateHostile_thorax, labelHostile_thoraxError);
      textBoxHostile_thorax.Text = Model.hostile_thorax;
      textBoxHostile_thorax.Enabled = checkBox_textBoxHostile_thorax.Checked = Model.hostile_thorax != null;

      textBoxHostile_thorax.TextChanged += (o, e) => TextBoxHostile_thoraxChanged();
      textBoxHostile_thorax.KeyUp += (o, e) => TextBoxHostile_thoraxChanged();
      checkBox_textBoxHostile_thorax.CheckedChanged += (e, o) => {
        labelHostile_thoraxError.Visible = textBoxHostile_thorax.Enabled = checkBox_textBoxHostile_thorax.Checked;
        if (checkBox_textBoxHostile_thorax.Checked) {
          Model.hostile_thorax = textBoxHostile_thorax.Text;
          textBoxHostile_thorax.Select();
        } else Model.hostile_thorax = null;
      };
      checkBox_textBoxHostile_thorax.Checked = textBoxHostile_thorax.Enabled = Model.hostile_thorax != null;

      ((INotifyPropertyChanged) Model).PropertyChanged += ModelPropertyChanged;

      // Rows are arranged only after all four values are loaded, and OnBound is raised last.
      VerticalFlowLayout.DoLayout(this);
      OnBound();
    }

    public void TextBoxOmez_pohybChanged() {
      // An empty box maps to null. For example, deleting the last character stores null and sets
      // Checked to false. That raises CheckedChanged, which disables the box, hides the label and
      // sets null again.
      Model.omez_pohyb = textBoxOmez_pohyb.Text == "" ? null : textBoxOmez_pohyb.Text;
      checkBox_textBoxOmez_pohyb.Checked = Model.omez_pohyb != null;
      SetValidationResult(Model.ValidateOmez_pohyb, labelOmez_pohybError);
    }

    public void TextBoxBranici_sevreniChanged() {
      // Same mapping as the first row: empty text becomes null, and the checkbox follows the
      // result.
      Model.branici_sevreni = textBoxBranici_sevreni.Text == "" ? null : textBoxBranici_sevreni.Text;
      checkBox_textBoxBranici_sevreni.Checked = Model.branici_sevreni != null;
      SetValidationResult(Model.ValidateBranici_sevreni, labelBranici_sevreniError);
    }

    public void TextBoxDeformaceChanged() {
      // Same mapping as the first row, applied to deformace.
      Model.deformace = textBoxDeformace.Text == "" ? null : textBoxDeformace.Text;
      checkBox_textBoxDeformace.Checked = Model.deformace != null;
      SetValidationResult(Model.ValidateDeformace, labelDeformaceError);
    }

    public void TextBoxHostile_thoraxChanged() {
      // Same mapping as the first row, applied to hostile_thorax.
      Model.hostile_thorax = textBoxHostile_thorax.Text == "" ? null : textBoxHostile_thorax.Text;
      checkBox_textBoxHostile_thorax.Checked = Model.hostile_thorax != null;
      SetValidationResult(Model.ValidateHostile_thorax, labelHostile_thoraxError);
    }

    ///components layout
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    public void InitializeComponent() {
      checkBox_textBoxOmez_pohyb = new CheckBox();
      textBoxOmez_pohyb = new TextBox();
      labelOmez_pohybError = new Label();
      checkBox_textBoxBranici_sevreni = new CheckBox();
      textBoxBranici_sevreni = new TextBox();
      labelBranici_sevreniError = new Label();
      checkBox_textBoxDeformace = new CheckBox();
      textBoxDeformace = new TextBox();
      labelDeformaceError = new Label();
      checkBox_textBoxHostile_thorax = new CheckBox();
      textBoxHostile_thorax = new TextBox();
      labelHostile_thoraxError = new Label();
      SuspendLayout();
      // checkBox_textBoxOmez_pohyb
      Controls.Add(checkBox_textBoxOmez_pohyb);
      Controls.Add(textBoxOmez_pohyb);
      Controls.Add(labelOmez_pohybError);
      Controls.Add(checkBox_textBoxBranici_sevreni);
      Controls.Add(textBoxBranici_sevreni);
      Controls.Add(labelBranici_sevreniError);
      Controls.Add(checkBox_textBoxDeformace);
      Controls.Add(textBoxDeformace);
      Controls.Add(labelDeformaceError);
      Controls.Add(checkBox_textBoxHostile_thorax);
      Controls.Add(textBoxHostile_thorax);
      Controls.Add(labelHostile_thoraxError);
      checkBox_textBoxOmez_pohyb.Name = "checkBox_textBoxOmez_pohyb";
      checkBox_textBoxOmez_pohyb.Location = new Point(5, 5);
      checkBox_textBoxOmez_pohyb.Size = new Size(150, 21);
      checkBox_textBoxOmez_pohyb.Text = "omez_pohyb";
      checkBox_textBoxOmez_pohyb.AutoEllipsis = true;
      checkBox_textBoxOmez_pohyb.SetToolTip("Omezená pohyblivost či soběstačnost (pouze pro typ výkonu 4, 5 a 6)");
      checkBox_textBoxOmez_pohyb.Padding = new Padding(0, 0, 0, 0);
      checkBox_textBoxOmez_pohyb.Margin = new Padding(0, 0, 0, 0);
      // textBoxOmez_pohyb
      textBoxOmez_pohyb.Name = "textBoxOmez_pohyb";
      textBoxOmez_pohyb.Location = new Point(156, 5);
      textBoxOmez_pohyb.Size = new Size(300, 21);
      textBoxOmez_pohyb.BorderStyle = BorderStyle.FixedSingle;
      textBoxOmez_pohyb.SetToolTip("Omezená pohyblivost či soběstačnost (pouze pro typ výkonu 4, 5 a 6)");
      textBoxOmez_pohyb.Padding = new Padding(0, 0, 0, 0);
      textBoxOmez_pohyb.Margin = new Padding(0, 0, 0, 0);
      // labelOmez_pohybError
      labelOmez_pohybError.Name = "labelOmez_pohybError";
      labelOmez_pohybError.Location = new Point(457, 5);
      labelOmez_pohybError.Size = new Size(150, 21);
      labelOmez_pohybError.AutoEllipsis = true;
      labelOmez_pohybError.ForeColor = Color.Red;
      labelOmez_pohybError.Padding = new Padding(0, 0, 0, 0);
      labelOmez_pohybError.Margin = new Padding(0, 0, 0, 0);
      // checkBox_textBoxBranici_sevreni
      checkBox_textBoxBranici_sevreni.Name = "checkBox_textBoxBranici_sevreni";
      checkBox_textBoxBranici_sevreni.Location = new Point(5, 26);
      checkBox_textBoxBranici_sevreni.Size = new Size(150, 21);
      checkBox_textBoxBranici_sevreni.Text = "branici_sevreni";
      checkBox_textBoxBranici_sevreni.AutoEllipsis = true;
      checkBox_textBoxBranici_sevreni.SetToolTip("Stavy bránící sevření aorty jako porcelánová aorta (pouze pro typ výkonu 4, 5 a 6)");
      checkBox_textBoxBranici_sevreni.Padding = new Padding(0, 0, 0, 0);
      checkBox_textBoxBranici_sevreni.Margin = new Padding(0, 0, 0, 0);
      // textBoxBranici_sevreni
      textBoxBranici_sevreni.Name = "textBoxBranici_sevreni";
      textBoxBranici_sevreni.Location = new Point(156, 26);
      textBoxBranici_sevreni.Size = new Size(300, 21);
      textBoxBranici_sevreni.BorderStyle = BorderStyle.FixedSingle;
      textBoxBranici_sevreni.SetToolTip("Stavy bránící sevření aorty jako porcelánová aorta (pouze pro typ výkonu 4, 5 a 6)");
      textBoxBranici_sevreni.Padding = new Padding(0, 0, 0, 0);
      textBoxBranici_sevreni.Margin = new Padding(0, 0, 0, 0);
      // labelBranici_sevreniError
      labelBranici_sevreniError.Name = "labelBranici_sevreniError";
      labelBranici_sevreniError.Location = new Point(457, 26);
      labelBranici_sevreniError.Size = new Size(150, 21);
      labelBranici_sevreniError.AutoEllipsis = true;
      labelBranici_sevreniError.ForeColor = Color.Red;
      labelBranici_sevreniError.Padding = new Padding(0, 0, 0, 0);
      labelBranici_sevreniError.Margin = new Padding(0, 0, 0, 0);
      // checkBox_textBoxDeformace
      checkBox_textBoxDeformace.Name = "checkBox_textBoxDeformace";
      checkBox_textBoxDeformace.Location = new Point(5, 47);
      checkBox_textBoxDeformace.Size = new Size(150, 21);
      checkBox_textBoxDeformace.Text = "deformace";
      checkBox_textBoxDeformace.AutoEllipsis = true;
      checkBox_textBoxDeformace.SetToolTip("Deformace hrudníku (pouze pro typ výkonu 4, 5 a 6)");
      checkBox_textBoxDeformace.Padding = new Padding(0, 0, 0, 0);
      checkBox_textBoxDeformace.Margin = new Padding(0, 0, 0, 0);
      // textBoxDeformace
      textBoxDeformace.Name = "textBoxDeformace";
      textBoxDeformace.Location = new Point(156, 47);
      textBoxDeformace.Size = new Size(300, 21);
      textBoxDeformace.BorderStyle = BorderStyle.FixedSingle;
      textBoxDeformace.SetToolTip("Deformace hrudníku (pouze pro typ výkonu 4, 5 a 6)");
      textBoxDeformace.Padding = new Padding(0, 0, 0, 0);
      textBoxDeformace.Margin = new Padding(0, 0, 0, 0);
      // labelDeformaceError
      labelDeformaceError.Name = "labelDeformaceError";
      labelDeformaceError.Location = new Point(457, 47);
      labelDeformaceError.Size = new Size(150, 21);
      labelDeformaceError.AutoEllipsis = true;
      labelDeformaceError.ForeColor = Color.Red;
      labelDeformaceError.Padding = new Padding(0, 0, 0, 0);
      labelDeformaceError.Margin = new Padding(0, 0, 0, 0);
      // checkBox_textBoxHostile_thorax
      checkBox_textBoxHostile_thorax.Name = "checkBox_textBoxHostile_thorax";
      checkBox_textBoxHostile_thorax.Location = new Point(5, 68);
      checkBox_textBoxHostile_thorax.Size = new Size(150, 21);
      checkBox_textBoxHostile_thorax.Text = "hostile_thorax";
      checkBox_textBoxHostile_thorax.AutoEllipsis = true;
      checkBox_textBoxHostile_thorax.SetToolTip("Hostile thorax, např. po ozáření (pouze pro typ výkonu 4, 5 a 6)");
      checkBox_textBoxHostile_thorax.Padding = new Padding(0, 0, 0, 0);
      checkBox_textBoxHostile_thorax.Margin = new Padding(0, 0, 0, 0);
      // textBoxHostile_thorax
      textBoxHostile_thorax.Name = "textBoxHostile_thorax";
      textBoxHostile_thorax.Location = new Point(156, 68);
      textBoxHostile_thorax.Size = new Size(300, 21);
      textBoxHostile_thorax.BorderStyle = BorderStyle.FixedSingle;
      textBoxHostile_thorax.SetToolTip("Hostile thorax, např. po ozáření (pouze pro typ výkonu 4, 5 a 6)");
      textBoxHostile_thorax.Padding = new Padding(0, 0, 0, 0);
      textBoxHostile_thorax.Margin = new Padding(0, 0, 0, 0);
      // labelHostile_thoraxError
      labelHostile_thoraxError.Name = "labelHostile_thoraxError";
      labelHostile_thoraxError.Location = new Point(457, 68);
      labelHostile_thoraxError.Size = new Size(150, 21);
      labelHostile_thoraxError.AutoEllipsis = true;
      labelHostile_thoraxError.ForeColor = Color.Red;
      labelHostile_thoraxError.Padding = new Padding(0, 0, 0, 0);
      labelHostile_thoraxError.Margin = new Padding(0, 0, 0, 0);
      // UserControlBase
      AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      Padding = new Padding(5, 5, 5, 5);
      Margin = new Padding(0, 0, 0, 0);
      ClientSize = new Size(610, 94);
      Name = "userControlRizikaType";
      Text = "userControlRizikaType";
      ResumeLayout(false);
    }

    public override string ToString() {
      // Unset fields concatenate to "" and are filtered out, so the result lists only the controls
      // that exist, separated by ", ".
      return (new[] {
       "" + components,
       "" + checkBox_textBoxOmez_pohyb,
       "" + textBoxOmez_pohyb,
       "" + labelOmez_pohybError,
       "" + checkBox_textBoxBranici_sevreni,
       "" + textBoxBranici_sevreni,
       "" + labelBranici_sevreniError,
       "" + checkBox_textBoxDeformace,
       "" + textBoxDeformace,
       "" + labelDeformaceError,
       "" + checkBox_textBoxHostile_thorax,
       "" + textBoxHostile_thorax,
       "" + labelHostile_thoraxError,
      }.Where(o => o != "").Join(", "));
    }

    /// <summary>
    /// Assigning Text here raises TextChanged when the text differs, so the row's change handler
    /// runs. That handler writes the value back, turning "" into null, and keeps the checkbox in
    /// step.
    /// </summary>
    void ModelPropertyChanged(object o, PropertyChangedEventArgs e) {
      // Property names are matched as literal strings; names not listed are ignored, and a renamed
      // model property must be renamed here too.
      if (e.PropertyName == "omez_pohyb") {
        textBoxOmez_pohyb.Text = Model.omez_pohyb;
        SetValidationResult(Model.ValidateOmez_pohyb, labelOmez_pohybError);
      } else if (e.PropertyName == "branici_sevreni") {
        textBoxBranici_sevreni.Text = Model.branici_sevreni;
        SetValidationResult(Model.ValidateBranici_sevreni, labelBranici_sevreniError);
      } else if (e.PropertyName == "deformace") {
        textBoxDeformace.Text = Model.deformace;
        SetValidationResult(Model.ValidateDeformace, labelDeformaceError);
      } else if (e.PropertyName == "hostile_thorax") {
        textBoxHostile_thorax.Text = Model.hostile_thorax;
        SetValidationResult(Model.ValidateHostile_thorax, labelHostile_thoraxError);
      }
    }
  }
}
