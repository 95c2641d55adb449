/*
 * Edits one typ_anamVetaType record in a WinForms form, with one row of label or checkbox, editor
 * and red error label for klic, n32, n55, poradi, plati_od and plati_do. BindExact fills each
 * editor from the model and then attaches handlers, so the initial fill writes nothing back. After
 * binding, edits flow from the controls into the model and are re-validated, and the model's
 * PropertyChanged events push outside changes back into the controls. A checkbox marks whether an
 * optional attribute is present, and unchecking it sets that attribute to null. Bind or BindExact
 * must run before any handler can fire, because every handler dereferences Model.
 */
namespace Dasta4 {
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Drawing;
	using System.Linq;
	using System.Windows.Forms;
	using System.Xml.Schema;

	using obvaRel.Controls;
	using obvaRel.Util;
	using obvaRel.Xsd;
	using obvaRel.Xsd.AtomicTypes;

	public class UserControlTyp_anamVetaType : UserControlBaseWithCtx<Ctx> {
		#region Controls
		public System.ComponentModel.IContainer components;

		#region extraSimpleContent
		/// <summary>Label představující popisek textBoxKlic.</summary>
		public System.Windows.Forms.Label label_textBoxKlic;

		/// <summary>textBox for <see cref="typ_anamVetaType.klic"/></summary>
		public System.Windows.Forms.TextBox textBoxKlic;

		/// <summary>Label sloužící pro zobrazení chybové hlášky u prvku Klic.</summary>
		public System.Windows.Forms.Label labelKlicError;
		#endregion

		#region attributes
		/// <summary>CheckBox indicate existence of attribute n32</summary>
		public System.Windows.Forms.CheckBox checkBox_textBoxN32;

		/// <summary>textBox for attribute n32</summary>
		public System.Windows.Forms.TextBox textBoxN32;

		/// <summary>Label to display error message to attribute n32</summary>
		public System.Windows.Forms.Label labelN32Error;

		/// <summary>CheckBox indicate existence of attribute n55</summary>
		public System.Windows.Forms.CheckBox checkBox_textBoxN55;

		/// <summary>textBox for attribute n55</summary>
		public System.Windows.Forms.TextBox textBoxN55;

		/// <summary>Label to display error message to attribute n55</summary>
		public System.Windows.Forms.Label labelN55Error;

		/// <summary>CheckBox indicate existence of attribute poradi</summary>
		public System.Windows.Forms.CheckBox checkBox_textBoxPoradi;

		/// <summary>textBox for attribute poradi</summary>
		public System.Windows.Forms.TextBox textBoxPoradi;

		/// <summary>Label to display error message to attribute poradi</summary>
		public System.Windows.Forms.Label labelPoradiError;

		/// <summary>CheckBox indicate existence of attribute plati_od</summary>
		public System.Windows.Forms.CheckBox checkBox_nullableDatePickerPlati_od;

		/// <summary>dateTimePicker for attribute plati_od</summary>
		public NullableDatePicker nullableDatePickerPlati_od;

		/// <summary>Label to display error message to attribute plati_od</summary>
		public System.Windows.Forms.Label labelPlati_odError;

		/// <summary>CheckBox indicate existence of attribute plati_do</summary>
		public System.Windows.Forms.CheckBox checkBox_nullableDatePickerPlati_do;

		/// <summary>dateTimePicker for attribute plati_do</summary>
		public NullableDatePicker nullableDatePickerPlati_do;

		/// <summary>Label to display error message to attribute plati_do</summary>
		public System.Windows.Forms.Label labelPlati_doError;
		#endregion
		#endregion Controls

		#region PublicProperties
		/// <summary>
		/// Type of data edited by this control
		/// </summary>
		public typ_anamVetaType Model { get; set; }

		/// <summary>
		/// Gives the base class the bound model to validate; it is null until a model has been
		/// bound.
		/// </summary>
		public override IValidatable Validatable { get { return Model; } }

		/// <summary>
		/// Profil prvků, podle kterých popsaná kontrola provádí validaci ve schématu
		/// </summary>
		public override obvaRel.Xsd.ValidationProfile Profile { get; set; }
		#endregion PublicProperties

		/// <summary>
		/// Only builds and positions the controls; no events are wired until a model is bound.
		/// </summary>
		public UserControlTyp_anamVetaType() {
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			this.InitializeComponent();
		}

