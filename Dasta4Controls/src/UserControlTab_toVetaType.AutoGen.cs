/*
 * A Windows Forms control that edits one tab_toVetaType model: a required klic text field,
 * optional n32, n55 and poradi text fields, and optional plati_od and plati_do dates. Each
 * optional field has a checkbox that turns it on or off. InitializeComponent builds the rows and
 * runs from the constructor. BindExact then fills the controls from the model and wires two-way
 * sync: control events write into the model and refresh the red error label, and the model's
 * PropertyChanged pushes values back into the controls. Layout and OnBound run last.
 */
using System.Linq;
using System.Windows.Forms;

namespace Dasta4
{
	public class UserControlTab_toVetaType : obvaRel.Controls.UserControlBaseWithCtx<Dasta4.Ctx>
	{
		/// <summary>
		/// The bound model. It stays null until Bind or BindExact assigns it, and Validatable hands
		/// this same object to the base class.
		/// </summary>
		public tab_toVetaType Model
		{
			get; set;
		}

		public override obvaRel.Xsd.IValidatable Validatable
		{
			get
			{
				return Model;
			}
		}

		public override obvaRel.Xsd.ValidationProfile Profile
		{
			get; set;
		}

		public UserControlTab_toVetaType()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Casts without checking, so a model of another type throws InvalidCastException.
		/// </summary>
		public override void Bind(obvaRel.Xsd.IValidatable model)
		{
			BindExact((tab_toVetaType)model);
		}

		public void BindExact(tab_toVetaType model)
		{
			// Rebinding the same instance returns before any handler is attached, so handlers are
			// not doubled. Because Model starts null, BindExact(null) also returns here.
			if (Model == model) return;
			Model = model;
			// Values are copied into each control before its TextChanged handler is attached, so
			// this first fill does not write back into the model.
			SetValidationResult(Model.ValidateKlic, labelKlicError);
			textBoxKlic.Text = Model.klic;
			textBoxKlic.TextChanged += (o, e) => TextBoxKlicChanged();
			textBoxKlic.KeyUp += (o, e) => TextBoxKlicChanged();
			SetValidationResult(Model.ValidateN32, labelN32Error);
			textBoxN32.Text = Model.n32;
			bool b;
			// The checkbox is checked, and the text box enabled, only when the model value is
			// non-null.
			checkBox_textBoxN32.Checked = textBoxN32.Enabled = b = Model.n32 != null;
			textBoxN32.TextChanged += (o, e) => TextBoxN32Changed();
			textBoxN32.KeyUp += (o, e) => TextBoxN32Changed();
			// Checking the box copies the current text as-is, so an empty box stores "" rather
			// than null. Unchecking clears the model value and hides the error label.
			checkBox_textBoxN32.CheckedChanged += (e, o) =>
			{
				labelN32Error.Visible = textBoxN32.Enabled = checkBox_textBoxN32.Checked;
				if (checkBox_textBoxN32.Checked)
				{
					Model.n32 = textBoxN32.Text;
					textBoxN32.Select();
				}
				else Model.n32 = null;
			};
			// Reasserts the same state after the handler is attached. Because the checked state is
			// unchanged, CheckedChanged does not fire.
			textBoxN32.Enabled = checkBox_textBoxN32.Checked = b = Model.n32 != null;
			SetValidationResult(Model.ValidateN55, labelN55Error);
			textBoxN55.Text = Model.n55;
			checkBox_textBoxN55.Checked = textBoxN55.Enabled = b = Model.n55 != null;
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
			textBoxN55.Enabled = checkBox_textBoxN55.Checked = b = Model.n55 != null;
			SetValidationResult(Model.ValidatePoradi, labelPoradiError);
			textBoxPoradi.Text = Model.poradi;
			checkBox_textBoxPoradi.Checked = textBoxPoradi.Enabled = b = Model.poradi != null;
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
			textBoxPoradi.Enabled = checkBox_textBoxPoradi.Checked = b = Model.poradi != null;
			SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
			// The picker is assigned only when a date exists; otherwise it keeps its own value and
			// is hidden rather than disabled.
			if (Model.plati_od.HasValue) nullableDatePickerPlati_od.Value = Model.plati_od.Value;
			nullableDatePickerPlati_od.Visible = b = Model.plati_od.HasValue;
			checkBox_nullableDatePickerPlati_od.Checked = b;
			nullableDatePickerPlati_od.ValueChanged += (o, e) => NullableDatePickerPlati_odChanged();
			checkBox_nullableDatePickerPlati_od.CheckedChanged += (e, o) =>
			{
				labelPlati_odError.Visible = nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked;
				if (checkBox_nullableDatePickerPlati_od.Checked)
				{
					Model.plati_od = nullableDatePickerPlati_od.Value;
					nullableDatePickerPlati_od.Select();
				}
				else Model.plati_od = null;
			};
			nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked = b = Model.plati_od.HasValue;
			SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
			if (Model.plati_do.HasValue) nullableDatePickerPlati_do.Value = Model.plati_do.Value;
			nullableDatePickerPlati_do.Visible = b = Model.plati_do.HasValue;
			checkBox_nullableDatePickerPlati_do.Checked = b;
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
			nullableDatePickerPlati_do.Visible = checkBox_nullableDatePickerPlati_do.Checked = b = Model.plati_do.HasValue;
			// Matches change notifications by property name; names not listed here are ignored.
			// Each branch refreshes one control and its validation label.
			Model.PropertyChanged += (o, e) =>
			{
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
					nullableDatePickerPlati_od.Value = Model.plati_od;
					SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
				}
				else if (e.PropertyName == "plati_do")
				{
					nullableDatePickerPlati_do.Value = Model.plati_do;
					SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
				}
			};
			// Runs the shared vertical layout over the filled controls, then lets the base class
			// react to the finished binding.
			obvaRel.Controls.VerticalFlowLayout.DoLayout(this);
			OnBound();
		}

