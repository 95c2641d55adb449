/*
 * Edits one ciselnikKrajOkresVetaType record in a WinForms panel laid out as fixed rows of
 * caption, input and red error label. BindExact copies each record value into its control and
 * wires handlers that copy edits back into the record and rerun that field's validator. It then
 * subscribes to the record's PropertyChanged, so ModelPropertyChanged can push changes made
 * elsewhere back into the controls. Optional text fields and the two dates pair their input with a
 * check box that is ticked exactly when the record value is not null; the CheckedChanged lambdas
 * and the field handlers keep the two in step in both directions. The controls must exist before
 * binding, so the constructor runs InitializeComponent first. The handlersAttached flag keeps
 * handlers from being added again after the first completed bind.
 */
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.ComponentModel.Design;
using obvaRel.Controls;
using obvaRel.Util;
using System.Resources;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using Dasta4.Uzis;

namespace Dasta4 {
	/// <summary>
	/// Overrides Bind, Validatable and Profile of UserControlBaseWithCtx&lt;Ctx&gt;. Apart from the
	/// controls, the only state it keeps is the bound record, the profile and the handler flag.
	/// </summary>
	public class UserControlCiselnikKrajOkresVetaType : UserControlBaseWithCtx<Ctx> {

		// required designer variable.
		public IContainer components;
		/// <summary>
		/// Kod and nazev get a plain Label caption and no check box, and no code here disables
		/// their boxes. Every other text field, and both dates, use a CheckBox as the caption
		/// instead, which also marks whether the record holds a value.
		/// </summary>
		public Label label_textBoxKod;
		public TextBox textBoxKod;
		/// <summary>
		/// Error labels sit in the third column and are filled by SetValidationResult from the
		/// record's Validate methods. For optional fields their Visible state also follows the
		/// check box.
		/// </summary>
		public Label labelKodError;
		public CheckBox checkBox_textBoxOblast;
		public TextBox textBoxOblast;
		public Label labelOblastError;
		public CheckBox checkBox_textBoxKraj_v_oblasti;
		public TextBox textBoxKraj_v_oblasti;
		public Label labelKraj_v_oblastiError;
		public CheckBox checkBox_textBoxOkres_v_kraji;
		public TextBox textBoxOkres_v_kraji;
		public Label labelOkres_v_krajiError;
		public Label label_textBoxNazev;
		public TextBox textBoxNazev;
		public Label labelNazevError;
		public CheckBox checkBox_textBoxNazev_zkraceny;
		public TextBox textBoxNazev_zkraceny;
		public Label labelNazev_zkracenyError;
		public CheckBox checkBox_textBoxKraj;
		public TextBox textBoxKraj;
		public Label labelKrajError;
		public CheckBox checkBox_textBoxOkres;
		public TextBox textBoxOkres;
		public Label labelOkresError;
		public CheckBox checkBox_textBoxKraj1960;
		public TextBox textBoxKraj1960;
		public Label labelKraj1960Error;
		public CheckBox checkBox_textBoxOkres1960;
		public TextBox textBoxOkres1960;
		public Label labelOkres1960Error;
		/// <summary>
		/// Date check boxes toggle the picker's Visible rather than Enabled, so an unset date
		/// leaves only the caption check box in its row.
		/// </summary>
		public CheckBox checkBox_nullableDatePickerPlati_od;
		public NullableDatePicker nullableDatePickerPlati_od;
		public Label labelPlati_odError;
		public CheckBox checkBox_nullableDatePickerPlati_do;
		public NullableDatePicker nullableDatePickerPlati_do;
		public Label labelPlati_doError;
		/// <summary>
		/// Each flag control spans the caption and input columns and shows its own Text as the
		/// caption, so it has no separate Label.
		/// </summary>
		public NullableCheckBoxEx nullableCheckBoxExSkupina_platnosti_01;
		public Label labelSkupina_platnosti_01Error;
		public NullableCheckBoxEx nullableCheckBoxExSkupina_platnosti_02;
		public Label labelSkupina_platnosti_02Error;
		public NullableCheckBoxEx nullableCheckBoxExSkupina_platnosti_03;
		public Label labelSkupina_platnosti_03Error;
		public NullableCheckBoxEx nullableCheckBoxExSkupina_platnosti_04;
		public Label labelSkupina_platnosti_04Error;
		public NullableCheckBoxEx nullableCheckBoxExSkupina_platnosti_05;
		public Label labelSkupina_platnosti_05Error;
		public NullableCheckBoxEx nullableCheckBoxExSkupina_platnosti_06;
		public Label labelSkupina_platnosti_06Error;
		public NullableCheckBoxEx nullableCheckBoxExSkupina_platnosti_07;
		public Label labelSkupina_platnosti_07Error;
		public NullableCheckBoxEx nullableCheckBoxExSkupina_platnosti_08;
		public Label labelSkupina_platnosti_08Error;
		public NullableCheckBoxEx nullableCheckBoxExSkupina_platnosti_09;
		public Label labelSkupina_platnosti_09Error;
		public NullableCheckBoxEx nullableCheckBoxExSkupina_platnosti_10;
		public Label labelSkupina_platnosti_10Error;
		public NullableCheckBoxEx nullableCheckBoxExSkupina_platnosti_11;
		public Label labelSkupina_platnosti_11Error;
		public NullableCheckBoxEx nullableCheckBoxExSkupina_platnosti_12;
		public Label labelSkupina_platnosti_12Error;
		public NullableCheckBoxEx nullableCheckBoxExSkupina_platnosti_13;
		public Label labelSkupina_platnosti_13Error;

		/// <summary>
		/// Holds the bound record. It is null until the first BindExact and is replaced only there
		/// or through the Model setter.
		/// </summary>
		private ciselnikKrajOkresVetaType currentModel;
		/// <summary>
		/// False until the first BindExact reaches its end. Every += in BindExact is guarded by it,
		/// so a rebind reuses the handlers from the first bind. Those lambdas read Model when they
		/// run, so they act on whichever record is bound at that moment.
		/// </summary>
		private bool handlersAttached;
		/// <summary>
		/// The setter only swaps the reference: it neither refreshes the controls nor moves the
		/// PropertyChanged subscription. Setting Model to a record and then calling BindExact with
		/// that same record returns at the reference check, so the controls keep showing the
		/// previous record.
		/// </summary>
		public ciselnikKrajOkresVetaType Model {
			get { return currentModel; }
			set { currentModel = value; }
		}

		/// <summary>
		/// Null until a record has been bound.
		/// </summary>
		public override IValidatable Validatable {
			// Hands out the bound record itself, so validating the panel means validating the
			// record.
			get {
				return Model;
			}
		}

		private ValidationProfile validationProfile;
		/// <summary>
		/// Stored as given and not applied by this panel itself.
		/// </summary>
		public override ValidationProfile Profile {
			get { return validationProfile; }
			set { validationProfile = value; }
		}


		/// <summary>
		/// The controls are created here rather than in BindExact, so they exist, empty, before any
		/// record is bound and are kept across rebinds.
		/// </summary>
		public UserControlCiselnikKrajOkresVetaType() {
			InitializeComponent();
		}

		/// <summary>
		/// Throws InvalidCastException when the model is not a ciselnikKrajOkresVetaType; the rest
		/// of the binding runs through BindExact.
		/// </summary>
		public override void Bind(IValidatable model) {
			// Casting null succeeds in C#, so Bind(null) reaches BindExact with a null record.
			BindExact((ciselnikKrajOkresVetaType)model);
		}