		#region PublicMethods
		/// <summary>
		/// The cast throws InvalidCastException for any other model type; a null model passes the
		/// cast and is then handled by BindExact's equality check.
		/// </summary>
		public override void Bind(IValidatable model) {
			// inspecting for proper model type and prevent multi-binding
			this.BindExact((typ_anamVetaType)model);
		}

		/// <summary>
		/// With function <see cref="Bind" /> in pair, sets variable Model to current model form
		/// and initiate controls and other event handling.
		/// </summary>
		/// <param name="model">Type <see cref="typ_anamVetaType"/> with data.</param>
		public void BindExact(typ_anamVetaType model) {
			// Returning early for the instance already bound keeps the handlers below from being
			// attached twice to it; with nothing bound yet, a null argument also returns here
			// because null equals null.
			if (Model == model) return;
			// Model is set first because every lambda and validation call below reads Model rather
			// than the parameter.
			Model = model;

			#region binding klic
			// The error label is filled from the model's current value before the user types
			// anything, so a record loaded in an invalid state shows its error at once.
			this.SetValidationResult(Model.ValidateKlic, labelKlicError);
			// The text is assigned before TextChanged is subscribed, so loading the value does not
			// call TextBoxKlicChanged and rewrite the model.
			this.textBoxKlic.Text = Model.klic;
			// TextChanged and KeyUp both route to the same handler, so a keystroke may run it
			// twice with the same text, which leaves the same result.
			this.textBoxKlic.TextChanged += (o, e) => TextBoxKlicChanged();
			this.textBoxKlic.KeyUp += (o, e) => TextBoxKlicChanged();
			#endregion

			#region binding n32
			this.SetValidationResult(Model.ValidateN32, labelN32Error);
			this.textBoxN32.Text = Model.n32;
			// The checkbox is ticked and the box enabled only when n32 is present; for example, a
			// null n32 leaves the box greyed out and empty.
			this.textBoxN32.Enabled = this.checkBox_textBoxN32.Checked = Model.n32 == null ? false : true;
			this.textBoxN32.TextChanged += (o, e) => TextBoxN32Changed();
			this.textBoxN32.KeyUp += (o, e) => TextBoxN32Changed();
			// Ticking copies whatever text the box holds into the model, so with an empty box the
			// model gets "" rather than null; unticking sets the attribute to null but keeps the
			// text, so re-ticking restores it.
			this.checkBox_textBoxN32.CheckedChanged += (e, o) => {
				// The chained assignment keeps the error label's visibility and the box's enabled
				// state equal to the checkbox state.
				this.labelN32Error.Visible = this.textBoxN32.Enabled = this.checkBox_textBoxN32.Checked;
				if (this.checkBox_textBoxN32.Checked) {
					Model.n32 = this.textBoxN32.Text;
					this.textBoxN32.Select();
				} else {
					Model.n32 = null;
				}
			};
			// This runs after the handler is attached; the checkbox already holds this value from
			// the earlier line, so no CheckedChanged is raised and the model is not touched.
			this.checkBox_textBoxN32.Checked = this.textBoxN32.Enabled = Model.n32 == null ? false : true;
			#endregion

			#region binding n55
			// Same pattern as n32: present means ticked and editable, absent means unticked,
			// disabled and null in the model.
			this.SetValidationResult(Model.ValidateN55, labelN55Error);
			this.textBoxN55.Text = Model.n55;
			this.textBoxN55.Enabled = this.checkBox_textBoxN55.Checked = Model.n55 == null ? false : true;
			this.textBoxN55.TextChanged += (o, e) => TextBoxN55Changed();
			this.textBoxN55.KeyUp += (o, e) => TextBoxN55Changed();
			this.checkBox_textBoxN55.CheckedChanged += (e, o) => {
				this.labelN55Error.Visible = this.textBoxN55.Enabled = this.checkBox_textBoxN55.Checked;
				if (this.checkBox_textBoxN55.Checked) {
					Model.n55 = this.textBoxN55.Text;
					this.textBoxN55.Select();
				} else {
					Model.n55 = null;
				}
			};
			this.checkBox_textBoxN55.Checked = this.textBoxN55.Enabled = Model.n55 == null ? false : true;
			#endregion

			#region binding poradi
			// Same pattern as n32, applied to poradi.
			this.SetValidationResult(Model.ValidatePoradi, labelPoradiError);
			this.textBoxPoradi.Text = Model.poradi;
			this.textBoxPoradi.Enabled = this.checkBox_textBoxPoradi.Checked = Model.poradi == null ? false : true;
			this.textBoxPoradi.TextChanged += (o, e) => TextBoxPoradiChanged();
			this.textBoxPoradi.KeyUp += (o, e) => TextBoxPoradiChanged();
			this.checkBox_textBoxPoradi.CheckedChanged += (e, o) => {
				this.labelPoradiError.Visible = this.textBoxPoradi.Enabled = this.checkBox_textBoxPoradi.Checked;
				if (this.checkBox_textBoxPoradi.Checked) {
					Model.poradi = this.textBoxPoradi.Text;
					this.textBoxPoradi.Select();
				} else {
					Model.poradi = null;
				}
			};
			this.checkBox_textBoxPoradi.Checked = this.textBoxPoradi.Enabled = Model.poradi == null ? false : true;
			#endregion

			#region binding plati_od
			this.SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
			// When plati_od is absent the picker keeps its existing value, and absence is shown
			// only through the unticked checkbox and the hidden picker.
			if (Model.plati_od != null) this.nullableDatePickerPlati_od.Value = Model.plati_od;
			// Date pickers are hidden rather than disabled when their attribute is absent, unlike
			// the text boxes.
			this.nullableDatePickerPlati_od.Visible = this.checkBox_nullableDatePickerPlati_od.Checked = Model.plati_od == null ? false : true;
			this.nullableDatePickerPlati_od.ValueChanged += (o, e) => NullableDatePickerPlati_odChanged();
			// Ticking writes the picker's current value into the model, so a hidden picker's old
			// value becomes the attribute's value again.
			this.checkBox_nullableDatePickerPlati_od.CheckedChanged += (e, o) => {
				this.labelPlati_odError.Visible = this.nullableDatePickerPlati_od.Visible = this.checkBox_nullableDatePickerPlati_od.Checked;
				if (this.checkBox_nullableDatePickerPlati_od.Checked) {
					Model.plati_od = this.nullableDatePickerPlati_od.Value;
					this.nullableDatePickerPlati_od.Select();
				} else {
					Model.plati_od = null;
				}
			};
			// Like the n32 row, this repeats a state the checkbox already has, so no
			// CheckedChanged is raised.
			this.checkBox_nullableDatePickerPlati_od.Checked = this.nullableDatePickerPlati_od.Visible = Model.plati_od == null ? false : true;
			#endregion

			#region binding plati_do
			this.SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
			// Same handling as plati_od: the value is assigned only when present, and visibility
			// marks absence.
			if (Model.plati_do != null) this.nullableDatePickerPlati_do.Value = Model.plati_do;
			this.nullableDatePickerPlati_do.Visible = this.checkBox_nullableDatePickerPlati_do.Checked = Model.plati_do == null ? false : true;
			this.nullableDatePickerPlati_do.ValueChanged += (o, e) => NullableDatePickerPlati_doChanged();
			this.checkBox_nullableDatePickerPlati_do.CheckedChanged += (e, o) => {
				this.labelPlati_doError.Visible = this.nullableDatePickerPlati_do.Visible = this.checkBox_nullableDatePickerPlati_do.Checked;
				if (this.checkBox_nullableDatePickerPlati_do.Checked) {
					Model.plati_do = this.nullableDatePickerPlati_do.Value;
					this.nullableDatePickerPlati_do.Select();
				} else {
					Model.plati_do = null;
				}
			};
			this.checkBox_nullableDatePickerPlati_do.Checked = this.nullableDatePickerPlati_do.Visible = Model.plati_do == null ? false : true;
			#endregion

			// Model changes made elsewhere are pushed back into the matching editor and
			// re-validated. The names are matched as literal strings, so renaming a model property
			// needs the same change here.
			model.PropertyChanged += (o, e) => {
				if (e.PropertyName == "klic") {
					this.textBoxKlic.Text = Model.klic;
					this.SetValidationResult(Model.ValidateKlic, labelKlicError);
				} else if (e.PropertyName == "n32") {
					this.textBoxN32.Text = Model.n32;
					this.SetValidationResult(Model.ValidateN32, labelN32Error);
				} else if (e.PropertyName == "n55") {
					this.textBoxN55.Text = Model.n55;
					this.SetValidationResult(Model.ValidateN55, labelN55Error);
				} else if (e.PropertyName == "poradi") {
					this.textBoxPoradi.Text = Model.poradi;
					this.SetValidationResult(Model.ValidatePoradi, labelPoradiError);
				} else if (e.PropertyName == "plati_od") {
					// Unlike the initial binding, this assigns the model value even when it is
					// null.
					this.nullableDatePickerPlati_od.Value = Model.plati_od;
					this.SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
				} else if (e.PropertyName == "plati_do") {
					this.nullableDatePickerPlati_do.Value = Model.plati_do;
					this.SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
				}
			};

			// Runs after every row's visibility has been decided, so the layout sees the final
			// state of each row.
			VerticalFlowLayout.DoLayout(this);
			// Called last, once the model is stored and all handlers are attached.
			OnBound();
		}

