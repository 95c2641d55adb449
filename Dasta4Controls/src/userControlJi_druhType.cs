/*
 * A WinForms control that edits a ji_druhType model holding three mutually exclusive string
 * values: two text boxes and a combo box of fixed choices, each with a radio button and a red
 * error label. BindExact copies the model into the inputs, checks the radio button of each
 * non-null value, and wires input events to write back into the model and revalidate. Checking a
 * radio button nulls the other two model values. The model's PropertyChanged events push values
 * back into the inputs. The constructor runs InitializeComponent first, because it creates every
 * control that BindExact uses.
 */
using System.Linq;

namespace Dasta4 {
	public class UserControlJi_druhType : obvaRel.Controls.UserControlBaseWithCtx<Ctx> {
		public System.ComponentModel.IContainer components;

		public System.Windows.Forms.RadioButton radioButton_textBoxValue0;
		public System.Windows.Forms.TextBox textBoxValue0;
		public System.Windows.Forms.Label labelValue0Error;
		public System.Windows.Forms.RadioButton radioButton_textBoxValue1;
		public System.Windows.Forms.TextBox textBoxValue1;
		public System.Windows.Forms.Label labelValue1Error;
		public System.Windows.Forms.RadioButton radioButton_comboBoxTypedValue2;
		public obvaRel.Controls.ComboBoxTyped<string> comboBoxTypedValue2;
		public System.Windows.Forms.Label labelValue2Error;

		public urn_cz__mzcr_ns_dasta_ds4_ds_cisidu.ji_druhType Model { get; set; }
		/// <summary>
		/// Returns the bound model, so it is null until Bind has been called.
		/// </summary>
		public override obvaRel.Xsd.IValidatable Validatable { get {
			return Model;
		} }
		public override obvaRel.Xsd.ValidationProfile Profile { get; set; }

		public UserControlJi_druhType() {
			this.InitializeComponent();
		}

		public override void Bind(obvaRel.Xsd.IValidatable model) {
			BindExact((urn_cz__mzcr_ns_dasta_ds4_ds_cisidu.ji_druhType)model);
		}
		public void BindExact(urn_cz__mzcr_ns_dasta_ds4_ds_cisidu.ji_druhType model) {
			// Binding the same instance again returns here, so its handlers are not attached a
			// second time.
			if (Model == model) return;
			// take instance of model
			Model = model;
			// initilaze labelValue0
			SetValidationResult(Model.ValidateValue0, labelValue0Error);
			// set current text as Text
			this.textBoxValue0.Text = Model.Value0;

			// select appropriate optionbox
			this.radioButton_textBoxValue0.Checked = this.textBoxValue0.Enabled = (Model.Value0 != null);
			// manage changes
			this.textBoxValue0.TextChanged += (o, e) => TextBoxValue0Changed();
			// Both events call the same handler, which reads the current text, so a repeated call
			// writes the same value again.
			this.textBoxValue0.KeyUp += (o, e) => TextBoxValue0Changed();
			// initilaze labelValue1
			SetValidationResult(Model.ValidateValue1, labelValue1Error);
			// set current text as Text
			this.textBoxValue1.Text = Model.Value1;

			// select appropriate optionbox
			this.radioButton_textBoxValue1.Checked = this.textBoxValue1.Enabled = (Model.Value1 != null);
			// manage changes
			this.textBoxValue1.TextChanged += (o, e) => TextBoxValue1Changed();
			this.textBoxValue1.KeyUp += (o, e) => TextBoxValue1Changed();
			// initilaze labelValue2
			SetValidationResult(Model.ValidateValue2, labelValue2Error);
			// set current value as Value into combobox
			this.comboBoxTypedValue2.Value = Model.Value2;

			// select appropriate optionbox
			this.radioButton_comboBoxTypedValue2.Checked = this.comboBoxTypedValue2.Visible = (Model.Value2 != null);
			// manage changes
			this.comboBoxTypedValue2.TextChanged += (o, e) => ComboBoxTypedValue2Changed();
			// The combo box reports changes through either its text or its selected value, so both
			// events are routed to one handler.
			this.comboBoxTypedValue2.SelectedValueChanged += (o, e) => ComboBoxTypedValue2Changed();

			// manage manual selection of optionboxes
			this.radioButton_textBoxValue0.CheckedChanged += (o, e) => RadioButton_textBoxValue0CheckedChanged();
			this.radioButton_textBoxValue1.CheckedChanged += (o, e) => RadioButton_textBoxValue1CheckedChanged();
			this.radioButton_comboBoxTypedValue2.CheckedChanged += (o, e) => RadioButton_comboBoxTypedValue2CheckedChanged();
			// handle input by model consistency handler
			((System.ComponentModel.INotifyPropertyChanged)model).PropertyChanged +=
				(o, e) => {
					// Runs when the model changes from outside, and also when a radio handler
					// nulls a value, so the input and its error label stay in step with the model.
					if (e.PropertyName == nameof(Model.Value0)) {
						this.textBoxValue0.Text = Model.Value0;
						SetValidationResult(Model.ValidateValue0, labelValue0Error);
					}
					else if (e.PropertyName == nameof(Model.Value1)) {
						this.textBoxValue1.Text = Model.Value1;
						SetValidationResult(Model.ValidateValue1, labelValue1Error);
					}
					else if (e.PropertyName == nameof(Model.Value2)) {
						this.comboBoxTypedValue2.Value = Model.Value2;
						SetValidationResult(Model.ValidateValue2, labelValue2Error);
					}
				};

			// force layout
			obvaRel.Controls.VerticalFlowLayout.DoLayout(this);
			// forced user's extension
			this.OnBound();
		}

