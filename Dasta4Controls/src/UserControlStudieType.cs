/*
 * Binds one studieType model to a WinForms form laid out as a grid of rows, one row per field: a
 * caption, an editor and a red error label. BindExact is the entry point. It copies the model into
 * the controls and runs each field's validation into its error label. It then wires both
 * directions: text and checkbox events write to the model, and the model's PropertyChanged writes
 * back to the controls. Empty text and an unticked checkbox both store null, so a field's presence
 * in the model and its checkbox stay in step. The constructor must run InitializeComponent before
 * any bind, but the two date pickers exist only after Init_ or a ticked checkbox.
 */
using obvaRel.Util;
using System.Linq;
using System.Windows.Forms;

using obvaRel.Xsd;
using obvaRel.Controls;

namespace Dasta4 {
/// <summary>
/// Edits one studieType: a mandatory study number, an optional ID and name each switched on by a
/// checkbox, and optional start and end dates shown in pickers that are created on demand.
/// </summary>
public class UserControlStudieType : UserControlBaseWithCtx<Ctx>
 {
    public System.ComponentModel.IContainer components;
	/// <summary>
	/// Each field uses three controls in the same row: a caption (a plain label for the study
	/// number, a checkbox for the optional fields), an editor, and an error label in the third
	/// column.
	/// </summary>
	public System.Windows.Forms.Label label_textBoxCis_studie;
	public System.Windows.Forms.TextBox textBoxCis_studie;
	public System.Windows.Forms.Label labelCis_studieError;
	public System.Windows.Forms.CheckBox checkBox_textBoxId_studie;
	public System.Windows.Forms.TextBox textBoxId_studie;
	public System.Windows.Forms.Label labelId_studieError;
	public System.Windows.Forms.CheckBox checkBox_textBoxNazev_studie;
	public System.Windows.Forms.TextBox textBoxNazev_studie;
	public System.Windows.Forms.Label labelNazev_studieError;
	public System.Windows.Forms.CheckBox checkBox_dateTimePickerWithPrecisionPlatnost_od;
	/// <summary>
	/// Stays null until Init_dateTimePickerWithPrecisionPlatnost_od runs, so any code that reads it
	/// must either check for null or first make sure the start date is present or ticked.
	/// </summary>
	public obvaRel.Controls.DatXxPicker  dateTimePickerWithPrecisionPlatnost_od;
	public System.Windows.Forms.Label labelPlatnost_odError;
	public System.Windows.Forms.CheckBox checkBox_dateTimePickerWithPrecisionPlatnost_do;
	public obvaRel.Controls.DatXxPicker  dateTimePickerWithPrecisionPlatnost_do;
	public System.Windows.Forms.Label labelPlatnost_doError;
	/// <summary>
	/// The handlers attached in BindExact read Model when they run, not when they are attached, so
	/// they act on whichever instance is bound at that moment.
	/// </summary>
	private Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.studieType model;
	
	/// <summary>
	/// Set and returned only through the Profile override; nothing else in this class reads it.
	/// </summary>
	private obvaRel.Xsd.ValidationProfile profile;
	
	public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.studieType Model {
		 get => model;
		 set => model = value;
	}
	
	/// <summary>
	/// Returns null until the first successful BindExact.
	/// </summary>
	public override obvaRel.Xsd.IValidatable Validatable {
		 get {
			
			return Model;
		}
	}
	
	public override obvaRel.Xsd.ValidationProfile Profile {
		 get => profile;
		 set => profile = value;
	}
	
	/// <summary>
	/// The form is empty and unbound here; the field values appear only after Bind or BindExact.
	/// </summary>
	public UserControlStudieType()
	{
		InitializeComponent();
	}
	
	/// <summary>
	/// The cast throws InvalidCastException when the validatable is not a studieType.
	/// </summary>
	public override void Bind(obvaRel.Xsd.IValidatable model)
	{
		BindExact((Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.studieType)model);
	}
	
