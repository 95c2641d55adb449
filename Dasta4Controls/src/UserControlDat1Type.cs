using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type;

namespace Dasta4
{
	/// <summary>
	/// Edits one dat1Type with three rows of controls: format (checkbox and fixed drop-down list),
	/// typ (checkbox and text box) and Value (label and text box), each followed by a red error
	/// label.
	/// </summary>
	public class UserControlDat1Type : UserControlBaseWithCtx<Ctx>
	{
		public System.ComponentModel.IContainer components;
		public CheckBox checkBox_comboBoxTypedFormat;
		public ComboBoxTyped<string> comboBoxTypedFormat;
		public Label labelFormatError;
		public CheckBox checkBox_textBoxTyp;
		public TextBox textBoxTyp;
		public Label labelTypError;
		public Label label_textBoxValue;
		public TextBox textBoxValue;
		public Label labelValueError;
		dat1Type boundModel;
		public dat1Type Model
		{
			get
			{
				return this.boundModel;
			}
			set
			{
				this.boundModel = value;
			}
		}
		public override IValidatable Validatable
		{
			get
			{
				return Model;
			}
		}
		ValidationProfile validationProfile;
		public override ValidationProfile Profile
		{
			get
			{
				return this.validationProfile;
			}
			set
			{
				this.validationProfile = value;
			}
		}
		public UserControlDat1Type()
		{
			InitializeComponent();
		}
		public override void Bind(IValidatable model)
		{
			this.BindExact((dat1Type)model);
		}
		public void BindExact(dat1Type model)
		{
			// Binding the same instance again returns here, so its handlers are not attached a
			// second time.
			if (this.Model == model) return;
			this.Model = model;
			// Validation runs before the controls are filled, so the error label is correct as
			// soon as the control is shown.
			SetValidationResult(Model.ValidateFormat, labelFormatError);
			comboBoxTypedFormat.Value = Model.format;
			this.checkBox_comboBoxTypedFormat.Checked = comboBoxTypedFormat.Visible = Model.format != null;
			comboBoxTypedFormat.TextChanged += (o, e) => ComboBoxTypedFormatChanged();
			comboBoxTypedFormat.SelectedValueChanged += (o, e) => ComboBoxTypedFormatChanged();
			// Checking the box copies the combo's current value into the model. Unchecking sets
			// format to null and hides both the combo and its error label.
			checkBox_comboBoxTypedFormat.CheckedChanged += (e, o) =>
			{
				labelFormatError.Visible = comboBoxTypedFormat.Visible = checkBox_comboBoxTypedFormat.Checked;
				if (checkBox_comboBoxTypedFormat.Checked)
				{
					Model.format = comboBoxTypedFormat.Value;
					comboBoxTypedFormat.Select();
				}
				else Model.format = null;
			};
			// Visibility and check state follow whether format is present: null hides the combo
			// and leaves the box unchecked.
			comboBoxTypedFormat.Visible = this.checkBox_comboBoxTypedFormat.Checked = Model.format != null;
			SetValidationResult(Model.ValidateTyp, labelTypError);
			textBoxTyp.Text = Model.typ;
			this.checkBox_textBoxTyp.Checked = textBoxTyp.Enabled = Model.typ != null;
			textBoxTyp.TextChanged += (o, e) => TextBoxTypChanged();
			textBoxTyp.KeyUp += (o, e) => TextBoxTypChanged();
			// Works like the format checkbox, except the text box is disabled rather than hidden.
			checkBox_textBoxTyp.CheckedChanged += (e, o) =>
			{
				labelTypError.Visible = textBoxTyp.Enabled = checkBox_textBoxTyp.Checked;
				if (checkBox_textBoxTyp.Checked)
				{
					Model.typ = textBoxTyp.Text;
					textBoxTyp.Select();
				}
				else Model.typ = null;
			};
			textBoxTyp.Enabled = this.checkBox_textBoxTyp.Checked = Model.typ != null;
			SetValidationResult(Model.Validate_Value, labelValueError);
			textBoxValue.Text = Model.Value;
			textBoxValue.TextChanged += (o, e) => TextBoxValueChanged();
			textBoxValue.KeyUp += (o, e) => TextBoxValueChanged();
			// Copies model changes from elsewhere back into the matching control and validates
			// that field again; property names other than these three are ignored.
			this.Model.PropertyChanged += (o, e) =>
			{
				switch (e.PropertyName)
				{
					case "format":
						this.comboBoxTypedFormat.Value = Model.format;
						SetValidationResult(Model.ValidateFormat, labelFormatError);
						break;
					case "typ":
						this.textBoxTyp.Text = Model.typ;
						SetValidationResult(Model.ValidateTyp, labelTypError);
						break;
					case "Value":
						this.textBoxValue.Text = Model.Value;
						SetValidationResult(Model.Validate_Value, labelValueError);
						break;
				}
			};
			// Layout runs only after every row's visibility has been set.
			VerticalFlowLayout.DoLayout(this);
			OnBound();
		}
		public void ComboBoxTypedFormatChanged()
		{
			// Empty text is stored as null, and the checkbox follows: choosing "DT" stores "DT"
			// and checks the box, while "" stores null and clears it.
			Model.format = comboBoxTypedFormat.Value == "" ? null : comboBoxTypedFormat.Value;
			this.checkBox_comboBoxTypedFormat.Checked = Model.format != null;
			SetValidationResult(Model.ValidateFormat, labelFormatError);
		}
		public void TextBoxTypChanged()
		{
			// Same rule as format: typing "A" sets typ to "A" and checks the box, and deleting it
			// sets null and unchecks it.
			Model.typ = textBoxTyp.Text == "" ? null : textBoxTyp.Text;
			this.checkBox_textBoxTyp.Checked = Model.typ != null;
			SetValidationResult(Model.ValidateTyp, labelTypError);
		}
		public void TextBoxValueChanged()
		{
			// Value has no checkbox; an empty text box stores null.
			Model.Value = textBoxValue.Text == "" ? null : textBoxValue.Text;
			SetValidationResult(Model.Validate_Value, labelValueError);
		}
		public void InitializeComponent()
		{
			this.checkBox_comboBoxTypedFormat = new System.Windows.Forms.CheckBox();
			this.comboBoxTypedFormat = new obvaRel.Controls.ComboBoxTyped<string>();
			this.labelFormatError = new System.Windows.Forms.Label();
			this.checkBox_textBoxTyp = new System.Windows.Forms.CheckBox();
			this.textBoxTyp = new System.Windows.Forms.TextBox();
			this.labelTypError = new System.Windows.Forms.Label();
			this.label_textBoxValue = new System.Windows.Forms.Label();
			this.textBoxValue = new System.Windows.Forms.TextBox();
			this.labelValueError = new System.Windows.Forms.Label();
			this.SuspendLayout();
			this.Controls.Add(this.checkBox_comboBoxTypedFormat);
			this.Controls.Add(this.comboBoxTypedFormat);
			this.Controls.Add(this.labelFormatError);
			this.Controls.Add(this.checkBox_textBoxTyp);
			this.Controls.Add(this.textBoxTyp);
			this.Controls.Add(this.labelTypError);
			this.Controls.Add(this.label_textBoxValue);
			this.Controls.Add(this.textBoxValue);
			this.Controls.Add(this.labelValueError);
			this.checkBox_comboBoxTypedFormat.Name = "checkBox_comboBoxTypedFormat";
			this.checkBox_comboBoxTypedFormat.Location = new System.Drawing.Point(5, 5);
			this.checkBox_comboBoxTypedFormat.Size = new System.Drawing.Size(150, 21);
			this.checkBox_comboBoxTypedFormat.Text = "format";
			this.checkBox_comboBoxTypedFormat.AutoEllipsis = true;
			this.checkBox_comboBoxTypedFormat.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_comboBoxTypedFormat.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.comboBoxTypedFormat.Name = "comboBoxTypedFormat";
			this.comboBoxTypedFormat.Location = new System.Drawing.Point(156, 5);
			this.comboBoxTypedFormat.Size = new System.Drawing.Size(300, 21);
			this.comboBoxTypedFormat.DataSource = new obvaRel.Controls.TextValue[]{ new obvaRel.Controls.TextValue { Value = null, Text = "" }, new obvaRel.Controls.TextValue { Value = "D", Text = "D" }, new obvaRel.Controls.TextValue { Value = "DT", Text = "DT" }, new obvaRel.Controls.TextValue { Value = "DTS", Text = "DTS" }, new obvaRel.Controls.TextValue { Value = "MR", Text = "MR" }, new obvaRel.Controls.TextValue { Value = "R", Text = "R" }, }
;
			this.comboBoxTypedFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxTypedFormat.DisplayMember = "Text";
			this.comboBoxTypedFormat.ValueMember = "Value";
			this.comboBoxTypedFormat.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.comboBoxTypedFormat.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelFormatError.Name = "labelFormatError";
			this.labelFormatError.Location = new System.Drawing.Point(457, 5);
			this.labelFormatError.Size = new System.Drawing.Size(150, 21);
			this.labelFormatError.AutoEllipsis = true;
			this.labelFormatError.ForeColor = System.Drawing.Color.Red;
			this.labelFormatError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelFormatError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxTyp.Name = "checkBox_textBoxTyp";
			this.checkBox_textBoxTyp.Location = new System.Drawing.Point(5, 26);
			this.checkBox_textBoxTyp.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxTyp.Text = "typ";
			this.checkBox_textBoxTyp.AutoEllipsis = true;
			this.checkBox_textBoxTyp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxTyp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxTyp.Name = "textBoxTyp";
			this.textBoxTyp.Location = new System.Drawing.Point(156, 26);
			this.textBoxTyp.Size = new System.Drawing.Size(300, 21);
			this.textBoxTyp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxTyp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxTyp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelTypError.Name = "labelTypError";
			this.labelTypError.Location = new System.Drawing.Point(457, 26);
			this.labelTypError.Size = new System.Drawing.Size(150, 21);
			this.labelTypError.AutoEllipsis = true;
			this.labelTypError.ForeColor = System.Drawing.Color.Red;
			this.labelTypError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelTypError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_textBoxValue.Name = "label_textBoxValue";
			this.label_textBoxValue.Location = new System.Drawing.Point(5, 47);
			this.label_textBoxValue.Size = new System.Drawing.Size(150, 21);
			this.label_textBoxValue.Text = "Value";
			this.label_textBoxValue.AutoEllipsis = true;
			this.label_textBoxValue.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_textBoxValue.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxValue.Name = "textBoxValue";
			this.textBoxValue.Location = new System.Drawing.Point(156, 47);
			this.textBoxValue.Size = new System.Drawing.Size(300, 21);
			this.textBoxValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxValue.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxValue.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelValueError.Name = "labelValueError";
			this.labelValueError.Location = new System.Drawing.Point(457, 47);
			this.labelValueError.Size = new System.Drawing.Size(150, 21);
			this.labelValueError.AutoEllipsis = true;
			this.labelValueError.ForeColor = System.Drawing.Color.Red;
			this.labelValueError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelValueError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
			this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.ClientSize = new System.Drawing.Size(610, 73);
			this.Name = "userControlDat1Type";
			this.Text = "userControlDat1Type";
			this.ResumeLayout(false);
		}
		public override string ToString()
		{
			// A null field plus "" gives "", which the Where filter drops, so only controls that
			// exist appear in the comma-separated result.
			return LinqUtil.Join(
				new string[] {
					components + "",
					checkBox_comboBoxTypedFormat + "",
					comboBoxTypedFormat + "",
					labelFormatError + "",
					checkBox_textBoxTyp + "",
					textBoxTyp + "",
					labelTypError + "",
					label_textBoxValue + "",
					textBoxValue + "",
					labelValueError + ""
				}
				.Where(o => o != "")
				, ", ");
		}
	}
}
