/*
 * Edits a model that holds two alternative nullable BigInteger values, shown as two radio-button
 * rows. The first row picks from a drop-down limited to an empty entry and 0, and the second is a
 * free-text box. BindExact copies the model into the controls and then wires both directions:
 * control edits set the model and re-run validation into red labels, and model PropertyChanged
 * pushes values back into the controls. Checking a radio button stores its row's value and sets
 * the other property to null.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type;
using System.ComponentModel;
using obvaRel.Controls;
using obvaRel.Xsd;
using System.Drawing;
using System.Numerics;
using obvaRel.Util;

namespace Dasta4 {
  public class UserControlNumber0a5__43 : UserControlBaseWithCtx<Ctx> {
    public System.ComponentModel.IContainer components;
    public RadioButton radioButton_comboBoxTypedValue0;
    public ComboBoxTyped<BigInteger?> comboBoxTypedValue0;
    public Label labelValue0Error;
    public RadioButton radioButton_nullableBigIntegerTextBoxValue1;
    public NullableBigIntegerTextBox nullableBigIntegerTextBoxValue1;
    public Label labelValue1Error;
    public number0a5__43 Model {
      get;
      set;
    }
    public override IValidatable Validatable {
      get {
        return Model;
      }
    }
    public override ValidationProfile Profile {
      get;
      set;
    }
    public UserControlNumber0a5__43() {
      InitializeComponent();
    }
    public override void Bind(IValidatable model) {
      BindExact((number0a5__43) model);
    }
    public void BindExact(number0a5__43 model) {
      // The same instance is ignored here, so its handlers are not subscribed again.
      if (Model == model)
        return;
      this.Model = model;
      SetValidationResult(Model.ValidateValue0, labelValue0Error);
      // Values are loaded before the TextChanged and SelectedValueChanged handlers exist, so this
      // does not write back into the model.
      if (Model.Value0 != null)
        comboBoxTypedValue0.Value = Model.Value0.Value;
      // For example, a Value0 of 0 checks the first radio and shows the drop-down, while null
      // unchecks it and hides the drop-down.
      radioButton_comboBoxTypedValue0.Checked = comboBoxTypedValue0.Visible = comboBoxTypedValue0.Enabled = (Model.Value0 != null);
      comboBoxTypedValue0.TextChanged += (o, e) => ComboBoxTypedValue0Changed();
      comboBoxTypedValue0.SelectedValueChanged += (o, e) => ComboBoxTypedValue0Changed();
      SetValidationResult(Model.ValidateValue1, labelValue1Error);
      if (Model.Value1 != null)
        nullableBigIntegerTextBoxValue1.Value = Model.Value1.Value;
      radioButton_nullableBigIntegerTextBoxValue1.Checked = nullableBigIntegerTextBoxValue1.Enabled = (Model.Value1 != null);
      nullableBigIntegerTextBoxValue1.TextChanged += (o, e) => NullableBigIntegerTextBoxValue1Changed();
      nullableBigIntegerTextBoxValue1.KeyUp += (o, e) => NullableBigIntegerTextBoxValue1Changed();
      // These come after both Checked states are set, so the initial state never triggers the
      // clearing in the CheckedChanged methods.
      radioButton_comboBoxTypedValue0.CheckedChanged += (o, e) => RadioButton_comboBoxTypedValue0CheckedChanged();
      radioButton_nullableBigIntegerTextBoxValue1.CheckedChanged += (o, e) => RadioButton_nullableBigIntegerTextBoxValue1CheckedChanged();
      // Model-side changes to Value0 or Value1 update the matching control and its error label;
      // other property names do nothing.
      model.PropertyChanged += (o, e) => {
        if (e.PropertyName == "Value0") {
          comboBoxTypedValue0.Value = Model.Value0;
          base.SetValidationResult(Model.ValidateValue0, labelValue0Error);
        } else if (e.PropertyName == "Value1") {
          nullableBigIntegerTextBoxValue1.Value = Model.Value1;
          base.SetValidationResult(Model.ValidateValue1, labelValue1Error);
        }
      };
      VerticalFlowLayout.DoLayout(this);
      OnBound();
    }
    public void RadioButton_comboBoxTypedValue0CheckedChanged() {
      comboBoxTypedValue0.Enabled = comboBoxTypedValue0.Visible = radioButton_comboBoxTypedValue0.Checked;
      if (radioButton_comboBoxTypedValue0.Checked) {
        Model.Value0 = comboBoxTypedValue0.Value;
        if (nullableBigIntegerTextBoxValue1 != null)
          nullableBigIntegerTextBoxValue1.Enabled = false;
        Model.Value1 = null;
      }
    }
    public void RadioButton_nullableBigIntegerTextBoxValue1CheckedChanged() {
      // Runs for both buttons of the pair; only the one now checked writes to the model.
      nullableBigIntegerTextBoxValue1.Enabled = nullableBigIntegerTextBoxValue1.Visible = radioButton_nullableBigIntegerTextBoxValue1.Checked;
      if (radioButton_nullableBigIntegerTextBoxValue1.Checked) {
        Model.Value1 = nullableBigIntegerTextBoxValue1.Value;
        if (comboBoxTypedValue0 != null)
          comboBoxTypedValue0.Enabled = false;
        // If the model raises PropertyChanged for Value0, the handler from BindExact sets the
        // drop-down to null as well.
        Model.Value0 = null;
      }
    }
    public void ComboBoxTypedValue0Changed() {
      Model.Value0 = comboBoxTypedValue0.Value;
      SetValidationResult(Model.ValidateValue0, labelValue0Error);
    }
    /// <summary>
    /// Called on TextChanged and KeyUp alike, so one keystroke can store the value and validate
    /// twice.
    /// </summary>
    public void NullableBigIntegerTextBoxValue1Changed() {
      Model.Value1 = nullableBigIntegerTextBoxValue1.Value;
      SetValidationResult(Model.ValidateValue1, labelValue1Error);
    }
    public void InitializeComponent() {
      this.radioButton_comboBoxTypedValue0 = new RadioButton();
      this.comboBoxTypedValue0 = new ComboBoxTyped<BigInteger?>();
      this.labelValue0Error = new Label();
      this.radioButton_nullableBigIntegerTextBoxValue1 = new RadioButton();
      this.nullableBigIntegerTextBoxValue1 = new NullableBigIntegerTextBox();
      this.labelValue1Error = new Label();
      this.SuspendLayout();
      this.Controls.Add(this.radioButton_comboBoxTypedValue0);
      this.Controls.Add(this.comboBoxTypedValue0);
      this.Controls.Add(this.labelValue0Error);
      this.Controls.Add(this.radioButton_nullableBigIntegerTextBoxValue1);
      this.Controls.Add(this.nullableBigIntegerTextBoxValue1);
      this.Controls.Add(this.labelValue1Error);
      this.radioButton_comboBoxTypedValue0.Name = "radioButton_comboBoxTypedValue0";
      this.radioButton_comboBoxTypedValue0.Location = new System.Drawing.Point(5, 5);
      this.radioButton_comboBoxTypedValue0.Size = new System.Drawing.Size(150, 21);
      this.radioButton_comboBoxTypedValue0.Text = "xs:integer";
      this.radioButton_comboBoxTypedValue0.AutoEllipsis = true;
      this.radioButton_comboBoxTypedValue0.Padding = new Padding(0, 0, 0, 0);
      this.radioButton_comboBoxTypedValue0.Margin = new Padding(0, 0, 0, 0);
      this.comboBoxTypedValue0.Name = "comboBoxTypedValue0";
      this.comboBoxTypedValue0.Location = new System.Drawing.Point(156, 5);
      this.comboBoxTypedValue0.Size = new System.Drawing.Size(300, 21);
      this.comboBoxTypedValue0.DataSource = new TextValue[] {
        new TextValue{ Value = null, Text = "" },
        new TextValue{ Value = "0", Text = "0" }
      };
      this.comboBoxTypedValue0.DropDownStyle = ComboBoxStyle.DropDownList;
      this.comboBoxTypedValue0.DisplayMember = "Text";
      this.comboBoxTypedValue0.ValueMember = "Value";
      this.comboBoxTypedValue0.Padding = new Padding(0, 0, 0, 0);
      this.comboBoxTypedValue0.Margin = new Padding(0, 0, 0, 0);
      this.labelValue0Error.Name = "labelValue0Error";
      this.labelValue0Error.Location = new System.Drawing.Point(457, 5);
      this.labelValue0Error.Size = new System.Drawing.Size(150, 21);
      this.labelValue0Error.AutoEllipsis = true;
      this.labelValue0Error.ForeColor = Color.Red;
      this.labelValue0Error.Padding = new Padding(0, 0, 0, 0);
      this.labelValue0Error.Margin = new Padding(0, 0, 0, 0);
      this.radioButton_nullableBigIntegerTextBoxValue1.Name = "radioButton_nullableBigIntegerTextBoxValue1";
      this.radioButton_nullableBigIntegerTextBoxValue1.Location = new System.Drawing.Point(5, 26);
      this.radioButton_nullableBigIntegerTextBoxValue1.Size = new System.Drawing.Size(150, 21);
      this.radioButton_nullableBigIntegerTextBoxValue1.Text = "xs:integer";
      this.radioButton_nullableBigIntegerTextBoxValue1.AutoEllipsis = true;
      this.radioButton_nullableBigIntegerTextBoxValue1.Padding = new Padding(0, 0, 0, 0);
      this.radioButton_nullableBigIntegerTextBoxValue1.Margin = new Padding(0, 0, 0, 0);
      this.nullableBigIntegerTextBoxValue1.Name = "nullableBigIntegerTextBoxValue1";
      this.nullableBigIntegerTextBoxValue1.Location = new System.Drawing.Point(156, 26);
      this.nullableBigIntegerTextBoxValue1.Size = new System.Drawing.Size(300, 21);
      this.nullableBigIntegerTextBoxValue1.BorderStyle = BorderStyle.FixedSingle;
      this.nullableBigIntegerTextBoxValue1.Padding = new Padding(0, 0, 0, 0);
      this.nullableBigIntegerTextBoxValue1.Margin = new Padding(0, 0, 0, 0);
      this.labelValue1Error.Name = "labelValue1Error";
      this.labelValue1Error.Location = new System.Drawing.Point(457, 26);
      this.labelValue1Error.Size = new System.Drawing.Size(150, 21);
      this.labelValue1Error.AutoEllipsis = true;
      this.labelValue1Error.ForeColor = Color.Red;
      this.labelValue1Error.Padding = new Padding(0, 0, 0, 0);
      this.labelValue1Error.Margin = new Padding(0, 0, 0, 0);
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.Padding = new Padding(5, 5, 5, 5);
      this.Margin = new Padding(0, 0, 0, 0);
      this.ClientSize = new System.Drawing.Size(610, 52);
      this.Name = "userControlNumber0a5__43";
      this.Text = "userControlNumber0a5__43";
      this.ResumeLayout(false);
    }
    public override string ToString() {
      // Concatenation turns null fields into empty strings, which the filter removes before the
      // comma join.
      return (new String[] {
        "" + components,
        "" + radioButton_comboBoxTypedValue0,
        "" + comboBoxTypedValue0,
        "" + labelValue0Error,
        "" + radioButton_nullableBigIntegerTextBoxValue1,
        "" + nullableBigIntegerTextBoxValue1,
        "" + labelValue1Error
      }).Where(o => o != "").Join(", ");
    }
  }
}
