/*
 * Edits a model that holds one of two string alternatives: free text in Value0, or a code from a
 * fixed list in Value1. BindExact loads the model into the controls and wires events both ways, so
 * control edits write to the model and model PropertyChanged notifications refresh the controls.
 * Each radio button picks an alternative; checking one copies its control's value into the model
 * and sets the other value to null. Every write is followed by validation, and the result is shown
 * in that row's red label.
 */
namespace Dasta4 {
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

using Model = urn_cz__mzcr_ns_dasta_ds4_ds_cisidu.lecba_umType;

public class UserControlLecba_umType : UserControlBaseWithCtx<Ctx> {

	public System.ComponentModel.IContainer components;
	public System.Windows.Forms.RadioButton radioButton_textBoxValue0;
	public System.Windows.Forms.TextBox textBoxValue0;
	public System.Windows.Forms.Label labelValue0Error;
	public System.Windows.Forms.RadioButton radioButton_comboBoxTypedValue1;
	public ComboBoxTyped<string> comboBoxTypedValue1;
	public System.Windows.Forms.Label labelValue1Error;

	Model _model;
	public Model Model {
		get { return _model; }
		set { _model = value; }	}

	public override IValidatable Validatable {
		get { return Model; }	}

	ValidationProfile _profile;
	public override ValidationProfile Profile { get { return _profile; } set { _profile = value; } }

	public UserControlLecba_umType() {
		InitializeComponent();	}

	public override void Bind(IValidatable model) {
		BindExact((Model)model);	}

	public void BindExact(Model model) {
		// Rebinding the same instance does nothing, so its handlers are not attached a second
		// time.
		if (Model == model) return;	
		Model = model;
		SetValidationResult(Model.ValidateValue0, labelValue0Error);
		textBoxValue0.Text = Model.Value0;
		// The text row starts checked only when Value0 already holds a value; a null Value0 leaves
		// the text box disabled.
		radioButton_textBoxValue0.Checked = textBoxValue0.Enabled = Model.Value0 != null;
		textBoxValue0.TextChanged += (o, e) => TextBoxValue0Changed();
		textBoxValue0.KeyUp += (o, e) => TextBoxValue0Changed();
		SetValidationResult(Model.ValidateValue1, labelValue1Error);
		comboBoxTypedValue1.Value = Model.Value1;
		radioButton_comboBoxTypedValue1.Checked = comboBoxTypedValue1.Visible = Model.Value1 != null;
		comboBoxTypedValue1.TextChanged += (o, e) => ComboBoxTypedValue1Changed();
		comboBoxTypedValue1.SelectedValueChanged += (o, e) => ComboBoxTypedValue1Changed();
		radioButton_textBoxValue0.CheckedChanged += (o, e) => this.RadioButton_textBoxValue0CheckedChanged();
		radioButton_comboBoxTypedValue1.CheckedChanged += (o, e) => this.RadioButton_comboBoxTypedValue1CheckedChanged();
		// Keeps the controls in step when the model changes from outside this control,
		// revalidating the changed value.
		model.PropertyChanged += delegate(Object o, PropertyChangedEventArgs e) {
			if (e.PropertyName == "Value0") {
				textBoxValue0.Text = Model.Value0;
				SetValidationResult(Model.ValidateValue0, labelValue0Error);
			} else if (e.PropertyName == "Value1") {
				comboBoxTypedValue1.Value = Model.Value1;
				SetValidationResult(Model.ValidateValue1, labelValue1Error);
			}
		};
		VerticalFlowLayout.DoLayout(this);
		this.OnBound();
	}

	public void RadioButton_textBoxValue0CheckedChanged() {
		textBoxValue0.Enabled = textBoxValue0.Visible = radioButton_textBoxValue0.Checked;
		if (radioButton_textBoxValue0.Checked) {
			Model.Value0 = textBoxValue0.Text;
			if (comboBoxTypedValue1 != null) comboBoxTypedValue1.Enabled = false;
			// Example: with Value1 = "62", checking the text radio stores the box text in Value0
			// and clears Value1, so only one alternative keeps a value.
			Model.Value1 = null;
		}
	}
	public void RadioButton_comboBoxTypedValue1CheckedChanged() {
		comboBoxTypedValue1.Enabled = comboBoxTypedValue1.Visible = radioButton_comboBoxTypedValue1.Checked;
		if (radioButton_comboBoxTypedValue1.Checked) {
			Model.Value1 = comboBoxTypedValue1.Value;
			if (textBoxValue0 != null) textBoxValue0.Enabled = false;
			Model.Value0 = null;
		}
	}

	public void TextBoxValue0Changed() {
		// An empty box is stored as null rather than "", so clearing it removes Value0.
		Model.Value0 = textBoxValue0.Text == "" ? null : textBoxValue0.Text;
		SetValidationResult(Model.ValidateValue0, labelValue0Error);
	}

	public void ComboBoxTypedValue1Changed() {
		// The blank first list entry maps to null, and an empty string is treated the same way.
		Model.Value1 = comboBoxTypedValue1.Value == "" ? null : comboBoxTypedValue1.Value;
		SetValidationResult(Model.ValidateValue1, labelValue1Error);
	}

