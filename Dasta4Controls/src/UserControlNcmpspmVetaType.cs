/*
 * A WinForms editor panel that shows one ncmpspmVetaType model as rows of caption, input and red
 * error label. The constructor builds the controls, and then Bind or BindExact copies each model
 * field into its control. BindExact also hooks edit events so each change writes back to the model
 * and reruns that field's validator into its label. It subscribes to the model's PropertyChanged
 * so changes made elsewhere flow back into the controls. Optional fields have a checkbox that
 * decides whether the field is null or holds the input's value.
 */
namespace Dasta4 {
    using System.Linq;
    using System.Windows.Forms;
    using obvaRel.Controls;
    using obvaRel.Util;
	using obvaRel.Xsd;

    /// <summary>
    /// Ctx from the base class is handed on, with Profile, to the nested editor opened from the
    /// klicsyst link.
    /// </summary>
    public class UserControlNcmpspmVetaType : UserControlBaseWithCtx<Ctx> {
		/// <summary>
		/// Set by BindExact. Every handler reads this property when it runs, not the instance seen
		/// at bind time, so replacing it redirects all later edits.
		/// </summary>
		public Dasta4.Nclp.ncmpspmVetaType Model { get; set; }

		/// <summary>
		/// Exposes the bound model itself for the base class to validate; it is null until a model
		/// is bound.
		/// </summary>
		public override IValidatable Validatable {
			get {
				return Model;
			}
		}

		/// <summary>
		/// Starts null and is passed unchanged to any nested editor this control opens.
		/// </summary>
		private ValidationProfile profile_ = null;
		public override ValidationProfile Profile {
			get { return this.profile_; }
			set { this.profile_ = value; }
		}

        /// <summary>
        /// The controls must exist before any Bind call, because BindExact reads and hooks them
        /// straight away.
        /// </summary>
        public UserControlNcmpspmVetaType() {
            this.InitializeComponent();
        }

        /// <summary>
        /// The cast throws for any other model type. A null model, while nothing is bound yet,
        /// passes the guard in BindExact and returns at once.
        /// </summary>
        public override void Bind(IValidatable model) {
            this.BindExact((Dasta4.Nclp.ncmpspmVetaType)model);
        }

