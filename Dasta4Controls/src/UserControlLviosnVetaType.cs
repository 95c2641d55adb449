/*
 * Binds one lviosnVetaType model to a form with six rows: a required key text box, three optional
 * text fields and two optional date pickers, each optional row switched on and off by a check box.
 * BindExact copies model values into the controls and attaches the control handlers once. It also
 * subscribes to the model's PropertyChanged, so edits flow both ways, while the binding flag stops
 * loading from writing back. Every change handler stores the new value, syncs the row's check box
 * and refreshes the row's error label through SetValidationResult. InitializeComponent places the
 * controls in fixed 21-pixel rows, and ToString joins the text of the child controls.
 */
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Linq;
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using Dasta4;

namespace Dasta4 {
	public class UserControlLviosnVetaType: UserControlBaseWithCtx<Ctx> {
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
		public NullableDatePicker nullableDatePickerPlati_od;
		public Label labelPlati_odError;
		public CheckBox checkBox_nullableDatePickerPlati_do;
		public NullableDatePicker nullableDatePickerPlati_do;
		public Label labelPlati_doError;

		/// <summary>
		/// Set only by BindExact, and every handler reads this property rather than a captured
		/// model, so after a rebind all handlers act on the newest model.
		/// </summary>
		public lviosnVetaType Model { get; set; }

		/// <summary>
		/// Becomes true at the end of the first BindExact and stays true, so each control gets its
		/// event handlers exactly once per control instance.
		/// </summary>
		private bool handlersAttached;
		/// <summary>
		/// True for the whole of BindExact; the TextChanged, ValueChanged and CheckedChanged
		/// handlers return early while it is set.
		/// </summary>
		private bool binding;

		/// <summary>
		/// Returns the bound model, which is null until BindExact has run.
		/// </summary>
		public override IValidatable Validatable {
			get { return Model; }
		}

		public override ValidationProfile Profile { get; set; }

		public UserControlLviosnVetaType(): base() {
			InitializeComponent();
		}

		/// <summary>
		/// The cast throws InvalidCastException for any model that is not a lviosnVetaType.
		/// </summary>
		public override void Bind(IValidatable model) {
			BindExact((lviosnVetaType)model);
		}