	public void BindExact(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.studieType model)
	{
		// Binding the same instance again returns early, so the handlers below are not attached a
		// second time to that model.
		if (Model == model) return;
		// Model has to be set before the steps below, because SetValidationResult and every
		// handler read Model. On the first call a null argument returns early at the check above,
		// because Model also starts null.
		Model = model;
		
		SetValidationResult(Model.ValidateCis_studie, labelCis_studieError);
		// The text is assigned before the TextChanged and KeyUp handlers are attached, so filling
		// the box does not echo back into the model or turn "" into null.
		textBoxCis_studie.Text = Model.cis_studie;
		// TextChanged and KeyUp both call the same method, so one keystroke can update the model
		// twice; the second call stores the same value again.
		textBoxCis_studie.TextChanged += (o, e) => TextBoxCis_studieChanged();
		textBoxCis_studie.KeyUp += (o, e) => TextBoxCis_studieChanged();
		
		SetValidationResult(Model.ValidateId_studie, labelId_studieError);
		textBoxId_studie.Text = Model.id_studie;
		// The checkbox mirrors presence: a null ID leaves it unticked and the text box disabled.
		checkBox_textBoxId_studie.Checked = textBoxId_studie.Enabled = Model.id_studie != null;
		textBoxId_studie.TextChanged += (o, e) => TextBoxId_studieChanged();
		textBoxId_studie.KeyUp += (o, e) => TextBoxId_studieChanged();
		
		// Unticking sets the model value to null rather than clearing the text, so the typed ID
		// stays in the box and returns to the model when the box is ticked again.
		checkBox_textBoxId_studie.CheckedChanged += (e, o) => {
			// Hiding the error label on untick keeps a validation message for an absent ID off the
			// screen.
			labelId_studieError.Visible = textBoxId_studie.Enabled = checkBox_textBoxId_studie.Checked;
			if (checkBox_textBoxId_studie.Checked) {
				// Ticking copies the box as it stands, so an empty box stores "" here, while
				// TextBoxId_studieChanged would store null for the same text.
				Model.id_studie = textBoxId_studie.Text;
				textBoxId_studie.Select();
			}
			else Model.id_studie = null;
		};
		// This runs after the handler is attached; the value equals the one set above, so the
		// handler normally does not fire here.
		textBoxId_studie.Enabled = checkBox_textBoxId_studie.Checked = Model.id_studie != null;
		
		// The name row follows the same pattern as the ID row: text and checkbox are filled first,
		// then the handlers are attached, then state is restored without firing them.
		SetValidationResult(Model.ValidateNazev_studie, labelNazev_studieError);
		textBoxNazev_studie.Text = Model.nazev_studie;
		checkBox_textBoxNazev_studie.Checked = textBoxNazev_studie.Enabled = Model.nazev_studie != null;
		textBoxNazev_studie.TextChanged += (o, e) => TextBoxNazev_studieChanged();
		textBoxNazev_studie.KeyUp += (o, e) => TextBoxNazev_studieChanged();
		
		checkBox_textBoxNazev_studie.CheckedChanged += (e, o) => {
			labelNazev_studieError.Visible = textBoxNazev_studie.Enabled = checkBox_textBoxNazev_studie.Checked;
			if (checkBox_textBoxNazev_studie.Checked) {
				Model.nazev_studie = textBoxNazev_studie.Text;
				textBoxNazev_studie.Select();
			}
			else Model.nazev_studie = null;
		};
		textBoxNazev_studie.Enabled = checkBox_textBoxNazev_studie.Checked = Model.nazev_studie != null;
		
		// The picker exists only once a date is present or the checkbox is ticked, which keeps an
		// absent date free of an empty picker.
		if(Model.platnost_od != null) {
			if (dateTimePickerWithPrecisionPlatnost_od == null) Init_dateTimePickerWithPrecisionPlatnost_od();
			dateTimePickerWithPrecisionPlatnost_od.BindExact(Model.platnost_od);
			// CheckedChanged is attached only further down, so ticking here does not run the
			// handler and bind the picker a second time.
			checkBox_dateTimePickerWithPrecisionPlatnost_od.Checked = true;
		}
		
		checkBox_dateTimePickerWithPrecisionPlatnost_od.CheckedChanged += (o, e) => {
			if (checkBox_dateTimePickerWithPrecisionPlatnost_od.Checked) {
				if (dateTimePickerWithPrecisionPlatnost_od == null) {
					Init_dateTimePickerWithPrecisionPlatnost_od();
				}
				dateTimePickerWithPrecisionPlatnost_od.Visible = true;
				// The picker's previous model is reused when there is one, so unticking and
				// ticking again restores the last date instead of starting from a blank value.
				if (Model.platnost_od == null) Model.platnost_od = dateTimePickerWithPrecisionPlatnost_od.Model ?? new urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType();
				dateTimePickerWithPrecisionPlatnost_od.BindExact(Model.platnost_od);
			}
			else {
				// The picker is hidden, not removed; it keeps its place in Controls and keeps its
				// last Model for the next tick.
				Model.platnost_od = null;
				dateTimePickerWithPrecisionPlatnost_od.Visible = false;
			}
		};
		
		// The end date repeats the start-date steps with its own checkbox, picker and model
		// property.
		if(Model.platnost_do != null) {
			if (dateTimePickerWithPrecisionPlatnost_do == null) Init_dateTimePickerWithPrecisionPlatnost_do();
			dateTimePickerWithPrecisionPlatnost_do.BindExact(Model.platnost_do);
			checkBox_dateTimePickerWithPrecisionPlatnost_do.Checked = true;
		}
		
		checkBox_dateTimePickerWithPrecisionPlatnost_do.CheckedChanged += (o, e) => {
			if (checkBox_dateTimePickerWithPrecisionPlatnost_do.Checked) {
				if (dateTimePickerWithPrecisionPlatnost_do == null) {
					Init_dateTimePickerWithPrecisionPlatnost_do();
				}
				dateTimePickerWithPrecisionPlatnost_do.Visible = true;
				if (Model.platnost_do == null) Model.platnost_do = dateTimePickerWithPrecisionPlatnost_do.Model ?? new urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType();
				dateTimePickerWithPrecisionPlatnost_do.BindExact(Model.platnost_do);
			}
			else {
				Model.platnost_do = null;
				dateTimePickerWithPrecisionPlatnost_do.Visible = false;
			}
		};
		
		// Keeps the form in step when the model is changed from outside the text boxes. Setting a
		// date checkbox here fires its CheckedChanged handler, which creates and shows the picker
		// before BindExact below uses it.
		model.PropertyChanged += (o, e) => {
			// Assigning Text fires TextChanged when the text differs, which writes the same value
			// back through TextBoxCis_studieChanged. A null model value shows as an empty box.
			if(e.PropertyName == nameof(Model.cis_studie)) {
				textBoxCis_studie.Text = Model.cis_studie;
				SetValidationResult(Model.ValidateCis_studie, labelCis_studieError);
			}else if(e.PropertyName == nameof(Model.id_studie)) {
				textBoxId_studie.Text = Model.id_studie;
				SetValidationResult(Model.ValidateId_studie, labelId_studieError);
			}else if(e.PropertyName == nameof(Model.nazev_studie)) {
				textBoxNazev_studie.Text = Model.nazev_studie;
				SetValidationResult(Model.ValidateNazev_studie, labelNazev_studieError);
			}else if(e.PropertyName == nameof(Model.platnost_od)) {
				checkBox_dateTimePickerWithPrecisionPlatnost_od.Checked = Model.platnost_od != null;
				// The picker is bound here only when the date is present. For a null date the
				// checkbox handler has already set the model to null and hidden the picker.
				if(Model.platnost_od != null) dateTimePickerWithPrecisionPlatnost_od.BindExact(Model.platnost_od);
			}else if(e.PropertyName == nameof(Model.platnost_do)) {
				checkBox_dateTimePickerWithPrecisionPlatnost_do.Checked = Model.platnost_do != null;
				if(Model.platnost_do != null) dateTimePickerWithPrecisionPlatnost_do.BindExact(Model.platnost_do);
			}
		};
		
		// Runs after the pickers may have been added above, so the rows are laid out with them in
		// place.
		obvaRel.Controls.VerticalFlowLayout.DoLayout(this);
		this.OnBound();
	}
	
