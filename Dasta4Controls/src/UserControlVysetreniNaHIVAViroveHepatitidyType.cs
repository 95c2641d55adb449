/*
 * Edits one vysetreniNaHIVAViroveHepatitidyType record in WinForms: three text fields, an optional
 * month and day, an optional note and an optional deletion time that is opened in a dialog.
 * InitializeComponent builds one row per field, each a caption or checkbox, an input and a red
 * error label. BindExact copies the model into the controls, attaches the control handlers once
 * and subscribes to the model's PropertyChanged, so edits flow from the controls to the model and
 * back. The *Changed methods write a control's value into Model and then refresh that field's
 * error label through SetValidationResult. For an optional field, a checked box means the model
 * holds a value and an unchecked box means null.
 */
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrlud;
using System;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace Dasta4
{
	/// <remarks>
	/// Použito v:
	/// <list>
	/// <item>vysetreni_NRL.XSD: obecný typ elementu <c><see cref="vysetreni_NRLType"/>/vysetreni</c></item>
	/// </list>
	/// </remarks>
	public class UserControlVysetreniNaHIVAViroveHepatitidyType : UserControlBaseWithCtx<Ctx>
	{
		/// <summary>
		/// InitializeComponent never assigns this, so it stays null unless set from outside, and
		/// ToString then leaves it out.
		/// </summary>
		public IContainer components;

		/// <summary>
		/// Each group of three fields below is one row: a caption (a checkbox for optional fields),
		/// the input, and the error label that SetValidationResult fills.
		/// </summary>
		public Label label_textBoxVysetreni_kod;
		public TextBox textBoxVysetreni_kod;
		public Label labelVysetreni_kodError;

		public Label label_textBoxVysledek_kod;
		public TextBox textBoxVysledek_kod;
		public Label labelVysledek_kodError;

		public Label label_textBoxRok;
		public TextBox textBoxRok;
		public Label labelRokError;

		public CheckBox checkBox_nullableBigIntegerTextBoxMesic;
		public NullableBigIntegerTextBox nullableBigIntegerTextBoxMesic;
		public Label labelMesicError;

		public CheckBox checkBox_nullableBigIntegerTextBoxDen;
		public NullableBigIntegerTextBox nullableBigIntegerTextBoxDen;
		public Label labelDenError;

		public CheckBox checkBox_textBoxPoznamka;
		public TextBox textBoxPoznamka;
		public Label labelPoznamkaError;

		public CheckBox checkBox_linkLabelExSmazano;
		public LinkLabelEx linkLabelExSmazano;
		public Label labelSmazanoError;

		vysetreniNaHIVAViroveHepatitidyType model;
		ValidationProfile profile;
		/// <summary>
		/// Set to true at the end of the first BindExact. Binding a different model later skips
		/// every guarded subscription, so handlers are not added twice, and because they read Model
		/// they follow the new model.
		/// </summary>
		bool handlersAttached;

		public vysetreniNaHIVAViroveHepatitidyType Model { get => model; set => model = value; }
		/// <summary>
		/// Returns null until the first bind.
		/// </summary>
		public override IValidatable Validatable { get { return Model; } }
		public override ValidationProfile Profile { get => profile; set => profile = value; }

		/// <remarks>
		/// Použito v souboru vysetreni_NRL.XSD ve/v:
		/// <list>
		/// <item>elementu obecného typu <c><see cref="vysetreniNaHIVAViroveHepatitidyType"/>/vysetreni_kod</c></item>
		/// </list>
		/// </remarks>
		static Func<string, bool> kodValidator1;

		/// <summary>
		/// Only builds the controls; Model stays null until Bind or BindExact is called.
		/// </summary>
		public UserControlVysetreniNaHIVAViroveHepatitidyType()
		{
		InitializeComponent();
		}

		/// <summary>
		/// A model of any other type makes the cast throw InvalidCastException.
		/// </summary>
		public override void Bind(IValidatable model)
		{
		BindExact((vysetreniNaHIVAViroveHepatitidyType)model);
		}

		public void BindExact(vysetreniNaHIVAViroveHepatitidyType model)
		{
		// Binding the same model again returns at once; the control handlers below are added on
		// the first bind only and always work on the current Model.
		if(Model == model) return;

		Model = model;

		if(!handlersAttached) linkLabelExSmazano.Click += (o, e) => {
			// With no deletion time there is nothing to edit, so the click opens no dialog.
			if(Model.smazano == null) return;
			// The dialog binds the same smazano object this control holds and shares its Profile
			// and Ctx; ShowDialog blocks until the dialog is closed.
			var userControl = new UserControlDateTimeMin  { Profile = Profile, Ctx = Ctx };
			userControl.BindExact(Model.smazano);
			var dialog = new FormDialog(userControl) { Text = "smazano" };
			dialog.ShowDialog();
		};

		// On the first bind the TextChanged handler is not attached yet when Text is set, so this
		// call sets the initial error state. On a rebind, setting Text also fires TextChanged,
		// which writes the value back and validates again.
		SetValidationResult(model.ValidateVysetreni_kod, labelVysetreni_kodError);
		textBoxVysetreni_kod.Text = model.vysetreni_kod;
		// Both TextChanged and KeyUp are handled, so one keystroke can write and validate the
		// field twice.
		if(!handlersAttached) textBoxVysetreni_kod.TextChanged += (o, e) => TextBoxVysetreni_kodChanged();
		if(!handlersAttached) textBoxVysetreni_kod.KeyUp += (o, e) => TextBoxVysetreni_kodChanged();

		SetValidationResult(model.ValidateVysledek_kod, labelVysledek_kodError);
		textBoxVysledek_kod.Text = model.vysledek_kod;
		if(!handlersAttached) textBoxVysledek_kod.TextChanged += (o, e) => TextBoxVysledek_kodChanged();
		if(!handlersAttached) textBoxVysledek_kod.KeyUp += (o, e) => TextBoxVysledek_kodChanged();

		SetValidationResult(model.ValidateRok, labelRokError);
		textBoxRok.Text = model.rok;
		if(!handlersAttached) textBoxRok.TextChanged += (o, e) => TextBoxRokChanged();
		if(!handlersAttached) textBoxRok.KeyUp += (o, e) => TextBoxRokChanged();

		SetValidationResult(model.ValidateMesic, labelMesicError);
		// The value is copied only when present, so a null month leaves whatever the box held from
		// an earlier model; the unchecked box is disabled below.
		if(model.mesic != null) nullableBigIntegerTextBoxMesic.Value = model.mesic.Value;
		// Checked is assigned first and Enabled takes the same value, so the box is editable only
		// while the month is present.
		nullableBigIntegerTextBoxMesic.Enabled = checkBox_nullableBigIntegerTextBoxMesic.Checked = model.mesic != null;
		if(!handlersAttached) nullableBigIntegerTextBoxMesic.TextChanged += (o, e) => NullableBigIntegerTextBoxMesicChanged();
		if(!handlersAttached) nullableBigIntegerTextBoxMesic.KeyUp += (o, e) => NullableBigIntegerTextBoxMesicChanged();

		// Unchecking sets mesic to null and hides its error label; checking takes the value the
		// box holds now, which may itself be null.
		if(!handlersAttached) checkBox_nullableBigIntegerTextBoxMesic.CheckedChanged += (e, o) => {
			// The error label is shown only while the field is included, so an omitted month shows
			// no stale error.
			labelMesicError.Visible = nullableBigIntegerTextBoxMesic.Enabled = checkBox_nullableBigIntegerTextBoxMesic.Checked;
			if(checkBox_nullableBigIntegerTextBoxMesic.Checked) {
				Model.mesic = nullableBigIntegerTextBoxMesic.Value;
				nullableBigIntegerTextBoxMesic.Select();
			} else
				Model.mesic = null;
		};

		// The checked state is set again after the CheckedChanged handler is attached, so the
		// month is set up the same way whichever order the events happen to run in.
		nullableBigIntegerTextBoxMesic.Enabled = checkBox_nullableBigIntegerTextBoxMesic.Checked = model.mesic != null;

		SetValidationResult(model.ValidateDen, labelDenError);
		if(model.den != null) nullableBigIntegerTextBoxDen.Value = model.den.Value;
		nullableBigIntegerTextBoxDen.Enabled = checkBox_nullableBigIntegerTextBoxDen.Checked = model.den != null;
		if(!handlersAttached) nullableBigIntegerTextBoxDen.TextChanged += (o, e) => NullableBigIntegerTextBoxDenChanged();
		if(!handlersAttached) nullableBigIntegerTextBoxDen.KeyUp += (o, e) => NullableBigIntegerTextBoxDenChanged();

		if(!handlersAttached) checkBox_nullableBigIntegerTextBoxDen.CheckedChanged += (e, o) => {
			labelDenError.Visible = nullableBigIntegerTextBoxDen.Enabled = checkBox_nullableBigIntegerTextBoxDen.Checked;
			if(checkBox_nullableBigIntegerTextBoxDen.Checked) {
				Model.den = nullableBigIntegerTextBoxDen.Value;
				nullableBigIntegerTextBoxDen.Select();
			} else
				Model.den = null;
		};

		// The checked state is set again after the CheckedChanged handler is attached, so the day
		// is set up the same way whichever order the events happen to run in.
		nullableBigIntegerTextBoxDen.Enabled = checkBox_nullableBigIntegerTextBoxDen.Checked = model.den != null;

		SetValidationResult(model.ValidatePoznamka, labelPoznamkaError);
		textBoxPoznamka.Text = model.poznamka;
		// The note box follows the same rule as the month: it is enabled only while the note is
		// present.
		textBoxPoznamka.Enabled = checkBox_textBoxPoznamka.Checked = model.poznamka != null;
		if(!handlersAttached) textBoxPoznamka.TextChanged += (o, e) => TextBoxPoznamkaChanged();
		if(!handlersAttached) textBoxPoznamka.KeyUp += (o, e) => TextBoxPoznamkaChanged();

		if(!handlersAttached) checkBox_textBoxPoznamka.CheckedChanged += (e, o) => {
			labelPoznamkaError.Visible = textBoxPoznamka.Enabled = checkBox_textBoxPoznamka.Checked;
			if(checkBox_textBoxPoznamka.Checked) {
				Model.poznamka = textBoxPoznamka.Text;
				textBoxPoznamka.Select();
			} else
				Model.poznamka = null;
		};

		// The checked state is set again after the CheckedChanged handler is attached, so the note
		// is set up the same way whichever order the events happen to run in.
		textBoxPoznamka.Enabled = checkBox_textBoxPoznamka.Checked = model.poznamka != null;

		if(model.smazano != null) {
			// With no smazano the link label keeps the model it held before, which the
			// CheckedChanged handler below can reuse.
			linkLabelExSmazano.BindExact(model.smazano);
		}

		linkLabelExSmazano.Visible = checkBox_linkLabelExSmazano.Checked = model.smazano != null;

		if(!handlersAttached) checkBox_linkLabelExSmazano.CheckedChanged += (o, e) => {
			if(checkBox_linkLabelExSmazano.Checked) {
				linkLabelExSmazano.Visible = true;
				// A model the link label already holds is reused before a new empty dateTimeMin is
				// made, so unchecking and then checking again brings back the earlier time instead
				// of a blank one.
				if(Model.smazano == null) Model.smazano = (urn_cz__mzcr_ns_dasta_ds4_ds_type.dateTimeMin)linkLabelExSmazano.Model ?? new urn_cz__mzcr_ns_dasta_ds4_ds_type.dateTimeMin();
				linkLabelExSmazano.BindExact(Model.smazano); // + edit modelu
			} else {
				Model.smazano = null;
				linkLabelExSmazano.Visible = false;
			}
		};

		((INotifyPropertyChanged)model).PropertyChanged += (o, e) => {
			if(e.PropertyName == "vysetreni_kod") {
				// Setting Text fires TextChanged, so TextBoxVysetreni_kodChanged also runs and
				// writes the same value back into the model.
				textBoxVysetreni_kod.Text = Model.vysetreni_kod;
				SetValidationResult(Model.ValidateVysetreni_kod, labelVysetreni_kodError);
			} else if(e.PropertyName == "vysledek_kod") {
				textBoxVysledek_kod.Text = Model.vysledek_kod;
				SetValidationResult(Model.ValidateVysledek_kod, labelVysledek_kodError);
			} else if(e.PropertyName == "rok") {
				textBoxRok.Text = Model.rok;
				SetValidationResult(Model.ValidateRok, labelRokError);
			} else if(e.PropertyName == "mesic") {
				// A null month is passed on as it is, so the box is cleared rather than left
				// holding the old number.
				nullableBigIntegerTextBoxMesic.Value = Model.mesic;
				SetValidationResult(Model.ValidateMesic, labelMesicError);
			} else if(e.PropertyName == "den") {
				nullableBigIntegerTextBoxDen.Value = Model.den;
				SetValidationResult(Model.ValidateDen, labelDenError);
			} else if(e.PropertyName == "poznamka") {
				textBoxPoznamka.Text = Model.poznamka;
				SetValidationResult(Model.ValidatePoznamka, labelPoznamkaError);
			} else if(e.PropertyName == "smazano") {
				// Setting Checked runs the CheckedChanged handler above, which shows or hides the
				// link label and clears or creates smazano to match.
				checkBox_linkLabelExSmazano.Checked = Model.smazano != null;
				// The link label is bound to the new smazano object, so the dialog opens the
				// current one.
				if(Model.smazano != null) linkLabelExSmazano.BindExact(Model.smazano);
			}
		};

		// Runs after every checked and visible state has been set for this model, so it sees their
		// final state.
		VerticalFlowLayout.DoLayout(this);

		handlersAttached = true;

		// Called last, once every control shows the new model.
		OnBound();
		}

		public void TextBoxVysetreni_kodChanged()
		{
		// An empty box is stored as null, not as an empty string, so a cleared field counts as
		// absent when it is validated.
		Model.vysetreni_kod = textBoxVysetreni_kod.Text == "" ? null : textBoxVysetreni_kod.Text;
		// Validation runs after the write, so it checks the value just typed.
		SetValidationResult(Model.ValidateVysetreni_kod, labelVysetreni_kodError);
		}

		public void TextBoxVysledek_kodChanged()
		{
		Model.vysledek_kod = textBoxVysledek_kod.Text == "" ? null : textBoxVysledek_kod.Text;
		SetValidationResult(Model.ValidateVysledek_kod, labelVysledek_kodError);
		}

		public void TextBoxRokChanged()
		{
		// The year stays a string; for example, "2023" is stored as that text, and only
		// ValidateRok judges it.
		Model.rok = textBoxRok.Text == "" ? null : textBoxRok.Text;
		SetValidationResult(Model.ValidateRok, labelRokError);
		}

		/// <summary>
		/// For example, if the box reports null after its digits are deleted, mesic becomes null
		/// and the checkbox is cleared. Its CheckedChanged handler then disables the box, hides
		/// labelMesicError and sets mesic to null again.
		/// </summary>
		public void NullableBigIntegerTextBoxMesicChanged()
		{
		Model.mesic = nullableBigIntegerTextBoxMesic.Value;
		// A box whose value is null also clears the checkbox, so the month is dropped from the
		// record rather than kept empty.
		checkBox_nullableBigIntegerTextBoxMesic.Checked = Model.mesic != null;
		SetValidationResult(Model.ValidateMesic, labelMesicError);
		}

		/// <summary>
		/// Works the same way as the month handler, but for den and its own checkbox and error
		/// label.
		/// </summary>
		public void NullableBigIntegerTextBoxDenChanged()
		{
		Model.den = nullableBigIntegerTextBoxDen.Value;
		// A box whose value is null also clears the checkbox, so the day is dropped from the
		// record rather than kept empty.
		checkBox_nullableBigIntegerTextBoxDen.Checked = Model.den != null;
		SetValidationResult(Model.ValidateDen, labelDenError);
		}

		public void TextBoxPoznamkaChanged()
		{
		Model.poznamka = textBoxPoznamka.Text == "" ? null : textBoxPoznamka.Text;
		// Clearing the text unchecks the note and disables the box; the user has to tick the
		// checkbox again to type a new note.
		checkBox_textBoxPoznamka.Checked = Model.poznamka != null;
		// When the note was cleared, the error label has already been hidden by the CheckedChanged
		// handler, so this result is not shown.
		SetValidationResult(Model.ValidatePoznamka, labelPoznamkaError);
		}

		/// <summary>
		/// SuspendLayout and ResumeLayout(false) group the settings below into one pass. Labels sit
		/// at x 5 and are 150 wide, inputs at x 156 and 300 wide, and error labels at x 457 and 150
		/// wide. Rows are 21 high from y 5, so the seventh row at y 131 ends at 152, and 5 of
		/// padding gives the client height of 157.
		/// </summary>
		public void InitializeComponent()
		{
		this.label_textBoxVysetreni_kod = new System.Windows.Forms.Label();
		this.textBoxVysetreni_kod = new System.Windows.Forms.TextBox();
		this.labelVysetreni_kodError = new System.Windows.Forms.Label();
		this.label_textBoxVysledek_kod = new System.Windows.Forms.Label();
		this.textBoxVysledek_kod = new System.Windows.Forms.TextBox();
		this.labelVysledek_kodError = new System.Windows.Forms.Label();
		this.label_textBoxRok = new System.Windows.Forms.Label();
		this.textBoxRok = new System.Windows.Forms.TextBox();
		this.labelRokError = new System.Windows.Forms.Label();
		this.checkBox_nullableBigIntegerTextBoxMesic = new System.Windows.Forms.CheckBox();
		this.nullableBigIntegerTextBoxMesic = new obvaRel.Controls.NullableBigIntegerTextBox();
		this.labelMesicError = new System.Windows.Forms.Label();
		this.checkBox_nullableBigIntegerTextBoxDen = new System.Windows.Forms.CheckBox();
		this.nullableBigIntegerTextBoxDen = new obvaRel.Controls.NullableBigIntegerTextBox();
		this.labelDenError = new System.Windows.Forms.Label();
		this.checkBox_textBoxPoznamka = new System.Windows.Forms.CheckBox();
		this.textBoxPoznamka = new System.Windows.Forms.TextBox();
		this.labelPoznamkaError = new System.Windows.Forms.Label();
		this.checkBox_linkLabelExSmazano = new System.Windows.Forms.CheckBox();
		this.linkLabelExSmazano = new obvaRel.Controls.LinkLabelEx();
		this.labelSmazanoError = new System.Windows.Forms.Label();
		this.SuspendLayout();

		//
		// vysetreniNaHIVAViroveHepatitidyType
		//

		this.Controls.Add(label_textBoxVysetreni_kod);
		this.Controls.Add(textBoxVysetreni_kod);
		this.Controls.Add(labelVysetreni_kodError);
		this.Controls.Add(label_textBoxVysledek_kod);
		this.Controls.Add(textBoxVysledek_kod);
		this.Controls.Add(labelVysledek_kodError);
		this.Controls.Add(label_textBoxRok);
		this.Controls.Add(textBoxRok);
		this.Controls.Add(labelRokError);
		this.Controls.Add(checkBox_nullableBigIntegerTextBoxMesic);
		this.Controls.Add(nullableBigIntegerTextBoxMesic);
		this.Controls.Add(labelMesicError);
		this.Controls.Add(checkBox_nullableBigIntegerTextBoxDen);
		this.Controls.Add(nullableBigIntegerTextBoxDen);
		this.Controls.Add(labelDenError);
		this.Controls.Add(checkBox_textBoxPoznamka);
		this.Controls.Add(textBoxPoznamka);
		this.Controls.Add(labelPoznamkaError);
		this.Controls.Add(checkBox_linkLabelExSmazano);
		this.Controls.Add(linkLabelExSmazano);
		this.Controls.Add(labelSmazanoError);

		//
		// <ElementType name="vysetreni_kod">
		//

		label_textBoxVysetreni_kod.Name = "label_textBoxVysetreni_kod";
		label_textBoxVysetreni_kod.Location = new System.Drawing.Point(5,5);
		label_textBoxVysetreni_kod.Size = new System.Drawing.Size(150,21);
		label_textBoxVysetreni_kod.Text = "vysetreni_kod";
		label_textBoxVysetreni_kod.AutoEllipsis = true;
		label_textBoxVysetreni_kod.SetToolTip("Vyšetření, odkaz do číselníku.DruhVysetreni");
		label_textBoxVysetreni_kod.Padding = new Padding(0,0,0,0);
		label_textBoxVysetreni_kod.Margin = new Padding(0,0,0,0);

		textBoxVysetreni_kod.Name = "textBoxVysetreni_kod";
		textBoxVysetreni_kod.Location = new System.Drawing.Point(156,5);
		textBoxVysetreni_kod.Size = new System.Drawing.Size(300,21);
		textBoxVysetreni_kod.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		textBoxVysetreni_kod.SetToolTip("Vyšetření, odkaz do číselníku.DruhVysetreni");
		textBoxVysetreni_kod.Padding = new Padding(0,0,0,0);
		textBoxVysetreni_kod.Margin = new Padding(0,0,0,0);

		labelVysetreni_kodError.Name = "labelVysetreni_kodError";
		labelVysetreni_kodError.Location = new System.Drawing.Point(457,5);
		labelVysetreni_kodError.Size = new System.Drawing.Size(150,21);
		labelVysetreni_kodError.AutoEllipsis = true;
		labelVysetreni_kodError.ForeColor = System.Drawing.Color.Red;
		labelVysetreni_kodError.Padding = new Padding(0,0,0,0);
		labelVysetreni_kodError.Margin = new Padding(0,0,0,0);

		//
		// <ElementType name="vysledek_kod">
		//

		label_textBoxVysledek_kod.Name = "label_textBoxVysledek_kod";
		label_textBoxVysledek_kod.Location = new System.Drawing.Point(5,26);
		label_textBoxVysledek_kod.Size = new System.Drawing.Size(150,21);
		label_textBoxVysledek_kod.Text = "vysledek_kod";
		label_textBoxVysledek_kod.AutoEllipsis = true;
		label_textBoxVysledek_kod.SetToolTip("Výsledek vyšetření na infekce, odkaz do číselníku.VysledekVysetreni");
		label_textBoxVysledek_kod.Padding = new Padding(0,0,0,0);
		label_textBoxVysledek_kod.Margin = new Padding(0,0,0,0);

		textBoxVysledek_kod.Name = "textBoxVysledek_kod";
		textBoxVysledek_kod.Location = new System.Drawing.Point(156,26);
		textBoxVysledek_kod.Size = new System.Drawing.Size(300,21);
		textBoxVysledek_kod.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		textBoxVysledek_kod.SetToolTip("Výsledek vyšetření na infekce, odkaz do číselníku.VysledekVysetreni");
		textBoxVysledek_kod.Padding = new Padding(0,0,0,0);
		textBoxVysledek_kod.Margin = new Padding(0,0,0,0);

		labelVysledek_kodError.Name = "labelVysledek_kodError";
		labelVysledek_kodError.Location = new System.Drawing.Point(457,26);
		labelVysledek_kodError.Size = new System.Drawing.Size(150,21);
		labelVysledek_kodError.AutoEllipsis = true;
		labelVysledek_kodError.ForeColor = System.Drawing.Color.Red;
		labelVysledek_kodError.Padding = new Padding(0,0,0,0);
		labelVysledek_kodError.Margin = new Padding(0,0,0,0);

		//
		// <ElementType name="rok">
		//

		label_textBoxRok.Name = "label_textBoxRok";
		label_textBoxRok.Location = new System.Drawing.Point(5,47);
		label_textBoxRok.Size = new System.Drawing.Size(150,21);
		label_textBoxRok.Text = "rok";
		label_textBoxRok.AutoEllipsis = true;
		label_textBoxRok.SetToolTip("Rok vyšetření.");
		label_textBoxRok.Padding = new Padding(0,0,0,0);
		label_textBoxRok.Margin = new Padding(0,0,0,0);

		textBoxRok.Name = "textBoxRok";
		textBoxRok.Location = new System.Drawing.Point(156,47);
		textBoxRok.Size = new System.Drawing.Size(300,21);
		textBoxRok.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		textBoxRok.SetToolTip("Rok vyšetření.");
		textBoxRok.Padding = new Padding(0,0,0,0);
		textBoxRok.Margin = new Padding(0,0,0,0);

		labelRokError.Name = "labelRokError";
		labelRokError.Location = new System.Drawing.Point(457,47);
		labelRokError.Size = new System.Drawing.Size(150,21);
		labelRokError.AutoEllipsis = true;
		labelRokError.ForeColor = System.Drawing.Color.Red;
		labelRokError.Padding = new Padding(0,0,0,0);
		labelRokError.Margin = new Padding(0,0,0,0);

		//
		// <ElementType name="mesic">
		// LevelsOfAbstraction: 1
		//

		checkBox_nullableBigIntegerTextBoxMesic.Name = "checkBox_nullableBigIntegerTextBoxMesic";
		checkBox_nullableBigIntegerTextBoxMesic.Location = new System.Drawing.Point(5,68);
		checkBox_nullableBigIntegerTextBoxMesic.Size = new System.Drawing.Size(150,21);
		checkBox_nullableBigIntegerTextBoxMesic.Text = "mesic";
		checkBox_nullableBigIntegerTextBoxMesic.AutoEllipsis = true;
		checkBox_nullableBigIntegerTextBoxMesic.SetToolTip("Měsíc vyšetření.");
		checkBox_nullableBigIntegerTextBoxMesic.Padding = new Padding(0,0,0,0);
		checkBox_nullableBigIntegerTextBoxMesic.Margin = new Padding(0,0,0,0);

		nullableBigIntegerTextBoxMesic.Name = "nullableBigIntegerTextBoxMesic";
		nullableBigIntegerTextBoxMesic.Location = new System.Drawing.Point(156,68);
		nullableBigIntegerTextBoxMesic.Size = new System.Drawing.Size(300,21);
		nullableBigIntegerTextBoxMesic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		nullableBigIntegerTextBoxMesic.SetToolTip("Měsíc vyšetření.");
		nullableBigIntegerTextBoxMesic.Padding = new Padding(0,0,0,0);
		nullableBigIntegerTextBoxMesic.Margin = new Padding(0,0,0,0);

		labelMesicError.Name = "labelMesicError";
		labelMesicError.Location = new System.Drawing.Point(457,68);
		labelMesicError.Size = new System.Drawing.Size(150,21);
		labelMesicError.AutoEllipsis = true;
		labelMesicError.ForeColor = System.Drawing.Color.Red;
		labelMesicError.Padding = new Padding(0,0,0,0);
		labelMesicError.Margin = new Padding(0,0,0,0);

		//
		// <ElementType name="den">
		// LevelsOfAbstraction: 1
		//

		checkBox_nullableBigIntegerTextBoxDen.Name = "checkBox_nullableBigIntegerTextBoxDen";
		checkBox_nullableBigIntegerTextBoxDen.Location = new System.Drawing.Point(5,89);
		checkBox_nullableBigIntegerTextBoxDen.Size = new System.Drawing.Size(150,21);
		checkBox_nullableBigIntegerTextBoxDen.Text = "den";
		checkBox_nullableBigIntegerTextBoxDen.AutoEllipsis = true;
		checkBox_nullableBigIntegerTextBoxDen.SetToolTip("Den vyšetření.");
		checkBox_nullableBigIntegerTextBoxDen.Padding = new Padding(0,0,0,0);
		checkBox_nullableBigIntegerTextBoxDen.Margin = new Padding(0,0,0,0);

		nullableBigIntegerTextBoxDen.Name = "nullableBigIntegerTextBoxDen";
		nullableBigIntegerTextBoxDen.Location = new System.Drawing.Point(156,89);
		nullableBigIntegerTextBoxDen.Size = new System.Drawing.Size(300,21);
		nullableBigIntegerTextBoxDen.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		nullableBigIntegerTextBoxDen.SetToolTip("Den vyšetření.");
		nullableBigIntegerTextBoxDen.Padding = new Padding(0,0,0,0);
		nullableBigIntegerTextBoxDen.Margin = new Padding(0,0,0,0);

		labelDenError.Name = "labelDenError";
		labelDenError.Location = new System.Drawing.Point(457,89);
		labelDenError.Size = new System.Drawing.Size(150,21);
		labelDenError.AutoEllipsis = true;
		labelDenError.ForeColor = System.Drawing.Color.Red;
		labelDenError.Padding = new Padding(0,0,0,0);
		labelDenError.Margin = new Padding(0,0,0,0);

		//
		// <ElementType name="poznamka">
		//

		checkBox_textBoxPoznamka.Name = "checkBox_textBoxPoznamka";
		checkBox_textBoxPoznamka.Location = new System.Drawing.Point(5,110);
		checkBox_textBoxPoznamka.Size = new System.Drawing.Size(150,21);
		checkBox_textBoxPoznamka.Text = "poznamka";
		checkBox_textBoxPoznamka.AutoEllipsis = true;
		checkBox_textBoxPoznamka.SetToolTip("Poznámka.");
		checkBox_textBoxPoznamka.Padding = new Padding(0,0,0,0);
		checkBox_textBoxPoznamka.Margin = new Padding(0,0,0,0);

		textBoxPoznamka.Name = "textBoxPoznamka";
		textBoxPoznamka.Location = new System.Drawing.Point(156,110);
		textBoxPoznamka.Size = new System.Drawing.Size(300,21);
		textBoxPoznamka.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		textBoxPoznamka.SetToolTip("Poznámka.");
		textBoxPoznamka.Padding = new Padding(0,0,0,0);
		textBoxPoznamka.Margin = new Padding(0,0,0,0);

		labelPoznamkaError.Name = "labelPoznamkaError";
		labelPoznamkaError.Location = new System.Drawing.Point(457,110);
		labelPoznamkaError.Size = new System.Drawing.Size(150,21);
		labelPoznamkaError.AutoEllipsis = true;
		labelPoznamkaError.ForeColor = System.Drawing.Color.Red;
		labelPoznamkaError.Padding = new Padding(0,0,0,0);
		labelPoznamkaError.Margin = new Padding(0,0,0,0);

		//
		// <ElementType name="smazano" type="dasta:dateTimeMin">
		//

		checkBox_linkLabelExSmazano.Name = "checkBox_linkLabelExSmazano";
		checkBox_linkLabelExSmazano.Location = new System.Drawing.Point(5,131);
		checkBox_linkLabelExSmazano.Size = new System.Drawing.Size(150,21);
		checkBox_linkLabelExSmazano.Text = "smazano";
		checkBox_linkLabelExSmazano.AutoEllipsis = true;
		checkBox_linkLabelExSmazano.SetToolTip("Datum a čas smazání záznamu.");
		checkBox_linkLabelExSmazano.Padding = new Padding(0,0,0,0);
		checkBox_linkLabelExSmazano.Margin = new Padding(0,0,0,0);

		linkLabelExSmazano.Name = "linkLabelExSmazano";
		linkLabelExSmazano.Location = new System.Drawing.Point(156,131);
		linkLabelExSmazano.Size = new System.Drawing.Size(300,21);
		linkLabelExSmazano.Text = "Zobrazit";
		linkLabelExSmazano.SetToolTip("Datum a čas smazání záznamu.");
		linkLabelExSmazano.Padding = new Padding(0,0,0,0);
		linkLabelExSmazano.Margin = new Padding(0,0,0,0);

		labelSmazanoError.Name = "labelSmazanoError";
		labelSmazanoError.Location = new System.Drawing.Point(457,131);
		labelSmazanoError.Size = new System.Drawing.Size(150,21);
		labelSmazanoError.AutoEllipsis = true;
		labelSmazanoError.ForeColor = System.Drawing.Color.Red;
		labelSmazanoError.Padding = new Padding(0,0,0,0);
		labelSmazanoError.Margin = new Padding(0,0,0,0);

		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.Padding = new Padding(5,5,5,5);
		this.Margin = new Padding(0,0,0,0);
		this.ClientSize = new System.Drawing.Size(610,157);
		this.Name = "userControlVysetreniNaHIVAViroveHepatitidyType";
		this.Text = "userControlVysetreniNaHIVAViroveHepatitidyType";
		this.ResumeLayout(false);

		}

		public override string ToString()
		{
		// Each control goes in through its own ToString, and a null control becomes "".
		var props = new string[] {
		components + "",
		label_textBoxVysetreni_kod + "",
		textBoxVysetreni_kod + "",
		labelVysetreni_kodError + "",
		label_textBoxVysledek_kod + "",
		textBoxVysledek_kod + "",
		labelVysledek_kodError + "",
		label_textBoxRok + "",
		textBoxRok + "",
		labelRokError + "",
		checkBox_nullableBigIntegerTextBoxMesic + "",
		nullableBigIntegerTextBoxMesic + "",
		labelMesicError + "",
		checkBox_nullableBigIntegerTextBoxDen + "",
		nullableBigIntegerTextBoxDen + "",
		labelDenError + "",
		checkBox_textBoxPoznamka + "",
		textBoxPoznamka + "",
		labelPoznamkaError + "",
		checkBox_linkLabelExSmazano + "",
		linkLabelExSmazano + "",
		labelSmazanoError + "",
		};
		// Controls that are null turn into "" and are dropped before joining. For example, a null
		// components with two labels gives only the two label texts, joined by ", ".
		return props.Where(o => o != "").Join(", ");
		}
	}
}