		public void BindExact(lviosnVetaType model) {
			// Rebinding the same model instance is a no-op; without this guard the model handler below
			// would be attached a second time and fire twice per change.
			if (this.Model == model) return;
			this.Model = model;
			binding = true;

			// The key row has no check box, so its box stays enabled and its error label is not
			// toggled here.
			SetValidationResult(Model.ValidateKlic, labelKlicError);
			this.textBoxKlic.Text = Model.klic;
			// Control handlers are added on the first bind only and ignore events raised while
			// binding; they read the Model property, so they act on the current model.
			if (!handlersAttached) {
				textBoxKlic.TextChanged += (o, e) => { if (!binding) TextBoxKlicChanged(); };
				// KeyUp does not test binding, so every keystroke runs the update again, in
				// addition to the run from TextChanged.
				textBoxKlic.KeyUp += (o, e) => TextBoxKlicChanged();
			}

			SetValidationResult(Model.ValidateN32, labelN32Error);
			this.textBoxN32.Text = Model.n32;
			// Assigning Text above raises TextChanged before any handler is attached or while
			// binding, so loading the model does not write it back.
			checkBox_textBoxN32.Checked = this.textBoxN32.Enabled = Model.n32 != null;
			if (!handlersAttached) {
				textBoxN32.TextChanged += (o, e) => { if (!binding) TextBoxN32Changed(); };
				textBoxN32.KeyUp += (o, e) => TextBoxN32Changed();
				checkBox_textBoxN32.CheckedChanged += (e, o) => {
					if (binding) return;
					// The error label shares the check box state, so an unticked optional field
					// shows no error.
					labelN32Error.Visible = textBoxN32.Enabled = checkBox_textBoxN32.Checked;
					// Re-checking copies whatever text is still in the box back into the model, so a
					// value typed before unchecking comes back.
					if (checkBox_textBoxN32.Checked) { Model.n32 = textBoxN32.Text; textBoxN32.Select(); }
					else Model.n32 = null;
				};
			}
			// Repeated after the CheckedChanged handler is attached; while binding the handler
			// leaves the model as it is.
			this.textBoxN32.Enabled = checkBox_textBoxN32.Checked = Model.n32 != null;

			SetValidationResult(Model.ValidateN55, labelN55Error);
			this.textBoxN55.Text = Model.n55;
			checkBox_textBoxN55.Checked = this.textBoxN55.Enabled = Model.n55 != null;
			if (!handlersAttached) {
				textBoxN55.TextChanged += (o, e) => { if (!binding) TextBoxN55Changed(); };
				textBoxN55.KeyUp += (o, e) => TextBoxN55Changed();
				checkBox_textBoxN55.CheckedChanged += (e, o) => {
					if (binding) return;
					labelN55Error.Visible = textBoxN55.Enabled = checkBox_textBoxN55.Checked;
					if (checkBox_textBoxN55.Checked) { Model.n55 = textBoxN55.Text; textBoxN55.Select(); }
					else Model.n55 = null;
				};
			}
			this.textBoxN55.Enabled = checkBox_textBoxN55.Checked = Model.n55 != null;

			SetValidationResult(Model.ValidatePoradi, labelPoradiError);
			this.textBoxPoradi.Text = Model.poradi;
			checkBox_textBoxPoradi.Checked = this.textBoxPoradi.Enabled = Model.poradi != null;
			if (!handlersAttached) {
				textBoxPoradi.TextChanged += (o, e) => { if (!binding) TextBoxPoradiChanged(); };
				textBoxPoradi.KeyUp += (o, e) => TextBoxPoradiChanged();
				checkBox_textBoxPoradi.CheckedChanged += (e, o) => {
					if (binding) return;
					labelPoradiError.Visible = textBoxPoradi.Enabled = checkBox_textBoxPoradi.Checked;
					if (checkBox_textBoxPoradi.Checked) { Model.poradi = textBoxPoradi.Text; textBoxPoradi.Select(); }
					else Model.poradi = null;
				};
			}
			this.textBoxPoradi.Enabled = checkBox_textBoxPoradi.Checked = Model.poradi != null;

			SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
			// The picker is set only when a date exists; when it is null the picker keeps its old
			// value and is hidden instead.
			if (Model.plati_od.HasValue) nullableDatePickerPlati_od.Value = Model.plati_od;
			// For dates the picker is hidden rather than disabled, unlike the text rows.
			checkBox_nullableDatePickerPlati_od.Checked = nullableDatePickerPlati_od.Visible = Model.plati_od != null;
			if (!handlersAttached) {
				nullableDatePickerPlati_od.ValueChanged += (o, e) => { if (!binding) NullableDatePickerPlati_odChanged(); };
				checkBox_nullableDatePickerPlati_od.CheckedChanged += (e, o) => {
					if (binding) return;
					labelPlati_odError.Visible = nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked;
					if (checkBox_nullableDatePickerPlati_od.Checked) { Model.plati_od = nullableDatePickerPlati_od.Value; nullableDatePickerPlati_od.Select(); }
					else Model.plati_od = null;
				};
			}
			// Same re-assert as for the text fields; while binding the handler leaves plati_od
			// as it is.
			nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked = Model.plati_od != null;

			SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
			if (Model.plati_do.HasValue) nullableDatePickerPlati_do.Value = Model.plati_do;
			checkBox_nullableDatePickerPlati_do.Checked = nullableDatePickerPlati_do.Visible = Model.plati_do != null;
			if (!handlersAttached) {
				nullableDatePickerPlati_do.ValueChanged += (o, e) => { if (!binding) NullableDatePickerPlati_doChanged(); };
				checkBox_nullableDatePickerPlati_do.CheckedChanged += (e, o) => {
					if (binding) return;
					labelPlati_doError.Visible = nullableDatePickerPlati_do.Visible = checkBox_nullableDatePickerPlati_do.Checked;
					if (checkBox_nullableDatePickerPlati_do.Checked) { Model.plati_do = nullableDatePickerPlati_do.Value; nullableDatePickerPlati_do.Select(); }
					else Model.plati_do = null;
				};
			}
			nullableDatePickerPlati_do.Visible = checkBox_nullableDatePickerPlati_do.Checked = Model.plati_do != null;

			// Model changes made elsewhere flow back into the controls. Setting Text here raises
			// TextChanged, which writes the same value to the model again, so the model must not
			// raise PropertyChanged for an unchanged value or the two will loop.
			model.PropertyChanged += (o, e) => {
				// Properties are matched by their name as a plain string, so renaming a model
				// property needs the matching literal changed here.
				if (e.PropertyName == "klic") {
					this.textBoxKlic.Text = Model.klic;
					SetValidationResult(Model.ValidateKlic, labelKlicError);
				}
				else if (e.PropertyName == "n32") {
					this.textBoxN32.Text = Model.n32;
					SetValidationResult(Model.ValidateN32, labelN32Error);
				}
				else if (e.PropertyName == "n55") {
					this.textBoxN55.Text = Model.n55;
					SetValidationResult(Model.ValidateN55, labelN55Error);
				}
				else if (e.PropertyName == "poradi") {
					this.textBoxPoradi.Text = Model.poradi;
					SetValidationResult(Model.ValidatePoradi, labelPoradiError);
				}
				else if (e.PropertyName == "plati_od") {
					// Unlike the bind path, null is written straight into the picker here.
					nullableDatePickerPlati_od.Value = Model.plati_od;
					SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
				}
				else if (e.PropertyName == "plati_do") {
					nullableDatePickerPlati_do.Value = Model.plati_do;
					SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
				}
			};

			// Set only after every row has been handled, so all first-bind checks above saw false.
			handlersAttached = true;
			binding = false;

			// Layout runs after the visibility of the date pickers and error labels is settled,
			// because those flags decide which rows are laid out.
			VerticalFlowLayout.DoLayout(this);

			// Runs last, when binding is already false and the layout is done.
			OnBound();

		}

