/*
 * A WinForms user control that edits a ra_druhType model, which holds two alternative string
 * values: free text in a text box (Value0), or a choice from a fixed drop-down list (Value1). A
 * pair of radio buttons picks which one is active. BindExact loads the model into the controls and
 * wires two directions of updates. Control edits write back to the model and refresh the matching
 * red error label, and the model's PropertyChanged events push values back into the controls.
 */
namespace Dasta4
{
  using System;
  using System.Linq;
  using System.Windows.Forms;
  using System.ComponentModel;
  using obvaRel.Xsd;
  using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_cisidu;
  using obvaRel.Controls;
  using obvaRel.Util;

  using ModelType = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_cisidu.ra_druhType;

  public partial class UserControlRa_druhType: UserControlBaseWithCtx<Ctx>
  {
    ModelType _model;
    public new ModelType Model
    {
      get { return _model;  }
      set { _model = value; }
    }

    public override IValidatable Validatable { get { return Model; } }

    ValidationProfile _profile;
    public override ValidationProfile Profile { get { return _profile; } set { _profile = value; } }

    public UserControlRa_druhType()
    {
      InitializeComponent();
    }

    public override void Bind(IValidatable model)
    {
      // The cast throws InvalidCastException if the model is not a ra_druhType.
      BindExact((ModelType) model);
    }

    /// <summary>
    /// Passing the instance that is already bound returns early, so its handlers are not attached a
    /// second time.
    /// </summary>
    public void BindExact(ModelType model)
    {
      if (Model == model)
        return;
      Model = model;

      SetValidationResult(Model.ValidateValue0, labelValue0Error);
      textBoxValue0.Text = Model.Value0;
      // Each editor starts checked and usable only when its model value is non-null; the text box
      // is enabled, while the combo box below is made visible.
      radioButton_textBoxValue0.Checked = textBoxValue0.Enabled = Model.Value0 != null;
      textBoxValue0.TextChanged += (o, e) => TextBoxValue0Changed();
      textBoxValue0.KeyUp += (o, e) => TextBoxValue0Changed();

      SetValidationResult(Model.ValidateValue1, labelValue1Error);
      comboBoxTypedValue1.Value = Model.Value1;
      radioButton_comboBoxTypedValue1.Checked = comboBoxTypedValue1.Visible = Model.Value1 != null;
      comboBoxTypedValue1.TextChanged += (o, e) => ComboBoxTypedValue1Changed();
      comboBoxTypedValue1.SelectedValueChanged += (o, e) => ComboBoxTypedValue1Changed();

      radioButton_textBoxValue0.CheckedChanged += (o, e) => RadioButton_textBoxValue0CheckedChanged();
      radioButton_comboBoxTypedValue1.CheckedChanged += (o, e) => RadioButton_comboBoxTypedValue1CheckedChanged();

      ((INotifyPropertyChanged) model).PropertyChanged += Ra_druhType_PropertyChanged;


      // Runs after the controls hold their values.
      VerticalFlowLayout.DoLayout(this);

      OnBound();
    }

    /// <summary>
    /// When this radio becomes checked, it copies the current text into Value0 and clears Value1,
    /// so the two alternatives are not both kept. When it is unchecked, it only disables and hides
    /// the text box.
    /// </summary>
    public void RadioButton_textBoxValue0CheckedChanged()
    {
      textBoxValue0.Enabled = textBoxValue0.Visible = radioButton_textBoxValue0.Checked;
      if (radioButton_textBoxValue0.Checked)
      {
        Model.Value0 = textBoxValue0.Text;
        if (comboBoxTypedValue1 != null) comboBoxTypedValue1.Enabled = false;
        Model.Value1 = null;
      }
    }

    /// <summary>
    /// This is the mirror of the text box case: checking copies the combo value into Value1 and
    /// clears Value0.
    /// </summary>
    public void RadioButton_comboBoxTypedValue1CheckedChanged()
    {
      comboBoxTypedValue1.Enabled = comboBoxTypedValue1.Visible = radioButton_comboBoxTypedValue1.Checked;
      if (radioButton_comboBoxTypedValue1.Checked)
      {
        Model.Value1 = comboBoxTypedValue1.Value;
        if (textBoxValue0 != null) textBoxValue0.Enabled = false;
        Model.Value0 = null;
      }
    }

    public void TextBoxValue0Changed()
    {
      // An empty box is stored as null, not as "".
      Model.Value0 = textBoxValue0.Text == "" ? null : textBoxValue0.Text;
      SetValidationResult(Model.ValidateValue0, labelValue0Error);
    }

    public void ComboBoxTypedValue1Changed()
    {
      // An empty combo value becomes null, the same as the blank first entry in the list.
      Model.Value1 = comboBoxTypedValue1.Value == "" ? null : comboBoxTypedValue1.Value;
      SetValidationResult(Model.ValidateValue1, labelValue1Error);
    }

#region Windows Form Designer generated code

