/*
 * A Windows Forms editor for an nclpdrzVetaType model. BindExact copies each model field into a
 * text box or date picker, shows the field's validation result in a red label, and wires handlers
 * in both directions. User edits reach the model through the *Changed methods, which store empty
 * text as null. Model changes come back through the model's PropertyChanged event. The optional
 * fields each have a check box that enables or shows the editor and sets the field to null when
 * cleared.
 */
using System.Linq;
using System.ComponentModel;
using System.Windows.Forms;
using obvaRel.Xsd;
using Dasta4.Nclp;
using obvaRel.Util;
using obvaRel.Controls;

namespace Dasta4
{
	/// <summary>
	/// The generic argument Ctx is passed to the base control unchanged; binding works only through
	/// Bind or BindExact.
	/// </summary>
	public class UserControlNclpdrzVetaType : UserControlBaseWithCtx<Ctx>
	{
		public nclpdrzVetaType Model { get; set; }

		/// <summary>
		/// Validation goes straight to the bound model, so this returns null until a model has been
		/// bound.
		/// </summary>
		public override IValidatable Validatable { get { return this.Model; } }

		public override ValidationProfile Profile { get; set; }

		public UserControlNclpdrzVetaType()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// The cast throws InvalidCastException when the model is of another type, before anything
		/// is wired.
		/// </summary>
		public override void Bind(IValidatable model)
		{
			BindExact((nclpdrzVetaType) model);
		}