		public void TextBoxKlicChanged() {
			// An empty key box is stored as null, never as an empty string.
			Model.klic = this.textBoxKlic.Text == "" ? null : this.textBoxKlic.Text;
			SetValidationResult(Model.ValidateKlic, labelKlicError);
		}

		public void TextBoxN32Changed() {
			// Example: typing "7" stores "7" and ticks the box; deleting it stores null, which
			// unticks the box.
			Model.n32 = this.textBoxN32.Text == "" ? null : this.textBoxN32.Text;
			// Typing into an optional box switches it on; clearing the box switches it off, which
			// through CheckedChanged disables the box and hides its error label.
			checkBox_textBoxN32.Checked = Model.n32 != null;
			SetValidationResult(Model.ValidateN32, labelN32Error);
		}

		public void TextBoxN55Changed() {
			Model.n55 = this.textBoxN55.Text == "" ? null : this.textBoxN55.Text;
			checkBox_textBoxN55.Checked = Model.n55 != null;
			SetValidationResult(Model.ValidateN55, labelN55Error);
		}

		public void TextBoxPoradiChanged() {
			Model.poradi = this.textBoxPoradi.Text == "" ? null : this.textBoxPoradi.Text;
			checkBox_textBoxPoradi.Checked = Model.poradi != null;
			SetValidationResult(Model.ValidatePoradi, labelPoradiError);
		}

		public void NullableDatePickerPlati_odChanged() {
			// The picker value is copied as it is, including null.
			Model.plati_od = nullableDatePickerPlati_od.Value;
			// A picker cleared to null unticks its box, and the CheckedChanged handler then hides
			// the picker and its error label.
			checkBox_nullableDatePickerPlati_od.Checked = Model.plati_od != null;
			SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
		}

