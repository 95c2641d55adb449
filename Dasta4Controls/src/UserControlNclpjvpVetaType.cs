/*
 * Edits one Model row in a WinForms panel that gives each field a caption, an input and a red
 * error label. The constructor builds the controls. BindExact then copies the model's values in,
 * sets each optional field's checkbox before its handler is attached, and wires TextChanged,
 * KeyUp, ValueChanged and CheckedChanged. User edits flow from a control into Model and then
 * through SetValidationResult into that field's error label, while the model's PropertyChanged
 * carries outside changes back into the controls. The per-field Changed methods and the
 * CheckedChanged lambdas trigger each other through the checkbox, so changing one can set off the
 * other.
 */
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Model = Dasta4.Nclp.nclpjvpVetaType;

namespace Dasta4
{
	/// <summary>
	/// Editor for one Model row: klic is always shown, while n32, n55, poradi, plati_od and
	/// plati_do are each switched on by their own checkbox. Every edit is written straight into
	/// Model and then revalidated.
	/// </summary>
	public class UserControlNclpjvpVetaType :
		UserControlBaseWithCtx<Ctx>
	{
		public IContainer components;
		public Label label_textBoxKlic;
		public TextBox textBoxKlic;
		public Label labelKlicError;
		/// <summary>
		/// For each optional field the checkbox is both its caption and its on/off switch. Only
		/// klic has a plain Label.
		/// </summary>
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
		/// Null until BindExact assigns it. The handlers are attached only after it is set.
		/// </summary>
		private Model _model;
		private ValidationProfile _profile;

		public Model Model
		{
			get => _model;
			set => _model = value;
		}

		/// <summary>
		/// Returns the bound model as the thing to validate, so it is null before the first bind.
		/// </summary>
		public override IValidatable Validatable
		{
			get
			{
				return Model;
			}
		}

		public override ValidationProfile Profile
		{
			get => _profile;
			set => _profile = value;
		}

		/// <summary>
		/// The controls exist from construction but stay empty until BindExact fills them.
		/// </summary>
		public UserControlNclpjvpVetaType() =>
			InitializeComponent();

		/// <summary>
		/// The cast throws InvalidCastException for any other IValidatable type. Bind(null) before
		/// any model is bound returns at once, because Model is already null.
		/// </summary>
		public override void Bind(IValidatable model) =>
			BindExact((Model)model);

		public void BindExact(Model model)
		{
			// Binding the same model again returns at once, so its handlers are not attached a
			// second time.
			if (Model == model) return;
			// Model is set first because each SetValidationResult call and handler below reads
			// Model rather than the parameter.
			Model = model;
			SetValidationResult(Model.ValidateKlic, labelKlicError);
			textBoxKlic.Text = Model.klic;
			// A single keystroke can raise both TextChanged and KeyUp, so the handler may run
			// twice for one edit. It has to stay safe to repeat.
			textBoxKlic.TextChanged += (o, e) => TextBoxKlicChanged();
			textBoxKlic.KeyUp += (o, e) => TextBoxKlicChanged();


			SetValidationResult(Model.ValidateN32, labelN32Error);
			// Text is set before the TextChanged handlers are attached, so this fills the box
			// without writing back. A null n32 shows as an empty box.
			textBoxN32.Text = Model.n32;
			// This runs before the CheckedChanged handler is attached, so setting the initial
			// state here does not write back into Model.
			checkBox_textBoxN32.Checked = textBoxN32.Enabled = Model.n32 != null;
			textBoxN32.TextChanged += (o, e) => TextBoxN32Changed();
			textBoxN32.KeyUp += (o, e) => TextBoxN32Changed();
			checkBox_textBoxN32.CheckedChanged += (e, o) =>
			{
				{ labelN32Error.Visible = textBoxN32.Enabled = checkBox_textBoxN32.Checked; }
				if (checkBox_textBoxN32.Checked)
				{
					// The text is copied as it stands, so an empty box gives an empty string here
					// rather than the null that TextBoxN32Changed would produce.
					Model.n32 = textBoxN32.Text;
					// Focus moves into the box that was just enabled, so the user can type the
					// value at once.
					textBoxN32.Select();
				}
				else Model.n32 = null;
			}
;
			// The checkbox already holds this value, so CheckedChanged does not fire and Model is
			// left as it is.
			checkBox_textBoxN32.Checked = textBoxN32.Enabled = Model.n32 != null;


			SetValidationResult(Model.ValidateN55, labelN55Error);
			textBoxN55.Text = Model.n55;
			checkBox_textBoxN55.Checked = textBoxN55.Enabled = Model.n55 != null;
			textBoxN55.TextChanged += (o, e) => TextBoxN55Changed();
			textBoxN55.KeyUp += (o, e) => TextBoxN55Changed();
			checkBox_textBoxN55.CheckedChanged += (e, o) =>
			{
				{ labelN55Error.Visible = textBoxN55.Enabled = checkBox_textBoxN55.Checked; }
				if (checkBox_textBoxN55.Checked)
				{
					Model.n55 = textBoxN55.Text;
					textBoxN55.Select();
				}
				else Model.n55 = null;
			}
;
			checkBox_textBoxN55.Checked = textBoxN55.Enabled = Model.n55 != null;


			SetValidationResult(Model.ValidatePoradi, labelPoradiError);
			textBoxPoradi.Text = Model.poradi;
			// If poradi is "4", the box shows 4, is enabled and its checkbox is ticked. If poradi
			// is null, the box is empty and disabled, and only ticking the checkbox lets the user
			// type.
			checkBox_textBoxPoradi.Checked = textBoxPoradi.Enabled = Model.poradi != null;
			textBoxPoradi.TextChanged += (o, e) => TextBoxPoradiChanged();
			textBoxPoradi.KeyUp += (o, e) => TextBoxPoradiChanged();
			checkBox_textBoxPoradi.CheckedChanged += (e, o) =>
			{
				{ labelPoradiError.Visible = textBoxPoradi.Enabled = checkBox_textBoxPoradi.Checked; }
				if (checkBox_textBoxPoradi.Checked)
				{
					Model.poradi = textBoxPoradi.Text;
					textBoxPoradi.Select();
				}
				else Model.poradi = null;
			}
;
			checkBox_textBoxPoradi.Checked = textBoxPoradi.Enabled = Model.poradi != null;


			SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
			// The picker is only set when a date exists. An unchecked picker keeps whatever value
			// it already had, and ticking the box later copies that value into Model.
			if (Model.plati_od.HasValue) nullableDatePickerPlati_od.Value = Model.plati_od.Value;
			// Unlike the text fields, an unset date hides its picker instead of disabling it. The
			// chained assignment sets Visible first, then sets Checked to the same value.
			checkBox_nullableDatePickerPlati_od.Checked = nullableDatePickerPlati_od.Visible = Model.plati_od.HasValue;
			nullableDatePickerPlati_od.ValueChanged += (o, e) => NullableDatePickerPlati_odChanged();
			checkBox_nullableDatePickerPlati_od.CheckedChanged += (e, o) =>
			{
				{ labelPlati_odError.Visible = nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked; }
				if (checkBox_nullableDatePickerPlati_od.Checked)
				{
					Model.plati_od = nullableDatePickerPlati_od.Value;
					nullableDatePickerPlati_od.Select();
				}
				else Model.plati_od = null;
			}
;
			checkBox_nullableDatePickerPlati_od.Checked = nullableDatePickerPlati_od.Visible = Model.plati_od.HasValue;


			SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
			if (Model.plati_do.HasValue) nullableDatePickerPlati_do.Value = Model.plati_do.Value;
			checkBox_nullableDatePickerPlati_do.Checked = nullableDatePickerPlati_do.Visible = Model.plati_do.HasValue;
			nullableDatePickerPlati_do.ValueChanged += (o, e) => NullableDatePickerPlati_doChanged();
			checkBox_nullableDatePickerPlati_do.CheckedChanged += (e, o) =>
			{
				{ labelPlati_doError.Visible = nullableDatePickerPlati_do.Visible = checkBox_nullableDatePickerPlati_do.Checked; }
				if (checkBox_nullableDatePickerPlati_do.Checked)
				{
					Model.plati_do = nullableDatePickerPlati_do.Value;
					nullableDatePickerPlati_do.Select();
				}
				else Model.plati_do = null;
			}
;
			checkBox_nullableDatePickerPlati_do.Checked = nullableDatePickerPlati_do.Visible = Model.plati_do.HasValue;


			// This handler keeps the controls in step when the model is changed from outside the
			// control. Setting Text here raises TextChanged, which writes the same value back into
			// Model.
			model.PropertyChanged += (o, e) =>
			{
				// Names are matched as exact strings, so a PropertyChanged with any other name, or
				// with a null name, changes no control.
				if (e.PropertyName == "klic")
				{
					textBoxKlic.Text = Model.klic;
					SetValidationResult(Model.ValidateKlic, labelKlicError);
				}
				else if (e.PropertyName == "n32")
				{
					// When the text differs, TextChanged runs TextBoxN32Changed. For example, n32
					// set to "x" from outside while the field is unticked stores "x" and ticks the
					// checkbox, and the lambda then enables the box and copies "x" again.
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
					// Assigning the nullable value may raise ValueChanged, which runs
					// NullableDatePickerPlati_odChanged and ticks or unticks the checkbox to
					// match.
					nullableDatePickerPlati_od.Value = Model.plati_od;
					SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
				}
				else if (e.PropertyName == "plati_do")
				{
					nullableDatePickerPlati_do.Value = Model.plati_do;
					SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
				}


			};
			// Layout runs after the visibility of every field has been decided, so hidden pickers
			// take no space.
			VerticalFlowLayout.DoLayout(this);
			// OnBound runs last, after values, handlers and layout are all in place.
			OnBound();
		}
		/// <summary>
		/// Runs on every TextChanged and KeyUp of the klic box, so it can run again with unchanged
		/// text. It only rewrites Model and revalidates.
		/// </summary>
		public void TextBoxKlicChanged()
		{
			// An empty box is stored as null, so clearing klic means the same as having no value.
			Model.klic = textBoxKlic.Text == "" ? null : textBoxKlic.Text;
			SetValidationResult(Model.ValidateKlic, labelKlicError);
		}


		public void TextBoxN32Changed()
		{
			// An empty box maps to null. For example, clearing "12" to "" stores null, while a
			// single space " " is kept as entered.
			Model.n32 = textBoxN32.Text == "" ? null : textBoxN32.Text;
			// Typing ticks the checkbox. Clearing the box unticks it, and the CheckedChanged
			// handler then disables the box and sets n32 to null. So emptying an optional field
			// switches it off.
			checkBox_textBoxN32.Checked = Model.n32 != null;
			SetValidationResult(Model.ValidateN32, labelN32Error);
		}


		public void TextBoxN55Changed()
		{
			// Follows the same rules as n32: "5" stores "5" and ticks the checkbox, while ""
			// stores null and unticks it.
			Model.n55 = textBoxN55.Text == "" ? null : textBoxN55.Text;
			checkBox_textBoxN55.Checked = Model.n55 != null;
			SetValidationResult(Model.ValidateN55, labelN55Error);
		}


		public void TextBoxPoradiChanged()
		{
			Model.poradi = textBoxPoradi.Text == "" ? null : textBoxPoradi.Text;
			// Setting Checked to the value it already has raises no CheckedChanged, so ordinary
			// typing in a ticked box does not rerun the copy in the lambda.
			checkBox_textBoxPoradi.Checked = Model.poradi != null;
			SetValidationResult(Model.ValidatePoradi, labelPoradiError);
		}


		public void NullableDatePickerPlati_odChanged()
		{
			// The picker value is taken as it is, including null.
			Model.plati_od = nullableDatePickerPlati_od.Value;
			// A picker cleared to null unticks its checkbox, which hides the picker and its error
			// label.
			checkBox_nullableDatePickerPlati_od.Checked = Model.plati_od.HasValue;
			SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
		}


		public void NullableDatePickerPlati_doChanged()
		{
			// Mirrors plati_od: a date ticks the checkbox, and null unticks it and hides the
			// picker.
			Model.plati_do = nullableDatePickerPlati_do.Value;
			checkBox_nullableDatePickerPlati_do.Checked = Model.plati_do.HasValue;
			SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
		}

		/// <summary>
		/// Places six rows 21 pixels apart starting at y 5, each with a caption or checkbox at x 5,
		/// an input at x 156 and a red error label at x 457. The last row spans 110 to 131, and the
		/// bottom padding of 5 gives the client height of 136. SuspendLayout and
		/// ResumeLayout(false) keep layout from running while controls are added, and BindExact
		/// later calls VerticalFlowLayout.DoLayout.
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
			nullableDatePickerPlati_od = new NullableDatePicker();
			labelPlati_odError = new System.Windows.Forms.Label();
			checkBox_nullableDatePickerPlati_do = new System.Windows.Forms.CheckBox();
			nullableDatePickerPlati_do = new NullableDatePicker();
			labelPlati_doError = new System.Windows.Forms.Label();
			this.SuspendLayout();
			this.Controls.Add(label_textBoxKlic);
			this.Controls.Add(textBoxKlic);
			this.Controls.Add(labelKlicError);
			this.Controls.Add(checkBox_textBoxN32);
			this.Controls.Add(textBoxN32);
			this.Controls.Add(labelN32Error);
			this.Controls.Add(checkBox_textBoxN55);
			this.Controls.Add(textBoxN55);
			this.Controls.Add(labelN55Error);
			this.Controls.Add(checkBox_textBoxPoradi);
			this.Controls.Add(textBoxPoradi);
			this.Controls.Add(labelPoradiError);
			this.Controls.Add(checkBox_nullableDatePickerPlati_od);
			this.Controls.Add(nullableDatePickerPlati_od);
			this.Controls.Add(labelPlati_odError);
			this.Controls.Add(checkBox_nullableDatePickerPlati_do);
			this.Controls.Add(nullableDatePickerPlati_do);
			this.Controls.Add(labelPlati_doError);
			label_textBoxKlic.Name = "label_textBoxKlic";
			label_textBoxKlic.Location = new System.Drawing.Point(5, 5);
			label_textBoxKlic.Size = new System.Drawing.Size(150, 21);
			label_textBoxKlic.Text = "klic";
			label_textBoxKlic.AutoEllipsis = true;
			label_textBoxKlic.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			label_textBoxKlic.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			textBoxKlic.Name = "textBoxKlic";
			textBoxKlic.Location = new System.Drawing.Point(156, 5);
			textBoxKlic.Size = new System.Drawing.Size(300, 21);
			textBoxKlic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			textBoxKlic.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			textBoxKlic.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			labelKlicError.Name = "labelKlicError";
			labelKlicError.Location = new System.Drawing.Point(457, 5);
			labelKlicError.Size = new System.Drawing.Size(150, 21);
			labelKlicError.AutoEllipsis = true;
			labelKlicError.ForeColor = System.Drawing.Color.Red;
			labelKlicError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			labelKlicError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			checkBox_textBoxN32.Name = "checkBox_textBoxN32";
			checkBox_textBoxN32.Location = new System.Drawing.Point(5, 26);
			checkBox_textBoxN32.Size = new System.Drawing.Size(150, 21);
			checkBox_textBoxN32.Text = "n32";
			checkBox_textBoxN32.AutoEllipsis = true;
			checkBox_textBoxN32.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			checkBox_textBoxN32.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			textBoxN32.Name = "textBoxN32";
			textBoxN32.Location = new System.Drawing.Point(156, 26);
			textBoxN32.Size = new System.Drawing.Size(300, 21);
			textBoxN32.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			textBoxN32.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			textBoxN32.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			labelN32Error.Name = "labelN32Error";
			labelN32Error.Location = new System.Drawing.Point(457, 26);
			labelN32Error.Size = new System.Drawing.Size(150, 21);
			labelN32Error.AutoEllipsis = true;
			labelN32Error.ForeColor = System.Drawing.Color.Red;
			labelN32Error.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			labelN32Error.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			checkBox_textBoxN55.Name = "checkBox_textBoxN55";
			checkBox_textBoxN55.Location = new System.Drawing.Point(5, 47);
			checkBox_textBoxN55.Size = new System.Drawing.Size(150, 21);
			checkBox_textBoxN55.Text = "n55";
			checkBox_textBoxN55.AutoEllipsis = true;
			checkBox_textBoxN55.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			checkBox_textBoxN55.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			textBoxN55.Name = "textBoxN55";
			textBoxN55.Location = new System.Drawing.Point(156, 47);
			textBoxN55.Size = new System.Drawing.Size(300, 21);
			textBoxN55.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			textBoxN55.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			textBoxN55.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			labelN55Error.Name = "labelN55Error";
			labelN55Error.Location = new System.Drawing.Point(457, 47);
			labelN55Error.Size = new System.Drawing.Size(150, 21);
			labelN55Error.AutoEllipsis = true;
			labelN55Error.ForeColor = System.Drawing.Color.Red;
			labelN55Error.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			labelN55Error.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			checkBox_textBoxPoradi.Name = "checkBox_textBoxPoradi";
			checkBox_textBoxPoradi.Location = new System.Drawing.Point(5, 68);
			checkBox_textBoxPoradi.Size = new System.Drawing.Size(150, 21);
			checkBox_textBoxPoradi.Text = "poradi";
			checkBox_textBoxPoradi.AutoEllipsis = true;
			checkBox_textBoxPoradi.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			checkBox_textBoxPoradi.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			textBoxPoradi.Name = "textBoxPoradi";
			textBoxPoradi.Location = new System.Drawing.Point(156, 68);
			textBoxPoradi.Size = new System.Drawing.Size(300, 21);
			textBoxPoradi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			textBoxPoradi.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			textBoxPoradi.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			labelPoradiError.Name = "labelPoradiError";
			labelPoradiError.Location = new System.Drawing.Point(457, 68);
			labelPoradiError.Size = new System.Drawing.Size(150, 21);
			labelPoradiError.AutoEllipsis = true;
			labelPoradiError.ForeColor = System.Drawing.Color.Red;
			labelPoradiError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			labelPoradiError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			checkBox_nullableDatePickerPlati_od.Name = "checkBox_nullableDatePickerPlati_od";
			checkBox_nullableDatePickerPlati_od.Location = new System.Drawing.Point(5, 89);
			checkBox_nullableDatePickerPlati_od.Size = new System.Drawing.Size(150, 21);
			checkBox_nullableDatePickerPlati_od.Text = "plati_od";
			checkBox_nullableDatePickerPlati_od.AutoEllipsis = true;
			checkBox_nullableDatePickerPlati_od.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			checkBox_nullableDatePickerPlati_od.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			nullableDatePickerPlati_od.Name = "nullableDatePickerPlati_od";
			nullableDatePickerPlati_od.Location = new System.Drawing.Point(156, 89);
			nullableDatePickerPlati_od.Size = new System.Drawing.Size(300, 21);
			nullableDatePickerPlati_od.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			nullableDatePickerPlati_od.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			labelPlati_odError.Name = "labelPlati_odError";
			labelPlati_odError.Location = new System.Drawing.Point(457, 89);
			labelPlati_odError.Size = new System.Drawing.Size(150, 21);
			labelPlati_odError.AutoEllipsis = true;
			labelPlati_odError.ForeColor = System.Drawing.Color.Red;
			labelPlati_odError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			labelPlati_odError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			checkBox_nullableDatePickerPlati_do.Name = "checkBox_nullableDatePickerPlati_do";
			checkBox_nullableDatePickerPlati_do.Location = new System.Drawing.Point(5, 110);
			checkBox_nullableDatePickerPlati_do.Size = new System.Drawing.Size(150, 21);
			checkBox_nullableDatePickerPlati_do.Text = "plati_do";
			checkBox_nullableDatePickerPlati_do.AutoEllipsis = true;
			checkBox_nullableDatePickerPlati_do.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			checkBox_nullableDatePickerPlati_do.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			nullableDatePickerPlati_do.Name = "nullableDatePickerPlati_do";
			nullableDatePickerPlati_do.Location = new System.Drawing.Point(156, 110);
			nullableDatePickerPlati_do.Size = new System.Drawing.Size(300, 21);
			nullableDatePickerPlati_do.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			nullableDatePickerPlati_do.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			labelPlati_doError.Name = "labelPlati_doError";
			labelPlati_doError.Location = new System.Drawing.Point(457, 110);
			labelPlati_doError.Size = new System.Drawing.Size(150, 21);
			labelPlati_doError.AutoEllipsis = true;
			labelPlati_doError.ForeColor = System.Drawing.Color.Red;
			labelPlati_doError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			labelPlati_doError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.AutoScaleDimensions = new System.Drawing.SizeF(6.0F, 13.0F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
			this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.ClientSize = new System.Drawing.Size(610, 136);
			this.Name = "userControlNclpjvpVetaType";
			this.Text = "userControlNclpjvpVetaType";
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Controls that are null turn into empty strings and are left out, so no blank entries
		/// appear between the separators.
		/// </summary>
		public override string ToString() =>
			LinqUtil.Join(new[] {
			"" + components,
			"" + label_textBoxKlic,
			"" + textBoxKlic,
			"" + labelKlicError,
			"" + checkBox_textBoxN32,
			"" + textBoxN32,
			"" + labelN32Error,
			"" + checkBox_textBoxN55,
			"" + textBoxN55,
			"" + labelN55Error,
			"" + checkBox_textBoxPoradi,
			"" + textBoxPoradi,
			"" + labelPoradiError,
			"" + checkBox_nullableDatePickerPlati_od,
			"" + nullableDatePickerPlati_od,
			"" + labelPlati_odError,
			"" + checkBox_nullableDatePickerPlati_do,
			"" + nullableDatePickerPlati_do,
			"" + labelPlati_doError }.Where(o => o != ""), ", ");
	}
}
