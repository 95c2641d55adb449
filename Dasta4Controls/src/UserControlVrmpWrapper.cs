/*
 * Windows Forms control that edits one text value of a VrmpWrapper model, with a caption label, a
 * text box and a red error label placed in one row. Binding copies the model value into the box
 * and then keeps both sides in step through text-change, key-up and model property-change events.
 * Each update revalidates the value.
 */
using obvaRel.Controls;
using obvaRel.Xsd;
using System;
using System.Linq;
using System.ComponentModel;
using System.Xml.Schema;
using System.Windows.Forms;
using obvaRel.Util;

namespace Dasta4
{
  public class UserControlVrmpWrapper : UserControlBaseWithCtx<Ctx>
  {
    VrmpWrapper vrmpModel;
    public VrmpWrapper Model { get => vrmpModel; set => vrmpModel = value; }
    public override IValidatable Validatable { get { return Model; } }
    obvaRel.Xsd.ValidationProfile validationProfile;
    public override ValidationProfile Profile { get => validationProfile; set => validationProfile = value; }

    public UserControlVrmpWrapper()
      : base()
    {
      InitializeComponent();
    }

    /// <summary>
    /// Bind
    /// </summary>
    public override void Bind(IValidatable model)
    {
      // The cast throws InvalidCastException when a non-null model is not a VrmpWrapper.
      BindExact((VrmpWrapper)model);
    }

    public void BindExact(VrmpWrapper model)
    {
      // Passing the same model again returns here, so its handlers are not attached a second time.
      if (Model == model) return;
      Model = model;

      // Shows the result of validating the model's current value in the error label as soon as
      // binding starts.
      SetValidationResult(Model.ValidateVrmp, labelVrmpError);

      // Model --> VIEW BIND
      textBoxVrmp.Text = Model.vrmp;
      textBoxVrmp.TextChanged += (o, e) => TextBoxVrmpChanged();
      textBoxVrmp.KeyUp += (o, e) => TextBoxVrmpChanged();

      // Model <-- VIEW BIND
      ((INotifyPropertyChanged)model).PropertyChanged += ModelPropertyChanged;

      VerticalFlowLayout.DoLayout(this);

      OnBound();
    }

    public void TextBoxVrmpChanged()
    {
      // An empty box is stored as null rather than an empty string; for example, clearing the text
      // sets vrmp to null before revalidating.
      Model.vrmp = textBoxVrmp.Text == "" ? null : textBoxVrmp.Text;
      SetValidationResult(Model.ValidateVrmp, labelVrmpError);
    }

    #region MVC++ Member interface implementation

    public IContainer components;
    public System.Windows.Forms.Label label_textBoxVrmp;
    public System.Windows.Forms.TextBox textBoxVrmp;
    public System.Windows.Forms.Label labelVrmpError;

    public void InitializeComponent()
    {
      this.label_textBoxVrmp = new System.Windows.Forms.Label();
      this.textBoxVrmp = new System.Windows.Forms.TextBox();
      this.labelVrmpError = new System.Windows.Forms.Label();
      this.SuspendLayout();
      this.Controls.Add(this.label_textBoxVrmp);
      this.Controls.Add(this.textBoxVrmp);
      this.Controls.Add(this.labelVrmpError);
      //
      // label_textBoxVrmp
      //
      this.label_textBoxVrmp.Name = "label_textBoxVrmp";
      this.label_textBoxVrmp.Location = new System.Drawing.Point(5, 5);
      this.label_textBoxVrmp.Size = new System.Drawing.Size(150, 21);
      this.label_textBoxVrmp.Text = "sdělení a významné poznámky";
      this.label_textBoxVrmp.AutoEllipsis = true;
      this.label_textBoxVrmp.SetToolTip("pokyny: lze zasílat již s předběžnou zprávou");
      this.label_textBoxVrmp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.label_textBoxVrmp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      //
      // textBoxVrmp
      //
      this.textBoxVrmp.Name = "textBoxVrmp";
      this.textBoxVrmp.Location = new System.Drawing.Point(156, 5);
      this.textBoxVrmp.Size = new System.Drawing.Size(300, 21);
      this.textBoxVrmp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.textBoxVrmp.SetToolTip("pokyny: lze zasílat již s předběžnou zprávou");
      this.textBoxVrmp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.textBoxVrmp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      //
      // labelVrmpError
      //
      this.labelVrmpError.Name = "labelVrmpError";
      this.labelVrmpError.Location = new System.Drawing.Point(457, 5);
      this.labelVrmpError.Size = new System.Drawing.Size(150, 21);
      this.labelVrmpError.AutoEllipsis = true;
      this.labelVrmpError.ForeColor = System.Drawing.Color.Red;
      this.labelVrmpError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelVrmpError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      //
      // userControlVrmpWrapper
      //
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
      this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.ClientSize = new System.Drawing.Size(610, 31);
      this.Name = "userControlVrmpWrapper";
      this.Text = "userControlVrmpWrapper";
      this.ResumeLayout(false);
    }

    public override string ToString()
    {
      // MVC++ ToString implementation
      var array = new string[] {
          string.Concat(components)
          , label_textBoxVrmp.ToString()
          , textBoxVrmp.ToString()
          , labelVrmpError.ToString()
      };
      // Empty entries are dropped before joining with ", "; string.Concat on a null components
      // field yields an empty string.
      return LinqUtil.Join(array.Where(o => o != ""), ", ");
    }

    void TextBoxVrmpTextChanged(object o, EventArgs e) => TextBoxVrmpChanged();
    void TextBoxVrmpKeyUp(object o, KeyEventArgs e) => TextBoxVrmpChanged();
    void ModelPropertyChanged(object o, PropertyChangedEventArgs e)
    {
      // Only vrmp changes refresh the box; setting Text to a different value raises TextChanged,
      // which writes that same value back to the model.
      if (e.PropertyName == "vrmp")
      {
        textBoxVrmp.Text = Model.vrmp;
        SetValidationResult(Model.ValidateVrmp, labelVrmpError);
      }
    }
    #endregion
  }
}