		public void NullableDatePickerPlati_doChanged() {
			Model.plati_do = nullableDatePickerPlati_do.Value;
			checkBox_nullableDatePickerPlati_do.Checked = Model.plati_do != null;
			SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Rows sit at y = 5 + 21·i for i from 0 to 5. Columns sit at x = 5, 156 and 457, with
		/// widths 150, 300 and 150. The last row starts at 5 + 105 = 110 and ends at 131, so the
		/// client height of 136 leaves the 5-pixel bottom padding. The error column ends at 457 +
		/// 150 = 607, within the width of 610.
		/// </summary>
		public void InitializeComponent() {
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


			this.label_textBoxKlic.Name = "label_textBoxKlic";
			this.label_textBoxKlic.Location = new System.Drawing.Point(5 + 0, 5 + 0);
			this.label_textBoxKlic.Size = new System.Drawing.Size(150, 21);
			this.label_textBoxKlic.Text = "klic";
			this.label_textBoxKlic.AutoEllipsis = true;
			this.label_textBoxKlic.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_textBoxKlic.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxKlic.Name = "textBoxKlic";
			this.textBoxKlic.Location = new System.Drawing.Point(156, 5 + 0);
			this.textBoxKlic.Size = new System.Drawing.Size(300, 21);
			this.textBoxKlic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxKlic.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxKlic.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelKlicError.Name = "labelKlicError";
			this.labelKlicError.Location = new System.Drawing.Point(457, 5 + 0);
			this.labelKlicError.Size = new System.Drawing.Size(150, 21);
			this.labelKlicError.AutoEllipsis = true;
			this.labelKlicError.ForeColor = System.Drawing.Color.Red;
			this.labelKlicError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelKlicError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

			this.checkBox_textBoxN32.Name = "checkBox_textBoxN32";
			this.checkBox_textBoxN32.Location = new System.Drawing.Point(5 + 0, 5 + 21);
			this.checkBox_textBoxN32.Size = new System.Drawing.Size(150, 21); 
			this.checkBox_textBoxN32.Text = "n32";
			this.checkBox_textBoxN32.AutoEllipsis = true;
			this.checkBox_textBoxN32.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxN32.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxN32.Name = "textBoxN32";
			this.textBoxN32.Location = new System.Drawing.Point(156, 5 + 21);
			this.textBoxN32.Size = new System.Drawing.Size(300, 21);
			this.textBoxN32.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxN32.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxN32.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelN32Error.Name = "labelN32Error";
			this.labelN32Error.Location = new System.Drawing.Point (457, 5 + 21);
			this.labelN32Error.Size = new System.Drawing.Size(150, 21); 
			this.labelN32Error.AutoEllipsis = true;
			this.labelN32Error.ForeColor = System.Drawing.Color.Red;
			this.labelN32Error.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelN32Error.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

			this.checkBox_textBoxN55.Name = "checkBox_textBoxN55";
			this.checkBox_textBoxN55.Location = new System.Drawing.Point(5 + 0, 5 + 42);
			this.checkBox_textBoxN55.Size = new System.Drawing.Size(150, 21); 
			this.checkBox_textBoxN55.Text = "n55";
			this.checkBox_textBoxN55.AutoEllipsis = true;
			this.checkBox_textBoxN55.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxN55.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxN55.Name = "textBoxN55";
			this.textBoxN55.Location = new System.Drawing.Point(156, 5 + 42);
			this.textBoxN55.Size = new System.Drawing.Size(300, 21);
			this.textBoxN55.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxN55.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxN55.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelN55Error.Name = "labelN55Error";
			this.labelN55Error.Location = new System.Drawing.Point (457, 5 + 42);
			this.labelN55Error.Size = new System.Drawing.Size(150, 21); 
			this.labelN55Error.AutoEllipsis = true;
			this.labelN55Error.ForeColor = System.Drawing.Color.Red;
			this.labelN55Error.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelN55Error.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

			this.checkBox_textBoxPoradi.Name = "checkBox_textBoxPoradi";
			this.checkBox_textBoxPoradi.Location = new System.Drawing.Point(5 + 0, 5 + 63);
			this.checkBox_textBoxPoradi.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxPoradi.Text = "poradi";
			this.checkBox_textBoxPoradi.AutoEllipsis = true;
			this.checkBox_textBoxPoradi.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxPoradi.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxPoradi.Name = "textBoxPoradi";
			this.textBoxPoradi.Location = new System.Drawing.Point(156, 5 + 63);
			this.textBoxPoradi.Size = new System.Drawing.Size(300, 21);
			this.textBoxPoradi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxPoradi.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxPoradi.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelPoradiError.Name = "labelPoradiError";
			this.labelPoradiError.Location = new System.Drawing.Point (457, 5 + 63);
			this.labelPoradiError.Size = new System.Drawing.Size(150, 21);
			this.labelPoradiError.AutoEllipsis = true;
			this.labelPoradiError.ForeColor = System.Drawing.Color.Red;
			this.labelPoradiError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelPoradiError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

			this.checkBox_nullableDatePickerPlati_od.Name = "checkBox_nullableDatePickerPlati_od";
			this.checkBox_nullableDatePickerPlati_od.Location = new System.Drawing.Point(5 + 0, 5 + 84);
			this.checkBox_nullableDatePickerPlati_od.Size = new System.Drawing.Size(150, 21); 
			this.checkBox_nullableDatePickerPlati_od.Text = "plati_od";
			this.checkBox_nullableDatePickerPlati_od.AutoEllipsis = true;
			this.checkBox_nullableDatePickerPlati_od.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableDatePickerPlati_od.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableDatePickerPlati_od.Name = "nullableDatePickerPlati_od";
			this.nullableDatePickerPlati_od.Location = new System.Drawing.Point(156, 5 + 84);
			this.nullableDatePickerPlati_od.Size = new System.Drawing.Size(300, 21); 
			this.nullableDatePickerPlati_od.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableDatePickerPlati_od.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelPlati_odError.Name = "labelPlati_odError";
			this.labelPlati_odError.Location = new System.Drawing.Point (457, 5 + 84);
			this.labelPlati_odError.Size = new System.Drawing.Size(150, 21); 
			this.labelPlati_odError.AutoEllipsis = true;
			this.labelPlati_odError.ForeColor = System.Drawing.Color.Red;
			this.labelPlati_odError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelPlati_odError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

			this.checkBox_nullableDatePickerPlati_do.Name = "checkBox_nullableDatePickerPlati_do";
			this.checkBox_nullableDatePickerPlati_do.Location = new System.Drawing.Point(5 + 0, 5 + 105);
			this.checkBox_nullableDatePickerPlati_do.Size = new System.Drawing.Size(150, 21); 
			this.checkBox_nullableDatePickerPlati_do.Text = "plati_do";
			this.checkBox_nullableDatePickerPlati_do.AutoEllipsis = true;
			this.checkBox_nullableDatePickerPlati_do.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableDatePickerPlati_do.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableDatePickerPlati_do.Name = "nullableDatePickerPlati_do";
			this.nullableDatePickerPlati_do.Location = new System.Drawing.Point(156, 5 + 105);
			this.nullableDatePickerPlati_do.Size = new System.Drawing.Size(300, 21);
			this.nullableDatePickerPlati_do.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableDatePickerPlati_do.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelPlati_doError.Name = "labelPlati_doError";
			this.labelPlati_doError.Location = new System.Drawing.Point (457, 5 + 105);
			this.labelPlati_doError.Size = new System.Drawing.Size(150, 21); 
			this.labelPlati_doError.AutoEllipsis = true;
			this.labelPlati_doError.ForeColor = System.Drawing.Color.Red;
			this.labelPlati_doError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelPlati_doError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// userControlLviosnVetaType
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
			this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.ClientSize = new System.Drawing.Size(610, 136);
			this.Name = "userControlLviosnVetaType";
			this.Text = "userControlLviosnVetaType";
			this.ResumeLayout(false);
		}
		#endregion


		/// <summary>
		/// Lists the string form of every child control, skipping those that are null, which turn
		/// into an empty string.
		/// </summary>
		public override string ToString() {
			// Each control is turned into a string by concatenating it with "", which turns null
			// into "". The Where filter drops those empty strings before joining with ", ".
			return LinqUtil.Join(new[] {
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
				labelPlati_doError + ""
			}.Where(o => o != ""), ", ");
		}
	}
}
