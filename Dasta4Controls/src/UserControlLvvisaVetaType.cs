/*
 * Edits one lvvisaVetaType record in a WinForms panel: a required text key, three optional text
 * fields and two optional dates, each with a red error label beside it. Each optional field has a
 * checkbox that decides whether the value exists (null when unticked). The constructor only builds
 * and places the controls. BindExact must then run once per model: it copies model values into the
 * controls, attaches handlers that write edits back and revalidate, and subscribes to the model's
 * PropertyChanged so outside changes refresh the controls. Empty text is stored as null.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;

namespace Dasta4
{
	/// <summary>
	/// Component <code>UserControlLvvisaVetaType</code> for viewing and editing <code>lvvisaVetaType</code> instances.
	/// </summary>
	public class UserControlLvvisaVetaType : UserControlBaseWithCtx<Ctx>
	{
		public System.ComponentModel.IContainer components;

		/// <summary>
		/// Field <code>label_textBoxKlic</code> of <code>UserControlLvvisaVetaType</code>.
		/// </summary>
		public System.Windows.Forms.Label label_textBoxKlic;

		/// <summary>
		/// Field <code>textBoxKlic</code> of <code>UserControlLvvisaVetaType</code>.
		/// </summary>
		public System.Windows.Forms.TextBox textBoxKlic;

		/// <summary>
		/// Field <code>labelKlicError</code> of <code>UserControlLvvisaVetaType</code>.
		/// </summary>
		public System.Windows.Forms.Label labelKlicError;

		/// <summary>
		/// Field <code>checkBox_textBoxN32</code> of <code>UserControlLvvisaVetaType</code>.
		/// </summary>
		public System.Windows.Forms.CheckBox checkBox_textBoxN32;
		/// <summary>
		/// Field <code>textBoxN32</code> of <code>UserControlLvvisaVetaType</code>.
		/// </summary>
		public System.Windows.Forms.TextBox textBoxN32;

		/// <summary>
		/// Field <code>labelN32Error</code> of <code>UserControlLvvisaVetaType</code>.
		/// </summary>
		public System.Windows.Forms.Label labelN32Error;

		/// <summary>
		/// Field <code>checkBox_textBoxN55</code> of <code>UserControlLvvisaVetaType</code>.
		/// </summary>
		public System.Windows.Forms.CheckBox checkBox_textBoxN55;
		/// <summary>
		/// Field <code>textBoxN55</code> of <code>UserControlLvvisaVetaType</code>.
		/// </summary>
		public System.Windows.Forms.TextBox textBoxN55;

		/// <summary>
		/// Field <code>labelN55Error</code> of <code>UserControlLvvisaVetaType</code>.
		/// </summary>
		public System.Windows.Forms.Label labelN55Error;

		/// <summary>
		/// Field <code>checkBox_textBoxPoradi</code> of <code>UserControlLvvisaVetaType</code>.
		/// </summary>
		public System.Windows.Forms.CheckBox checkBox_textBoxPoradi;
		/// <summary>
		/// Field <code>textBoxPoradi</code> of <code>UserControlLvvisaVetaType</code>.
		/// </summary>
		public System.Windows.Forms.TextBox textBoxPoradi;

		/// <summary>
		/// Field <code>labelPoradiError</code> of <code>UserControlLvvisaVetaType</code>.
		/// </summary>
		public System.Windows.Forms.Label labelPoradiError;

		/// <summary>
		/// Field <code>checkBox_nullableDatePickerPlati_od</code> of <code>UserControlLvvisaVetaType</code>.
		/// </summary>
		public System.Windows.Forms.CheckBox checkBox_nullableDatePickerPlati_od;
		/// <summary>
		/// Field <code>nullableDatePickerPlati_od</code> of <code>UserControlLvvisaVetaType</code>.
		/// </summary>
		public NullableDatePicker nullableDatePickerPlati_od;

		/// <summary>
		/// Field <code>labelPlati_odError</code> of <code>UserControlLvvisaVetaType</code>.
		/// </summary>
		public System.Windows.Forms.Label labelPlati_odError;

		/// <summary>
		/// Field <code>checkBox_nullableDatePickerPlati_do</code> of <code>UserControlLvvisaVetaType</code>.
		/// </summary>
		public System.Windows.Forms.CheckBox checkBox_nullableDatePickerPlati_do;
		/// <summary>
		/// Field <code>nullableDatePickerPlati_do</code> of <code>UserControlLvvisaVetaType</code>.
		/// </summary>
		public NullableDatePicker nullableDatePickerPlati_do;

		/// <summary>
		/// Field <code>labelPlati_doError</code> of <code>UserControlLvvisaVetaType</code>.
		/// </summary>
		public System.Windows.Forms.Label labelPlati_doError;

		/// <summary>
		/// Field <code>model</code> of <code>UserControlLvvisaVetaType</code>.
		/// </summary>
		private lvvisaVetaType model;
		/// <summary>
		/// Model for <code>UserControlLvvisaVetaType</code>.
		/// </summary>
		public lvvisaVetaType Model { get { return model; } set { model = value; } }

		/// <summary>
		/// The validatable object shown by <code>UserControlLvvisaVetaType</code>.
		/// </summary>
		public override IValidatable Validatable { get { return Model; } }

		/// <summary>
		/// Field <code>profile</code> of <code>UserControlLvvisaVetaType</code>.
		/// </summary>
		private ValidationProfile profile;
		/// <summary>
		/// Field <code>profile</code> of <code>UserControlLvvisaVetaType</code>.
		/// </summary>
		public override ValidationProfile Profile { get { return profile; } set { profile = value; } }

		private static Func<string, bool> MobilStringRegexPredicate;

		/// <summary>
		/// Constructs <code>UserControlLvvisaVetaType</code>.
		/// </summary>
		public UserControlLvvisaVetaType()
		{
			// Builds the controls only; no model is attached until Bind or BindExact runs.
			InitializeComponent();
		}

		/// <summary>
		/// Binds the <code>Model</code> to <code>UserControlLvvisaVetaType</code>.
		/// </summary>
		/// <param name="model">the model to bind to</param>
		public override void Bind(IValidatable model)
		{
			// A non-null argument of another type throws InvalidCastException here; null passes
			// the cast.
			BindExact((lvvisaVetaType) model);
		}

		/// <summary>
		/// Binds the <code>Model</code> to <code>UserControlLvvisaVetaType</code>.
		/// </summary>
		/// <param name="model">the model to bind to</param>
		public void BindExact(lvvisaVetaType model)
		{
			// Binding the same instance again returns early, so that instance never gets a second
			// set of event handlers.
			if (Model == model) return;
			Model = model;
			// Binding textBoxKlic
			SetValidationResult(Model.ValidateKlic, labelKlicError);
			// The text is assigned before the handlers are attached, so loading the initial value
			// does not write it back to the model.
			textBoxKlic.Text = Model.klic;
			textBoxKlic.TextChanged += (o, e) => TextBoxKlicChanged();
			// Both TextChanged and KeyUp call the handler, so one keystroke can run the write-back
			// and validation twice.
			textBoxKlic.KeyUp += (o, e) => TextBoxKlicChanged();
			// Binding textBoxN32
			SetValidationResult(Model.ValidateN32, labelN32Error);
			textBoxN32.Text = Model.n32;
			// Presence is derived from null: a non-null n32, even an empty string, ticks the box
			// and enables editing. CheckedChanged is not attached yet, so this does not run the
			// toggle logic.
			checkBox_textBoxN32.Checked = textBoxN32.Enabled = Model.n32 != null;
			textBoxN32.TextChanged += (o, e) => TextBoxN32Changed();
			textBoxN32.KeyUp += (o, e) => TextBoxN32Changed();
			// Ticking copies whatever text is in the box into the model, so a value typed earlier
			// comes back. Unticking sets the model to null but leaves the text visible in the
			// disabled box.
			checkBox_textBoxN32.CheckedChanged += (e, o) =>
			{
				labelN32Error.Visible = textBoxN32.Enabled = checkBox_textBoxN32.Checked;
				if (checkBox_textBoxN32.Checked)
				{
					// With an empty box this stores "" rather than null, unlike the text handler,
					// which maps "" to null.
					Model.n32 = textBoxN32.Text;
					textBoxN32.Select();
				}
				else Model.n32 = null;
			};
			// Reapplies the same presence state now that the toggle handler is attached.
			textBoxN32.Enabled = checkBox_textBoxN32.Checked = Model.n32 != null;
			// Binding textBoxN55
			SetValidationResult(Model.ValidateN55, labelN55Error);
			textBoxN55.Text = Model.n55;
			// n55 and poradi follow the same checkbox, enable and null pattern as n32.
			checkBox_textBoxN55.Checked = textBoxN55.Enabled = Model.n55 != null;
			textBoxN55.TextChanged += (o, e) => TextBoxN55Changed();
			textBoxN55.KeyUp += (o, e) => TextBoxN55Changed();
			checkBox_textBoxN55.CheckedChanged += (e, o) =>
			{
				labelN55Error.Visible = textBoxN55.Enabled = checkBox_textBoxN55.Checked;
				if (checkBox_textBoxN55.Checked)
				{
					Model.n55 = textBoxN55.Text;
					textBoxN55.Select();
				}
				else Model.n55 = null;
			};
			textBoxN55.Enabled = checkBox_textBoxN55.Checked = Model.n55 != null;
			// Binding textBoxPoradi
			SetValidationResult(Model.ValidatePoradi, labelPoradiError);
			textBoxPoradi.Text = Model.poradi;
			checkBox_textBoxPoradi.Checked = textBoxPoradi.Enabled = Model.poradi != null;
			textBoxPoradi.TextChanged += (o, e) => TextBoxPoradiChanged();
			textBoxPoradi.KeyUp += (o, e) => TextBoxPoradiChanged();
			checkBox_textBoxPoradi.CheckedChanged += (e, o) =>
			{
				labelPoradiError.Visible = textBoxPoradi.Enabled = checkBox_textBoxPoradi.Checked;
				if (checkBox_textBoxPoradi.Checked)
				{
					Model.poradi = textBoxPoradi.Text;
					textBoxPoradi.Select();
				}
				else Model.poradi = null;
			};
			textBoxPoradi.Enabled = checkBox_textBoxPoradi.Checked = Model.poradi != null;
			// Binding nullableDatePickerPlati_od
			SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
			// The picker is only set when a date exists; otherwise it keeps its own value while
			// hidden. Date rows hide the picker instead of disabling it.
			if (Model.plati_od != null) nullableDatePickerPlati_od.Value = Model.plati_od.Value;
			checkBox_nullableDatePickerPlati_od.Checked = nullableDatePickerPlati_od.Visible = Model.plati_od != null;
			nullableDatePickerPlati_od.ValueChanged += (o, e) => NullableDatePickerPlati_odChanged();
			checkBox_nullableDatePickerPlati_od.CheckedChanged += (e, o) =>
			{
				labelPlati_odError.Visible = nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked;
				if (checkBox_nullableDatePickerPlati_od.Checked)
				{
					// Ticking stores the picker's current value, which may be a default the user
					// never chose.
					Model.plati_od = nullableDatePickerPlati_od.Value;
					nullableDatePickerPlati_od.Select();
				}
				else Model.plati_od = null;
			};
			nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked = Model.plati_od != null;
			// Binding nullableDatePickerPlati_do
			SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
			if (Model.plati_do != null) nullableDatePickerPlati_do.Value = Model.plati_do.Value;
			checkBox_nullableDatePickerPlati_do.Checked = nullableDatePickerPlati_do.Visible = Model.plati_do != null;
			nullableDatePickerPlati_do.ValueChanged += (o, e) => NullableDatePickerPlati_doChanged();
			checkBox_nullableDatePickerPlati_do.CheckedChanged += (e, o) =>
			{
				labelPlati_doError.Visible = nullableDatePickerPlati_do.Visible = checkBox_nullableDatePickerPlati_do.Checked;
				if (checkBox_nullableDatePickerPlati_do.Checked)
				{
					Model.plati_do = nullableDatePickerPlati_do.Value;
					nullableDatePickerPlati_do.Select();
				}
				else Model.plati_do = null;
			};
			nullableDatePickerPlati_do.Visible = checkBox_nullableDatePickerPlati_do.Checked = Model.plati_do != null;
			((INotifyPropertyChanged) model).PropertyChanged += OnModelPropertyChanged;
			// Layout runs after visibility is set per field, then the base class's OnBound hook is
			// called.
			VerticalFlowLayout.DoLayout(this);
			OnBound();
		}

		public void TextBoxKlicChanged()
		{
			// klic has no checkbox. Clearing the box stores null, and the validation label reports
			// it.
			Model.klic = textBoxKlic.Text == "" ? null : textBoxKlic.Text;
			SetValidationResult(Model.ValidateKlic, labelKlicError);
		}

		public void TextBoxN32Changed()
		{
			Model.n32 = textBoxN32.Text == "" ? null : textBoxN32.Text;
			// Deleting the last character traces as follows: Text becomes "", so Model.n32 becomes
			// null and Checked becomes false. The CheckedChanged handler then disables the box,
			// hides the error label and sets n32 to null again. Typing into an enabled box ticks
			// it.
			checkBox_textBoxN32.Checked = Model.n32 != null;
			SetValidationResult(Model.ValidateN32, labelN32Error);
		}

		public void TextBoxN55Changed()
		{
			Model.n55 = textBoxN55.Text == "" ? null : textBoxN55.Text;
			checkBox_textBoxN55.Checked = Model.n55 != null;
			SetValidationResult(Model.ValidateN55, labelN55Error);
		}

		public void TextBoxPoradiChanged()
		{
			Model.poradi = textBoxPoradi.Text == "" ? null : textBoxPoradi.Text;
			checkBox_textBoxPoradi.Checked = Model.poradi != null;
			SetValidationResult(Model.ValidatePoradi, labelPoradiError);
		}

		public void NullableDatePickerPlati_odChanged()
		{
			// A picker value of null unticks the box, whose handler then hides both the picker and
			// its error label.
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
		/// Refreshes the controls when a property of the <code>Model</code> changes.
		/// </summary>
		private void OnModelPropertyChanged(object o, PropertyChangedEventArgs e)
		{
			// The branches match property names as strings, so they must equal the names the model
			// raises. Writing a control's value here raises that control's change event, which
			// passes the value back through its write-back handler.
			if (e.PropertyName == "klic")
			{
				textBoxKlic.Text = Model.klic;
				SetValidationResult(Model.ValidateKlic, labelKlicError);
			}
			else if (e.PropertyName == "n32")
			{
				textBoxN32.Text = Model.n32;
				SetValidationResult(Model.ValidateN32, labelN32Error);
			}
			else if (e.PropertyName == "n55")
			{
				textBoxN55.Text = Model.n55;
				SetValidationResult(Model.ValidateN55, labelN55Error);
			}
			else if (e.PropertyName == "poradi")
			{
				textBoxPoradi.Text = Model.poradi;
				SetValidationResult(Model.ValidatePoradi, labelPoradiError);
			}
			else if (e.PropertyName == "plati_od")
			{
				// Unlike binding, the nullable value is assigned directly, so null is passed to
				// the picker.
				nullableDatePickerPlati_od.Value = Model.plati_od;
				SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
			}
			else if (e.PropertyName == "plati_do")
			{
				nullableDatePickerPlati_do.Value = Model.plati_do;
				SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
			}
		}

		/// <summary>
		/// Places the controls in rows 21 pixels apart, starting at y=5. Each row has a 150-wide
		/// label or checkbox at x=5, a 300-wide editor at x=156 and a 150-wide error label at
		/// x=457. Six rows end at 110+21=131, and with the 5-pixel padding the client height is
		/// 136. The width is 457+150 plus the padding, giving 610. SuspendLayout and
		/// ResumeLayout(false) group these changes without forcing a layout pass.
		/// </summary>
		public void InitializeComponent()
		{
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
			//
			// Controls
			//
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
			//
			// label_textBoxKlic
			//
			label_textBoxKlic.Name = "label_textBoxKlic";
			label_textBoxKlic.Location = new System.Drawing.Point(5, 5);
			label_textBoxKlic.Size = new System.Drawing.Size(150, 21);
			label_textBoxKlic.Text = "klic";
			label_textBoxKlic.AutoEllipsis = true;
			label_textBoxKlic.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			label_textBoxKlic.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			//
			// textBoxKlic
			//
			textBoxKlic.Name = "textBoxKlic";
			textBoxKlic.Location = new System.Drawing.Point(156, 5);
			textBoxKlic.Size = new System.Drawing.Size(300, 21);
			textBoxKlic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			textBoxKlic.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			textBoxKlic.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			//
			// labelKlicError
			//
			labelKlicError.Name = "labelKlicError";
			labelKlicError.Location = new System.Drawing.Point(457, 5);
			labelKlicError.Size = new System.Drawing.Size(150, 21);
			labelKlicError.AutoEllipsis = true;
			labelKlicError.ForeColor = System.Drawing.Color.Red;
			labelKlicError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			labelKlicError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			//
			// checkBox_textBoxN32
			//
			checkBox_textBoxN32.Name = "checkBox_textBoxN32";
			checkBox_textBoxN32.Location = new System.Drawing.Point(5, 26);
			checkBox_textBoxN32.Size = new System.Drawing.Size(150, 21);
			checkBox_textBoxN32.Text = "n32";
			checkBox_textBoxN32.AutoEllipsis = true;
			checkBox_textBoxN32.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			checkBox_textBoxN32.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			//
			// textBoxN32
			//
			textBoxN32.Name = "textBoxN32";
			textBoxN32.Location = new System.Drawing.Point(156, 26);
			textBoxN32.Size = new System.Drawing.Size(300, 21);
			textBoxN32.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			textBoxN32.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			textBoxN32.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			//
			// labelN32Error
			//
			labelN32Error.Name = "labelN32Error";
			labelN32Error.Location = new System.Drawing.Point(457, 26);
			labelN32Error.Size = new System.Drawing.Size(150, 21);
			labelN32Error.AutoEllipsis = true;
			labelN32Error.ForeColor = System.Drawing.Color.Red;
			labelN32Error.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			labelN32Error.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			//
			// checkBox_textBoxN55
			//
			checkBox_textBoxN55.Name = "checkBox_textBoxN55";
			checkBox_textBoxN55.Location = new System.Drawing.Point(5, 47);
			checkBox_textBoxN55.Size = new System.Drawing.Size(150, 21);
			checkBox_textBoxN55.Text = "n55";
			checkBox_textBoxN55.AutoEllipsis = true;
			checkBox_textBoxN55.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			checkBox_textBoxN55.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			//
			// textBoxN55
			//
			textBoxN55.Name = "textBoxN55";
			textBoxN55.Location = new System.Drawing.Point(156, 47);
			textBoxN55.Size = new System.Drawing.Size(300, 21);
			textBoxN55.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			textBoxN55.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			textBoxN55.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			//
			// labelN55Error
			//
			labelN55Error.Name = "labelN55Error";
			labelN55Error.Location = new System.Drawing.Point(457, 47);
			labelN55Error.Size = new System.Drawing.Size(150, 21);
			labelN55Error.AutoEllipsis = true;
			labelN55Error.ForeColor = System.Drawing.Color.Red;
			labelN55Error.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			labelN55Error.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			//
			// checkBox_textBoxPoradi
			//
			checkBox_textBoxPoradi.Name = "checkBox_textBoxPoradi";
			checkBox_textBoxPoradi.Location = new System.Drawing.Point(5, 68);
			checkBox_textBoxPoradi.Size = new System.Drawing.Size(150, 21);
			checkBox_textBoxPoradi.Text = "poradi";
			checkBox_textBoxPoradi.AutoEllipsis = true;
			checkBox_textBoxPoradi.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			checkBox_textBoxPoradi.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			//
			// textBoxPoradi
			//
			textBoxPoradi.Name = "textBoxPoradi";
			textBoxPoradi.Location = new System.Drawing.Point(156, 68);
			textBoxPoradi.Size = new System.Drawing.Size(300, 21);
			textBoxPoradi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			textBoxPoradi.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			textBoxPoradi.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			//
			// labelPoradiError
			//
			labelPoradiError.Name = "labelPoradiError";
			labelPoradiError.Location = new System.Drawing.Point(457, 68);
			labelPoradiError.Size = new System.Drawing.Size(150, 21);
			labelPoradiError.AutoEllipsis = true;
			labelPoradiError.ForeColor = System.Drawing.Color.Red;
			labelPoradiError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			labelPoradiError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			//
			// checkBox_nullableDatePickerPlati_od
			//
			checkBox_nullableDatePickerPlati_od.Name = "checkBox_nullableDatePickerPlati_od";
			checkBox_nullableDatePickerPlati_od.Location = new System.Drawing.Point(5, 89);
			checkBox_nullableDatePickerPlati_od.Size = new System.Drawing.Size(150, 21);
			checkBox_nullableDatePickerPlati_od.Text = "plati_od";
			checkBox_nullableDatePickerPlati_od.AutoEllipsis = true;
			checkBox_nullableDatePickerPlati_od.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			checkBox_nullableDatePickerPlati_od.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			//
			// nullableDatePickerPlati_od
			//
			nullableDatePickerPlati_od.Name = "nullableDatePickerPlati_od";
			nullableDatePickerPlati_od.Location = new System.Drawing.Point(156, 89);
			nullableDatePickerPlati_od.Size = new System.Drawing.Size(300, 21);
			nullableDatePickerPlati_od.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			nullableDatePickerPlati_od.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			//
			// labelPlati_odError
			//
			labelPlati_odError.Name = "labelPlati_odError";
			labelPlati_odError.Location = new System.Drawing.Point(457, 89);
			labelPlati_odError.Size = new System.Drawing.Size(150, 21);
			labelPlati_odError.AutoEllipsis = true;
			labelPlati_odError.ForeColor = System.Drawing.Color.Red;
			labelPlati_odError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			labelPlati_odError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			//
			// checkBox_nullableDatePickerPlati_do
			//
			checkBox_nullableDatePickerPlati_do.Name = "checkBox_nullableDatePickerPlati_do";
			checkBox_nullableDatePickerPlati_do.Location = new System.Drawing.Point(5, 110);
			checkBox_nullableDatePickerPlati_do.Size = new System.Drawing.Size(150, 21);
			checkBox_nullableDatePickerPlati_do.Text = "plati_do";
			checkBox_nullableDatePickerPlati_do.AutoEllipsis = true;
			checkBox_nullableDatePickerPlati_do.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			checkBox_nullableDatePickerPlati_do.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			//
			// nullableDatePickerPlati_do
			//
			nullableDatePickerPlati_do.Name = "nullableDatePickerPlati_do";
			nullableDatePickerPlati_do.Location = new System.Drawing.Point(156, 110);
			nullableDatePickerPlati_do.Size = new System.Drawing.Size(300, 21);
			nullableDatePickerPlati_do.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			nullableDatePickerPlati_do.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			//
			// labelPlati_doError
			//
			labelPlati_doError.Name = "labelPlati_doError";
			labelPlati_doError.Location = new System.Drawing.Point(457, 110);
			labelPlati_doError.Size = new System.Drawing.Size(150, 21);
			labelPlati_doError.AutoEllipsis = true;
			labelPlati_doError.ForeColor = System.Drawing.Color.Red;
			labelPlati_doError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			labelPlati_doError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			//
			// userControlLvvisaVetaType
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
			this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.ClientSize = new System.Drawing.Size(610, 136);
			this.Name = "userControlLvvisaVetaType";
			this.Text = "userControlLvvisaVetaType";
			ResumeLayout(false);
		}

		public override string ToString()
		{
			// Lists every control's own string form. A null field such as an unassigned components
			// becomes "" through string concatenation and is filtered out before the rest are
			// joined with ", ".
			return
				new string[]
				{
					components + "",
					label_textBoxKlic + "",
					textBoxKlic + "",
					labelKlicError + "",
					checkBox_textBoxN32 + "",
					textBoxN32 + "",
					labelN32Error + "",
					checkBox_textBoxN55 + "",
					textBoxN55 + "",
					labelN55Error + "",
					checkBox_textBoxPoradi + "",
					textBoxPoradi + "",
					labelPoradiError + "",
					checkBox_nullableDatePickerPlati_od + "",
					nullableDatePickerPlati_od + "",
					labelPlati_odError + "",
					checkBox_nullableDatePickerPlati_do + "",
					nullableDatePickerPlati_do + "",
					labelPlati_doError + "",
				}
				.Where(o => o != "")
				.Join(", ");
		}
	}

}
