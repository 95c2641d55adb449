/*
 * Edits the optional pp_podrob text of a Pp_podrobWrapper through a captioned text box with a red
 * error label beside it. Binding copies the value into the box and links both directions: edits in
 * the box are written back to the model and revalidated, and model change notices for that
 * property refresh the box and the error label. The base class's SetValidationResult shows the
 * outcome of the model's ValidatePp_podrob in that label.
 */
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Dasta4 {
  public class UserControlPp_podrobWrapper : UserControlBaseWithCtx<Ctx> {

    public IContainer components;
    public Label label_textBoxPp_podrob;
    public TextBox textBoxPp_podrob;
    public Label labelPp_podrobError;

    private Pp_podrobWrapper model;
    private obvaRel.Xsd.ValidationProfile profile;

    public Pp_podrobWrapper Model {
      get {
        return this.model;
      }
      set {
        this.model = value;
      }
    }

    public override IValidatable Validatable {
      get {
        return Model;
      }
    }

    public override obvaRel.Xsd.ValidationProfile Profile {
      get {
        return this.profile;
      }
      set {
        this.profile = value;
      }
    }

    public UserControlPp_podrobWrapper() {
      InitializeComponent();
    }

    public override void Bind(IValidatable model) {
      // A model that is not a Pp_podrobWrapper makes this cast throw an InvalidCastException.
      BindExact((Pp_podrobWrapper)model);
    }

    public void BindExact(Pp_podrobWrapper model) {
      // Binding the same instance again returns here, so its handlers are not attached twice.
      if (Model == model) {
        return;
      }
      this.Model = model;
      this.SetValidationResult(new Action<ValidationContext, string>(this.Model.ValidatePp_podrob), this.labelPp_podrobError);
      this.textBoxPp_podrob.Text = this.Model.pp_podrob;
      // TextChanged and KeyUp both write back, so one keystroke can store and revalidate the value
      // twice.
      this.textBoxPp_podrob.TextChanged += new EventHandler(((object o, EventArgs e) => this.TextBoxPp_podrobChanged()));
      this.textBoxPp_podrob.KeyUp += new KeyEventHandler(((object o, KeyEventArgs e) => this.TextBoxPp_podrobChanged()));
      model.PropertyChanged += (PropertyChangedEventHandler) ((o, e) => {
        if (!(e.PropertyName == "pp_podrob")) {
          return;
        }
        this.textBoxPp_podrob.Text = this.Model.pp_podrob;
        this.SetValidationResult(new Action<ValidationContext, string>(this.Model.ValidatePp_podrob), this.labelPp_podrobError);
      });
      VerticalFlowLayout.DoLayout((Control) this);
      OnBound();
    }

    public void TextBoxPp_podrobChanged() {
      // An emptied box is stored as null, not as an empty string.
      this.Model.pp_podrob = (this.textBoxPp_podrob.Text == "" ? null : this.textBoxPp_podrob.Text);
      this.SetValidationResult(new Action<ValidationContext, string>(this.Model.ValidatePp_podrob), this.labelPp_podrobError);
    }

    public void InitializeComponent() {
      label_textBoxPp_podrob = new Label();
      textBoxPp_podrob = new TextBox();
      labelPp_podrobError = new Label();
      SuspendLayout();

      Controls.Add(label_textBoxPp_podrob);
      Controls.Add(textBoxPp_podrob);
      Controls.Add(labelPp_podrobError);


      // userControlPp_podrobWrapper.label_textBoxPp_podrob
      label_textBoxPp_podrob.Name = "label_textBoxPp_podrob";
      label_textBoxPp_podrob.Location = new System.Drawing.Point(5, 5);
      label_textBoxPp_podrob.Size = new System.Drawing.Size(150, 21);
      label_textBoxPp_podrob.Text = "další podrobnosti plánu A.2.9.1.5";
      label_textBoxPp_podrob.AutoEllipsis = true;
      label_textBoxPp_podrob.SetToolTip("Zadá lékař, nebo vybere z definovaných šablon. (požadované)", null);
      label_textBoxPp_podrob.Padding = new Padding(0, 0, 0, 0);
      label_textBoxPp_podrob.Margin = new Padding(0, 0, 0, 0);

      // userControlPp_podrobWrapper.textBoxPp_podrob
      textBoxPp_podrob.Name = "textBoxPp_podrob";
      textBoxPp_podrob.Location = new System.Drawing.Point(156, 5);
      textBoxPp_podrob.Size = new System.Drawing.Size(300, 21);
      textBoxPp_podrob.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      textBoxPp_podrob.SetToolTip("Zadá lékař, nebo vybere z definovaných šablon. (požadované)", null);
      textBoxPp_podrob.Padding = new Padding(0, 0, 0, 0);
      textBoxPp_podrob.Margin = new Padding(0, 0, 0, 0);

      // userControlPp_podrobWrapper.labelPp_podrobError
      labelPp_podrobError.Name = "labelPp_podrobError";
      labelPp_podrobError.Location = new System.Drawing.Point(457, 5);
      labelPp_podrobError.Size = new System.Drawing.Size(150, 21);
      labelPp_podrobError.AutoEllipsis = true;
      labelPp_podrobError.ForeColor = System.Drawing.Color.Red;
      labelPp_podrobError.Padding = new Padding(0, 0, 0, 0);
      labelPp_podrobError.Margin = new Padding(0, 0, 0, 0);

      // userControlPp_podrobWrapper
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Padding = new Padding(5, 5, 5, 5);
      this.Margin = new Padding(0, 0, 0, 0);
      this.ClientSize = new System.Drawing.Size(610, 31);
      this.Name = "userControlPp_podrobWrapper";
      this.Text = "userControlPp_podrobWrapper";
      this.ResumeLayout(false);
    }

    public override string ToString() {
      // A null components field becomes an empty string here and is dropped by the filter.
      var parts = new[] { components + "", label_textBoxPp_podrob + "", textBoxPp_podrob + "", labelPp_podrobError + "" };
      return LinqUtil.Join(parts.Where(o => o != ""), ", ");
    }

  }
}
