/*
 * Builds a WinForms editor panel that binds one ciselnikToxikologieLatkaVetaType model to seven
 * rows, each holding a label or checkbox, an input and a red error label. InitializeComponent
 * creates and positions the controls. BindExact then copies model values into them and wires
 * two-way sync: control events call the matching ...Changed method, which writes the model and
 * refreshes that field's validation, and the model's PropertyChanged pushes outside changes back
 * into the controls. Handlers exist only after BindExact has run, and every one of them works
 * through Model. ToString lists whichever controls exist.
 */
#pragma warning disable 1591

using System.Linq;
using obvaRel.Controls;

namespace Dasta4 {
	
	
	#line 1 ""
	/// <summary>
	/// Editor panel for one ciselnikToxikologieLatkaVetaType record. Each field has a label or
	/// checkbox, an input and a red error label. Optional fields use a checkbox that decides
	/// whether the value exists at all.
	/// </summary>
	public class UserControlCiselnikToxikologieLatkaVetaType : obvaRel.Controls.UserControlBaseWithCtx<global::Dasta4.Ctx> {
		public System.ComponentModel.IContainer components;
		
		public System.Windows.Forms.Label label_textBoxKod;
		public System.Windows.Forms.TextBox textBoxKod;
		public System.Windows.Forms.Label labelKodError;
		public System.Windows.Forms.Label label_textBoxPopis;
		public System.Windows.Forms.TextBox textBoxPopis;
		public System.Windows.Forms.Label labelPopisError;
		public System.Windows.Forms.CheckBox checkBox_nullableDatePickerPlati_od;
		public obvaRel.Controls.NullableDatePicker nullableDatePickerPlati_od;
		public System.Windows.Forms.Label labelPlati_odError;
		public System.Windows.Forms.CheckBox checkBox_nullableDatePickerPlati_do;
		public obvaRel.Controls.NullableDatePicker nullableDatePickerPlati_do;
		public System.Windows.Forms.Label labelPlati_doError;
		public System.Windows.Forms.CheckBox checkBox_textBoxPoradi;
		public System.Windows.Forms.TextBox textBoxPoradi;
		public System.Windows.Forms.Label labelPoradiError;
		public System.Windows.Forms.Label label_textBoxToxikologie_skupina_latky_kod;
		public System.Windows.Forms.TextBox textBoxToxikologie_skupina_latky_kod;
		public System.Windows.Forms.Label labelToxikologie_skupina_latky_kodError;
		public System.Windows.Forms.Label label_textBoxJednotka;
		public System.Windows.Forms.TextBox textBoxJednotka;
		public System.Windows.Forms.Label labelJednotkaError;
		
