/*
 * Edits one etermporVetaType record in a WinForms panel with one row per field: a caption (a plain
 * label for klic, a checkbox for every other field), an editor, and a red error label. The
 * constructor builds the rows, and BindExact attaches a model, copies its values into the editors
 * and wires two-way sync. Editor events write back to the model and rerun that field's validation.
 * Ticking or clearing a checkbox switches the field between the editor's value and null. The
 * model's PropertyChanged events push changes back into the editors. The controls must exist
 * before binding, so InitializeComponent runs in the constructor before any call to Bind.
 */
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Dasta4 {
	public class UserControlEtermporVetaType : obvaRel.Controls.UserControlBaseWithCtx<Ctx> {
		public IContainer components;
		/// <summary>
		/// klic gets a plain Label instead of a checkbox, so it has no tick box to switch it to
		/// null; it only becomes null when its text box is emptied.
		/// </summary>
		public Label label_textBoxKlic;
		public TextBox textBoxKlic;
		public Label labelKlicError;
		/// <summary>
		/// For each optional field the checkbox state mirrors whether the model value is non-null:
		/// ticked means a value is present.
		/// </summary>
		public CheckBox checkBox_textBoxNazev;
		public TextBox textBoxNazev;
		public Label labelNazevError;
		public CheckBox checkBox_textBoxE_ccode;
		public TextBox textBoxE_ccode;
		public Label labelE_ccodeError;
		public CheckBox checkBox_textBoxE_desc;
		public TextBox textBoxE_desc;
		public Label labelE_descError;
		public CheckBox checkBox_textBoxE_csid;
		public TextBox textBoxE_csid;
		public Label labelE_csidError;
		public CheckBox checkBox_textBoxE_csver;
		public TextBox textBoxE_csver;
		public Label labelE_csverError;
		public CheckBox checkBox_nullableDatePickerPlati_od;
		public obvaRel.Controls.NullableDatePicker nullableDatePickerPlati_od;
		public Label labelPlati_odError;
		public CheckBox checkBox_nullableDatePickerPlati_do;
		public obvaRel.Controls.NullableDatePicker nullableDatePickerPlati_do;
		public Label labelPlati_doError;
		public CheckBox checkBox_textBoxPoradi;
		public TextBox textBoxPoradi;
		public Label labelPoradiError;
		public CheckBox checkBox_nullableBigIntegerTextBoxNe_epscis;
		public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxNe_epscis;
		public Label labelNe_epscisError;
		public CheckBox checkBox_nullableBigIntegerTextBoxNe_dasta;
		public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxNe_dasta;
		public Label labelNe_dastaError;

		/// <summary>
		/// Stays null until the first BindExact, so Validatable also returns null before binding.
		/// </summary>
		etermporVetaType model;
		public etermporVetaType Model {
			get { return model; }
			set { model = value; }
		}

		/// <summary>
		/// Hands the bound model to the base class as its IValidatable, so the base class validates
		/// the same instance these editors write into.
		/// </summary>
		public override obvaRel.Xsd.IValidatable Validatable {
			get {
				return Model;
			}
		}

		obvaRel.Xsd.ValidationProfile profile;
		public override obvaRel.Xsd.ValidationProfile Profile {
			get { return profile; }
			set { profile = value; }
		}

		/// <summary>
		/// Every control field is created here, and BindExact dereferences all of them.
		/// </summary>
		public UserControlEtermporVetaType() {
			InitializeComponent();
		}

		/// <summary>
		/// Direct cast: passing an IValidatable of any other type throws InvalidCastException
		/// before anything is bound.
		/// </summary>
		public override void Bind(obvaRel.Xsd.IValidatable model) {
			BindExact((etermporVetaType)model);
		}

		public void BindExact(etermporVetaType model) {
			// Reference check, so binding the same instance again returns early and does not
			// attach a second copy of every event handler below.
			if(Model == model) return;
			Model = model;
			SetValidationResult(Model.ValidateKlic, labelKlicError);
			// The text is assigned before the TextChanged handler is attached, so loading the
			// model value does not call TextBoxKlicChanged and does not write back into the model.
			textBoxKlic.Text = Model.klic;
			textBoxKlic.TextChanged += (o, e) => TextBoxKlicChanged();
			textBoxKlic.KeyUp += (o, e) => TextBoxKlicChanged();
			SetValidationResult(Model.ValidateNazev, labelNazevError);
			textBoxNazev.Text = Model.nazev;
			// Checked is set here before the CheckedChanged handler exists, so the initial tick
			// does not run the handler or write to the model.
			textBoxNazev.Enabled = checkBox_textBoxNazev.Checked = Model.nazev != null;
			textBoxNazev.TextChanged += (o, e) => TextBoxNazevChanged();
			textBoxNazev.KeyUp += (o, e) => TextBoxNazevChanged();
			// Unticking disables the editor, hides its error label and stores null. Ticking copies
			// the editor text as it is and focuses the box, so ticking an empty box stores ""
			// rather than the null that TextBoxNazevChanged would store.
			checkBox_textBoxNazev.CheckedChanged += (e, o) => {
				labelNazevError.Visible = textBoxNazev.Enabled = checkBox_textBoxNazev.Checked;
				if(checkBox_textBoxNazev.Checked) Model.nazev = textBoxNazev.Text; else Model.nazev = null;
				if(checkBox_textBoxNazev.Checked) textBoxNazev.Select();
			};
			textBoxNazev.Enabled = checkBox_textBoxNazev.Checked = Model.nazev != null;
			SetValidationResult(Model.ValidateE_ccode, labelE_ccodeError);
			textBoxE_ccode.Text = Model.e_ccode;
			textBoxE_ccode.Enabled = checkBox_textBoxE_ccode.Checked = Model.e_ccode != null;
			textBoxE_ccode.TextChanged += (o, e) => TextBoxE_ccodeChanged();
			textBoxE_ccode.KeyUp += (o, e) => TextBoxE_ccodeChanged();
			checkBox_textBoxE_ccode.CheckedChanged += (e, o) => {
				labelE_ccodeError.Visible = textBoxE_ccode.Enabled = checkBox_textBoxE_ccode.Checked;
				if(checkBox_textBoxE_ccode.Checked) Model.e_ccode = textBoxE_ccode.Text; else Model.e_ccode = null;
				if(checkBox_textBoxE_ccode.Checked) textBoxE_ccode.Select();
			};
			textBoxE_ccode.Enabled = checkBox_textBoxE_ccode.Checked = Model.e_ccode != null;
			SetValidationResult(Model.ValidateE_desc, labelE_descError);
			textBoxE_desc.Text = Model.e_desc;
			textBoxE_desc.Enabled = checkBox_textBoxE_desc.Checked = Model.e_desc != null;
			textBoxE_desc.TextChanged += (o, e) => TextBoxE_descChanged();
			textBoxE_desc.KeyUp += (o, e) => TextBoxE_descChanged();
			checkBox_textBoxE_desc.CheckedChanged += (e, o) => {
				labelE_descError.Visible = textBoxE_desc.Enabled = checkBox_textBoxE_desc.Checked;
				if(checkBox_textBoxE_desc.Checked) Model.e_desc = textBoxE_desc.Text; else Model.e_desc = null;
				if(checkBox_textBoxE_desc.Checked) textBoxE_desc.Select();
			};
			textBoxE_desc.Enabled = checkBox_textBoxE_desc.Checked = Model.e_desc != null;
			SetValidationResult(Model.ValidateE_csid, labelE_csidError);
			textBoxE_csid.Text = Model.e_csid;
			textBoxE_csid.Enabled = checkBox_textBoxE_csid.Checked = Model.e_csid != null;
			textBoxE_csid.TextChanged += (o, e) => TextBoxE_csidChanged();
			textBoxE_csid.KeyUp += (o, e) => TextBoxE_csidChanged();
			checkBox_textBoxE_csid.CheckedChanged += (e, o) => {
				labelE_csidError.Visible = textBoxE_csid.Enabled = checkBox_textBoxE_csid.Checked;
				if(checkBox_textBoxE_csid.Checked) Model.e_csid = textBoxE_csid.Text; else Model.e_csid = null;
				if(checkBox_textBoxE_csid.Checked) textBoxE_csid.Select();
			};
			textBoxE_csid.Enabled = checkBox_textBoxE_csid.Checked = Model.e_csid != null;
			SetValidationResult(Model.ValidateE_csver, labelE_csverError);
			textBoxE_csver.Text = Model.e_csver;
			textBoxE_csver.Enabled = checkBox_textBoxE_csver.Checked = Model.e_csver != null;
			textBoxE_csver.TextChanged += (o, e) => TextBoxE_csverChanged();
			textBoxE_csver.KeyUp += (o, e) => TextBoxE_csverChanged();
			checkBox_textBoxE_csver.CheckedChanged += (e, o) => {
				labelE_csverError.Visible = textBoxE_csver.Enabled = checkBox_textBoxE_csver.Checked;
				if(checkBox_textBoxE_csver.Checked) Model.e_csver = textBoxE_csver.Text; else Model.e_csver = null;
				if(checkBox_textBoxE_csver.Checked) textBoxE_csver.Select();
			};
			textBoxE_csver.Enabled = checkBox_textBoxE_csver.Checked = Model.e_csver != null;
			SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
			// The picker value is only assigned when the model has a date, and this happens before
			// ValueChanged is hooked, so loading does not write back. A null date leaves the
			// picker holding whatever value it already had.
			if(Model.plati_od != null) nullableDatePickerPlati_od.Value = Model.plati_od;
			// Date rows toggle Visible rather than Enabled, so an unticked date field hides its
			// picker entirely instead of greying it out.
			nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked = Model.plati_od != null;
			nullableDatePickerPlati_od.ValueChanged += (o, e) => NullableDatePickerPlati_odChanged();
			checkBox_nullableDatePickerPlati_od.CheckedChanged += (e, o) => {
				// Ticking shows the picker and stores whatever value it currently holds; unticking
				// hides it and stores null.
				labelPlati_odError.Visible = nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked;
				if(checkBox_nullableDatePickerPlati_od.Checked) Model.plati_od = nullableDatePickerPlati_od.Value; else Model.plati_od = null;
				if(checkBox_nullableDatePickerPlati_od.Checked) nullableDatePickerPlati_od.Select();
			};
			nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked = Model.plati_od != null;
			SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
			if(Model.plati_do != null) nullableDatePickerPlati_do.Value = Model.plati_do;
			nullableDatePickerPlati_do.Visible = checkBox_nullableDatePickerPlati_do.Checked = Model.plati_do != null;
			nullableDatePickerPlati_do.ValueChanged += (o, e) => NullableDatePickerPlati_doChanged();
			checkBox_nullableDatePickerPlati_do.CheckedChanged += (e, o) => {
				labelPlati_doError.Visible = nullableDatePickerPlati_do.Visible = checkBox_nullableDatePickerPlati_do.Checked;
				if(checkBox_nullableDatePickerPlati_do.Checked) Model.plati_do = nullableDatePickerPlati_do.Value; else Model.plati_do = null;
				if(checkBox_nullableDatePickerPlati_do.Checked) nullableDatePickerPlati_do.Select();
			};
			nullableDatePickerPlati_do.Visible = checkBox_nullableDatePickerPlati_do.Checked = Model.plati_do != null;
			SetValidationResult(Model.ValidatePoradi, labelPoradiError);
			textBoxPoradi.Text = Model.poradi;
			textBoxPoradi.Enabled = checkBox_textBoxPoradi.Checked = Model.poradi != null;
			textBoxPoradi.TextChanged += (o, e) => TextBoxPoradiChanged();
			textBoxPoradi.KeyUp += (o, e) => TextBoxPoradiChanged();
			checkBox_textBoxPoradi.CheckedChanged += (e, o) => {
				labelPoradiError.Visible = textBoxPoradi.Enabled = checkBox_textBoxPoradi.Checked;
				if(checkBox_textBoxPoradi.Checked) Model.poradi = textBoxPoradi.Text; else Model.poradi = null;
				if(checkBox_textBoxPoradi.Checked) textBoxPoradi.Select();
			};
			textBoxPoradi.Enabled = checkBox_textBoxPoradi.Checked = Model.poradi != null;
			SetValidationResult(Model.ValidateNe_epscis, labelNe_epscisError);
			// Big-integer rows follow the same pattern as the text rows, but they read and write
			// the control's nullable Value instead of Text, so no empty-string check is needed.
			if(Model.ne_epscis != null) nullableBigIntegerTextBoxNe_epscis.Value = Model.ne_epscis;
			nullableBigIntegerTextBoxNe_epscis.Enabled = checkBox_nullableBigIntegerTextBoxNe_epscis.Checked = Model.ne_epscis != null;
			nullableBigIntegerTextBoxNe_epscis.TextChanged += (o, e) => NullableBigIntegerTextBoxNe_epscisChanged();
			nullableBigIntegerTextBoxNe_epscis.KeyUp += (o, e) => NullableBigIntegerTextBoxNe_epscisChanged();
			checkBox_nullableBigIntegerTextBoxNe_epscis.CheckedChanged += (e, o) => {
				labelNe_epscisError.Visible = nullableBigIntegerTextBoxNe_epscis.Enabled = checkBox_nullableBigIntegerTextBoxNe_epscis.Checked;
				if(checkBox_nullableBigIntegerTextBoxNe_epscis.Checked) Model.ne_epscis = nullableBigIntegerTextBoxNe_epscis.Value; else Model.ne_epscis = null;
				if(checkBox_nullableBigIntegerTextBoxNe_epscis.Checked) nullableBigIntegerTextBoxNe_epscis.Select();
			};
			nullableBigIntegerTextBoxNe_epscis.Enabled = checkBox_nullableBigIntegerTextBoxNe_epscis.Checked = Model.ne_epscis != null;
			SetValidationResult(Model.ValidateNe_dasta, labelNe_dastaError);
			if(Model.ne_dasta != null) nullableBigIntegerTextBoxNe_dasta.Value = Model.ne_dasta;
			nullableBigIntegerTextBoxNe_dasta.Enabled = checkBox_nullableBigIntegerTextBoxNe_dasta.Checked = Model.ne_dasta != null;
			nullableBigIntegerTextBoxNe_dasta.TextChanged += (o, e) => NullableBigIntegerTextBoxNe_dastaChanged();
			nullableBigIntegerTextBoxNe_dasta.KeyUp += (o, e) => NullableBigIntegerTextBoxNe_dastaChanged();
			checkBox_nullableBigIntegerTextBoxNe_dasta.CheckedChanged += (e, o) => {
				labelNe_dastaError.Visible = nullableBigIntegerTextBoxNe_dasta.Enabled = checkBox_nullableBigIntegerTextBoxNe_dasta.Checked;
				if(checkBox_nullableBigIntegerTextBoxNe_dasta.Checked) Model.ne_dasta = nullableBigIntegerTextBoxNe_dasta.Value; else Model.ne_dasta = null;
				if(checkBox_nullableBigIntegerTextBoxNe_dasta.Checked) nullableBigIntegerTextBoxNe_dasta.Select();
			};
			nullableBigIntegerTextBoxNe_dasta.Enabled = checkBox_nullableBigIntegerTextBoxNe_dasta.Checked = Model.ne_dasta != null;
			((INotifyPropertyChanged)model).PropertyChanged += (o, e) => {
				// Refreshes one row whenever the model reports a change, matched by exact property
				// name; the eleven names here cover every field, and any other name is ignored.
				// The cast to INotifyPropertyChanged throws if the model does not implement it.
				// When an editor writes a value and the model echoes it back, the TextBox receives
				// the same text it already holds, and TextBox raises TextChanged only when the
				// text actually changes, so the round trip stops there.
				if(e.PropertyName == "klic") {
					textBoxKlic.Text = Model.klic;
					SetValidationResult(Model.ValidateKlic, labelKlicError);
				} else if(e.PropertyName == "nazev") {
					textBoxNazev.Text = Model.nazev;
					SetValidationResult(Model.ValidateNazev, labelNazevError);
				} else if(e.PropertyName == "e_ccode") {
					textBoxE_ccode.Text = Model.e_ccode;
					SetValidationResult(Model.ValidateE_ccode, labelE_ccodeError);
				} else if(e.PropertyName == "e_desc") {
					textBoxE_desc.Text = Model.e_desc;
					SetValidationResult(Model.ValidateE_desc, labelE_descError);
				} else if(e.PropertyName == "e_csid") {
					textBoxE_csid.Text = Model.e_csid;
					SetValidationResult(Model.ValidateE_csid, labelE_csidError);
				} else if(e.PropertyName == "e_csver") {
					textBoxE_csver.Text = Model.e_csver;
					SetValidationResult(Model.ValidateE_csver, labelE_csverError);
				} else if(e.PropertyName == "plati_od") {
					// Unlike the initial load, this assigns Value even when the model date is
					// null.
					nullableDatePickerPlati_od.Value = Model.plati_od;
					SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
				} else if(e.PropertyName == "plati_do") {
					nullableDatePickerPlati_do.Value = Model.plati_do;
					SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
				} else if(e.PropertyName == "poradi") {
					textBoxPoradi.Text = Model.poradi;
					SetValidationResult(Model.ValidatePoradi, labelPoradiError);
				} else if(e.PropertyName == "ne_epscis") {
					nullableBigIntegerTextBoxNe_epscis.Value = Model.ne_epscis;
					SetValidationResult(Model.ValidateNe_epscis, labelNe_epscisError);
				} else if(e.PropertyName == "ne_dasta") {
					nullableBigIntegerTextBoxNe_dasta.Value = Model.ne_dasta;
					SetValidationResult(Model.ValidateNe_dasta, labelNe_dastaError);
				}
			};
			// Runs only after every row has its values, visibility and handlers, so layout and
			// OnBound see the final state of the form.
			obvaRel.Controls.VerticalFlowLayout.DoLayout(this);
			this.OnBound();
		}

		/// <summary>
		/// An empty box maps to null. For example, clearing "abc" sets Model.klic to null and
		/// reruns ValidateKlic so the error label can show a required-value message.
		/// </summary>
		public void TextBoxKlicChanged() {
			Model.klic = textBoxKlic.Text == "" ? null : textBoxKlic.Text;
			SetValidationResult(Model.ValidateKlic, labelKlicError);
		}

		/// <summary>
		/// Typing into the box ticks the checkbox. Clearing it maps "" to null, which unticks the
		/// checkbox and fires its CheckedChanged handler: the box is disabled, its error label is
		/// hidden and null is stored again. The user must tick the checkbox before typing into this
		/// field again.
		/// </summary>
		public void TextBoxNazevChanged() {
			Model.nazev = textBoxNazev.Text == "" ? null : textBoxNazev.Text;
			checkBox_textBoxNazev.Checked = Model.nazev != null;
			SetValidationResult(Model.ValidateNazev, labelNazevError);
		}

		public void TextBoxE_ccodeChanged() {
			Model.e_ccode = textBoxE_ccode.Text == "" ? null : textBoxE_ccode.Text;
			checkBox_textBoxE_ccode.Checked = Model.e_ccode != null;
			SetValidationResult(Model.ValidateE_ccode, labelE_ccodeError);
		}

		public void TextBoxE_descChanged() {
			Model.e_desc = textBoxE_desc.Text == "" ? null : textBoxE_desc.Text;
			checkBox_textBoxE_desc.Checked = Model.e_desc != null;
			SetValidationResult(Model.ValidateE_desc, labelE_descError);
		}

		public void TextBoxE_csidChanged() {
			Model.e_csid = textBoxE_csid.Text == "" ? null : textBoxE_csid.Text;
			checkBox_textBoxE_csid.Checked = Model.e_csid != null;
			SetValidationResult(Model.ValidateE_csid, labelE_csidError);
		}

		public void TextBoxE_csverChanged() {
			Model.e_csver = textBoxE_csver.Text == "" ? null : textBoxE_csver.Text;
			checkBox_textBoxE_csver.Checked = Model.e_csver != null;
			SetValidationResult(Model.ValidateE_csver, labelE_csverError);
		}

		/// <summary>
		/// The picker's nullable Value goes straight into the model. A null value unticks the
		/// checkbox, which in turn hides the picker and its error label.
		/// </summary>
		public void NullableDatePickerPlati_odChanged() {
			Model.plati_od = nullableDatePickerPlati_od.Value;
			checkBox_nullableDatePickerPlati_od.Checked = Model.plati_od != null;
			SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
		}

		public void NullableDatePickerPlati_doChanged() {
			Model.plati_do = nullableDatePickerPlati_do.Value;
			checkBox_nullableDatePickerPlati_do.Checked = Model.plati_do != null;
			SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
		}

		/// <summary>
		/// Same empty-to-null rule as the other text rows; poradi is held as a string, so no
		/// numeric check happens here beyond what ValidatePoradi reports.
		/// </summary>
		public void TextBoxPoradiChanged() {
			Model.poradi = textBoxPoradi.Text == "" ? null : textBoxPoradi.Text;
			checkBox_textBoxPoradi.Checked = Model.poradi != null;
			SetValidationResult(Model.ValidatePoradi, labelPoradiError);
		}

		/// <summary>
		/// Fires on both TextChanged and KeyUp, so each keystroke can run this twice. The model
		/// takes whatever Value the control currently yields, and a null Value unticks the checkbox
		/// and disables the box.
		/// </summary>
		public void NullableBigIntegerTextBoxNe_epscisChanged() {
			Model.ne_epscis = nullableBigIntegerTextBoxNe_epscis.Value;
			checkBox_nullableBigIntegerTextBoxNe_epscis.Checked = Model.ne_epscis != null;
			SetValidationResult(Model.ValidateNe_epscis, labelNe_epscisError);
		}

		public void NullableBigIntegerTextBoxNe_dastaChanged() {
			Model.ne_dasta = nullableBigIntegerTextBoxNe_dasta.Value;
			checkBox_nullableBigIntegerTextBoxNe_dasta.Checked = Model.ne_dasta != null;
			SetValidationResult(Model.ValidateNe_dasta, labelNe_dastaError);
		}

		/// <summary>
		/// Creates every control, adds it to Controls in row order and places it at a fixed
		/// position. Each row is 21 px tall and rows are stacked with no gap from y=5, so row i
		/// sits at y = 5 + 21·i; for example, poradi is row 8 at 5 + 168 = 173. Within each row the
		/// caption is at x=5 (150 wide), the editor at x=156 (300 wide) and the error label at
		/// x=457 (150 wide). ClientSize height 241 equals the last row's y of 215, plus its height
		/// of 21, plus the bottom padding of 5.
		/// </summary>
		public void InitializeComponent() {
			label_textBoxKlic = new Label();
			textBoxKlic = new TextBox();
			labelKlicError = new Label();
			checkBox_textBoxNazev = new CheckBox();
			textBoxNazev = new TextBox();
			labelNazevError = new Label();
			checkBox_textBoxE_ccode = new CheckBox();
			textBoxE_ccode = new TextBox();
			labelE_ccodeError = new Label();
			checkBox_textBoxE_desc = new CheckBox();
			textBoxE_desc = new TextBox();
			labelE_descError = new Label();
			checkBox_textBoxE_csid = new CheckBox();
			textBoxE_csid = new TextBox();
			labelE_csidError = new Label();
			checkBox_textBoxE_csver = new CheckBox();
			textBoxE_csver = new TextBox();
			labelE_csverError = new Label();
			checkBox_nullableDatePickerPlati_od = new CheckBox();
			nullableDatePickerPlati_od = new obvaRel.Controls.NullableDatePicker();
			labelPlati_odError = new Label();
			checkBox_nullableDatePickerPlati_do = new CheckBox();
			nullableDatePickerPlati_do = new obvaRel.Controls.NullableDatePicker();
			labelPlati_doError = new Label();
			checkBox_textBoxPoradi = new CheckBox();
			textBoxPoradi = new TextBox();
			labelPoradiError = new Label();
			checkBox_nullableBigIntegerTextBoxNe_epscis = new CheckBox();
			nullableBigIntegerTextBoxNe_epscis = new obvaRel.Controls.NullableBigIntegerTextBox();
			labelNe_epscisError = new Label();
			checkBox_nullableBigIntegerTextBoxNe_dasta = new CheckBox();
			nullableBigIntegerTextBoxNe_dasta = new obvaRel.Controls.NullableBigIntegerTextBox();
			labelNe_dastaError = new Label();
			SuspendLayout();
			Controls.Add(label_textBoxKlic);
			Controls.Add(textBoxKlic);
			Controls.Add(labelKlicError);
			Controls.Add(checkBox_textBoxNazev);
			Controls.Add(textBoxNazev);
			Controls.Add(labelNazevError);
			Controls.Add(checkBox_textBoxE_ccode);
			Controls.Add(textBoxE_ccode);
			Controls.Add(labelE_ccodeError);
			Controls.Add(checkBox_textBoxE_desc);
			Controls.Add(textBoxE_desc);
			Controls.Add(labelE_descError);
			Controls.Add(checkBox_textBoxE_csid);
			Controls.Add(textBoxE_csid);
			Controls.Add(labelE_csidError);
			Controls.Add(checkBox_textBoxE_csver);
			Controls.Add(textBoxE_csver);
			Controls.Add(labelE_csverError);
			Controls.Add(checkBox_nullableDatePickerPlati_od);
			Controls.Add(nullableDatePickerPlati_od);
			Controls.Add(labelPlati_odError);
			Controls.Add(checkBox_nullableDatePickerPlati_do);
			Controls.Add(nullableDatePickerPlati_do);
			Controls.Add(labelPlati_doError);
			Controls.Add(checkBox_textBoxPoradi);
			Controls.Add(textBoxPoradi);
			Controls.Add(labelPoradiError);
			Controls.Add(checkBox_nullableBigIntegerTextBoxNe_epscis);
			Controls.Add(nullableBigIntegerTextBoxNe_epscis);
			Controls.Add(labelNe_epscisError);
			Controls.Add(checkBox_nullableBigIntegerTextBoxNe_dasta);
			Controls.Add(nullableBigIntegerTextBoxNe_dasta);
			Controls.Add(labelNe_dastaError);
			// klic
			label_textBoxKlic.Name = "label_textBoxKlic";
			label_textBoxKlic.Location = new Point(5, 5);
			label_textBoxKlic.Size = new Size(150, 21);
			label_textBoxKlic.Text = "klic";
			label_textBoxKlic.AutoEllipsis = true;
			label_textBoxKlic.Padding = new Padding(0, 0, 0, 0);
			label_textBoxKlic.Margin = new Padding(0, 0, 0, 0);
			textBoxKlic.Name = "textBoxKlic";
			textBoxKlic.Location = new Point(156, 5);
			textBoxKlic.Size = new Size(300, 21);
			textBoxKlic.BorderStyle = BorderStyle.FixedSingle;
			textBoxKlic.Padding = new Padding(0, 0, 0, 0);
			textBoxKlic.Margin = new Padding(0, 0, 0, 0);
			labelKlicError.Name = "labelKlicError";
			labelKlicError.Location = new Point(457, 5);
			labelKlicError.Size = new Size(150, 21);
			labelKlicError.AutoEllipsis = true;
			labelKlicError.ForeColor = Color.Red;
			labelKlicError.Padding = new Padding(0, 0, 0, 0);
			labelKlicError.Margin = new Padding(0, 0, 0, 0);
			// nazev
			checkBox_textBoxNazev.Name = "checkBox_textBoxNazev";
			checkBox_textBoxNazev.Location = new Point(5, 26);
			checkBox_textBoxNazev.Size = new Size(150, 21);
			checkBox_textBoxNazev.Text = "nazev";
			checkBox_textBoxNazev.AutoEllipsis = true;
			checkBox_textBoxNazev.Padding = new Padding(0, 0, 0, 0);
			checkBox_textBoxNazev.Margin = new Padding(0, 0, 0, 0);
			textBoxNazev.Name = "textBoxNazev";
			textBoxNazev.Location = new Point(156, 26);
			textBoxNazev.Size = new Size(300, 21);
			textBoxNazev.BorderStyle = BorderStyle.FixedSingle;
			textBoxNazev.Padding = new Padding(0, 0, 0, 0);
			textBoxNazev.Margin = new Padding(0, 0, 0, 0);
			labelNazevError.Name = "labelNazevError";
			labelNazevError.Location = new Point(457, 26);
			labelNazevError.Size = new Size(150, 21);
			labelNazevError.AutoEllipsis = true;
			labelNazevError.ForeColor = Color.Red;
			labelNazevError.Padding = new Padding(0, 0, 0, 0);
			labelNazevError.Margin = new Padding(0, 0, 0, 0);
			// e_ccode
			checkBox_textBoxE_ccode.Name = "checkBox_textBoxE_ccode";
			checkBox_textBoxE_ccode.Location = new Point(5, 47);
			checkBox_textBoxE_ccode.Size = new Size(150, 21);
			checkBox_textBoxE_ccode.Text = "e_ccode";
			checkBox_textBoxE_ccode.AutoEllipsis = true;
			checkBox_textBoxE_ccode.Padding = new Padding(0, 0, 0, 0);
			checkBox_textBoxE_ccode.Margin = new Padding(0, 0, 0, 0);
			textBoxE_ccode.Name = "textBoxE_ccode";
			textBoxE_ccode.Location = new Point(156, 47);
			textBoxE_ccode.Size = new Size(300, 21);
			textBoxE_ccode.BorderStyle = BorderStyle.FixedSingle;
			textBoxE_ccode.Padding = new Padding(0, 0, 0, 0);
			textBoxE_ccode.Margin = new Padding(0, 0, 0, 0);
			labelE_ccodeError.Name = "labelE_ccodeError";
			labelE_ccodeError.Location = new Point(457, 47);
			labelE_ccodeError.Size = new Size(150, 21);
			labelE_ccodeError.AutoEllipsis = true;
			labelE_ccodeError.ForeColor = Color.Red;
			labelE_ccodeError.Padding = new Padding(0, 0, 0, 0);
			labelE_ccodeError.Margin = new Padding(0, 0, 0, 0);
			// e_desc
			checkBox_textBoxE_desc.Name = "checkBox_textBoxE_desc";
			checkBox_textBoxE_desc.Location = new Point(5, 68);
			checkBox_textBoxE_desc.Size = new Size(150, 21);
			checkBox_textBoxE_desc.Text = "e_desc";
			checkBox_textBoxE_desc.AutoEllipsis = true;
			checkBox_textBoxE_desc.Padding = new Padding(0, 0, 0, 0);
			checkBox_textBoxE_desc.Margin = new Padding(0, 0, 0, 0);
			textBoxE_desc.Name = "textBoxE_desc";
			textBoxE_desc.Location = new Point(156, 68);
			textBoxE_desc.Size = new Size(300, 21);
			textBoxE_desc.BorderStyle = BorderStyle.FixedSingle;
			textBoxE_desc.Padding = new Padding(0, 0, 0, 0);
			textBoxE_desc.Margin = new Padding(0, 0, 0, 0);
			labelE_descError.Name = "labelE_descError";
			labelE_descError.Location = new Point(457, 68);
			labelE_descError.Size = new Size(150, 21);
			labelE_descError.AutoEllipsis = true;
			labelE_descError.ForeColor = Color.Red;
			labelE_descError.Padding = new Padding(0, 0, 0, 0);
			labelE_descError.Margin = new Padding(0, 0, 0, 0);
			// e_csid
			checkBox_textBoxE_csid.Name = "checkBox_textBoxE_csid";
			checkBox_textBoxE_csid.Location = new Point(5, 89);
			checkBox_textBoxE_csid.Size = new Size(150, 21);
			checkBox_textBoxE_csid.Text = "e_csid";
			checkBox_textBoxE_csid.AutoEllipsis = true;
			checkBox_textBoxE_csid.Padding = new Padding(0, 0, 0, 0);
			checkBox_textBoxE_csid.Margin = new Padding(0, 0, 0, 0);
			textBoxE_csid.Name = "textBoxE_csid";
			textBoxE_csid.Location = new Point(156, 89);
			textBoxE_csid.Size = new Size(300, 21);
			textBoxE_csid.BorderStyle = BorderStyle.FixedSingle;
			textBoxE_csid.Padding = new Padding(0, 0, 0, 0);
			textBoxE_csid.Margin = new Padding(0, 0, 0, 0);
			labelE_csidError.Name = "labelE_csidError";
			labelE_csidError.Location = new Point(457, 89);
			labelE_csidError.Size = new Size(150, 21);
			labelE_csidError.AutoEllipsis = true;
			labelE_csidError.ForeColor = Color.Red;
			labelE_csidError.Padding = new Padding(0, 0, 0, 0);
			labelE_csidError.Margin = new Padding(0, 0, 0, 0);
			// e_csver
			checkBox_textBoxE_csver.Name = "checkBox_textBoxE_csver";
			checkBox_textBoxE_csver.Location = new Point(5, 110);
			checkBox_textBoxE_csver.Size = new Size(150, 21);
			checkBox_textBoxE_csver.Text = "e_csver";
			checkBox_textBoxE_csver.AutoEllipsis = true;
			checkBox_textBoxE_csver.Padding = new Padding(0, 0, 0, 0);
			checkBox_textBoxE_csver.Margin = new Padding(0, 0, 0, 0);
			textBoxE_csver.Name = "textBoxE_csver";
			textBoxE_csver.Location = new Point(156, 110);
			textBoxE_csver.Size = new Size(300, 21);
			textBoxE_csver.BorderStyle = BorderStyle.FixedSingle;
			textBoxE_csver.Padding = new Padding(0, 0, 0, 0);
			textBoxE_csver.Margin = new Padding(0, 0, 0, 0);
			labelE_csverError.Name = "labelE_csverError";
			labelE_csverError.Location = new Point(457, 110);
			labelE_csverError.Size = new Size(150, 21);
			labelE_csverError.AutoEllipsis = true;
			labelE_csverError.ForeColor = Color.Red;
			labelE_csverError.Padding = new Padding(0, 0, 0, 0);
			labelE_csverError.Margin = new Padding(0, 0, 0, 0);
			// plati_od
			checkBox_nullableDatePickerPlati_od.Name = "checkBox_nullableDatePickerPlati_od";
			checkBox_nullableDatePickerPlati_od.Location = new Point(5, 131);
			checkBox_nullableDatePickerPlati_od.Size = new Size(150, 21);
			checkBox_nullableDatePickerPlati_od.Text = "plati_od";
			checkBox_nullableDatePickerPlati_od.AutoEllipsis = true;
			checkBox_nullableDatePickerPlati_od.Padding = new Padding(0, 0, 0, 0);
			checkBox_nullableDatePickerPlati_od.Margin = new Padding(0, 0, 0, 0);
			nullableDatePickerPlati_od.Name = "nullableDatePickerPlati_od";
			nullableDatePickerPlati_od.Location = new Point(156, 131);
			nullableDatePickerPlati_od.Size = new Size(300, 21);
			nullableDatePickerPlati_od.Padding = new Padding(0, 0, 0, 0);
			nullableDatePickerPlati_od.Margin = new Padding(0, 0, 0, 0);
			labelPlati_odError.Name = "labelPlati_odError";
			labelPlati_odError.Location = new Point(457, 131);
			labelPlati_odError.Size = new Size(150, 21);
			labelPlati_odError.AutoEllipsis = true;
			labelPlati_odError.ForeColor = Color.Red;
			labelPlati_odError.Padding = new Padding(0, 0, 0, 0);
			labelPlati_odError.Margin = new Padding(0, 0, 0, 0);
			// plati_do
			checkBox_nullableDatePickerPlati_do.Name = "checkBox_nullableDatePickerPlati_do";
			checkBox_nullableDatePickerPlati_do.Location = new Point(5, 152);
			checkBox_nullableDatePickerPlati_do.Size = new Size(150, 21);
			checkBox_nullableDatePickerPlati_do.Text = "plati_do";
			checkBox_nullableDatePickerPlati_do.AutoEllipsis = true;
			checkBox_nullableDatePickerPlati_do.Padding = new Padding(0, 0, 0, 0);
			checkBox_nullableDatePickerPlati_do.Margin = new Padding(0, 0, 0, 0);
			nullableDatePickerPlati_do.Name = "nullableDatePickerPlati_do";
			nullableDatePickerPlati_do.Location = new Point(156, 152);
			nullableDatePickerPlati_do.Size = new Size(300, 21);
			nullableDatePickerPlati_do.Padding = new Padding(0, 0, 0, 0);
			nullableDatePickerPlati_do.Margin = new Padding(0, 0, 0, 0);
			labelPlati_doError.Name = "labelPlati_doError";
			labelPlati_doError.Location = new Point(457, 152);
			labelPlati_doError.Size = new Size(150, 21);
			labelPlati_doError.AutoEllipsis = true;
			labelPlati_doError.ForeColor = Color.Red;
			labelPlati_doError.Padding = new Padding(0, 0, 0, 0);
			labelPlati_doError.Margin = new Padding(0, 0, 0, 0);
			// poradi
			checkBox_textBoxPoradi.Name = "checkBox_textBoxPoradi";
			checkBox_textBoxPoradi.Location = new Point(5, 173);
			checkBox_textBoxPoradi.Size = new Size(150, 21);
			checkBox_textBoxPoradi.Text = "poradi";
			checkBox_textBoxPoradi.AutoEllipsis = true;
			checkBox_textBoxPoradi.Padding = new Padding(0, 0, 0, 0);
			checkBox_textBoxPoradi.Margin = new Padding(0, 0, 0, 0);
			textBoxPoradi.Name = "textBoxPoradi";
			textBoxPoradi.Location = new Point(156, 173);
			textBoxPoradi.Size = new Size(300, 21);
			textBoxPoradi.BorderStyle = BorderStyle.FixedSingle;
			textBoxPoradi.Padding = new Padding(0, 0, 0, 0);
			textBoxPoradi.Margin = new Padding(0, 0, 0, 0);
			labelPoradiError.Name = "labelPoradiError";
			labelPoradiError.Location = new Point(457, 173);
			labelPoradiError.Size = new Size(150, 21);
			labelPoradiError.AutoEllipsis = true;
			labelPoradiError.ForeColor = Color.Red;
			labelPoradiError.Padding = new Padding(0, 0, 0, 0);
			labelPoradiError.Margin = new Padding(0, 0, 0, 0);
			// ne_epscis
			checkBox_nullableBigIntegerTextBoxNe_epscis.Name = "checkBox_nullableBigIntegerTextBoxNe_epscis";
			checkBox_nullableBigIntegerTextBoxNe_epscis.Location = new Point(5, 194);
			checkBox_nullableBigIntegerTextBoxNe_epscis.Size = new Size(150, 21);
			checkBox_nullableBigIntegerTextBoxNe_epscis.Text = "ne_epscis";
			checkBox_nullableBigIntegerTextBoxNe_epscis.AutoEllipsis = true;
			checkBox_nullableBigIntegerTextBoxNe_epscis.Padding = new Padding(0, 0, 0, 0);
			checkBox_nullableBigIntegerTextBoxNe_epscis.Margin = new Padding(0, 0, 0, 0);
			nullableBigIntegerTextBoxNe_epscis.Name = "nullableBigIntegerTextBoxNe_epscis";
			nullableBigIntegerTextBoxNe_epscis.Location = new Point(156, 194);
			nullableBigIntegerTextBoxNe_epscis.Size = new Size(300, 21);
			nullableBigIntegerTextBoxNe_epscis.BorderStyle = BorderStyle.FixedSingle;
			nullableBigIntegerTextBoxNe_epscis.Padding = new Padding(0, 0, 0, 0);
			nullableBigIntegerTextBoxNe_epscis.Margin = new Padding(0, 0, 0, 0);
			labelNe_epscisError.Name = "labelNe_epscisError";
			labelNe_epscisError.Location = new Point(457, 194);
			labelNe_epscisError.Size = new Size(150, 21);
			labelNe_epscisError.AutoEllipsis = true;
			labelNe_epscisError.ForeColor = Color.Red;
			labelNe_epscisError.Padding = new Padding(0, 0, 0, 0);
			labelNe_epscisError.Margin = new Padding(0, 0, 0, 0);
			// ne_dasta
			checkBox_nullableBigIntegerTextBoxNe_dasta.Name = "checkBox_nullableBigIntegerTextBoxNe_dasta";
			checkBox_nullableBigIntegerTextBoxNe_dasta.Location = new Point(5, 215);
			checkBox_nullableBigIntegerTextBoxNe_dasta.Size = new Size(150, 21);
			checkBox_nullableBigIntegerTextBoxNe_dasta.Text = "ne_dasta";
			checkBox_nullableBigIntegerTextBoxNe_dasta.AutoEllipsis = true;
			checkBox_nullableBigIntegerTextBoxNe_dasta.Padding = new Padding(0, 0, 0, 0);
			checkBox_nullableBigIntegerTextBoxNe_dasta.Margin = new Padding(0, 0, 0, 0);
			nullableBigIntegerTextBoxNe_dasta.Name = "nullableBigIntegerTextBoxNe_dasta";
			nullableBigIntegerTextBoxNe_dasta.Location = new Point(156, 215);
			nullableBigIntegerTextBoxNe_dasta.Size = new Size(300, 21);
			nullableBigIntegerTextBoxNe_dasta.BorderStyle = BorderStyle.FixedSingle;
			nullableBigIntegerTextBoxNe_dasta.Padding = new Padding(0, 0, 0, 0);
			nullableBigIntegerTextBoxNe_dasta.Margin = new Padding(0, 0, 0, 0);
			labelNe_dastaError.Name = "labelNe_dastaError";
			labelNe_dastaError.Location = new Point(457, 215);
			labelNe_dastaError.Size = new Size(150, 21);
			labelNe_dastaError.AutoEllipsis = true;
			labelNe_dastaError.ForeColor = Color.Red;
			labelNe_dastaError.Padding = new Padding(0, 0, 0, 0);
			labelNe_dastaError.Margin = new Padding(0, 0, 0, 0);
			// control
			AutoScaleDimensions = new SizeF(6f, 13f);
			AutoScaleMode = AutoScaleMode.Font;
			Padding = new Padding(5, 5, 5, 5);
			Margin = new Padding(0, 0, 0, 0);
			ClientSize = new Size(610, 241);
			Name = "userControlEtermporVetaType";
			Text = "userControlEtermporVetaType";
			ResumeLayout(false);
		}

		/// <summary>
		/// Builds a text dump of every control field. Concatenating with "" turns a null field such
		/// as an unassigned components into an empty string instead of throwing.
		/// </summary>
		public override string ToString() {
			var parts = new string[] {
				"" + components,
				"" + label_textBoxKlic, "" + textBoxKlic, "" + labelKlicError,
				"" + checkBox_textBoxNazev, "" + textBoxNazev, "" + labelNazevError,
				"" + checkBox_textBoxE_ccode, "" + textBoxE_ccode, "" + labelE_ccodeError,
				"" + checkBox_textBoxE_desc, "" + textBoxE_desc, "" + labelE_descError,
				"" + checkBox_textBoxE_csid, "" + textBoxE_csid, "" + labelE_csidError,
				"" + checkBox_textBoxE_csver, "" + textBoxE_csver, "" + labelE_csverError,
				"" + checkBox_nullableDatePickerPlati_od, "" + nullableDatePickerPlati_od, "" + labelPlati_odError,
				"" + checkBox_nullableDatePickerPlati_do, "" + nullableDatePickerPlati_do, "" + labelPlati_doError,
				"" + checkBox_textBoxPoradi, "" + textBoxPoradi, "" + labelPoradiError,
				"" + checkBox_nullableBigIntegerTextBoxNe_epscis, "" + nullableBigIntegerTextBoxNe_epscis, "" + labelNe_epscisError,
				"" + checkBox_nullableBigIntegerTextBoxNe_dasta, "" + nullableBigIntegerTextBoxNe_dasta, "" + labelNe_dastaError
			};
			// Empty strings, from null fields or controls whose text form is empty, are dropped
			// before joining, so the result never contains blank entries between commas.
			return obvaRel.Util.LinqUtil.Join(parts.Where(o => o != ""), ", ");
		}
	}
}