		public void BindExact(Dasta4.Nclp.ncmpspmVetaType model) {
			// Binding the same instance again returns early, so repeated calls do not add a second
			// set of event handlers.
			if (this.Model == model) return;
			this.Model = model;

			// Opens a modal dialog with a nested editor for the resolved referenced object,
			// sharing Profile and Ctx. It does nothing when the reference resolves to null.
			this.linkLabelKlicsyst_RefResolver.Click += (o, e) => {
				if (this.Model.klicsyst_RefResolver == null) return;

				var control = new Dasta4.UserControlNclpsystVetaType() {Profile = this.Profile, Ctx = this.Ctx};
				control.BindExact(this.Model.klicsyst_RefResolver);

				var form = new FormDialog(control){Text = "klicsyst"};
				form.ShowDialog();
			};

			// The label is validated and the box filled before the change handlers are attached,
			// so this initial copy does not write back into the model.
			SetValidationResult((c, p) => Model.ValidateKlic16(c, p), labelKlic16Error);
			this.textBoxKlic16.Text = Model.klic16;
			// Both events call the same method, which only re-stores the current text, so firing
			// twice costs just a repeat validation.
			this.textBoxKlic16.TextChanged += (o, e) => this.TextBoxKlic16Changed();
			this.textBoxKlic16.KeyUp += (o, e) => this.TextBoxKlic16Changed();
			SetValidationResult((c, p) => Model.ValidateKlic(c, p), labelKlicError);
			this.textBoxKlic.Text = Model.klic;
			this.textBoxKlic.TextChanged += (o, e) => this.TextBoxKlicChanged();
			this.textBoxKlic.KeyUp += (o, e) => this.TextBoxKlicChanged();
			SetValidationResult((c, p) => Model.ValidateKlicsyst(c, p), labelKlicsystError);
			// Each value-set entry becomes one item: klic is the stored value and n55 is the shown
			// text. These match the ValueMember and DisplayMember set in InitializeComponent.
			this.comboBoxTypedKlicsyst.DataSource = Model.klicsyst_ValueSet.Select(o => new TextValue() {Value = o.klic, Text = o.n55}).ToArray();
			this.comboBoxTypedKlicsyst.SetValue(Model.klicsyst);
			this.comboBoxTypedKlicsyst.TextChanged += (o, e) => this.ComboBoxTypedKlicsystChanged();
			this.comboBoxTypedKlicsyst.SelectedValueChanged += (o, e) => this.ComboBoxTypedKlicsystChanged();
			SetValidationResult((c, p) => Model.ValidateKod(c, p), labelKodError);
			this.textBoxKod.Text = Model.kod;
			// The field counts as present only when non-null. The checkbox shows this, and the box
			// can be edited only while it is ticked.
			this.checkBox_textBoxKod.Checked = this.textBoxKod.Enabled = Model.kod != null;
			this.textBoxKod.TextChanged += (o, e) => this.TextBoxKodChanged();
			this.textBoxKod.KeyUp += (o, e) => this.TextBoxKodChanged();

			// Ticking copies the box's current text into the model and focuses it, so an empty box
			// stores "" rather than null. Unticking sets the field to null and hides the error
			// label.
			this.checkBox_textBoxKod.CheckedChanged += (e, o) => {
				this.labelKodError.Visible = this.textBoxKod.Enabled = this.checkBox_textBoxKod.Checked;
				if (this.checkBox_textBoxKod.Checked) { Model.kod = this.textBoxKod.Text; this.textBoxKod.Select(); } else { Model.kod = null; }
			};

			// These values equal the ones set above, so CheckedChanged does not fire here.
			this.textBoxKod.Enabled = this.checkBox_textBoxKod.Checked = Model.kod != null;
			SetValidationResult((c, p) => Model.ValidateN32(c, p), labelN32Error);
			this.textBoxN32.Text = Model.n32;
			// n32 follows the same optional-field pattern as kod, as do n55 and poradi below.
			this.checkBox_textBoxN32.Checked = this.textBoxN32.Enabled = Model.n32 != null;
			this.textBoxN32.TextChanged += (o, e) => this.TextBoxN32Changed();
			this.textBoxN32.KeyUp += (o, e) => this.TextBoxN32Changed();

			this.checkBox_textBoxN32.CheckedChanged += (e, o) => {
				this.labelN32Error.Visible = this.textBoxN32.Enabled = this.checkBox_textBoxN32.Checked;
				if (this.checkBox_textBoxN32.Checked) { Model.n32 = this.textBoxN32.Text; this.textBoxN32.Select(); } else { Model.n32 = null; }
			};

			this.textBoxN32.Enabled = this.checkBox_textBoxN32.Checked = Model.n32 != null;
			SetValidationResult((c, p) => Model.ValidateN55(c, p), labelN55Error);
			this.textBoxN55.Text = Model.n55;
			this.checkBox_textBoxN55.Checked = this.textBoxN55.Enabled = Model.n55 != null;
			this.textBoxN55.TextChanged += (o, e) => this.TextBoxN55Changed();
			this.textBoxN55.KeyUp += (o, e) => this.TextBoxN55Changed();

			this.checkBox_textBoxN55.CheckedChanged += (e, o) => {
				this.labelN55Error.Visible = this.textBoxN55.Enabled = this.checkBox_textBoxN55.Checked;
				if (this.checkBox_textBoxN55.Checked) { Model.n55 = this.textBoxN55.Text; this.textBoxN55.Select(); } else { Model.n55 = null; }
			};

			this.textBoxN55.Enabled = this.checkBox_textBoxN55.Checked = Model.n55 != null;
			SetValidationResult((c, p) => Model.ValidatePoradi(c, p), labelPoradiError);
			this.textBoxPoradi.Text = Model.poradi;
			this.checkBox_textBoxPoradi.Checked = this.textBoxPoradi.Enabled = Model.poradi != null;
			this.textBoxPoradi.TextChanged += (o, e) => this.TextBoxPoradiChanged();
			this.textBoxPoradi.KeyUp += (o, e) => this.TextBoxPoradiChanged();

			this.checkBox_textBoxPoradi.CheckedChanged += (e, o) => {
				this.labelPoradiError.Visible = this.textBoxPoradi.Enabled = this.checkBox_textBoxPoradi.Checked;
				if (this.checkBox_textBoxPoradi.Checked) { Model.poradi = this.textBoxPoradi.Text; this.textBoxPoradi.Select(); } else { Model.poradi = null; }
			};

			this.textBoxPoradi.Enabled = this.checkBox_textBoxPoradi.Checked = Model.poradi != null;
			SetValidationResult((c, p) => Model.ValidatePlati_od(c, p), labelPlati_odError);
			// The picker is only assigned when a date exists. Date fields toggle Visible rather
			// than Enabled.
			if (Model.plati_od.HasValue) this.nullableDatePickerPlati_od.Value = Model.plati_od.Value;
			this.checkBox_nullableDatePickerPlati_od.Checked = this.nullableDatePickerPlati_od.Visible = Model.plati_od.HasValue;
			this.nullableDatePickerPlati_od.ValueChanged += (o, e) => this.NullableDatePickerPlati_odChanged();

			// Ticking stores whatever the picker currently holds; unticking clears the date to
			// null.
			this.checkBox_nullableDatePickerPlati_od.CheckedChanged += (e, o) => {
				this.labelPlati_odError.Visible = this.nullableDatePickerPlati_od.Visible = this.checkBox_nullableDatePickerPlati_od.Checked;
				if (this.checkBox_nullableDatePickerPlati_od.Checked) { Model.plati_od = this.nullableDatePickerPlati_od.Value; this.nullableDatePickerPlati_od.Select(); } else { Model.plati_od = null; }
			};

			this.nullableDatePickerPlati_od.Visible = this.checkBox_nullableDatePickerPlati_od.Checked = Model.plati_od.HasValue;
			SetValidationResult((c, p) => Model.ValidatePlati_do(c, p), labelPlati_doError);
			if (Model.plati_do.HasValue) this.nullableDatePickerPlati_do.Value = Model.plati_do.Value;
			this.checkBox_nullableDatePickerPlati_do.Checked = this.nullableDatePickerPlati_do.Visible = Model.plati_do.HasValue;
			this.nullableDatePickerPlati_do.ValueChanged += (o, e) => this.NullableDatePickerPlati_doChanged();

			this.checkBox_nullableDatePickerPlati_do.CheckedChanged += (e, o) => {
				this.labelPlati_doError.Visible = this.nullableDatePickerPlati_do.Visible = this.checkBox_nullableDatePickerPlati_do.Checked;
				if (this.checkBox_nullableDatePickerPlati_do.Checked) { Model.plati_do = this.nullableDatePickerPlati_do.Value; this.nullableDatePickerPlati_do.Select(); } else { Model.plati_do = null; }
			};

			this.nullableDatePickerPlati_do.Visible = this.checkBox_nullableDatePickerPlati_do.Checked = Model.plati_do.HasValue;
			((System.ComponentModel.INotifyPropertyChanged)Model).PropertyChanged += (o, e) => {
				// Each notice names one field: the matching control is refreshed and revalidated,
				// and names not listed are ignored. Refreshing a control raises its own change
				// event, which writes the value back through the matching Changed method. The cast
				// above requires the model to implement INotifyPropertyChanged.
				if (e.PropertyName == "klic16") { this.textBoxKlic16.Text = Model.klic16; SetValidationResult((c, p) => Model.ValidateKlic16(c, p), labelKlic16Error); }
				else if (e.PropertyName == "klic") { this.textBoxKlic.Text = Model.klic; SetValidationResult((c, p) => Model.ValidateKlic(c, p), labelKlicError); }
				else if (e.PropertyName == "klicsyst") { this.comboBoxTypedKlicsyst.Value = Model.klicsyst; SetValidationResult((c, p) => Model.ValidateKlicsyst(c, p), labelKlicsystError); }
				else if (e.PropertyName == "kod") { this.textBoxKod.Text = Model.kod; SetValidationResult((c, p) => Model.ValidateKod(c, p), labelKodError); }
				else if (e.PropertyName == "n32") { this.textBoxN32.Text = Model.n32; SetValidationResult((c, p) => Model.ValidateN32(c, p), labelN32Error); }
				else if (e.PropertyName == "n55") { this.textBoxN55.Text = Model.n55; SetValidationResult((c, p) => Model.ValidateN55(c, p), labelN55Error); }
				else if (e.PropertyName == "poradi") { this.textBoxPoradi.Text = Model.poradi; SetValidationResult((c, p) => Model.ValidatePoradi(c, p), labelPoradiError); }
				else if (e.PropertyName == "plati_od") { this.nullableDatePickerPlati_od.Value = Model.plati_od; SetValidationResult((c, p) => Model.ValidatePlati_od(c, p), labelPlati_odError); }
				else if (e.PropertyName == "plati_do") { this.nullableDatePickerPlati_do.Value = Model.plati_do; SetValidationResult((c, p) => Model.ValidatePlati_do(c, p), labelPlati_doError); }
            };

			// Runs only after every row has been filled and shown or hidden for this model;
			// OnBound then notifies the base class.
			VerticalFlowLayout.DoLayout(this);
			this.OnBound();
		}