	/// <summary>
	/// Builds two rows at y 5 and 26, each with a radio button, an editor and an error label; the
	/// drop-down list limits Value1 to 60–64 or blank.
	/// </summary>
	public void InitializeComponent() {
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
		// radioButton_textBoxValue0
		this.radioButton_textBoxValue0.Name = "radioButton_textBoxValue0";
		this.radioButton_textBoxValue0.Location = new System.Drawing.Point(5, 5);
		this.radioButton_textBoxValue0.Size = new System.Drawing.Size(150,21);
		this.radioButton_textBoxValue0.Text = "xs:string";
		this.radioButton_textBoxValue0.AutoEllipsis = true;
		this.radioButton_textBoxValue0.Padding = new System.Windows.Forms.Padding(0,0,0,0);
		this.radioButton_textBoxValue0.Margin = new System.Windows.Forms.Padding(0,0,0,0);
		// textBoxValue0
		this.textBoxValue0.Name = "textBoxValue0";
		this.textBoxValue0.Location = new System.Drawing.Point(156, 5);
		this.textBoxValue0.Size = new System.Drawing.Size(300,21);
		this.textBoxValue0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.textBoxValue0.Padding = new System.Windows.Forms.Padding(0,0,0,0);
		this.textBoxValue0.Margin = new System.Windows.Forms.Padding(0,0,0,0);
		// labelValue0Error
		this.labelValue0Error.Name = "labelValue0Error";
		this.labelValue0Error.Location = new System.Drawing.Point(457, 5);
		this.labelValue0Error.Size = new System.Drawing.Size(150, 21);
		this.labelValue0Error.AutoEllipsis = true;
		this.labelValue0Error.ForeColor = System.Drawing.Color.Red;
		this.labelValue0Error.Padding = new System.Windows.Forms.Padding(0,0,0,0);
		this.labelValue0Error.Margin = new System.Windows.Forms.Padding(0,0,0,0);
		// radioButton_comboBoxTypedValue1
		this.radioButton_comboBoxTypedValue1.Name = "radioButton_comboBoxTypedValue1";
		this.radioButton_comboBoxTypedValue1.Location = new System.Drawing.Point(5, 26);
		this.radioButton_comboBoxTypedValue1.Size = new System.Drawing.Size(150,21);
		this.radioButton_comboBoxTypedValue1.Text = "xs:string";
		this.radioButton_comboBoxTypedValue1.AutoEllipsis = true;
		this.radioButton_comboBoxTypedValue1.Padding = new System.Windows.Forms.Padding(0,0,0,0);
		this.radioButton_comboBoxTypedValue1.Margin = new System.Windows.Forms.Padding(0,0,0,0);
		// comboBoxTypedValue1
		this.comboBoxTypedValue1.Name = "comboBoxTypedValue1";
		this.comboBoxTypedValue1.Location = new System.Drawing.Point(156, 26);
		this.comboBoxTypedValue1.Size = new System.Drawing.Size(300,21);
		this.comboBoxTypedValue1.DataSource = new TextValue[] { new TextValue { Value = null, Text = "" }, new TextValue { Value = "60", Text = "60" }, new TextValue { Value = "61", Text = "61" }, new TextValue { Value = "62", Text = "62" }, new TextValue { Value = "63", Text = "63" }, new TextValue { Value = "64", Text = "64" } };
		this.comboBoxTypedValue1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.comboBoxTypedValue1.DisplayMember = "Text";
		this.comboBoxTypedValue1.ValueMember = "Value";
		this.comboBoxTypedValue1.Padding = new System.Windows.Forms.Padding(0,0,0,0);
		this.comboBoxTypedValue1.Margin = new System.Windows.Forms.Padding(0,0,0,0);
		// labelValue1Error
		this.labelValue1Error.Name = "labelValue1Error";
		this.labelValue1Error.Location = new System.Drawing.Point(457, 26);
		this.labelValue1Error.Size = new System.Drawing.Size(150, 21);
		this.labelValue1Error.AutoEllipsis = true;
		this.labelValue1Error.ForeColor = System.Drawing.Color.Red;
		this.labelValue1Error.Padding = new System.Windows.Forms.Padding(0,0,0,0);
		this.labelValue1Error.Margin = new System.Windows.Forms.Padding(0,0,0,0);
		// UserControl
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.Padding = new System.Windows.Forms.Padding(5,5,5,5);
		this.Margin = new System.Windows.Forms.Padding(0,0,0,0);
		this.ClientSize = new System.Drawing.Size(610, 52);
		this.Name = "userControlLecba_umType";
		this.Text = "userControlLecba_umType";
		this.ResumeLayout(false);
	}


	/// <summary>
	/// Fields that are null concatenate to "", and those entries are filtered out before joining.
	/// </summary>
	public override string ToString() {
		return LinqUtil.Join(new string[]{
			""+components,
			""+radioButton_textBoxValue0,
			""+textBoxValue0,
			""+labelValue0Error,
			""+radioButton_comboBoxTypedValue1,
			""+comboBoxTypedValue1,
			""+labelValue1Error
		}.Where(o => o != ""), ", ");
	}

	}
}
