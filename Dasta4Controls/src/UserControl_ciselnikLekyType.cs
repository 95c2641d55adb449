/*
 * Edits one _ciselnikLekyType model and the VETA list it holds, with a checkbox or label, an input
 * control and a red error label for each scalar field. BindExact must run first. It copies each
 * model value into its control, shows that field's validation result, and attaches handlers that
 * write edits back, turning empty text into null. A PropertyChanged subscription pushes later
 * model changes back into the controls. Optional fields pair a checkbox with their control, and
 * the checkbox's state mirrors whether the model value is non-null. The VETA entries are edited in
 * a grid that the link label opens inside a modal dialog.
 */
using System;
using System.Linq;
using obvaRel.Util;
using System.Windows.Forms;
using System.ComponentModel;
using obvaRel.Controls;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
namespace Dasta4 {
	/**
	<summary>GUI</summary>
	*/
	public class UserControl_ciselnikLekyType : UserControlBaseWithCtx<Ctx> {
		public static Action<Uzis._ciselnikLekyType> VETAAdd { get; set; }
		public static Func<Uzis._ciselnikLekyType, Uzis.ciselnikLekyVetaType, System.Threading.Tasks.Task<bool>> VETARemove { get; set; }
		/// <summary>
		/// Null until BindExact runs. Every handler that reads Model is attached inside BindExact,
		/// so none of them can run on a null model.
		/// </summary>
		private Uzis._ciselnikLekyType _model = null;
		/// <summary>
		/// Assigning Model directly wires no controls or handlers. A later BindExact with that same
		/// object then returns early at its first check, so such an assignment leaves the control
		/// unbound.
		/// </summary>
		public Uzis._ciselnikLekyType Model { get { return _model; } set { _model = value; } }
		/// <summary>
		/// Validation runs against the bound model. Before any Bind, this returns null.
		/// </summary>
		public override IValidatable Validatable {
			get { return Model; }
		}
		/// <summary>
		/// Read when an entry editor is opened from the VETA dialog, not at bind time, so a profile
		/// set after binding still reaches editors opened later.
		/// </summary>
		private ValidationProfile _profile;
		public override ValidationProfile Profile {
			get { return _profile; }
			set { _profile = value; }
		}
		/// <summary>
		/// Only builds the controls. No model values or handlers exist until Bind or BindExact is
		/// called.
		/// </summary>
		public UserControl_ciselnikLekyType() : base() { InitializeComponent(); }
		public override void Bind(IValidatable model) {
			// The cast throws InvalidCastException for any model that is not a _ciselnikLekyType.
			BindExact((Uzis._ciselnikLekyType)model);
		}
		/// <summary>
		/// For each field the steps run in a fixed order: show the validation result, copy the
		/// model value into the control, attach handlers, then for optional fields apply the
		/// checkbox state again. Copying values before attaching handlers keeps loading from
		/// writing anything back into the model.
		/// </summary>
		public void BindExact(Uzis._ciselnikLekyType model) {
			// Binding the same model twice returns here, so its handlers are attached only once
			// for that model.
			if (Model == model) return;
			// Set before any handler is attached, because the handlers read the Model property
			// rather than the method parameter.
			Model = model;
			// Each click moves the grid into a new dialog. Adding it to the table's panel takes it
			// out of this control's Controls.
			linkLabelEx.Click += delegate(object o2, EventArgs e2) {
				// VETA
				Action edit = delegate {
					// Only the first selected row is edited. With no selection, nothing happens.
					if (dataGridViewExVETA.SelectedRows.Count > 0) {
						// The dialog edits the bound entry object directly, so its changes apply
						// whatever result the dialog returns.
						Uzis.ciselnikLekyVetaType VETA = (Uzis.ciselnikLekyVetaType)dataGridViewExVETA.SelectedRows[0].DataBoundItem;
						// The entry editor receives this control's Profile and Ctx, so an entry is
						// validated and edited in the same context as its header.
						UserControlCiselnikLekyVetaType x = new UserControlCiselnikLekyVetaType{ Profile = this.Profile, Ctx = this.Ctx };
						x.BindExact(VETA);
						FormDialog dg = new FormDialog(x){ Text = "VETA" };
						// The dialog result is not checked, because the entry has already been
						// edited in place.
						dg.ShowDialog();
					}
				};
				// A new table wrapper is built on each click, and its panel becomes the grid's
				// host for this dialog.
				UserControlDataGridView table = new UserControlDataGridView{ Anchor = AnchorStyles.Top|AnchorStyles.Right|AnchorStyles.Left|AnchorStyles.Bottom };
				// Kept in a variable so the exact delegate can be removed once the dialog closes.
				// Without that, each click would add another double-click handler, and one
				// double-click would open several editors.
				System.EventHandler gridDoubleClick = delegate { edit(); };
				dataGridViewExVETA.DoubleClick += gridDoubleClick;
				// The Edit button and a grid double-click share the same action, so both edit only
				// the first selected row.
				table.ButtonEdit.Click += delegate { edit(); };
				table.ButtonAdd.Click += delegate {
					// A fresh editor per click, so nothing from an earlier add carries over.
					UserControlCiselnikLekyVetaType x = new UserControlCiselnikLekyVetaType{ Profile = this.Profile, Ctx = this.Ctx };
					// The new entry gets the header as its __Parent before the dialog opens. It
					// joins Model.VETA only when the dialog returns OK.
					x.BindExact(new Uzis.ciselnikLekyVetaType{ __Parent = Model });
					FormDialog dg = new FormDialog(x){ Text = "VETA" };
					// On Cancel the new entry is dropped, even though its __Parent already points
					// at Model. The grid and the link text update through the list, since the grid
					// is bound to Model.VETA.
					if (dg.ShowDialog() == DialogResult.OK)
						Model.VETA.Add(x.Model);
				};
				table.ButtonDelete.Click += delegate {
					// Removing a row from the bound grid removes the entry from Model.VETA through
					// the data binding. The link text then updates through ListChanged.
					foreach (DataGridViewRow row in dataGridViewExVETA.SelectedRows.Cast<DataGridViewRow>())
						dataGridViewExVETA.Rows.Remove(row);
				};
				// Fill makes the grid take the whole panel of the table wrapper.
				dataGridViewExVETA.Dock = DockStyle.Fill;
				table.PanelDgv.Controls.Add(dataGridViewExVETA);
				FormDialog dialog = new FormDialog(table){ Text = "VETA" };
				// Blocks until the user closes the table dialog. The add, edit and delete buttons
				// work only during this time.
				dialog.ShowDialog();
				// Runs after the modal dialog closes, so the grid's double-click opens the editor
				// only while the table dialog is open.
				dataGridViewExVETA.DoubleClick -= gridDoubleClick;
			};
			// The grid shows Model.VETA itself, so adds and removes in the list appear in the grid
			// without rebinding.
			dataGridViewExVETA.DataSource = Model.VETA;

			// Passes the model's dat_gen validator with its error label, so the field shows its
			// validation state before any edit.
			SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
			// The picker is given a value only when the model has one. Otherwise it keeps its own
			// value, and ticking the checkbox later copies that value into the model.
			if (Model.dat_gen != null)
				nullableDatePickerDat_gen.Value = Model.dat_gen;
			// This runs before the CheckedChanged handler below is attached, so it sets only the
			// checkbox and picker visibility and never writes to the model.
			checkBox_nullableDatePickerDat_gen.Checked = nullableDatePickerDat_gen.Visible = (Model.dat_gen != null);
			// Attached after the initial value is set, so loading the picker does not call the
			// change method and write back into the model.
			nullableDatePickerDat_gen.ValueChanged += delegate { NullableDatePickerDat_genChanged(); };
			checkBox_nullableDatePickerDat_gen.CheckedChanged += delegate(object sender, EventArgs e) {
				// The error label is hidden together with the picker, so an absent field shows no
				// error.
				labelDat_genError.Visible = nullableDatePickerDat_gen.Visible = checkBox_nullableDatePickerDat_gen.Checked;
				if (checkBox_nullableDatePickerDat_gen.Checked) {
					// Ticking the box makes the field present. It takes whatever the picker
					// currently shows, which may be the picker's own value rather than one taken
					// from the model.
					Model.dat_gen = nullableDatePickerDat_gen.Value;
					// Focus moves to the picker so the user can change the value they just
					// switched on.
					nullableDatePickerDat_gen.Select();
				} else {
					// The picker keeps its last value, so ticking again restores that value into
					// the model.
					Model.dat_gen = null;
				}
			};
			// The same state is applied again now that the handler is attached. CheckedChanged
			// fires only if this differs from the state set above.
			checkBox_nullableDatePickerDat_gen.Checked = nullableDatePickerDat_gen.Visible = (Model.dat_gen != null);

			// cas_gen follows the same optional-picker pattern as dat_gen, using the time picker.
			SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
			if (Model.cas_gen != null)
				nullableTimePickerCas_gen.Value = Model.cas_gen;
			// This runs before the CheckedChanged handler exists, so the model is left untouched,
			// as with dat_gen.
			checkBox_nullableTimePickerCas_gen.Checked = nullableTimePickerCas_gen.Visible = (Model.cas_gen != null);
			// Attached only after the initial value is copied in, as with dat_gen.
			nullableTimePickerCas_gen.ValueChanged += delegate { NullableTimePickerCas_genChanged(); };
			checkBox_nullableTimePickerCas_gen.CheckedChanged += delegate(object sender, EventArgs e) {
				labelCas_genError.Visible = nullableTimePickerCas_gen.Visible = checkBox_nullableTimePickerCas_gen.Checked;
				if (checkBox_nullableTimePickerCas_gen.Checked) {
					// Ticking copies the picker's current value into the model, even if the model
					// held none before.
					Model.cas_gen = nullableTimePickerCas_gen.Value;
					nullableTimePickerCas_gen.Select();
				} else {
					// The time picker keeps its value, so re-ticking brings the same time back.
					Model.cas_gen = null;
				}
			};
			checkBox_nullableTimePickerCas_gen.Checked = nullableTimePickerCas_gen.Visible = (Model.cas_gen != null);

			// ver_nclp is shown with a plain label and no checkbox, so it has no presence switch.
			// It is null only when the box is empty.
			SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
			// A null model value shows as an empty box. TextChanged is not attached yet, so this
			// does not write back.
			textBoxVer_nclp.Text = Model.ver_nclp;
			textBoxVer_nclp.TextChanged += delegate { TextBoxVer_nclpChanged(); };
			// KeyUp and TextChanged both call the same handler. The second call writes the same
			// value again, so the result does not change.
			textBoxVer_nclp.KeyUp += delegate { TextBoxVer_nclpChanged(); };

			// ver_ds uses the same required-text pattern as ver_nclp.
			SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
			textBoxVer_ds.Text = Model.ver_ds;
			textBoxVer_ds.TextChanged += delegate { TextBoxVer_dsChanged(); };
			textBoxVer_ds.KeyUp += delegate { TextBoxVer_dsChanged(); };

			// uzivatel is an optional text field. Its checkbox both enables the box and decides
			// whether the model holds a value.
			SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
			textBoxUzivatel.Text = Model.uzivatel;
			// The optional text fields use Enabled instead of Visible. The text box stays on
			// screen while the field is absent.
			checkBox_textBoxUzivatel.Checked = textBoxUzivatel.Enabled = (Model.uzivatel != null);
			// Clearing the text unticks the checkbox through TextBoxUzivatelChanged. That fires
			// CheckedChanged, which disables the box and hides its error label.
			textBoxUzivatel.TextChanged += delegate { TextBoxUzivatelChanged(); };
			textBoxUzivatel.KeyUp += delegate { TextBoxUzivatelChanged(); };
			checkBox_textBoxUzivatel.CheckedChanged += delegate(object sender, EventArgs e) {
				// A disabled box cannot take input, so the user must tick the checkbox before
				// typing a value.
				labelUzivatelError.Visible = textBoxUzivatel.Enabled = checkBox_textBoxUzivatel.Checked;
				if (checkBox_textBoxUzivatel.Checked) {
					// Ticking stores the current text, so an empty box stores "" rather than null
					// until the next text change turns it into null.
					Model.uzivatel = textBoxUzivatel.Text;
					textBoxUzivatel.Select();
				} else {
					// The text stays in the disabled box, so ticking again stores it back into the
					// model.
					Model.uzivatel = null;
				}
			};
			// Applied again now that CheckedChanged is attached. CheckedChanged runs only if this
			// differs from the state set earlier.
			checkBox_textBoxUzivatel.Checked = textBoxUzivatel.Enabled = (Model.uzivatel != null);

			// cis_klic uses the same optional-text pattern as uzivatel.
			SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
			textBoxCis_klic.Text = Model.cis_klic;
			checkBox_textBoxCis_klic.Checked = textBoxCis_klic.Enabled = (Model.cis_klic != null);
			textBoxCis_klic.TextChanged += delegate { TextBoxCis_klicChanged(); };
			textBoxCis_klic.KeyUp += delegate { TextBoxCis_klicChanged(); };
			checkBox_textBoxCis_klic.CheckedChanged += delegate(object sender, EventArgs e) {
				labelCis_klicError.Visible = textBoxCis_klic.Enabled = checkBox_textBoxCis_klic.Checked;
				if (checkBox_textBoxCis_klic.Checked) {
					Model.cis_klic = textBoxCis_klic.Text;
					textBoxCis_klic.Select();
				} else {
					// Unticking clears cis_klic in the model but leaves the text in the box for a
					// later re-tick.
					Model.cis_klic = null;
				}
			};
			checkBox_textBoxCis_klic.Checked = textBoxCis_klic.Enabled = (Model.cis_klic != null);

			// uzis_verze is a required text field with no checkbox. Empty text is stored as null.
			SetValidationResult(Model.ValidateUzis_verze, labelUzis_verzeError);
			textBoxUzis_verze.Text = Model.uzis_verze;
			textBoxUzis_verze.TextChanged += delegate { TextBoxUzis_verzeChanged(); };
			textBoxUzis_verze.KeyUp += delegate { TextBoxUzis_verzeChanged(); };

			// zkratka uses the same optional-text pattern as uzivatel.
			SetValidationResult(Model.ValidateZkratka, labelZkratkaError);
			textBoxZkratka.Text = Model.zkratka;
			checkBox_textBoxZkratka.Checked = textBoxZkratka.Enabled = (Model.zkratka != null);
			textBoxZkratka.TextChanged += delegate { TextBoxZkratkaChanged(); };
			textBoxZkratka.KeyUp += delegate { TextBoxZkratkaChanged(); };
			checkBox_textBoxZkratka.CheckedChanged += delegate(object sender, EventArgs e) {
				labelZkratkaError.Visible = textBoxZkratka.Enabled = checkBox_textBoxZkratka.Checked;
				if (checkBox_textBoxZkratka.Checked) {
					Model.zkratka = textBoxZkratka.Text;
					textBoxZkratka.Select();
				} else {
					Model.zkratka = null;
				}
			};
			checkBox_textBoxZkratka.Checked = textBoxZkratka.Enabled = (Model.zkratka != null);

			// u_plati_od uses the same optional-date pattern as dat_gen, with its own picker and
			// checkbox.
			SetValidationResult(Model.ValidateU_plati_od, labelU_plati_odError);
			if (Model.u_plati_od != null)
				nullableDatePickerU_plati_od.Value = Model.u_plati_od;
			checkBox_nullableDatePickerU_plati_od.Checked = nullableDatePickerU_plati_od.Visible = (Model.u_plati_od != null);
			nullableDatePickerU_plati_od.ValueChanged += delegate { NullableDatePickerU_plati_odChanged(); };
			checkBox_nullableDatePickerU_plati_od.CheckedChanged += delegate(object sender, EventArgs e) {
				labelU_plati_odError.Visible = nullableDatePickerU_plati_od.Visible = checkBox_nullableDatePickerU_plati_od.Checked;
				if (checkBox_nullableDatePickerU_plati_od.Checked) {
					// The picker's current value becomes the model value on ticking, even if the
					// model held null until now.
					Model.u_plati_od = nullableDatePickerU_plati_od.Value;
					nullableDatePickerU_plati_od.Select();
				} else {
					Model.u_plati_od = null;
				}
			};
			checkBox_nullableDatePickerU_plati_od.Checked = nullableDatePickerU_plati_od.Visible = (Model.u_plati_od != null);

			// nazev and popis below are required text fields. Each stores null for an empty box
			// and shows its validation result again after every change.
			SetValidationResult(Model.ValidateNazev, labelNazevError);
			textBoxNazev.Text = Model.nazev;
			textBoxNazev.TextChanged += delegate { TextBoxNazevChanged(); };
			textBoxNazev.KeyUp += delegate { TextBoxNazevChanged(); };

			SetValidationResult(Model.ValidatePopis, labelPopisError);
			textBoxPopis.Text = Model.popis;
			textBoxPopis.TextChanged += delegate { TextBoxPopisChanged(); };
			textBoxPopis.KeyUp += delegate { TextBoxPopisChanged(); };

			// popis_eng uses the same optional-text pattern as uzivatel.
			SetValidationResult(Model.ValidatePopis_eng, labelPopis_engError);
			textBoxPopis_eng.Text = Model.popis_eng;
			checkBox_textBoxPopis_eng.Checked = textBoxPopis_eng.Enabled = (Model.popis_eng != null);
			textBoxPopis_eng.TextChanged += delegate { TextBoxPopis_engChanged(); };
			textBoxPopis_eng.KeyUp += delegate { TextBoxPopis_engChanged(); };
			checkBox_textBoxPopis_eng.CheckedChanged += delegate(object sender, EventArgs e) {
				labelPopis_engError.Visible = textBoxPopis_eng.Enabled = checkBox_textBoxPopis_eng.Checked;
				if (checkBox_textBoxPopis_eng.Checked) {
					Model.popis_eng = textBoxPopis_eng.Text;
					textBoxPopis_eng.Select();
				} else {
					Model.popis_eng = null;
				}
			};
			checkBox_textBoxPopis_eng.Checked = textBoxPopis_eng.Enabled = (Model.popis_eng != null);

			// spravce is the last required text field. Empty text is stored as null here too.
			SetValidationResult(Model.ValidateSpravce, labelSpravceError);
			textBoxSpravce.Text = Model.spravce;
			textBoxSpravce.TextChanged += delegate { TextBoxSpravceChanged(); };
			textBoxSpravce.KeyUp += delegate { TextBoxSpravceChanged(); };
			// číselníkové indikátory
			linkLabelEx.Text = "VETA" + (Model.VETA.Any() ? " (" + Model.VETA.Count() + ")" : "");
			// The count is kept current from the list's own change events, so adds from any source
			// are reflected.
			Model.VETA.ListChanged += delegate { linkLabelEx.Text = "VETA" + (Model.VETA.Any() ? " (" + Model.VETA.Count() + ")" : ""); };
			// eventy
			model.PropertyChanged += delegate(object o, PropertyChangedEventArgs e) {
				// The strings must match the model's property names exactly. A mismatch silently
				// skips refreshing that field.
				if (e.PropertyName == "dat_gen") { // Date
					// Pushes a change made outside this control into the picker and shows
					// validation again. Writing the control can raise its own change event, whose
					// handler writes the same value back into the model.
					nullableDatePickerDat_gen.Value = Model.dat_gen;
					SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
				} else if (e.PropertyName == "cas_gen") { // Time
					nullableTimePickerCas_gen.Value = Model.cas_gen;
					SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
				} else if (e.PropertyName == "ver_nclp") { // string
					// For text fields a null model value shows as an empty box.
					textBoxVer_nclp.Text = Model.ver_nclp;
					SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
				} else if (e.PropertyName == "ver_ds") { // string
					textBoxVer_ds.Text = Model.ver_ds;
					SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
				} else if (e.PropertyName == "uzivatel") { // string
					// A text change here can in turn untick the uzivatel checkbox through
					// TextBoxUzivatelChanged when the new value is null.
					textBoxUzivatel.Text = Model.uzivatel;
					SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
				} else if (e.PropertyName == "cis_klic") { // string
					textBoxCis_klic.Text = Model.cis_klic;
					SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
				} else if (e.PropertyName == "uzis_verze") { // string
					textBoxUzis_verze.Text = Model.uzis_verze;
					SetValidationResult(Model.ValidateUzis_verze, labelUzis_verzeError);
				} else if (e.PropertyName == "zkratka") { // string
					textBoxZkratka.Text = Model.zkratka;
					SetValidationResult(Model.ValidateZkratka, labelZkratkaError);
				} else if (e.PropertyName == "u_plati_od") { // Date
					nullableDatePickerU_plati_od.Value = Model.u_plati_od;
					SetValidationResult(Model.ValidateU_plati_od, labelU_plati_odError);
				} else if (e.PropertyName == "nazev") { // string
					textBoxNazev.Text = Model.nazev;
					SetValidationResult(Model.ValidateNazev, labelNazevError);
				} else if (e.PropertyName == "popis") { // string
					textBoxPopis.Text = Model.popis;
					SetValidationResult(Model.ValidatePopis, labelPopisError);
				} else if (e.PropertyName == "popis_eng") { // string
					textBoxPopis_eng.Text = Model.popis_eng;
					SetValidationResult(Model.ValidatePopis_eng, labelPopis_engError);
				} else if (e.PropertyName == "spravce") { // string
					textBoxSpravce.Text = Model.spravce;
					SetValidationResult(Model.ValidateSpravce, labelSpravceError);
				}
			};
			// Layout runs after all values and visibility flags are set, because hidden pickers
			// affect the flow.
			VerticalFlowLayout.DoLayout(this);
			// Runs last, after every value, handler and layout is in place.
			OnBound();
		}
		/// <summary>
		/// Called on every picker value change after binding. It keeps the model, the checkbox and
		/// the error label in step with the picker.
		/// </summary>
		public void NullableDatePickerDat_genChanged() {
			Model.dat_gen = nullableDatePickerDat_gen.Value;
			// Clearing the picker to null unticks the checkbox. That hides the picker and its
			// error label and keeps the model at null.
			checkBox_nullableDatePickerDat_gen.Checked = Model.dat_gen != null;
			// The validation result is shown again after every value change, not only at bind
			// time.
			SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
		}
		/// <summary>
		/// Same rules as the dat_gen method: a null from the time picker unticks the checkbox, and
		/// that removes the field.
		/// </summary>
		public void NullableTimePickerCas_genChanged() {
			Model.cas_gen = nullableTimePickerCas_gen.Value;
			checkBox_nullableTimePickerCas_gen.Checked = Model.cas_gen != null;
			SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
		}
		public void TextBoxVer_nclpChanged() {
			// Empty text is stored as null, so a required field left blank counts as absent for
			// validation.
			Model.ver_nclp = textBoxVer_nclp.Text == "" ? null : textBoxVer_nclp.Text;
			// Runs on both TextChanged and KeyUp, so the label reflects each keystroke.
			SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
		}
		public void TextBoxVer_dsChanged() {
			Model.ver_ds = textBoxVer_ds.Text == "" ? null : textBoxVer_ds.Text;
			SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
		}
		public void TextBoxUzivatelChanged() {
			// The empty string becomes null. Unticking then disables the box, so clearing the text
			// turns the optional field off.
			Model.uzivatel = textBoxUzivatel.Text == "" ? null : textBoxUzivatel.Text;
			// Setting Checked to its current value raises no CheckedChanged, so typing into a
			// ticked box keeps it ticked. For example, typing "a" stores "a", and a Backspace then
			// stores null and unticks the box.
			checkBox_textBoxUzivatel.Checked = Model.uzivatel != null;
			SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
		}
		public void TextBoxCis_klicChanged() {
			Model.cis_klic = textBoxCis_klic.Text == "" ? null : textBoxCis_klic.Text;
			// As with uzivatel, an empty box unticks the checkbox and marks cis_klic as absent.
			checkBox_textBoxCis_klic.Checked = Model.cis_klic != null;
			SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
		}
		public void TextBoxUzis_verzeChanged() {
			// uzis_verze has no checkbox to update. It becomes null when the box is emptied.
			Model.uzis_verze = textBoxUzis_verze.Text == "" ? null : textBoxUzis_verze.Text;
			SetValidationResult(Model.ValidateUzis_verze, labelUzis_verzeError);
		}
		public void TextBoxZkratkaChanged() {
			Model.zkratka = textBoxZkratka.Text == "" ? null : textBoxZkratka.Text;
			// Emptying the box unticks the checkbox, so zkratka becomes absent and its box is
			// disabled.
			checkBox_textBoxZkratka.Checked = Model.zkratka != null;
			SetValidationResult(Model.ValidateZkratka, labelZkratkaError);
		}
		/// <summary>
		/// This follows the same rules as dat_gen. A null from the picker unticks the box and marks
		/// the field absent.
		/// </summary>
		public void NullableDatePickerU_plati_odChanged() {
			Model.u_plati_od = nullableDatePickerU_plati_od.Value;
			checkBox_nullableDatePickerU_plati_od.Checked = Model.u_plati_od != null;
			SetValidationResult(Model.ValidateU_plati_od, labelU_plati_odError);
		}
		public void TextBoxNazevChanged() {
			// nazev becomes null when emptied, and its validator then sees the field as missing.
			Model.nazev = textBoxNazev.Text == "" ? null : textBoxNazev.Text;
			SetValidationResult(Model.ValidateNazev, labelNazevError);
		}
		public void TextBoxPopisChanged() {
			Model.popis = textBoxPopis.Text == "" ? null : textBoxPopis.Text;
			SetValidationResult(Model.ValidatePopis, labelPopisError);
		}
		public void TextBoxPopis_engChanged() {
			Model.popis_eng = textBoxPopis_eng.Text == "" ? null : textBoxPopis_eng.Text;
			// Emptying the box unticks the checkbox and disables it, as with the other optional
			// text fields.
			checkBox_textBoxPopis_eng.Checked = Model.popis_eng != null;
			SetValidationResult(Model.ValidatePopis_eng, labelPopis_engError);
		}
		public void TextBoxSpravceChanged() {
			// Same empty-to-null rule as the other required text fields.
			Model.spravce = textBoxSpravce.Text == "" ? null : textBoxSpravce.Text;
			SetValidationResult(Model.ValidateSpravce, labelSpravceError);
		}
		#region Windows Form Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		public void InitializeComponent() {
			this.linkLabelEx = new LinkLabelEx();
			this.dataGridViewTextBoxColumnKod = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnPopis = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnPlati_od = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnPlati_do = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnPoradi = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnAtc = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewExVETA = new DataGridViewEx();
			this.checkBox_nullableDatePickerDat_gen = new System.Windows.Forms.CheckBox();
			this.nullableDatePickerDat_gen = new NullableDatePicker();
			this.labelDat_genError = new System.Windows.Forms.Label();
			this.checkBox_nullableTimePickerCas_gen = new System.Windows.Forms.CheckBox();
			this.nullableTimePickerCas_gen = new NullableTimePicker();
			this.labelCas_genError = new System.Windows.Forms.Label();
			this.label_textBoxVer_nclp = new System.Windows.Forms.Label();
			this.textBoxVer_nclp = new System.Windows.Forms.TextBox();
			this.labelVer_nclpError = new System.Windows.Forms.Label();
			this.label_textBoxVer_ds = new System.Windows.Forms.Label();
			this.textBoxVer_ds = new System.Windows.Forms.TextBox();
			this.labelVer_dsError = new System.Windows.Forms.Label();
			this.checkBox_textBoxUzivatel = new System.Windows.Forms.CheckBox();
			this.textBoxUzivatel = new System.Windows.Forms.TextBox();
			this.labelUzivatelError = new System.Windows.Forms.Label();
			this.checkBox_textBoxCis_klic = new System.Windows.Forms.CheckBox();
			this.textBoxCis_klic = new System.Windows.Forms.TextBox();
			this.labelCis_klicError = new System.Windows.Forms.Label();
			this.label_textBoxUzis_verze = new System.Windows.Forms.Label();
			this.textBoxUzis_verze = new System.Windows.Forms.TextBox();
			this.labelUzis_verzeError = new System.Windows.Forms.Label();
			this.checkBox_textBoxZkratka = new System.Windows.Forms.CheckBox();
			this.textBoxZkratka = new System.Windows.Forms.TextBox();
			this.labelZkratkaError = new System.Windows.Forms.Label();
			this.checkBox_nullableDatePickerU_plati_od = new System.Windows.Forms.CheckBox();
			this.nullableDatePickerU_plati_od = new NullableDatePicker();
			this.labelU_plati_odError = new System.Windows.Forms.Label();
			this.label_textBoxNazev = new System.Windows.Forms.Label();
			this.textBoxNazev = new System.Windows.Forms.TextBox();
			this.labelNazevError = new System.Windows.Forms.Label();
			this.label_textBoxPopis = new System.Windows.Forms.Label();
			this.textBoxPopis = new System.Windows.Forms.TextBox();
			this.labelPopisError = new System.Windows.Forms.Label();
			this.checkBox_textBoxPopis_eng = new System.Windows.Forms.CheckBox();
			this.textBoxPopis_eng = new System.Windows.Forms.TextBox();
			this.labelPopis_engError = new System.Windows.Forms.Label();
			this.label_textBoxSpravce = new System.Windows.Forms.Label();
			this.textBoxSpravce = new System.Windows.Forms.TextBox();
			this.labelSpravceError = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// userControl_ciselnikLekyType
			// 
			this.Controls.Add(this.linkLabelEx);
			this.Controls.Add(this.checkBox_nullableDatePickerDat_gen);
			this.Controls.Add(this.nullableDatePickerDat_gen);
			this.Controls.Add(this.labelDat_genError);
			this.Controls.Add(this.checkBox_nullableTimePickerCas_gen);
			this.Controls.Add(this.nullableTimePickerCas_gen);
			this.Controls.Add(this.labelCas_genError);
			this.Controls.Add(this.label_textBoxVer_nclp);
			this.Controls.Add(this.textBoxVer_nclp);
			this.Controls.Add(this.labelVer_nclpError);
			this.Controls.Add(this.label_textBoxVer_ds);
			this.Controls.Add(this.textBoxVer_ds);
			this.Controls.Add(this.labelVer_dsError);
			this.Controls.Add(this.checkBox_textBoxUzivatel);
			this.Controls.Add(this.textBoxUzivatel);
			this.Controls.Add(this.labelUzivatelError);
			this.Controls.Add(this.checkBox_textBoxCis_klic);
			this.Controls.Add(this.textBoxCis_klic);
			this.Controls.Add(this.labelCis_klicError);
			this.Controls.Add(this.label_textBoxUzis_verze);
			this.Controls.Add(this.textBoxUzis_verze);
			this.Controls.Add(this.labelUzis_verzeError);
			this.Controls.Add(this.checkBox_textBoxZkratka);
			this.Controls.Add(this.textBoxZkratka);
			this.Controls.Add(this.labelZkratkaError);
			this.Controls.Add(this.checkBox_nullableDatePickerU_plati_od);
			this.Controls.Add(this.nullableDatePickerU_plati_od);
			this.Controls.Add(this.labelU_plati_odError);
			this.Controls.Add(this.label_textBoxNazev);
			this.Controls.Add(this.textBoxNazev);
			this.Controls.Add(this.labelNazevError);
			this.Controls.Add(this.label_textBoxPopis);
			this.Controls.Add(this.textBoxPopis);
			this.Controls.Add(this.labelPopisError);
			this.Controls.Add(this.checkBox_textBoxPopis_eng);
			this.Controls.Add(this.textBoxPopis_eng);
			this.Controls.Add(this.labelPopis_engError);
			this.Controls.Add(this.label_textBoxSpravce);
			this.Controls.Add(this.textBoxSpravce);
			this.Controls.Add(this.labelSpravceError);
			// 
			// linkLabelEx
			// 
			this.linkLabelEx.Name = "linkLabelEx";
			this.linkLabelEx.Location = new System.Drawing.Point(5, 5);
			this.linkLabelEx.Size = new System.Drawing.Size(300, 21);
			this.linkLabelEx.Text = "VETA";
			this.linkLabelEx.AutoEllipsis = true;
			this.linkLabelEx.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelEx.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// dataGridViewTextBoxColumnKod
			// 
			this.dataGridViewTextBoxColumnKod.Name = "dataGridViewTextBoxColumnKod";
			this.dataGridViewTextBoxColumnKod.HeaderText = "kod";
			this.dataGridViewTextBoxColumnKod.DataPropertyName = "kod";
			// 
			// dataGridViewTextBoxColumnPopis
			// 
			this.dataGridViewTextBoxColumnPopis.Name = "dataGridViewTextBoxColumnPopis";
			this.dataGridViewTextBoxColumnPopis.HeaderText = "popis";
			this.dataGridViewTextBoxColumnPopis.DataPropertyName = "popis";
			// 
			// dataGridViewTextBoxColumnPlati_od
			// 
			this.dataGridViewTextBoxColumnPlati_od.Name = "dataGridViewTextBoxColumnPlati_od";
			this.dataGridViewTextBoxColumnPlati_od.HeaderText = "plati_od";
			this.dataGridViewTextBoxColumnPlati_od.DataPropertyName = "plati_od";
			// 
			// dataGridViewTextBoxColumnPlati_do
			// 
			this.dataGridViewTextBoxColumnPlati_do.Name = "dataGridViewTextBoxColumnPlati_do";
			this.dataGridViewTextBoxColumnPlati_do.HeaderText = "plati_do";
			this.dataGridViewTextBoxColumnPlati_do.DataPropertyName = "plati_do";
			// 
			// dataGridViewTextBoxColumnPoradi
			// 
			this.dataGridViewTextBoxColumnPoradi.Name = "dataGridViewTextBoxColumnPoradi";
			this.dataGridViewTextBoxColumnPoradi.HeaderText = "poradi";
			this.dataGridViewTextBoxColumnPoradi.DataPropertyName = "poradi";
			// 
			// dataGridViewTextBoxColumnAtc
			// 
			this.dataGridViewTextBoxColumnAtc.Name = "dataGridViewTextBoxColumnAtc";
			this.dataGridViewTextBoxColumnAtc.HeaderText = "atc";
			this.dataGridViewTextBoxColumnAtc.DataPropertyName = "atc";
			// 
			// dataGridViewExVETA
			// 
			this.dataGridViewExVETA.Name = "dataGridViewExVETA";
			this.dataGridViewExVETA.Location = new System.Drawing.Point(5, 26);
			this.dataGridViewExVETA.Size = new System.Drawing.Size(550, 0);
			this.dataGridViewExVETA.AllowUserToAddRows = false;
			this.dataGridViewExVETA.Anchor = AnchorStyles.Top|AnchorStyles.Right|AnchorStyles.Left|AnchorStyles.Bottom;
			this.dataGridViewExVETA.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridViewExVETA.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.dataGridViewExVETA.InitDragDropSupport();
			this.dataGridViewExVETA.Columns.AddRange(new DataGridViewColumn[]{this.dataGridViewTextBoxColumnKod,this.dataGridViewTextBoxColumnPopis,this.dataGridViewTextBoxColumnPlati_od,this.dataGridViewTextBoxColumnPlati_do,this.dataGridViewTextBoxColumnPoradi,this.dataGridViewTextBoxColumnAtc});
			this.dataGridViewExVETA.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.dataGridViewExVETA.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_nullableDatePickerDat_gen
			// 
			this.checkBox_nullableDatePickerDat_gen.Name = "checkBox_nullableDatePickerDat_gen";
			this.checkBox_nullableDatePickerDat_gen.Location = new System.Drawing.Point(5, 26);
			this.checkBox_nullableDatePickerDat_gen.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableDatePickerDat_gen.Text = "dat_gen";
			this.checkBox_nullableDatePickerDat_gen.AutoEllipsis = true;
			this.checkBox_nullableDatePickerDat_gen.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableDatePickerDat_gen.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// nullableDatePickerDat_gen
			// 
			this.nullableDatePickerDat_gen.Name = "nullableDatePickerDat_gen";
			this.nullableDatePickerDat_gen.Location = new System.Drawing.Point(156, 26);
			this.nullableDatePickerDat_gen.Size = new System.Drawing.Size(300, 21);
			this.nullableDatePickerDat_gen.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableDatePickerDat_gen.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelDat_genError
			// 
			this.labelDat_genError.Name = "labelDat_genError";
			this.labelDat_genError.Location = new System.Drawing.Point(457, 26);
			this.labelDat_genError.Size = new System.Drawing.Size(150, 21);
			this.labelDat_genError.AutoEllipsis = true;
			this.labelDat_genError.ForeColor = System.Drawing.Color.FromArgb(255, 255, 0, 0);
			this.labelDat_genError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelDat_genError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_nullableTimePickerCas_gen
			// 
			this.checkBox_nullableTimePickerCas_gen.Name = "checkBox_nullableTimePickerCas_gen";
			this.checkBox_nullableTimePickerCas_gen.Location = new System.Drawing.Point(5, 47);
			this.checkBox_nullableTimePickerCas_gen.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableTimePickerCas_gen.Text = "cas_gen";
			this.checkBox_nullableTimePickerCas_gen.AutoEllipsis = true;
			this.checkBox_nullableTimePickerCas_gen.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableTimePickerCas_gen.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// nullableTimePickerCas_gen
			// 
			this.nullableTimePickerCas_gen.Name = "nullableTimePickerCas_gen";
			this.nullableTimePickerCas_gen.Location = new System.Drawing.Point(156, 47);
			this.nullableTimePickerCas_gen.Size = new System.Drawing.Size(300, 21);
			this.nullableTimePickerCas_gen.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableTimePickerCas_gen.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelCas_genError
			// 
			this.labelCas_genError.Name = "labelCas_genError";
			this.labelCas_genError.Location = new System.Drawing.Point(457, 47);
			this.labelCas_genError.Size = new System.Drawing.Size(150, 21);
			this.labelCas_genError.AutoEllipsis = true;
			this.labelCas_genError.ForeColor = System.Drawing.Color.FromArgb(255, 255, 0, 0);
			this.labelCas_genError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelCas_genError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// label_textBoxVer_nclp
			// 
			this.label_textBoxVer_nclp.Name = "label_textBoxVer_nclp";
			this.label_textBoxVer_nclp.Location = new System.Drawing.Point(5, 68);
			this.label_textBoxVer_nclp.Size = new System.Drawing.Size(150, 21);
			this.label_textBoxVer_nclp.Text = "ver_nclp";
			this.label_textBoxVer_nclp.AutoEllipsis = true;
			this.label_textBoxVer_nclp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_textBoxVer_nclp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxVer_nclp
			// 
			this.textBoxVer_nclp.Name = "textBoxVer_nclp";
			this.textBoxVer_nclp.Location = new System.Drawing.Point(156, 68);
			this.textBoxVer_nclp.Size = new System.Drawing.Size(300, 21);
			this.textBoxVer_nclp.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxVer_nclp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxVer_nclp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelVer_nclpError
			// 
			this.labelVer_nclpError.Name = "labelVer_nclpError";
			this.labelVer_nclpError.Location = new System.Drawing.Point(457, 68);
			this.labelVer_nclpError.Size = new System.Drawing.Size(150, 21);
			this.labelVer_nclpError.AutoEllipsis = true;
			this.labelVer_nclpError.ForeColor = System.Drawing.Color.FromArgb(255, 255, 0, 0);
			this.labelVer_nclpError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelVer_nclpError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// label_textBoxVer_ds
			// 
			this.label_textBoxVer_ds.Name = "label_textBoxVer_ds";
			this.label_textBoxVer_ds.Location = new System.Drawing.Point(5, 89);
			this.label_textBoxVer_ds.Size = new System.Drawing.Size(150, 21);
			this.label_textBoxVer_ds.Text = "ver_ds";
			this.label_textBoxVer_ds.AutoEllipsis = true;
			this.label_textBoxVer_ds.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_textBoxVer_ds.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxVer_ds
			// 
			this.textBoxVer_ds.Name = "textBoxVer_ds";
			this.textBoxVer_ds.Location = new System.Drawing.Point(156, 89);
			this.textBoxVer_ds.Size = new System.Drawing.Size(300, 21);
			this.textBoxVer_ds.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxVer_ds.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxVer_ds.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelVer_dsError
			// 
			this.labelVer_dsError.Name = "labelVer_dsError";
			this.labelVer_dsError.Location = new System.Drawing.Point(457, 89);
			this.labelVer_dsError.Size = new System.Drawing.Size(150, 21);
			this.labelVer_dsError.AutoEllipsis = true;
			this.labelVer_dsError.ForeColor = System.Drawing.Color.FromArgb(255, 255, 0, 0);
			this.labelVer_dsError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelVer_dsError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_textBoxUzivatel
			// 
			this.checkBox_textBoxUzivatel.Name = "checkBox_textBoxUzivatel";
			this.checkBox_textBoxUzivatel.Location = new System.Drawing.Point(5, 110);
			this.checkBox_textBoxUzivatel.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxUzivatel.Text = "uzivatel";
			this.checkBox_textBoxUzivatel.AutoEllipsis = true;
			this.checkBox_textBoxUzivatel.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxUzivatel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxUzivatel
			// 
			this.textBoxUzivatel.Name = "textBoxUzivatel";
			this.textBoxUzivatel.Location = new System.Drawing.Point(156, 110);
			this.textBoxUzivatel.Size = new System.Drawing.Size(300, 21);
			this.textBoxUzivatel.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxUzivatel.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxUzivatel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelUzivatelError
			// 
			this.labelUzivatelError.Name = "labelUzivatelError";
			this.labelUzivatelError.Location = new System.Drawing.Point(457, 110);
			this.labelUzivatelError.Size = new System.Drawing.Size(150, 21);
			this.labelUzivatelError.AutoEllipsis = true;
			this.labelUzivatelError.ForeColor = System.Drawing.Color.FromArgb(255, 255, 0, 0);
			this.labelUzivatelError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelUzivatelError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_textBoxCis_klic
			// 
			this.checkBox_textBoxCis_klic.Name = "checkBox_textBoxCis_klic";
			this.checkBox_textBoxCis_klic.Location = new System.Drawing.Point(5, 131);
			this.checkBox_textBoxCis_klic.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxCis_klic.Text = "cis_klic";
			this.checkBox_textBoxCis_klic.AutoEllipsis = true;
			this.checkBox_textBoxCis_klic.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxCis_klic.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxCis_klic
			// 
			this.textBoxCis_klic.Name = "textBoxCis_klic";
			this.textBoxCis_klic.Location = new System.Drawing.Point(156, 131);
			this.textBoxCis_klic.Size = new System.Drawing.Size(300, 21);
			this.textBoxCis_klic.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxCis_klic.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxCis_klic.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelCis_klicError
			// 
			this.labelCis_klicError.Name = "labelCis_klicError";
			this.labelCis_klicError.Location = new System.Drawing.Point(457, 131);
			this.labelCis_klicError.Size = new System.Drawing.Size(150, 21);
			this.labelCis_klicError.AutoEllipsis = true;
			this.labelCis_klicError.ForeColor = System.Drawing.Color.FromArgb(255, 255, 0, 0);
			this.labelCis_klicError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelCis_klicError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// label_textBoxUzis_verze
			// 
			this.label_textBoxUzis_verze.Name = "label_textBoxUzis_verze";
			this.label_textBoxUzis_verze.Location = new System.Drawing.Point(5, 152);
			this.label_textBoxUzis_verze.Size = new System.Drawing.Size(150, 21);
			this.label_textBoxUzis_verze.Text = "uzis_verze";
			this.label_textBoxUzis_verze.AutoEllipsis = true;
			this.label_textBoxUzis_verze.SetToolTip("rokcilovectvrtleti 201520");
			this.label_textBoxUzis_verze.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_textBoxUzis_verze.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxUzis_verze
			// 
			this.textBoxUzis_verze.Name = "textBoxUzis_verze";
			this.textBoxUzis_verze.Location = new System.Drawing.Point(156, 152);
			this.textBoxUzis_verze.Size = new System.Drawing.Size(300, 21);
			this.textBoxUzis_verze.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxUzis_verze.SetToolTip("rokcilovectvrtleti 201520");
			this.textBoxUzis_verze.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxUzis_verze.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelUzis_verzeError
			// 
			this.labelUzis_verzeError.Name = "labelUzis_verzeError";
			this.labelUzis_verzeError.Location = new System.Drawing.Point(457, 152);
			this.labelUzis_verzeError.Size = new System.Drawing.Size(150, 21);
			this.labelUzis_verzeError.AutoEllipsis = true;
			this.labelUzis_verzeError.ForeColor = System.Drawing.Color.FromArgb(255, 255, 0, 0);
			this.labelUzis_verzeError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelUzis_verzeError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_textBoxZkratka
			// 
			this.checkBox_textBoxZkratka.Name = "checkBox_textBoxZkratka";
			this.checkBox_textBoxZkratka.Location = new System.Drawing.Point(5, 173);
			this.checkBox_textBoxZkratka.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxZkratka.Text = "zkratka";
			this.checkBox_textBoxZkratka.AutoEllipsis = true;
			this.checkBox_textBoxZkratka.SetToolTip("Původní název číselníku do 8 znaků");
			this.checkBox_textBoxZkratka.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxZkratka.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxZkratka
			// 
			this.textBoxZkratka.Name = "textBoxZkratka";
			this.textBoxZkratka.Location = new System.Drawing.Point(156, 173);
			this.textBoxZkratka.Size = new System.Drawing.Size(300, 21);
			this.textBoxZkratka.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxZkratka.SetToolTip("Původní název číselníku do 8 znaků");
			this.textBoxZkratka.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxZkratka.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelZkratkaError
			// 
			this.labelZkratkaError.Name = "labelZkratkaError";
			this.labelZkratkaError.Location = new System.Drawing.Point(457, 173);
			this.labelZkratkaError.Size = new System.Drawing.Size(150, 21);
			this.labelZkratkaError.AutoEllipsis = true;
			this.labelZkratkaError.ForeColor = System.Drawing.Color.FromArgb(255, 255, 0, 0);
			this.labelZkratkaError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelZkratkaError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_nullableDatePickerU_plati_od
			// 
			this.checkBox_nullableDatePickerU_plati_od.Name = "checkBox_nullableDatePickerU_plati_od";
			this.checkBox_nullableDatePickerU_plati_od.Location = new System.Drawing.Point(5, 194);
			this.checkBox_nullableDatePickerU_plati_od.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableDatePickerU_plati_od.Text = "u_plati_od";
			this.checkBox_nullableDatePickerU_plati_od.AutoEllipsis = true;
			this.checkBox_nullableDatePickerU_plati_od.SetToolTip("první den čtvrtletí");
			this.checkBox_nullableDatePickerU_plati_od.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableDatePickerU_plati_od.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// nullableDatePickerU_plati_od
			// 
			this.nullableDatePickerU_plati_od.Name = "nullableDatePickerU_plati_od";
			this.nullableDatePickerU_plati_od.Location = new System.Drawing.Point(156, 194);
			this.nullableDatePickerU_plati_od.Size = new System.Drawing.Size(300, 21);
			this.nullableDatePickerU_plati_od.SetToolTip("první den čtvrtletí");
			this.nullableDatePickerU_plati_od.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableDatePickerU_plati_od.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelU_plati_odError
			// 
			this.labelU_plati_odError.Name = "labelU_plati_odError";
			this.labelU_plati_odError.Location = new System.Drawing.Point(457, 194);
			this.labelU_plati_odError.Size = new System.Drawing.Size(150, 21);
			this.labelU_plati_odError.AutoEllipsis = true;
			this.labelU_plati_odError.ForeColor = System.Drawing.Color.FromArgb(255, 255, 0, 0);
			this.labelU_plati_odError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelU_plati_odError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// label_textBoxNazev
			// 
			this.label_textBoxNazev.Name = "label_textBoxNazev";
			this.label_textBoxNazev.Location = new System.Drawing.Point(5, 215);
			this.label_textBoxNazev.Size = new System.Drawing.Size(150, 21);
			this.label_textBoxNazev.Text = "nazev";
			this.label_textBoxNazev.AutoEllipsis = true;
			this.label_textBoxNazev.SetToolTip("Název číselníku v JTP");
			this.label_textBoxNazev.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_textBoxNazev.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxNazev
			// 
			this.textBoxNazev.Name = "textBoxNazev";
			this.textBoxNazev.Location = new System.Drawing.Point(156, 215);
			this.textBoxNazev.Size = new System.Drawing.Size(300, 21);
			this.textBoxNazev.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxNazev.SetToolTip("Název číselníku v JTP");
			this.textBoxNazev.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxNazev.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelNazevError
			// 
			this.labelNazevError.Name = "labelNazevError";
			this.labelNazevError.Location = new System.Drawing.Point(457, 215);
			this.labelNazevError.Size = new System.Drawing.Size(150, 21);
			this.labelNazevError.AutoEllipsis = true;
			this.labelNazevError.ForeColor = System.Drawing.Color.FromArgb(255, 255, 0, 0);
			this.labelNazevError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelNazevError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// label_textBoxPopis
			// 
			this.label_textBoxPopis.Name = "label_textBoxPopis";
			this.label_textBoxPopis.Location = new System.Drawing.Point(5, 236);
			this.label_textBoxPopis.Size = new System.Drawing.Size(150, 21);
			this.label_textBoxPopis.Text = "popis";
			this.label_textBoxPopis.AutoEllipsis = true;
			this.label_textBoxPopis.SetToolTip("Popis číselníku pro zobrazení v DASTA jako vysvětlení");
			this.label_textBoxPopis.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_textBoxPopis.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxPopis
			// 
			this.textBoxPopis.Name = "textBoxPopis";
			this.textBoxPopis.Location = new System.Drawing.Point(156, 236);
			this.textBoxPopis.Size = new System.Drawing.Size(300, 21);
			this.textBoxPopis.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxPopis.SetToolTip("Popis číselníku pro zobrazení v DASTA jako vysvětlení");
			this.textBoxPopis.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxPopis.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelPopisError
			// 
			this.labelPopisError.Name = "labelPopisError";
			this.labelPopisError.Location = new System.Drawing.Point(457, 236);
			this.labelPopisError.Size = new System.Drawing.Size(150, 21);
			this.labelPopisError.AutoEllipsis = true;
			this.labelPopisError.ForeColor = System.Drawing.Color.FromArgb(255, 255, 0, 0);
			this.labelPopisError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelPopisError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_textBoxPopis_eng
			// 
			this.checkBox_textBoxPopis_eng.Name = "checkBox_textBoxPopis_eng";
			this.checkBox_textBoxPopis_eng.Location = new System.Drawing.Point(5, 257);
			this.checkBox_textBoxPopis_eng.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxPopis_eng.Text = "popis_eng";
			this.checkBox_textBoxPopis_eng.AutoEllipsis = true;
			this.checkBox_textBoxPopis_eng.SetToolTip("Volitelně popis v angličtině");
			this.checkBox_textBoxPopis_eng.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxPopis_eng.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxPopis_eng
			// 
			this.textBoxPopis_eng.Name = "textBoxPopis_eng";
			this.textBoxPopis_eng.Location = new System.Drawing.Point(156, 257);
			this.textBoxPopis_eng.Size = new System.Drawing.Size(300, 21);
			this.textBoxPopis_eng.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxPopis_eng.SetToolTip("Volitelně popis v angličtině");
			this.textBoxPopis_eng.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxPopis_eng.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelPopis_engError
			// 
			this.labelPopis_engError.Name = "labelPopis_engError";
			this.labelPopis_engError.Location = new System.Drawing.Point(457, 257);
			this.labelPopis_engError.Size = new System.Drawing.Size(150, 21);
			this.labelPopis_engError.AutoEllipsis = true;
			this.labelPopis_engError.ForeColor = System.Drawing.Color.FromArgb(255, 255, 0, 0);
			this.labelPopis_engError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelPopis_engError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// label_textBoxSpravce
			// 
			this.label_textBoxSpravce.Name = "label_textBoxSpravce";
			this.label_textBoxSpravce.Location = new System.Drawing.Point(5, 278);
			this.label_textBoxSpravce.Size = new System.Drawing.Size(150, 21);
			this.label_textBoxSpravce.Text = "spravce";
			this.label_textBoxSpravce.AutoEllipsis = true;
			this.label_textBoxSpravce.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_textBoxSpravce.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxSpravce
			// 
			this.textBoxSpravce.Name = "textBoxSpravce";
			this.textBoxSpravce.Location = new System.Drawing.Point(156, 278);
			this.textBoxSpravce.Size = new System.Drawing.Size(300, 21);
			this.textBoxSpravce.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxSpravce.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxSpravce.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelSpravceError
			// 
			this.labelSpravceError.Name = "labelSpravceError";
			this.labelSpravceError.Location = new System.Drawing.Point(457, 278);
			this.labelSpravceError.Size = new System.Drawing.Size(150, 21);
			this.labelSpravceError.AutoEllipsis = true;
			this.labelSpravceError.ForeColor = System.Drawing.Color.FromArgb(255, 255, 0, 0);
			this.labelSpravceError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelSpravceError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.ResumeLayout(false);
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
			this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.ClientSize = new System.Drawing.Size(610, 304);
			this.Name = "userControl_ciselnikLekyType";
			this.Text = "userControl_ciselnikLekyType";
		}
		public IContainer components;
		/// <summary>
		/// Its text shows the entry count, for example "VETA (3)" for three entries and plain
		/// "VETA" for an empty list.
		/// </summary>
		public LinkLabelEx linkLabelEx;
		/// <summary>
		/// The grid columns bind through DataPropertyName, so the strings set in
		/// InitializeComponent must match property names on the entry type.
		/// </summary>
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnKod;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnPopis;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnPlati_od;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnPlati_do;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnPoradi;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnAtc;
		/// <summary>
		/// This grid is not added to this control's Controls in InitializeComponent. It is shown
		/// only inside the table dialog opened from the link label.
		/// </summary>
		public DataGridViewEx dataGridViewExVETA;
		/// <summary>
		/// A field with a checkBox_ partner is optional and can be null in the model. A field with
		/// a label_ partner has no presence switch.
		/// </summary>
		public CheckBox checkBox_nullableDatePickerDat_gen;
		public NullableDatePicker nullableDatePickerDat_gen;
		public Label labelDat_genError;
		public CheckBox checkBox_nullableTimePickerCas_gen;
		public NullableTimePicker nullableTimePickerCas_gen;
		public Label labelCas_genError;
		public Label label_textBoxVer_nclp;
		public TextBox textBoxVer_nclp;
		public Label labelVer_nclpError;
		public Label label_textBoxVer_ds;
		public TextBox textBoxVer_ds;
		public Label labelVer_dsError;
		public CheckBox checkBox_textBoxUzivatel;
		public TextBox textBoxUzivatel;
		public Label labelUzivatelError;
		public CheckBox checkBox_textBoxCis_klic;
		public TextBox textBoxCis_klic;
		public Label labelCis_klicError;
		public Label label_textBoxUzis_verze;
		public TextBox textBoxUzis_verze;
		public Label labelUzis_verzeError;
		public CheckBox checkBox_textBoxZkratka;
		public TextBox textBoxZkratka;
		public Label labelZkratkaError;
		public CheckBox checkBox_nullableDatePickerU_plati_od;
		public NullableDatePicker nullableDatePickerU_plati_od;
		public Label labelU_plati_odError;
		public Label label_textBoxNazev;
		public TextBox textBoxNazev;
		public Label labelNazevError;
		public Label label_textBoxPopis;
		public TextBox textBoxPopis;
		public Label labelPopisError;
		public CheckBox checkBox_textBoxPopis_eng;
		public TextBox textBoxPopis_eng;
		public Label labelPopis_engError;
		public Label label_textBoxSpravce;
		public TextBox textBoxSpravce;
		public Label labelSpravceError;
		#endregion
		#region My methods
		/// <summary>
		/// Every control field is turned into a string and the results are joined with ", ". Null
		/// fields become "" and are dropped by the filter.
		/// </summary>
		public override string ToString() {
			// Control.ToString includes each control's type and current text, so the result
			// reflects what the controls show rather than what the model holds.
			return (new[] {
				this.components+"",
				this.linkLabelEx+"",
				this.dataGridViewTextBoxColumnKod+"",
				this.dataGridViewTextBoxColumnPopis+"",
				this.dataGridViewTextBoxColumnPlati_od+"",
				this.dataGridViewTextBoxColumnPlati_do+"",
				this.dataGridViewTextBoxColumnPoradi+"",
				this.dataGridViewTextBoxColumnAtc+"",
				this.dataGridViewExVETA+"",
				this.checkBox_nullableDatePickerDat_gen+"",
				this.nullableDatePickerDat_gen+"",
				this.labelDat_genError+"",
				this.checkBox_nullableTimePickerCas_gen+"",
				this.nullableTimePickerCas_gen+"",
				this.labelCas_genError+"",
				this.label_textBoxVer_nclp+"",
				this.textBoxVer_nclp+"",
				this.labelVer_nclpError+"",
				this.label_textBoxVer_ds+"",
				this.textBoxVer_ds+"",
				this.labelVer_dsError+"",
				this.checkBox_textBoxUzivatel+"",
				this.textBoxUzivatel+"",
				this.labelUzivatelError+"",
				this.checkBox_textBoxCis_klic+"",
				this.textBoxCis_klic+"",
				this.labelCis_klicError+"",
				this.label_textBoxUzis_verze+"",
				this.textBoxUzis_verze+"",
				this.labelUzis_verzeError+"",
				this.checkBox_textBoxZkratka+"",
				this.textBoxZkratka+"",
				this.labelZkratkaError+"",
				this.checkBox_nullableDatePickerU_plati_od+"",
				this.nullableDatePickerU_plati_od+"",
				this.labelU_plati_odError+"",
				this.label_textBoxNazev+"",
				this.textBoxNazev+"",
				this.labelNazevError+"",
				this.label_textBoxPopis+"",
				this.textBoxPopis+"",
				this.labelPopisError+"",
				this.checkBox_textBoxPopis_eng+"",
				this.textBoxPopis_eng+"",
				this.labelPopis_engError+"",
				this.label_textBoxSpravce+"",
				this.textBoxSpravce+"",
				this.labelSpravceError+"",
			}).Where(o => o != "").Join(", ");
		}
		#endregion
	}
}