		/// <summary>
		/// Fills every field from the record, attaches the handlers that write edits back, then
		/// listens for changes made to the record elsewhere. Binding the model that is already
		/// bound returns at once. A null model is passed over only while nothing is bound; once a
		/// record is bound, a null model fails on the first validation call.
		/// </summary>
		public void BindExact(ciselnikKrajOkresVetaType model) {
			// Reference comparison, so a different record with equal values is still bound in
			// full.
			if (Model == model) return;
			// Unsubscribes from the previous record first. Without this, changes to the old record
			// would keep rewriting controls that now show the new one, and the old record would
			// keep a reference to this panel through its event.
			if (Model != null) ((INotifyPropertyChanged)Model).PropertyChanged -= ModelPropertyChanged;
			// Model is switched before any control is touched. On a later bind the handlers
			// already exist, so the assignments below can raise TextChanged, CheckedChanged or
			// ValueChanged, and those handlers write into the new record, not the old one. The new
			// record's PropertyChanged is subscribed only at the end, so these writes do not reach
			// ModelPropertyChanged during the fill.
			Model = model;

			// The error label is filled before the field gets its value, from what the record
			// already holds.
			SetValidationResult(Model.ValidateKod, labelKodError);
			// On a rebind, this assignment runs TextBoxKodChanged when the text differs. Suppose
			// the box showed "abc" and the new record holds an empty string: the box becomes empty
			// and the handler stores null in kod instead of "".
			textBoxKod.Text = Model.kod;
			// Handlers are attached only after the initial text is set, so filling the box does
			// not write back into the record. TextChanged and KeyUp both call the same handler, so
			// one keystroke can run it twice; the handler only copies the text and revalidates, so
			// a second run changes nothing.
			if(!handlersAttached) textBoxKod.TextChanged += (o, e) => TextBoxKodChanged();
			if(!handlersAttached) textBoxKod.KeyUp += (o, e) => TextBoxKodChanged();

			SetValidationResult(Model.ValidateOblast, labelOblastError);
			textBoxOblast.Text = Model.oblast;
			bool f;
			// Optional fields follow one rule: the check box is ticked and the input usable
			// exactly when the record value is not null. It is set here before the CheckedChanged
			// handler exists, so the initial state does not write to the record.
			checkBox_textBoxOblast.Checked = textBoxOblast.Enabled = f = Model.oblast != null;
			// Besides copying the text, these handlers keep the check box in step through
			// TextBoxOblastChanged.
			if(!handlersAttached) textBoxOblast.TextChanged += (o, e) => TextBoxOblastChanged();
			if(!handlersAttached) textBoxOblast.KeyUp += (o, e) => TextBoxOblastChanged();
			// Ticking copies the box text into the record as it stands, which may be an empty
			// string rather than null, and moves focus to the box. Unticking stores null and hides
			// the error label, while the text stays in the box.
			if(!handlersAttached) checkBox_textBoxOblast.CheckedChanged += (e, o) => {
				// Runs both when the user clicks the box and when TextBoxOblastChanged sets
				// Checked, so clearing the text or starting to type goes through this same path.
				labelOblastError.Visible = textBoxOblast.Enabled = checkBox_textBoxOblast.Checked;
				if(checkBox_textBoxOblast.Checked) {
					Model.oblast = textBoxOblast.Text;
					textBoxOblast.Select();
				} else {
					Model.oblast = null;
				}
			};
			// Runs after the handler is attached and assigns the same state again; the state is
			// unchanged, so CheckedChanged is not raised.
			textBoxOblast.Enabled = checkBox_textBoxOblast.Checked = f = Model.oblast != null;

			// The eight optional text fields share one block shape: oblast, kraj_v_oblasti,
			// okres_v_kraji, nazev_zkraceny, kraj, okres, kraj1960 and okres1960. Only the names
			// differ between them.
			SetValidationResult(Model.ValidateKraj_v_oblasti, labelKraj_v_oblastiError);
			textBoxKraj_v_oblasti.Text = Model.kraj_v_oblasti;
			checkBox_textBoxKraj_v_oblasti.Checked = textBoxKraj_v_oblasti.Enabled = f = Model.kraj_v_oblasti != null;
			if(!handlersAttached) textBoxKraj_v_oblasti.TextChanged += (o, e) => TextBoxKraj_v_oblastiChanged();
			if(!handlersAttached) textBoxKraj_v_oblasti.KeyUp += (o, e) => TextBoxKraj_v_oblastiChanged();
			if(!handlersAttached) checkBox_textBoxKraj_v_oblasti.CheckedChanged += (e, o) => {
				labelKraj_v_oblastiError.Visible = textBoxKraj_v_oblasti.Enabled = checkBox_textBoxKraj_v_oblasti.Checked;
				if(checkBox_textBoxKraj_v_oblasti.Checked) {
					Model.kraj_v_oblasti = textBoxKraj_v_oblasti.Text;
					textBoxKraj_v_oblasti.Select();
				} else {
					Model.kraj_v_oblasti = null;
				}
			};
			textBoxKraj_v_oblasti.Enabled = checkBox_textBoxKraj_v_oblasti.Checked = f = Model.kraj_v_oblasti != null;

			SetValidationResult(Model.ValidateOkres_v_kraji, labelOkres_v_krajiError);
			textBoxOkres_v_kraji.Text = Model.okres_v_kraji;
			checkBox_textBoxOkres_v_kraji.Checked = textBoxOkres_v_kraji.Enabled = f = Model.okres_v_kraji != null;
			if(!handlersAttached) textBoxOkres_v_kraji.TextChanged += (o, e) => TextBoxOkres_v_krajiChanged();
			if(!handlersAttached) textBoxOkres_v_kraji.KeyUp += (o, e) => TextBoxOkres_v_krajiChanged();
			if(!handlersAttached) checkBox_textBoxOkres_v_kraji.CheckedChanged += (e, o) => {
				labelOkres_v_krajiError.Visible = textBoxOkres_v_kraji.Enabled = checkBox_textBoxOkres_v_kraji.Checked;
				if(checkBox_textBoxOkres_v_kraji.Checked) {
					Model.okres_v_kraji = textBoxOkres_v_kraji.Text;
					textBoxOkres_v_kraji.Select();
				} else {
					Model.okres_v_kraji = null;
				}
			};
			textBoxOkres_v_kraji.Enabled = checkBox_textBoxOkres_v_kraji.Checked = f = Model.okres_v_kraji != null;

			// nazev follows the kod pattern: there is no check box, and the box stays enabled
			// whatever the value.
			SetValidationResult(Model.ValidateNazev, labelNazevError);
			textBoxNazev.Text = Model.nazev;
			if(!handlersAttached) textBoxNazev.TextChanged += (o, e) => TextBoxNazevChanged();
			if(!handlersAttached) textBoxNazev.KeyUp += (o, e) => TextBoxNazevChanged();

			SetValidationResult(Model.ValidateNazev_zkraceny, labelNazev_zkracenyError);
			textBoxNazev_zkraceny.Text = Model.nazev_zkraceny;
			checkBox_textBoxNazev_zkraceny.Checked = textBoxNazev_zkraceny.Enabled = f = Model.nazev_zkraceny != null;
			if(!handlersAttached) textBoxNazev_zkraceny.TextChanged += (o, e) => TextBoxNazev_zkracenyChanged();
			if(!handlersAttached) textBoxNazev_zkraceny.KeyUp += (o, e) => TextBoxNazev_zkracenyChanged();
			if(!handlersAttached) checkBox_textBoxNazev_zkraceny.CheckedChanged += (e, o) => {
				labelNazev_zkracenyError.Visible = textBoxNazev_zkraceny.Enabled = checkBox_textBoxNazev_zkraceny.Checked;
				if(checkBox_textBoxNazev_zkraceny.Checked) {
					Model.nazev_zkraceny = textBoxNazev_zkraceny.Text;
					textBoxNazev_zkraceny.Select();
				} else {
					Model.nazev_zkraceny = null;
				}
			};
			textBoxNazev_zkraceny.Enabled = checkBox_textBoxNazev_zkraceny.Checked = f = Model.nazev_zkraceny != null;

			SetValidationResult(Model.ValidateKraj, labelKrajError);
			textBoxKraj.Text = Model.kraj;
			checkBox_textBoxKraj.Checked = textBoxKraj.Enabled = f = Model.kraj != null;
			if(!handlersAttached) textBoxKraj.TextChanged += (o, e) => TextBoxKrajChanged();
			if(!handlersAttached) textBoxKraj.KeyUp += (o, e) => TextBoxKrajChanged();
			if(!handlersAttached) checkBox_textBoxKraj.CheckedChanged += (e, o) => {
				labelKrajError.Visible = textBoxKraj.Enabled = checkBox_textBoxKraj.Checked;
				if(checkBox_textBoxKraj.Checked) {
					Model.kraj = textBoxKraj.Text;
					textBoxKraj.Select();
				} else {
					Model.kraj = null;
				}
			};
			textBoxKraj.Enabled = checkBox_textBoxKraj.Checked = f = Model.kraj != null;

			SetValidationResult(Model.ValidateOkres, labelOkresError);
			textBoxOkres.Text = Model.okres;
			checkBox_textBoxOkres.Checked = textBoxOkres.Enabled = f = Model.okres != null;
			if(!handlersAttached) textBoxOkres.TextChanged += (o, e) => TextBoxOkresChanged();
			if(!handlersAttached) textBoxOkres.KeyUp += (o, e) => TextBoxOkresChanged();
			if(!handlersAttached) checkBox_textBoxOkres.CheckedChanged += (e, o) => {
				labelOkresError.Visible = textBoxOkres.Enabled = checkBox_textBoxOkres.Checked;
				if(checkBox_textBoxOkres.Checked) {
					Model.okres = textBoxOkres.Text;
					textBoxOkres.Select();
				} else {
					Model.okres = null;
				}
			};
			textBoxOkres.Enabled = checkBox_textBoxOkres.Checked = f = Model.okres != null;

			SetValidationResult(Model.ValidateKraj1960, labelKraj1960Error);
			textBoxKraj1960.Text = Model.kraj1960;
			checkBox_textBoxKraj1960.Checked = textBoxKraj1960.Enabled = f = Model.kraj1960 != null;
			if(!handlersAttached) textBoxKraj1960.TextChanged += (o, e) => TextBoxKraj1960Changed();
			if(!handlersAttached) textBoxKraj1960.KeyUp += (o, e) => TextBoxKraj1960Changed();
			if(!handlersAttached) checkBox_textBoxKraj1960.CheckedChanged += (e, o) => {
				labelKraj1960Error.Visible = textBoxKraj1960.Enabled = checkBox_textBoxKraj1960.Checked;
				if(checkBox_textBoxKraj1960.Checked) {
					Model.kraj1960 = textBoxKraj1960.Text;
					textBoxKraj1960.Select();
				} else {
					Model.kraj1960 = null;
				}
			};
			textBoxKraj1960.Enabled = checkBox_textBoxKraj1960.Checked = f = Model.kraj1960 != null;

			SetValidationResult(Model.ValidateOkres1960, labelOkres1960Error);
			textBoxOkres1960.Text = Model.okres1960;
			checkBox_textBoxOkres1960.Checked = textBoxOkres1960.Enabled = f = Model.okres1960 != null;
			if(!handlersAttached) textBoxOkres1960.TextChanged += (o, e) => TextBoxOkres1960Changed();
			if(!handlersAttached) textBoxOkres1960.KeyUp += (o, e) => TextBoxOkres1960Changed();
			if(!handlersAttached) checkBox_textBoxOkres1960.CheckedChanged += (e, o) => {
				labelOkres1960Error.Visible = textBoxOkres1960.Enabled = checkBox_textBoxOkres1960.Checked;
				if(checkBox_textBoxOkres1960.Checked) {
					Model.okres1960 = textBoxOkres1960.Text;
					textBoxOkres1960.Select();
				} else {
					Model.okres1960 = null;
				}
			};
			textBoxOkres1960.Enabled = checkBox_textBoxOkres1960.Checked = f = Model.okres1960 != null;

			SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
			// The picker is only written when the record has a date, so a null date leaves the
			// picker holding its existing value while it is hidden.
			if(Model.plati_od != null) nullableDatePickerPlati_od.Value = Model.plati_od;
			// Date fields use Visible instead of Enabled, so an unset date hides the picker
			// entirely.
			checkBox_nullableDatePickerPlati_od.Checked = nullableDatePickerPlati_od.Visible = f = Model.plati_od != null;
			// Pickers listen to ValueChanged only. Unlike the text boxes, they have no KeyUp
			// handler.
			if(!handlersAttached) nullableDatePickerPlati_od.ValueChanged += (o, e) => NullableDatePickerPlati_odChanged();
			// The same toggle as the text fields, but on Visible. Unticking hides the picker and
			// the error label together and stores null.
			if(!handlersAttached) checkBox_nullableDatePickerPlati_od.CheckedChanged += (e, o) => {
				labelPlati_odError.Visible = nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked;
				if(checkBox_nullableDatePickerPlati_od.Checked) {
					// Ticking stores whatever the hidden picker held, which can be a value never
					// shown for this record.
					Model.plati_od = nullableDatePickerPlati_od.Value;
					nullableDatePickerPlati_od.Select();
				} else {
					Model.plati_od = null;
				}
			};
			nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked = f = Model.plati_od != null;

			// plati_do repeats the plati_od sequence. That includes leaving the picker's earlier
			// value in place when the record has no date.
			SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
			if(Model.plati_do != null) nullableDatePickerPlati_do.Value = Model.plati_do;
			checkBox_nullableDatePickerPlati_do.Checked = nullableDatePickerPlati_do.Visible = f = Model.plati_do != null;
			if(!handlersAttached) nullableDatePickerPlati_do.ValueChanged += (o, e) => NullableDatePickerPlati_doChanged();
			if(!handlersAttached) checkBox_nullableDatePickerPlati_do.CheckedChanged += (e, o) => {
				labelPlati_doError.Visible = nullableDatePickerPlati_do.Visible = checkBox_nullableDatePickerPlati_do.Checked;
				if(checkBox_nullableDatePickerPlati_do.Checked) {
					Model.plati_do = nullableDatePickerPlati_do.Value;
					nullableDatePickerPlati_do.Select();
				} else {
					Model.plati_do = null;
				}
			};
			nullableDatePickerPlati_do.Visible = checkBox_nullableDatePickerPlati_do.Checked = f = Model.plati_do != null;

			SetValidationResult(Model.ValidateSkupina_platnosti_01, labelSkupina_platnosti_01Error);
			// The flags have no enabling check box; a null flag is shown as null.
			nullableCheckBoxExSkupina_platnosti_01.Checked = Model.skupina_platnosti_01;
			// Each flag gets a single CheckedChanged handler, and the same shape repeats for all
			// thirteen.
			if(!handlersAttached) nullableCheckBoxExSkupina_platnosti_01.CheckedChanged += (o, e) => NullableCheckBoxExSkupina_platnosti_01Changed();

			SetValidationResult(Model.ValidateSkupina_platnosti_02, labelSkupina_platnosti_02Error);
			nullableCheckBoxExSkupina_platnosti_02.Checked = Model.skupina_platnosti_02;
			if(!handlersAttached) nullableCheckBoxExSkupina_platnosti_02.CheckedChanged += (o, e) => NullableCheckBoxExSkupina_platnosti_02Changed();

			SetValidationResult(Model.ValidateSkupina_platnosti_03, labelSkupina_platnosti_03Error);
			nullableCheckBoxExSkupina_platnosti_03.Checked = Model.skupina_platnosti_03;
			if(!handlersAttached) nullableCheckBoxExSkupina_platnosti_03.CheckedChanged += (o, e) => NullableCheckBoxExSkupina_platnosti_03Changed();

			SetValidationResult(Model.ValidateSkupina_platnosti_04, labelSkupina_platnosti_04Error);
			nullableCheckBoxExSkupina_platnosti_04.Checked = Model.skupina_platnosti_04;
			if(!handlersAttached) nullableCheckBoxExSkupina_platnosti_04.CheckedChanged += (o, e) => NullableCheckBoxExSkupina_platnosti_04Changed();

			SetValidationResult(Model.ValidateSkupina_platnosti_05, labelSkupina_platnosti_05Error);
			nullableCheckBoxExSkupina_platnosti_05.Checked = Model.skupina_platnosti_05;
			if(!handlersAttached) nullableCheckBoxExSkupina_platnosti_05.CheckedChanged += (o, e) => NullableCheckBoxExSkupina_platnosti_05Changed();

			SetValidationResult(Model.ValidateSkupina_platnosti_06, labelSkupina_platnosti_06Error);
			nullableCheckBoxExSkupina_platnosti_06.Checked = Model.skupina_platnosti_06;
			if(!handlersAttached) nullableCheckBoxExSkupina_platnosti_06.CheckedChanged += (o, e) => NullableCheckBoxExSkupina_platnosti_06Changed();

			SetValidationResult(Model.ValidateSkupina_platnosti_07, labelSkupina_platnosti_07Error);
			nullableCheckBoxExSkupina_platnosti_07.Checked = Model.skupina_platnosti_07;
			if(!handlersAttached) nullableCheckBoxExSkupina_platnosti_07.CheckedChanged += (o, e) => NullableCheckBoxExSkupina_platnosti_07Changed();

			SetValidationResult(Model.ValidateSkupina_platnosti_08, labelSkupina_platnosti_08Error);
			nullableCheckBoxExSkupina_platnosti_08.Checked = Model.skupina_platnosti_08;
			if(!handlersAttached) nullableCheckBoxExSkupina_platnosti_08.CheckedChanged += (o, e) => NullableCheckBoxExSkupina_platnosti_08Changed();

			SetValidationResult(Model.ValidateSkupina_platnosti_09, labelSkupina_platnosti_09Error);
			nullableCheckBoxExSkupina_platnosti_09.Checked = Model.skupina_platnosti_09;
			if(!handlersAttached) nullableCheckBoxExSkupina_platnosti_09.CheckedChanged += (o, e) => NullableCheckBoxExSkupina_platnosti_09Changed();

			SetValidationResult(Model.ValidateSkupina_platnosti_10, labelSkupina_platnosti_10Error);
			nullableCheckBoxExSkupina_platnosti_10.Checked = Model.skupina_platnosti_10;
			if(!handlersAttached) nullableCheckBoxExSkupina_platnosti_10.CheckedChanged += (o, e) => NullableCheckBoxExSkupina_platnosti_10Changed();

			SetValidationResult(Model.ValidateSkupina_platnosti_11, labelSkupina_platnosti_11Error);
			nullableCheckBoxExSkupina_platnosti_11.Checked = Model.skupina_platnosti_11;
			if(!handlersAttached) nullableCheckBoxExSkupina_platnosti_11.CheckedChanged += (o, e) => NullableCheckBoxExSkupina_platnosti_11Changed();

			SetValidationResult(Model.ValidateSkupina_platnosti_12, labelSkupina_platnosti_12Error);
			nullableCheckBoxExSkupina_platnosti_12.Checked = Model.skupina_platnosti_12;
			if(!handlersAttached) nullableCheckBoxExSkupina_platnosti_12.CheckedChanged += (o, e) => NullableCheckBoxExSkupina_platnosti_12Changed();

			SetValidationResult(Model.ValidateSkupina_platnosti_13, labelSkupina_platnosti_13Error);
			nullableCheckBoxExSkupina_platnosti_13.Checked = Model.skupina_platnosti_13;
			if(!handlersAttached) nullableCheckBoxExSkupina_platnosti_13.CheckedChanged += (o, e) => NullableCheckBoxExSkupina_platnosti_13Changed();

			((INotifyPropertyChanged)model).PropertyChanged += ModelPropertyChanged;
			// Set only after every guarded += above has run. A null record fails at the first
			// validation call, before any handler is added, so the flag stays false and no
			// handlers are added.
			handlersAttached = true;
			// Runs once all values and visibilities are set, after the last field is filled.
			VerticalFlowLayout.DoLayout(this);
			// Called last, after layout, so it runs with every control filled and placed.
			this.OnBound();
		}