		/// <summary>
		/// Checking one radio button unchecks the others in the same container, so each switch runs
		/// two handlers. The one losing the check only disables and hides its input. The one
		/// gaining it copies its input into the model and nulls the other two values. Example:
		/// checking the second button with "ABC" typed sets Value1 to "ABC" and nulls Value0 and
		/// Value2.
		/// </summary>
		public void RadioButton_textBoxValue0CheckedChanged() {
			this.textBoxValue0.Enabled = this.textBoxValue0.Visible = this.radioButton_textBoxValue0.Checked;
			if (this.radioButton_textBoxValue0.Checked) {
				Model.Value0 = this.textBoxValue0.Text;
				// disable the other inputs
				if (textBoxValue1 != null) this.textBoxValue1.Enabled = false;
				if (comboBoxTypedValue2 != null) this.comboBoxTypedValue2.Enabled = false;
				// blank the other inputs
				Model.Value1 = null;
				Model.Value2 = null;
			}
		}
		public void RadioButton_textBoxValue1CheckedChanged() {
			this.textBoxValue1.Enabled = this.textBoxValue1.Visible = this.radioButton_textBoxValue1.Checked;
			if (this.radioButton_textBoxValue1.Checked) {
				Model.Value1 = this.textBoxValue1.Text;
				// disable the other inputs
				if (textBoxValue0 != null) this.textBoxValue0.Enabled = false;
				if (comboBoxTypedValue2 != null) this.comboBoxTypedValue2.Enabled = false;
				// blank the other inputs
				Model.Value0 = null;
				Model.Value2 = null;
			}
		}
		public void RadioButton_comboBoxTypedValue2CheckedChanged() {
			this.comboBoxTypedValue2.Enabled = this.comboBoxTypedValue2.Visible = this.radioButton_comboBoxTypedValue2.Checked;
			if (this.radioButton_comboBoxTypedValue2.Checked) {
				Model.Value2 = this.comboBoxTypedValue2.Value;
				// disable the other inputs
				if (textBoxValue0 != null) this.textBoxValue0.Enabled = false;
				if (textBoxValue1 != null) this.textBoxValue1.Enabled = false;
				// blank the other inputs
				Model.Value0 = null;
				Model.Value1 = null;
			}
		}

