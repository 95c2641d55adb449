/*
 * A WinForms editor for a single luksab0VetaType record: klic is always editable, while n32, n55,
 * ecode, poradi, plati_od and plati_do each have a checkbox that switches them on and off.
 * BindExact first copies model values into the controls. It then hooks control events that write
 * back into the model and revalidate, and it subscribes to the model's PropertyChanged so that
 * changes made elsewhere flow back to the screen. An unchecked optional field holds null in the
 * model. The constructor runs InitializeComponent, which creates every control that BindExact
 * later touches.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Controls;

namespace Dasta4
{
	public class UserControlLuksab0VetaType: UserControlBaseWithCtx<Ctx>
	{
		luksab0VetaType modelValue;
		public luksab0VetaType Model { get { return modelValue; } set { modelValue = value; } }
		/// <summary>
		/// Returns the bound model, so it stays null until BindExact has bound one.
		/// </summary>
		public override IValidatable Validatable { get { return Model; } }

		ValidationProfile profile;
		public override ValidationProfile Profile { get { return profile; } set { profile = value; } }

		// required by (VS) designer
		public UserControlLuksab0VetaType() { InitializeComponent(); }

		/// <summary>
		/// The cast throws InvalidCastException when the model passed in is of any other type.
		/// </summary>
		public override void Bind(IValidatable model) { BindExact((luksab0VetaType) model); }

		public void BindExact(luksab0VetaType model)
		{
			// Binding the same instance again returns here, before any handler is added. Because
			// modelValue starts as null, BindExact(null) on a fresh control also returns without
			// doing anything.
			if(Model == model) return;
			Model = model;
				// Text is assigned before the TextChanged and KeyUp handlers are attached, so
				// loading the value does not call TextBoxKlicChanged or write back into the model.
				SetValidationResult(Model.ValidateKlic, labelKlicError);
				textBoxKlic.Text = Model.klic;
				// don't wait till control leaves focus
				textBoxKlic.TextChanged += (o,e) => TextBoxKlicChanged();
				// TextChanged and KeyUp both route to the same update, so the model and the error
				// label follow every keystroke.
				textBoxKlic.KeyUp += (o,e) => TextBoxKlicChanged();
				SetValidationResult(Model.ValidateN32, labelN32Error);
				textBoxN32.Text = Model.n32;
				// Set before the CheckedChanged handler exists, so the initial state does not
				// write into the model.
				checkBox_textBoxN32.Checked = textBoxN32.Enabled = Model.n32 != null;
				// don't wait till control leaves focus
				textBoxN32.TextChanged += (o,e) => TextBoxN32Changed();
				textBoxN32.KeyUp += (o,e) => TextBoxN32Changed();
				checkBox_textBoxN32.CheckedChanged += delegate(object e, EventArgs o) {
					labelN32Error.Visible = textBoxN32.Enabled = checkBox_textBoxN32.Checked;
					// Ticking the box copies the raw text, so an empty box stores "" here.
					// TextBoxN32Changed, by contrast, turns "" into null.
					if(checkBox_textBoxN32.Checked) { Model.n32 = textBoxN32.Text; textBoxN32.Select(); } else Model.n32 = null; // N: Model immediately
				};
				// This repeats the state set above. CheckedChanged fires only when the value
				// actually changes, so the handler just attached does not run here.
				checkBox_textBoxN32.Checked = textBoxN32.Enabled = Model.n32 != null;
				SetValidationResult(Model.ValidateN55, labelN55Error);
				textBoxN55.Text = Model.n55;
				checkBox_textBoxN55.Checked = textBoxN55.Enabled = Model.n55 != null;
				// don't wait till control leaves focus
				textBoxN55.TextChanged += (o,e) => TextBoxN55Changed();
				textBoxN55.KeyUp += (o,e) => TextBoxN55Changed();
				checkBox_textBoxN55.CheckedChanged += delegate(object e, EventArgs o) {
					labelN55Error.Visible = textBoxN55.Enabled = checkBox_textBoxN55.Checked;
					if(checkBox_textBoxN55.Checked) { Model.n55 = textBoxN55.Text; textBoxN55.Select(); } else Model.n55 = null; // N: Model immediately
				};
				checkBox_textBoxN55.Checked = textBoxN55.Enabled = Model.n55 != null;
				SetValidationResult(Model.ValidateEcode, labelEcodeError);
				textBoxEcode.Text = Model.ecode;
				checkBox_textBoxEcode.Checked = textBoxEcode.Enabled = Model.ecode != null;
				// don't wait till control leaves focus
				textBoxEcode.TextChanged += (o,e) => TextBoxEcodeChanged();
				textBoxEcode.KeyUp += (o,e) => TextBoxEcodeChanged();
				checkBox_textBoxEcode.CheckedChanged += delegate(object e, EventArgs o) {
					labelEcodeError.Visible = textBoxEcode.Enabled = checkBox_textBoxEcode.Checked;
					if(checkBox_textBoxEcode.Checked) { Model.ecode = textBoxEcode.Text; textBoxEcode.Select(); } else Model.ecode = null; // N: Model immediately
				};
				checkBox_textBoxEcode.Checked = textBoxEcode.Enabled = Model.ecode != null;
				SetValidationResult(Model.ValidatePoradi, labelPoradiError);
				textBoxPoradi.Text = Model.poradi;
				checkBox_textBoxPoradi.Checked = textBoxPoradi.Enabled = Model.poradi != null;
				// don't wait till control leaves focus
				textBoxPoradi.TextChanged += (o,e) => TextBoxPoradiChanged();
				textBoxPoradi.KeyUp += (o,e) => TextBoxPoradiChanged();
				checkBox_textBoxPoradi.CheckedChanged += delegate(object e, EventArgs o) {
					labelPoradiError.Visible = textBoxPoradi.Enabled = checkBox_textBoxPoradi.Checked;
					if(checkBox_textBoxPoradi.Checked) { Model.poradi = textBoxPoradi.Text; textBoxPoradi.Select(); } else Model.poradi = null; // N: Model immediately
				};
				checkBox_textBoxPoradi.Checked = textBoxPoradi.Enabled = Model.poradi != null;
				SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
				// A null date leaves the picker at its current value. Dates are hidden through
				// Visible instead of being disabled.
				if(Model.plati_od != null) nullableDatePickerPlati_od.Value = Model.plati_od.Value;
				checkBox_nullableDatePickerPlati_od.Checked = nullableDatePickerPlati_od.Visible = Model.plati_od != null;
				// don't wait till control leaves focus
				nullableDatePickerPlati_od.ValueChanged += (o,e) => NullableDatePickerPlati_odChanged();
				checkBox_nullableDatePickerPlati_od.CheckedChanged += delegate(object e, EventArgs o) {
					labelPlati_odError.Visible = nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked;
					// The picker's Value is copied as it is when the box is ticked, and cleared to
					// null when it is unticked.
					if(checkBox_nullableDatePickerPlati_od.Checked) { Model.plati_od = nullableDatePickerPlati_od.Value; nullableDatePickerPlati_od.Select(); } else Model.plati_od = null; // N: Model immediately
				};
				checkBox_nullableDatePickerPlati_od.Checked = nullableDatePickerPlati_od.Visible = Model.plati_od != null;
				SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
				if(Model.plati_do != null) nullableDatePickerPlati_do.Value = Model.plati_do.Value;
				checkBox_nullableDatePickerPlati_do.Checked = nullableDatePickerPlati_do.Visible = Model.plati_do != null;
				// don't wait till control leaves focus
				nullableDatePickerPlati_do.ValueChanged += (o,e) => NullableDatePickerPlati_doChanged();
				checkBox_nullableDatePickerPlati_do.CheckedChanged += delegate(object e, EventArgs o) {
					labelPlati_doError.Visible = nullableDatePickerPlati_do.Visible = checkBox_nullableDatePickerPlati_do.Checked;
					if(checkBox_nullableDatePickerPlati_do.Checked) { Model.plati_do = nullableDatePickerPlati_do.Value; nullableDatePickerPlati_do.Select(); } else Model.plati_do = null; // N: Model immediately
				};
				checkBox_nullableDatePickerPlati_do.Checked = nullableDatePickerPlati_do.Visible = Model.plati_do != null;
			((INotifyPropertyChanged) model).PropertyChanged += delegate(object o, PropertyChangedEventArgs e) { // VM2V
				if(e.PropertyName == nameof(luksab0VetaType.klic)) { textBoxKlic.Text = Model.klic; SetValidationResult(Model.ValidateKlic, labelKlicError); } else
				if(e.PropertyName == nameof(luksab0VetaType.n32)) { textBoxN32.Text = Model.n32; SetValidationResult(Model.ValidateN32, labelN32Error); } else
				if(e.PropertyName == nameof(luksab0VetaType.n55)) { textBoxN55.Text = Model.n55; SetValidationResult(Model.ValidateN55, labelN55Error); } else
				if(e.PropertyName == nameof(luksab0VetaType.ecode)) { textBoxEcode.Text = Model.ecode; SetValidationResult(Model.ValidateEcode, labelEcodeError); } else
				if(e.PropertyName == nameof(luksab0VetaType.poradi)) { textBoxPoradi.Text = Model.poradi; SetValidationResult(Model.ValidatePoradi, labelPoradiError); } else
				if(e.PropertyName == nameof(luksab0VetaType.plati_od)) { nullableDatePickerPlati_od.Value = Model.plati_od; SetValidationResult(Model.ValidatePlati_od, labelPlati_odError); } else
				if(e.PropertyName == nameof(luksab0VetaType.plati_do)) { nullableDatePickerPlati_do.Value = Model.plati_do; SetValidationResult(Model.ValidatePlati_do, labelPlati_doError); }
			};
			// Called only after every control holds its bound value and its visibility state.
			VerticalFlowLayout.DoLayout(this);
			// Base-class notification, raised once binding and layout are complete.
			OnBound();
		}
		public void TextBoxKlicChanged()
		{
			// An empty box stores null rather than "". For example, deleting "A1" one character at
			// a time ends with klic == null.
			Model.klic = textBoxKlic.Text == "" ? null : textBoxKlic.Text; // ?N
			SetValidationResult(Model.ValidateKlic, labelKlicError);
		}
		public void TextBoxN32Changed()
		{
			Model.n32 = textBoxN32.Text == "" ? null : textBoxN32.Text; // ?N
			// The checkbox follows the text. Typing "5" ticks it. Clearing the text unticks it,
			// and its handler then disables the box and hides labelN32Error.
			checkBox_textBoxN32.Checked = Model.n32 != null;
			SetValidationResult(Model.ValidateN32, labelN32Error);
		}
		public void TextBoxN55Changed()
		{
			Model.n55 = textBoxN55.Text == "" ? null : textBoxN55.Text; // ?N
			checkBox_textBoxN55.Checked = Model.n55 != null;
			SetValidationResult(Model.ValidateN55, labelN55Error);
		}
		public void TextBoxEcodeChanged()
		{
			Model.ecode = textBoxEcode.Text == "" ? null : textBoxEcode.Text; // ?N
			checkBox_textBoxEcode.Checked = Model.ecode != null;
			SetValidationResult(Model.ValidateEcode, labelEcodeError);
		}
		public void TextBoxPoradiChanged()
		{
			Model.poradi = textBoxPoradi.Text == "" ? null : textBoxPoradi.Text; // ?N
			checkBox_textBoxPoradi.Checked = Model.poradi != null;
			SetValidationResult(Model.ValidatePoradi, labelPoradiError);
		}
		public void NullableDatePickerPlati_odChanged()
		{
			// Clearing the picker leaves plati_od null, which unticks the checkbox. Its handler
			// then hides both the picker and labelPlati_odError.
			Model.plati_od = nullableDatePickerPlati_od.Value;
			checkBox_nullableDatePickerPlati_od.Checked = Model.plati_od != null;
			SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
		}
		public void NullableDatePickerPlati_doChanged()
		{
			Model.plati_do = nullableDatePickerPlati_do.Value;
			checkBox_nullableDatePickerPlati_do.Checked = Model.plati_do != null;
			SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
		}
		/// <summary>
		/// Rows sit 21 px apart starting at y = 5, with columns at x = 5, 156 and 457. The seventh
		/// row, plati_do, lands at 5 + 6 × 21 = 131. Adding its 21 px height and the 5 px padding
		/// gives the 157 px ClientSize height.
		/// </summary>
		public void InitializeComponent()
		{
			label_textBoxKlic = new Label();
			textBoxKlic = new TextBox();
			labelKlicError = new Label();
			checkBox_textBoxN32 = new CheckBox();
			textBoxN32 = new TextBox();
			labelN32Error = new Label();
			checkBox_textBoxN55 = new CheckBox();
			textBoxN55 = new TextBox();
			labelN55Error = new Label();
			checkBox_textBoxEcode = new CheckBox();
			textBoxEcode = new TextBox();
			labelEcodeError = new Label();
			checkBox_textBoxPoradi = new CheckBox();
			textBoxPoradi = new TextBox();
			labelPoradiError = new Label();
			checkBox_nullableDatePickerPlati_od = new CheckBox();
			nullableDatePickerPlati_od = new NullableDatePicker();
			labelPlati_odError = new Label();
			checkBox_nullableDatePickerPlati_do = new CheckBox();
			nullableDatePickerPlati_do = new NullableDatePicker();
			labelPlati_doError = new Label();
			SuspendLayout();
			Controls.Add(label_textBoxKlic);
			Controls.Add(textBoxKlic);
			Controls.Add(labelKlicError);
			Controls.Add(checkBox_textBoxN32);
			Controls.Add(textBoxN32);
			Controls.Add(labelN32Error);
			Controls.Add(checkBox_textBoxN55);
			Controls.Add(textBoxN55);
			Controls.Add(labelN55Error);
			Controls.Add(checkBox_textBoxEcode);
			Controls.Add(textBoxEcode);
			Controls.Add(labelEcodeError);
			Controls.Add(checkBox_textBoxPoradi);
			Controls.Add(textBoxPoradi);
			Controls.Add(labelPoradiError);
			Controls.Add(checkBox_nullableDatePickerPlati_od);
			Controls.Add(nullableDatePickerPlati_od);
			Controls.Add(labelPlati_odError);
			Controls.Add(checkBox_nullableDatePickerPlati_do);
			Controls.Add(nullableDatePickerPlati_do);
			Controls.Add(labelPlati_doError);
			label_textBoxKlic.Name = "label_textBoxKlic";
			label_textBoxKlic.Location = new Point(5, 5);
			label_textBoxKlic.Size = new Size(150, 21);
			label_textBoxKlic.Text = "klic";
			label_textBoxKlic.AutoEllipsis = true;
			label_textBoxKlic.Padding = new Padding(0);
			label_textBoxKlic.Margin = new Padding(0);
			textBoxKlic.Name = "textBoxKlic";
			textBoxKlic.Location = new Point(156, 5);
			textBoxKlic.Size = new Size(300, 21);
			textBoxKlic.BorderStyle = BorderStyle.FixedSingle;
			textBoxKlic.Padding = new Padding(0);
			textBoxKlic.Margin = new Padding(0);
			labelKlicError.Name = "labelKlicError";
			labelKlicError.Location = new Point(457, 5);
			labelKlicError.Size = new Size(150, 21);
			labelKlicError.AutoEllipsis = true;
			labelKlicError.ForeColor = Color.Red;
			labelKlicError.Padding = new Padding(0);
			labelKlicError.Margin = new Padding(0);
			checkBox_textBoxN32.Name = "checkBox_textBoxN32";
			checkBox_textBoxN32.Location = new Point(5, 26);
			checkBox_textBoxN32.Size = new Size(150, 21);
			checkBox_textBoxN32.Text = "n32";
			checkBox_textBoxN32.AutoEllipsis = true;
			checkBox_textBoxN32.Padding = new Padding(0);
			checkBox_textBoxN32.Margin = new Padding(0);
			textBoxN32.Name = "textBoxN32";
			textBoxN32.Location = new Point(156, 26);
			textBoxN32.Size = new Size(300, 21);
			textBoxN32.BorderStyle = BorderStyle.FixedSingle;
			textBoxN32.Padding = new Padding(0);
			textBoxN32.Margin = new Padding(0);
			labelN32Error.Name = "labelN32Error";
			labelN32Error.Location = new Point(457, 26);
			labelN32Error.Size = new Size(150, 21);
			labelN32Error.AutoEllipsis = true;
			labelN32Error.ForeColor = Color.Red;
			labelN32Error.Padding = new Padding(0);
			labelN32Error.Margin = new Padding(0);
			checkBox_textBoxN55.Name = "checkBox_textBoxN55";
			checkBox_textBoxN55.Location = new Point(5, 47);
			checkBox_textBoxN55.Size = new Size(150, 21);
			checkBox_textBoxN55.Text = "n55";
			checkBox_textBoxN55.AutoEllipsis = true;
			checkBox_textBoxN55.Padding = new Padding(0);
			checkBox_textBoxN55.Margin = new Padding(0);
			textBoxN55.Name = "textBoxN55";
			textBoxN55.Location = new Point(156, 47);
			textBoxN55.Size = new Size(300, 21);
			textBoxN55.BorderStyle = BorderStyle.FixedSingle;
			textBoxN55.Padding = new Padding(0);
			textBoxN55.Margin = new Padding(0);
			labelN55Error.Name = "labelN55Error";
			labelN55Error.Location = new Point(457, 47);
			labelN55Error.Size = new Size(150, 21);
			labelN55Error.AutoEllipsis = true;
			labelN55Error.ForeColor = Color.Red;
			labelN55Error.Padding = new Padding(0);
			labelN55Error.Margin = new Padding(0);
			checkBox_textBoxEcode.Name = "checkBox_textBoxEcode";
			checkBox_textBoxEcode.Location = new Point(5, 68);
			checkBox_textBoxEcode.Size = new Size(150, 21);
			checkBox_textBoxEcode.Text = "ecode";
			checkBox_textBoxEcode.AutoEllipsis = true;
			checkBox_textBoxEcode.Padding = new Padding(0);
			checkBox_textBoxEcode.Margin = new Padding(0);
			textBoxEcode.Name = "textBoxEcode";
			textBoxEcode.Location = new Point(156, 68);
			textBoxEcode.Size = new Size(300, 21);
			textBoxEcode.BorderStyle = BorderStyle.FixedSingle;
			textBoxEcode.Padding = new Padding(0);
			textBoxEcode.Margin = new Padding(0);
			labelEcodeError.Name = "labelEcodeError";
			labelEcodeError.Location = new Point(457, 68);
			labelEcodeError.Size = new Size(150, 21);
			labelEcodeError.AutoEllipsis = true;
			labelEcodeError.ForeColor = Color.Red;
			labelEcodeError.Padding = new Padding(0);
			labelEcodeError.Margin = new Padding(0);
			checkBox_textBoxPoradi.Name = "checkBox_textBoxPoradi";
			checkBox_textBoxPoradi.Location = new Point(5, 89);
			checkBox_textBoxPoradi.Size = new Size(150, 21);
			checkBox_textBoxPoradi.Text = "poradi";
			checkBox_textBoxPoradi.AutoEllipsis = true;
			checkBox_textBoxPoradi.Padding = new Padding(0);
			checkBox_textBoxPoradi.Margin = new Padding(0);
			textBoxPoradi.Name = "textBoxPoradi";
			textBoxPoradi.Location = new Point(156, 89);
			textBoxPoradi.Size = new Size(300, 21);
			textBoxPoradi.BorderStyle = BorderStyle.FixedSingle;
			textBoxPoradi.Padding = new Padding(0);
			textBoxPoradi.Margin = new Padding(0);
			labelPoradiError.Name = "labelPoradiError";
			labelPoradiError.Location = new Point(457, 89);
			labelPoradiError.Size = new Size(150, 21);
			labelPoradiError.AutoEllipsis = true;
			labelPoradiError.ForeColor = Color.Red;
			labelPoradiError.Padding = new Padding(0);
			labelPoradiError.Margin = new Padding(0);
			checkBox_nullableDatePickerPlati_od.Name = "checkBox_nullableDatePickerPlati_od";
			checkBox_nullableDatePickerPlati_od.Location = new Point(5, 110);
			checkBox_nullableDatePickerPlati_od.Size = new Size(150, 21);
			checkBox_nullableDatePickerPlati_od.Text = "plati_od";
			checkBox_nullableDatePickerPlati_od.AutoEllipsis = true;
			checkBox_nullableDatePickerPlati_od.Padding = new Padding(0);
			checkBox_nullableDatePickerPlati_od.Margin = new Padding(0);
			nullableDatePickerPlati_od.Name = "nullableDatePickerPlati_od";
			nullableDatePickerPlati_od.Location = new Point(156, 110);
			nullableDatePickerPlati_od.Size = new Size(300, 21);
			nullableDatePickerPlati_od.Padding = new Padding(0);
			nullableDatePickerPlati_od.Margin = new Padding(0);
			labelPlati_odError.Name = "labelPlati_odError";
			labelPlati_odError.Location = new Point(457, 110);
			labelPlati_odError.Size = new Size(150, 21);
			labelPlati_odError.AutoEllipsis = true;
			labelPlati_odError.ForeColor = Color.Red;
			labelPlati_odError.Padding = new Padding(0);
			labelPlati_odError.Margin = new Padding(0);
			checkBox_nullableDatePickerPlati_do.Name = "checkBox_nullableDatePickerPlati_do";
			checkBox_nullableDatePickerPlati_do.Location = new Point(5, 131);
			checkBox_nullableDatePickerPlati_do.Size = new Size(150, 21);
			checkBox_nullableDatePickerPlati_do.Text = "plati_do";
			checkBox_nullableDatePickerPlati_do.AutoEllipsis = true;
			checkBox_nullableDatePickerPlati_do.Padding = new Padding(0);
			checkBox_nullableDatePickerPlati_do.Margin = new Padding(0);
			nullableDatePickerPlati_do.Name = "nullableDatePickerPlati_do";
			nullableDatePickerPlati_do.Location = new Point(156, 131);
			nullableDatePickerPlati_do.Size = new Size(300, 21);
			nullableDatePickerPlati_do.Padding = new Padding(0);
			nullableDatePickerPlati_do.Margin = new Padding(0);
			labelPlati_doError.Name = "labelPlati_doError";
			labelPlati_doError.Location = new Point(457, 131);
			labelPlati_doError.Size = new Size(150, 21);
			labelPlati_doError.AutoEllipsis = true;
			labelPlati_doError.ForeColor = Color.Red;
			labelPlati_doError.Padding = new Padding(0);
			labelPlati_doError.Margin = new Padding(0);
			AutoScaleDimensions = new SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			Padding = new Padding(5);
			Margin = new Padding(0);
			ClientSize = new Size(610, 157);
			Name = "userControlLuksab0VetaType";
			Text = "userControlLuksab0VetaType";
			ResumeLayout(false);
		}
		public IContainer components;
		public Label label_textBoxKlic;
		public TextBox textBoxKlic;
		public Label labelKlicError;
		public CheckBox checkBox_textBoxN32;
		public TextBox textBoxN32;
		public Label labelN32Error;
		public CheckBox checkBox_textBoxN55;
		public TextBox textBoxN55;
		public Label labelN55Error;
		public CheckBox checkBox_textBoxEcode;
		public TextBox textBoxEcode;
		public Label labelEcodeError;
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
		/// A null field concatenates to "" and is dropped by the Where, so only created controls
		/// appear. Their names are joined with ", ".
		/// </summary>
		public override string ToString() { return
			new[]{"" + components,
			"" + label_textBoxKlic,
			"" + textBoxKlic,
			"" + labelKlicError,
			"" + checkBox_textBoxN32,
			"" + textBoxN32,
			"" + labelN32Error,
			"" + checkBox_textBoxN55,
			"" + textBoxN55,
			"" + labelN55Error,
			"" + checkBox_textBoxEcode,
			"" + textBoxEcode,
			"" + labelEcodeError,
			"" + checkBox_textBoxPoradi,
			"" + textBoxPoradi,
			"" + labelPoradiError,
			"" + checkBox_nullableDatePickerPlati_od,
			"" + nullableDatePickerPlati_od,
			"" + labelPlati_odError,
			"" + checkBox_nullableDatePickerPlati_do,
			"" + nullableDatePickerPlati_do,
			"" + labelPlati_doError}
			.Where(o=>o != "")
			.Join(", ");
		}
	}
}