		/// <summary>
		/// An empty box is stored as null, never as an empty string, so clearing the field and
		/// never filling it give the same record value.
		/// </summary>
		public void TextBoxKodChanged() {
			Model.kod = textBoxKod.Text == "" ? null : textBoxKod.Text;
			// Validation runs after the write, so the validator sees the converted value: null for
			// an empty box.
			SetValidationResult(Model.ValidateKod, labelKodError);
		}

		/// <summary>
		/// Example: the box holds "A" and the user deletes it. Text becomes "", oblast becomes
		/// null, and Checked turns false. The CheckedChanged lambda then disables the box and hides
		/// the error label. Typing again needs the check box ticked first, and ticking copies the
		/// current empty text into oblast as "".
		/// </summary>
		public void TextBoxOblastChanged() {
			Model.oblast = textBoxOblast.Text == "" ? null : textBoxOblast.Text;
			// Keeps the check box in step with the text. Clearing the box stores null, which
			// unticks the box; that raises CheckedChanged, which disables the input and stores
			// null again. Typing the first character ticks it, and the CheckedChanged handler
			// copies the same text once more.
			checkBox_textBoxOblast.Checked = Model.oblast != null;
			// Runs last, so the validator sees the value after any CheckedChanged handler
			// triggered by the line above has written it again.
			SetValidationResult(Model.ValidateOblast, labelOblastError);
		}

		/// <summary>
		/// Same steps as TextBoxOblastChanged, applied to kraj_v_oblasti.
		/// </summary>
		public void TextBoxKraj_v_oblastiChanged() {
			Model.kraj_v_oblasti = textBoxKraj_v_oblasti.Text == "" ? null : textBoxKraj_v_oblasti.Text;
			checkBox_textBoxKraj_v_oblasti.Checked = Model.kraj_v_oblasti != null;
			SetValidationResult(Model.ValidateKraj_v_oblasti, labelKraj_v_oblastiError);
		}

		/// <summary>
		/// Same steps as TextBoxOblastChanged, applied to okres_v_kraji.
		/// </summary>
		public void TextBoxOkres_v_krajiChanged() {
			Model.okres_v_kraji = textBoxOkres_v_kraji.Text == "" ? null : textBoxOkres_v_kraji.Text;
			checkBox_textBoxOkres_v_kraji.Checked = Model.okres_v_kraji != null;
			SetValidationResult(Model.ValidateOkres_v_kraji, labelOkres_v_krajiError);
		}

		/// <summary>
		/// Like TextBoxKodChanged: there is no check box to sync, so an empty box simply stores
		/// null and the input stays enabled.
		/// </summary>
		public void TextBoxNazevChanged() {
			Model.nazev = textBoxNazev.Text == "" ? null : textBoxNazev.Text;
			SetValidationResult(Model.ValidateNazev, labelNazevError);
		}

		/// <summary>
		/// Same steps as TextBoxOblastChanged, applied to nazev_zkraceny.
		/// </summary>
		public void TextBoxNazev_zkracenyChanged() {
			Model.nazev_zkraceny = textBoxNazev_zkraceny.Text == "" ? null : textBoxNazev_zkraceny.Text;
			checkBox_textBoxNazev_zkraceny.Checked = Model.nazev_zkraceny != null;
			SetValidationResult(Model.ValidateNazev_zkraceny, labelNazev_zkracenyError);
		}

		/// <summary>
		/// Same steps as TextBoxOblastChanged, applied to kraj.
		/// </summary>
		public void TextBoxKrajChanged() {
			Model.kraj = textBoxKraj.Text == "" ? null : textBoxKraj.Text;
			checkBox_textBoxKraj.Checked = Model.kraj != null;
			SetValidationResult(Model.ValidateKraj, labelKrajError);
		}

		/// <summary>
		/// Same steps as TextBoxOblastChanged, applied to okres.
		/// </summary>
		public void TextBoxOkresChanged() {
			Model.okres = textBoxOkres.Text == "" ? null : textBoxOkres.Text;
			checkBox_textBoxOkres.Checked = Model.okres != null;
			SetValidationResult(Model.ValidateOkres, labelOkresError);
		}

		/// <summary>
		/// Same steps as TextBoxOblastChanged, applied to kraj1960.
		/// </summary>
		public void TextBoxKraj1960Changed() {
			Model.kraj1960 = textBoxKraj1960.Text == "" ? null : textBoxKraj1960.Text;
			checkBox_textBoxKraj1960.Checked = Model.kraj1960 != null;
			SetValidationResult(Model.ValidateKraj1960, labelKraj1960Error);
		}

		/// <summary>
		/// Same steps as TextBoxOblastChanged, applied to okres1960.
		/// </summary>
		public void TextBoxOkres1960Changed() {
			Model.okres1960 = textBoxOkres1960.Text == "" ? null : textBoxOkres1960.Text;
			checkBox_textBoxOkres1960.Checked = Model.okres1960 != null;
			SetValidationResult(Model.ValidateOkres1960, labelOkres1960Error);
		}

		/// <summary>
		/// Suppose the picker reports a date while the check box is clear. Checked turns true, and
		/// the check box handler makes the picker visible, stores the same date again and moves
		/// focus to the picker.
		/// </summary>
		public void NullableDatePickerPlati_odChanged() {
			// Unlike the text fields, the picker value is stored without an empty check; a null
			// value unticks the check box and hides the picker.
			Model.plati_od = nullableDatePickerPlati_od.Value;
			checkBox_nullableDatePickerPlati_od.Checked = Model.plati_od != null;
			SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
		}

		/// <summary>
		/// Mirror of NullableDatePickerPlati_odChanged, applied to plati_do and its own check box
		/// and error label.
		/// </summary>
		public void NullableDatePickerPlati_doChanged() {
			Model.plati_do = nullableDatePickerPlati_do.Value;
			checkBox_nullableDatePickerPlati_do.Checked = Model.plati_do != null;
			SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
		}

		public void NullableCheckBoxExSkupina_platnosti_01Changed() {
			// The value is copied as the control reports it, including null.
			Model.skupina_platnosti_01 = nullableCheckBoxExSkupina_platnosti_01.Checked;
			SetValidationResult(Model.ValidateSkupina_platnosti_01, labelSkupina_platnosti_01Error);
		}

		/// <summary>
		/// Same as the 01 handler: copy the value, then revalidate. The remaining flag handlers
		/// differ only in the index.
		/// </summary>
		public void NullableCheckBoxExSkupina_platnosti_02Changed() {
			Model.skupina_platnosti_02 = nullableCheckBoxExSkupina_platnosti_02.Checked;
			SetValidationResult(Model.ValidateSkupina_platnosti_02, labelSkupina_platnosti_02Error);
		}

		public void NullableCheckBoxExSkupina_platnosti_03Changed() {
			Model.skupina_platnosti_03 = nullableCheckBoxExSkupina_platnosti_03.Checked;
			SetValidationResult(Model.ValidateSkupina_platnosti_03, labelSkupina_platnosti_03Error);
		}