	/// <summary>
	/// The study number has no checkbox, so unlike the ID and name rows, clearing the box only sets
	/// null and revalidates, and the box stays enabled.
	/// </summary>
	public void TextBoxCis_studieChanged()
	{
		// Empty text is stored as null, so a cleared box means the value is absent rather than an
		// empty string.
		Model.cis_studie = textBoxCis_studie.Text == "" ? null : textBoxCis_studie.Text;
		SetValidationResult(Model.ValidateCis_studie, labelCis_studieError);
	}
	public void TextBoxId_studieChanged()
	{
		Model.id_studie = textBoxId_studie.Text == "" ? null : textBoxId_studie.Text;
		// Typing ticks the checkbox, and clearing the box unticks it. Through CheckedChanged,
		// unticking also disables the box and hides the error label.
		checkBox_textBoxId_studie.Checked = Model.id_studie != null;
		SetValidationResult(Model.ValidateId_studie, labelId_studieError);
	}
	public void TextBoxNazev_studieChanged()
	{
		// For example, typing "A" stores "A" and ticks the checkbox, while deleting it stores null
		// and unticks it. Through CheckedChanged, that untick also disables the box.
		Model.nazev_studie = textBoxNazev_studie.Text == "" ? null : textBoxNazev_studie.Text;
		checkBox_textBoxNazev_studie.Checked = Model.nazev_studie != null;
		SetValidationResult(Model.ValidateNazev_studie, labelNazev_studieError);
	}
	