		public void TextBoxKlicChanged()
		{
			// Empty text is stored as null. For example, clearing the box sets klic to null before
			// validation runs.
			Model.klic = textBoxKlic.Text == "" ? null : textBoxKlic.Text;
			SetValidationResult(Model.ValidateKlic, labelKlicError);
		}

		public void TextBoxN32Changed()
		{
			// Clearing the text sets n32 to null and unchecks the box. The CheckedChanged handler
			// then disables the text box and hides its error label.
			Model.n32 = textBoxN32.Text == "" ? null : textBoxN32.Text;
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
			// Copies the picker's nullable value. A null value unchecks the checkbox, which hides
			// the picker through its CheckedChanged handler.
			Model.plati_od = nullableDatePickerPlati_od.Value;
			checkBox_nullableDatePickerPlati_od.Checked = Model.plati_od.HasValue;
			SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
		}

		public void NullableDatePickerPlati_doChanged()
		{
			Model.plati_do = nullableDatePickerPlati_do.Value;
			checkBox_nullableDatePickerPlati_do.Checked = Model.plati_do.HasValue;
			SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
		}

		public System.ComponentModel.IContainer components;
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
		public obvaRel.Controls.NullableDatePicker nullableDatePickerPlati_od;
		public Label labelPlati_odError;
		public CheckBox checkBox_nullableDatePickerPlati_do;
		public obvaRel.Controls.NullableDatePicker nullableDatePickerPlati_do;
		public Label labelPlati_doError;
		/// <summary>
		/// Lays out fixed rows 21 px apart starting at y 5. Each row has three columns: a label or
		/// checkbox at x 5 (150 wide), the editor at x 156 (300 wide) and a red error label at x
		/// 457 (150 wide).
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
			// 
			// label_textBoxKlic
			// 
			this.label_textBoxKlic.Location = new System.Drawing.Point(5, 5);
			this.label_textBoxKlic.Name = "label_textBoxKlic";
			this.label_textBoxKlic.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_textBoxKlic.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_textBoxKlic.Size = new System.Drawing.Size(150, 21);
			this.label_textBoxKlic.Text = "klic";
			this.label_textBoxKlic.AutoEllipsis = true;
			// 
			// textBoxKlic
			// 
			this.textBoxKlic.Location = new System.Drawing.Point(156, 5);
			this.textBoxKlic.Name = "textBoxKlic";
			this.textBoxKlic.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxKlic.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxKlic.Size = new System.Drawing.Size(300, 21);
			this.textBoxKlic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			// 
			// labelKlicError
			// 
			this.labelKlicError.Location = new System.Drawing.Point(457, 5);
			this.labelKlicError.Name = "labelKlicError";
			this.labelKlicError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelKlicError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelKlicError.Size = new System.Drawing.Size(150, 21);
			this.labelKlicError.AutoEllipsis = true;
			this.labelKlicError.ForeColor = System.Drawing.Color.Red;
			// 
			// checkBox_textBoxN32
			// 
			this.checkBox_textBoxN32.Location = new System.Drawing.Point(5, 26);
			this.checkBox_textBoxN32.Name = "checkBox_textBoxN32";
			this.checkBox_textBoxN32.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxN32.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxN32.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxN32.Text = "n32";
			this.checkBox_textBoxN32.AutoEllipsis = true;
			// 
			// textBoxN32
			// 
			this.textBoxN32.Location = new System.Drawing.Point(156, 26);
			this.textBoxN32.Name = "textBoxN32";
			this.textBoxN32.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxN32.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxN32.Size = new System.Drawing.Size(300, 21);
			this.textBoxN32.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			// 
			// labelN32Error
			// 
			this.labelN32Error.Location = new System.Drawing.Point(457, 26);
			this.labelN32Error.Name = "labelN32Error";
			this.labelN32Error.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelN32Error.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelN32Error.Size = new System.Drawing.Size(150, 21);
			this.labelN32Error.AutoEllipsis = true;
			this.labelN32Error.ForeColor = System.Drawing.Color.Red;
			// 
			// checkBox_textBoxN55
			// 
			this.checkBox_textBoxN55.Location = new System.Drawing.Point(5, 47);
			this.checkBox_textBoxN55.Name = "checkBox_textBoxN55";
			this.checkBox_textBoxN55.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxN55.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxN55.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxN55.Text = "n55";
			this.checkBox_textBoxN55.AutoEllipsis = true;
			// 
			// textBoxN55
			// 
			this.textBoxN55.Location = new System.Drawing.Point(156, 47);
			this.textBoxN55.Name = "textBoxN55";
			this.textBoxN55.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxN55.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxN55.Size = new System.Drawing.Size(300, 21);
			this.textBoxN55.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			// 
			// labelN55Error
			// 
			this.labelN55Error.Location = new System.Drawing.Point(457, 47);
			this.labelN55Error.Name = "labelN55Error";
			this.labelN55Error.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelN55Error.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelN55Error.Size = new System.Drawing.Size(150, 21);
			this.labelN55Error.AutoEllipsis = true;
			this.labelN55Error.ForeColor = System.Drawing.Color.Red;
			// 
			// checkBox_textBoxPoradi
			// 
			this.checkBox_textBoxPoradi.Location = new System.Drawing.Point(5, 68);
			this.checkBox_textBoxPoradi.Name = "checkBox_textBoxPoradi";
			this.checkBox_textBoxPoradi.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxPoradi.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxPoradi.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxPoradi.Text = "poradi";
			this.checkBox_textBoxPoradi.AutoEllipsis = true;
			// 
			// textBoxPoradi
			// 
			this.textBoxPoradi.Location = new System.Drawing.Point(156, 68);
			this.textBoxPoradi.Name = "textBoxPoradi";
			this.textBoxPoradi.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxPoradi.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxPoradi.Size = new System.Drawing.Size(300, 21);
			this.textBoxPoradi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			// 
			// labelPoradiError
			// 
			this.labelPoradiError.Location = new System.Drawing.Point(457, 68);
			this.labelPoradiError.Name = "labelPoradiError";
			this.labelPoradiError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelPoradiError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelPoradiError.Size = new System.Drawing.Size(150, 21);
			this.labelPoradiError.AutoEllipsis = true;
			this.labelPoradiError.ForeColor = System.Drawing.Color.Red;
			// 
			// checkBox_nullableDatePickerPlati_od
			// 
			this.checkBox_nullableDatePickerPlati_od.Location = new System.Drawing.Point(5, 89);
			this.checkBox_nullableDatePickerPlati_od.Name = "checkBox_nullableDatePickerPlati_od";
			this.checkBox_nullableDatePickerPlati_od.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableDatePickerPlati_od.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableDatePickerPlati_od.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableDatePickerPlati_od.Text = "plati_od";
			this.checkBox_nullableDatePickerPlati_od.AutoEllipsis = true;
			// 
			// nullableDatePickerPlati_od
			// 
			this.nullableDatePickerPlati_od.Location = new System.Drawing.Point(156, 89);
			this.nullableDatePickerPlati_od.Name = "nullableDatePickerPlati_od";
			this.nullableDatePickerPlati_od.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableDatePickerPlati_od.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableDatePickerPlati_od.Size = new System.Drawing.Size(300, 21);
			// 
			// labelPlati_odError
			// 
			this.labelPlati_odError.Location = new System.Drawing.Point(457, 89);
			this.labelPlati_odError.Name = "labelPlati_odError";
			this.labelPlati_odError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelPlati_odError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelPlati_odError.Size = new System.Drawing.Size(150, 21);
			this.labelPlati_odError.AutoEllipsis = true;
			this.labelPlati_odError.ForeColor = System.Drawing.Color.Red;
			// 
			// checkBox_nullableDatePickerPlati_do
			// 
			this.checkBox_nullableDatePickerPlati_do.Location = new System.Drawing.Point(5, 110);
			this.checkBox_nullableDatePickerPlati_do.Name = "checkBox_nullableDatePickerPlati_do";
			this.checkBox_nullableDatePickerPlati_do.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableDatePickerPlati_do.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableDatePickerPlati_do.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableDatePickerPlati_do.Text = "plati_do";
			this.checkBox_nullableDatePickerPlati_do.AutoEllipsis = true;
			// 
			// nullableDatePickerPlati_do
			// 
			this.nullableDatePickerPlati_do.Location = new System.Drawing.Point(156, 110);
			this.nullableDatePickerPlati_do.Name = "nullableDatePickerPlati_do";
			this.nullableDatePickerPlati_do.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableDatePickerPlati_do.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableDatePickerPlati_do.Size = new System.Drawing.Size(300, 21);
			// 
			// labelPlati_doError
			// 
			this.labelPlati_doError.Location = new System.Drawing.Point(457, 110);
			this.labelPlati_doError.Name = "labelPlati_doError";
			this.labelPlati_doError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelPlati_doError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelPlati_doError.Size = new System.Drawing.Size(150, 21);
			this.labelPlati_doError.AutoEllipsis = true;
			this.labelPlati_doError.ForeColor = System.Drawing.Color.Red;
			// 
			// userControlTab_toVetaType
			// 
			this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
			this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(610, 136);
			this.Name = "userControlTab_toVetaType";
			this.Text = "userControlTab_toVetaType";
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

		/// <summary>
		/// Converts each control with string.Concat, so null entries become "". Empty strings are
		/// dropped and the rest are joined with ", ".
		/// </summary>
		public override string ToString()
		{
			return obvaRel.Util.LinqUtil.Join(new object[] {
				components,
				label_textBoxKlic,
				textBoxKlic,
				labelKlicError,
				checkBox_textBoxN32,
				textBoxN32,
				labelN32Error,
				checkBox_textBoxN55,
				textBoxN55,
				labelN55Error,
				checkBox_textBoxPoradi,
				textBoxPoradi,
				labelPoradiError,
				checkBox_nullableDatePickerPlati_od,
				nullableDatePickerPlati_od,
				labelPlati_odError,
				checkBox_nullableDatePickerPlati_do,
				nullableDatePickerPlati_do,
				labelPlati_doError}.Select(o => string.Concat(o)).Where(o => o != ""), ", "
			);
		}
	}
}