		public void NullableCheckBoxExSkupina_platnosti_04Changed() {
			Model.skupina_platnosti_04 = nullableCheckBoxExSkupina_platnosti_04.Checked;
			SetValidationResult(Model.ValidateSkupina_platnosti_04, labelSkupina_platnosti_04Error);
		}

		public void NullableCheckBoxExSkupina_platnosti_05Changed() {
			Model.skupina_platnosti_05 = nullableCheckBoxExSkupina_platnosti_05.Checked;
			SetValidationResult(Model.ValidateSkupina_platnosti_05, labelSkupina_platnosti_05Error);
		}

		public void NullableCheckBoxExSkupina_platnosti_06Changed() {
			Model.skupina_platnosti_06 = nullableCheckBoxExSkupina_platnosti_06.Checked;
			SetValidationResult(Model.ValidateSkupina_platnosti_06, labelSkupina_platnosti_06Error);
		}

		public void NullableCheckBoxExSkupina_platnosti_07Changed() {
			Model.skupina_platnosti_07 = nullableCheckBoxExSkupina_platnosti_07.Checked;
			SetValidationResult(Model.ValidateSkupina_platnosti_07, labelSkupina_platnosti_07Error);
		}

		public void NullableCheckBoxExSkupina_platnosti_08Changed() {
			Model.skupina_platnosti_08 = nullableCheckBoxExSkupina_platnosti_08.Checked;
			SetValidationResult(Model.ValidateSkupina_platnosti_08, labelSkupina_platnosti_08Error);
		}

		public void NullableCheckBoxExSkupina_platnosti_09Changed() {
			Model.skupina_platnosti_09 = nullableCheckBoxExSkupina_platnosti_09.Checked;
			SetValidationResult(Model.ValidateSkupina_platnosti_09, labelSkupina_platnosti_09Error);
		}

		public void NullableCheckBoxExSkupina_platnosti_10Changed() {
			Model.skupina_platnosti_10 = nullableCheckBoxExSkupina_platnosti_10.Checked;
			SetValidationResult(Model.ValidateSkupina_platnosti_10, labelSkupina_platnosti_10Error);
		}

		public void NullableCheckBoxExSkupina_platnosti_11Changed() {
			Model.skupina_platnosti_11 = nullableCheckBoxExSkupina_platnosti_11.Checked;
			SetValidationResult(Model.ValidateSkupina_platnosti_11, labelSkupina_platnosti_11Error);
		}

		public void NullableCheckBoxExSkupina_platnosti_12Changed() {
			Model.skupina_platnosti_12 = nullableCheckBoxExSkupina_platnosti_12.Checked;
			SetValidationResult(Model.ValidateSkupina_platnosti_12, labelSkupina_platnosti_12Error);
		}

		public void NullableCheckBoxExSkupina_platnosti_13Changed() {
			Model.skupina_platnosti_13 = nullableCheckBoxExSkupina_platnosti_13.Checked;
			SetValidationResult(Model.ValidateSkupina_platnosti_13, labelSkupina_platnosti_13Error);
		}