		public void TextBoxValue0Changed() {
			// Empty text maps to null, so a cleared box removes the value instead of storing an
			// empty string.
			Model.Value0 = (this.textBoxValue0.Text == "") ? null : this.textBoxValue0.Text;
			SetValidationResult(Model.ValidateValue0, this.labelValue0Error);
		}

		public void TextBoxValue1Changed() {
			Model.Value1 = (this.textBoxValue1.Text == "") ? null : this.textBoxValue1.Text;
			SetValidationResult(Model.ValidateValue1, this.labelValue1Error);
		}

		public void ComboBoxTypedValue2Changed() {
			// The combo's first, blank entry has a null Value; an empty string is also mapped to
			// null.
			Model.Value2 = (this.comboBoxTypedValue2.Value == "") ? null : comboBoxTypedValue2.Value;
			SetValidationResult(Model.ValidateValue2, this.labelValue2Error);
		}


		/// <summary>
		/// Lays out three rows at y 5, 26 and 47, each with the radio button at x 5, the input at x
		/// 156 and the error label at x 457.
		/// </summary>
		public void InitializeComponent() {
			this.SuspendLayout();
			// radioButton_textBoxValue0
			this.radioButton_textBoxValue0 = new System.Windows.Forms.RadioButton();
			this.radioButton_textBoxValue0.Name = "radioButton_textBoxValue0";
			this.radioButton_textBoxValue0.Location = new System.Drawing.Point(5, 5);
			this.radioButton_textBoxValue0.Size = new System.Drawing.Size(150, 21);
			this.radioButton_textBoxValue0.Text = "xs:string";
			this.radioButton_textBoxValue0.AutoEllipsis = true;
			this.radioButton_textBoxValue0.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.radioButton_textBoxValue0.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// textBoxValue0
			this.textBoxValue0 = new System.Windows.Forms.TextBox();
			this.textBoxValue0.Name = "textBoxValue0";
			this.textBoxValue0.Location = new System.Drawing.Point(156, 5);
			this.textBoxValue0.Size = new System.Drawing.Size(300, 21);
			this.textBoxValue0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxValue0.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxValue0.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// labelValue0Error
			this.labelValue0Error = new System.Windows.Forms.Label();
			this.labelValue0Error.Name = "labelValue0Error";
			this.labelValue0Error.Location = new System.Drawing.Point(457, 5);
			this.labelValue0Error.Size = new System.Drawing.Size(150, 21);
			this.labelValue0Error.AutoEllipsis = true;
			this.labelValue0Error.ForeColor = System.Drawing.Color.Red;
			this.labelValue0Error.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelValue0Error.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// radioButton_textBoxValue1
			this.radioButton_textBoxValue1 = new System.Windows.Forms.RadioButton();
			this.radioButton_textBoxValue1.Name = "radioButton_textBoxValue1";
			this.radioButton_textBoxValue1.Location = new System.Drawing.Point(5, 26);
			this.radioButton_textBoxValue1.Size = new System.Drawing.Size(150, 21);
			this.radioButton_textBoxValue1.Text = "xs:string";
			this.radioButton_textBoxValue1.AutoEllipsis = true;
			this.radioButton_textBoxValue1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.radioButton_textBoxValue1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// textBoxValue1
			this.textBoxValue1 = new System.Windows.Forms.TextBox();
			this.textBoxValue1.Name = "textBoxValue1";
			this.textBoxValue1.Location = new System.Drawing.Point(156, 26);
			this.textBoxValue1.Size = new System.Drawing.Size(300, 21);
			this.textBoxValue1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxValue1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxValue1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// labelValue1Error
			this.labelValue1Error = new System.Windows.Forms.Label();
			this.labelValue1Error.Name = "labelValue1Error";
			this.labelValue1Error.Location = new System.Drawing.Point(457, 26);
			this.labelValue1Error.Size = new System.Drawing.Size(150, 21);
			this.labelValue1Error.AutoEllipsis = true;
			this.labelValue1Error.ForeColor = System.Drawing.Color.Red;
			this.labelValue1Error.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelValue1Error.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// radioButton_comboBoxTypedValue2
			this.radioButton_comboBoxTypedValue2 = new System.Windows.Forms.RadioButton();
			this.radioButton_comboBoxTypedValue2.Name = "radioButton_comboBoxTypedValue2";
			this.radioButton_comboBoxTypedValue2.Location = new System.Drawing.Point(5, 47);
			this.radioButton_comboBoxTypedValue2.Size = new System.Drawing.Size(150, 21);
			this.radioButton_comboBoxTypedValue2.Text = "xs:string";
			this.radioButton_comboBoxTypedValue2.AutoEllipsis = true;
			this.radioButton_comboBoxTypedValue2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.radioButton_comboBoxTypedValue2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// comboBoxTypedValue2
			this.comboBoxTypedValue2 = new obvaRel.Controls.ComboBoxTyped<string>();
			this.comboBoxTypedValue2.Name = "comboBoxTypedValue2";
			this.comboBoxTypedValue2.Location = new System.Drawing.Point(156, 47);
			this.comboBoxTypedValue2.Size = new System.Drawing.Size(300, 21);
			this.comboBoxTypedValue2.DataSource = new obvaRel.Controls.TextValue[] { new obvaRel.Controls.TextValue() { Value = null, Text = "" }, new obvaRel.Controls.TextValue() { Value = "120", Text = "120" },new obvaRel.Controls.TextValue() { Value = "121", Text = "121" },new obvaRel.Controls.TextValue() { Value = "122", Text = "122" },new obvaRel.Controls.TextValue() { Value = "123", Text = "123" },new obvaRel.Controls.TextValue() { Value = "124", Text = "124" },new obvaRel.Controls.TextValue() { Value = "125", Text = "125" },new obvaRel.Controls.TextValue() { Value = "126", Text = "126" },new obvaRel.Controls.TextValue() { Value = "127", Text = "127" } };
			this.comboBoxTypedValue2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxTypedValue2.DisplayMember = "Text";
			this.comboBoxTypedValue2.ValueMember = "Value";
			this.comboBoxTypedValue2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.comboBoxTypedValue2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// labelValue2Error
			this.labelValue2Error = new System.Windows.Forms.Label();
			this.labelValue2Error.Name = "labelValue2Error";
			this.labelValue2Error.Location = new System.Drawing.Point(457, 47);
			this.labelValue2Error.Size = new System.Drawing.Size(150, 21);
			this.labelValue2Error.AutoEllipsis = true;
			this.labelValue2Error.ForeColor = System.Drawing.Color.Red;
			this.labelValue2Error.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelValue2Error.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// UserControlJi_druhType
			this.Controls.Add(this.radioButton_textBoxValue0);
			this.Controls.Add(this.textBoxValue0);
			this.Controls.Add(this.labelValue0Error);
			this.Controls.Add(this.radioButton_textBoxValue1);
			this.Controls.Add(this.textBoxValue1);
			this.Controls.Add(this.labelValue1Error);
			this.Controls.Add(this.radioButton_comboBoxTypedValue2);
			this.Controls.Add(this.comboBoxTypedValue2);
			this.Controls.Add(this.labelValue2Error);
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
			this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.ClientSize = new System.Drawing.Size(610, 73);
			this.Name = "userControlJi_druhType";
			this.Text = "userControlJi_druhType";
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Joins the string forms of the fields with ", " and drops empty ones. For example, a null
		/// components field becomes "" and is skipped.
		/// </summary>
		public override string ToString() {
			return obvaRel.Util.LinqUtil.Join(
				new string[] {
					"" + this.components,
					"" + this.radioButton_textBoxValue0,
					"" + this.textBoxValue0,
					"" + this.labelValue0Error,
					"" + this.radioButton_textBoxValue1,
					"" + this.textBoxValue1,
					"" + this.labelValue1Error,
					"" + this.radioButton_comboBoxTypedValue2,
					"" + this.comboBoxTypedValue2,
					"" + this.labelValue2Error,
				}.Where(o => o!=""),
				", "
			);
		}
	}
}