		#region extraSimpleContent handlers
		/// <summary><para>Handling changes in control of element klic.</para>
		/// <para>Text from control textBoxKlic (type <see cref="string"/>) assigned to Model.klic, validation result shown by labelKlicError.</para></summary>
		public void TextBoxKlicChanged() {
			// An empty box becomes null, so a cleared klic is stored as absent rather than as "".
			Model.klic = this.textBoxKlic.Text == "" ? null : this.textBoxKlic.Text;
			this.SetValidationResult(this.Model.ValidateKlic, this.labelKlicError);
		}
		#endregion

		#region attributes handlers
		/// <summary>
		/// <para>Handling changes in control textBoxN32 of attribute n32.</para>
		/// <para>Text from control textBoxN32 (type <see cref="string"/>) assigned to Model.n32;
		/// if Text is "" then converts to null. Check if Model.n32 has value checks checkBox_textBoxN32.</para>
		/// <para>Show errorLabel through SetValidationResult(model test of restrictions, control of error label).</para>
		/// </summary>
		public void TextBoxN32Changed() {
			// Typing into the box stores the text. Clearing it stores null, and the next line then
			// unticks the checkbox.
			Model.n32 = this.textBoxN32.Text == "" ? null : this.textBoxN32.Text;
			// For example, deleting the last character gives null, so this unticks the checkbox.
			// Its CheckedChanged handler then disables the box, hides the error label and sets n32
			// to null again.
			this.checkBox_textBoxN32.Checked = Model.n32 != null;
			this.SetValidationResult(this.Model.ValidateN32, this.labelN32Error);
		}