		public void TextBoxKlic16Changed() {
			// An emptied box stores null instead of "", so clearing the text removes the value.
			// Whitespace is kept as typed.
			Model.klic16 = this.textBoxKlic16.Text == "" ? null : this.textBoxKlic16.Text;
			SetValidationResult((c, p) => Model.ValidateKlic16(c, p), labelKlic16Error);
		}

		public void TextBoxKlicChanged() {
			Model.klic = this.textBoxKlic.Text == "" ? null : this.textBoxKlic.Text;
			SetValidationResult((c, p) => Model.ValidateKlic(c, p), labelKlicError);
		}

		public void ComboBoxTypedKlicsystChanged() {
			// An empty combo value, for example when nothing is selected, is stored as null.
			Model.klicsyst = this.comboBoxTypedKlicsyst.Value == "" ? null : this.comboBoxTypedKlicsyst.Value;
			SetValidationResult((c, p) => Model.ValidateKlicsyst(c, p), labelKlicsystError);
		}

		public void TextBoxKodChanged() {
			Model.kod = this.textBoxKod.Text == "" ? null : this.textBoxKod.Text;
			// Clearing the box sets kod to null and unticks the checkbox. Its CheckedChanged
			// handler then disables the box, hides the error label and sets kod to null again.
			this.checkBox_textBoxKod.Checked = Model.kod != null;
			SetValidationResult((c, p) => Model.ValidateKod(c, p), labelKodError);
		}