		/// <summary>
		/// Rows are 21 pixels high from y = 5, so row n starts at 5 + 21n; the first flag is row 12
		/// at 5 + 252 = 257. Columns start at x = 5 (caption), 156 (input) and 457 (error). The
		/// flags are 450 wide and span both the caption and input columns, so their error labels
		/// start at 456. The last row ends at 509 + 21 = 530, and the 5 pixel padding gives the
		/// client height of 535.
		/// </summary>
		public void InitializeComponent() {
			this.label_textBoxKod = new Label();
			this.textBoxKod = new TextBox();
			this.labelKodError = new Label();
			this.checkBox_textBoxOblast = new CheckBox();
			this.textBoxOblast = new TextBox();
			this.labelOblastError = new Label();
			this.checkBox_textBoxKraj_v_oblasti = new CheckBox();
			this.textBoxKraj_v_oblasti = new TextBox();
			this.labelKraj_v_oblastiError = new Label();
			this.checkBox_textBoxOkres_v_kraji = new CheckBox();
			this.textBoxOkres_v_kraji = new TextBox();
			this.labelOkres_v_krajiError = new Label();
			this.label_textBoxNazev = new Label();
			this.textBoxNazev = new TextBox();
			this.labelNazevError = new Label();
			this.checkBox_textBoxNazev_zkraceny = new CheckBox();
			this.textBoxNazev_zkraceny = new TextBox();
			this.labelNazev_zkracenyError = new Label();
			this.checkBox_textBoxKraj = new CheckBox();
			this.textBoxKraj = new TextBox();
			this.labelKrajError = new Label();
			this.checkBox_textBoxOkres = new CheckBox();
			this.textBoxOkres = new TextBox();
			this.labelOkresError = new Label();
			this.checkBox_textBoxKraj1960 = new CheckBox();
			this.textBoxKraj1960 = new TextBox();
			this.labelKraj1960Error = new Label();
			this.checkBox_textBoxOkres1960 = new CheckBox();
			this.textBoxOkres1960 = new TextBox();
			this.labelOkres1960Error = new Label();
			this.checkBox_nullableDatePickerPlati_od = new CheckBox();
			this.nullableDatePickerPlati_od = new NullableDatePicker();
			this.labelPlati_odError = new Label();
			this.checkBox_nullableDatePickerPlati_do = new CheckBox();
			this.nullableDatePickerPlati_do = new NullableDatePicker();
			this.labelPlati_doError = new Label();
			this.nullableCheckBoxExSkupina_platnosti_01 = new NullableCheckBoxEx();
			this.labelSkupina_platnosti_01Error = new Label();
			this.nullableCheckBoxExSkupina_platnosti_02 = new NullableCheckBoxEx();
			this.labelSkupina_platnosti_02Error = new Label();
			this.nullableCheckBoxExSkupina_platnosti_03 = new NullableCheckBoxEx();
			this.labelSkupina_platnosti_03Error = new Label();
			this.nullableCheckBoxExSkupina_platnosti_04 = new NullableCheckBoxEx();
			this.labelSkupina_platnosti_04Error = new Label();
			this.nullableCheckBoxExSkupina_platnosti_05 = new NullableCheckBoxEx();
			this.labelSkupina_platnosti_05Error = new Label();
			this.nullableCheckBoxExSkupina_platnosti_06 = new NullableCheckBoxEx();
			this.labelSkupina_platnosti_06Error = new Label();
			this.nullableCheckBoxExSkupina_platnosti_07 = new NullableCheckBoxEx();
			this.labelSkupina_platnosti_07Error = new Label();
			this.nullableCheckBoxExSkupina_platnosti_08 = new NullableCheckBoxEx();
			this.labelSkupina_platnosti_08Error = new Label();
			this.nullableCheckBoxExSkupina_platnosti_09 = new NullableCheckBoxEx();
			this.labelSkupina_platnosti_09Error = new Label();
			this.nullableCheckBoxExSkupina_platnosti_10 = new NullableCheckBoxEx();
			this.labelSkupina_platnosti_10Error = new Label();
			this.nullableCheckBoxExSkupina_platnosti_11 = new NullableCheckBoxEx();
			this.labelSkupina_platnosti_11Error = new Label();
			this.nullableCheckBoxExSkupina_platnosti_12 = new NullableCheckBoxEx();
			this.labelSkupina_platnosti_12Error = new Label();
			this.nullableCheckBoxExSkupina_platnosti_13 = new NullableCheckBoxEx();
			this.labelSkupina_platnosti_13Error = new Label();
			base.SuspendLayout();
			base.Controls.Add(this.label_textBoxKod);
			base.Controls.Add(this.textBoxKod);
			base.Controls.Add(this.labelKodError);
			base.Controls.Add(this.checkBox_textBoxOblast);
			base.Controls.Add(this.textBoxOblast);
			base.Controls.Add(this.labelOblastError);
			base.Controls.Add(this.checkBox_textBoxKraj_v_oblasti);
			base.Controls.Add(this.textBoxKraj_v_oblasti);
			base.Controls.Add(this.labelKraj_v_oblastiError);
			base.Controls.Add(this.checkBox_textBoxOkres_v_kraji);
			base.Controls.Add(this.textBoxOkres_v_kraji);
			base.Controls.Add(this.labelOkres_v_krajiError);
			base.Controls.Add(this.label_textBoxNazev);
			base.Controls.Add(this.textBoxNazev);
			base.Controls.Add(this.labelNazevError);
			base.Controls.Add(this.checkBox_textBoxNazev_zkraceny);
			base.Controls.Add(this.textBoxNazev_zkraceny);
			base.Controls.Add(this.labelNazev_zkracenyError);
			base.Controls.Add(this.checkBox_textBoxKraj);
			base.Controls.Add(this.textBoxKraj);
			base.Controls.Add(this.labelKrajError);
			base.Controls.Add(this.checkBox_textBoxOkres);
			base.Controls.Add(this.textBoxOkres);
			base.Controls.Add(this.labelOkresError);
			base.Controls.Add(this.checkBox_textBoxKraj1960);
			base.Controls.Add(this.textBoxKraj1960);
			base.Controls.Add(this.labelKraj1960Error);
			base.Controls.Add(this.checkBox_textBoxOkres1960);
			base.Controls.Add(this.textBoxOkres1960);
			base.Controls.Add(this.labelOkres1960Error);
			base.Controls.Add(this.checkBox_nullableDatePickerPlati_od);
			base.Controls.Add(this.nullableDatePickerPlati_od);
			base.Controls.Add(this.labelPlati_odError);
			base.Controls.Add(this.checkBox_nullableDatePickerPlati_do);
			base.Controls.Add(this.nullableDatePickerPlati_do);
			base.Controls.Add(this.labelPlati_doError);
			base.Controls.Add(this.nullableCheckBoxExSkupina_platnosti_01);
			base.Controls.Add(this.labelSkupina_platnosti_01Error);
			base.Controls.Add(this.nullableCheckBoxExSkupina_platnosti_02);
			base.Controls.Add(this.labelSkupina_platnosti_02Error);
			base.Controls.Add(this.nullableCheckBoxExSkupina_platnosti_03);
			base.Controls.Add(this.labelSkupina_platnosti_03Error);
			base.Controls.Add(this.nullableCheckBoxExSkupina_platnosti_04);
			base.Controls.Add(this.labelSkupina_platnosti_04Error);
			base.Controls.Add(this.nullableCheckBoxExSkupina_platnosti_05);
			base.Controls.Add(this.labelSkupina_platnosti_05Error);
			base.Controls.Add(this.nullableCheckBoxExSkupina_platnosti_06);
			base.Controls.Add(this.labelSkupina_platnosti_06Error);
			base.Controls.Add(this.nullableCheckBoxExSkupina_platnosti_07);
			base.Controls.Add(this.labelSkupina_platnosti_07Error);
			base.Controls.Add(this.nullableCheckBoxExSkupina_platnosti_08);
			base.Controls.Add(this.labelSkupina_platnosti_08Error);
			base.Controls.Add(this.nullableCheckBoxExSkupina_platnosti_09);
			base.Controls.Add(this.labelSkupina_platnosti_09Error);
			base.Controls.Add(this.nullableCheckBoxExSkupina_platnosti_10);
			base.Controls.Add(this.labelSkupina_platnosti_10Error);
			base.Controls.Add(this.nullableCheckBoxExSkupina_platnosti_11);
			base.Controls.Add(this.labelSkupina_platnosti_11Error);
			base.Controls.Add(this.nullableCheckBoxExSkupina_platnosti_12);
			base.Controls.Add(this.labelSkupina_platnosti_12Error);
			base.Controls.Add(this.nullableCheckBoxExSkupina_platnosti_13);
			base.Controls.Add(this.labelSkupina_platnosti_13Error);
			this.label_textBoxKod.Name = "label_textBoxKod";
			this.label_textBoxKod.Location = new Point(5, 5);
			this.label_textBoxKod.Size = new Size(150, 21);
			this.label_textBoxKod.Text = "kod";
			this.label_textBoxKod.AutoEllipsis = true;
			this.label_textBoxKod.SetToolTip("Kód");
			this.label_textBoxKod.Padding = new Padding(0, 0, 0, 0);
			this.label_textBoxKod.Margin = new Padding(0, 0, 0, 0);
			this.textBoxKod.Name = "textBoxKod";
			this.textBoxKod.Location = new Point(156, 5);
			this.textBoxKod.Size = new Size(300, 21);
			this.textBoxKod.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxKod.SetToolTip("Kód");
			this.textBoxKod.Padding = new Padding(0, 0, 0, 0);
			this.textBoxKod.Margin = new Padding(0, 0, 0, 0);
			this.labelKodError.Name = "labelKodError";
			this.labelKodError.Location = new Point(457, 5);
			this.labelKodError.Size = new Size(150, 21);
			this.labelKodError.AutoEllipsis = true;
			this.labelKodError.ForeColor = Color.Red;
			this.labelKodError.Padding = new Padding(0, 0, 0, 0);
			this.labelKodError.Margin = new Padding(0, 0, 0, 0);
			this.checkBox_textBoxOblast.Name = "checkBox_textBoxOblast";
			this.checkBox_textBoxOblast.Location = new Point(5, 26);
			this.checkBox_textBoxOblast.Size = new Size(150, 21);
			this.checkBox_textBoxOblast.Text = "oblast";
			this.checkBox_textBoxOblast.AutoEllipsis = true;
			this.checkBox_textBoxOblast.SetToolTip("Oblast");
			this.checkBox_textBoxOblast.Padding = new Padding(0, 0, 0, 0);
			this.checkBox_textBoxOblast.Margin = new Padding(0, 0, 0, 0);
			this.textBoxOblast.Name = "textBoxOblast";
			this.textBoxOblast.Location = new Point(156, 26);
			this.textBoxOblast.Size = new Size(300, 21);
			this.textBoxOblast.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxOblast.SetToolTip("Oblast");
			this.textBoxOblast.Padding = new Padding(0, 0, 0, 0);
			this.textBoxOblast.Margin = new Padding(0, 0, 0, 0);
			this.labelOblastError.Name = "labelOblastError";
			this.labelOblastError.Location = new Point(457, 26);
			this.labelOblastError.Size = new Size(150, 21);
			this.labelOblastError.AutoEllipsis = true;
			this.labelOblastError.ForeColor = Color.Red;
			this.labelOblastError.Padding = new Padding(0, 0, 0, 0);
			this.labelOblastError.Margin = new Padding(0, 0, 0, 0);
			this.checkBox_textBoxKraj_v_oblasti.Name = "checkBox_textBoxKraj_v_oblasti";
			this.checkBox_textBoxKraj_v_oblasti.Location = new Point(5, 47);
			this.checkBox_textBoxKraj_v_oblasti.Size = new Size(150, 21);
			this.checkBox_textBoxKraj_v_oblasti.Text = "kraj_v_oblasti";
			this.checkBox_textBoxKraj_v_oblasti.AutoEllipsis = true;
			this.checkBox_textBoxKraj_v_oblasti.SetToolTip("Kraj v oblasti");
			this.checkBox_textBoxKraj_v_oblasti.Padding = new Padding(0, 0, 0, 0);
			this.checkBox_textBoxKraj_v_oblasti.Margin = new Padding(0, 0, 0, 0);
			this.textBoxKraj_v_oblasti.Name = "textBoxKraj_v_oblasti";
			this.textBoxKraj_v_oblasti.Location = new Point(156, 47);
			this.textBoxKraj_v_oblasti.Size = new Size(300, 21);
			this.textBoxKraj_v_oblasti.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxKraj_v_oblasti.SetToolTip("Kraj v oblasti");
			this.textBoxKraj_v_oblasti.Padding = new Padding(0, 0, 0, 0);
			this.textBoxKraj_v_oblasti.Margin = new Padding(0, 0, 0, 0);
			this.labelKraj_v_oblastiError.Name = "labelKraj_v_oblastiError";
			this.labelKraj_v_oblastiError.Location = new Point(457, 47);
			this.labelKraj_v_oblastiError.Size = new Size(150, 21);
			this.labelKraj_v_oblastiError.AutoEllipsis = true;
			this.labelKraj_v_oblastiError.ForeColor = Color.Red;
			this.labelKraj_v_oblastiError.Padding = new Padding(0, 0, 0, 0);
			this.labelKraj_v_oblastiError.Margin = new Padding(0, 0, 0, 0);
			this.checkBox_textBoxOkres_v_kraji.Name = "checkBox_textBoxOkres_v_kraji";
			this.checkBox_textBoxOkres_v_kraji.Location = new Point(5, 68);
			this.checkBox_textBoxOkres_v_kraji.Size = new Size(150, 21);
			this.checkBox_textBoxOkres_v_kraji.Text = "okres_v_kraji";
			this.checkBox_textBoxOkres_v_kraji.AutoEllipsis = true;
			this.checkBox_textBoxOkres_v_kraji.SetToolTip("Okres v kraji");
			this.checkBox_textBoxOkres_v_kraji.Padding = new Padding(0, 0, 0, 0);
			this.checkBox_textBoxOkres_v_kraji.Margin = new Padding(0, 0, 0, 0);
			this.textBoxOkres_v_kraji.Name = "textBoxOkres_v_kraji";
			this.textBoxOkres_v_kraji.Location = new Point(156, 68);
			this.textBoxOkres_v_kraji.Size = new Size(300, 21);
			this.textBoxOkres_v_kraji.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxOkres_v_kraji.SetToolTip("Okres v kraji");
			this.textBoxOkres_v_kraji.Padding = new Padding(0, 0, 0, 0);
			this.textBoxOkres_v_kraji.Margin = new Padding(0, 0, 0, 0);
			this.labelOkres_v_krajiError.Name = "labelOkres_v_krajiError";
			this.labelOkres_v_krajiError.Location = new Point(457, 68);
			this.labelOkres_v_krajiError.Size = new Size(150, 21);
			this.labelOkres_v_krajiError.AutoEllipsis = true;
			this.labelOkres_v_krajiError.ForeColor = Color.Red;
			this.labelOkres_v_krajiError.Padding = new Padding(0, 0, 0, 0);
			this.labelOkres_v_krajiError.Margin = new Padding(0, 0, 0, 0);
			this.label_textBoxNazev.Name = "label_textBoxNazev";
			this.label_textBoxNazev.Location = new Point(5, 89);
			this.label_textBoxNazev.Size = new Size(150, 21);
			this.label_textBoxNazev.Text = "nazev";
			this.label_textBoxNazev.AutoEllipsis = true;
			this.label_textBoxNazev.SetToolTip("Název položky");
			this.label_textBoxNazev.Padding = new Padding(0, 0, 0, 0);
			this.label_textBoxNazev.Margin = new Padding(0, 0, 0, 0);
			this.textBoxNazev.Name = "textBoxNazev";
			this.textBoxNazev.Location = new Point(156, 89);
			this.textBoxNazev.Size = new Size(300, 21);
			this.textBoxNazev.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxNazev.SetToolTip("Název položky");
			this.textBoxNazev.Padding = new Padding(0, 0, 0, 0);
			this.textBoxNazev.Margin = new Padding(0, 0, 0, 0);
			this.labelNazevError.Name = "labelNazevError";
			this.labelNazevError.Location = new Point(457, 89);
			this.labelNazevError.Size = new Size(150, 21);
			this.labelNazevError.AutoEllipsis = true;
			this.labelNazevError.ForeColor = Color.Red;
			this.labelNazevError.Padding = new Padding(0, 0, 0, 0);
			this.labelNazevError.Margin = new Padding(0, 0, 0, 0);
			this.checkBox_textBoxNazev_zkraceny.Name = "checkBox_textBoxNazev_zkraceny";
			this.checkBox_textBoxNazev_zkraceny.Location = new Point(5, 110);
			this.checkBox_textBoxNazev_zkraceny.Size = new Size(150, 21);
			this.checkBox_textBoxNazev_zkraceny.Text = "nazev_zkraceny";
			this.checkBox_textBoxNazev_zkraceny.AutoEllipsis = true;
			this.checkBox_textBoxNazev_zkraceny.SetToolTip("Zkrácený název položky");
			this.checkBox_textBoxNazev_zkraceny.Padding = new Padding(0, 0, 0, 0);
			this.checkBox_textBoxNazev_zkraceny.Margin = new Padding(0, 0, 0, 0);
			this.textBoxNazev_zkraceny.Name = "textBoxNazev_zkraceny";
			this.textBoxNazev_zkraceny.Location = new Point(156, 110);
			this.textBoxNazev_zkraceny.Size = new Size(300, 21);
			this.textBoxNazev_zkraceny.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxNazev_zkraceny.SetToolTip("Zkrácený název položky");
			this.textBoxNazev_zkraceny.Padding = new Padding(0, 0, 0, 0);
			this.textBoxNazev_zkraceny.Margin = new Padding(0, 0, 0, 0);
			this.labelNazev_zkracenyError.Name = "labelNazev_zkracenyError";
			this.labelNazev_zkracenyError.Location = new Point(457, 110);
			this.labelNazev_zkracenyError.Size = new Size(150, 21);
			this.labelNazev_zkracenyError.AutoEllipsis = true;
			this.labelNazev_zkracenyError.ForeColor = Color.Red;
			this.labelNazev_zkracenyError.Padding = new Padding(0, 0, 0, 0);
			this.labelNazev_zkracenyError.Margin = new Padding(0, 0, 0, 0);
			this.checkBox_textBoxKraj.Name = "checkBox_textBoxKraj";
			this.checkBox_textBoxKraj.Location = new Point(5, 131);
			this.checkBox_textBoxKraj.Size = new Size(150, 21);
			this.checkBox_textBoxKraj.Text = "kraj";
			this.checkBox_textBoxKraj.AutoEllipsis = true;
			this.checkBox_textBoxKraj.Padding = new Padding(0, 0, 0, 0);
			this.checkBox_textBoxKraj.Margin = new Padding(0, 0, 0, 0);
			this.textBoxKraj.Name = "textBoxKraj";
			this.textBoxKraj.Location = new Point(156, 131);
			this.textBoxKraj.Size = new Size(300, 21);
			this.textBoxKraj.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxKraj.Padding = new Padding(0, 0, 0, 0);
			this.textBoxKraj.Margin = new Padding(0, 0, 0, 0);
			this.labelKrajError.Name = "labelKrajError";
			this.labelKrajError.Location = new Point(457, 131);
			this.labelKrajError.Size = new Size(150, 21);
			this.labelKrajError.AutoEllipsis = true;
			this.labelKrajError.ForeColor = Color.Red;
			this.labelKrajError.Padding = new Padding(0, 0, 0, 0);
			this.labelKrajError.Margin = new Padding(0, 0, 0, 0);
			this.checkBox_textBoxOkres.Name = "checkBox_textBoxOkres";
			this.checkBox_textBoxOkres.Location = new Point(5, 152);
			this.checkBox_textBoxOkres.Size = new Size(150, 21);
			this.checkBox_textBoxOkres.Text = "okres";
			this.checkBox_textBoxOkres.AutoEllipsis = true;
			this.checkBox_textBoxOkres.Padding = new Padding(0, 0, 0, 0);
			this.checkBox_textBoxOkres.Margin = new Padding(0, 0, 0, 0);
			this.textBoxOkres.Name = "textBoxOkres";
			this.textBoxOkres.Location = new Point(156, 152);
			this.textBoxOkres.Size = new Size(300, 21);
			this.textBoxOkres.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxOkres.Padding = new Padding(0, 0, 0, 0);
			this.textBoxOkres.Margin = new Padding(0, 0, 0, 0);
			this.labelOkresError.Name = "labelOkresError";
			this.labelOkresError.Location = new Point(457, 152);
			this.labelOkresError.Size = new Size(150, 21);
			this.labelOkresError.AutoEllipsis = true;
			this.labelOkresError.ForeColor = Color.Red;
			this.labelOkresError.Padding = new Padding(0, 0, 0, 0);
			this.labelOkresError.Margin = new Padding(0, 0, 0, 0);
			this.checkBox_textBoxKraj1960.Name = "checkBox_textBoxKraj1960";
			this.checkBox_textBoxKraj1960.Location = new Point(5, 173);
			this.checkBox_textBoxKraj1960.Size = new Size(150, 21);
			this.checkBox_textBoxKraj1960.Text = "kraj1960";
			this.checkBox_textBoxKraj1960.AutoEllipsis = true;
			this.checkBox_textBoxKraj1960.Padding = new Padding(0, 0, 0, 0);
			this.checkBox_textBoxKraj1960.Margin = new Padding(0, 0, 0, 0);
			this.textBoxKraj1960.Name = "textBoxKraj1960";
			this.textBoxKraj1960.Location = new Point(156, 173);
			this.textBoxKraj1960.Size = new Size(300, 21);
			this.textBoxKraj1960.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxKraj1960.Padding = new Padding(0, 0, 0, 0);
			this.textBoxKraj1960.Margin = new Padding(0, 0, 0, 0);
			this.labelKraj1960Error.Name = "labelKraj1960Error";
			this.labelKraj1960Error.Location = new Point(457, 173);
			this.labelKraj1960Error.Size = new Size(150, 21);
			this.labelKraj1960Error.AutoEllipsis = true;
			this.labelKraj1960Error.ForeColor = Color.Red;
			this.labelKraj1960Error.Padding = new Padding(0, 0, 0, 0);
			this.labelKraj1960Error.Margin = new Padding(0, 0, 0, 0);
			this.checkBox_textBoxOkres1960.Name = "checkBox_textBoxOkres1960";
			this.checkBox_textBoxOkres1960.Location = new Point(5, 194);
			this.checkBox_textBoxOkres1960.Size = new Size(150, 21);
			this.checkBox_textBoxOkres1960.Text = "okres1960";
			this.checkBox_textBoxOkres1960.AutoEllipsis = true;
			this.checkBox_textBoxOkres1960.Padding = new Padding(0, 0, 0, 0);
			this.checkBox_textBoxOkres1960.Margin = new Padding(0, 0, 0, 0);
			this.textBoxOkres1960.Name = "textBoxOkres1960";
			this.textBoxOkres1960.Location = new Point(156, 194);
			this.textBoxOkres1960.Size = new Size(300, 21);
			this.textBoxOkres1960.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxOkres1960.Padding = new Padding(0, 0, 0, 0);
			this.textBoxOkres1960.Margin = new Padding(0, 0, 0, 0);
			this.labelOkres1960Error.Name = "labelOkres1960Error";
			this.labelOkres1960Error.Location = new Point(457, 194);
			this.labelOkres1960Error.Size = new Size(150, 21);
			this.labelOkres1960Error.AutoEllipsis = true;
			this.labelOkres1960Error.ForeColor = Color.Red;
			this.labelOkres1960Error.Padding = new Padding(0, 0, 0, 0);
			this.labelOkres1960Error.Margin = new Padding(0, 0, 0, 0);
			this.checkBox_nullableDatePickerPlati_od.Name = "checkBox_nullableDatePickerPlati_od";
			this.checkBox_nullableDatePickerPlati_od.Location = new Point(5, 215);
			this.checkBox_nullableDatePickerPlati_od.Size = new Size(150, 21);
			this.checkBox_nullableDatePickerPlati_od.Text = "plati_od";
			this.checkBox_nullableDatePickerPlati_od.AutoEllipsis = true;
			this.checkBox_nullableDatePickerPlati_od.Padding = new Padding(0, 0, 0, 0);
			this.checkBox_nullableDatePickerPlati_od.Margin = new Padding(0, 0, 0, 0);
			this.nullableDatePickerPlati_od.Name = "nullableDatePickerPlati_od";
			this.nullableDatePickerPlati_od.Location = new Point(156, 215);
			this.nullableDatePickerPlati_od.Size = new Size(300, 21);
			this.nullableDatePickerPlati_od.Padding = new Padding(0, 0, 0, 0);
			this.nullableDatePickerPlati_od.Margin = new Padding(0, 0, 0, 0);
			this.labelPlati_odError.Name = "labelPlati_odError";
			this.labelPlati_odError.Location = new Point(457, 215);
			this.labelPlati_odError.Size = new Size(150, 21);
			this.labelPlati_odError.AutoEllipsis = true;
			this.labelPlati_odError.ForeColor = Color.Red;
			this.labelPlati_odError.Padding = new Padding(0, 0, 0, 0);
			this.labelPlati_odError.Margin = new Padding(0, 0, 0, 0);
			this.checkBox_nullableDatePickerPlati_do.Name = "checkBox_nullableDatePickerPlati_do";
			this.checkBox_nullableDatePickerPlati_do.Location = new Point(5, 236);
			this.checkBox_nullableDatePickerPlati_do.Size = new Size(150, 21);
			this.checkBox_nullableDatePickerPlati_do.Text = "plati_do";
			this.checkBox_nullableDatePickerPlati_do.AutoEllipsis = true;
			this.checkBox_nullableDatePickerPlati_do.Padding = new Padding(0, 0, 0, 0);
			this.checkBox_nullableDatePickerPlati_do.Margin = new Padding(0, 0, 0, 0);
			this.nullableDatePickerPlati_do.Name = "nullableDatePickerPlati_do";
			this.nullableDatePickerPlati_do.Location = new Point(156, 236);
			this.nullableDatePickerPlati_do.Size = new Size(300, 21);
			this.nullableDatePickerPlati_do.Padding = new Padding(0, 0, 0, 0);
			this.nullableDatePickerPlati_do.Margin = new Padding(0, 0, 0, 0);
			this.labelPlati_doError.Name = "labelPlati_doError";
			this.labelPlati_doError.Location = new Point(457, 236);
			this.labelPlati_doError.Size = new Size(150, 21);
			this.labelPlati_doError.AutoEllipsis = true;
			this.labelPlati_doError.ForeColor = Color.Red;
			this.labelPlati_doError.Padding = new Padding(0, 0, 0, 0);
			this.labelPlati_doError.Margin = new Padding(0, 0, 0, 0);
			this.nullableCheckBoxExSkupina_platnosti_01.Name = "nullableCheckBoxExSkupina_platnosti_01";
			this.nullableCheckBoxExSkupina_platnosti_01.Location = new Point(5, 257);
			this.nullableCheckBoxExSkupina_platnosti_01.Size = new Size(450, 21);
			this.nullableCheckBoxExSkupina_platnosti_01.Text = "skupina_platnosti_01";
			this.nullableCheckBoxExSkupina_platnosti_01.Padding = new Padding(0, 0, 0, 0);
			this.nullableCheckBoxExSkupina_platnosti_01.Margin = new Padding(0, 0, 0, 0);
			this.labelSkupina_platnosti_01Error.Name = "labelSkupina_platnosti_01Error";
			this.labelSkupina_platnosti_01Error.Location = new Point(456, 257);
			this.labelSkupina_platnosti_01Error.Size = new Size(150, 21);
			this.labelSkupina_platnosti_01Error.AutoEllipsis = true;
			this.labelSkupina_platnosti_01Error.ForeColor = Color.Red;
			this.labelSkupina_platnosti_01Error.Padding = new Padding(0, 0, 0, 0);
			this.labelSkupina_platnosti_01Error.Margin = new Padding(0, 0, 0, 0);
			this.nullableCheckBoxExSkupina_platnosti_02.Name = "nullableCheckBoxExSkupina_platnosti_02";
			this.nullableCheckBoxExSkupina_platnosti_02.Location = new Point(5, 278);
			this.nullableCheckBoxExSkupina_platnosti_02.Size = new Size(450, 21);
			this.nullableCheckBoxExSkupina_platnosti_02.Text = "skupina_platnosti_02";
			this.nullableCheckBoxExSkupina_platnosti_02.Padding = new Padding(0, 0, 0, 0);
			this.nullableCheckBoxExSkupina_platnosti_02.Margin = new Padding(0, 0, 0, 0);
			this.labelSkupina_platnosti_02Error.Name = "labelSkupina_platnosti_02Error";
			this.labelSkupina_platnosti_02Error.Location = new Point(456, 278);
			this.labelSkupina_platnosti_02Error.Size = new Size(150, 21);
			this.labelSkupina_platnosti_02Error.AutoEllipsis = true;
			this.labelSkupina_platnosti_02Error.ForeColor = Color.Red;
			this.labelSkupina_platnosti_02Error.Padding = new Padding(0, 0, 0, 0);
			this.labelSkupina_platnosti_02Error.Margin = new Padding(0, 0, 0, 0);
			this.nullableCheckBoxExSkupina_platnosti_03.Name = "nullableCheckBoxExSkupina_platnosti_03";
			this.nullableCheckBoxExSkupina_platnosti_03.Location = new Point(5, 299);
			this.nullableCheckBoxExSkupina_platnosti_03.Size = new Size(450, 21);
			this.nullableCheckBoxExSkupina_platnosti_03.Text = "skupina_platnosti_03";
			this.nullableCheckBoxExSkupina_platnosti_03.Padding = new Padding(0, 0, 0, 0);
			this.nullableCheckBoxExSkupina_platnosti_03.Margin = new Padding(0, 0, 0, 0);
			this.labelSkupina_platnosti_03Error.Name = "labelSkupina_platnosti_03Error";
			this.labelSkupina_platnosti_03Error.Location = new Point(456, 299);
			this.labelSkupina_platnosti_03Error.Size = new Size(150, 21);
			this.labelSkupina_platnosti_03Error.AutoEllipsis = true;
			this.labelSkupina_platnosti_03Error.ForeColor = Color.Red;
			this.labelSkupina_platnosti_03Error.Padding = new Padding(0, 0, 0, 0);
			this.labelSkupina_platnosti_03Error.Margin = new Padding(0, 0, 0, 0);
			this.nullableCheckBoxExSkupina_platnosti_04.Name = "nullableCheckBoxExSkupina_platnosti_04";
			this.nullableCheckBoxExSkupina_platnosti_04.Location = new Point(5, 320);
			this.nullableCheckBoxExSkupina_platnosti_04.Size = new Size(450, 21);
			this.nullableCheckBoxExSkupina_platnosti_04.Text = "skupina_platnosti_04";
			this.nullableCheckBoxExSkupina_platnosti_04.Padding = new Padding(0, 0, 0, 0);
			this.nullableCheckBoxExSkupina_platnosti_04.Margin = new Padding(0, 0, 0, 0);
			this.labelSkupina_platnosti_04Error.Name = "labelSkupina_platnosti_04Error";
			this.labelSkupina_platnosti_04Error.Location = new Point(456, 320);
			this.labelSkupina_platnosti_04Error.Size = new Size(150, 21);
			this.labelSkupina_platnosti_04Error.AutoEllipsis = true;
			this.labelSkupina_platnosti_04Error.ForeColor = Color.Red;
			this.labelSkupina_platnosti_04Error.Padding = new Padding(0, 0, 0, 0);
			this.labelSkupina_platnosti_04Error.Margin = new Padding(0, 0, 0, 0);
			this.nullableCheckBoxExSkupina_platnosti_05.Name = "nullableCheckBoxExSkupina_platnosti_05";
			this.nullableCheckBoxExSkupina_platnosti_05.Location = new Point(5, 341);
			this.nullableCheckBoxExSkupina_platnosti_05.Size = new Size(450, 21);
			this.nullableCheckBoxExSkupina_platnosti_05.Text = "skupina_platnosti_05";
			this.nullableCheckBoxExSkupina_platnosti_05.Padding = new Padding(0, 0, 0, 0);
			this.nullableCheckBoxExSkupina_platnosti_05.Margin = new Padding(0, 0, 0, 0);
			this.labelSkupina_platnosti_05Error.Name = "labelSkupina_platnosti_05Error";
			this.labelSkupina_platnosti_05Error.Location = new Point(456, 341);
			this.labelSkupina_platnosti_05Error.Size = new Size(150, 21);
			this.labelSkupina_platnosti_05Error.AutoEllipsis = true;
			this.labelSkupina_platnosti_05Error.ForeColor = Color.Red;
			this.labelSkupina_platnosti_05Error.Padding = new Padding(0, 0, 0, 0);
			this.labelSkupina_platnosti_05Error.Margin = new Padding(0, 0, 0, 0);
			this.nullableCheckBoxExSkupina_platnosti_06.Name = "nullableCheckBoxExSkupina_platnosti_06";
			this.nullableCheckBoxExSkupina_platnosti_06.Location = new Point(5, 362);
			this.nullableCheckBoxExSkupina_platnosti_06.Size = new Size(450, 21);
			this.nullableCheckBoxExSkupina_platnosti_06.Text = "skupina_platnosti_06";
			this.nullableCheckBoxExSkupina_platnosti_06.Padding = new Padding(0, 0, 0, 0);
			this.nullableCheckBoxExSkupina_platnosti_06.Margin = new Padding(0, 0, 0, 0);
			this.labelSkupina_platnosti_06Error.Name = "labelSkupina_platnosti_06Error";
			this.labelSkupina_platnosti_06Error.Location = new Point(456, 362);
			this.labelSkupina_platnosti_06Error.Size = new Size(150, 21);
			this.labelSkupina_platnosti_06Error.AutoEllipsis = true;
			this.labelSkupina_platnosti_06Error.ForeColor = Color.Red;
			this.labelSkupina_platnosti_06Error.Padding = new Padding(0, 0, 0, 0);
			this.labelSkupina_platnosti_06Error.Margin = new Padding(0, 0, 0, 0);
			this.nullableCheckBoxExSkupina_platnosti_07.Name = "nullableCheckBoxExSkupina_platnosti_07";
			this.nullableCheckBoxExSkupina_platnosti_07.Location = new Point(5, 383);
			this.nullableCheckBoxExSkupina_platnosti_07.Size = new Size(450, 21);
			this.nullableCheckBoxExSkupina_platnosti_07.Text = "skupina_platnosti_07";
			this.nullableCheckBoxExSkupina_platnosti_07.Padding = new Padding(0, 0, 0, 0);
			this.nullableCheckBoxExSkupina_platnosti_07.Margin = new Padding(0, 0, 0, 0);
			this.labelSkupina_platnosti_07Error.Name = "labelSkupina_platnosti_07Error";
			this.labelSkupina_platnosti_07Error.Location = new Point(456, 383);
			this.labelSkupina_platnosti_07Error.Size = new Size(150, 21);
			this.labelSkupina_platnosti_07Error.AutoEllipsis = true;
			this.labelSkupina_platnosti_07Error.ForeColor = Color.Red;
			this.labelSkupina_platnosti_07Error.Padding = new Padding(0, 0, 0, 0);
			this.labelSkupina_platnosti_07Error.Margin = new Padding(0, 0, 0, 0);
			this.nullableCheckBoxExSkupina_platnosti_08.Name = "nullableCheckBoxExSkupina_platnosti_08";
			this.nullableCheckBoxExSkupina_platnosti_08.Location = new Point(5, 404);
			this.nullableCheckBoxExSkupina_platnosti_08.Size = new Size(450, 21);
			this.nullableCheckBoxExSkupina_platnosti_08.Text = "skupina_platnosti_08";
			this.nullableCheckBoxExSkupina_platnosti_08.Padding = new Padding(0, 0, 0, 0);
			this.nullableCheckBoxExSkupina_platnosti_08.Margin = new Padding(0, 0, 0, 0);
			this.labelSkupina_platnosti_08Error.Name = "labelSkupina_platnosti_08Error";
			this.labelSkupina_platnosti_08Error.Location = new Point(456, 404);
			this.labelSkupina_platnosti_08Error.Size = new Size(150, 21);
			this.labelSkupina_platnosti_08Error.AutoEllipsis = true;
			this.labelSkupina_platnosti_08Error.ForeColor = Color.Red;
			this.labelSkupina_platnosti_08Error.Padding = new Padding(0, 0, 0, 0);
			this.labelSkupina_platnosti_08Error.Margin = new Padding(0, 0, 0, 0);
			this.nullableCheckBoxExSkupina_platnosti_09.Name = "nullableCheckBoxExSkupina_platnosti_09";
			this.nullableCheckBoxExSkupina_platnosti_09.Location = new Point(5, 425);
			this.nullableCheckBoxExSkupina_platnosti_09.Size = new Size(450, 21);
			this.nullableCheckBoxExSkupina_platnosti_09.Text = "skupina_platnosti_09";
			this.nullableCheckBoxExSkupina_platnosti_09.Padding = new Padding(0, 0, 0, 0);
			this.nullableCheckBoxExSkupina_platnosti_09.Margin = new Padding(0, 0, 0, 0);
			this.labelSkupina_platnosti_09Error.Name = "labelSkupina_platnosti_09Error";
			this.labelSkupina_platnosti_09Error.Location = new Point(456, 425);
			this.labelSkupina_platnosti_09Error.Size = new Size(150, 21);
			this.labelSkupina_platnosti_09Error.AutoEllipsis = true;
			this.labelSkupina_platnosti_09Error.ForeColor = Color.Red;
			this.labelSkupina_platnosti_09Error.Padding = new Padding(0, 0, 0, 0);
			this.labelSkupina_platnosti_09Error.Margin = new Padding(0, 0, 0, 0);
			this.nullableCheckBoxExSkupina_platnosti_10.Name = "nullableCheckBoxExSkupina_platnosti_10";
			this.nullableCheckBoxExSkupina_platnosti_10.Location = new Point(5, 446);
			this.nullableCheckBoxExSkupina_platnosti_10.Size = new Size(450, 21);
			this.nullableCheckBoxExSkupina_platnosti_10.Text = "skupina_platnosti_10";
			this.nullableCheckBoxExSkupina_platnosti_10.Padding = new Padding(0, 0, 0, 0);
			this.nullableCheckBoxExSkupina_platnosti_10.Margin = new Padding(0, 0, 0, 0);
			this.labelSkupina_platnosti_10Error.Name = "labelSkupina_platnosti_10Error";
			this.labelSkupina_platnosti_10Error.Location = new Point(456, 446);
			this.labelSkupina_platnosti_10Error.Size = new Size(150, 21);
			this.labelSkupina_platnosti_10Error.AutoEllipsis = true;
			this.labelSkupina_platnosti_10Error.ForeColor = Color.Red;
			this.labelSkupina_platnosti_10Error.Padding = new Padding(0, 0, 0, 0);
			this.labelSkupina_platnosti_10Error.Margin = new Padding(0, 0, 0, 0);
			this.nullableCheckBoxExSkupina_platnosti_11.Name = "nullableCheckBoxExSkupina_platnosti_11";
			this.nullableCheckBoxExSkupina_platnosti_11.Location = new Point(5, 467);
			this.nullableCheckBoxExSkupina_platnosti_11.Size = new Size(450, 21);
			this.nullableCheckBoxExSkupina_platnosti_11.Text = "skupina_platnosti_11";
			this.nullableCheckBoxExSkupina_platnosti_11.Padding = new Padding(0, 0, 0, 0);
			this.nullableCheckBoxExSkupina_platnosti_11.Margin = new Padding(0, 0, 0, 0);
			this.labelSkupina_platnosti_11Error.Name = "labelSkupina_platnosti_11Error";
			this.labelSkupina_platnosti_11Error.Location = new Point(456, 467);
			this.labelSkupina_platnosti_11Error.Size = new Size(150, 21);
			this.labelSkupina_platnosti_11Error.AutoEllipsis = true;
			this.labelSkupina_platnosti_11Error.ForeColor = Color.Red;
			this.labelSkupina_platnosti_11Error.Padding = new Padding(0, 0, 0, 0);
			this.labelSkupina_platnosti_11Error.Margin = new Padding(0, 0, 0, 0);
			this.nullableCheckBoxExSkupina_platnosti_12.Name = "nullableCheckBoxExSkupina_platnosti_12";
			this.nullableCheckBoxExSkupina_platnosti_12.Location = new Point(5, 488);
			this.nullableCheckBoxExSkupina_platnosti_12.Size = new Size(450, 21);
			this.nullableCheckBoxExSkupina_platnosti_12.Text = "skupina_platnosti_12";
			this.nullableCheckBoxExSkupina_platnosti_12.Padding = new Padding(0, 0, 0, 0);
			this.nullableCheckBoxExSkupina_platnosti_12.Margin = new Padding(0, 0, 0, 0);
			this.labelSkupina_platnosti_12Error.Name = "labelSkupina_platnosti_12Error";
			this.labelSkupina_platnosti_12Error.Location = new Point(456, 488);
			this.labelSkupina_platnosti_12Error.Size = new Size(150, 21);
			this.labelSkupina_platnosti_12Error.AutoEllipsis = true;
			this.labelSkupina_platnosti_12Error.ForeColor = Color.Red;
			this.labelSkupina_platnosti_12Error.Padding = new Padding(0, 0, 0, 0);
			this.labelSkupina_platnosti_12Error.Margin = new Padding(0, 0, 0, 0);
			this.nullableCheckBoxExSkupina_platnosti_13.Name = "nullableCheckBoxExSkupina_platnosti_13";
			this.nullableCheckBoxExSkupina_platnosti_13.Location = new Point(5, 509);
			this.nullableCheckBoxExSkupina_platnosti_13.Size = new Size(450, 21);
			this.nullableCheckBoxExSkupina_platnosti_13.Text = "skupina_platnosti_13";
			this.nullableCheckBoxExSkupina_platnosti_13.Padding = new Padding(0, 0, 0, 0);
			this.nullableCheckBoxExSkupina_platnosti_13.Margin = new Padding(0, 0, 0, 0);
			this.labelSkupina_platnosti_13Error.Name = "labelSkupina_platnosti_13Error";
			this.labelSkupina_platnosti_13Error.Location = new Point(456, 509);
			this.labelSkupina_platnosti_13Error.Size = new Size(150, 21);
			this.labelSkupina_platnosti_13Error.AutoEllipsis = true;
			this.labelSkupina_platnosti_13Error.ForeColor = Color.Red;
			this.labelSkupina_platnosti_13Error.Padding = new Padding(0, 0, 0, 0);
			this.labelSkupina_platnosti_13Error.Margin = new Padding(0, 0, 0, 0);
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.Padding = new Padding(5, 5, 5, 5);
			base.Margin = new Padding(0, 0, 0, 0);
			base.ClientSize = new Size(610, 535);
			base.Name = "userControlCiselnikKrajOkresVetaType";
			this.Text = "userControlCiselnikKrajOkresVetaType";
			base.ResumeLayout(false);
		}