		public void BindExact(nclpdrzVetaType model)
		{
			// Rebinding the same instance returns here, so its handlers are not attached a second
			// time.
			if (this.Model == model) return;
			this.Model = model;

			// nclpdrzVetaType
			this.SetValidationResult(this.Model.ValidateKlic, this.labelKlicError);
			// The text is set before TextChanged is subscribed, so loading the value does not run
			// TextBoxKlicChanged or write back to the model.
			this.textBoxKlic.Text = this.Model.klic;
			this.textBoxKlic.TextChanged += (o, e) => this.TextBoxKlicChanged();
			// KeyUp also routes to the same handler, so the model is re-read and revalidated after
			// each key release even when the text did not change.
			this.textBoxKlic.KeyUp += (o, e) => this.TextBoxKlicChanged();
			this.SetValidationResult(this.Model.ValidateN32, this.labelN32Error);
			this.textBoxN32.Text = this.Model.n32;
			// This runs before CheckedChanged is subscribed, so the initial state does not trigger
			// the handler below.
			this.checkBox_textBoxN32.Checked = this.textBoxN32.Enabled = this.Model.n32 != null;
			this.textBoxN32.TextChanged += (o, e) => this.TextBoxN32Changed();
			this.textBoxN32.KeyUp += (o, e) => this.TextBoxN32Changed();
			this.checkBox_textBoxN32.CheckedChanged += (e, o) =>
			{
				// Checking enables the text box and shows its error label. Unchecking disables the
				// box and hides the label, then nulls the model field.
				this.labelN32Error.Visible = this.textBoxN32.Enabled = this.checkBox_textBoxN32.Checked;
				if (this.checkBox_textBoxN32.Checked)
				{
					// Re-checking copies the current text as it stands. An empty box therefore
					// stores "" rather than null until the text changes again.
					this.Model.n32 = this.textBoxN32.Text;
					this.textBoxN32.Select();
				}
				else
				{
					this.Model.n32 = null;
				}
			};
			// This repeats the state set above after subscribing. The value is already the same,
			// so CheckedChanged is not raised again.
			this.textBoxN32.Enabled = this.checkBox_textBoxN32.Checked = this.Model.n32 != null;
			this.SetValidationResult(this.Model.ValidateN55, this.labelN55Error);
			this.textBoxN55.Text = this.Model.n55;
			this.checkBox_textBoxN55.Checked = this.textBoxN55.Enabled = this.Model.n55 != null;
			this.textBoxN55.TextChanged += (o, e) => this.TextBoxN55Changed();
			this.textBoxN55.KeyUp += (o, e) => this.TextBoxN55Changed();
			this.checkBox_textBoxN55.CheckedChanged += (e, o) =>
			{
				this.labelN55Error.Visible = this.textBoxN55.Enabled = this.checkBox_textBoxN55.Checked;
				if (this.checkBox_textBoxN55.Checked)
				{
					this.Model.n55 = this.textBoxN55.Text;
					this.textBoxN55.Select();
				}
				else
				{
					this.Model.n55 = null;
				}
			};
			this.textBoxN55.Enabled = this.checkBox_textBoxN55.Checked = this.Model.n55 != null;
			this.SetValidationResult(this.Model.ValidatePoradi, this.labelPoradiError);
			this.textBoxPoradi.Text = this.Model.poradi;
			this.checkBox_textBoxPoradi.Checked = this.textBoxPoradi.Enabled = this.Model.poradi != null;
			this.textBoxPoradi.TextChanged += (o, e) => this.TextBoxPoradiChanged();
			this.textBoxPoradi.KeyUp += (o, e) => this.TextBoxPoradiChanged();
			this.checkBox_textBoxPoradi.CheckedChanged += (e, o) =>
			{
				this.labelPoradiError.Visible = this.textBoxPoradi.Enabled = this.checkBox_textBoxPoradi.Checked;
				if (this.checkBox_textBoxPoradi.Checked)
				{
					this.Model.poradi = this.textBoxPoradi.Text;
					this.textBoxPoradi.Select();
				}
				else
				{
					this.Model.poradi = null;
				}
			};
			this.textBoxPoradi.Enabled = this.checkBox_textBoxPoradi.Checked = this.Model.poradi != null;
			this.SetValidationResult(this.Model.ValidatePlati_od, this.labelPlati_odError);
			// The picker's value is assigned only when the model has a date. Otherwise the picker
			// keeps whatever value it already holds.
			if (this.Model.plati_od != null)
			{
				this.nullableDatePickerPlati_od.Value = this.Model.plati_od.Value;
			}
			// Date fields toggle Visible where the text fields toggle Enabled, so an unchecked
			// date disappears instead of greying out.
			this.checkBox_nullableDatePickerPlati_od.Checked = this.nullableDatePickerPlati_od.Visible = this.Model.plati_od != null;
			this.nullableDatePickerPlati_od.ValueChanged += (o, e) => this.NullableDatePickerPlati_odChanged();
			this.checkBox_nullableDatePickerPlati_od.CheckedChanged += (e, o) =>
			{
				this.labelPlati_odError.Visible = this.nullableDatePickerPlati_od.Visible = this.checkBox_nullableDatePickerPlati_od.Checked;
				if (this.checkBox_nullableDatePickerPlati_od.Checked)
				{
					// Checking stores the picker's current value, so a hidden picker with an old
					// value brings that value back into the model.
					this.Model.plati_od = this.nullableDatePickerPlati_od.Value;
					this.nullableDatePickerPlati_od.Select();
				}
				else
				{
					this.Model.plati_od = null;
				}
			};
			this.nullableDatePickerPlati_od.Visible = this.checkBox_nullableDatePickerPlati_od.Checked = this.Model.plati_od != null;
			this.SetValidationResult(this.Model.ValidatePlati_do, this.labelPlati_doError);
			if (this.Model.plati_do != null)
			{
				this.nullableDatePickerPlati_do.Value = this.Model.plati_do.Value;
			}
			this.checkBox_nullableDatePickerPlati_do.Checked = this.nullableDatePickerPlati_do.Visible = this.Model.plati_do != null;
			this.nullableDatePickerPlati_do.ValueChanged += (o, e) => this.NullableDatePickerPlati_doChanged();
			this.checkBox_nullableDatePickerPlati_do.CheckedChanged += (e, o) =>
			{
				this.labelPlati_doError.Visible = this.nullableDatePickerPlati_do.Visible = this.checkBox_nullableDatePickerPlati_do.Checked;
				if (this.checkBox_nullableDatePickerPlati_do.Checked)
				{
					this.Model.plati_do = this.nullableDatePickerPlati_do.Value;
					this.nullableDatePickerPlati_do.Select();
				}
				else
				{
					this.Model.plati_do = null;
				}
			};
			this.nullableDatePickerPlati_do.Visible = this.checkBox_nullableDatePickerPlati_do.Checked = this.Model.plati_do != null;
			((INotifyPropertyChanged) model).PropertyChanged += (o, e) =>
			{
				// Changes made on the model side are pushed into the controls here. Setting a text
				// box's Text raises TextChanged, which calls the matching *Changed method and
				// assigns the same value back to the model.
				if (e.PropertyName == "klic")
				{
					this.textBoxKlic.Text = this.Model.klic;
					this.SetValidationResult(this.Model.ValidateKlic, this.labelKlicError);
				}
				else if (e.PropertyName == "n32")
				{
					this.textBoxN32.Text = this.Model.n32;
					this.SetValidationResult(this.Model.ValidateN32, this.labelN32Error);
				}
				else if (e.PropertyName == "n55")
				{
					this.textBoxN55.Text = this.Model.n55;
					this.SetValidationResult(this.Model.ValidateN55, this.labelN55Error);
				}
				else if (e.PropertyName == "poradi")
				{
					this.textBoxPoradi.Text = this.Model.poradi;
					this.SetValidationResult(this.Model.ValidatePoradi, this.labelPoradiError);
				}
				else if (e.PropertyName == "plati_od")
				{
					// The nullable date is assigned directly here, including null, unlike the
					// initial load, which skips null.
					this.nullableDatePickerPlati_od.Value = this.Model.plati_od;
					this.SetValidationResult(this.Model.ValidatePlati_od, this.labelPlati_odError);
				}
				else if (e.PropertyName == "plati_do")
				{
					this.nullableDatePickerPlati_do.Value = this.Model.plati_do;
					this.SetValidationResult(this.Model.ValidatePlati_do, this.labelPlati_doError);
				}

			};

			// Layout runs only after all values and visibilities are set, so hidden pickers are
			// taken into account. OnBound comes last.
			VerticalFlowLayout.DoLayout(this);
			this.OnBound();
		}

