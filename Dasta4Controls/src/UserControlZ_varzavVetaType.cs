/*
 * A WinForms editor that binds one z_varzavVetaType model to a column of six fields and keeps the
 * two in step both ways. BindExact fills each control from the model. It then attaches handlers
 * that write edits back to Model and refresh that field's red error label through
 * SetValidationResult. It also subscribes to the model's PropertyChanged, so outside changes reach
 * the controls. klic is always shown, while n32, n55, poradi, plati_od and plati_do each have a
 * checkbox that switches the field between null and a value. The constructor runs
 * InitializeComponent first because BindExact uses the controls it creates.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Dasta4 {
	public class UserControlZ_varzavVetaType : obvaRel.Controls.UserControlBaseWithCtx<Ctx> {
		public System.ComponentModel.IContainer components;
		public System.Windows.Forms.Label label_textBoxKlic;
		public System.Windows.Forms.TextBox textBoxKlic;
		public System.Windows.Forms.Label labelKlicError;
		public System.Windows.Forms.CheckBox checkBox_textBoxN32;
		public System.Windows.Forms.TextBox textBoxN32;
		public System.Windows.Forms.Label labelN32Error;
		public System.Windows.Forms.CheckBox checkBox_textBoxN55;
		public System.Windows.Forms.TextBox textBoxN55;
		public System.Windows.Forms.Label labelN55Error;
		public System.Windows.Forms.CheckBox checkBox_textBoxPoradi;
		public System.Windows.Forms.TextBox textBoxPoradi;
		public System.Windows.Forms.Label labelPoradiError;
		public System.Windows.Forms.CheckBox checkBox_nullableDatePickerPlati_od;
		public obvaRel.Controls.NullableDatePicker nullableDatePickerPlati_od;
		public System.Windows.Forms.Label labelPlati_odError;
		public System.Windows.Forms.CheckBox checkBox_nullableDatePickerPlati_do;
		public obvaRel.Controls.NullableDatePicker nullableDatePickerPlati_do;
		public System.Windows.Forms.Label labelPlati_doError;
		/// <summary>
		/// Null until the first bind. The public change handlers below dereference Model, so
		/// calling them before binding throws NullReferenceException.
		/// </summary>
		private z_varzavVetaType boundModel;
		private obvaRel.Xsd.ValidationProfile validationProfile;

		/// <summary>
		/// Setting Model directly skips BindExact, so no control is refilled and no handler is
		/// attached. A later BindExact with that same instance then returns early and never fills
		/// the controls.
		/// </summary>
		public z_varzavVetaType Model { get { return boundModel; } set { boundModel = value; } }
		/// <summary>
		/// Base-class validation sees whichever model was bound last, or null before any binding.
		/// </summary>
		public override obvaRel.Xsd.IValidatable Validatable { get { return Model; } }
		public override obvaRel.Xsd.ValidationProfile Profile { get { return validationProfile; } set { validationProfile = value; } }

		public UserControlZ_varzavVetaType() {
			InitializeComponent();
		}
		/// <summary>
		/// Throws InvalidCastException unless the model is a z_varzavVetaType.
		/// </summary>
		public override void Bind(obvaRel.Xsd.IValidatable model) {
			BindExact((z_varzavVetaType)model);
		}
		/// <summary>
		/// A null model on a fresh control returns at once, because Model starts as null and the
		/// equality check matches.
		/// </summary>
		public void BindExact(z_varzavVetaType model) {
			// Rebinding the same instance returns early, so handlers are not attached a second
			// time. A different model adds a new set of handlers to the same controls, while the
			// earlier ones stay attached and still refer to Model.
			if (Model == model) return;
			Model = model;
			// Validation runs before each control is filled, so the error label shows the state of
			// the incoming model and not an intermediate edit.
			SetValidationResult(Model.ValidateKlic, labelKlicError);
			// On a first bind, Text is set before the TextChanged and KeyUp handlers exist, so
			// filling the box neither writes back to the model nor re-runs validation.
			textBoxKlic.Text = Model.klic;
			textBoxKlic.TextChanged += (o, e) => TextBoxKlicChanged();
			// KeyUp fires for keys that change no text as well, such as arrows. A typed character
			// runs the handler twice, once per event, and writes the same value both times.
			textBoxKlic.KeyUp += (o, e) => TextBoxKlicChanged();
			SetValidationResult(Model.ValidateN32, labelN32Error);
			textBoxN32.Text = Model.n32;
			// Enabled is assigned first and its value then flows into Checked. The CheckedChanged
			// handler is not attached yet on a first bind, so this assignment does not touch the
			// model.
			checkBox_textBoxN32.Checked = textBoxN32.Enabled = Model.n32 != null;
			textBoxN32.TextChanged += (o, e) => TextBoxN32Changed();
			textBoxN32.KeyUp += (o, e) => TextBoxN32Changed();
			// Unchecking sets the field to null but keeps the text, so checking again restores
			// whatever was last typed. labelN32Error is hidden while the field is off.
			checkBox_textBoxN32.CheckedChanged += (e, o) => {
				labelN32Error.Visible = textBoxN32.Enabled = checkBox_textBoxN32.Checked;
				if (checkBox_textBoxN32.Checked) {
					// Checking with an empty box stores "" here, not null as TextBoxN32Changed
					// would.
					Model.n32 = textBoxN32.Text;
					textBoxN32.Select();
				} else Model.n32 = null;
			};
			// Re-applied after the CheckedChanged handler is attached, so the checkbox, the
			// enabled state and a null field still agree once the handler is live.
			textBoxN32.Enabled = checkBox_textBoxN32.Checked = Model.n32 != null;
			// n55 and poradi repeat the n32 sequence exactly: validate, fill, attach text
			// handlers, attach the checkbox handler, then re-apply the checkbox state.
			SetValidationResult(Model.ValidateN55, labelN55Error);
			textBoxN55.Text = Model.n55;
			checkBox_textBoxN55.Checked = textBoxN55.Enabled = Model.n55 != null;
			textBoxN55.TextChanged += (o, e) => TextBoxN55Changed();
			textBoxN55.KeyUp += (o, e) => TextBoxN55Changed();
			checkBox_textBoxN55.CheckedChanged += (e, o) => {
				labelN55Error.Visible = textBoxN55.Enabled = checkBox_textBoxN55.Checked;
				if (checkBox_textBoxN55.Checked) {
					Model.n55 = textBoxN55.Text;
					textBoxN55.Select();
				} else Model.n55 = null;
			};
			textBoxN55.Enabled = checkBox_textBoxN55.Checked = Model.n55 != null;
			SetValidationResult(Model.ValidatePoradi, labelPoradiError);
			textBoxPoradi.Text = Model.poradi;
			checkBox_textBoxPoradi.Checked = textBoxPoradi.Enabled = Model.poradi != null;
			textBoxPoradi.TextChanged += (o, e) => TextBoxPoradiChanged();
			textBoxPoradi.KeyUp += (o, e) => TextBoxPoradiChanged();
			checkBox_textBoxPoradi.CheckedChanged += (e, o) => {
				labelPoradiError.Visible = textBoxPoradi.Enabled = checkBox_textBoxPoradi.Checked;
				if (checkBox_textBoxPoradi.Checked) {
					Model.poradi = textBoxPoradi.Text;
					textBoxPoradi.Select();
				} else Model.poradi = null;
			};
			textBoxPoradi.Enabled = checkBox_textBoxPoradi.Checked = Model.poradi != null;
			SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
			// The picker is written only when there is a date. Otherwise it keeps its current
			// value and is hidden, and that value is what the model gets if the box is later
			// checked.
			if (Model.plati_od != null) nullableDatePickerPlati_od.Value = Model.plati_od;
			// Checked and Visible both follow whether the model holds a date. A null date hides
			// the picker instead of disabling it.
			checkBox_nullableDatePickerPlati_od.Checked = nullableDatePickerPlati_od.Visible = Model.plati_od != null;
			nullableDatePickerPlati_od.ValueChanged += (o, e) => NullableDatePickerPlati_odChanged();
			// Date fields are hidden rather than disabled when switched off. Checking the box
			// copies the picker's current value into the model, and that value may itself be null.
			checkBox_nullableDatePickerPlati_od.CheckedChanged += (e, o) => {
				labelPlati_odError.Visible = nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked;
				if (checkBox_nullableDatePickerPlati_od.Checked) {
					Model.plati_od = nullableDatePickerPlati_od.Value;
					nullableDatePickerPlati_od.Select();
				} else Model.plati_od = null;
			};
			nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked = Model.plati_od != null;
			// plati_do repeats the plati_od sequence.
			SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
			if (Model.plati_do != null) nullableDatePickerPlati_do.Value = Model.plati_do;
			checkBox_nullableDatePickerPlati_do.Checked = nullableDatePickerPlati_do.Visible = Model.plati_do != null;
			nullableDatePickerPlati_do.ValueChanged += (o, e) => NullableDatePickerPlati_doChanged();
			checkBox_nullableDatePickerPlati_do.CheckedChanged += (e, o) => {
				labelPlati_doError.Visible = nullableDatePickerPlati_do.Visible = checkBox_nullableDatePickerPlati_do.Checked;
				if (checkBox_nullableDatePickerPlati_do.Checked) {
					Model.plati_do = nullableDatePickerPlati_do.Value;
					nullableDatePickerPlati_do.Select();
				} else Model.plati_do = null;
			};
			nullableDatePickerPlati_do.Visible = checkBox_nullableDatePickerPlati_do.Checked = Model.plati_do != null;
			((System.ComponentModel.INotifyPropertyChanged)model).PropertyChanged += (o, e) => {
				// The cast above throws InvalidCastException unless the model implements
				// INotifyPropertyChanged. Property names are matched as exact strings, and any
				// other name is ignored. Writing a control here can raise its own change handler,
				// which writes the value back into Model.
				if (e.PropertyName == "klic") {
					textBoxKlic.Text = Model.klic;
					SetValidationResult(Model.ValidateKlic, labelKlicError);
				}
				else if (e.PropertyName == "n32") {
					textBoxN32.Text = Model.n32;
					SetValidationResult(Model.ValidateN32, labelN32Error);
				}
				else if (e.PropertyName == "n55") {
					textBoxN55.Text = Model.n55;
					SetValidationResult(Model.ValidateN55, labelN55Error);
				}
				else if (e.PropertyName == "poradi") {
					textBoxPoradi.Text = Model.poradi;
					SetValidationResult(Model.ValidatePoradi, labelPoradiError);
				}
				else if (e.PropertyName == "plati_od") {
					// Unlike the initial fill, this branch also writes null into the picker.
					nullableDatePickerPlati_od.Value = Model.plati_od;
					SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
				}
				else if (e.PropertyName == "plati_do") {
					nullableDatePickerPlati_do.Value = Model.plati_do;
					SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
				}
			};
			// Layout runs after every Visible flag is final, because hidden date pickers change
			// the vertical arrangement.
			obvaRel.Controls.VerticalFlowLayout.DoLayout(this);
			// The base-class hook runs only after values, handlers, visibility and layout are all
			// in place.
			this.OnBound();
		}

		/// <summary>
		/// klic has no checkbox and is always shown. An empty box still stores null, so the
		/// validator sees the value as missing.
		/// </summary>
		public void TextBoxKlicChanged() {
			Model.klic = textBoxKlic.Text == "" ? null : textBoxKlic.Text;
			SetValidationResult(Model.ValidateKlic, labelKlicError);
		}
		public void TextBoxN32Changed() {
			// An empty box stores null, not "", so clearing the text also unchecks the box. After
			// that, TextChanged still fires and writes the field again.
			Model.n32 = textBoxN32.Text == "" ? null : textBoxN32.Text;
			// Example: text "7" with the box unchecked turns Checked on. CheckedChanged then
			// enables the box, copies "7" into Model again and selects the box. Assigning the
			// value Checked already has does nothing more.
			checkBox_textBoxN32.Checked = Model.n32 != null;
			SetValidationResult(Model.ValidateN32, labelN32Error);
		}
		public void TextBoxN55Changed() {
			Model.n55 = textBoxN55.Text == "" ? null : textBoxN55.Text;
			checkBox_textBoxN55.Checked = Model.n55 != null;
			SetValidationResult(Model.ValidateN55, labelN55Error);
		}
		public void TextBoxPoradiChanged() {
			Model.poradi = textBoxPoradi.Text == "" ? null : textBoxPoradi.Text;
			checkBox_textBoxPoradi.Checked = Model.poradi != null;
			SetValidationResult(Model.ValidatePoradi, labelPoradiError);
		}
		public void NullableDatePickerPlati_odChanged() {
			// A picker cleared to null also unchecks its box, which hides the picker.
			Model.plati_od = nullableDatePickerPlati_od.Value;
			checkBox_nullableDatePickerPlati_od.Checked = Model.plati_od != null;
			SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
		}
		public void NullableDatePickerPlati_doChanged() {
			// Mirrors NullableDatePickerPlati_odChanged for plati_do.
			Model.plati_do = nullableDatePickerPlati_do.Value;
			checkBox_nullableDatePickerPlati_do.Checked = Model.plati_do != null;
			SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
		}
		/// <summary>
		/// The controls are created and added to Controls inside SuspendLayout, so no layout pass
		/// runs for each change. Rows are 21 pixels high at y = 5, 26, 47, 68, 89 and 110. Columns
		/// sit at x = 5, 156 and 457, which leaves 1 pixel between the 150- and 300-wide cells. For
		/// example, 5 + 150 = 155 puts the next column at 156. ClientSize 136 is the last row's 110
		/// + 21 plus the 5-pixel bottom padding. VerticalFlowLayout.DoLayout in BindExact may still
		/// move these positions. ResumeLayout(false) skips an immediate layout pass.
		/// </summary>
		public void InitializeComponent() {
			label_textBoxKlic = new System.Windows.Forms.Label();
			textBoxKlic = new System.Windows.Forms.TextBox();
			labelKlicError = new System.Windows.Forms.Label();
			checkBox_textBoxN32 = new System.Windows.Forms.CheckBox();
			textBoxN32 = new System.Windows.Forms.TextBox();
			labelN32Error = new System.Windows.Forms.Label();
			checkBox_textBoxN55 = new System.Windows.Forms.CheckBox();
			textBoxN55 = new System.Windows.Forms.TextBox();
			labelN55Error = new System.Windows.Forms.Label();
			checkBox_textBoxPoradi = new System.Windows.Forms.CheckBox();
			textBoxPoradi = new System.Windows.Forms.TextBox();
			labelPoradiError = new System.Windows.Forms.Label();
			checkBox_nullableDatePickerPlati_od = new System.Windows.Forms.CheckBox();
			nullableDatePickerPlati_od = new obvaRel.Controls.NullableDatePicker();
			labelPlati_odError = new System.Windows.Forms.Label();
			checkBox_nullableDatePickerPlati_do = new System.Windows.Forms.CheckBox();
			nullableDatePickerPlati_do = new obvaRel.Controls.NullableDatePicker();
			labelPlati_doError = new System.Windows.Forms.Label();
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
			label_textBoxKlic.Padding = new Padding(0, 0, 0, 0);
			label_textBoxKlic.Margin = new Padding(0, 0, 0, 0);
			textBoxKlic.Name = "textBoxKlic";
			textBoxKlic.Location = new Point(156, 5);
			textBoxKlic.Size = new Size(300, 21);
			textBoxKlic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			textBoxKlic.Padding = new Padding(0, 0, 0, 0);
			textBoxKlic.Margin = new Padding(0, 0, 0, 0);
			labelKlicError.Name = "labelKlicError";
			labelKlicError.Location = new Point(457, 5);
			labelKlicError.Size = new Size(150, 21);
			labelKlicError.AutoEllipsis = true;
			labelKlicError.ForeColor = System.Drawing.Color.Red;
			labelKlicError.Padding = new Padding(0, 0, 0, 0);
			labelKlicError.Margin = new Padding(0, 0, 0, 0);
			checkBox_textBoxN32.Name = "checkBox_textBoxN32";
			checkBox_textBoxN32.Location = new Point(5, 26);
			checkBox_textBoxN32.Size = new Size(150, 21);
			checkBox_textBoxN32.Text = "n32";
			checkBox_textBoxN32.AutoEllipsis = true;
			checkBox_textBoxN32.Padding = new Padding(0, 0, 0, 0);
			checkBox_textBoxN32.Margin = new Padding(0, 0, 0, 0);
			textBoxN32.Name = "textBoxN32";
			textBoxN32.Location = new Point(156, 26);
			textBoxN32.Size = new Size(300, 21);
			textBoxN32.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			textBoxN32.Padding = new Padding(0, 0, 0, 0);
			textBoxN32.Margin = new Padding(0, 0, 0, 0);
			labelN32Error.Name = "labelN32Error";
			labelN32Error.Location = new Point(457, 26);
			labelN32Error.Size = new Size(150, 21);
			labelN32Error.AutoEllipsis = true;
			labelN32Error.ForeColor = System.Drawing.Color.Red;
			labelN32Error.Padding = new Padding(0, 0, 0, 0);
			labelN32Error.Margin = new Padding(0, 0, 0, 0);
			checkBox_textBoxN55.Name = "checkBox_textBoxN55";
			checkBox_textBoxN55.Location = new Point(5, 47);
			checkBox_textBoxN55.Size = new Size(150, 21);
			checkBox_textBoxN55.Text = "n55";
			checkBox_textBoxN55.AutoEllipsis = true;
			checkBox_textBoxN55.Padding = new Padding(0, 0, 0, 0);
			checkBox_textBoxN55.Margin = new Padding(0, 0, 0, 0);
			textBoxN55.Name = "textBoxN55";
			textBoxN55.Location = new Point(156, 47);
			textBoxN55.Size = new Size(300, 21);
			textBoxN55.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			textBoxN55.Padding = new Padding(0, 0, 0, 0);
			textBoxN55.Margin = new Padding(0, 0, 0, 0);
			labelN55Error.Name = "labelN55Error";
			labelN55Error.Location = new Point(457, 47);
			labelN55Error.Size = new Size(150, 21);
			labelN55Error.AutoEllipsis = true;
			labelN55Error.ForeColor = System.Drawing.Color.Red;
			labelN55Error.Padding = new Padding(0, 0, 0, 0);
			labelN55Error.Margin = new Padding(0, 0, 0, 0);
			checkBox_textBoxPoradi.Name = "checkBox_textBoxPoradi";
			checkBox_textBoxPoradi.Location = new Point(5, 68);
			checkBox_textBoxPoradi.Size = new Size(150, 21);
			checkBox_textBoxPoradi.Text = "poradi";
			checkBox_textBoxPoradi.AutoEllipsis = true;
			checkBox_textBoxPoradi.Padding = new Padding(0, 0, 0, 0);
			checkBox_textBoxPoradi.Margin = new Padding(0, 0, 0, 0);
			textBoxPoradi.Name = "textBoxPoradi";
			textBoxPoradi.Location = new Point(156, 68);
			textBoxPoradi.Size = new Size(300, 21);
			textBoxPoradi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			textBoxPoradi.Padding = new Padding(0, 0, 0, 0);
			textBoxPoradi.Margin = new Padding(0, 0, 0, 0);
			labelPoradiError.Name = "labelPoradiError";
			labelPoradiError.Location = new Point(457, 68);
			labelPoradiError.Size = new Size(150, 21);
			labelPoradiError.AutoEllipsis = true;
			labelPoradiError.ForeColor = System.Drawing.Color.Red;
			labelPoradiError.Padding = new Padding(0, 0, 0, 0);
			labelPoradiError.Margin = new Padding(0, 0, 0, 0);
			checkBox_nullableDatePickerPlati_od.Name = "checkBox_nullableDatePickerPlati_od";
			checkBox_nullableDatePickerPlati_od.Location = new Point(5, 89);
			checkBox_nullableDatePickerPlati_od.Size = new Size(150, 21);
			checkBox_nullableDatePickerPlati_od.Text = "plati_od";
			checkBox_nullableDatePickerPlati_od.AutoEllipsis = true;
			checkBox_nullableDatePickerPlati_od.Padding = new Padding(0, 0, 0, 0);
			checkBox_nullableDatePickerPlati_od.Margin = new Padding(0, 0, 0, 0);
			nullableDatePickerPlati_od.Name = "nullableDatePickerPlati_od";
			nullableDatePickerPlati_od.Location = new Point(156, 89);
			nullableDatePickerPlati_od.Size = new Size(300, 21);
			nullableDatePickerPlati_od.Padding = new Padding(0, 0, 0, 0);
			nullableDatePickerPlati_od.Margin = new Padding(0, 0, 0, 0);
			labelPlati_odError.Name = "labelPlati_odError";
			labelPlati_odError.Location = new Point(457, 89);
			labelPlati_odError.Size = new Size(150, 21);
			labelPlati_odError.AutoEllipsis = true;
			labelPlati_odError.ForeColor = System.Drawing.Color.Red;
			labelPlati_odError.Padding = new Padding(0, 0, 0, 0);
			labelPlati_odError.Margin = new Padding(0, 0, 0, 0);
			checkBox_nullableDatePickerPlati_do.Name = "checkBox_nullableDatePickerPlati_do";
			checkBox_nullableDatePickerPlati_do.Location = new Point(5, 110);
			checkBox_nullableDatePickerPlati_do.Size = new Size(150, 21);
			checkBox_nullableDatePickerPlati_do.Text = "plati_do";
			checkBox_nullableDatePickerPlati_do.AutoEllipsis = true;
			checkBox_nullableDatePickerPlati_do.Padding = new Padding(0, 0, 0, 0);
			checkBox_nullableDatePickerPlati_do.Margin = new Padding(0, 0, 0, 0);
			nullableDatePickerPlati_do.Name = "nullableDatePickerPlati_do";
			nullableDatePickerPlati_do.Location = new Point(156, 110);
			nullableDatePickerPlati_do.Size = new Size(300, 21);
			nullableDatePickerPlati_do.Padding = new Padding(0, 0, 0, 0);
			nullableDatePickerPlati_do.Margin = new Padding(0, 0, 0, 0);
			labelPlati_doError.Name = "labelPlati_doError";
			labelPlati_doError.Location = new Point(457, 110);
			labelPlati_doError.Size = new Size(150, 21);
			labelPlati_doError.AutoEllipsis = true;
			labelPlati_doError.ForeColor = System.Drawing.Color.Red;
			labelPlati_doError.Padding = new Padding(0, 0, 0, 0);
			labelPlati_doError.Margin = new Padding(0, 0, 0, 0);
			AutoScaleDimensions = new SizeF(6f, 13f);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			Padding = new Padding(5, 5, 5, 5);
			Margin = new Padding(0, 0, 0, 0);
			ClientSize = new Size(610, 136);
			Name = "userControlZ_varzavVetaType";
			Text = "userControlZ_varzavVetaType";
			ResumeLayout(false);
		}
		/// <summary>
		/// Each non-null control contributes its own ToString result, in field declaration order
		/// with components first.
		/// </summary>
		public override string ToString() {
			// Null controls produce "" and are filtered out of the joined list.
			return obvaRel.Util.LinqUtil.Join(new string[] { components + "", label_textBoxKlic + "", textBoxKlic + "", labelKlicError + "", checkBox_textBoxN32 + "", textBoxN32 + "", labelN32Error + "", checkBox_textBoxN55 + "", textBoxN55 + "", labelN55Error + "", checkBox_textBoxPoradi + "", textBoxPoradi + "", labelPoradiError + "", checkBox_nullableDatePickerPlati_od + "", nullableDatePickerPlati_od + "", labelPlati_odError + "", checkBox_nullableDatePickerPlati_do + "", nullableDatePickerPlati_do + "", labelPlati_doError + "" }.Where(o => o != ""), ", ");
		}
	}
}