	/// <summary>
	/// The rows are 21 pixels high starting at y = 5 (5, 26, 47, 68, 89). The columns start at x =
	/// 5, 156 and 457, each one pixel past the previous column's end (5 + 150 = 155, 156 + 300 =
	/// 456). The client height of 115 is the last row's 89 + 21 plus the 5-pixel padding. The date
	/// pickers are created later by their Init_ methods.
	/// </summary>
	public void InitializeComponent()
	{
		label_textBoxCis_studie = new System.Windows.Forms.Label();
		textBoxCis_studie = new System.Windows.Forms.TextBox();
		labelCis_studieError = new System.Windows.Forms.Label();
		checkBox_textBoxId_studie = new System.Windows.Forms.CheckBox();
		textBoxId_studie = new System.Windows.Forms.TextBox();
		labelId_studieError = new System.Windows.Forms.Label();
		checkBox_textBoxNazev_studie = new System.Windows.Forms.CheckBox();
		textBoxNazev_studie = new System.Windows.Forms.TextBox();
		labelNazev_studieError = new System.Windows.Forms.Label();
		checkBox_dateTimePickerWithPrecisionPlatnost_od = new System.Windows.Forms.CheckBox();
		labelPlatnost_odError = new System.Windows.Forms.Label();
		checkBox_dateTimePickerWithPrecisionPlatnost_do = new System.Windows.Forms.CheckBox();
		labelPlatnost_doError = new System.Windows.Forms.Label();
		
		this.SuspendLayout();
		this.Controls.Add(label_textBoxCis_studie);
		this.Controls.Add(textBoxCis_studie);
		this.Controls.Add(labelCis_studieError);
		this.Controls.Add(checkBox_textBoxId_studie);
		this.Controls.Add(textBoxId_studie);
		this.Controls.Add(labelId_studieError);
		this.Controls.Add(checkBox_textBoxNazev_studie);
		this.Controls.Add(textBoxNazev_studie);
		this.Controls.Add(labelNazev_studieError);
		this.Controls.Add(checkBox_dateTimePickerWithPrecisionPlatnost_od);
		this.Controls.Add(dateTimePickerWithPrecisionPlatnost_od);
		this.Controls.Add(labelPlatnost_odError);
		this.Controls.Add(checkBox_dateTimePickerWithPrecisionPlatnost_do);
		this.Controls.Add(dateTimePickerWithPrecisionPlatnost_do);
		this.Controls.Add(labelPlatnost_doError);
		
		label_textBoxCis_studie.Name = "label_textBoxCis_studie";
		label_textBoxCis_studie.Location = new System.Drawing.Point(5, 5);
		label_textBoxCis_studie.Size = new System.Drawing.Size(150, 21);
		label_textBoxCis_studie.Text = "číslo studie";
		label_textBoxCis_studie.AutoEllipsis = true;
		label_textBoxCis_studie.SetToolTip("Pokyny: číslo studie po dohodě komunikujících stran");
		label_textBoxCis_studie.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
		label_textBoxCis_studie.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		textBoxCis_studie.Name = "textBoxCis_studie";
		textBoxCis_studie.Location = new System.Drawing.Point(156, 5);
		textBoxCis_studie.Size = new System.Drawing.Size(300, 21);
		textBoxCis_studie.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		textBoxCis_studie.SetToolTip("Pokyny: číslo studie po dohodě komunikujících stran");
		textBoxCis_studie.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
		textBoxCis_studie.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		labelCis_studieError.Name = "labelCis_studieError";
		labelCis_studieError.Location = new System.Drawing.Point(457, 5);
		labelCis_studieError.Size = new System.Drawing.Size(150, 21);
		labelCis_studieError.AutoEllipsis = true;
		labelCis_studieError.ForeColor = System.Drawing.Color.Red;
		labelCis_studieError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
		labelCis_studieError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		checkBox_textBoxId_studie.Name = "checkBox_textBoxId_studie";
		checkBox_textBoxId_studie.Location = new System.Drawing.Point(5, 26);
		checkBox_textBoxId_studie.Size = new System.Drawing.Size(150, 21);
		checkBox_textBoxId_studie.Text = "ID studie, primární klíč";
		checkBox_textBoxId_studie.AutoEllipsis = true;
		checkBox_textBoxId_studie.SetToolTip("Pokyny: id studie v zasílaném systému");
		checkBox_textBoxId_studie.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
		checkBox_textBoxId_studie.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		textBoxId_studie.Name = "textBoxId_studie";
		textBoxId_studie.Location = new System.Drawing.Point(156, 26);
		textBoxId_studie.Size = new System.Drawing.Size(300, 21);
		textBoxId_studie.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		textBoxId_studie.SetToolTip("Pokyny: id studie v zasílaném systému");
		textBoxId_studie.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
		textBoxId_studie.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		labelId_studieError.Name = "labelId_studieError";
		labelId_studieError.Location = new System.Drawing.Point(457, 26);
		labelId_studieError.Size = new System.Drawing.Size(150, 21);
		labelId_studieError.AutoEllipsis = true;
		labelId_studieError.ForeColor = System.Drawing.Color.Red;
		labelId_studieError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
		labelId_studieError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		checkBox_textBoxNazev_studie.Name = "checkBox_textBoxNazev_studie";
		checkBox_textBoxNazev_studie.Location = new System.Drawing.Point(5, 47);
		checkBox_textBoxNazev_studie.Size = new System.Drawing.Size(150, 21);
		checkBox_textBoxNazev_studie.Text = "název studie";
		checkBox_textBoxNazev_studie.AutoEllipsis = true;
		checkBox_textBoxNazev_studie.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
		checkBox_textBoxNazev_studie.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		textBoxNazev_studie.Name = "textBoxNazev_studie";
		textBoxNazev_studie.Location = new System.Drawing.Point(156, 47);
		textBoxNazev_studie.Size = new System.Drawing.Size(300, 21);
		textBoxNazev_studie.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		textBoxNazev_studie.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
		textBoxNazev_studie.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		labelNazev_studieError.Name = "labelNazev_studieError";
		labelNazev_studieError.Location = new System.Drawing.Point(457, 47);
		labelNazev_studieError.Size = new System.Drawing.Size(150, 21);
		labelNazev_studieError.AutoEllipsis = true;
		labelNazev_studieError.ForeColor = System.Drawing.Color.Red;
		labelNazev_studieError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
		labelNazev_studieError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		checkBox_dateTimePickerWithPrecisionPlatnost_od.Name = "checkBox_dateTimePickerWithPrecisionPlatnost_od";
		checkBox_dateTimePickerWithPrecisionPlatnost_od.Location = new System.Drawing.Point(5, 68);
		checkBox_dateTimePickerWithPrecisionPlatnost_od.Size = new System.Drawing.Size(150, 21);
		checkBox_dateTimePickerWithPrecisionPlatnost_od.Text = "datum počátku studie";
		checkBox_dateTimePickerWithPrecisionPlatnost_od.AutoEllipsis = true;
		checkBox_dateTimePickerWithPrecisionPlatnost_od.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
		checkBox_dateTimePickerWithPrecisionPlatnost_od.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		labelPlatnost_odError.Name = "labelPlatnost_odError";
		labelPlatnost_odError.Location = new System.Drawing.Point(457, 68);
		labelPlatnost_odError.Size = new System.Drawing.Size(150, 21);
		labelPlatnost_odError.AutoEllipsis = true;
		labelPlatnost_odError.ForeColor = System.Drawing.Color.Red;
		labelPlatnost_odError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
		labelPlatnost_odError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		checkBox_dateTimePickerWithPrecisionPlatnost_do.Name = "checkBox_dateTimePickerWithPrecisionPlatnost_do";
		checkBox_dateTimePickerWithPrecisionPlatnost_do.Location = new System.Drawing.Point(5, 89);
		checkBox_dateTimePickerWithPrecisionPlatnost_do.Size = new System.Drawing.Size(150, 21);
		checkBox_dateTimePickerWithPrecisionPlatnost_do.Text = "datum ukončení studie";
		checkBox_dateTimePickerWithPrecisionPlatnost_do.AutoEllipsis = true;
		checkBox_dateTimePickerWithPrecisionPlatnost_do.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
		checkBox_dateTimePickerWithPrecisionPlatnost_do.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		labelPlatnost_doError.Name = "labelPlatnost_doError";
		labelPlatnost_doError.Location = new System.Drawing.Point(457, 89);
		labelPlatnost_doError.Size = new System.Drawing.Size(150, 21);
		labelPlatnost_doError.AutoEllipsis = true;
		labelPlatnost_doError.ForeColor = System.Drawing.Color.Red;
		labelPlatnost_doError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
		labelPlatnost_doError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
		this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		this.ClientSize = new System.Drawing.Size(610, 115);
		this.Name = "userControlStudieType";
		this.Text = "userControlStudieType";
		
		this.ResumeLayout(false);
	}
	
