/*
 * Edits one ts_o record through a Windows Forms panel in which each row has a caption or presence
 * checkbox, an input, and a red error label. InitializeComponent builds the rows in the
 * constructor. BindExact must run before any user edit, because every handler reads Model.
 * BindExact copies the record's values into the controls and attaches the control handlers once,
 * guarded by handlersAttached. It then subscribes to the record's PropertyChanged. From then on,
 * input handlers write each change into Model and refresh that field's error label, while
 * OnModelPropertyChanged carries changes made elsewhere back into the controls.
 */
namespace Dasta4 {
	using System.Numerics;
	using urn_cz__mzcr_ns_dasta_ds4_ds_ip;
	/// <summary>
	/// Editor panel for one ts_o record. Each optional field pairs a checkbox with its input:
	/// checked means the value is present in the record, unchecked means it is null.
	/// </summary>
	public class UserControlTs_oType : obvaRel.Controls.UserControlBaseWithCtx<Dasta4.Ctx> {
		/// <summary>
		/// Only read in ToString here, where concatenating with an empty string turns a null value
		/// into an empty entry that the filter drops.
		/// </summary>
		public System.ComponentModel.IContainer components;
		public System.Windows.Forms.Label label_linkLabelExDar;
		public obvaRel.Controls.LinkLabelEx linkLabelExDar;
		public System.Windows.Forms.Label labelDarError;
		public System.Windows.Forms.Label label_dateTimePickerWithPrecisionDat_poz;
		public obvaRel.Controls.DatXxPicker dateTimePickerWithPrecisionDat_poz;
		public System.Windows.Forms.Label labelDat_pozError;
		public System.Windows.Forms.Label label_dateTimePickerWithPrecisionDat_odb;
		public obvaRel.Controls.DatXxPicker dateTimePickerWithPrecisionDat_odb;
		public System.Windows.Forms.Label labelDat_odbError;
		public System.Windows.Forms.Label label_linkLabelExZ_pracoviste;
		public obvaRel.Controls.LinkLabelEx linkLabelExZ_pracoviste;
		public System.Windows.Forms.Label labelZ_pracovisteError;
		public System.Windows.Forms.CheckBox checkBox_linkLabelExZ_pracovnik;
		public obvaRel.Controls.LinkLabelEx linkLabelExZ_pracovnik;
		public System.Windows.Forms.Label labelZ_pracovnikError;
		public System.Windows.Forms.CheckBox checkBox_linkLabelExP_pracoviste;
		public obvaRel.Controls.LinkLabelEx linkLabelExP_pracoviste;
		public System.Windows.Forms.Label labelP_pracovisteError;
		public System.Windows.Forms.CheckBox checkBox_linkLabelExText_zadosti;
		public obvaRel.Controls.LinkLabelEx linkLabelExText_zadosti;
		public System.Windows.Forms.Label labelText_zadostiError;
		public System.Windows.Forms.Label label_comboBoxTypedFazespec;
		public obvaRel.Controls.ComboBoxTyped<string> comboBoxTypedFazespec;
		public System.Windows.Forms.Label labelFazespecError;
		public System.Windows.Forms.CheckBox checkBox_textBoxIdts;
		public System.Windows.Forms.TextBox textBoxIdts;
		public System.Windows.Forms.Label labelIdtsError;
		public System.Windows.Forms.CheckBox checkBox_textBoxTyp_odberu;
		public System.Windows.Forms.TextBox textBoxTyp_odberu;
		public System.Windows.Forms.Label labelTyp_odberuError;
		public System.Windows.Forms.CheckBox checkBox_textBoxPor_m;
		public System.Windows.Forms.TextBox textBoxPor_m;
		public System.Windows.Forms.Label labelPor_mError;
		public System.Windows.Forms.Label label_textBoxStav_odb;
		public System.Windows.Forms.TextBox textBoxStav_odb;
		public System.Windows.Forms.Label labelStav_odbError;
		public System.Windows.Forms.CheckBox checkBox_textBoxOdb_placeny;
		public System.Windows.Forms.TextBox textBoxOdb_placeny;
		public System.Windows.Forms.Label labelOdb_placenyError;
		public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxDop_mnozstvi;
		public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxDop_mnozstvi;
		public System.Windows.Forms.Label labelDop_mnozstviError;