		/// <summary>
		/// <para>Handling changes in control textBoxN55 of attribute n55.</para>
		/// <para>Text from control textBoxN55 (type <see cref="string"/>) assigned to Model.n55;
		/// if Text is "" then converts to null. Check if Model.n55 has value checks checkBox_textBoxN55.</para>
		/// <para>Show errorLabel through SetValidationResult(model test of restrictions, control of error label).</para>
		/// </summary>
		public void TextBoxN55Changed() {
			// Same flow as n32: empty text gives null, and null unticks checkBox_textBoxN55.
			Model.n55 = this.textBoxN55.Text == "" ? null : this.textBoxN55.Text;
			this.checkBox_textBoxN55.Checked = Model.n55 != null;
			this.SetValidationResult(this.Model.ValidateN55, this.labelN55Error);
		}

		/// <summary>
		/// <para>Handling changes in control textBoxPoradi of attribute poradi.</para>
		/// <para>Text from control textBoxPoradi (type <see cref="string"/>) assigned to Model.poradi;
		/// if Text is "" then converts to null. Check if Model.poradi has value checks checkBox_textBoxPoradi.</para>
		/// <para>Show errorLabel through SetValidationResult(model test of restrictions, control of error label).</para>
		/// </summary>
		public void TextBoxPoradiChanged() {
			// Same flow as n32: empty text gives null, and null unticks checkBox_textBoxPoradi.
			Model.poradi = this.textBoxPoradi.Text == "" ? null : this.textBoxPoradi.Text;
			this.checkBox_textBoxPoradi.Checked = Model.poradi != null;
			this.SetValidationResult(this.Model.ValidatePoradi, this.labelPoradiError);
		}