		private global::Dasta4.Uzis.ciselnikToxikologieLatkaVetaType _model;
		/// <summary>
		/// Setting Model directly only stores the reference. It updates no control and attaches no
		/// handler, and a later BindExact with the same instance then returns early without binding
		/// anything.
		/// </summary>
		public global::Dasta4.Uzis.ciselnikToxikologieLatkaVetaType Model {
			get => _model;
			set => _model = value;
		}
		/// <summary>
		/// Validation runs against the bound model. This stays null until Bind has been called.
		/// </summary>
		public override obvaRel.Xsd.IValidatable Validatable {
			get { 
				return this.Model;
			}
		}
		private obvaRel.Xsd.ValidationProfile _profile;
		public override obvaRel.Xsd.ValidationProfile Profile {
			get => _profile;
			set => _profile = value;
		}
		/// <summary>
		/// Only the controls are built here. Model stays null and no handler is attached until Bind
		/// or BindExact runs.
		/// </summary>
		public UserControlCiselnikToxikologieLatkaVetaType() {
			this.InitializeComponent();
		}
		public override void Bind(obvaRel.Xsd.IValidatable model) {
			// A model of any other type makes this cast throw InvalidCastException.
			this.BindExact(((global::Dasta4.Uzis.ciselnikToxikologieLatkaVetaType)(model)));
		}
		/// <summary>
		/// Fields are loaded in display order. For each one it shows the current validation result,
		/// copies the value into the control, and only then attaches the control's handlers, so the
		/// initial load never writes back into the model. The model's own PropertyChanged is
		/// subscribed after all fields, and layout comes last.
		/// </summary>
		public void BindExact(global::Dasta4.Uzis.ciselnikToxikologieLatkaVetaType model) {
			// Binding the same instance again returns here, so its event handlers are not attached
			// a second time.
			if (this.Model == model) {
				return;
			}
			this.Model = model;
			// Text is assigned before the TextChanged and KeyUp handlers exist, so a null kod
			// shows as an empty box without calling TextBoxKodChanged.
			this.SetValidationResult(Model.ValidateKod, this.labelKodError);
			this.textBoxKod.Text = Model.kod;
			this.textBoxKod.TextChanged += (o, e) => { this.TextBoxKodChanged(); };
			this.textBoxKod.KeyUp += (object o, System.Windows.Forms.KeyEventArgs e) => { this.TextBoxKodChanged(); };
			this.SetValidationResult(Model.ValidatePopis, this.labelPopisError);
			this.textBoxPopis.Text = Model.popis;
			this.textBoxPopis.TextChanged += (o, e) => { this.TextBoxPopisChanged(); };
			this.textBoxPopis.KeyUp += (object o, System.Windows.Forms.KeyEventArgs e) => { this.TextBoxPopisChanged(); };
			this.SetValidationResult(Model.ValidatePlati_od, this.labelPlati_odError);
			// The picker keeps its own default when the date is null. Ticking the checkbox later
			// copies that default into the model.
			if (Model.plati_od != null) this.nullableDatePickerPlati_od.Value = Model.plati_od;
			// The checkbox is set before its CheckedChanged handler is attached, so the initial
			// state does not write back into the model.
			this.checkBox_nullableDatePickerPlati_od.Checked = this.nullableDatePickerPlati_od.Visible = (Model.plati_od != null);
			this.nullableDatePickerPlati_od.ValueChanged += (o, e) => { this.NullableDatePickerPlati_odChanged(); };
			this.checkBox_nullableDatePickerPlati_od.CheckedChanged += ((e, o) => {
				// The error label shares the picker's visibility, so unticking also hides any
				// message left over from the last validation.
				this.labelPlati_odError.Visible = this.nullableDatePickerPlati_od.Visible = this.checkBox_nullableDatePickerPlati_od.Checked;
				if(this.checkBox_nullableDatePickerPlati_od.Checked) {
					// Ticking copies whatever the picker currently shows, so the date becomes
					// present immediately without a further edit.
					Model.plati_od = this.nullableDatePickerPlati_od.Value;
					this.nullableDatePickerPlati_od.Select();
				} else {
					// Unticking clears the model value but leaves the picker's value in place,
					// ready for re-ticking.
					Model.plati_od = null;
				}
			});
			// This repeats the state after the handler is attached. CheckBox raises CheckedChanged
			// only when the value actually changes, so this line does not fire the handler.
			this.nullableDatePickerPlati_od.Visible = this.checkBox_nullableDatePickerPlati_od.Checked = (Model.plati_od != null);
			// plati_do follows the same sequence as plati_od: validation first, picker value only
			// when present, checkbox and visibility set before the handler, then set again after
			// it.
			this.SetValidationResult(Model.ValidatePlati_do, this.labelPlati_doError);
			if (Model.plati_do != null) this.nullableDatePickerPlati_do.Value = Model.plati_do;
			this.checkBox_nullableDatePickerPlati_do.Checked = this.nullableDatePickerPlati_do.Visible = (Model.plati_do != null);
			this.nullableDatePickerPlati_do.ValueChanged += (o, e) => { this.NullableDatePickerPlati_doChanged(); };
			this.checkBox_nullableDatePickerPlati_do.CheckedChanged += ((e, o) => {
				this.labelPlati_doError.Visible = this.nullableDatePickerPlati_do.Visible = this.checkBox_nullableDatePickerPlati_do.Checked;
				if(this.checkBox_nullableDatePickerPlati_do.Checked) {
					Model.plati_do = this.nullableDatePickerPlati_do.Value;
					this.nullableDatePickerPlati_do.Select();
				} else {
					Model.plati_do = null;
				}
			});
			this.nullableDatePickerPlati_do.Visible = this.checkBox_nullableDatePickerPlati_do.Checked = (Model.plati_do != null);
			this.SetValidationResult(Model.ValidatePoradi, this.labelPoradiError);
			// A null poradi shows as an empty box, because TextBox treats a null Text as "".
			this.textBoxPoradi.Text = Model.poradi;
			// Unlike the dates, poradi is disabled rather than hidden when absent.
			this.checkBox_textBoxPoradi.Checked = this.textBoxPoradi.Enabled = !(Model.poradi == null);
			this.textBoxPoradi.TextChanged += (o, e) => { this.TextBoxPoradiChanged(); };
			this.textBoxPoradi.KeyUp += (object o, System.Windows.Forms.KeyEventArgs e) => { this.TextBoxPoradiChanged(); };
			this.checkBox_textBoxPoradi.CheckedChanged += ((e, o) => {
				// Here the error label is hidden together with disabling the box, so an unticked
				// poradi shows neither input nor message.
				this.labelPoradiError.Visible = this.textBoxPoradi.Enabled = this.checkBox_textBoxPoradi.Checked;
				if(this.checkBox_textBoxPoradi.Checked) {
					// Re-ticking restores the text still in the box, which can be "" rather than
					// null.
					Model.poradi = this.textBoxPoradi.Text;
					this.textBoxPoradi.Select();
				} else {
					Model.poradi = null;
				}
			});
			// As with the dates, this repeats the initial state after the handler is attached. The
			// value is unchanged, so CheckedChanged does not fire.
			this.textBoxPoradi.Enabled = this.checkBox_textBoxPoradi.Checked = !(Model.poradi == null);
			// The last two fields have no checkbox, so their input and error label are never
			// hidden or disabled by this control.
			this.SetValidationResult(Model.ValidateToxikologie_skupina_latky_kod, this.labelToxikologie_skupina_latky_kodError);
			this.textBoxToxikologie_skupina_latky_kod.Text = Model.toxikologie_skupina_latky_kod;
			this.textBoxToxikologie_skupina_latky_kod.TextChanged += (o, e) => { this.TextBoxToxikologie_skupina_latky_kodChanged(); };
			this.textBoxToxikologie_skupina_latky_kod.KeyUp += (object o, System.Windows.Forms.KeyEventArgs e) => { this.TextBoxToxikologie_skupina_latky_kodChanged(); };
			this.SetValidationResult(Model.ValidateJednotka, this.labelJednotkaError);
			this.textBoxJednotka.Text = Model.jednotka;
			this.textBoxJednotka.TextChanged += (o, e) => { this.TextBoxJednotkaChanged(); };
			this.textBoxJednotka.KeyUp += (object o, System.Windows.Forms.KeyEventArgs e) => { this.TextBoxJednotkaChanged(); };
			// Pushes changes made elsewhere on the model back into the controls. Setting Text here
			// raises TextChanged, which writes the same value to the model again and refreshes
			// validation.
			model.PropertyChanged += (object o, System.ComponentModel.PropertyChangedEventArgs e) => {
				// Only the seven names tested below are handled. Any other property name matches
				// none of them and the handler does nothing. Each branch returns, so one event
				// updates exactly one field.
				if (e.PropertyName == "kod") {
					this.textBoxKod.Text = Model.kod;
					this.SetValidationResult(Model.ValidateKod, this.labelKodError);
					return;
				}
				if (e.PropertyName == "popis") {
					this.textBoxPopis.Text = Model.popis;
					this.SetValidationResult(Model.ValidatePopis, this.labelPopisError);
					return;
				}
				if (e.PropertyName == "plati_od") {
					this.nullableDatePickerPlati_od.Value = Model.plati_od;
					this.SetValidationResult(Model.ValidatePlati_od, this.labelPlati_odError);
					return;
				}
				if (e.PropertyName == "plati_do") {
					this.nullableDatePickerPlati_do.Value = Model.plati_do;
					this.SetValidationResult(Model.ValidatePlati_do, this.labelPlati_doError);
					return;
				}
				if (e.PropertyName == "poradi") {
					// For poradi, the TextChanged raised here also runs TextBoxPoradiChanged,
					// which syncs the checkbox. For example, if poradi goes from "5" to null, the
					// box becomes "", the model is set to null again, and the checkbox unticks and
					// disables the box.
					this.textBoxPoradi.Text = Model.poradi;
					this.SetValidationResult(Model.ValidatePoradi, this.labelPoradiError);
					return;
				}
				if (e.PropertyName == "toxikologie_skupina_latky_kod") {
					this.textBoxToxikologie_skupina_latky_kod.Text = Model.toxikologie_skupina_latky_kod;
					this.SetValidationResult(Model.ValidateToxikologie_skupina_latky_kod, this.labelToxikologie_skupina_latky_kodError);
					return;
				}
				if (e.PropertyName == "jednotka") {
					this.textBoxJednotka.Text = Model.jednotka;
					this.SetValidationResult(Model.ValidateJednotka, this.labelJednotkaError);
					return;
				}
			};
			// Runs after all visibility has been set, because hidden pickers change the vertical
			// layout.
			obvaRel.Controls.VerticalFlowLayout.DoLayout(this);
			// Called last, once every value, handler and the layout are in place.
			this.OnBound();
		}
		