		/// <summary>
		/// Backing field for Model; every handler attached in BindExact reads it when the handler
		/// runs, not when it was attached.
		/// </summary>
		Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ts_oType modelValue;
		/// <summary>
		/// Stays false until the end of the first BindExact, so each guarded block in that call
		/// attaches its handlers and later binds skip them all.
		/// </summary>
		bool handlersAttached;
		/// <summary>
		/// Assigning this directly skips the event wiring, so use Bind or BindExact to attach a
		/// record.
		/// </summary>
		public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ts_oType Model { get  => modelValue; set => modelValue = value; }
		/// <summary>
		/// Validation is run against the bound record. This returns null until BindExact has run.
		/// </summary>
		public override obvaRel.Xsd.IValidatable Validatable { get  { return Model; } }
		obvaRel.Xsd.ValidationProfile profileValue;
		/// <summary>
		/// Read each time a link label is clicked and handed to the nested editor, so a Profile set
		/// after binding still reaches dialogs opened later.
		/// </summary>
		public override obvaRel.Xsd.ValidationProfile Profile { get  => profileValue; set => profileValue = value; }
		/// <summary>
		/// Builds every control before any record is bound, so BindExact can assume all fields are
		/// non-null.
		/// </summary>
		public UserControlTs_oType() {
			InitializeComponent();
		}
		/// <summary>
		/// Casts the record to ts_oType, so a record of any other type throws InvalidCastException
		/// before anything is bound, while null passes the cast.
		/// </summary>
		public override void Bind(obvaRel.Xsd.IValidatable model) {
			BindExact((Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ts_oType)model);
		}
		/// <summary>
		/// Populates the controls in a fixed order: the nested-block link labels first, then
		/// fazespec, the text fields and dop_mnozstvi. Each field's error label is refreshed before
		/// its control is filled. PropertyChanged is subscribed only after all of this, and layout
		/// runs last.
		/// </summary>
		public void BindExact(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ts_oType model) {
			// Binding the same instance again returns here, so its event handlers are not attached
			// a second time.
			if (Model == model) {
				return ;
			}
			// Detaches from the previous record so that edits made to it later no longer reach
			// these controls; on the first bind there is no previous record.
			if (Model != null) {
				Model.PropertyChanged -= OnModelPropertyChanged;
			}
			// Assigned before any control is set, so the handlers already attached on a later bind
			// write into the new record, not the old one.
			Model = model;
			// Opens a modal editor bound to the same nested object, so edits apply to the record
			// in place. Nothing opens while the block is null.
			if (!handlersAttached) {
			linkLabelExDar.Click += (o, e) => {
				if (Model.dar == null) {
					return ;
				}
				// A new nested editor and dialog are built on every click and carry this panel's
				// Profile and Ctx as they are at that moment.
				UserControlDarType c = new UserControlDarType {
					Profile = Profile,
					Ctx = Ctx
				};
				c.BindExact(Model.dar);
				obvaRel.Controls.FormDialog dg = new obvaRel.Controls.FormDialog(c) {
					Text = "identifikační údaje dárce"
				};
				// ShowDialog blocks until the dialog closes, and its result is not read, so
				// nothing in this handler undoes changes when the dialog is cancelled.
				dg.ShowDialog();
			}
			;
			linkLabelExZ_pracoviste.Click += (o, e) => {
				if (Model.z_pracoviste == null) {
					return ;
				}
				UserControlPracovisteType c = new UserControlPracovisteType {
					Profile = Profile,
					Ctx = Ctx
				};
				c.BindExact(Model.z_pracoviste);
				obvaRel.Controls.FormDialog dg = new obvaRel.Controls.FormDialog(c) {
					Text = "pracoviště propouštějící dárce k odběru"
				};
				dg.ShowDialog();
			}
			;
			linkLabelExZ_pracovnik.Click += (o, e) => {
				if (Model.z_pracovnik == null) {
					return ;
				}
				UserControlPracovnikType c = new UserControlPracovnikType {
					Profile = Profile,
					Ctx = Ctx
				};
				c.BindExact(Model.z_pracovnik);
				obvaRel.Controls.FormDialog dg = new obvaRel.Controls.FormDialog(c) {
					Text = "kód lékaře, který dárce propustil k odběru"
				};
				dg.ShowDialog();
			}
			;
			linkLabelExP_pracoviste.Click += (o, e) => {
				if (Model.p_pracoviste == null) {
					return ;
				}
				UserControlPracovisteType c = new UserControlPracovisteType {
					Profile = Profile,
					Ctx = Ctx
				};
				c.BindExact(Model.p_pracoviste);
				obvaRel.Controls.FormDialog dg = new obvaRel.Controls.FormDialog(c) {
					Text = "provádějící pracoviště"
				};
				dg.ShowDialog();
			}
			;
			linkLabelExText_zadosti.Click += (o, e) => {
				if (Model.text_zadosti == null) {
					return ;
				}
				UserControlTextType c = new UserControlTextType {
					Profile = Profile,
					Ctx = Ctx
				};
				c.BindExact(Model.text_zadosti);
				obvaRel.Controls.FormDialog dg = new obvaRel.Controls.FormDialog(c) {
					Text = "text žádosti"
				};
				dg.ShowDialog();
			}
			;
			}
			// dar has no checkbox, so its link label is bound even when the block is null, and a
			// click then does nothing.
			linkLabelExDar.BindExact(Model.dar);
			dateTimePickerWithPrecisionDat_poz.BindExact(Model.dat_poz);
			dateTimePickerWithPrecisionDat_odb.BindExact(Model.dat_odb);
			linkLabelExZ_pracoviste.BindExact(Model.z_pracoviste);
			// A null block is not passed on, so the link label keeps the block it last held, which
			// the CheckedChanged handler below can put back into the record.
			if (Model.z_pracovnik != null) {
				linkLabelExZ_pracovnik.BindExact(Model.z_pracovnik);
			}
			// On the first bind the checkbox is set before its CheckedChanged handler is attached
			// below, so this initial state does not write anything back into the record.
			linkLabelExZ_pracovnik.Visible = checkBox_linkLabelExZ_pracovnik.Checked = Model.z_pracovnik != null;
			if (!handlersAttached) {
			checkBox_linkLabelExZ_pracovnik.CheckedChanged += (o, e) => {
				// Fires both from user clicks and from code that changes Checked, including
				// OnModelPropertyChanged, so both paths create or clear the block the same way.
				if (checkBox_linkLabelExZ_pracovnik.Checked) {
					linkLabelExZ_pracovnik.Visible = true;
					if (Model.z_pracovnik == null) {
						// When re-checked, the block the link label last held is reused if there
						// is one, so unchecking and re-checking brings back earlier edits instead
						// of starting from an empty block.
						Model.z_pracovnik = (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.pracovnikType)linkLabelExZ_pracovnik.Model ?? new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.pracovnikType();
					}
					// Rebinding after the possible reuse makes the link label and the record hold
					// the same instance, so a dialog opened next edits the block in the record.
					linkLabelExZ_pracovnik.BindExact(Model.z_pracovnik);
				}
				else {
					// Unchecking removes the whole block from the record. The link label keeps its
					// old model, which line 156 relies on.
					Model.z_pracovnik = null;
					linkLabelExZ_pracovnik.Visible = false;
				}
			}
			;
			}
			if (Model.p_pracoviste != null) {
				linkLabelExP_pracoviste.BindExact(Model.p_pracoviste);
			}
			// Same presence pattern as z_pracovnik: visibility and the checkbox follow whether
			// p_pracoviste is set, and the handler below creates, reuses or clears the block.
			linkLabelExP_pracoviste.Visible = checkBox_linkLabelExP_pracoviste.Checked = Model.p_pracoviste != null;
			if (!handlersAttached) {
			checkBox_linkLabelExP_pracoviste.CheckedChanged += (o, e) => {
				if (checkBox_linkLabelExP_pracoviste.Checked) {
					linkLabelExP_pracoviste.Visible = true;
					if (Model.p_pracoviste == null) {
						Model.p_pracoviste = (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.pracovisteType)linkLabelExP_pracoviste.Model ?? new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.pracovisteType();
					}
					linkLabelExP_pracoviste.BindExact(Model.p_pracoviste);
				}
				else {
					Model.p_pracoviste = null;
					linkLabelExP_pracoviste.Visible = false;
				}
			}
			;
			}
			if (Model.text_zadosti != null) {
				linkLabelExText_zadosti.BindExact(Model.text_zadosti);
			}
			linkLabelExText_zadosti.Visible = checkBox_linkLabelExText_zadosti.Checked = Model.text_zadosti != null;
			if (!handlersAttached) {
			checkBox_linkLabelExText_zadosti.CheckedChanged += (o, e) => {
				if (checkBox_linkLabelExText_zadosti.Checked) {
					linkLabelExText_zadosti.Visible = true;
					if (Model.text_zadosti == null) {
						Model.text_zadosti = (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.textType)linkLabelExText_zadosti.Model ?? new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.textType();
					}
					linkLabelExText_zadosti.BindExact(Model.text_zadosti);
				}
				else {
					Model.text_zadosti = null;
					linkLabelExText_zadosti.Visible = false;
				}
			}
			;
			}
			// The error label is filled from the value the record holds before any control is set.
			SetValidationResult(Model.ValidateFazespec, labelFazespecError);
			// Setting the value may raise TextChanged on the handlers attached next. On the first
			// bind they are attached afterwards so that this first assignment does not write back.
			comboBoxTypedFazespec.Value = Model.fazespec;
			if (!handlersAttached) {
			// Both events lead to the same update. With DropDownList style the text changes only
			// through a selection, so the update receives a value from the list.
			comboBoxTypedFazespec.TextChanged += (o, e) => ComboBoxTypedFazespecChanged();
			comboBoxTypedFazespec.SelectedValueChanged += (o, e) => ComboBoxTypedFazespecChanged();
			}
			SetValidationResult(Model.ValidateIdts, labelIdtsError);
			// On later binds the text handlers are already attached, so this assignment runs
			// TextBoxIdtsChanged at once and writes the value back into the new record. An empty
			// string in the record therefore becomes null.
			textBoxIdts.Text = Model.idts;
			checkBox_textBoxIdts.Checked = textBoxIdts.Enabled = Model.idts != null;
			// TextChanged and KeyUp both call the same update. The update only copies and
			// re-validates, so running it twice gives the same result.
			if (!handlersAttached) {
			textBoxIdts.TextChanged += (o, e) => TextBoxIdtsChanged();
			textBoxIdts.KeyUp += (o, e) => TextBoxIdtsChanged();
			checkBox_textBoxIdts.CheckedChanged += (e, o) => {
				// The error label is shown only while the field is enabled, so a disabled field
				// shows no stale message.
				labelIdtsError.Visible = textBoxIdts.Enabled = checkBox_textBoxIdts.Checked;
				// When the box is empty, re-checking stores an empty string rather than null, and
				// it stays that way until the text changes and TextBoxIdtsChanged runs.
				if (checkBox_textBoxIdts.Checked) {
					// Re-checking copies the text still in the box back into the record, so a
					// value typed before unchecking comes back.
					Model.idts = textBoxIdts.Text;
					// Moves focus into the box so the user can type right after ticking.
					textBoxIdts.Select();
				}
				else {
					// The box keeps its text after unchecking. Only the record loses the value.
					Model.idts = null;
				}
			}
			;
			}
			// Applied again after the handlers are attached, so control state and record agree
			// before layout. The same pattern repeats for the text fields below.
			textBoxIdts.Enabled = checkBox_textBoxIdts.Checked = Model.idts != null;
			SetValidationResult(Model.ValidateTyp_odberu, labelTyp_odberuError);
			textBoxTyp_odberu.Text = Model.typ_odberu;
			checkBox_textBoxTyp_odberu.Checked = textBoxTyp_odberu.Enabled = Model.typ_odberu != null;
			if (!handlersAttached) {
			textBoxTyp_odberu.TextChanged += (o, e) => TextBoxTyp_odberuChanged();
			textBoxTyp_odberu.KeyUp += (o, e) => TextBoxTyp_odberuChanged();
			checkBox_textBoxTyp_odberu.CheckedChanged += (e, o) => {
				labelTyp_odberuError.Visible = textBoxTyp_odberu.Enabled = checkBox_textBoxTyp_odberu.Checked;
				if (checkBox_textBoxTyp_odberu.Checked) {
					Model.typ_odberu = textBoxTyp_odberu.Text;
					textBoxTyp_odberu.Select();
				}
				else {
					Model.typ_odberu = null;
				}
			}
			;
			}
			textBoxTyp_odberu.Enabled = checkBox_textBoxTyp_odberu.Checked = Model.typ_odberu != null;
			SetValidationResult(Model.ValidatePor_m, labelPor_mError);
			textBoxPor_m.Text = Model.por_m;
			checkBox_textBoxPor_m.Checked = textBoxPor_m.Enabled = Model.por_m != null;
			if (!handlersAttached) {
			textBoxPor_m.TextChanged += (o, e) => TextBoxPor_mChanged();
			textBoxPor_m.KeyUp += (o, e) => TextBoxPor_mChanged();
			checkBox_textBoxPor_m.CheckedChanged += (e, o) => {
				labelPor_mError.Visible = textBoxPor_m.Enabled = checkBox_textBoxPor_m.Checked;
				if (checkBox_textBoxPor_m.Checked) {
					Model.por_m = textBoxPor_m.Text;
					textBoxPor_m.Select();
				}
				else {
					Model.por_m = null;
				}
			}
			;
			}
			textBoxPor_m.Enabled = checkBox_textBoxPor_m.Checked = Model.por_m != null;
			SetValidationResult(Model.ValidateStav_odb, labelStav_odbError);
			// This field has no checkbox. It is always editable, and an empty box still stores
			// null.
			textBoxStav_odb.Text = Model.stav_odb;
			if (!handlersAttached) {
			// Without a checkbox, an emptied box can only be expressed as null through
			// TextBoxStav_odbChanged, and the box is never disabled.
			textBoxStav_odb.TextChanged += (o, e) => TextBoxStav_odbChanged();
			textBoxStav_odb.KeyUp += (o, e) => TextBoxStav_odbChanged();
			}
			SetValidationResult(Model.ValidateOdb_placeny, labelOdb_placenyError);
			textBoxOdb_placeny.Text = Model.odb_placeny;
			checkBox_textBoxOdb_placeny.Checked = textBoxOdb_placeny.Enabled = Model.odb_placeny != null;
			if (!handlersAttached) {
			textBoxOdb_placeny.TextChanged += (o, e) => TextBoxOdb_placenyChanged();
			textBoxOdb_placeny.KeyUp += (o, e) => TextBoxOdb_placenyChanged();
			checkBox_textBoxOdb_placeny.CheckedChanged += (e, o) => {
				labelOdb_placenyError.Visible = textBoxOdb_placeny.Enabled = checkBox_textBoxOdb_placeny.Checked;
				if (checkBox_textBoxOdb_placeny.Checked) {
					Model.odb_placeny = textBoxOdb_placeny.Text;
					textBoxOdb_placeny.Select();
				}
				else {
					Model.odb_placeny = null;
				}
			}
			;
			}
			textBoxOdb_placeny.Enabled = checkBox_textBoxOdb_placeny.Checked = Model.odb_placeny != null;
			SetValidationResult(Model.ValidateDop_mnozstvi, labelDop_mnozstviError);
			// The box is filled only when a value exists. Otherwise it keeps whatever it already
			// shows, while the checkbox below is left unchecked.
			if (Model.dop_mnozstvi != null) nullableBigIntegerTextBoxDop_mnozstvi.Value = Model.dop_mnozstvi.Value;
			// Evaluated right to left: Enabled takes the null test first and Checked gets the same
			// value, so an absent amount leaves the box both disabled and unchecked.
			checkBox_nullableBigIntegerTextBoxDop_mnozstvi.Checked = nullableBigIntegerTextBoxDop_mnozstvi.Enabled = Model.dop_mnozstvi != null;
			if (!handlersAttached) {
			nullableBigIntegerTextBoxDop_mnozstvi.TextChanged += (o, e) => NullableBigIntegerTextBoxDop_mnozstviChanged();
			nullableBigIntegerTextBoxDop_mnozstvi.KeyUp += (o, e) => NullableBigIntegerTextBoxDop_mnozstviChanged();
			checkBox_nullableBigIntegerTextBoxDop_mnozstvi.CheckedChanged += (e, o) => {
				labelDop_mnozstviError.Visible = nullableBigIntegerTextBoxDop_mnozstvi.Enabled = checkBox_nullableBigIntegerTextBoxDop_mnozstvi.Checked;
				if (checkBox_nullableBigIntegerTextBoxDop_mnozstvi.Checked) {
					// Whatever the box currently parses to is taken, and that may be null.
					Model.dop_mnozstvi = nullableBigIntegerTextBoxDop_mnozstvi.Value;
					nullableBigIntegerTextBoxDop_mnozstvi.Select();
				}
				else {
					Model.dop_mnozstvi = null;
				}
			}
			;
			// Set inside the last guarded block, so all the blocks above saw false during the
			// first bind and every later bind skips them.
			handlersAttached = true;
			}
			// Repeated after the handler exists, matching the other fields, so the checkbox and
			// the box's Enabled state agree with the record before layout.
			nullableBigIntegerTextBoxDop_mnozstvi.Enabled = checkBox_nullableBigIntegerTextBoxDop_mnozstvi.Checked = Model.dop_mnozstvi != null;
			// Subscribed only after every control has been filled, so the initial population does
			// not come back through OnModelPropertyChanged.
			model.PropertyChanged += OnModelPropertyChanged;
			// Layout runs last, because the visibility set above decides which rows take space.
			obvaRel.Controls.VerticalFlowLayout.DoLayout(this);
			// Runs after the record, the handlers, the subscription and the layout are all in
			// place.
			OnBound();
		}
		public void ComboBoxTypedFazespecChanged() {
			// An empty combo value is stored as null, which drops the element from the record.
			Model.fazespec = comboBoxTypedFazespec.Value == "" ? null : comboBoxTypedFazespec.Value;
			SetValidationResult(Model.ValidateFazespec, labelFazespecError);
		}
		public void TextBoxIdtsChanged() {
			// An empty box means the element is absent. Typing ticks the checkbox and clearing
			// unticks it, so the checkbox always follows whether the text is empty.
			Model.idts = textBoxIdts.Text == "" ? null : textBoxIdts.Text;
			// Changing Checked here runs the checkbox's CheckedChanged handler only when the state
			// actually flips, so typing into a box that is already ticked does not re-enter it.
			checkBox_textBoxIdts.Checked = Model.idts != null;
			SetValidationResult(Model.ValidateIdts, labelIdtsError);
		}
		public void TextBoxTyp_odberuChanged() {
			Model.typ_odberu = textBoxTyp_odberu.Text == "" ? null : textBoxTyp_odberu.Text;
			checkBox_textBoxTyp_odberu.Checked = Model.typ_odberu != null;
			SetValidationResult(Model.ValidateTyp_odberu, labelTyp_odberuError);
		}
		public void TextBoxPor_mChanged() {
			Model.por_m = textBoxPor_m.Text == "" ? null : textBoxPor_m.Text;
			checkBox_textBoxPor_m.Checked = Model.por_m != null;
			SetValidationResult(Model.ValidatePor_m, labelPor_mError);
		}
		public void TextBoxStav_odbChanged() {
			// Unlike the fields with checkboxes, this only maps empty text to null and touches no
			// checkbox, so the box stays editable after being cleared.
			Model.stav_odb = textBoxStav_odb.Text == "" ? null : textBoxStav_odb.Text;
			SetValidationResult(Model.ValidateStav_odb, labelStav_odbError);
		}
		public void TextBoxOdb_placenyChanged() {
			Model.odb_placeny = textBoxOdb_placeny.Text == "" ? null : textBoxOdb_placeny.Text;
			checkBox_textBoxOdb_placeny.Checked = Model.odb_placeny != null;
			SetValidationResult(Model.ValidateOdb_placeny, labelOdb_placenyError);
		}
		public void NullableBigIntegerTextBoxDop_mnozstviChanged() {
			// A null value from the box, whether the box is empty or holds unparsable text,
			// unticks the checkbox and so disables the box.
			Model.dop_mnozstvi = nullableBigIntegerTextBoxDop_mnozstvi.Value;
			// Unticking here runs the CheckedChanged handler, which disables the box and hides the
			// error label. A null amount therefore ends with the box disabled until the user ticks
			// it again.
			checkBox_nullableBigIntegerTextBoxDop_mnozstvi.Checked = Model.dop_mnozstvi != null;
			SetValidationResult(Model.ValidateDop_mnozstvi, labelDop_mnozstviError);
		}
		/// <summary>
		/// Lays out three columns at x = 5, 156 and 457 and one row every 21 pixels from y = 5. Row
		/// n sits at y = 5 + 21n, so fazespec, the eighth row (n = 7), is at 152. The last row is
		/// at 278, and 278 + 21 + 5 padding gives the client height of 304. Every control is added
		/// to Controls between SuspendLayout and ResumeLayout.
		/// </summary>
		public void InitializeComponent() {
			this.label_linkLabelExDar = new System.Windows.Forms.Label();
			this.linkLabelExDar = new obvaRel.Controls.LinkLabelEx();
			this.labelDarError = new System.Windows.Forms.Label();
			this.label_dateTimePickerWithPrecisionDat_poz = new System.Windows.Forms.Label();
			this.dateTimePickerWithPrecisionDat_poz = new obvaRel.Controls.DatXxPicker();
			this.labelDat_pozError = new System.Windows.Forms.Label();
			this.label_dateTimePickerWithPrecisionDat_odb = new System.Windows.Forms.Label();
			this.dateTimePickerWithPrecisionDat_odb = new obvaRel.Controls.DatXxPicker();
			this.labelDat_odbError = new System.Windows.Forms.Label();
			this.label_linkLabelExZ_pracoviste = new System.Windows.Forms.Label();
			this.linkLabelExZ_pracoviste = new obvaRel.Controls.LinkLabelEx();
			this.labelZ_pracovisteError = new System.Windows.Forms.Label();
			this.checkBox_linkLabelExZ_pracovnik = new System.Windows.Forms.CheckBox();
			this.linkLabelExZ_pracovnik = new obvaRel.Controls.LinkLabelEx();
			this.labelZ_pracovnikError = new System.Windows.Forms.Label();
			this.checkBox_linkLabelExP_pracoviste = new System.Windows.Forms.CheckBox();
			this.linkLabelExP_pracoviste = new obvaRel.Controls.LinkLabelEx();
			this.labelP_pracovisteError = new System.Windows.Forms.Label();
			this.checkBox_linkLabelExText_zadosti = new System.Windows.Forms.CheckBox();
			this.linkLabelExText_zadosti = new obvaRel.Controls.LinkLabelEx();
			this.labelText_zadostiError = new System.Windows.Forms.Label();
			this.label_comboBoxTypedFazespec = new System.Windows.Forms.Label();
			this.comboBoxTypedFazespec = new obvaRel.Controls.ComboBoxTyped<string>();
			this.labelFazespecError = new System.Windows.Forms.Label();
			this.checkBox_textBoxIdts = new System.Windows.Forms.CheckBox();
			this.textBoxIdts = new System.Windows.Forms.TextBox();
			this.labelIdtsError = new System.Windows.Forms.Label();
			this.checkBox_textBoxTyp_odberu = new System.Windows.Forms.CheckBox();
			this.textBoxTyp_odberu = new System.Windows.Forms.TextBox();
			this.labelTyp_odberuError = new System.Windows.Forms.Label();
			this.checkBox_textBoxPor_m = new System.Windows.Forms.CheckBox();
			this.textBoxPor_m = new System.Windows.Forms.TextBox();
			this.labelPor_mError = new System.Windows.Forms.Label();
			this.label_textBoxStav_odb = new System.Windows.Forms.Label();
			this.textBoxStav_odb = new System.Windows.Forms.TextBox();
			this.labelStav_odbError = new System.Windows.Forms.Label();
			this.checkBox_textBoxOdb_placeny = new System.Windows.Forms.CheckBox();
			this.textBoxOdb_placeny = new System.Windows.Forms.TextBox();
			this.labelOdb_placenyError = new System.Windows.Forms.Label();
			this.checkBox_nullableBigIntegerTextBoxDop_mnozstvi = new System.Windows.Forms.CheckBox();
			this.nullableBigIntegerTextBoxDop_mnozstvi = new obvaRel.Controls.NullableBigIntegerTextBox();
			this.labelDop_mnozstviError = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// label_linkLabelExDar
			// 
			this.label_linkLabelExDar.Name = "label_linkLabelExDar";
			this.label_linkLabelExDar.AutoEllipsis = true;
			this.label_linkLabelExDar.Location = new System.Drawing.Point(5, 5);
			this.label_linkLabelExDar.Size = new System.Drawing.Size(150, 21);
			this.label_linkLabelExDar.Text = "identifikační údaje dárce";
			this.label_linkLabelExDar.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_linkLabelExDar.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.Controls.Add(this.label_linkLabelExDar);
			// 
			// linkLabelExDar
			// 
			this.linkLabelExDar.Name = "linkLabelExDar";
			this.linkLabelExDar.Location = new System.Drawing.Point(156, 5);
			this.linkLabelExDar.Size = new System.Drawing.Size(300, 21);
			this.linkLabelExDar.Text = "Zobrazit";
			this.linkLabelExDar.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelExDar.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.Controls.Add(this.linkLabelExDar);
			// 
			// labelDarError
			// 
			this.labelDarError.Name = "labelDarError";
			this.labelDarError.AutoEllipsis = true;
			this.labelDarError.Location = new System.Drawing.Point(457, 5);
			this.labelDarError.Size = new System.Drawing.Size(150, 21);
			this.labelDarError.ForeColor = System.Drawing.Color.Red;
			this.labelDarError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelDarError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.Controls.Add(this.labelDarError);
			// 
			// label_dateTimePickerWithPrecisionDat_poz
			// 
			this.label_dateTimePickerWithPrecisionDat_poz.Name = "label_dateTimePickerWithPrecisionDat_poz";
			this.label_dateTimePickerWithPrecisionDat_poz.AutoEllipsis = true;
			this.label_dateTimePickerWithPrecisionDat_poz.Location = new System.Drawing.Point(5, 26);
			this.label_dateTimePickerWithPrecisionDat_poz.Size = new System.Drawing.Size(150, 21);
			this.label_dateTimePickerWithPrecisionDat_poz.Text = "datum a čas vzniku požadavku";
			obvaRel.Controls.ControlExtensions.SetToolTip(this.label_dateTimePickerWithPrecisionDat_poz, "poznámky: blok <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACW.htm\">dat_xx</a>", null);
			this.label_dateTimePickerWithPrecisionDat_poz.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_dateTimePickerWithPrecisionDat_poz.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.Controls.Add(this.label_dateTimePickerWithPrecisionDat_poz);
			// 
			// dateTimePickerWithPrecisionDat_poz
			// 
			this.dateTimePickerWithPrecisionDat_poz.Name = "dateTimePickerWithPrecisionDat_poz";
			this.dateTimePickerWithPrecisionDat_poz.Location = new System.Drawing.Point(156, 26);
			this.dateTimePickerWithPrecisionDat_poz.Size = new System.Drawing.Size(300, 21);
			obvaRel.Controls.ControlExtensions.SetToolTip(this.dateTimePickerWithPrecisionDat_poz, "poznámky: blok <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACW.htm\">dat_xx</a>", null);
			this.dateTimePickerWithPrecisionDat_poz.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.dateTimePickerWithPrecisionDat_poz.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.Controls.Add(this.dateTimePickerWithPrecisionDat_poz);
			// 
			// labelDat_pozError
			// 
			this.labelDat_pozError.Name = "labelDat_pozError";
			this.labelDat_pozError.AutoEllipsis = true;
			this.labelDat_pozError.Location = new System.Drawing.Point(457, 26);
			this.labelDat_pozError.Size = new System.Drawing.Size(150, 21);
			this.labelDat_pozError.ForeColor = System.Drawing.Color.Red;
			this.labelDat_pozError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelDat_pozError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.Controls.Add(this.labelDat_pozError);
			// 
			// label_dateTimePickerWithPrecisionDat_odb
			// 
			this.label_dateTimePickerWithPrecisionDat_odb.Name = "label_dateTimePickerWithPrecisionDat_odb";
			this.label_dateTimePickerWithPrecisionDat_odb.AutoEllipsis = true;
			this.label_dateTimePickerWithPrecisionDat_odb.Location = new System.Drawing.Point(5, 47);
			this.label_dateTimePickerWithPrecisionDat_odb.Size = new System.Drawing.Size(150, 21);
			this.label_dateTimePickerWithPrecisionDat_odb.Text = "datum a čas odběru";
			obvaRel.Controls.ControlExtensions.SetToolTip(this.label_dateTimePickerWithPrecisionDat_odb, "poznámky: blok <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACW.htm\">dat_xx</a>", null);
			this.label_dateTimePickerWithPrecisionDat_odb.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_dateTimePickerWithPrecisionDat_odb.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.Controls.Add(this.label_dateTimePickerWithPrecisionDat_odb);
			// 
			// dateTimePickerWithPrecisionDat_odb
			// 
			this.dateTimePickerWithPrecisionDat_odb.Name = "dateTimePickerWithPrecisionDat_odb";
			this.dateTimePickerWithPrecisionDat_odb.Location = new System.Drawing.Point(156, 47);
			this.dateTimePickerWithPrecisionDat_odb.Size = new System.Drawing.Size(300, 21);
			obvaRel.Controls.ControlExtensions.SetToolTip(this.dateTimePickerWithPrecisionDat_odb, "poznámky: blok <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACW.htm\">dat_xx</a>", null);
			this.dateTimePickerWithPrecisionDat_odb.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.dateTimePickerWithPrecisionDat_odb.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.Controls.Add(this.dateTimePickerWithPrecisionDat_odb);
			// 
			// labelDat_odbError
			// 
			this.labelDat_odbError.Name = "labelDat_odbError";
			this.labelDat_odbError.AutoEllipsis = true;
			this.labelDat_odbError.Location = new System.Drawing.Point(457, 47);
			this.labelDat_odbError.Size = new System.Drawing.Size(150, 21);
			this.labelDat_odbError.ForeColor = System.Drawing.Color.Red;
			this.labelDat_odbError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelDat_odbError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.Controls.Add(this.labelDat_odbError);
			// 
			// label_linkLabelExZ_pracoviste
			// 
			this.label_linkLabelExZ_pracoviste.Name = "label_linkLabelExZ_pracoviste";
			this.label_linkLabelExZ_pracoviste.AutoEllipsis = true;
			this.label_linkLabelExZ_pracoviste.Location = new System.Drawing.Point(5, 68);
			this.label_linkLabelExZ_pracoviste.Size = new System.Drawing.Size(150, 21);
			this.label_linkLabelExZ_pracoviste.Text = "pracoviště propouštějící dárce k odběru";
			obvaRel.Controls.ControlExtensions.SetToolTip(this.label_linkLabelExZ_pracoviste, "poznámky: blok <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVA.htm\">pracoviste</a>", null);
			this.label_linkLabelExZ_pracoviste.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_linkLabelExZ_pracoviste.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.Controls.Add(this.label_linkLabelExZ_pracoviste);
			// 
			// linkLabelExZ_pracoviste
			// 
			this.linkLabelExZ_pracoviste.Name = "linkLabelExZ_pracoviste";
			this.linkLabelExZ_pracoviste.Location = new System.Drawing.Point(156, 68);
			this.linkLabelExZ_pracoviste.Size = new System.Drawing.Size(300, 21);
			this.linkLabelExZ_pracoviste.Text = "Zobrazit";
			obvaRel.Controls.ControlExtensions.SetToolTip(this.linkLabelExZ_pracoviste, "poznámky: blok <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVA.htm\">pracoviste</a>", null);
			this.linkLabelExZ_pracoviste.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelExZ_pracoviste.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.Controls.Add(this.linkLabelExZ_pracoviste);
			// 
			// labelZ_pracovisteError
			// 
			this.labelZ_pracovisteError.Name = "labelZ_pracovisteError";
			this.labelZ_pracovisteError.AutoEllipsis = true;
			this.labelZ_pracovisteError.Location = new System.Drawing.Point(457, 68);
			this.labelZ_pracovisteError.Size = new System.Drawing.Size(150, 21);
			this.labelZ_pracovisteError.ForeColor = System.Drawing.Color.Red;
			this.labelZ_pracovisteError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelZ_pracovisteError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.Controls.Add(this.labelZ_pracovisteError);
			// 
			// checkBox_linkLabelExZ_pracovnik
			// 
			this.checkBox_linkLabelExZ_pracovnik.Name = "checkBox_linkLabelExZ_pracovnik";
			this.checkBox_linkLabelExZ_pracovnik.AutoEllipsis = true;
			this.checkBox_linkLabelExZ_pracovnik.Location = new System.Drawing.Point(5, 89);
			this.checkBox_linkLabelExZ_pracovnik.Size = new System.Drawing.Size(150, 21);
			this.checkBox_linkLabelExZ_pracovnik.Text = "kód lékaře, který dárce propustil k odběru";
			obvaRel.Controls.ControlExtensions.SetToolTip(this.checkBox_linkLabelExZ_pracovnik, "blok <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVC.htm\">pracovnik</a>", null);
			this.checkBox_linkLabelExZ_pracovnik.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_linkLabelExZ_pracovnik.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.Controls.Add(this.checkBox_linkLabelExZ_pracovnik);
			// 
			// linkLabelExZ_pracovnik
			// 
			this.linkLabelExZ_pracovnik.Name = "linkLabelExZ_pracovnik";
			this.linkLabelExZ_pracovnik.Location = new System.Drawing.Point(156, 89);
			this.linkLabelExZ_pracovnik.Size = new System.Drawing.Size(300, 21);
			this.linkLabelExZ_pracovnik.Text = "Zobrazit";
			obvaRel.Controls.ControlExtensions.SetToolTip(this.linkLabelExZ_pracovnik, "blok <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVC.htm\">pracovnik</a>", null);
			this.linkLabelExZ_pracovnik.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelExZ_pracovnik.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.Controls.Add(this.linkLabelExZ_pracovnik);
			// 
			// labelZ_pracovnikError
			// 
			this.labelZ_pracovnikError.Name = "labelZ_pracovnikError";
			this.labelZ_pracovnikError.AutoEllipsis = true;
			this.labelZ_pracovnikError.Location = new System.Drawing.Point(457, 89);
			this.labelZ_pracovnikError.Size = new System.Drawing.Size(150, 21);
			this.labelZ_pracovnikError.ForeColor = System.Drawing.Color.Red;
			this.labelZ_pracovnikError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelZ_pracovnikError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.Controls.Add(this.labelZ_pracovnikError);
			// 
			// checkBox_linkLabelExP_pracoviste
			// 
			this.checkBox_linkLabelExP_pracoviste.Name = "checkBox_linkLabelExP_pracoviste";
			this.checkBox_linkLabelExP_pracoviste.AutoEllipsis = true;
			this.checkBox_linkLabelExP_pracoviste.Location = new System.Drawing.Point(5, 110);
			this.checkBox_linkLabelExP_pracoviste.Size = new System.Drawing.Size(150, 21);
			this.checkBox_linkLabelExP_pracoviste.Text = "provádějící pracoviště";
			obvaRel.Controls.ControlExtensions.SetToolTip(this.checkBox_linkLabelExP_pracoviste, "poznámky: blok <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVA.htm\">pracoviste</a>", null);
			this.checkBox_linkLabelExP_pracoviste.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_linkLabelExP_pracoviste.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.Controls.Add(this.checkBox_linkLabelExP_pracoviste);
			// 
			// linkLabelExP_pracoviste
			// 
			this.linkLabelExP_pracoviste.Name = "linkLabelExP_pracoviste";
			this.linkLabelExP_pracoviste.Location = new System.Drawing.Point(156, 110);
			this.linkLabelExP_pracoviste.Size = new System.Drawing.Size(300, 21);
			this.linkLabelExP_pracoviste.Text = "Zobrazit";
			obvaRel.Controls.ControlExtensions.SetToolTip(this.linkLabelExP_pracoviste, "poznámky: blok <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVA.htm\">pracoviste</a>", null);
			this.linkLabelExP_pracoviste.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelExP_pracoviste.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.Controls.Add(this.linkLabelExP_pracoviste);
			// 
			// labelP_pracovisteError
			// 
			this.labelP_pracovisteError.Name = "labelP_pracovisteError";
			this.labelP_pracovisteError.AutoEllipsis = true;
			this.labelP_pracovisteError.Location = new System.Drawing.Point(457, 110);
			this.labelP_pracovisteError.Size = new System.Drawing.Size(150, 21);
			this.labelP_pracovisteError.ForeColor = System.Drawing.Color.Red;
			this.labelP_pracovisteError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelP_pracovisteError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.Controls.Add(this.labelP_pracovisteError);
			// 
			// checkBox_linkLabelExText_zadosti
			// 
			this.checkBox_linkLabelExText_zadosti.Name = "checkBox_linkLabelExText_zadosti";
			this.checkBox_linkLabelExText_zadosti.AutoEllipsis = true;
			this.checkBox_linkLabelExText_zadosti.Location = new System.Drawing.Point(5, 131);
			this.checkBox_linkLabelExText_zadosti.Size = new System.Drawing.Size(150, 21);
			this.checkBox_linkLabelExText_zadosti.Text = "text žádosti";
			obvaRel.Controls.ControlExtensions.SetToolTip(this.checkBox_linkLabelExText_zadosti, "poznámky: blok <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACS.htm\">text</a> (může obsahovat komentáře k odběru)", null);
			this.checkBox_linkLabelExText_zadosti.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_linkLabelExText_zadosti.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.Controls.Add(this.checkBox_linkLabelExText_zadosti);
			// 
			// linkLabelExText_zadosti
			// 
			this.linkLabelExText_zadosti.Name = "linkLabelExText_zadosti";
			this.linkLabelExText_zadosti.Location = new System.Drawing.Point(156, 131);
			this.linkLabelExText_zadosti.Size = new System.Drawing.Size(300, 21);
			this.linkLabelExText_zadosti.Text = "Zobrazit";
			obvaRel.Controls.ControlExtensions.SetToolTip(this.linkLabelExText_zadosti, "poznámky: blok <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACS.htm\">text</a> (může obsahovat komentáře k odběru)", null);
			this.linkLabelExText_zadosti.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelExText_zadosti.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.Controls.Add(this.linkLabelExText_zadosti);
			// 
			// labelText_zadostiError
			// 
			this.labelText_zadostiError.Name = "labelText_zadostiError";
			this.labelText_zadostiError.AutoEllipsis = true;
			this.labelText_zadostiError.Location = new System.Drawing.Point(457, 131);
			this.labelText_zadostiError.Size = new System.Drawing.Size(150, 21);
			this.labelText_zadostiError.ForeColor = System.Drawing.Color.Red;
			this.labelText_zadostiError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelText_zadostiError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.Controls.Add(this.labelText_zadostiError);
			// 
			// label_comboBoxTypedFazespec
			// 
			this.label_comboBoxTypedFazespec.Name = "label_comboBoxTypedFazespec";
			this.label_comboBoxTypedFazespec.AutoEllipsis = true;
			this.label_comboBoxTypedFazespec.Location = new System.Drawing.Point(5, 152);
			this.label_comboBoxTypedFazespec.Size = new System.Drawing.Size(150, 21);
			this.label_comboBoxTypedFazespec.Text = "specifikace fáze odběru";
			obvaRel.Controls.ControlExtensions.SetToolTip(this.label_comboBoxTypedFazespec, "poznámky:", null);
			this.label_comboBoxTypedFazespec.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_comboBoxTypedFazespec.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.Controls.Add(this.label_comboBoxTypedFazespec);
			// 
			// comboBoxTypedFazespec
			// 
			this.comboBoxTypedFazespec.Name = "comboBoxTypedFazespec";
			this.comboBoxTypedFazespec.Location = new System.Drawing.Point(156, 152);
			this.comboBoxTypedFazespec.Size = new System.Drawing.Size(300, 21);
			this.comboBoxTypedFazespec.DataSource = new obvaRel.Controls.TextValue[] {
				new obvaRel.Controls.TextValue {
					Value = null,
					Text  = ""
				},
				new obvaRel.Controls.TextValue {
					Value = "OR",
					Text  = "objednávka realizace (objednávka vyšetření, výkonu, úkonu, či zprávy s příslušnými specifikacemi), žádanka"
				},
				new obvaRel.Controls.TextValue {
					Value = "OO",
					Text  = "oprava objednávky ze strany objednávajícího - vše původně objednávané bude zrušeno a nahrazeno zasílaným obsahem;"
				},
				new obvaRel.Controls.TextValue {
					Value = "OS",
					Text  = "stornování objednávky ze strany objednávajícího - vše původně objednané bude zrušeno (bez dodání nové objednávky)"
				}
			};
			this.comboBoxTypedFazespec.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxTypedFazespec.DisplayMember = "Text";
			this.comboBoxTypedFazespec.ValueMember = "Value";
			obvaRel.Controls.ControlExtensions.SetToolTip(this.comboBoxTypedFazespec, "poznámky:", null);
			this.comboBoxTypedFazespec.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.comboBoxTypedFazespec.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.Controls.Add(this.comboBoxTypedFazespec);
			// 
			// labelFazespecError
			// 
			this.labelFazespecError.Name = "labelFazespecError";
			this.labelFazespecError.AutoEllipsis = true;
			this.labelFazespecError.Location = new System.Drawing.Point(457, 152);
			this.labelFazespecError.Size = new System.Drawing.Size(150, 21);
			this.labelFazespecError.ForeColor = System.Drawing.Color.Red;
			this.labelFazespecError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelFazespecError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.Controls.Add(this.labelFazespecError);
			// 
			// checkBox_textBoxIdts
			// 
			this.checkBox_textBoxIdts.Name = "checkBox_textBoxIdts";
			this.checkBox_textBoxIdts.AutoEllipsis = true;
			this.checkBox_textBoxIdts.Location = new System.Drawing.Point(5, 173);
			this.checkBox_textBoxIdts.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxIdts.Text = "číslo odběru";
			obvaRel.Controls.ControlExtensions.SetToolTip(this.checkBox_textBoxIdts, "pokyny: viz idts - pokyny", null);
			this.checkBox_textBoxIdts.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxIdts.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.Controls.Add(this.checkBox_textBoxIdts);
			// 
			// textBoxIdts
			// 
			this.textBoxIdts.Name = "textBoxIdts";
			this.textBoxIdts.Location = new System.Drawing.Point(156, 173);
			this.textBoxIdts.Size = new System.Drawing.Size(300, 21);
			this.textBoxIdts.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			obvaRel.Controls.ControlExtensions.SetToolTip(this.textBoxIdts, "pokyny: viz idts - pokyny", null);
			this.textBoxIdts.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxIdts.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.Controls.Add(this.textBoxIdts);
			// 
			// labelIdtsError
			// 
			this.labelIdtsError.Name = "labelIdtsError";
			this.labelIdtsError.AutoEllipsis = true;
			this.labelIdtsError.Location = new System.Drawing.Point(457, 173);
			this.labelIdtsError.Size = new System.Drawing.Size(150, 21);
			this.labelIdtsError.ForeColor = System.Drawing.Color.Red;
			this.labelIdtsError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelIdtsError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.Controls.Add(this.labelIdtsError);
			// 
			// checkBox_textBoxTyp_odberu
			// 
			this.checkBox_textBoxTyp_odberu.Name = "checkBox_textBoxTyp_odberu";
			this.checkBox_textBoxTyp_odberu.AutoEllipsis = true;
			this.checkBox_textBoxTyp_odberu.Location = new System.Drawing.Point(5, 194);
			this.checkBox_textBoxTyp_odberu.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxTyp_odberu.Text = "komunikační kód typu odběru";
			obvaRel.Controls.ControlExtensions.SetToolTip(this.checkBox_textBoxTyp_odberu, "poznámky: fakultativní údaj pro komunikaci dvou IS", null);
			this.checkBox_textBoxTyp_odberu.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxTyp_odberu.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.Controls.Add(this.checkBox_textBoxTyp_odberu);
			// 
			// textBoxTyp_odberu
			// 
			this.textBoxTyp_odberu.Name = "textBoxTyp_odberu";
			this.textBoxTyp_odberu.Location = new System.Drawing.Point(156, 194);
			this.textBoxTyp_odberu.Size = new System.Drawing.Size(300, 21);
			this.textBoxTyp_odberu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			obvaRel.Controls.ControlExtensions.SetToolTip(this.textBoxTyp_odberu, "poznámky: fakultativní údaj pro komunikaci dvou IS", null);
			this.textBoxTyp_odberu.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxTyp_odberu.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.Controls.Add(this.textBoxTyp_odberu);
			// 
			// labelTyp_odberuError
			// 
			this.labelTyp_odberuError.Name = "labelTyp_odberuError";
			this.labelTyp_odberuError.AutoEllipsis = true;
			this.labelTyp_odberuError.Location = new System.Drawing.Point(457, 194);
			this.labelTyp_odberuError.Size = new System.Drawing.Size(150, 21);
			this.labelTyp_odberuError.ForeColor = System.Drawing.Color.Red;
			this.labelTyp_odberuError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelTyp_odberuError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.Controls.Add(this.labelTyp_odberuError);
			// 
			// checkBox_textBoxPor_m
			// 
			this.checkBox_textBoxPor_m.Name = "checkBox_textBoxPor_m";
			this.checkBox_textBoxPor_m.AutoEllipsis = true;
			this.checkBox_textBoxPor_m.Location = new System.Drawing.Point(5, 215);
			this.checkBox_textBoxPor_m.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxPor_m.Text = "komunikační kód pořizovacího místa";
			obvaRel.Controls.ControlExtensions.SetToolTip(this.checkBox_textBoxPor_m, "poznámky: fakultativní údaj pro komunikaci dvou IS", null);
			this.checkBox_textBoxPor_m.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxPor_m.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.Controls.Add(this.checkBox_textBoxPor_m);
			// 
			// textBoxPor_m
			// 
			this.textBoxPor_m.Name = "textBoxPor_m";
			this.textBoxPor_m.Location = new System.Drawing.Point(156, 215);
			this.textBoxPor_m.Size = new System.Drawing.Size(300, 21);
			this.textBoxPor_m.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			obvaRel.Controls.ControlExtensions.SetToolTip(this.textBoxPor_m, "poznámky: fakultativní údaj pro komunikaci dvou IS", null);
			this.textBoxPor_m.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxPor_m.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.Controls.Add(this.textBoxPor_m);
			// 
			// labelPor_mError
			// 
			this.labelPor_mError.Name = "labelPor_mError";
			this.labelPor_mError.AutoEllipsis = true;
			this.labelPor_mError.Location = new System.Drawing.Point(457, 215);
			this.labelPor_mError.Size = new System.Drawing.Size(150, 21);
			this.labelPor_mError.ForeColor = System.Drawing.Color.Red;
			this.labelPor_mError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelPor_mError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.Controls.Add(this.labelPor_mError);
			// 
			// label_textBoxStav_odb
			// 
			this.label_textBoxStav_odb.Name = "label_textBoxStav_odb";
			this.label_textBoxStav_odb.AutoEllipsis = true;
			this.label_textBoxStav_odb.Location = new System.Drawing.Point(5, 236);
			this.label_textBoxStav_odb.Size = new System.Drawing.Size(150, 21);
			this.label_textBoxStav_odb.Text = "komunikační kód stavu odběru";
			obvaRel.Controls.ControlExtensions.SetToolTip(this.label_textBoxStav_odb, "poznámky:", null);
			this.label_textBoxStav_odb.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_textBoxStav_odb.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.Controls.Add(this.label_textBoxStav_odb);
			// 
			// textBoxStav_odb
			// 
			this.textBoxStav_odb.Name = "textBoxStav_odb";
			this.textBoxStav_odb.Location = new System.Drawing.Point(156, 236);
			this.textBoxStav_odb.Size = new System.Drawing.Size(300, 21);
			this.textBoxStav_odb.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			obvaRel.Controls.ControlExtensions.SetToolTip(this.textBoxStav_odb, "poznámky:", null);
			this.textBoxStav_odb.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxStav_odb.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.Controls.Add(this.textBoxStav_odb);
			// 
			// labelStav_odbError
			// 
			this.labelStav_odbError.Name = "labelStav_odbError";
			this.labelStav_odbError.AutoEllipsis = true;
			this.labelStav_odbError.Location = new System.Drawing.Point(457, 236);
			this.labelStav_odbError.Size = new System.Drawing.Size(150, 21);
			this.labelStav_odbError.ForeColor = System.Drawing.Color.Red;
			this.labelStav_odbError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelStav_odbError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.Controls.Add(this.labelStav_odbError);
			// 
			// checkBox_textBoxOdb_placeny
			// 
			this.checkBox_textBoxOdb_placeny.Name = "checkBox_textBoxOdb_placeny";
			this.checkBox_textBoxOdb_placeny.AutoEllipsis = true;
			this.checkBox_textBoxOdb_placeny.Location = new System.Drawing.Point(5, 257);
			this.checkBox_textBoxOdb_placeny.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxOdb_placeny.Text = "indikace placeného odběru";
			obvaRel.Controls.ControlExtensions.SetToolTip(this.checkBox_textBoxOdb_placeny, "poznámky: implicitně = N", null);
			this.checkBox_textBoxOdb_placeny.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxOdb_placeny.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.Controls.Add(this.checkBox_textBoxOdb_placeny);
			// 
			// textBoxOdb_placeny
			// 
			this.textBoxOdb_placeny.Name = "textBoxOdb_placeny";
			this.textBoxOdb_placeny.Location = new System.Drawing.Point(156, 257);
			this.textBoxOdb_placeny.Size = new System.Drawing.Size(300, 21);
			this.textBoxOdb_placeny.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			obvaRel.Controls.ControlExtensions.SetToolTip(this.textBoxOdb_placeny, "poznámky: implicitně = N", null);
			this.textBoxOdb_placeny.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxOdb_placeny.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.Controls.Add(this.textBoxOdb_placeny);
			// 
			// labelOdb_placenyError
			// 
			this.labelOdb_placenyError.Name = "labelOdb_placenyError";
			this.labelOdb_placenyError.AutoEllipsis = true;
			this.labelOdb_placenyError.Location = new System.Drawing.Point(457, 257);
			this.labelOdb_placenyError.Size = new System.Drawing.Size(150, 21);
			this.labelOdb_placenyError.ForeColor = System.Drawing.Color.Red;
			this.labelOdb_placenyError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelOdb_placenyError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.Controls.Add(this.labelOdb_placenyError);
			// 
			// checkBox_nullableBigIntegerTextBoxDop_mnozstvi
			// 
			this.checkBox_nullableBigIntegerTextBoxDop_mnozstvi.Name = "checkBox_nullableBigIntegerTextBoxDop_mnozstvi";
			this.checkBox_nullableBigIntegerTextBoxDop_mnozstvi.AutoEllipsis = true;
			this.checkBox_nullableBigIntegerTextBoxDop_mnozstvi.Location = new System.Drawing.Point(5, 278);
			this.checkBox_nullableBigIntegerTextBoxDop_mnozstvi.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableBigIntegerTextBoxDop_mnozstvi.Text = "doporučené množství odběru v ml";
			this.checkBox_nullableBigIntegerTextBoxDop_mnozstvi.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableBigIntegerTextBoxDop_mnozstvi.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxDop_mnozstvi);
			// 
			// nullableBigIntegerTextBoxDop_mnozstvi
			// 
			this.nullableBigIntegerTextBoxDop_mnozstvi.Name = "nullableBigIntegerTextBoxDop_mnozstvi";
			this.nullableBigIntegerTextBoxDop_mnozstvi.Location = new System.Drawing.Point(156, 278);
			this.nullableBigIntegerTextBoxDop_mnozstvi.Size = new System.Drawing.Size(300, 21);
			this.nullableBigIntegerTextBoxDop_mnozstvi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nullableBigIntegerTextBoxDop_mnozstvi.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableBigIntegerTextBoxDop_mnozstvi.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.Controls.Add(this.nullableBigIntegerTextBoxDop_mnozstvi);
			// 
			// labelDop_mnozstviError
			// 
			this.labelDop_mnozstviError.Name = "labelDop_mnozstviError";
			this.labelDop_mnozstviError.AutoEllipsis = true;
			this.labelDop_mnozstviError.Location = new System.Drawing.Point(457, 278);
			this.labelDop_mnozstviError.Size = new System.Drawing.Size(150, 21);
			this.labelDop_mnozstviError.ForeColor = System.Drawing.Color.Red;
			this.labelDop_mnozstviError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelDop_mnozstviError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.Controls.Add(this.labelDop_mnozstviError);
			// 
			// userControlTs_oType
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
			this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.ClientSize = new System.Drawing.Size(610, 304);
			this.Name = "userControlTs_oType";
			this.Text = "userControlTs_oType";
			this.ResumeLayout(false);
		}
		/// <summary>
		/// Lists the text of every child control, skipping controls whose text is empty, joined by
		/// a comma and a space.
		/// </summary>
		public override string ToString() {
			// Entries are built with "" + field, so a null field yields an empty string and the
			// Where filter removes it before the entries are joined.
			return obvaRel.Util.LinqUtil.Join(System.Linq.Enumerable.Where(new [] {
				"" + components,
				"" + label_linkLabelExDar,
				"" + linkLabelExDar,
				"" + labelDarError,
				"" + label_dateTimePickerWithPrecisionDat_poz,
				"" + dateTimePickerWithPrecisionDat_poz,
				"" + labelDat_pozError,
				"" + label_dateTimePickerWithPrecisionDat_odb,
				"" + dateTimePickerWithPrecisionDat_odb,
				"" + labelDat_odbError,
				"" + label_linkLabelExZ_pracoviste,
				"" + linkLabelExZ_pracoviste,
				"" + labelZ_pracovisteError,
				"" + checkBox_linkLabelExZ_pracovnik,
				"" + linkLabelExZ_pracovnik,
				"" + labelZ_pracovnikError,
				"" + checkBox_linkLabelExP_pracoviste,
				"" + linkLabelExP_pracoviste,
				"" + labelP_pracovisteError,
				"" + checkBox_linkLabelExText_zadosti,
				"" + linkLabelExText_zadosti,
				"" + labelText_zadostiError,
				"" + label_comboBoxTypedFazespec,
				"" + comboBoxTypedFazespec,
				"" + labelFazespecError,
				"" + checkBox_textBoxIdts,
				"" + textBoxIdts,
				"" + labelIdtsError,
				"" + checkBox_textBoxTyp_odberu,
				"" + textBoxTyp_odberu,
				"" + labelTyp_odberuError,
				"" + checkBox_textBoxPor_m,
				"" + textBoxPor_m,
				"" + labelPor_mError,
				"" + label_textBoxStav_odb,
				"" + textBoxStav_odb,
				"" + labelStav_odbError,
				"" + checkBox_textBoxOdb_placeny,
				"" + textBoxOdb_placeny,
				"" + labelOdb_placenyError,
				"" + checkBox_nullableBigIntegerTextBoxDop_mnozstvi,
				"" + nullableBigIntegerTextBoxDop_mnozstvi,
				"" + labelDop_mnozstviError
			}, o => o != ""), ", ");
		}
		/// <summary>
		/// Pushes changes made to the record elsewhere into the controls and refreshes that field's
		/// error label. Setting a control can raise its own change handler, which writes the same
		/// value back to the record.
		/// </summary>
		private void OnModelPropertyChanged(object o, System.ComponentModel.PropertyChangedEventArgs e) {
			// Only the listed property names are handled. Any other name, such as dar, dat_poz,
			// dat_odb or z_pracoviste, falls through without touching the controls.
			if (e.PropertyName == "z_pracovnik") {
				// Changing the checkbox here runs its CheckedChanged handler, which creates or
				// clears the block as described at lines 156 and 161.
				checkBox_linkLabelExZ_pracovnik.Checked = Model.z_pracovnik != null;
				// When the checkbox was already ticked and only the block was replaced, Checked
				// does not change and its handler does not run, so this line is what rebinds the
				// link label to the new block.
				if (Model.z_pracovnik != null) linkLabelExZ_pracovnik.BindExact(Model.z_pracovnik);
			}
			else if (e.PropertyName == "p_pracoviste") {
				checkBox_linkLabelExP_pracoviste.Checked = Model.p_pracoviste != null;
				if (Model.p_pracoviste != null) linkLabelExP_pracoviste.BindExact(Model.p_pracoviste);
			}
			else if (e.PropertyName == "text_zadosti") {
				checkBox_linkLabelExText_zadosti.Checked = Model.text_zadosti != null;
				if (Model.text_zadosti != null) linkLabelExText_zadosti.BindExact(Model.text_zadosti);
			}
			else if (e.PropertyName == "fazespec") {
				// Assigning the same string the combo already holds leaves the record as it is,
				// because the change handler maps the value straight back.
				comboBoxTypedFazespec.Value = Model.fazespec;
				SetValidationResult(Model.ValidateFazespec, labelFazespecError);
			}
			else if (e.PropertyName == "idts") {
				// When the text differs, TextChanged runs TextBoxIdtsChanged, which writes the
				// value back and sets the checkbox. A value set elsewhere therefore also ticks or
				// unticks the field and enables or disables the box.
				textBoxIdts.Text = Model.idts;
				SetValidationResult(Model.ValidateIdts, labelIdtsError);
			}
			else if (e.PropertyName == "typ_odberu") {
				textBoxTyp_odberu.Text = Model.typ_odberu;
				SetValidationResult(Model.ValidateTyp_odberu, labelTyp_odberuError);
			}
			else if (e.PropertyName == "por_m") {
				textBoxPor_m.Text = Model.por_m;
				SetValidationResult(Model.ValidatePor_m, labelPor_mError);
			}
			else if (e.PropertyName == "stav_odb") {
				textBoxStav_odb.Text = Model.stav_odb;
				SetValidationResult(Model.ValidateStav_odb, labelStav_odbError);
			}
			else if (e.PropertyName == "odb_placeny") {
				textBoxOdb_placeny.Text = Model.odb_placeny;
				SetValidationResult(Model.ValidateOdb_placeny, labelOdb_placenyError);
			}
			else if (e.PropertyName == "dop_mnozstvi") {
				// Unlike BindExact, this assigns null as well, so clearing the value in the record
				// empties the box.
				nullableBigIntegerTextBoxDop_mnozstvi.Value = Model.dop_mnozstvi;
				SetValidationResult(Model.ValidateDop_mnozstvi, labelDop_mnozstviError);
			}
		}
	}
}
