/*
 * A WinForms editor for an int_prilType model, with five fields: the attachment name, the optional
 * original file name, the encoding, the optional type, and a free-text value. InitializeComponent
 * builds one row per field, made of a caption or checkbox, an editor and a red error label.
 * BindExact first copies the model's values into the editors. It then wires editor events that
 * write back to the model and rerun the matching validator into the error label. It also
 * subscribes to the model's PropertyChanged so that later model changes reach the editors. Text
 * editors store an empty string as null, and the two optional fields pair a checkbox with their
 * text box.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using obvaRel.Controls;
using obvaRel.Xsd;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type;

namespace Dasta4 {
	/*  <code>
	<xsd:complexType name="int_prilType">
	  <xsd:annotation>
		<xsd:documentation>
		  element pro přenos souborů nemocnic
		</xsd:documentation>
	  </xsd:annotation>
	  <xsd:sequence>
		<xsd:element name="nazev" type="nazevInputD4_tl" maxOccurs="1">
		  <xsd:annotation>
			<xsd:documentation>
			  název přílohy
			</xsd:documentation>
		  </xsd:annotation>
		</xsd:element>
		<xsd:element name="jm_soub" type="nazevInputD4_tl" minOccurs="0" maxOccurs="1">
		  <xsd:annotation>
			<xsd:documentation>
			  původní jméno souboru s přílohou (bez cesty)
			</xsd:documentation>
		  </xsd:annotation>
		</xsd:element>
		<xsd:element name="encode" type="encodeD4_tl" minOccurs="0" maxOccurs="1" default="NONE">
		  <xsd:annotation>
			<xsd:documentation>
			  typ použitého kódování
			</xsd:documentation>
		  </xsd:annotation>
		</xsd:element>
		<xsd:element name="typ" type="nazevInputD4_tl" minOccurs="0" maxOccurs="1">
		  <xsd:annotation>
			<xsd:documentation>
			  typ přílohy
			</xsd:documentation>
		  </xsd:annotation>
		</xsd:element>
		<xsd:any namespace="##any" processContents="lax" minOccurs="0" maxOccurs="unbounded">
		  <xsd:annotation>
			<xsd:documentation>
			  Base64Binary
			</xsd:documentation>
		  </xsd:annotation>
		</xsd:any>
	  </xsd:sequence>
	</xsd:complexType>
	</code> */
	public class UserControlInt_prilType : UserControlBaseWithCtx<Ctx> {

		///<summary>Required designer variable.</summary>
		public System.ComponentModel.IContainer components;
		public Label  label_textBoxNazev;
		public TextBox textBoxNazev;
		public Label  labelNazevError;
		public CheckBox checkBox_textBoxJm_soub;
		public TextBox textBoxJm_soub;
		public Label   labelJm_soubError;
		public Label label_comboBoxTypedEncode;
		public ComboBoxTyped<string> comboBoxTypedEncode;
		public Label  labelEncodeError;
		public CheckBox checkBox_textBoxTyp;
		public TextBox textBoxTyp;
		public Label   labelTypError;
		public Label  label_textBoxValue;
		public TextBox textBoxValue;
		public Label   labelValueError;

		private int_prilType model;
	        public int_prilType Model {
			get { return model; }
			set { model = value; }
		}

		/// <summary>
		/// Exposes the bound model to the base class as the object to validate; this is null until
		/// Bind has run.
		/// </summary>
		public override IValidatable Validatable {
			get { return Model; }
		}

		private ValidationProfile profile;
		public override ValidationProfile Profile {
			get { return profile; }
			set { profile = value; }
		}


		public UserControlInt_prilType() {
			InitializeComponent();
		}

		public override void Bind(IValidatable model) {
			// Any model that is not an int_prilType makes this cast throw InvalidCastException.
			BindExact((int_prilType)model);
		}

		public void BindExact(int_prilType model) {
			// Binding the same instance again returns at once; otherwise every event handler below
			// would be attached a second time.
			if (Model == model) return;
			Model = model;

			// StringField
			SetValidationResult(Model.ValidateNazev, labelNazevError);

			textBoxNazev.Text = Model.nazev;
			textBoxNazev.TextChanged += (object o, EventArgs e) => TextBoxNazevChanged();
			textBoxNazev.KeyUp += (object o, KeyEventArgs e) => TextBoxNazevChanged();


			// OptionalStringField
			SetValidationResult(Model.ValidateJm_soub, labelJm_soubError);

			textBoxJm_soub.Text = Model.jm_soub;
			// The checkbox is checked and the editor enabled only when jm_soub is non-null, so
			// null stands for an absent element.
			checkBox_textBoxJm_soub.Checked = textBoxJm_soub.Enabled = (Model.jm_soub != null);
			textBoxJm_soub.TextChanged += (object o, EventArgs e) => TextBoxJm_soubChanged();
			textBoxJm_soub.KeyUp += (object o, KeyEventArgs e) => TextBoxJm_soubChanged();
			// Checking writes the text box contents into the model unchanged, so an empty box
			// gives "" here rather than null. Unchecking sets null and hides the error label.
			checkBox_textBoxJm_soub.CheckedChanged += (object e, EventArgs o) => {
				labelJm_soubError.Visible = textBoxJm_soub.Enabled = checkBox_textBoxJm_soub.Checked;
				if (checkBox_textBoxJm_soub.Checked) {
					Model.jm_soub = textBoxJm_soub.Text;
					textBoxJm_soub.Select();
				} else Model.jm_soub = null;
			};
			textBoxJm_soub.Enabled = checkBox_textBoxJm_soub.Checked = (Model.jm_soub != null);

			// TypedCaptionField`1
			SetValidationResult(Model.ValidateEncode, labelEncodeError);

			// A null encode selects the blank first entry of the list built in
			// InitializeComponent.
			comboBoxTypedEncode.Value = Model.encode;
			comboBoxTypedEncode.TextChanged += (object o, EventArgs e) => ComboBoxTypedEncodeChanged();
			comboBoxTypedEncode.SelectedValueChanged += (object o, EventArgs e) => ComboBoxTypedEncodeChanged();

			// OptionalStringField
			SetValidationResult(Model.ValidateTyp, labelTypError);

			textBoxTyp.Text = Model.typ;
			checkBox_textBoxTyp.Checked = textBoxTyp.Enabled = (Model.typ != null);
			textBoxTyp.TextChanged += (object o, EventArgs e) => TextBoxTypChanged();
			textBoxTyp.KeyUp += (object o, KeyEventArgs e) => TextBoxTypChanged();
			checkBox_textBoxTyp.CheckedChanged += (object e, EventArgs o) => {
				labelTypError.Visible = textBoxTyp.Enabled = checkBox_textBoxTyp.Checked;
				if (checkBox_textBoxTyp.Checked) {
					Model.typ = textBoxTyp.Text;
					textBoxTyp.Select();
				} else Model.typ = null;
			};
			textBoxTyp.Enabled = checkBox_textBoxTyp.Checked = (Model.typ != null);

			SetValidationResult(Model.Validate_Value, labelValueError);

			textBoxValue.Text = Model.Value;
			textBoxValue.TextChanged += (object o, EventArgs e) => TextBoxValueChanged();
			textBoxValue.KeyUp += (object o, KeyEventArgs e) => TextBoxValueChanged();

			// Refreshes the editor and error label named by the changed property; other property
			// names are ignored. Setting editor text here can raise TextChanged, which runs the
			// matching ...Changed method and writes the value back to the model.
			model.PropertyChanged += (o, e) => {
				// StringField
				if (e.PropertyName == "nazev") {
					textBoxNazev.Text = Model.nazev;
					SetValidationResult(Model.ValidateNazev, labelNazevError);
				}

				// OptionalStringField
				else if (e.PropertyName == "jm_soub") {
					textBoxJm_soub.Text = Model.jm_soub;
					SetValidationResult(Model.ValidateJm_soub, labelJm_soubError);
				}

				// TypedCaptionField`1
				else if (e.PropertyName == "encode") {
					comboBoxTypedEncode.Value = Model.encode;
					SetValidationResult(Model.ValidateEncode, labelEncodeError);
				}

				// OptionalStringField
				else if (e.PropertyName == "typ") {
					textBoxTyp.Text = Model.typ;
					SetValidationResult(Model.ValidateTyp, labelTypError);
				}

				else if (e.PropertyName == "Value") {
					textBoxValue.Text = Model.Value;
					SetValidationResult(Model.Validate_Value, labelValueError);
				}

			};

			// Layout runs only after all values are filled in, and OnBound is called last.
			VerticalFlowLayout.DoLayout(this);
			OnBound();
		}


		// StringField
		public void TextBoxNazevChanged() {
			// A cleared box becomes null, so an empty name is reported by ValidateNazev rather
			// than stored as "".
			Model.nazev = textBoxNazev.Text == "" ? null : textBoxNazev.Text;
			SetValidationResult(Model.ValidateNazev, labelNazevError);
		}


		// OptionalStringField
		public void TextBoxJm_soubChanged() {
			// Typing keeps the checkbox in step with the content. Clearing the box sets null and
			// unchecks it, which fires the CheckedChanged handler and disables the text box.
			Model.jm_soub = textBoxJm_soub.Text == "" ? null : textBoxJm_soub.Text;
			checkBox_textBoxJm_soub.Checked = Model.jm_soub != null;
			SetValidationResult(Model.ValidateJm_soub, labelJm_soubError);
		}

		// TypedCaptionField`1
		public void ComboBoxTypedEncodeChanged() {
			// The blank entry's Value is null, so it reaches the model as null; the "" test covers
			// an empty string coming from the combo box.
			Model.encode = comboBoxTypedEncode.Value == "" ? null : comboBoxTypedEncode.Value;
			SetValidationResult(Model.ValidateEncode, labelEncodeError);
		}

		// OptionalStringField
		public void TextBoxTypChanged() {
			Model.typ = textBoxTyp.Text == "" ? null : textBoxTyp.Text;
			// As with jm_soub, an empty box clears typ and unchecks its checkbox, which disables
			// the editor through the CheckedChanged handler.
			checkBox_textBoxTyp.Checked = Model.typ != null;
			SetValidationResult(Model.ValidateTyp, labelTypError);
		}


		public void TextBoxValueChanged() {
			// Value also maps "" to null before Validate_Value decides whether the result is
			// acceptable.
			Model.Value = textBoxValue.Text == "" ? null : textBoxValue.Text;
			SetValidationResult(Model.Validate_Value, labelValueError);
		}

		/// <summary>
		/// Rows sit 21 pixels apart at y 5, 26, 47, 68 and 89. Columns start at x 5 for the
		/// 150-wide caption, 156 for the 300-wide editor and 457 for the 150-wide error label,
		/// which fits the 610 by 115 client size.
		/// </summary>
		public void InitializeComponent() {


			this.label_textBoxNazev = new System.Windows.Forms.Label();
			this.textBoxNazev = new System.Windows.Forms.TextBox();
			this.labelNazevError = new System.Windows.Forms.Label();

			this.checkBox_textBoxJm_soub = new System.Windows.Forms.CheckBox();
			this.textBoxJm_soub = new System.Windows.Forms.TextBox();
			this.labelJm_soubError = new System.Windows.Forms.Label();

			this.label_comboBoxTypedEncode = new System.Windows.Forms.Label();
			this.comboBoxTypedEncode = new ComboBoxTyped<string>();
			this.labelEncodeError = new System.Windows.Forms.Label();

			this.checkBox_textBoxTyp = new System.Windows.Forms.CheckBox();
			this.textBoxTyp = new System.Windows.Forms.TextBox();
			this.labelTypError = new System.Windows.Forms.Label();

			this.label_textBoxValue = new System.Windows.Forms.Label();
			this.textBoxValue = new System.Windows.Forms.TextBox();
			this.labelValueError = new System.Windows.Forms.Label();

			this.SuspendLayout();
			this.Controls.Add(this.label_textBoxNazev);
			this.Controls.Add(this.textBoxNazev);
			this.Controls.Add(this.labelNazevError);

			this.Controls.Add(this.checkBox_textBoxJm_soub);
			this.Controls.Add(this.textBoxJm_soub);
			this.Controls.Add(this.labelJm_soubError);

			this.Controls.Add(this.label_comboBoxTypedEncode);
			this.Controls.Add(this.comboBoxTypedEncode);
			this.Controls.Add(this.labelEncodeError);

			this.Controls.Add(this.checkBox_textBoxTyp);
			this.Controls.Add(this.textBoxTyp);
			this.Controls.Add(this.labelTypError);

			this.Controls.Add(this.label_textBoxValue);
			this.Controls.Add(this.textBoxValue);
			this.Controls.Add(this.labelValueError);

			// StringField
			this.label_textBoxNazev.Name = "label_textBoxNazev";
			this.label_textBoxNazev.Location = new System.Drawing.Point(5, 5);
			this.label_textBoxNazev.Size = new System.Drawing.Size(150, 21);
			this.label_textBoxNazev.Text = "název přílohy";
			this.label_textBoxNazev.AutoEllipsis = true;
			this.label_textBoxNazev.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_textBoxNazev.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

			this.textBoxNazev.Name = "textBoxNazev";
			this.textBoxNazev.Location = new System.Drawing.Point(156, 5);
			this.textBoxNazev.Size = new System.Drawing.Size(300, 21);
			this.textBoxNazev.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxNazev.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxNazev.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

			this.labelNazevError.Name = "labelNazevError";
			this.labelNazevError.Location = new System.Drawing.Point(457, 5);
			this.labelNazevError.Size = new System.Drawing.Size(150, 21);
			this.labelNazevError.AutoEllipsis = true;
			this.labelNazevError.ForeColor = System.Drawing.Color.Red;
			this.labelNazevError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelNazevError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);


			// OptionalStringField
			this.checkBox_textBoxJm_soub.Name = "checkBox_textBoxJm_soub";
			this.checkBox_textBoxJm_soub.Location = new System.Drawing.Point(5, 26);
			this.checkBox_textBoxJm_soub.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxJm_soub.Text = "původní jméno souboru s přílohou (bez cesty)";
			this.checkBox_textBoxJm_soub.AutoEllipsis = true;
			this.checkBox_textBoxJm_soub.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxJm_soub.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

			this.textBoxJm_soub.Name = "textBoxJm_soub";
			this.textBoxJm_soub.Location = new System.Drawing.Point(156, 26);
			this.textBoxJm_soub.Size = new System.Drawing.Size(300, 21);
			this.textBoxJm_soub.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxJm_soub.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxJm_soub.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

			this.labelJm_soubError.Name = "labelJm_soubError";
			this.labelJm_soubError.Location = new System.Drawing.Point(457, 26);
			this.labelJm_soubError.Size = new System.Drawing.Size(150, 21);
			this.labelJm_soubError.AutoEllipsis = true;
			this.labelJm_soubError.ForeColor = System.Drawing.Color.Red;
			this.labelJm_soubError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelJm_soubError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);


			// TypedCaptionField`1
			this.label_comboBoxTypedEncode.Name = "label_comboBoxTypedEncode";
			this.label_comboBoxTypedEncode.Location = new System.Drawing.Point(5, 47);
			this.label_comboBoxTypedEncode.Size = new System.Drawing.Size(150, 21);
			this.label_comboBoxTypedEncode.Text = "typ použitého kódování";
			this.label_comboBoxTypedEncode.AutoEllipsis = true;
			this.label_comboBoxTypedEncode.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_comboBoxTypedEncode.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

			this.comboBoxTypedEncode.Name = "comboBoxTypedEncode";
			this.comboBoxTypedEncode.Location = new System.Drawing.Point(156, 47);
			this.comboBoxTypedEncode.Size = new System.Drawing.Size(300, 21);
			this.comboBoxTypedEncode.DataSource = new TextValue[] {
				new TextValue() { Value = null, Text = "" },
				new TextValue() { Value = "NONE", Text = "NONE" },
				new TextValue() { Value = "Base64", Text = "Base64" }
			};
			this.comboBoxTypedEncode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxTypedEncode.DisplayMember = "Text";
			this.comboBoxTypedEncode.ValueMember = "Value";
			this.comboBoxTypedEncode.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.comboBoxTypedEncode.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

			this.labelEncodeError.Name = "labelEncodeError";
			this.labelEncodeError.Location = new System.Drawing.Point(457, 47);
			this.labelEncodeError.Size = new System.Drawing.Size(150, 21);
			this.labelEncodeError.AutoEllipsis = true;
			this.labelEncodeError.ForeColor = System.Drawing.Color.Red;
			this.labelEncodeError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelEncodeError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);


			// OptionalStringField
			this.checkBox_textBoxTyp.Name = "checkBox_textBoxTyp";
			this.checkBox_textBoxTyp.Location = new System.Drawing.Point(5, 68);
			this.checkBox_textBoxTyp.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxTyp.Text = "typ přílohy";
			this.checkBox_textBoxTyp.AutoEllipsis = true;
			this.checkBox_textBoxTyp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxTyp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

			this.textBoxTyp.Name = "textBoxTyp";
			this.textBoxTyp.Location = new System.Drawing.Point(156, 68);
			this.textBoxTyp.Size = new System.Drawing.Size(300, 21);
			this.textBoxTyp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxTyp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxTyp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

			this.labelTypError.Name = "labelTypError";
			this.labelTypError.Location = new System.Drawing.Point(457, 68);
			this.labelTypError.Size = new System.Drawing.Size(150, 21);
			this.labelTypError.AutoEllipsis = true;
			this.labelTypError.ForeColor = System.Drawing.Color.Red;
			this.labelTypError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelTypError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);


			this.label_textBoxValue.Name = "label_textBoxValue";
			this.label_textBoxValue.Location = new System.Drawing.Point(5, 89);
			this.label_textBoxValue.Size = new System.Drawing.Size(150, 21);
			this.label_textBoxValue.Text = "Value";
			this.label_textBoxValue.AutoEllipsis = true;
			this.label_textBoxValue.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_textBoxValue.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

			this.textBoxValue.Name = "textBoxValue";
			this.textBoxValue.Location = new System.Drawing.Point(156, 89);
			this.textBoxValue.Size = new System.Drawing.Size(300, 21);
			this.textBoxValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxValue.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxValue.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

			this.labelValueError.Name = "labelValueError";
			this.labelValueError.Location = new System.Drawing.Point(457, 89);
			this.labelValueError.Size = new System.Drawing.Size(150, 21);
			this.labelValueError.AutoEllipsis = true;
			this.labelValueError.ForeColor = System.Drawing.Color.Red;
			this.labelValueError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelValueError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
			this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.ClientSize = new System.Drawing.Size(610, 115);
			this.Name = "userControlInt_prilType";
			this.Text = "userControlInt_prilType";
			this.ResumeLayout(false);
		}

		/// <summary>
		/// A null member concatenates to "", which the Where filter drops, so only controls that
		/// exist appear in the comma-separated list.
		/// </summary>
		public override String ToString() {
			return String.Join(", ", new string[] {
				this.components + "", 
				this.label_textBoxNazev + "", 
				this.textBoxNazev + "", 
				this.labelNazevError + "", 
				this.checkBox_textBoxJm_soub + "", 
				this.textBoxJm_soub + "", 
				this.labelJm_soubError + "", 
				this.label_comboBoxTypedEncode + "", 
				this.comboBoxTypedEncode + "", 
				this.labelEncodeError + "", 
				this.checkBox_textBoxTyp + "", 
				this.textBoxTyp + "", 
				this.labelTypError + "", 
				this.label_textBoxValue + "", 
				this.textBoxValue + "", 
				this.labelValueError + "", 
			}.Where(o => o != ""));
		}

	} // UserControlInt_prilType
}