		/// <summary>
		/// <para>Handling changes in control nullableDatePickerPlati_od of attribute plati_od.</para>
		/// <para>Value from control nullableDatePickerPlati_od (type <see cref="NullableDatePicker"/>) assigned to Model.plati_od.
		/// Check if Model.plati_od has value sets checkBox_nullableDatePickerPlati_od.</para>
		/// <para>Show errorLabel through SetValidationResult(model test of restrictions, control of error label).</para>
		/// </summary>
		public void NullableDatePickerPlati_odChanged() {
			// The picker's value goes straight into the model with no empty-string step; a null
			// value unticks the checkbox, which hides the picker through its CheckedChanged
			// handler.
			Model.plati_od = this.nullableDatePickerPlati_od.Value;
			this.checkBox_nullableDatePickerPlati_od.Checked = Model.plati_od != null;
			this.SetValidationResult(this.Model.ValidatePlati_od, this.labelPlati_odError);
		}

		/// <summary>
		/// <para>Handling changes in control nullableDatePickerPlati_do of attribute plati_do.</para>
		/// <para>Value from control nullableDatePickerPlati_do (type <see cref="NullableDatePicker"/>) assigned to Model.plati_do.
		/// Check if Model.plati_do has value sets checkBox_nullableDatePickerPlati_do.</para>
		/// <para>Show errorLabel through SetValidationResult(model test of restrictions, control of error label).</para>
		/// </summary>
		public void NullableDatePickerPlati_doChanged() {
			// Same flow as plati_od: a null value unticks checkBox_nullableDatePickerPlati_do.
			Model.plati_do = this.nullableDatePickerPlati_do.Value;
			this.checkBox_nullableDatePickerPlati_do.Checked = Model.plati_do != null;
			this.SetValidationResult(this.Model.ValidatePlati_do, this.labelPlati_doError);
		}
		#endregion
		#endregion