		public void TextBoxKlicChanged()
		{
			// The klic field has no check box, so emptying it only stores null and revalidates.
			this.Model.klic = (this.textBoxKlic.Text == "") ? null : this.textBoxKlic.Text;
			this.SetValidationResult(this.Model.ValidateKlic, this.labelKlicError);
		}

		public void TextBoxN32Changed()
		{
			this.Model.n32 = (this.textBoxN32.Text == "") ? null : this.textBoxN32.Text;
			// Typing into the box checks its check box. Clearing the text stores null and unchecks
			// it, and the CheckedChanged handler then disables the box while it still has focus.
			this.checkBox_textBoxN32.Checked = this.Model.n32 != null;
			this.SetValidationResult(this.Model.ValidateN32, this.labelN32Error);
		}

		public void TextBoxN55Changed()
		{
			this.Model.n55 = (this.textBoxN55.Text == "") ? null : this.textBoxN55.Text;
			this.checkBox_textBoxN55.Checked = this.Model.n55 != null;
			this.SetValidationResult(this.Model.ValidateN55, this.labelN55Error);
		}

		public void TextBoxPoradiChanged()
		{
			this.Model.poradi = (this.textBoxPoradi.Text == "") ? null : this.textBoxPoradi.Text;
			this.checkBox_textBoxPoradi.Checked = this.Model.poradi != null;
			this.SetValidationResult(this.Model.ValidatePoradi, this.labelPoradiError);
		}

		public void NullableDatePickerPlati_odChanged()
		{
			this.Model.plati_od = this.nullableDatePickerPlati_od.Value;
			// A picker value of null unchecks the box. That hides both the picker and its error
			// label through the CheckedChanged handler.
			this.checkBox_nullableDatePickerPlati_od.Checked = this.Model.plati_od != null;
			this.SetValidationResult(this.Model.ValidatePlati_od, this.labelPlati_odError);
		}

