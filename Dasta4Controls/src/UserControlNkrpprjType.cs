/*
 * Edits an object with three optional fields, a date d_prijeti and the strings chorobopis and
 * obec, in a WinForms control that lays out one row per field: a presence checkbox, an input and a
 * red error label. BindExact attaches the model, copies its values into the inputs and wires both
 * directions: input edits write the model and re-check that field, and the model's PropertyChanged
 * writes values back into the inputs. The checkbox decides whether a field exists: unchecking
 * stores null, checking copies the input's current value into the model. The constructor runs
 * InitializeComponent first, because BindExact uses the controls it creates.
 */
using obvaRel.Controls;
using obvaRel.Xsd;
using obvaRel.Util;
using System.Linq;

namespace Dasta4
{
	public class UserControlNkrpprjType : UserControlBaseWithCtx<Ctx>
	{
		public System.ComponentModel.IContainer components;

		public System.Windows.Forms.CheckBox checkBox_nullableDatePickerD_prijeti;

		public obvaRel.Controls.NullableDatePicker nullableDatePickerD_prijeti;

		public System.Windows.Forms.Label labelD_prijetiError;

		public System.Windows.Forms.CheckBox checkBox_textBoxChorobopis;

		public System.Windows.Forms.TextBox textBoxChorobopis;

		public System.Windows.Forms.Label labelChorobopisError;

		public System.Windows.Forms.CheckBox checkBox_textBoxObec;

		public System.Windows.Forms.TextBox textBoxObec;

		public System.Windows.Forms.Label labelObecError;

		public urn_cz__mzcr_ns_dasta_ds4_ds_idu_nkr.nkrpprjType Model { get; set; }

		/// <summary>
		/// Validation is always against the currently bound Model, so it is null until BindExact
		/// has run.
		/// </summary>
		public override IValidatable Validatable { get { return Model; } }

		public override ValidationProfile Profile { get; set; }

		public UserControlNkrpprjType () { InitializeComponent (); }

		/// <summary>
		/// The cast throws InvalidCastException for any other IValidatable type; a null model
		/// passes the cast.
		/// </summary>
		public override void Bind (IValidatable model) { BindExact ((urn_cz__mzcr_ns_dasta_ds4_ds_idu_nkr.nkrpprjType) model); }

		public void BindExact (urn_cz__mzcr_ns_dasta_ds4_ds_idu_nkr.nkrpprjType model)
		{
			// Rebinding the same instance returns here, so it does not attach a second set of
			// control and model handlers.
			if (Model == model) return;
			Model = model;
			SetValidationResult (Model.ValidateD_prijeti, labelD_prijetiError);
			// The picker is written only for a present date, so an absent date leaves the picker's
			// previous value in place.
			if (Model.d_prijeti != null) nullableDatePickerD_prijeti.Value = Model.d_prijeti.Value;
			// This runs before the CheckedChanged handler below is attached, so setting the
			// initial state does not write back into the model.
			checkBox_nullableDatePickerD_prijeti.Checked = nullableDatePickerD_prijeti.Visible = Model.d_prijeti != null;
			// This is attached after the picker was filled, so the initial value from the model
			// does not come back as an edit.
			nullableDatePickerD_prijeti.ValueChanged += (o, e) => NullableDatePickerD_prijetiChanged ();
			checkBox_nullableDatePickerD_prijeti.CheckedChanged += (e, o) =>
			{
				// Unlike the text rows, the date row hides the picker rather than disabling it;
				// the error label follows the checkbox in both cases.
				labelD_prijetiError.Visible = nullableDatePickerD_prijeti.Visible = checkBox_nullableDatePickerD_prijeti.Checked;
				// Checking copies whatever the picker currently shows into the model and focuses
				// the picker, so a re-checked date returns with its last value.
				if (checkBox_nullableDatePickerD_prijeti.Checked) { Model.d_prijeti = nullableDatePickerD_prijeti.Value; nullableDatePickerD_prijeti.Select (); } else Model.d_prijeti = null;
			};
			checkBox_nullableDatePickerD_prijeti.Checked = nullableDatePickerD_prijeti.Visible = Model.d_prijeti != null;
			SetValidationResult (Model.ValidateChorobopis, labelChorobopisError);
			textBoxChorobopis.Text = Model.chorobopis;
			checkBox_textBoxChorobopis.Checked = textBoxChorobopis.Enabled = Model.chorobopis != null;
			textBoxChorobopis.TextChanged += (o, e) => TextBoxChorobopisChanged ();
			// KeyUp calls the same handler as TextChanged, so the model is refreshed on every key
			// release as well as on each text change.
			textBoxChorobopis.KeyUp += (o, e) => TextBoxChorobopisChanged ();
			checkBox_textBoxChorobopis.CheckedChanged += (e, o) =>
			{
				labelChorobopisError.Visible = textBoxChorobopis.Enabled = checkBox_textBoxChorobopis.Checked;
				// Checking stores the box's current text, which can be "", unlike typing, which
				// turns "" into null.
				if (checkBox_textBoxChorobopis.Checked) { Model.chorobopis = textBoxChorobopis.Text; textBoxChorobopis.Select (); } else Model.chorobopis = null;
			};
			checkBox_textBoxChorobopis.Checked = textBoxChorobopis.Enabled = Model.chorobopis != null;
			SetValidationResult (Model.ValidateObec, labelObecError);
			textBoxObec.Text = Model.obec;
			checkBox_textBoxObec.Checked = textBoxObec.Enabled = Model.obec != null;
			textBoxObec.TextChanged += (o, e) => TextBoxObecChanged ();
			textBoxObec.KeyUp += (o, e) => TextBoxObecChanged ();
			checkBox_textBoxObec.CheckedChanged += (e, o) =>
			{
				labelObecError.Visible = textBoxObec.Enabled = checkBox_textBoxObec.Checked;
				if (checkBox_textBoxObec.Checked) { Model.obec = textBoxObec.Text; textBoxObec.Select (); } else Model.obec = null;
			};
			checkBox_textBoxObec.Checked = textBoxObec.Enabled = Model.obec != null;
			// The model handler is attached after all controls are filled, so the initial copying
			// does not re-enter ModelPropertyChanged.
			model.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler (ModelPropertyChanged);
			VerticalFlowLayout.DoLayout (this);
			OnBound ();
		}