		#region Component Designer generated code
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
			this.nullableDatePickerPlati_od = new NullableDatePicker();
			this.labelPlati_odError = new System.Windows.Forms.Label();
			this.checkBox_nullableDatePickerPlati_do = new System.Windows.Forms.CheckBox();
			this.nullableDatePickerPlati_do = new NullableDatePicker();
			this.labelPlati_doError = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// label_textBoxKlic
			// 
			this.label_textBoxKlic.Location = new System.Drawing.Point(5, 5);
			this.label_textBoxKlic.Name = "label_textBoxKlic";
			this.label_textBoxKlic.Size = new System.Drawing.Size(150, 21);
			this.label_textBoxKlic.Text = "klic";
			this.label_textBoxKlic.AutoEllipsis = true;
			this.label_textBoxKlic.Padding = new Padding(0, 0, 0, 0);
			this.label_textBoxKlic.Margin = new Padding(0, 0, 0, 0);
			// 
			// textBoxKlic
			// 
			this.textBoxKlic.Location = new System.Drawing.Point(156, 5);
			this.textBoxKlic.Name = "textBoxKlic";
			this.textBoxKlic.Size = new System.Drawing.Size(300, 21);
			this.textBoxKlic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxKlic.Padding = new Padding(0, 0, 0, 0);
			this.textBoxKlic.Margin = new Padding(0, 0, 0, 0);
			// 
			// labelKlicError
			// 
			this.labelKlicError.Location = new System.Drawing.Point(457, 5);
			this.labelKlicError.Name = "labelKlicError";
			this.labelKlicError.Size = new System.Drawing.Size(150, 21);
			this.labelKlicError.AutoEllipsis = true;
			this.labelKlicError.ForeColor = System.Drawing.Color.Red;
			this.labelKlicError.Padding = new Padding(0, 0, 0, 0);
			this.labelKlicError.Margin = new Padding(0, 0, 0, 0);
			// 
			// checkBox_textBoxN32
			// 
			this.checkBox_textBoxN32.Location = new System.Drawing.Point(5, 26);
			this.checkBox_textBoxN32.Name = "checkBox_textBoxN32";
			this.checkBox_textBoxN32.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxN32.Text = "n32";
			this.checkBox_textBoxN32.AutoEllipsis = true;
			this.checkBox_textBoxN32.Padding = new Padding(0, 0, 0, 0);
			this.checkBox_textBoxN32.Margin = new Padding(0, 0, 0, 0);
			// 
			// textBoxN32
			// 
			this.textBoxN32.Location = new System.Drawing.Point(156, 26);
			this.textBoxN32.Name = "textBoxN32";
			this.textBoxN32.Size = new System.Drawing.Size(300, 21);
			this.textBoxN32.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxN32.Padding = new Padding(0, 0, 0, 0);
			this.textBoxN32.Margin = new Padding(0, 0, 0, 0);
			// 
			// labelN32Error
			// 
			this.labelN32Error.Location = new System.Drawing.Point(457, 26);
			this.labelN32Error.Name = "labelN32Error";
			this.labelN32Error.Size = new System.Drawing.Size(150, 21);
			this.labelN32Error.AutoEllipsis = true;
			this.labelN32Error.ForeColor = System.Drawing.Color.Red;
			this.labelN32Error.Padding = new Padding(0, 0, 0, 0);
			this.labelN32Error.Margin = new Padding(0, 0, 0, 0);
			// 
			// checkBox_textBoxN55
			// 
			this.checkBox_textBoxN55.Location = new System.Drawing.Point(5, 47);
			this.checkBox_textBoxN55.Name = "checkBox_textBoxN55";
			this.checkBox_textBoxN55.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxN55.Text = "n55";
			this.checkBox_textBoxN55.AutoEllipsis = true;
			this.checkBox_textBoxN55.Padding = new Padding(0, 0, 0, 0);
			this.checkBox_textBoxN55.Margin = new Padding(0, 0, 0, 0);
			// 
			// textBoxN55
			// 
			this.textBoxN55.Location = new System.Drawing.Point(156, 47);
			this.textBoxN55.Name = "textBoxN55";
			this.textBoxN55.Size = new System.Drawing.Size(300, 21);
			this.textBoxN55.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxN55.Padding = new Padding(0, 0, 0, 0);
			this.textBoxN55.Margin = new Padding(0, 0, 0, 0);
			// 
			// labelN55Error
			// 
			this.labelN55Error.Location = new System.Drawing.Point(457, 47);
			this.labelN55Error.Name = "labelN55Error";
			this.labelN55Error.Size = new System.Drawing.Size(150, 21);
			this.labelN55Error.AutoEllipsis = true;
			this.labelN55Error.ForeColor = System.Drawing.Color.Red;
			this.labelN55Error.Padding = new Padding(0, 0, 0, 0);
			this.labelN55Error.Margin = new Padding(0, 0, 0, 0);
			// 
			// checkBox_textBoxPoradi
			// 
			this.checkBox_textBoxPoradi.Location = new System.Drawing.Point(5, 68);
			this.checkBox_textBoxPoradi.Name = "checkBox_textBoxPoradi";
			this.checkBox_textBoxPoradi.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxPoradi.Text = "poradi";
			this.checkBox_textBoxPoradi.AutoEllipsis = true;
			this.checkBox_textBoxPoradi.Padding = new Padding(0, 0, 0, 0);
			this.checkBox_textBoxPoradi.Margin = new Padding(0, 0, 0, 0);
			// 
			// textBoxPoradi
			// 
			this.textBoxPoradi.Location = new System.Drawing.Point(156, 68);
			this.textBoxPoradi.Name = "textBoxPoradi";
			this.textBoxPoradi.Size = new System.Drawing.Size(300, 21);
			this.textBoxPoradi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxPoradi.Padding = new Padding(0, 0, 0, 0);
			this.textBoxPoradi.Margin = new Padding(0, 0, 0, 0);
			// 
			// labelPoradiError
			// 
			this.labelPoradiError.Location = new System.Drawing.Point(457, 68);
			this.labelPoradiError.Name = "labelPoradiError";
			this.labelPoradiError.Size = new System.Drawing.Size(150, 21);
			this.labelPoradiError.AutoEllipsis = true;
			this.labelPoradiError.ForeColor = System.Drawing.Color.Red;
			this.labelPoradiError.Padding = new Padding(0, 0, 0, 0);
			this.labelPoradiError.Margin = new Padding(0, 0, 0, 0);
			// 
			// checkBox_nullableDatePickerPlati_od
			// 
			this.checkBox_nullableDatePickerPlati_od.Location = new System.Drawing.Point(5, 89);
			this.checkBox_nullableDatePickerPlati_od.Name = "checkBox_nullableDatePickerPlati_od";
			this.checkBox_nullableDatePickerPlati_od.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableDatePickerPlati_od.Text = "plati_od";
			this.checkBox_nullableDatePickerPlati_od.AutoEllipsis = true;
			this.checkBox_nullableDatePickerPlati_od.Padding = new Padding(0, 0, 0, 0);
			this.checkBox_nullableDatePickerPlati_od.Margin = new Padding(0, 0, 0, 0);
			// 
			// nullableDatePickerPlati_od
			// 
			this.nullableDatePickerPlati_od.Location = new System.Drawing.Point(156, 89);
			this.nullableDatePickerPlati_od.Name = "nullableDatePickerPlati_od";
			this.nullableDatePickerPlati_od.Size = new System.Drawing.Size(300, 21);
			this.nullableDatePickerPlati_od.Padding = new Padding(0, 0, 0, 0);
			this.nullableDatePickerPlati_od.Margin = new Padding(0, 0, 0, 0);
			// 
			// labelPlati_odError
			// 
			this.labelPlati_odError.Location = new System.Drawing.Point(457, 89);
			this.labelPlati_odError.Name = "labelPlati_odError";
			this.labelPlati_odError.Size = new System.Drawing.Size(150, 21);
			this.labelPlati_odError.AutoEllipsis = true;
			this.labelPlati_odError.ForeColor = System.Drawing.Color.Red;
			this.labelPlati_odError.Padding = new Padding(0, 0, 0, 0);
			this.labelPlati_odError.Margin = new Padding(0, 0, 0, 0);
			// 
			// checkBox_nullableDatePickerPlati_do
			// 
			this.checkBox_nullableDatePickerPlati_do.Location = new System.Drawing.Point(5, 110);
			this.checkBox_nullableDatePickerPlati_do.Name = "checkBox_nullableDatePickerPlati_do";
			this.checkBox_nullableDatePickerPlati_do.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableDatePickerPlati_do.Text = "plati_do";
			this.checkBox_nullableDatePickerPlati_do.AutoEllipsis = true;
			this.checkBox_nullableDatePickerPlati_do.Padding = new Padding(0, 0, 0, 0);
			this.checkBox_nullableDatePickerPlati_do.Margin = new Padding(0, 0, 0, 0);
			// 
			// nullableDatePickerPlati_do
			// 
			this.nullableDatePickerPlati_do.Location = new System.Drawing.Point(156, 110);
			this.nullableDatePickerPlati_do.Name = "nullableDatePickerPlati_do";
			this.nullableDatePickerPlati_do.Size = new System.Drawing.Size(300, 21);
			this.nullableDatePickerPlati_do.Padding = new Padding(0, 0, 0, 0);
			this.nullableDatePickerPlati_do.Margin = new Padding(0, 0, 0, 0);
			// 
			// labelPlati_doError
			// 
			this.labelPlati_doError.Location = new System.Drawing.Point(457, 110);
			this.labelPlati_doError.Name = "labelPlati_doError";
			this.labelPlati_doError.Size = new System.Drawing.Size(150, 21);
			this.labelPlati_doError.AutoEllipsis = true;
			this.labelPlati_doError.ForeColor = System.Drawing.Color.Red;
			this.labelPlati_doError.Padding = new Padding(0, 0, 0, 0);
			this.labelPlati_doError.Margin = new Padding(0, 0, 0, 0);
			// 
			// UserControlTyp_anamVetaType
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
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
			this.Padding = new Padding(5, 5, 5, 5);
			this.Margin = new Padding(0, 0, 0, 0);
			this.ClientSize = new System.Drawing.Size(610, 136);
			this.Name = "userControlTyp_anamVetaType";
			this.Text = "userControlTyp_anamVetaType";
			this.ResumeLayout(false);
		}
		#endregion Component Designer generated code

		#region ToString
		/// <summary>Identify control's content</summary>
		/// <returns>String with type and name of control.</returns>
		public override string ToString() {
			// Each field is turned into a string with +"", which gives "" for a null field. Those
			// empty entries are filtered out, and the rest are joined with ", ".
			return new List<string>()
				{ components+""
				, label_textBoxKlic+""
				, textBoxKlic+""
				, labelKlicError+""
				, checkBox_textBoxN32+""
				, textBoxN32+""
				, labelN32Error+""
				, checkBox_textBoxN55+""
				, textBoxN55+""
				, labelN55Error+""
				, checkBox_textBoxPoradi+""
				, textBoxPoradi+""
				, labelPoradiError+""
				, checkBox_nullableDatePickerPlati_od+""
				, nullableDatePickerPlati_od+""
				, labelPlati_odError+""
				, checkBox_nullableDatePickerPlati_do+""
				, nullableDatePickerPlati_do+""
				, labelPlati_doError+""
				}.Where(o => o !="").Join(", ");
		}
		#endregion
	}
}