	/// <summary>
	/// Uses the row of the start-date checkbox (y = 68), in the middle column beside the checkbox
	/// and to the left of the error label at x = 457.
	/// </summary>
	public void Init_dateTimePickerWithPrecisionPlatnost_od() {
		// A new picker has no model yet. Every caller in BindExact calls BindExact on it right
		// after creation, so it is never shown unbound.
		dateTimePickerWithPrecisionPlatnost_od = new obvaRel.Controls.DatXxPicker();
		this.Controls.Add(dateTimePickerWithPrecisionPlatnost_od);
		dateTimePickerWithPrecisionPlatnost_od.Name = "dateTimePickerWithPrecisionPlatnost_od";
		dateTimePickerWithPrecisionPlatnost_od.Location = new System.Drawing.Point(156, 68);
		dateTimePickerWithPrecisionPlatnost_od.Size = new System.Drawing.Size(300, 21);
		dateTimePickerWithPrecisionPlatnost_od.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
		dateTimePickerWithPrecisionPlatnost_od.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
	}
	
	/// <summary>
	/// Same as the start-date picker but on the next row (y = 89 = 68 + 21).
	/// </summary>
	public void Init_dateTimePickerWithPrecisionPlatnost_do() {
		dateTimePickerWithPrecisionPlatnost_do = new obvaRel.Controls.DatXxPicker();
		// Like the start-date picker, it is added after the fixed controls, so it comes last in
		// Controls whenever it is created.
		this.Controls.Add(dateTimePickerWithPrecisionPlatnost_do);
		dateTimePickerWithPrecisionPlatnost_do.Name = "dateTimePickerWithPrecisionPlatnost_do";
		dateTimePickerWithPrecisionPlatnost_do.Location = new System.Drawing.Point(156, 89);
		dateTimePickerWithPrecisionPlatnost_do.Size = new System.Drawing.Size(300, 21);
		dateTimePickerWithPrecisionPlatnost_do.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
		dateTimePickerWithPrecisionPlatnost_do.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
	}
	
	/// <summary>
	/// Null members become "" and are dropped by the Where filter, so a picker that was never
	/// created does not appear in the list.
	/// </summary>
	public override string ToString() {
		// The result lists the present controls in field declaration order, separated by ", "; a
		// TextBox contributes its type name and current text.
		return 
			            new[] { components + "", 
			                label_textBoxCis_studie + "", 
			                textBoxCis_studie + "", 
			                labelCis_studieError + "", 
			                checkBox_textBoxId_studie + "", 
			                textBoxId_studie + "", 
			                labelId_studieError + "", 
			                checkBox_textBoxNazev_studie + "", 
			                textBoxNazev_studie + "", 
			                labelNazev_studieError + "", 
			                checkBox_dateTimePickerWithPrecisionPlatnost_od + "", 
			                dateTimePickerWithPrecisionPlatnost_od + "", 
			                labelPlatnost_odError + "", 
			                checkBox_dateTimePickerWithPrecisionPlatnost_do + "", 
			                dateTimePickerWithPrecisionPlatnost_do + "", 
			                labelPlatnost_doError + "", 
			              }
			              .Where(o => o != "").Join(", ");
	}
}
}