		public void NullableDatePickerPlati_doChanged()
		{
			this.Model.plati_do = this.nullableDatePickerPlati_do.Value;
			this.checkBox_nullableDatePickerPlati_do.Checked = this.Model.plati_do != null;
			this.SetValidationResult(this.Model.ValidatePlati_do, this.labelPlati_doError);
		}

		#region Windows Forms Designer generated code

		/// <summary>
		/// Required designer variable.
		/// </summary>
		public System.ComponentModel.IContainer components;
		/// <summary>
		/// Each field takes one row of three controls: a caption label or check box at x 5, the
		/// editor at x 156 and 300 wide, and a red error label at x 457. Rows step 21 pixels from y
		/// 5.
		/// </summary>
		public Label label_textBoxKlic;
		public TextBox textBoxKlic;
		public Label labelKlicError;
		public CheckBox checkBox_textBoxN32;
		public TextBox textBoxN32;
		public Label labelN32Error;
		public CheckBox checkBox_textBoxN55;
		public TextBox textBoxN55;
		public Label labelN55Error;
		public CheckBox checkBox_textBoxPoradi;
		public TextBox textBoxPoradi;
		public Label labelPoradiError;
		public CheckBox checkBox_nullableDatePickerPlati_od;
		public NullableDatePicker nullableDatePickerPlati_od;
		public Label labelPlati_odError;
		public CheckBox checkBox_nullableDatePickerPlati_do;
		public NullableDatePicker nullableDatePickerPlati_do;
		public Label labelPlati_doError;

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		public void InitializeComponent()
		{
			this.label_textBoxKlic = new System.Windows.Forms.Label();
			this.textBoxKlic = new System.Windows.Forms.TextBox();
			this.labelKlicError = new System.Windows.Forms.Label();
			this.checkBox_textBoxN32 = new System.Windows.Forms.CheckBox();
			this.textBoxN32 = new System.Windows.Forms.TextBox();
			this.labelN32Error = new System.Windows.Forms.Label();
			this.checkBox_textBoxN55 = new System.Windows.Forms.CheckBox();
			this.textBoxN55 = new System.Windows.Forms.TextBox();
			this.labelN55Error = new System.Windows.Forms.Label();
			this.checkBox_textBoxPoradi = new System.Windows.Forms.CheckBox();
			this.textBoxPoradi = new System.Windows.Forms.TextBox();
			this.labelPoradiError = new System.Windows.Forms.Label();
			this.checkBox_nullableDatePickerPlati_od = new System.Windows.Forms.CheckBox();
			this.nullableDatePickerPlati_od = new obvaRel.Controls.NullableDatePicker();
			this.labelPlati_odError = new System.Windows.Forms.Label();
			this.checkBox_nullableDatePickerPlati_do = new System.Windows.Forms.CheckBox();
			this.nullableDatePickerPlati_do = new obvaRel.Controls.NullableDatePicker();
			this.labelPlati_doError = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// label_textBoxKlic
			this.label_textBoxKlic.Location = new System.Drawing.Point(5, 5);
			this.label_textBoxKlic.Name = "label_textBoxKlic";
			this.label_textBoxKlic.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_textBoxKlic.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_textBoxKlic.Size = new System.Drawing.Size(150, 21);
			this.label_textBoxKlic.Text = "klic";
			this.label_textBoxKlic.AutoEllipsis = true;
			// textBoxKlic
			this.textBoxKlic.Location = new System.Drawing.Point(156, 5);
			this.textBoxKlic.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxKlic.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxKlic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxKlic.Name = "textBoxKlic";
			this.textBoxKlic.Size = new System.Drawing.Size(300, 21);
			// labelKlicError
			this.labelKlicError.Location = new System.Drawing.Point(457, 5);
			this.labelKlicError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelKlicError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelKlicError.Name = "labelKlicError";
			this.labelKlicError.Size = new System.Drawing.Size(150, 21);
			this.labelKlicError.ForeColor = System.Drawing.Color.Red;
			this.labelKlicError.AutoEllipsis = true;
			// checkBox_textBoxN32
			this.checkBox_textBoxN32.Location = new System.Drawing.Point(5, 26);
			this.checkBox_textBoxN32.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxN32.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxN32.Name = "checkBox_textBoxN32";
			this.checkBox_textBoxN32.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxN32.Text = "n32";
			this.checkBox_textBoxN32.AutoEllipsis = true;
			// textBoxN32
			this.textBoxN32.Location = new System.Drawing.Point(156, 26);
			this.textBoxN32.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxN32.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxN32.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxN32.Name = "textBoxN32";
			this.textBoxN32.Size = new System.Drawing.Size(300, 21);
			// labelN32Error
			this.labelN32Error.Location = new System.Drawing.Point(457, 26);
			this.labelN32Error.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelN32Error.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelN32Error.Name = "labelN32Error";
			this.labelN32Error.Size = new System.Drawing.Size(150, 21);
			this.labelN32Error.ForeColor = System.Drawing.Color.Red;
			this.labelN32Error.AutoEllipsis = true;
			// checkBox_textBoxN55
			this.checkBox_textBoxN55.Location = new System.Drawing.Point(5, 47);
			this.checkBox_textBoxN55.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxN55.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxN55.Name = "checkBox_textBoxN55";
			this.checkBox_textBoxN55.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxN55.Text = "n55";
			this.checkBox_textBoxN55.AutoEllipsis = true;
			// textBoxN55
			this.textBoxN55.Location = new System.Drawing.Point(156, 47);
			this.textBoxN55.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxN55.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxN55.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxN55.Name = "textBoxN55";
			this.textBoxN55.Size = new System.Drawing.Size(300, 21);
			// labelN55Error
			this.labelN55Error.Location = new System.Drawing.Point(457, 47);
			this.labelN55Error.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelN55Error.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelN55Error.Name = "labelN55Error";
			this.labelN55Error.Size = new System.Drawing.Size(150, 21);
			this.labelN55Error.ForeColor = System.Drawing.Color.Red;
			this.labelN55Error.AutoEllipsis = true;
			// checkBox_textBoxPoradi
			this.checkBox_textBoxPoradi.Location = new System.Drawing.Point(5, 68);
			this.checkBox_textBoxPoradi.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxPoradi.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxPoradi.Name = "checkBox_textBoxPoradi";
			this.checkBox_textBoxPoradi.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxPoradi.Text = "poradi";
			this.checkBox_textBoxPoradi.AutoEllipsis = true;
			// textBoxPoradi
			this.textBoxPoradi.Location = new System.Drawing.Point(156, 68);
			this.textBoxPoradi.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxPoradi.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxPoradi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxPoradi.Name = "textBoxPoradi";
			this.textBoxPoradi.Size = new System.Drawing.Size(300, 21);
			// labelPoradiError
			this.labelPoradiError.Location = new System.Drawing.Point(457, 68);
			this.labelPoradiError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelPoradiError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelPoradiError.Name = "labelPoradiError";
			this.labelPoradiError.Size = new System.Drawing.Size(150, 21);
			this.labelPoradiError.ForeColor = System.Drawing.Color.Red;
			this.labelPoradiError.AutoEllipsis = true;
			// checkBox_nullableDatePickerPlati_od
			this.checkBox_nullableDatePickerPlati_od.Location = new System.Drawing.Point(5, 89);
			this.checkBox_nullableDatePickerPlati_od.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableDatePickerPlati_od.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableDatePickerPlati_od.Name = "checkBox_nullableDatePickerPlati_od";
			this.checkBox_nullableDatePickerPlati_od.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableDatePickerPlati_od.Text = "plati_od";
			this.checkBox_nullableDatePickerPlati_od.AutoEllipsis = true;
			// nullableDatePickerPlati_od
			this.nullableDatePickerPlati_od.Location = new System.Drawing.Point(156, 89);
			this.nullableDatePickerPlati_od.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableDatePickerPlati_od.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableDatePickerPlati_od.Name = "nullableDatePickerPlati_od";
			this.nullableDatePickerPlati_od.Size = new System.Drawing.Size(300, 21);
			// labelPlati_odError
			this.labelPlati_odError.Location = new System.Drawing.Point(457, 89);
			this.labelPlati_odError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelPlati_odError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelPlati_odError.Name = "labelPlati_odError";
			this.labelPlati_odError.Size = new System.Drawing.Size(150, 21);
			this.labelPlati_odError.ForeColor = System.Drawing.Color.Red;
			this.labelPlati_odError.AutoEllipsis = true;
			// checkBox_nullableDatePickerPlati_do
			this.checkBox_nullableDatePickerPlati_do.Location = new System.Drawing.Point(5, 110);
			this.checkBox_nullableDatePickerPlati_do.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableDatePickerPlati_do.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableDatePickerPlati_do.Name = "checkBox_nullableDatePickerPlati_do";
			this.checkBox_nullableDatePickerPlati_do.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableDatePickerPlati_do.Text = "plati_do";
			this.checkBox_nullableDatePickerPlati_do.AutoEllipsis = true;
			// nullableDatePickerPlati_do
			this.nullableDatePickerPlati_do.Location = new System.Drawing.Point(156, 110);
			this.nullableDatePickerPlati_do.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableDatePickerPlati_do.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableDatePickerPlati_do.Name = "nullableDatePickerPlati_do";
			this.nullableDatePickerPlati_do.Size = new System.Drawing.Size(300, 21);
			// labelPlati_doError
			this.labelPlati_doError.Location = new System.Drawing.Point(457, 110);
			this.labelPlati_doError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelPlati_doError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelPlati_doError.Name = "labelPlati_doError";
			this.labelPlati_doError.Size = new System.Drawing.Size(150, 21);
			this.labelPlati_doError.ForeColor = System.Drawing.Color.Red;
			this.labelPlati_doError.AutoEllipsis = true;
			// UserControlNclpdrzVetaType
			this.Name = "userControlNclpdrzVetaType";
			this.Text = "userControlNclpdrzVetaType";
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
			this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.ClientSize = new System.Drawing.Size(610, 136);
			this.Controls.Add(this.label_textBoxKlic);
			this.Controls.Add(this.textBoxKlic);
			this.Controls.Add(this.labelKlicError);
			this.Controls.Add(this.checkBox_textBoxN32);
			this.Controls.Add(this.textBoxN32);
			this.Controls.Add(this.labelN32Error);
			this.Controls.Add(this.checkBox_textBoxN55);
			this.Controls.Add(this.textBoxN55);
			this.Controls.Add(this.labelN55Error);
			this.Controls.Add(this.checkBox_textBoxPoradi);
			this.Controls.Add(this.textBoxPoradi);
			this.Controls.Add(this.labelPoradiError);
			this.Controls.Add(this.checkBox_nullableDatePickerPlati_od);
			this.Controls.Add(this.nullableDatePickerPlati_od);
			this.Controls.Add(this.labelPlati_odError);
			this.Controls.Add(this.checkBox_nullableDatePickerPlati_do);
			this.Controls.Add(this.nullableDatePickerPlati_do);
			this.Controls.Add(this.labelPlati_doError);
			this.ResumeLayout(false);

		}

		public override string ToString()
		{
			// Null controls concatenate to "". Because InitializeComponent never assigns
			// components, its entry is always empty.
			string[] parts = {
				this.components + "",
				this.label_textBoxKlic + "",
				this.textBoxKlic + "",
				this.labelKlicError + "",
				this.checkBox_textBoxN32 + "",
				this.textBoxN32 + "",
				this.labelN32Error + "",
				this.checkBox_textBoxN55 + "",
				this.textBoxN55 + "",
				this.labelN55Error + "",
				this.checkBox_textBoxPoradi + "",
				this.textBoxPoradi + "",
				this.labelPoradiError + "",
				this.checkBox_nullableDatePickerPlati_od + "",
				this.nullableDatePickerPlati_od + "",
				this.labelPlati_odError + "",
				this.checkBox_nullableDatePickerPlati_do + "",
				this.nullableDatePickerPlati_do + "",
				this.labelPlati_doError + ""
				};
			// Empty entries are dropped, so the result lists only the string forms of created
			// controls, separated by ", ".
			return parts.Where(o => o != "").Join(", ");
		}
		#endregion
	}
}