		/// <summary>
		/// Lists the controls in declaration order using each control's own ToString. The result
		/// therefore describes the panel's controls, not the bound record's values.
		/// </summary>
		public override string ToString() {
			// string.Concat of a null container gives an empty string, which the filter drops, so
			// the result lists only the controls.
			return LinqUtil.Join(
				new string[] { string.Concat(components), label_textBoxKod.ToString(), textBoxKod.ToString(), labelKodError.ToString(), checkBox_textBoxOblast.ToString(), textBoxOblast.ToString(), labelOblastError.ToString(), checkBox_textBoxKraj_v_oblasti.ToString(), textBoxKraj_v_oblasti.ToString(), labelKraj_v_oblastiError.ToString(), checkBox_textBoxOkres_v_kraji.ToString(), textBoxOkres_v_kraji.ToString(), labelOkres_v_krajiError.ToString(), label_textBoxNazev.ToString(), textBoxNazev.ToString(), labelNazevError.ToString(), checkBox_textBoxNazev_zkraceny.ToString(), textBoxNazev_zkraceny.ToString(), labelNazev_zkracenyError.ToString(), checkBox_textBoxKraj.ToString(), textBoxKraj.ToString(), labelKrajError.ToString(), checkBox_textBoxOkres.ToString(), textBoxOkres.ToString(), labelOkresError.ToString(), checkBox_textBoxKraj1960.ToString(), textBoxKraj1960.ToString(), labelKraj1960Error.ToString(), checkBox_textBoxOkres1960.ToString(), textBoxOkres1960.ToString(), labelOkres1960Error.ToString(), checkBox_nullableDatePickerPlati_od.ToString(), nullableDatePickerPlati_od.ToString(), labelPlati_odError.ToString(), checkBox_nullableDatePickerPlati_do.ToString(), nullableDatePickerPlati_do.ToString(), labelPlati_doError.ToString(), nullableCheckBoxExSkupina_platnosti_01.ToString(), labelSkupina_platnosti_01Error.ToString(), nullableCheckBoxExSkupina_platnosti_02.ToString(), labelSkupina_platnosti_02Error.ToString(), nullableCheckBoxExSkupina_platnosti_03.ToString(), labelSkupina_platnosti_03Error.ToString(), nullableCheckBoxExSkupina_platnosti_04.ToString(), labelSkupina_platnosti_04Error.ToString(), nullableCheckBoxExSkupina_platnosti_05.ToString(), labelSkupina_platnosti_05Error.ToString(), nullableCheckBoxExSkupina_platnosti_06.ToString(), labelSkupina_platnosti_06Error.ToString(), nullableCheckBoxExSkupina_platnosti_07.ToString(), labelSkupina_platnosti_07Error.ToString(), nullableCheckBoxExSkupina_platnosti_08.ToString(), labelSkupina_platnosti_08Error.ToString(), nullableCheckBoxExSkupina_platnosti_09.ToString(), labelSkupina_platnosti_09Error.ToString(), nullableCheckBoxExSkupina_platnosti_10.ToString(), labelSkupina_platnosti_10Error.ToString(), nullableCheckBoxExSkupina_platnosti_11.ToString(), labelSkupina_platnosti_11Error.ToString(), nullableCheckBoxExSkupina_platnosti_12.ToString(), labelSkupina_platnosti_12Error.ToString(), nullableCheckBoxExSkupina_platnosti_13.ToString(), labelSkupina_platnosti_13Error.ToString() }
				.Where(o => o != ""), ", "
			);
		}