		public void TextBoxKodChanged() {
			// An empty box is stored as null, so the model never holds "" for this field.
			// TextChanged and KeyUp both call this method, which is harmless because it is
			// idempotent.
			Model.kod = this.textBoxKod.Text == "" ? null : this.textBoxKod.Text;
			this.SetValidationResult(Model.ValidateKod, this.labelKodError);
		}
		
		/// <summary>
		/// Same rule as kod: an emptied box stores null. Validation is refreshed on every call, so
		/// the error label follows each keystroke.
		/// </summary>
		public void TextBoxPopisChanged() {
			Model.popis = this.textBoxPopis.Text == "" ? null : this.textBoxPopis.Text;
			this.SetValidationResult(Model.ValidatePopis, this.labelPopisError);
		}
		
		/// <summary>
		/// Example: when the picker's value becomes null, the model gets null, the checkbox
		/// unticks, and its CheckedChanged handler hides the picker and error label and writes null
		/// once more. A non-null value ticks the box if it was unticked.
		/// </summary>
		public void NullableDatePickerPlati_odChanged() {
			Model.plati_od = this.nullableDatePickerPlati_od.Value;
			// A picker change also syncs the checkbox. Checking it runs its CheckedChanged
			// handler, which assigns the same date again and focuses the picker.
			this.checkBox_nullableDatePickerPlati_od.Checked = Model.plati_od != null;
			this.SetValidationResult(Model.ValidatePlati_od, this.labelPlati_odError);
		}
		