    /// <summary>
    /// Builds two rows at y 5 and y 26. Each row has a radio button, an editor at x 156 and an
    /// error label at x 457.
    /// </summary>
    public void InitializeComponent()
    {
      this.radioButton_textBoxValue0 = new System.Windows.Forms.RadioButton();
      this.textBoxValue0 = new System.Windows.Forms.TextBox();
      this.labelValue0Error = new System.Windows.Forms.Label();
      this.radioButton_comboBoxTypedValue1 = new System.Windows.Forms.RadioButton();
      this.comboBoxTypedValue1 = new obvaRel.Controls.ComboBoxTyped<string>();
      this.labelValue1Error = new System.Windows.Forms.Label();
      this.SuspendLayout();
      this.Controls.Add(this.radioButton_textBoxValue0);
      this.Controls.Add(this.textBoxValue0);
      this.Controls.Add(this.labelValue0Error);
      this.Controls.Add(this.radioButton_comboBoxTypedValue1);
      this.Controls.Add(this.comboBoxTypedValue1);
      this.Controls.Add(this.labelValue1Error);
      this.radioButton_textBoxValue0.Name = "radioButton_textBoxValue0";
      this.radioButton_textBoxValue0.Location = new System.Drawing.Point(5, 5);
      this.radioButton_textBoxValue0.Size = new System.Drawing.Size(150, 21);
      this.radioButton_textBoxValue0.Text = "xs:string";
      this.radioButton_textBoxValue0.AutoEllipsis = true;
      this.radioButton_textBoxValue0.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.radioButton_textBoxValue0.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.textBoxValue0.Name = "textBoxValue0";
      this.textBoxValue0.Location = new System.Drawing.Point(156, 5);
      this.textBoxValue0.Size = new System.Drawing.Size(300, 21);
      this.textBoxValue0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.textBoxValue0.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.textBoxValue0.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelValue0Error.Name = "labelValue0Error";
      this.labelValue0Error.Location = new System.Drawing.Point(457, 5);
      this.labelValue0Error.Size = new System.Drawing.Size(150, 21);
      this.labelValue0Error.AutoEllipsis = true;
      this.labelValue0Error.ForeColor = System.Drawing.Color.Red;
      this.labelValue0Error.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelValue0Error.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.radioButton_comboBoxTypedValue1.Name = "radioButton_comboBoxTypedValue1";
      this.radioButton_comboBoxTypedValue1.Location = new System.Drawing.Point(5, 26);
      this.radioButton_comboBoxTypedValue1.Size = new System.Drawing.Size(150, 21);
      this.radioButton_comboBoxTypedValue1.Text = "xs:string";
      this.radioButton_comboBoxTypedValue1.AutoEllipsis = true;
      this.radioButton_comboBoxTypedValue1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.radioButton_comboBoxTypedValue1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.comboBoxTypedValue1.Name = "comboBoxTypedValue1";
      this.comboBoxTypedValue1.Location = new System.Drawing.Point(156, 26);
      this.comboBoxTypedValue1.Size = new System.Drawing.Size(300, 21);
      this.comboBoxTypedValue1.DataSource = new TextValue[] { 
            new TextValue() { Value = null, Text = "" }, 
            new TextValue() { Value = @"60", Text = "60" }, 
            new TextValue() { Value = @"61", Text = "61" }, 
            new TextValue() { Value = @"62", Text = "62" }, 
            new TextValue() { Value = @"63", Text = "63" }};
      this.comboBoxTypedValue1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBoxTypedValue1.DisplayMember = "Text";
      this.comboBoxTypedValue1.ValueMember = "Value";
      this.comboBoxTypedValue1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.comboBoxTypedValue1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelValue1Error.Name = "labelValue1Error";
      this.labelValue1Error.Location = new System.Drawing.Point(457, 26);
      this.labelValue1Error.Size = new System.Drawing.Size(150, 21);
      this.labelValue1Error.AutoEllipsis = true;
      this.labelValue1Error.ForeColor = System.Drawing.Color.Red;
      this.labelValue1Error.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelValue1Error.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
      this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.ClientSize = new System.Drawing.Size(610, 52);
      this.Name = "userControlRa_druhType";
      this.Text = "userControlRa_druhType";
      this.ResumeLayout(false);

    }
#endregion

    public override string ToString()
    {
      var toStringItems = new string[]
      {
        components + "",
        radioButton_textBoxValue0 + "",
        textBoxValue0 + "",
        labelValue0Error + "",
        radioButton_comboBoxTypedValue1 + "",
        comboBoxTypedValue1 + "",
        labelValue1Error + "",
      };
      // A null field concatenated with "" gives "", so unset fields are dropped before joining.
      return toStringItems.Where(o => o != "").Join(", ");
    }

    public System.ComponentModel.IContainer components;
    public RadioButton radioButton_textBoxValue0;
    public TextBox textBoxValue0;
    public Label labelValue0Error;
    public RadioButton radioButton_comboBoxTypedValue1;
    public ComboBoxTyped<String> comboBoxTypedValue1;
    public Label labelValue1Error;
    /// <summary>
    /// Handles the model-to-control direction. Assigning the editor value can raise its change
    /// event, which stores the value again and revalidates.
    /// </summary>
    void Ra_druhType_PropertyChanged(object sender, PropertyChangedEventArgs e) 
    {
      if (e.PropertyName == @"Value0")
      {
        textBoxValue0.Text = Model.Value0;
        SetValidationResult(Model.ValidateValue0, labelValue0Error);
      }
      else if (e.PropertyName == @"Value1")
      {
        comboBoxTypedValue1.Value = Model.Value1;
        SetValidationResult(Model.ValidateValue1, labelValue1Error);
      }
    }



  }
}