		/// <summary>
		/// Updates one field from the record by property name; names not listed here are ignored.
		/// Assigning Text raises TextChanged, which writes the value back into the record through
		/// the field handler. A null value shows as an empty box, and the handler turns that back
		/// into null, so the record value is kept.
		/// </summary>
		private void ModelPropertyChanged(object o, PropertyChangedEventArgs e) {
			// Names are compared with ==, so matching is exact and case sensitive. A null or empty
			// PropertyName, which INotifyPropertyChanged uses to mean that every property changed,
			// matches no branch, so nothing is refreshed.
			if(e.PropertyName == "kod") {
				// When the text differs, this assignment raises TextChanged, and TextBoxKodChanged
				// writes the shown text back and revalidates. The explicit validation below also
				// covers the case where the text was equal and no event fired.
				textBoxKod.Text = Model.kod;
				SetValidationResult(Model.ValidateKod, labelKodError);
			} else if(e.PropertyName == "oblast") {
				// For optional fields only the text is set here, and the check box follows through
				// TextChanged. Example: oblast changes elsewhere from null to "X". The box gets
				// "X", TextBoxOblastChanged ticks the check box, and its handler copies "X" again
				// and moves focus into the box.
				textBoxOblast.Text = Model.oblast;
				SetValidationResult(Model.ValidateOblast, labelOblastError);
			} else if(e.PropertyName == "kraj_v_oblasti") {
				textBoxKraj_v_oblasti.Text = Model.kraj_v_oblasti;
				SetValidationResult(Model.ValidateKraj_v_oblasti, labelKraj_v_oblastiError);
			} else if(e.PropertyName == "okres_v_kraji") {
				textBoxOkres_v_kraji.Text = Model.okres_v_kraji;
				SetValidationResult(Model.ValidateOkres_v_kraji, labelOkres_v_krajiError);
			} else if(e.PropertyName == "nazev") {
				// nazev has no check box, so the refresh covers only the text and the error label.
				textBoxNazev.Text = Model.nazev;
				SetValidationResult(Model.ValidateNazev, labelNazevError);
			} else if(e.PropertyName == "nazev_zkraceny") {
				textBoxNazev_zkraceny.Text = Model.nazev_zkraceny;
				SetValidationResult(Model.ValidateNazev_zkraceny, labelNazev_zkracenyError);
			} else if(e.PropertyName == "kraj") {
				textBoxKraj.Text = Model.kraj;
				SetValidationResult(Model.ValidateKraj, labelKrajError);
			} else if(e.PropertyName == "okres") {
				textBoxOkres.Text = Model.okres;
				SetValidationResult(Model.ValidateOkres, labelOkresError);
			} else if(e.PropertyName == "kraj1960") {
				textBoxKraj1960.Text = Model.kraj1960;
				SetValidationResult(Model.ValidateKraj1960, labelKraj1960Error);
			} else if(e.PropertyName == "okres1960") {
				textBoxOkres1960.Text = Model.okres1960;
				SetValidationResult(Model.ValidateOkres1960, labelOkres1960Error);
			} else if(e.PropertyName == "plati_od") {
				// Unlike BindExact, this assigns null dates to the picker as well.
				nullableDatePickerPlati_od.Value = Model.plati_od;
				// Validation follows the picker update whether or not the picker raised
				// ValueChanged for it.
				SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
			} else if(e.PropertyName == "plati_do") {
				// plati_do is handled like plati_od here: a null date is passed to the picker as
				// well.
				nullableDatePickerPlati_do.Value = Model.plati_do;
				SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
			} else if(e.PropertyName == "skupina_platnosti_01") {
				// The control's Checked is assigned from the flag directly, so a null flag reaches
				// the control as null.
				nullableCheckBoxExSkupina_platnosti_01.Checked = Model.skupina_platnosti_01;
				SetValidationResult(Model.ValidateSkupina_platnosti_01, labelSkupina_platnosti_01Error);
			} else if(e.PropertyName == "skupina_platnosti_02") {
				nullableCheckBoxExSkupina_platnosti_02.Checked = Model.skupina_platnosti_02;
				SetValidationResult(Model.ValidateSkupina_platnosti_02, labelSkupina_platnosti_02Error);
			} else if(e.PropertyName == "skupina_platnosti_03") {
				nullableCheckBoxExSkupina_platnosti_03.Checked = Model.skupina_platnosti_03;
				SetValidationResult(Model.ValidateSkupina_platnosti_03, labelSkupina_platnosti_03Error);
			} else if(e.PropertyName == "skupina_platnosti_04") {
				nullableCheckBoxExSkupina_platnosti_04.Checked = Model.skupina_platnosti_04;
				SetValidationResult(Model.ValidateSkupina_platnosti_04, labelSkupina_platnosti_04Error);
			} else if(e.PropertyName == "skupina_platnosti_05") {
				nullableCheckBoxExSkupina_platnosti_05.Checked = Model.skupina_platnosti_05;
				SetValidationResult(Model.ValidateSkupina_platnosti_05, labelSkupina_platnosti_05Error);
			} else if(e.PropertyName == "skupina_platnosti_06") {
				nullableCheckBoxExSkupina_platnosti_06.Checked = Model.skupina_platnosti_06;
				SetValidationResult(Model.ValidateSkupina_platnosti_06, labelSkupina_platnosti_06Error);
			} else if(e.PropertyName == "skupina_platnosti_07") {
				nullableCheckBoxExSkupina_platnosti_07.Checked = Model.skupina_platnosti_07;
				SetValidationResult(Model.ValidateSkupina_platnosti_07, labelSkupina_platnosti_07Error);
			} else if(e.PropertyName == "skupina_platnosti_08") {
				nullableCheckBoxExSkupina_platnosti_08.Checked = Model.skupina_platnosti_08;
				SetValidationResult(Model.ValidateSkupina_platnosti_08, labelSkupina_platnosti_08Error);
			} else if(e.PropertyName == "skupina_platnosti_09") {
				nullableCheckBoxExSkupina_platnosti_09.Checked = Model.skupina_platnosti_09;
				SetValidationResult(Model.ValidateSkupina_platnosti_09, labelSkupina_platnosti_09Error);
			} else if(e.PropertyName == "skupina_platnosti_10") {
				nullableCheckBoxExSkupina_platnosti_10.Checked = Model.skupina_platnosti_10;
				SetValidationResult(Model.ValidateSkupina_platnosti_10, labelSkupina_platnosti_10Error);
			} else if(e.PropertyName == "skupina_platnosti_11") {
				nullableCheckBoxExSkupina_platnosti_11.Checked = Model.skupina_platnosti_11;
				SetValidationResult(Model.ValidateSkupina_platnosti_11, labelSkupina_platnosti_11Error);
			} else if(e.PropertyName == "skupina_platnosti_12") {
				nullableCheckBoxExSkupina_platnosti_12.Checked = Model.skupina_platnosti_12;
				SetValidationResult(Model.ValidateSkupina_platnosti_12, labelSkupina_platnosti_12Error);
			} else if(e.PropertyName == "skupina_platnosti_13") {
				nullableCheckBoxExSkupina_platnosti_13.Checked = Model.skupina_platnosti_13;
				SetValidationResult(Model.ValidateSkupina_platnosti_13, labelSkupina_platnosti_13Error);
			}
		}

	}
}