		/// <summary>
		/// No further step follows the checkbox sync, so validation always reflects the value just
		/// read from the picker.
		/// </summary>
		public void NullableDatePickerPlati_doChanged() {
			Model.plati_do = this.nullableDatePickerPlati_do.Value;
			// Same coupling as plati_od. A null picker value unticks the checkbox and hides the
			// picker together with its error label.
			this.checkBox_nullableDatePickerPlati_do.Checked = Model.plati_do != null;
			this.SetValidationResult(Model.ValidatePlati_do, this.labelPlati_doError);
		}
		
		/// <summary>
		/// Called by TextChanged and KeyUp, and also as a side effect whenever the model pushes a
		/// new poradi into the box.
		/// </summary>
		public void TextBoxPoradiChanged() {
			Model.poradi = this.textBoxPoradi.Text == "" ? null : this.textBoxPoradi.Text;
			// Clearing the text makes poradi null, which unticks the checkbox and so disables the
			// box being typed in.
			this.checkBox_textBoxPoradi.Checked = Model.poradi != null;
			this.SetValidationResult(Model.ValidatePoradi, this.labelPoradiError);
		}
		
		/// <summary>
		/// Same empty-to-null rule as kod. This field has no checkbox, so an empty box simply
		/// leaves the model value null.
		/// </summary>
		public void TextBoxToxikologie_skupina_latky_kodChanged() {
			Model.toxikologie_skupina_latky_kod = this.textBoxToxikologie_skupina_latky_kod.Text == "" ? null : this.textBoxToxikologie_skupina_latky_kod.Text;
			this.SetValidationResult(Model.ValidateToxikologie_skupina_latky_kod, this.labelToxikologie_skupina_latky_kodError);
		}
		
		/// <summary>
		/// Same pattern as the other plain text fields: an empty box stores null, then that field's
		/// validation is refreshed.
		/// </summary>
		public void TextBoxJednotkaChanged() {
			Model.jednotka = this.textBoxJednotka.Text == "" ? null : this.textBoxJednotka.Text;
			this.SetValidationResult(Model.ValidateJednotka, this.labelJednotkaError);
		}
		