		public void TextBoxN32Changed() {
			Model.n32 = this.textBoxN32.Text == "" ? null : this.textBoxN32.Text;
			this.checkBox_textBoxN32.Checked = Model.n32 != null;
			SetValidationResult((c, p) => Model.ValidateN32(c, p), labelN32Error);
		}

		public void TextBoxN55Changed() {
			Model.n55 = this.textBoxN55.Text == "" ? null : this.textBoxN55.Text;
			this.checkBox_textBoxN55.Checked = Model.n55 != null;
			SetValidationResult((c, p) => Model.ValidateN55(c, p), labelN55Error);
		}

		public void TextBoxPoradiChanged() {
			Model.poradi = this.textBoxPoradi.Text == "" ? null : this.textBoxPoradi.Text;
			this.checkBox_textBoxPoradi.Checked = Model.poradi != null;
			SetValidationResult((c, p) => Model.ValidatePoradi(c, p), labelPoradiError);
		}

		public void NullableDatePickerPlati_odChanged() {
			// A null picker value unticks the checkbox, which also hides the picker.
			Model.plati_od = this.nullableDatePickerPlati_od.Value;
			this.checkBox_nullableDatePickerPlati_od.Checked = Model.plati_od.HasValue;
			SetValidationResult((c, p) => Model.ValidatePlati_od(c, p), labelPlati_odError);
		}

		public void NullableDatePickerPlati_doChanged() {
			Model.plati_do = this.nullableDatePickerPlati_do.Value;
			this.checkBox_nullableDatePickerPlati_do.Checked = Model.plati_do.HasValue;
			SetValidationResult((c, p) => Model.ValidatePlati_do(c, p), labelPlati_doError);
		}
		// required designer variables
		public System.ComponentModel.IContainer components;
		/// <summary>
		/// One row per model field. Optional fields use a CheckBox as their caption instead of a
		/// Label.
		/// </summary>
		public System.Windows.Forms.Label label_textBoxKlic16;
		public System.Windows.Forms.TextBox textBoxKlic16;
		public System.Windows.Forms.Label labelKlic16Error;
		public System.Windows.Forms.Label label_textBoxKlic;
		public System.Windows.Forms.TextBox textBoxKlic;
		public System.Windows.Forms.Label labelKlicError;
		public System.Windows.Forms.Label label_comboBoxTypedKlicsyst;
		public ComboBoxTyped<string> comboBoxTypedKlicsyst;
		public System.Windows.Forms.LinkLabel linkLabelKlicsyst_RefResolver;
		/// <summary>
		/// Its click handler, set in InitializeComponent, needs a bound Model. It lets the user
		/// pick from klicsyst_ValueSet and stores the first pick's klic, and the PropertyChanged
		/// handler then updates the combo. An empty or cancelled pick changes nothing.
		/// </summary>
		public System.Windows.Forms.LinkLabel linkLabelKlicsyst_RefResolver2;
		public System.Windows.Forms.Label labelKlicsystError;
		public System.Windows.Forms.CheckBox checkBox_textBoxKod;
		public System.Windows.Forms.TextBox textBoxKod;
		public System.Windows.Forms.Label labelKodError;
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
		public NullableDatePicker nullableDatePickerPlati_od;
		public System.Windows.Forms.Label labelPlati_odError;
		public System.Windows.Forms.CheckBox checkBox_nullableDatePickerPlati_do;
		public NullableDatePicker nullableDatePickerPlati_do;
		public System.Windows.Forms.Label labelPlati_doError;