		public void NullableDatePickerD_prijetiChanged ()
		{
			Model.d_prijeti = nullableDatePickerD_prijeti.Value;
			checkBox_nullableDatePickerD_prijeti.Checked = Model.d_prijeti != null;
			SetValidationResult (Model.ValidateD_prijeti, labelD_prijetiError);
		}

		public void TextBoxChorobopisChanged ()
		{
			// Empty text means absent. Example: typing "a" then deleting it gives Text "", so
			// chorobopis becomes null, the checkbox unchecks, and its handler disables the box,
			// hides the error label and stores null again.
			Model.chorobopis = textBoxChorobopis.Text == "" ? null : textBoxChorobopis.Text;
			checkBox_textBoxChorobopis.Checked = Model.chorobopis != null;
			SetValidationResult (Model.ValidateChorobopis, labelChorobopisError);
		}

		public void TextBoxObecChanged ()
		{
			// This follows the same rule as chorobopis: "" becomes null, which unchecks the row
			// and disables the box.
			Model.obec = textBoxObec.Text == "" ? null : textBoxObec.Text;
			checkBox_textBoxObec.Checked = Model.obec != null;
			SetValidationResult (Model.ValidateObec, labelObecError);
		}

		public void InitializeComponent ()
		{
			this.checkBox_nullableDatePickerD_prijeti = new System.Windows.Forms.CheckBox ();
			this.nullableDatePickerD_prijeti = new obvaRel.Controls.NullableDatePicker ();
			this.labelD_prijetiError = new System.Windows.Forms.Label ();
			this.checkBox_textBoxChorobopis = new System.Windows.Forms.CheckBox ();
			this.textBoxChorobopis = new System.Windows.Forms.TextBox ();
			this.labelChorobopisError = new System.Windows.Forms.Label ();
			this.checkBox_textBoxObec = new System.Windows.Forms.CheckBox ();
			this.textBoxObec = new System.Windows.Forms.TextBox ();
			this.labelObecError = new System.Windows.Forms.Label ();
			// Layout stays suspended while nine controls are added and positioned, and is resumed
			// once at the end.
			this.SuspendLayout ();
			this.Controls.Add (this.checkBox_nullableDatePickerD_prijeti);
			this.Controls.Add (this.nullableDatePickerD_prijeti);
			this.Controls.Add (this.labelD_prijetiError);
			this.Controls.Add (this.checkBox_textBoxChorobopis);
			this.Controls.Add (this.textBoxChorobopis);
			this.Controls.Add (this.labelChorobopisError);
			this.Controls.Add (this.checkBox_textBoxObec);
			this.Controls.Add (this.textBoxObec);
			this.Controls.Add (this.labelObecError);
			//
			// checkBox_nullableDatePickerD_prijeti
			//
			this.checkBox_nullableDatePickerD_prijeti.Name = "checkBox_nullableDatePickerD_prijeti";
			this.checkBox_nullableDatePickerD_prijeti.Location = new System.Drawing.Point (5, 5);
			this.checkBox_nullableDatePickerD_prijeti.Size = new System.Drawing.Size (150, 21);
			this.checkBox_nullableDatePickerD_prijeti.Text = "d_prijeti";
			this.checkBox_nullableDatePickerD_prijeti.AutoEllipsis = true;
			this.checkBox_nullableDatePickerD_prijeti.SetToolTip ("Datum přijetí");
			this.checkBox_nullableDatePickerD_prijeti.Padding = new System.Windows.Forms.Padding (0, 0, 0, 0);
			this.checkBox_nullableDatePickerD_prijeti.Margin = new System.Windows.Forms.Padding (0, 0, 0, 0);
			//
			// nullableDatePickerD_prijeti
			//
			this.nullableDatePickerD_prijeti.Name = "nullableDatePickerD_prijeti";
			// The columns are the checkbox at x 5 with width 150, the input at 5+150+1 = 156 with
			// width 300, and the error label at 156+300+1 = 457 with width 150.
			this.nullableDatePickerD_prijeti.Location = new System.Drawing.Point (5 + 150 + 1, 5);
			this.nullableDatePickerD_prijeti.Size = new System.Drawing.Size (300, 21);
			this.nullableDatePickerD_prijeti.SetToolTip ("Datum přijetí");
			this.nullableDatePickerD_prijeti.Padding = new System.Windows.Forms.Padding (0, 0, 0, 0);
			this.nullableDatePickerD_prijeti.Margin = new System.Windows.Forms.Padding (0, 0, 0, 0);
			//
			// labelD_prijetiError
			//
			this.labelD_prijetiError.Name = "labelD_prijetiError";
			this.labelD_prijetiError.Location = new System.Drawing.Point (5 + 150 + 1 + 300 + 1, 5);
			this.labelD_prijetiError.Size = new System.Drawing.Size (150, 21);
			this.labelD_prijetiError.AutoEllipsis = true;
			this.labelD_prijetiError.ForeColor = System.Drawing.Color.Red;
			this.labelD_prijetiError.Padding = new System.Windows.Forms.Padding (0, 0, 0, 0);
			this.labelD_prijetiError.Margin = new System.Windows.Forms.Padding (0, 0, 0, 0);
			//
			// checkBox_textBoxChorobopis
			//
			this.checkBox_textBoxChorobopis.Name = "checkBox_textBoxChorobopis";
			// Each row is 21 pixels lower than the one before, so the rows sit at y 5, 26 and 47.
			this.checkBox_textBoxChorobopis.Location = new System.Drawing.Point (5, 5 + 21);
			this.checkBox_textBoxChorobopis.Size = new System.Drawing.Size (150, 21);
			this.checkBox_textBoxChorobopis.Text = "chorobopis";
			this.checkBox_textBoxChorobopis.AutoEllipsis = true;
			this.checkBox_textBoxChorobopis.SetToolTip ("Chorobopis");
			this.checkBox_textBoxChorobopis.Padding = new System.Windows.Forms.Padding (0, 0, 0, 0);
			this.checkBox_textBoxChorobopis.Margin = new System.Windows.Forms.Padding (0, 0, 0, 0);
			//
			// textBoxChorobopis
			//
			this.textBoxChorobopis.Name = "textBoxChorobopis";
			this.textBoxChorobopis.Location = new System.Drawing.Point (5 + 150 + 1, 5 + 21);
			this.textBoxChorobopis.Size = new System.Drawing.Size (300, 21);
			this.textBoxChorobopis.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxChorobopis.SetToolTip ("Chorobopis");
			this.textBoxChorobopis.Padding = new System.Windows.Forms.Padding (0, 0, 0, 0);
			this.textBoxChorobopis.Margin = new System.Windows.Forms.Padding (0, 0, 0, 0);
			//
			// labelChorobopisError
			//
			this.labelChorobopisError.Name = "labelChorobopisError";
			this.labelChorobopisError.Location = new System.Drawing.Point (5 + 150 + 1 + 300 + 1, 5 + 21);
			this.labelChorobopisError.Size = new System.Drawing.Size (150, 21);
			this.labelChorobopisError.AutoEllipsis = true;
			this.labelChorobopisError.ForeColor = System.Drawing.Color.Red;
			this.labelChorobopisError.Padding = new System.Windows.Forms.Padding (0, 0, 0, 0);
			this.labelChorobopisError.Margin = new System.Windows.Forms.Padding (0, 0, 0, 0);
			//
			// checkBox_textBoxObec
			//
			this.checkBox_textBoxObec.Name = "checkBox_textBoxObec";
			this.checkBox_textBoxObec.Location = new System.Drawing.Point (5, 5 + 21 + 21);
			this.checkBox_textBoxObec.Size = new System.Drawing.Size (150, 21);
			this.checkBox_textBoxObec.Text = "obec";
			this.checkBox_textBoxObec.AutoEllipsis = true;
			this.checkBox_textBoxObec.SetToolTip ("Místo bydliště dle číselníku Obec");
			this.checkBox_textBoxObec.Padding = new System.Windows.Forms.Padding (0, 0, 0, 0);
			this.checkBox_textBoxObec.Margin = new System.Windows.Forms.Padding (0, 0, 0, 0);
			//
			// textBoxObec
			//
			this.textBoxObec.Name = "textBoxObec";
			this.textBoxObec.Location = new System.Drawing.Point (5 + 150 + 1, 5 + 21 + 21);
			this.textBoxObec.Size = new System.Drawing.Size (300, 21);
			this.textBoxObec.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxObec.SetToolTip ("Místo bydliště dle číselníku Obec");
			this.textBoxObec.Padding = new System.Windows.Forms.Padding (0, 0, 0, 0);
			this.textBoxObec.Margin = new System.Windows.Forms.Padding (0, 0, 0, 0);
			//
			// labelObecError
			//
			this.labelObecError.Name = "labelObecError";
			this.labelObecError.Location = new System.Drawing.Point (5 + 150 + 1 + 300 + 1, 5 + 21 + 21);
			this.labelObecError.Size = new System.Drawing.Size (150, 21);
			this.labelObecError.AutoEllipsis = true;
			this.labelObecError.ForeColor = System.Drawing.Color.Red;
			this.labelObecError.Padding = new System.Windows.Forms.Padding (0, 0, 0, 0);
			this.labelObecError.Margin = new System.Windows.Forms.Padding (0, 0, 0, 0);
			//
			// userControlNkrpprjType
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF (6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Padding = new System.Windows.Forms.Padding (5, 5, 5, 5);
			this.Margin = new System.Windows.Forms.Padding (0, 0, 0, 0);
			// The height is 5+21+21+21+5 = 73: top padding, three rows, then bottom padding. The
			// width 610 covers the last column ending at 457+150 = 607.
			this.ClientSize = new System.Drawing.Size (610, 5 + 21 + 21 + 21 + 5);
			this.Name = "userControlNkrpprjType";
			this.Text = "userControlNkrpprjType";
			this.ResumeLayout (false);
		}

		public override string ToString ()
		{
			// string.Concat of a null object gives "", so null fields become empty strings; each
			// control otherwise contributes its own ToString text.
			var x = new [] { string.Concat (components), string.Concat (checkBox_nullableDatePickerD_prijeti), string.Concat (nullableDatePickerD_prijeti), string.Concat (labelD_prijetiError), string.Concat (checkBox_textBoxChorobopis), string.Concat (textBoxChorobopis), string.Concat (labelChorobopisError), string.Concat (checkBox_textBoxObec), string.Concat (textBoxObec), string.Concat (labelObecError) };
			// The empty strings are dropped first, so null fields leave no gaps or stray
			// separators in the ", "-joined result.
			return LinqUtil.Join (x.Where (o => o != ""), ", ");
		}

		void ModelPropertyChanged (object o, System.ComponentModel.PropertyChangedEventArgs e)
		{
			// Only these three property names are handled; changes to any other model property are
			// ignored here.
			if (e.PropertyName == "d_prijeti")
			{
				// Unlike BindExact, this also writes a null date into the picker, which can then
				// raise ValueChanged and run NullableDatePickerD_prijetiChanged.
				nullableDatePickerD_prijeti.Value = Model.d_prijeti;
				SetValidationResult (Model.ValidateD_prijeti, labelD_prijetiError);
			}
			else if (e.PropertyName == "chorobopis")
			{
				// Setting Text raises TextChanged when the text differs, which runs
				// TextBoxChorobopisChanged and writes the value, with "" turned into null, back
				// into the model.
				textBoxChorobopis.Text = Model.chorobopis;
				SetValidationResult (Model.ValidateChorobopis, labelChorobopisError);
			}
			else if (e.PropertyName == "obec")
			{
				textBoxObec.Text = Model.obec;
				SetValidationResult (Model.ValidateObec, labelObecError);
			}
		}
	}
}