		/// <summary>
		/// Controls are laid out in three columns at x = 5, 156 and 457, with widths 150, 300 and
		/// 150. The error column therefore ends at 607, inside the 610-pixel client width. Rows are
		/// 21 pixels apart starting at y = 5, so the seventh row sits at 131 and ends at 152.
		/// Adding the 5-pixel padding gives the client height of 157. All controls are added
		/// between SuspendLayout and ResumeLayout(false), so no layout pass runs while they are
		/// being configured.
		/// </summary>
		public void InitializeComponent() {
			this.label_textBoxKod = new System.Windows.Forms.Label();
			this.textBoxKod = new System.Windows.Forms.TextBox();
			this.labelKodError = new System.Windows.Forms.Label();
			this.label_textBoxPopis = new System.Windows.Forms.Label();
			this.textBoxPopis = new System.Windows.Forms.TextBox();
			this.labelPopisError = new System.Windows.Forms.Label();
			this.checkBox_nullableDatePickerPlati_od = new System.Windows.Forms.CheckBox();
			this.nullableDatePickerPlati_od = new obvaRel.Controls.NullableDatePicker();
			this.labelPlati_odError = new System.Windows.Forms.Label();
			this.checkBox_nullableDatePickerPlati_do = new System.Windows.Forms.CheckBox();
			this.nullableDatePickerPlati_do = new obvaRel.Controls.NullableDatePicker();
			this.labelPlati_doError = new System.Windows.Forms.Label();
			this.checkBox_textBoxPoradi = new System.Windows.Forms.CheckBox();
			this.textBoxPoradi = new System.Windows.Forms.TextBox();
			this.labelPoradiError = new System.Windows.Forms.Label();
			this.label_textBoxToxikologie_skupina_latky_kod = new System.Windows.Forms.Label();
			this.textBoxToxikologie_skupina_latky_kod = new System.Windows.Forms.TextBox();
			this.labelToxikologie_skupina_latky_kodError = new System.Windows.Forms.Label();
			this.label_textBoxJednotka = new System.Windows.Forms.Label();
			this.textBoxJednotka = new System.Windows.Forms.TextBox();
			this.labelJednotkaError = new System.Windows.Forms.Label();
			this.SuspendLayout();
			this.Controls.Add(this.label_textBoxKod);
			this.Controls.Add(this.textBoxKod);
			this.Controls.Add(this.labelKodError);
			this.Controls.Add(this.label_textBoxPopis);
			this.Controls.Add(this.textBoxPopis);
			this.Controls.Add(this.labelPopisError);
			this.Controls.Add(this.checkBox_nullableDatePickerPlati_od);
			this.Controls.Add(this.nullableDatePickerPlati_od);
			this.Controls.Add(this.labelPlati_odError);
			this.Controls.Add(this.checkBox_nullableDatePickerPlati_do);
			this.Controls.Add(this.nullableDatePickerPlati_do);
			this.Controls.Add(this.labelPlati_doError);
			this.Controls.Add(this.checkBox_textBoxPoradi);
			this.Controls.Add(this.textBoxPoradi);
			this.Controls.Add(this.labelPoradiError);
			this.Controls.Add(this.label_textBoxToxikologie_skupina_latky_kod);
			this.Controls.Add(this.textBoxToxikologie_skupina_latky_kod);
			this.Controls.Add(this.labelToxikologie_skupina_latky_kodError);
			this.Controls.Add(this.label_textBoxJednotka);
			this.Controls.Add(this.textBoxJednotka);
			this.Controls.Add(this.labelJednotkaError);
			// 
			// label_textBoxKod
			// 
			this.label_textBoxKod.Name = "label_textBoxKod";
			this.label_textBoxKod.Location = new System.Drawing.Point(5, 5);
			this.label_textBoxKod.Size = new System.Drawing.Size(150, 21);
			this.label_textBoxKod.Text = "kod";
			this.label_textBoxKod.AutoEllipsis = true;
			this.label_textBoxKod.SetToolTip("Kód položky", null);
			this.label_textBoxKod.Padding = new System.Windows.Forms.Padding(0);
			this.label_textBoxKod.Margin = new System.Windows.Forms.Padding(0);
			// 
			// textBoxKod
			// 
			this.textBoxKod.Name = "textBoxKod";
			this.textBoxKod.Location = new System.Drawing.Point(156, 5);
			this.textBoxKod.Size = new System.Drawing.Size(300, 21);
			this.textBoxKod.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxKod.SetToolTip("Kód položky", null);
			this.textBoxKod.Padding = new System.Windows.Forms.Padding(0);
			this.textBoxKod.Margin = new System.Windows.Forms.Padding(0);
			// 
			// labelKodError
			// 
			this.labelKodError.Name = "labelKodError";
			this.labelKodError.Location = new System.Drawing.Point(457, 5);
			this.labelKodError.Size = new System.Drawing.Size(150, 21);
			this.labelKodError.AutoEllipsis = true;
			this.labelKodError.ForeColor = System.Drawing.Color.Red;
			this.labelKodError.Padding = new System.Windows.Forms.Padding(0);
			this.labelKodError.Margin = new System.Windows.Forms.Padding(0);
			// 
			// label_textBoxPopis
			// 
			this.label_textBoxPopis.Name = "label_textBoxPopis";
			this.label_textBoxPopis.Location = new System.Drawing.Point(5, 26);
			this.label_textBoxPopis.Size = new System.Drawing.Size(150, 21);
			this.label_textBoxPopis.Text = "popis";
			this.label_textBoxPopis.AutoEllipsis = true;
			this.label_textBoxPopis.SetToolTip("Popis položky", null);
			this.label_textBoxPopis.Padding = new System.Windows.Forms.Padding(0);
			this.label_textBoxPopis.Margin = new System.Windows.Forms.Padding(0);
			// 
			// textBoxPopis
			// 
			this.textBoxPopis.Name = "textBoxPopis";
			this.textBoxPopis.Location = new System.Drawing.Point(156, 26);
			this.textBoxPopis.Size = new System.Drawing.Size(300, 21);
			this.textBoxPopis.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxPopis.SetToolTip("Popis položky", null);
			this.textBoxPopis.Padding = new System.Windows.Forms.Padding(0);
			this.textBoxPopis.Margin = new System.Windows.Forms.Padding(0);
			// 
			// labelPopisError
			// 
			this.labelPopisError.Name = "labelPopisError";
			this.labelPopisError.Location = new System.Drawing.Point(457, 26);
			this.labelPopisError.Size = new System.Drawing.Size(150, 21);
			this.labelPopisError.AutoEllipsis = true;
			this.labelPopisError.ForeColor = System.Drawing.Color.Red;
			this.labelPopisError.Padding = new System.Windows.Forms.Padding(0);
			this.labelPopisError.Margin = new System.Windows.Forms.Padding(0);
			// 
			// checkBox_nullableDatePickerPlati_od
			// 
			this.checkBox_nullableDatePickerPlati_od.Name = "checkBox_nullableDatePickerPlati_od";
			this.checkBox_nullableDatePickerPlati_od.Location = new System.Drawing.Point(5, 47);
			this.checkBox_nullableDatePickerPlati_od.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableDatePickerPlati_od.Text = "plati_od";
			this.checkBox_nullableDatePickerPlati_od.AutoEllipsis = true;
			this.checkBox_nullableDatePickerPlati_od.SetToolTip("Platnost od", null);
			this.checkBox_nullableDatePickerPlati_od.Padding = new System.Windows.Forms.Padding(0);
			this.checkBox_nullableDatePickerPlati_od.Margin = new System.Windows.Forms.Padding(0);
			// 
			// nullableDatePickerPlati_od
			// 
			this.nullableDatePickerPlati_od.Name = "nullableDatePickerPlati_od";
			this.nullableDatePickerPlati_od.Location = new System.Drawing.Point(156, 47);
			this.nullableDatePickerPlati_od.Size = new System.Drawing.Size(300, 21);
			this.nullableDatePickerPlati_od.SetToolTip("Platnost od", null);
			this.nullableDatePickerPlati_od.Padding = new System.Windows.Forms.Padding(0);
			this.nullableDatePickerPlati_od.Margin = new System.Windows.Forms.Padding(0);
			// 
			// labelPlati_odError
			// 
			this.labelPlati_odError.Name = "labelPlati_odError";
			this.labelPlati_odError.Location = new System.Drawing.Point(457, 47);
			this.labelPlati_odError.Size = new System.Drawing.Size(150, 21);
			this.labelPlati_odError.AutoEllipsis = true;
			this.labelPlati_odError.ForeColor = System.Drawing.Color.Red;
			this.labelPlati_odError.Padding = new System.Windows.Forms.Padding(0);
			this.labelPlati_odError.Margin = new System.Windows.Forms.Padding(0);
			// 
			// checkBox_nullableDatePickerPlati_do
			// 
			this.checkBox_nullableDatePickerPlati_do.Name = "checkBox_nullableDatePickerPlati_do";
			this.checkBox_nullableDatePickerPlati_do.Location = new System.Drawing.Point(5, 68);
			this.checkBox_nullableDatePickerPlati_do.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableDatePickerPlati_do.Text = "plati_do";
			this.checkBox_nullableDatePickerPlati_do.AutoEllipsis = true;
			this.checkBox_nullableDatePickerPlati_do.Padding = new System.Windows.Forms.Padding(0);
			this.checkBox_nullableDatePickerPlati_do.Margin = new System.Windows.Forms.Padding(0);
			// 
			// nullableDatePickerPlati_do
			// 
			this.nullableDatePickerPlati_do.Name = "nullableDatePickerPlati_do";
			this.nullableDatePickerPlati_do.Location = new System.Drawing.Point(156, 68);
			this.nullableDatePickerPlati_do.Size = new System.Drawing.Size(300, 21);
			this.nullableDatePickerPlati_do.Padding = new System.Windows.Forms.Padding(0);
			this.nullableDatePickerPlati_do.Margin = new System.Windows.Forms.Padding(0);
			// 
			// labelPlati_doError
			// 
			this.labelPlati_doError.Name = "labelPlati_doError";
			this.labelPlati_doError.Location = new System.Drawing.Point(457, 68);
			this.labelPlati_doError.Size = new System.Drawing.Size(150, 21);
			this.labelPlati_doError.AutoEllipsis = true;
			this.labelPlati_doError.ForeColor = System.Drawing.Color.Red;
			this.labelPlati_doError.Padding = new System.Windows.Forms.Padding(0);
			this.labelPlati_doError.Margin = new System.Windows.Forms.Padding(0);
			// 
			// checkBox_textBoxPoradi
			// 
			this.checkBox_textBoxPoradi.Name = "checkBox_textBoxPoradi";
			this.checkBox_textBoxPoradi.Location = new System.Drawing.Point(5, 89);
			this.checkBox_textBoxPoradi.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxPoradi.Text = "poradi";
			this.checkBox_textBoxPoradi.AutoEllipsis = true;
			this.checkBox_textBoxPoradi.SetToolTip("Logické pořadí", null);
			this.checkBox_textBoxPoradi.Padding = new System.Windows.Forms.Padding(0);
			this.checkBox_textBoxPoradi.Margin = new System.Windows.Forms.Padding(0);
			// 
			// textBoxPoradi
			// 
			this.textBoxPoradi.Name = "textBoxPoradi";
			this.textBoxPoradi.Location = new System.Drawing.Point(156, 89);
			this.textBoxPoradi.Size = new System.Drawing.Size(300, 21);
			this.textBoxPoradi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxPoradi.SetToolTip("Logické pořadí", null);
			this.textBoxPoradi.Padding = new System.Windows.Forms.Padding(0);
			this.textBoxPoradi.Margin = new System.Windows.Forms.Padding(0);
			// 
			// labelPoradiError
			// 
			this.labelPoradiError.Name = "labelPoradiError";
			this.labelPoradiError.Location = new System.Drawing.Point(457, 89);
			this.labelPoradiError.Size = new System.Drawing.Size(150, 21);
			this.labelPoradiError.AutoEllipsis = true;
			this.labelPoradiError.ForeColor = System.Drawing.Color.Red;
			this.labelPoradiError.Padding = new System.Windows.Forms.Padding(0);
			this.labelPoradiError.Margin = new System.Windows.Forms.Padding(0);
			// 
			// label_textBoxToxikologie_skupina_latky_kod
			// 
			this.label_textBoxToxikologie_skupina_latky_kod.Name = "label_textBoxToxikologie_skupina_latky_kod";
			this.label_textBoxToxikologie_skupina_latky_kod.Location = new System.Drawing.Point(5, 110);
			this.label_textBoxToxikologie_skupina_latky_kod.Size = new System.Drawing.Size(150, 21);
			this.label_textBoxToxikologie_skupina_latky_kod.Text = "toxikologie_skupina_latky_kod";
			this.label_textBoxToxikologie_skupina_latky_kod.AutoEllipsis = true;
			this.label_textBoxToxikologie_skupina_latky_kod.SetToolTip("Skupina tox. látky", null);
			this.label_textBoxToxikologie_skupina_latky_kod.Padding = new System.Windows.Forms.Padding(0);
			this.label_textBoxToxikologie_skupina_latky_kod.Margin = new System.Windows.Forms.Padding(0);
			// 
			// textBoxToxikologie_skupina_latky_kod
			// 
			this.textBoxToxikologie_skupina_latky_kod.Name = "textBoxToxikologie_skupina_latky_kod";
			this.textBoxToxikologie_skupina_latky_kod.Location = new System.Drawing.Point(156, 110);
			this.textBoxToxikologie_skupina_latky_kod.Size = new System.Drawing.Size(300, 21);
			this.textBoxToxikologie_skupina_latky_kod.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxToxikologie_skupina_latky_kod.SetToolTip("Skupina tox. látky", null);
			this.textBoxToxikologie_skupina_latky_kod.Padding = new System.Windows.Forms.Padding(0);
			this.textBoxToxikologie_skupina_latky_kod.Margin = new System.Windows.Forms.Padding(0);
			// 
			// labelToxikologie_skupina_latky_kodError
			// 
			this.labelToxikologie_skupina_latky_kodError.Name = "labelToxikologie_skupina_latky_kodError";
			this.labelToxikologie_skupina_latky_kodError.Location = new System.Drawing.Point(457, 110);
			this.labelToxikologie_skupina_latky_kodError.Size = new System.Drawing.Size(150, 21);
			this.labelToxikologie_skupina_latky_kodError.AutoEllipsis = true;
			this.labelToxikologie_skupina_latky_kodError.ForeColor = System.Drawing.Color.Red;
			this.labelToxikologie_skupina_latky_kodError.Padding = new System.Windows.Forms.Padding(0);
			this.labelToxikologie_skupina_latky_kodError.Margin = new System.Windows.Forms.Padding(0);
			// 
			// label_textBoxJednotka
			// 
			this.label_textBoxJednotka.Name = "label_textBoxJednotka";
			this.label_textBoxJednotka.Location = new System.Drawing.Point(5, 131);
			this.label_textBoxJednotka.Size = new System.Drawing.Size(150, 21);
			this.label_textBoxJednotka.Text = "jednotka";
			this.label_textBoxJednotka.AutoEllipsis = true;
			this.label_textBoxJednotka.SetToolTip("Měrná jednotka", null);
			this.label_textBoxJednotka.Padding = new System.Windows.Forms.Padding(0);
			this.label_textBoxJednotka.Margin = new System.Windows.Forms.Padding(0);
			// 
			// textBoxJednotka
			// 
			this.textBoxJednotka.Name = "textBoxJednotka";
			this.textBoxJednotka.Location = new System.Drawing.Point(156, 131);
			this.textBoxJednotka.Size = new System.Drawing.Size(300, 21);
			this.textBoxJednotka.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxJednotka.SetToolTip("Měrná jednotka", null);
			this.textBoxJednotka.Padding = new System.Windows.Forms.Padding(0);
			this.textBoxJednotka.Margin = new System.Windows.Forms.Padding(0);
			// 
			// labelJednotkaError
			// 
			this.labelJednotkaError.Name = "labelJednotkaError";
			this.labelJednotkaError.Location = new System.Drawing.Point(457, 131);
			this.labelJednotkaError.Size = new System.Drawing.Size(150, 21);
			this.labelJednotkaError.AutoEllipsis = true;
			this.labelJednotkaError.ForeColor = System.Drawing.Color.Red;
			this.labelJednotkaError.Padding = new System.Windows.Forms.Padding(0);
			this.labelJednotkaError.Margin = new System.Windows.Forms.Padding(0);
			// 
			// UserControlCiselnikToxikologieLatkaVetaType
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Padding = new System.Windows.Forms.Padding(5);
			this.Margin = new System.Windows.Forms.Padding(0);
			this.ClientSize = new System.Drawing.Size(610, 157);
			this.Name = "userControlCiselnikToxikologieLatkaVetaType";
			this.Text = "userControlCiselnikToxikologieLatkaVetaType";
			this.ResumeLayout(false);
		}
		