		/// <summary>
		/// Rows are 21 pixels tall, starting at y=5 and stepping by 21, up to 173 for plati_do. The
		/// columns are caption at x=5 (150 wide), input at 156 (300 wide) and error at 457. The
		/// klicsyst row puts two 45-wide links at 457 and 503, pushing its error to 549. The height
		/// is 173+21+5 = 199. SuspendLayout and ResumeLayout(false) keep layout from running while
		/// controls are added.
		/// </summary>
		public void InitializeComponent() {
			//
			// components
			//
			this.label_textBoxKlic16 = new System.Windows.Forms.Label();
			this.textBoxKlic16 = new System.Windows.Forms.TextBox();
			this.labelKlic16Error = new System.Windows.Forms.Label();
			this.label_textBoxKlic = new System.Windows.Forms.Label();
			this.textBoxKlic = new System.Windows.Forms.TextBox();
			this.labelKlicError = new System.Windows.Forms.Label();
			this.label_comboBoxTypedKlicsyst = new System.Windows.Forms.Label();
			this.comboBoxTypedKlicsyst = new obvaRel.Controls.ComboBoxTyped<string>();
			this.linkLabelKlicsyst_RefResolver = new System.Windows.Forms.LinkLabel();
			this.linkLabelKlicsyst_RefResolver2 = new System.Windows.Forms.LinkLabel();
			this.labelKlicsystError = new System.Windows.Forms.Label();
			this.checkBox_textBoxKod = new System.Windows.Forms.CheckBox();
			this.textBoxKod = new System.Windows.Forms.TextBox();
			this.labelKodError = new System.Windows.Forms.Label();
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
			// Controls
			// 
			this.Controls.Add(this.label_textBoxKlic16);
			this.Controls.Add(this.textBoxKlic16);
			this.Controls.Add(this.labelKlic16Error);
			this.Controls.Add(this.label_textBoxKlic);
			this.Controls.Add(this.textBoxKlic);
			this.Controls.Add(this.labelKlicError);
			this.Controls.Add(this.label_comboBoxTypedKlicsyst);
			this.Controls.Add(this.comboBoxTypedKlicsyst);
			this.Controls.Add(this.linkLabelKlicsyst_RefResolver);
			this.Controls.Add(this.linkLabelKlicsyst_RefResolver2);
			this.Controls.Add(this.labelKlicsystError);
			this.Controls.Add(this.checkBox_textBoxKod);
			this.Controls.Add(this.textBoxKod);
			this.Controls.Add(this.labelKodError);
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
			// label_textBoxKlic16
			// 
			this.label_textBoxKlic16.Name = "label_textBoxKlic16";
			this.label_textBoxKlic16.Location = new System.Drawing.Point(5, 5);
			this.label_textBoxKlic16.Size = new System.Drawing.Size(150, 21);
			this.label_textBoxKlic16.Text = "klic16";
			this.label_textBoxKlic16.AutoEllipsis = true;
			this.label_textBoxKlic16.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_textBoxKlic16.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxKlic16
			// 
			this.textBoxKlic16.Name = "textBoxKlic16";
			this.textBoxKlic16.Location = new System.Drawing.Point(156, 5);
			this.textBoxKlic16.Size = new System.Drawing.Size(300, 21);
			this.textBoxKlic16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxKlic16.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxKlic16.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelKlic16Error
			// 
			this.labelKlic16Error.Name = "labelKlic16Error";
			this.labelKlic16Error.Location = new System.Drawing.Point(457, 5);
			this.labelKlic16Error.Size = new System.Drawing.Size(150, 21);
			this.labelKlic16Error.AutoEllipsis = true;
			this.labelKlic16Error.ForeColor = System.Drawing.Color.Red;
			this.labelKlic16Error.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelKlic16Error.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// label_textBoxKlic
			// 
			this.label_textBoxKlic.Name = "label_textBoxKlic";
			this.label_textBoxKlic.Location = new System.Drawing.Point(5, 26);
			this.label_textBoxKlic.Size = new System.Drawing.Size(150, 21);
			this.label_textBoxKlic.Text = "klic";
			this.label_textBoxKlic.AutoEllipsis = true;
			this.label_textBoxKlic.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_textBoxKlic.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxKlic
			// 
			this.textBoxKlic.Name = "textBoxKlic";
			this.textBoxKlic.Location = new System.Drawing.Point(156, 26);
			this.textBoxKlic.Size = new System.Drawing.Size(300, 21);
			this.textBoxKlic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxKlic.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxKlic.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelKlicError
			// 
			this.labelKlicError.Name = "labelKlicError";
			this.labelKlicError.Location = new System.Drawing.Point(457, 26);
			this.labelKlicError.Size = new System.Drawing.Size(150, 21);
			this.labelKlicError.AutoEllipsis = true;
			this.labelKlicError.ForeColor = System.Drawing.Color.Red;
			this.labelKlicError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelKlicError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// label_comboBoxTypedKlicsyst
			// 
			this.label_comboBoxTypedKlicsyst.Name = "label_comboBoxTypedKlicsyst";
			this.label_comboBoxTypedKlicsyst.Location = new System.Drawing.Point(5, 47);
			this.label_comboBoxTypedKlicsyst.Size = new System.Drawing.Size(150, 21);
			this.label_comboBoxTypedKlicsyst.Text = "klicsyst";
			this.label_comboBoxTypedKlicsyst.AutoEllipsis = true;
			this.label_comboBoxTypedKlicsyst.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_comboBoxTypedKlicsyst.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// comboBoxTypedKlicsyst
			// 
			this.comboBoxTypedKlicsyst.Name = "comboBoxTypedKlicsyst";
			this.comboBoxTypedKlicsyst.Location = new System.Drawing.Point(156, 47);
			this.comboBoxTypedKlicsyst.Size = new System.Drawing.Size(300, 21);
			this.comboBoxTypedKlicsyst.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxTypedKlicsyst.DisplayMember = "Text";
			this.comboBoxTypedKlicsyst.ValueMember = "Value";
			this.comboBoxTypedKlicsyst.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.comboBoxTypedKlicsyst.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// linkLabelKlicsyst_RefResolver
			// 
			this.linkLabelKlicsyst_RefResolver.Name = "linkLabelKlicsyst_RefResolver";
			this.linkLabelKlicsyst_RefResolver.Location = new System.Drawing.Point(457, 47);
			this.linkLabelKlicsyst_RefResolver.Size = new System.Drawing.Size(45, 21);
			this.linkLabelKlicsyst_RefResolver.Text = "Zobrazit";
			this.linkLabelKlicsyst_RefResolver.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelKlicsyst_RefResolver.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// linkLabelKlicsyst_RefResolver2
			// 
			this.linkLabelKlicsyst_RefResolver2.Name = "linkLabelKlicsyst_RefResolver2";
			this.linkLabelKlicsyst_RefResolver2.Location = new System.Drawing.Point(503, 47);
			this.linkLabelKlicsyst_RefResolver2.Size = new System.Drawing.Size(45, 21);
			this.linkLabelKlicsyst_RefResolver2.Text = "Vybrat";
			
			this.linkLabelKlicsyst_RefResolver2.Click += delegate { 
			   var selectedRefResolvers = FormItemSelector.SelectItems(Model.klicsyst_ValueSet, "klicsyst");
				if ((selectedRefResolvers != null) && selectedRefResolvers.Any()) Model.klicsyst = selectedRefResolvers.Select(x => x.klic).First();
			};
			
			this.linkLabelKlicsyst_RefResolver2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelKlicsyst_RefResolver2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelKlicsystError
			// 
			this.labelKlicsystError.Name = "labelKlicsystError";
			this.labelKlicsystError.Location = new System.Drawing.Point(549, 47);
			this.labelKlicsystError.Size = new System.Drawing.Size(150, 21);
			this.labelKlicsystError.AutoEllipsis = true;
			this.labelKlicsystError.ForeColor = System.Drawing.Color.Red;
			this.labelKlicsystError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelKlicsystError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_textBoxKod
			// 
			this.checkBox_textBoxKod.Name = "checkBox_textBoxKod";
			this.checkBox_textBoxKod.Location = new System.Drawing.Point(5, 68);
			this.checkBox_textBoxKod.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxKod.Text = "kod";
			this.checkBox_textBoxKod.AutoEllipsis = true;
			this.checkBox_textBoxKod.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxKod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxKod
			// 
			this.textBoxKod.Name = "textBoxKod";
			this.textBoxKod.Location = new System.Drawing.Point(156, 68);
			this.textBoxKod.Size = new System.Drawing.Size(300, 21);
			this.textBoxKod.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxKod.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxKod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelKodError
			// 
			this.labelKodError.Name = "labelKodError";
			this.labelKodError.Location = new System.Drawing.Point(457, 68);
			this.labelKodError.Size = new System.Drawing.Size(150, 21);
			this.labelKodError.AutoEllipsis = true;
			this.labelKodError.ForeColor = System.Drawing.Color.Red;
			this.labelKodError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelKodError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_textBoxN32
			// 
			this.checkBox_textBoxN32.Name = "checkBox_textBoxN32";
			this.checkBox_textBoxN32.Location = new System.Drawing.Point(5, 89);
			this.checkBox_textBoxN32.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxN32.Text = "n32";
			this.checkBox_textBoxN32.AutoEllipsis = true;
			this.checkBox_textBoxN32.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxN32.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxN32
			// 
			this.textBoxN32.Name = "textBoxN32";
			this.textBoxN32.Location = new System.Drawing.Point(156, 89);
			this.textBoxN32.Size = new System.Drawing.Size(300, 21);
			this.textBoxN32.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxN32.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxN32.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelN32Error
			// 
			this.labelN32Error.Name = "labelN32Error";
			this.labelN32Error.Location = new System.Drawing.Point(457, 89);
			this.labelN32Error.Size = new System.Drawing.Size(150, 21);
			this.labelN32Error.AutoEllipsis = true;
			this.labelN32Error.ForeColor = System.Drawing.Color.Red;
			this.labelN32Error.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelN32Error.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_textBoxN55
			// 
			this.checkBox_textBoxN55.Name = "checkBox_textBoxN55";
			this.checkBox_textBoxN55.Location = new System.Drawing.Point(5, 110);
			this.checkBox_textBoxN55.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxN55.Text = "n55";
			this.checkBox_textBoxN55.AutoEllipsis = true;
			this.checkBox_textBoxN55.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxN55.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxN55
			// 
			this.textBoxN55.Name = "textBoxN55";
			this.textBoxN55.Location = new System.Drawing.Point(156, 110);
			this.textBoxN55.Size = new System.Drawing.Size(300, 21);
			this.textBoxN55.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxN55.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxN55.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelN55Error
			// 
			this.labelN55Error.Name = "labelN55Error";
			this.labelN55Error.Location = new System.Drawing.Point(457, 110);
			this.labelN55Error.Size = new System.Drawing.Size(150, 21);
			this.labelN55Error.AutoEllipsis = true;
			this.labelN55Error.ForeColor = System.Drawing.Color.Red;
			this.labelN55Error.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelN55Error.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_textBoxPoradi
			// 
			this.checkBox_textBoxPoradi.Name = "checkBox_textBoxPoradi";
			this.checkBox_textBoxPoradi.Location = new System.Drawing.Point(5, 131);
			this.checkBox_textBoxPoradi.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxPoradi.Text = "poradi";
			this.checkBox_textBoxPoradi.AutoEllipsis = true;
			this.checkBox_textBoxPoradi.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxPoradi.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxPoradi
			// 
			this.textBoxPoradi.Name = "textBoxPoradi";
			this.textBoxPoradi.Location = new System.Drawing.Point(156, 131);
			this.textBoxPoradi.Size = new System.Drawing.Size(300, 21);
			this.textBoxPoradi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxPoradi.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxPoradi.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelPoradiError
			// 
			this.labelPoradiError.Name = "labelPoradiError";
			this.labelPoradiError.Location = new System.Drawing.Point(457, 131);
			this.labelPoradiError.Size = new System.Drawing.Size(150, 21);
			this.labelPoradiError.AutoEllipsis = true;
			this.labelPoradiError.ForeColor = System.Drawing.Color.Red;
			this.labelPoradiError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelPoradiError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_nullableDatePickerPlati_od
			// 
			this.checkBox_nullableDatePickerPlati_od.Name = "checkBox_nullableDatePickerPlati_od";
			this.checkBox_nullableDatePickerPlati_od.Location = new System.Drawing.Point(5, 152);
			this.checkBox_nullableDatePickerPlati_od.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableDatePickerPlati_od.Text = "plati_od";
			this.checkBox_nullableDatePickerPlati_od.AutoEllipsis = true;
			this.checkBox_nullableDatePickerPlati_od.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableDatePickerPlati_od.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// nullableDatePickerPlati_od
			// 
			this.nullableDatePickerPlati_od.Name = "nullableDatePickerPlati_od";
			this.nullableDatePickerPlati_od.Location = new System.Drawing.Point(156, 152);
			this.nullableDatePickerPlati_od.Size = new System.Drawing.Size(300, 21);
			this.nullableDatePickerPlati_od.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableDatePickerPlati_od.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelPlati_odError
			// 
			this.labelPlati_odError.Name = "labelPlati_odError";
			this.labelPlati_odError.Location = new System.Drawing.Point(457, 152);
			this.labelPlati_odError.Size = new System.Drawing.Size(150, 21);
			this.labelPlati_odError.AutoEllipsis = true;
			this.labelPlati_odError.ForeColor = System.Drawing.Color.Red;
			this.labelPlati_odError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelPlati_odError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_nullableDatePickerPlati_do
			// 
			this.checkBox_nullableDatePickerPlati_do.Name = "checkBox_nullableDatePickerPlati_do";
			this.checkBox_nullableDatePickerPlati_do.Location = new System.Drawing.Point(5, 173);
			this.checkBox_nullableDatePickerPlati_do.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableDatePickerPlati_do.Text = "plati_do";
			this.checkBox_nullableDatePickerPlati_do.AutoEllipsis = true;
			this.checkBox_nullableDatePickerPlati_do.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableDatePickerPlati_do.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// nullableDatePickerPlati_do
			// 
			this.nullableDatePickerPlati_do.Name = "nullableDatePickerPlati_do";
			this.nullableDatePickerPlati_do.Location = new System.Drawing.Point(156, 173);
			this.nullableDatePickerPlati_do.Size = new System.Drawing.Size(300, 21);
			this.nullableDatePickerPlati_do.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableDatePickerPlati_do.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelPlati_doError
			// 
			this.labelPlati_doError.Name = "labelPlati_doError";
			this.labelPlati_doError.Location = new System.Drawing.Point(457, 173);
			this.labelPlati_doError.Size = new System.Drawing.Size(150, 21);
			this.labelPlati_doError.AutoEllipsis = true;
			this.labelPlati_doError.ForeColor = System.Drawing.Color.Red;
			this.labelPlati_doError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelPlati_doError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// UserControlNcmpspmVetaType
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
			this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.ClientSize = new System.Drawing.Size(700, 199);
			this.Name = "userControlNcmpspmVetaType";
			this.Text = "userControlNcmpspmVetaType";
			this.ResumeLayout(false);
			// ~ InitializeComponent
		}

		/// <summary>
		/// string.Concat turns each control into its text form and a null entry into "". Empty
		/// results are dropped and the rest are joined with ", ".
		/// </summary>
		public override string ToString() {
			return new object[] {
				components,
				label_textBoxKlic16,
				textBoxKlic16,
				labelKlic16Error,
				label_textBoxKlic,
				textBoxKlic,
				labelKlicError,
				label_comboBoxTypedKlicsyst,
				comboBoxTypedKlicsyst,
				linkLabelKlicsyst_RefResolver,
				linkLabelKlicsyst_RefResolver2,
				labelKlicsystError,
				checkBox_textBoxKod,
				textBoxKod,
				labelKodError,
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
				labelPlati_doError}
				.Select(o => string.Concat(o)).Where(o => o != "").Join(", ").ToString();
		}

    }
}
