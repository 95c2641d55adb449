/*
 * Edits one Nclp.ncmpobjkVetaType object through six rows: a required klic text field, three
 * optional text fields and two optional dates, each with a caption or checkbox, an editor and a
 * red error label. BindExact copies the model's values into the editors. It then wires editor
 * events that write back to the model and revalidate, and subscribes to the model's
 * PropertyChanged so that changes made elsewhere refresh the editors. For the optional fields, the
 * checkbox state, the editor state and whether the model value is null are kept in step.
 * InitializeComponent runs in the constructor, so every control already exists when binding
 * touches it.
 */
#pragma warning disable 109, 649

namespace Dasta4 {
	using System;
	using System.Drawing;
	using System.Linq;
	using System.Windows.Forms;
	using obvaRel.Controls;
	using obvaRel.Util;
	using obvaRel.Xsd;
	using obvaRel.Xsd.AtomicTypes;
	
	public class UserControlNcmpobjkVetaType : UserControlBaseWithCtx<Ctx> {
		/// <summary>
		/// Returns the bound model, so this is null until BindExact has run.
		/// </summary>
		public override IValidatable Validatable {
			get {
				return Model;
			}
		}
		public UserControlNcmpobjkVetaType() : base() {
			this.InitializeComponent();
		}
		/// <summary>
		/// A direct cast, so a model of any other type throws InvalidCastException.
		/// </summary>
		override public void Bind(IValidatable model) {
			BindExact((Nclp.ncmpobjkVetaType)model);
		}
		public void BindExact(Nclp.ncmpobjkVetaType model) {
			// Rebinding the same instance returns at once, so its handlers are not attached a
			// second time.
			if (Model==model) return; Model = model;
			
			// Text is set before the TextChanged and KeyUp handlers are attached, so loading the
			// value does not write back to the model.
			SetValidationResult(Model.ValidateKlic, labelKlicError);
			textBoxKlic.Text = Model.klic;
			textBoxKlic.TextChanged += (o, e) => TextBoxKlicChanged();
			textBoxKlic.KeyUp += (o, e) => TextBoxKlicChanged();
			
			SetValidationResult(Model.ValidateN32, labelN32Error);
			textBoxN32.Text = Model.n32;
			// The checkbox is ticked and the box enabled only for a non-null value; no
			// CheckedChanged handler exists yet, so nothing runs.
			checkBox_textBoxN32.Checked = textBoxN32.Enabled = (Model.n32!=null);
			textBoxN32.TextChanged += (o, e) => TextBoxN32Changed();
			textBoxN32.KeyUp += (o, e) => TextBoxN32Changed();
			// Ticking copies the box's current text into the model, even an empty one, and focuses
			// the box. Unticking sets the model to null and disables the box.
			checkBox_textBoxN32.CheckedChanged += (e, o) => {
				labelN32Error.Visible = textBoxN32.Enabled = checkBox_textBoxN32.Checked;
				if (checkBox_textBoxN32.Checked) {
					Model.n32 = textBoxN32.Text;
					textBoxN32.Select();
				} else {
					Model.n32 = null;
				}
			};
			// Runs after the handler is attached, but the values equal those set above, so
			// CheckedChanged does not fire.
			textBoxN32.Enabled = checkBox_textBoxN32.Checked = (Model.n32!=null);
			
			SetValidationResult(Model.ValidateN55, labelN55Error);
			textBoxN55.Text = Model.n55;
			checkBox_textBoxN55.Checked = textBoxN55.Enabled = (Model.n55!=null);
			textBoxN55.TextChanged += (o, e) => TextBoxN55Changed();
			textBoxN55.KeyUp += (o, e) => TextBoxN55Changed();
			checkBox_textBoxN55.CheckedChanged += (e, o) => {
				labelN55Error.Visible = textBoxN55.Enabled = checkBox_textBoxN55.Checked;
				if (checkBox_textBoxN55.Checked) {
					Model.n55 = textBoxN55.Text;
					textBoxN55.Select();
				} else {
					Model.n55 = null;
				}
			};
			textBoxN55.Enabled = checkBox_textBoxN55.Checked = (Model.n55!=null);
			
			SetValidationResult(Model.ValidatePoradi, labelPoradiError);
			textBoxPoradi.Text = Model.poradi;
			checkBox_textBoxPoradi.Checked = textBoxPoradi.Enabled = (Model.poradi!=null);
			textBoxPoradi.TextChanged += (o, e) => TextBoxPoradiChanged();
			textBoxPoradi.KeyUp += (o, e) => TextBoxPoradiChanged();
			checkBox_textBoxPoradi.CheckedChanged += (e, o) => {
				labelPoradiError.Visible = textBoxPoradi.Enabled = checkBox_textBoxPoradi.Checked;
				if (checkBox_textBoxPoradi.Checked) {
					Model.poradi = textBoxPoradi.Text;
					textBoxPoradi.Select();
				} else {
					Model.poradi = null;
				}
			};
			textBoxPoradi.Enabled = checkBox_textBoxPoradi.Checked = (Model.poradi!=null);
			
			SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
			// The picker gets a value only when the model has one; otherwise it keeps its own. For
			// dates the checkbox controls Visible rather than Enabled.
			if (Model.plati_od.HasValue) nullableDatePickerPlati_od.Value = Model.plati_od.Value;
			checkBox_nullableDatePickerPlati_od.Checked = nullableDatePickerPlati_od.Visible = Model.plati_od.HasValue;
			nullableDatePickerPlati_od.ValueChanged += (o, e) => NullableDatePickerPlati_odChanged();
			// Ticking writes whatever the picker currently shows into the model.
			checkBox_nullableDatePickerPlati_od.CheckedChanged += (e, o) => {
				labelPlati_odError.Visible = nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked;
				if (checkBox_nullableDatePickerPlati_od.Checked) {
					Model.plati_od = nullableDatePickerPlati_od.Value;
					nullableDatePickerPlati_od.Select();
				} else {
					Model.plati_od = null;
				}
			};
			nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked = Model.plati_od.HasValue;
			
			SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
			if (Model.plati_do.HasValue) nullableDatePickerPlati_do.Value = Model.plati_do.Value;
			checkBox_nullableDatePickerPlati_do.Checked = nullableDatePickerPlati_do.Visible = Model.plati_do.HasValue;
			nullableDatePickerPlati_do.ValueChanged += (o, e) => NullableDatePickerPlati_doChanged();
			checkBox_nullableDatePickerPlati_do.CheckedChanged += (e, o) => {
				labelPlati_doError.Visible = nullableDatePickerPlati_do.Visible = checkBox_nullableDatePickerPlati_do.Checked;
				if (checkBox_nullableDatePickerPlati_do.Checked) {
					Model.plati_do = nullableDatePickerPlati_do.Value;
					nullableDatePickerPlati_do.Select();
				} else {
					Model.plati_do = null;
				}
			};
			nullableDatePickerPlati_do.Visible = checkBox_nullableDatePickerPlati_do.Checked = Model.plati_do.HasValue;
			
			// Listens on the model, not the controls. Example: code sets klic to "A1", so
			// textBoxKlic shows "A1" and labelKlicError is revalidated.
			model.PropertyChanged += (o, e) => {
				if (e.PropertyName=="klic") {
					textBoxKlic.Text = Model.klic;
					SetValidationResult(Model.ValidateKlic, labelKlicError);
				} else if (e.PropertyName=="n32") {
					textBoxN32.Text = Model.n32;
					SetValidationResult(Model.ValidateN32, labelN32Error);
				} else if (e.PropertyName=="n55") {
					textBoxN55.Text = Model.n55;
					SetValidationResult(Model.ValidateN55, labelN55Error);
				} else if (e.PropertyName=="poradi") {
					textBoxPoradi.Text = Model.poradi;
					SetValidationResult(Model.ValidatePoradi, labelPoradiError);
				} else if (e.PropertyName=="plati_od") {
					nullableDatePickerPlati_od.Value = Model.plati_od;
					SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
				} else if (e.PropertyName=="plati_do") {
					nullableDatePickerPlati_do.Value = Model.plati_do;
					SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
				}
			};
			// Child rows are arranged only after every value and handler is in place, and OnBound
			// then signals that binding is complete.
			VerticalFlowLayout.DoLayout(this);
			OnBound();
		}
		/// <summary>
		/// Empty text maps to null, so clearing the box removes klic; this field has no checkbox.
		/// </summary>
		public void TextBoxKlicChanged() {
			Model.klic = textBoxKlic.Text=="" ? null : textBoxKlic.Text;
			SetValidationResult(Model.ValidateKlic, labelKlicError);
		}
		/// <summary>
		/// Example: typing "12" sets n32 to "12" and ticks the box. Clearing it sets n32 to null
		/// and unticks the box, which through the CheckedChanged handler disables the box and hides
		/// labelN32Error.
		/// </summary>
		public void TextBoxN32Changed() {
			Model.n32 = textBoxN32.Text=="" ? null : textBoxN32.Text;
			checkBox_textBoxN32.Checked = Model.n32 != null;
			SetValidationResult(Model.ValidateN32, labelN32Error);
		}
		public void TextBoxN55Changed() {
			Model.n55 = textBoxN55.Text=="" ? null : textBoxN55.Text;
			checkBox_textBoxN55.Checked = Model.n55 != null;
			SetValidationResult(Model.ValidateN55, labelN55Error);
		}
		public void TextBoxPoradiChanged() {
			Model.poradi = textBoxPoradi.Text=="" ? null : textBoxPoradi.Text;
			checkBox_textBoxPoradi.Checked = Model.poradi != null;
			SetValidationResult(Model.ValidatePoradi, labelPoradiError);
		}
		/// <summary>
		/// The picker's Value is nullable, so a null from the picker unticks the checkbox, and the
		/// checkbox handler then hides the picker.
		/// </summary>
		public void NullableDatePickerPlati_odChanged() {
			Model.plati_od = nullableDatePickerPlati_od.Value;
			checkBox_nullableDatePickerPlati_od.Checked = Model.plati_od.HasValue;
			SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
		}
		public void NullableDatePickerPlati_doChanged() {
			Model.plati_do = nullableDatePickerPlati_do.Value;
			checkBox_nullableDatePickerPlati_do.Checked = Model.plati_do.HasValue;
			SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
		}
		/// <summary>
		/// Assigned only by BindExact; the change handlers dereference it, so they need a bound
		/// model.
		/// </summary>
		public Nclp.ncmpobjkVetaType Model { get; set; }
		private ValidationProfile profile;
		public override ValidationProfile Profile {
			get { return profile; }
			set { profile = value; }
		}
		/// <summary>
		/// Stays null here; Convert.ToString gives an empty string for null, which ToString filters
		/// out.
		/// </summary>
		public System.ComponentModel.IContainer components = null;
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
		/// Builds fixed rows 21 pixels tall, at y = 5, 26, 47, 68, 89 and 110, with columns at x =
		/// 5, 156 and 457. The last row ends at 131, which with the 5-pixel padding gives the
		/// 136-pixel client height. Layout is suspended while the controls are set up.
		/// </summary>
		public void InitializeComponent() {
			this.label_textBoxKlic = new Label();
			this.textBoxKlic = new TextBox();
			this.labelKlicError = new Label();
			this.checkBox_textBoxN32 = new CheckBox();
			this.textBoxN32 = new TextBox();
			this.labelN32Error = new Label();
			this.checkBox_textBoxN55 = new CheckBox();
			this.textBoxN55 = new TextBox();
			this.labelN55Error = new Label();
			this.checkBox_textBoxPoradi = new CheckBox();
			this.textBoxPoradi = new TextBox();
			this.labelPoradiError = new Label();
			this.checkBox_nullableDatePickerPlati_od = new CheckBox();
			this.nullableDatePickerPlati_od = new NullableDatePicker();
			this.labelPlati_odError = new Label();
			this.checkBox_nullableDatePickerPlati_do = new CheckBox();
			this.nullableDatePickerPlati_do = new NullableDatePicker();
			this.labelPlati_doError = new Label();
			this.SuspendLayout();
			// 
			// UserControlNcmpobjkVetaType
			//			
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
			
			// 
			// label_textBoxKlic
			//			
			this.label_textBoxKlic.Name = "label_textBoxKlic";
			this.label_textBoxKlic.Location = new Point(5, 5);
			this.label_textBoxKlic.Size = new Size(150, 21);
			this.label_textBoxKlic.Text = "klic";
			this.label_textBoxKlic.AutoEllipsis = true;
			this.label_textBoxKlic.Padding = new Padding(0, 0, 0, 0);
			this.label_textBoxKlic.Margin = new Padding(0, 0, 0, 0);
			
			// 
			// textBoxKlic
			//			
			this.textBoxKlic.Name = "textBoxKlic";
			this.textBoxKlic.Location = new Point(156, 5);
			this.textBoxKlic.Size = new Size(300, 21);
			this.textBoxKlic.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxKlic.Padding = new Padding(0, 0, 0, 0);
			this.textBoxKlic.Margin = new Padding(0, 0, 0, 0);
			
			// 
			// labelKlicError
			//			
			this.labelKlicError.Name = "labelKlicError";
			this.labelKlicError.Location = new Point(457, 5);
			this.labelKlicError.Size = new Size(150, 21);
			this.labelKlicError.AutoEllipsis = true;
			this.labelKlicError.ForeColor = Color.Red;
			this.labelKlicError.Padding = new Padding(0, 0, 0, 0);
			this.labelKlicError.Margin = new Padding(0, 0, 0, 0);
			
			// 
			// checkBox_textBoxN32
			//			
			this.checkBox_textBoxN32.Name = "checkBox_textBoxN32";
			this.checkBox_textBoxN32.Location = new Point(5, 26);
			this.checkBox_textBoxN32.Size = new Size(150, 21);
			this.checkBox_textBoxN32.Text = "n32";
			this.checkBox_textBoxN32.AutoEllipsis = true;
			this.checkBox_textBoxN32.Padding = new Padding(0, 0, 0, 0);
			this.checkBox_textBoxN32.Margin = new Padding(0, 0, 0, 0);
			
			// 
			// textBoxN32
			//			
			this.textBoxN32.Name = "textBoxN32";
			this.textBoxN32.Location = new Point(156, 26);
			this.textBoxN32.Size = new Size(300, 21);
			this.textBoxN32.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxN32.Padding = new Padding(0, 0, 0, 0);
			this.textBoxN32.Margin = new Padding(0, 0, 0, 0);
			
			// 
			// labelN32Error
			//			
			this.labelN32Error.Name = "labelN32Error";
			this.labelN32Error.Location = new Point(457, 26);
			this.labelN32Error.Size = new Size(150, 21);
			this.labelN32Error.AutoEllipsis = true;
			this.labelN32Error.ForeColor = Color.Red;
			this.labelN32Error.Padding = new Padding(0, 0, 0, 0);
			this.labelN32Error.Margin = new Padding(0, 0, 0, 0);
			
			// 
			// checkBox_textBoxN55
			//			
			this.checkBox_textBoxN55.Name = "checkBox_textBoxN55";
			this.checkBox_textBoxN55.Location = new Point(5, 47);
			this.checkBox_textBoxN55.Size = new Size(150, 21);
			this.checkBox_textBoxN55.Text = "n55";
			this.checkBox_textBoxN55.AutoEllipsis = true;
			this.checkBox_textBoxN55.Padding = new Padding(0, 0, 0, 0);
			this.checkBox_textBoxN55.Margin = new Padding(0, 0, 0, 0);
			
			// 
			// textBoxN55
			//			
			this.textBoxN55.Name = "textBoxN55";
			this.textBoxN55.Location = new Point(156, 47);
			this.textBoxN55.Size = new Size(300, 21);
			this.textBoxN55.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxN55.Padding = new Padding(0, 0, 0, 0);
			this.textBoxN55.Margin = new Padding(0, 0, 0, 0);
			
			// 
			// labelN55Error
			//			
			this.labelN55Error.Name = "labelN55Error";
			this.labelN55Error.Location = new Point(457, 47);
			this.labelN55Error.Size = new Size(150, 21);
			this.labelN55Error.AutoEllipsis = true;
			this.labelN55Error.ForeColor = Color.Red;
			this.labelN55Error.Padding = new Padding(0, 0, 0, 0);
			this.labelN55Error.Margin = new Padding(0, 0, 0, 0);
			
			// 
			// checkBox_textBoxPoradi
			//			
			this.checkBox_textBoxPoradi.Name = "checkBox_textBoxPoradi";
			this.checkBox_textBoxPoradi.Location = new Point(5, 68);
			this.checkBox_textBoxPoradi.Size = new Size(150, 21);
			this.checkBox_textBoxPoradi.Text = "poradi";
			this.checkBox_textBoxPoradi.AutoEllipsis = true;
			this.checkBox_textBoxPoradi.Padding = new Padding(0, 0, 0, 0);
			this.checkBox_textBoxPoradi.Margin = new Padding(0, 0, 0, 0);
			
			// 
			// textBoxPoradi
			//			
			this.textBoxPoradi.Name = "textBoxPoradi";
			this.textBoxPoradi.Location = new Point(156, 68);
			this.textBoxPoradi.Size = new Size(300, 21);
			this.textBoxPoradi.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxPoradi.Padding = new Padding(0, 0, 0, 0);
			this.textBoxPoradi.Margin = new Padding(0, 0, 0, 0);
			
			// 
			// labelPoradiError
			//			
			this.labelPoradiError.Name = "labelPoradiError";
			this.labelPoradiError.Location = new Point(457, 68);
			this.labelPoradiError.Size = new Size(150, 21);
			this.labelPoradiError.AutoEllipsis = true;
			this.labelPoradiError.ForeColor = Color.Red;
			this.labelPoradiError.Padding = new Padding(0, 0, 0, 0);
			this.labelPoradiError.Margin = new Padding(0, 0, 0, 0);
			
			// 
			// checkBox_nullableDatePickerPlati_od
			//			
			this.checkBox_nullableDatePickerPlati_od.Name = "checkBox_nullableDatePickerPlati_od";
			this.checkBox_nullableDatePickerPlati_od.Location = new Point(5, 89);
			this.checkBox_nullableDatePickerPlati_od.Size = new Size(150, 21);
			this.checkBox_nullableDatePickerPlati_od.Text = "plati_od";
			this.checkBox_nullableDatePickerPlati_od.AutoEllipsis = true;
			this.checkBox_nullableDatePickerPlati_od.Padding = new Padding(0, 0, 0, 0);
			this.checkBox_nullableDatePickerPlati_od.Margin = new Padding(0, 0, 0, 0);
			
			// 
			// nullableDatePickerPlati_od
			//			
			this.nullableDatePickerPlati_od.Name = "nullableDatePickerPlati_od";
			this.nullableDatePickerPlati_od.Location = new Point(156, 89);
			this.nullableDatePickerPlati_od.Size = new Size(300, 21);
			this.nullableDatePickerPlati_od.Padding = new Padding(0, 0, 0, 0);
			this.nullableDatePickerPlati_od.Margin = new Padding(0, 0, 0, 0);
			
			// 
			// labelPlati_odError
			//			
			this.labelPlati_odError.Name = "labelPlati_odError";
			this.labelPlati_odError.Location = new Point(457, 89);
			this.labelPlati_odError.Size = new Size(150, 21);
			this.labelPlati_odError.AutoEllipsis = true;
			this.labelPlati_odError.ForeColor = Color.Red;
			this.labelPlati_odError.Padding = new Padding(0, 0, 0, 0);
			this.labelPlati_odError.Margin = new Padding(0, 0, 0, 0);
			
			// 
			// checkBox_nullableDatePickerPlati_do
			//			
			this.checkBox_nullableDatePickerPlati_do.Name = "checkBox_nullableDatePickerPlati_do";
			this.checkBox_nullableDatePickerPlati_do.Location = new Point(5, 110);
			this.checkBox_nullableDatePickerPlati_do.Size = new Size(150, 21);
			this.checkBox_nullableDatePickerPlati_do.Text = "plati_do";
			this.checkBox_nullableDatePickerPlati_do.AutoEllipsis = true;
			this.checkBox_nullableDatePickerPlati_do.Padding = new Padding(0, 0, 0, 0);
			this.checkBox_nullableDatePickerPlati_do.Margin = new Padding(0, 0, 0, 0);
			
			// 
			// nullableDatePickerPlati_do
			//			
			this.nullableDatePickerPlati_do.Name = "nullableDatePickerPlati_do";
			this.nullableDatePickerPlati_do.Location = new Point(156, 110);
			this.nullableDatePickerPlati_do.Size = new Size(300, 21);
			this.nullableDatePickerPlati_do.Padding = new Padding(0, 0, 0, 0);
			this.nullableDatePickerPlati_do.Margin = new Padding(0, 0, 0, 0);
			
			// 
			// labelPlati_doError
			//			
			this.labelPlati_doError.Name = "labelPlati_doError";
			this.labelPlati_doError.Location = new Point(457, 110);
			this.labelPlati_doError.Size = new Size(150, 21);
			this.labelPlati_doError.AutoEllipsis = true;
			this.labelPlati_doError.ForeColor = Color.Red;
			this.labelPlati_doError.Padding = new Padding(0, 0, 0, 0);
			this.labelPlati_doError.Margin = new Padding(0, 0, 0, 0);
			
			//
			// userControlNcmpobjkVetaType
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Padding = new Padding(5, 5, 5, 5);
			this.Margin = new Padding(0, 0, 0, 0);
			this.ClientSize = new System.Drawing.Size(610, 136);
			this.Name = "userControlNcmpobjkVetaType";
			this.Text = "userControlNcmpobjkVetaType";
			this.ResumeLayout(false);
		}
		/// <summary>
		/// Joins the string forms of all controls with ", ", dropping empty entries such as the
		/// null components container.
		/// </summary>
		public override string ToString() {
			string[] all = new[] {Convert.ToString(components), label_textBoxKlic.ToString(), textBoxKlic.ToString(), labelKlicError.ToString(), checkBox_textBoxN32.ToString(), textBoxN32.ToString(), labelN32Error.ToString(), checkBox_textBoxN55.ToString(), textBoxN55.ToString(), labelN55Error.ToString(), checkBox_textBoxPoradi.ToString(), textBoxPoradi.ToString(), labelPoradiError.ToString(), checkBox_nullableDatePickerPlati_od.ToString(), nullableDatePickerPlati_od.ToString(), labelPlati_odError.ToString(), checkBox_nullableDatePickerPlati_do.ToString(), nullableDatePickerPlati_do.ToString(), labelPlati_doError.ToString()};
			return all.Where(o => o != "").Join(", ");
		}
	}
}