		/// <summary>
		/// Entries appear in field order, starting with components, and are joined with ", ".
		/// </summary>
		public override string ToString() {
			string[] members = new string[] { 
				this.components+"", 
				this.label_textBoxKod+"", 
				this.textBoxKod+"", 
				this.labelKodError+"", 
				this.label_textBoxPopis+"", 
				this.textBoxPopis+"", 
				this.labelPopisError+"", 
				this.checkBox_nullableDatePickerPlati_od+"", 
				this.nullableDatePickerPlati_od+"", 
				this.labelPlati_odError+"", 
				this.checkBox_nullableDatePickerPlati_do+"", 
				this.nullableDatePickerPlati_do+"", 
				this.labelPlati_doError+"", 
				this.checkBox_textBoxPoradi+"", 
				this.textBoxPoradi+"", 
				this.labelPoradiError+"", 
				this.label_textBoxToxikologie_skupina_latky_kod+"", 
				this.textBoxToxikologie_skupina_latky_kod+"", 
				this.labelToxikologie_skupina_latky_kodError+"", 
				this.label_textBoxJednotka+"", 
				this.textBoxJednotka+"", 
				this.labelJednotkaError+""};
			// Null controls concatenate to "" and are filtered out, so only existing controls
			// appear in the output.
			return global::obvaRel.Util.LinqUtil.Join(members.Where(o => o != ""), ", ");
		}
	}
	#line default
	#line hidden
}
#pragma warning restore 1591
