/*
 * Binds one ezpVetaType model to a grid of edit controls and keeps both sides in step. BindExact
 * loads each model field into its control, sets each optional field's checkbox from whether the
 * value is null, and attaches handlers. User edits flow through the *Changed methods into the
 * model and revalidate, while the model's PropertyChanged events flow back into the controls.
 * Clearing an optional field's text nulls the value, which unchecks its box, and the checkbox
 * handler then disables the editor and hides its error label. Every handler reads the Model
 * property when it runs rather than the model passed at bind time.
 */
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Dasta4
{
public partial class UserControlEzpVetaType : UserControlBaseWithCtx<Ctx>
{

	/// <summary>
	/// Setting this directly bypasses BindExact, so no control or handler is updated, and a later
	/// BindExact with that same instance returns at once.
	/// </summary>
	public ezpVetaType Model { get; set; }
	/// <summary>
	/// Validation goes to the bound model itself, so this is null until a model has been bound.
	/// </summary>
	public override IValidatable Validatable
	{
		get
		{
			return Model;
		}
	}
	/// <summary>
	/// A plain auto-property; nothing in this file reads it.
	/// </summary>
	public override ValidationProfile Profile { get; set; }

	public UserControlEzpVetaType()
	{
		InitializeComponent();
	}

	/// <summary>
	/// A model of any other type makes the cast throw InvalidCastException; a null model passes
	/// through to BindExact.
	/// </summary>
	public override void Bind(IValidatable model)
	{
		BindExact((ezpVetaType)model);
	}

	/// <summary>
	/// Binds form control to given <see cref="ezpVetaType"/> element
	/// </summary>
	/// <param name="model"><see cref="ezpVetaType"/> element</param>
	public void BindExact(ezpVetaType model)
	{
		// Rebinding the same instance is a no-op, so its handlers are not attached twice. A null
		// model on the first call also returns here because Model starts as null; a null passed
		// after a real model gets past this check and fails at the first Model access below.
		if (Model == model) return;
		Model = model;



		// The error label is filled from the model before any handler is attached, so loading Text
		// on the next line does not run TextBoxKlicChanged.
		SetValidationResult(Model.ValidateKlic, labelKlicError);
        textBoxKlic.Text = Model.klic;
        // TextChanged and KeyUp both call the same method, so a keystroke can run it twice; the
        // second run writes the same text to the model again.
        textBoxKlic.TextChanged += (o, e) => TextBoxKlicChanged();
        textBoxKlic.KeyUp += (o, e) => TextBoxKlicChanged();

		SetValidationResult(Model.ValidateNazev, labelNazevError);
        textBoxNazev.Text = Model.nazev;
        // The box is checked and the editor enabled only when the model holds a value; no
        // CheckedChanged handler is attached yet, so this runs no model logic.
        textBoxNazev.Enabled = checkBox_textBoxNazev.Checked = Model.nazev != null;
        textBoxNazev.TextChanged += (o, e) => TextBoxNazevChanged();
        textBoxNazev.KeyUp += (o, e) => TextBoxNazevChanged();
        checkBox_textBoxNazev.CheckedChanged += (e, o) =>
        {
            // The assignment chain sets the editor's Enabled and the error label's Visible to the
            // checkbox state and branches on it. Checking copies the current text, even an empty
            // string, into the model and focuses the editor; unchecking sets the value to null.
            if(textBoxNazev.Enabled = labelNazevError.Visible = checkBox_textBoxNazev.Checked)
            {
                Model.nazev = textBoxNazev.Text;
                textBoxNazev.Select();
            }
            else
            {
                Model.nazev = null;
            }
        };
        textBoxNazev.Enabled = checkBox_textBoxNazev.Checked = Model.nazev != null;

		SetValidationResult(Model.ValidateE_ccode, labelE_ccodeError);
        textBoxE_ccode.Text = Model.e_ccode;
        textBoxE_ccode.Enabled = checkBox_textBoxE_ccode.Checked = Model.e_ccode != null;
        textBoxE_ccode.TextChanged += (o, e) => TextBoxE_ccodeChanged();
        textBoxE_ccode.KeyUp += (o, e) => TextBoxE_ccodeChanged();
        checkBox_textBoxE_ccode.CheckedChanged += (e, o) =>
        {
            if(textBoxE_ccode.Enabled = labelE_ccodeError.Visible = checkBox_textBoxE_ccode.Checked)
            {
                Model.e_ccode = textBoxE_ccode.Text;
                textBoxE_ccode.Select();
            }
            else
            {
                Model.e_ccode = null;
            }
        };
        textBoxE_ccode.Enabled = checkBox_textBoxE_ccode.Checked = Model.e_ccode != null;

		SetValidationResult(Model.ValidateE_desc, labelE_descError);
        textBoxE_desc.Text = Model.e_desc;
        textBoxE_desc.Enabled = checkBox_textBoxE_desc.Checked = Model.e_desc != null;
        textBoxE_desc.TextChanged += (o, e) => TextBoxE_descChanged();
        textBoxE_desc.KeyUp += (o, e) => TextBoxE_descChanged();
        checkBox_textBoxE_desc.CheckedChanged += (e, o) =>
        {
            if(textBoxE_desc.Enabled = labelE_descError.Visible = checkBox_textBoxE_desc.Checked)
            {
                Model.e_desc = textBoxE_desc.Text;
                textBoxE_desc.Select();
            }
            else
            {
                Model.e_desc = null;
            }
        };
        textBoxE_desc.Enabled = checkBox_textBoxE_desc.Checked = Model.e_desc != null;

		SetValidationResult(Model.ValidateE_csid, labelE_csidError);
        textBoxE_csid.Text = Model.e_csid;
        textBoxE_csid.Enabled = checkBox_textBoxE_csid.Checked = Model.e_csid != null;
        textBoxE_csid.TextChanged += (o, e) => TextBoxE_csidChanged();
        textBoxE_csid.KeyUp += (o, e) => TextBoxE_csidChanged();
        checkBox_textBoxE_csid.CheckedChanged += (e, o) =>
        {
            if(textBoxE_csid.Enabled = labelE_csidError.Visible = checkBox_textBoxE_csid.Checked)
            {
                Model.e_csid = textBoxE_csid.Text;
                textBoxE_csid.Select();
            }
            else
            {
                Model.e_csid = null;
            }
        };
        textBoxE_csid.Enabled = checkBox_textBoxE_csid.Checked = Model.e_csid != null;

		SetValidationResult(Model.ValidateE_csver, labelE_csverError);
        textBoxE_csver.Text = Model.e_csver;
        textBoxE_csver.Enabled = checkBox_textBoxE_csver.Checked = Model.e_csver != null;
        textBoxE_csver.TextChanged += (o, e) => TextBoxE_csverChanged();
        textBoxE_csver.KeyUp += (o, e) => TextBoxE_csverChanged();
        checkBox_textBoxE_csver.CheckedChanged += (e, o) =>
        {
            if(textBoxE_csver.Enabled = labelE_csverError.Visible = checkBox_textBoxE_csver.Checked)
            {
                Model.e_csver = textBoxE_csver.Text;
                textBoxE_csver.Select();
            }
            else
            {
                Model.e_csver = null;
            }
        };
        textBoxE_csver.Enabled = checkBox_textBoxE_csver.Checked = Model.e_csver != null;

		SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
        // The picker is written only when the model has a date, so with no date it keeps whatever
        // value it already shows, and checking the box later copies that value into the model.
        if(Model.plati_od.HasValue) nullableDatePickerPlati_od.Value = Model.plati_od.Value;
        // Date fields hide the picker instead of disabling it.
        nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked = Model.plati_od.HasValue;
        nullableDatePickerPlati_od.ValueChanged += (o, e) => NullableDatePickerPlati_odChanged();
        checkBox_nullableDatePickerPlati_od.CheckedChanged += (e, o) =>
        {
            if(nullableDatePickerPlati_od.Visible = labelPlati_odError.Visible = checkBox_nullableDatePickerPlati_od.Checked)
            {
                Model.plati_od = nullableDatePickerPlati_od.Value;
                nullableDatePickerPlati_od.Select();
            }
            else
            {
                Model.plati_od = null;
            }
        };
        nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked = Model.plati_od.HasValue;

		SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
        if(Model.plati_do.HasValue) nullableDatePickerPlati_do.Value = Model.plati_do.Value;
        nullableDatePickerPlati_do.Visible = checkBox_nullableDatePickerPlati_do.Checked = Model.plati_do.HasValue;
        nullableDatePickerPlati_do.ValueChanged += (o, e) => NullableDatePickerPlati_doChanged();
        checkBox_nullableDatePickerPlati_do.CheckedChanged += (e, o) =>
        {
            if(nullableDatePickerPlati_do.Visible = labelPlati_doError.Visible = checkBox_nullableDatePickerPlati_do.Checked)
            {
                Model.plati_do = nullableDatePickerPlati_do.Value;
                nullableDatePickerPlati_do.Select();
            }
            else
            {
                Model.plati_do = null;
            }
        };
        nullableDatePickerPlati_do.Visible = checkBox_nullableDatePickerPlati_do.Checked = Model.plati_do.HasValue;

		SetValidationResult(Model.ValidatePoradi, labelPoradiError);
        textBoxPoradi.Text = Model.poradi;
        textBoxPoradi.Enabled = checkBox_textBoxPoradi.Checked = Model.poradi != null;
        textBoxPoradi.TextChanged += (o, e) => TextBoxPoradiChanged();
        textBoxPoradi.KeyUp += (o, e) => TextBoxPoradiChanged();
        checkBox_textBoxPoradi.CheckedChanged += (e, o) =>
        {
            if(textBoxPoradi.Enabled = labelPoradiError.Visible = checkBox_textBoxPoradi.Checked)
            {
                Model.poradi = textBoxPoradi.Text;
                textBoxPoradi.Select();
            }
            else
            {
                Model.poradi = null;
            }
        };
        textBoxPoradi.Enabled = checkBox_textBoxPoradi.Checked = Model.poradi != null;

		SetValidationResult(Model.ValidateNe_epscis, labelNe_epscisError);
        // As with the dates, a null model value leaves the box holding its current number, which
        // checking the box then stores.
        if(Model.ne_epscis != null) nullableBigIntegerTextBoxNe_epscis.Value = Model.ne_epscis.Value;
        nullableBigIntegerTextBoxNe_epscis.Enabled = checkBox_nullableBigIntegerTextBoxNe_epscis.Checked = Model.ne_epscis != null;
        nullableBigIntegerTextBoxNe_epscis.TextChanged += (o, e) => NullableBigIntegerTextBoxNe_epscisChanged();
        nullableBigIntegerTextBoxNe_epscis.KeyUp += (o, e) => NullableBigIntegerTextBoxNe_epscisChanged();
        checkBox_nullableBigIntegerTextBoxNe_epscis.CheckedChanged += (e, o) =>
        {
            if(nullableBigIntegerTextBoxNe_epscis.Enabled = labelNe_epscisError.Visible = checkBox_nullableBigIntegerTextBoxNe_epscis.Checked)
            {
                Model.ne_epscis = nullableBigIntegerTextBoxNe_epscis.Value;
                nullableBigIntegerTextBoxNe_epscis.Select();
            }
            else
            {
                Model.ne_epscis = null;
            }
        };
        nullableBigIntegerTextBoxNe_epscis.Enabled = checkBox_nullableBigIntegerTextBoxNe_epscis.Checked = Model.ne_epscis != null;

		SetValidationResult(Model.ValidateNe_dasta, labelNe_dastaError);
        if(Model.ne_dasta != null) nullableBigIntegerTextBoxNe_dasta.Value = Model.ne_dasta.Value;
        nullableBigIntegerTextBoxNe_dasta.Enabled = checkBox_nullableBigIntegerTextBoxNe_dasta.Checked = Model.ne_dasta != null;
        nullableBigIntegerTextBoxNe_dasta.TextChanged += (o, e) => NullableBigIntegerTextBoxNe_dastaChanged();
        nullableBigIntegerTextBoxNe_dasta.KeyUp += (o, e) => NullableBigIntegerTextBoxNe_dastaChanged();
        checkBox_nullableBigIntegerTextBoxNe_dasta.CheckedChanged += (e, o) =>
        {
            if(nullableBigIntegerTextBoxNe_dasta.Enabled = labelNe_dastaError.Visible = checkBox_nullableBigIntegerTextBoxNe_dasta.Checked)
            {
                Model.ne_dasta = nullableBigIntegerTextBoxNe_dasta.Value;
                nullableBigIntegerTextBoxNe_dasta.Select();
            }
            else
            {
                Model.ne_dasta = null;
            }
        };
        nullableBigIntegerTextBoxNe_dasta.Enabled = checkBox_nullableBigIntegerTextBoxNe_dasta.Checked = Model.ne_dasta != null;


		((INotifyPropertyChanged)Model).PropertyChanged += (o, e) =>
		{
			// Property names are compared as exact strings, so a name that differs from these
			// literals is ignored. Setting a text box's Text to a different value here raises
			// TextChanged, whose handler writes the value back and re-syncs the checkbox.
			if (e.PropertyName == "klic")
			{
				textBoxKlic.Text = Model.klic;
				SetValidationResult(Model.ValidateKlic, labelKlicError);
			}
			else if (e.PropertyName == "nazev")
			{
				textBoxNazev.Text = Model.nazev;
				SetValidationResult(Model.ValidateNazev, labelNazevError);
			}
			else if (e.PropertyName == "e_ccode")
			{
				textBoxE_ccode.Text = Model.e_ccode;
				SetValidationResult(Model.ValidateE_ccode, labelE_ccodeError);
			}
			else if (e.PropertyName == "e_desc")
			{
				textBoxE_desc.Text = Model.e_desc;
				SetValidationResult(Model.ValidateE_desc, labelE_descError);
			}
			else if (e.PropertyName == "e_csid")
			{
				textBoxE_csid.Text = Model.e_csid;
				SetValidationResult(Model.ValidateE_csid, labelE_csidError);
			}
			else if (e.PropertyName == "e_csver")
			{
				textBoxE_csver.Text = Model.e_csver;
				SetValidationResult(Model.ValidateE_csver, labelE_csverError);
			}
			else if (e.PropertyName == "plati_od")
			{
				// Unlike the bind step, the nullable date is assigned directly, null included.
				nullableDatePickerPlati_od.Value = Model.plati_od;
				SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
			}
			else if (e.PropertyName == "plati_do")
			{
				nullableDatePickerPlati_do.Value = Model.plati_do;
				SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
			}
			else if (e.PropertyName == "poradi")
			{
				textBoxPoradi.Text = Model.poradi;
				SetValidationResult(Model.ValidatePoradi, labelPoradiError);
			}
			else if (e.PropertyName == "ne_epscis")
			{
				nullableBigIntegerTextBoxNe_epscis.Value = Model.ne_epscis;
				SetValidationResult(Model.ValidateNe_epscis, labelNe_epscisError);
			}
			else if (e.PropertyName == "ne_dasta")
			{
				nullableBigIntegerTextBoxNe_dasta.Value = Model.ne_dasta;
				SetValidationResult(Model.ValidateNe_dasta, labelNe_dastaError);
			}
		};

		// Runs after every editor's Visible and Enabled state has been set from the model; OnBound
		// follows once all handlers are in place.
		VerticalFlowLayout.DoLayout(this);
		OnBound();
	}

	public void TextBoxKlicChanged()
	{
			// Empty text becomes null, so typing never leaves an empty string in the model;
			// whitespace-only text is kept. klic has no checkbox, so its editor stays enabled even
			// when the value is null.
			Model.klic = textBoxKlic.Text == "" ? null : textBoxKlic.Text;
			SetValidationResult(Model.ValidateKlic, labelKlicError);
	}

	public void TextBoxNazevChanged()
	{
			Model.nazev = textBoxNazev.Text == "" ? null : textBoxNazev.Text;
			// Keeps the checkbox in step with the value. Example: deleting the last character
			// gives "" then null, so Checked turns false and raises CheckedChanged, whose handler
			// disables the box, hides the error label and sets nazev to null again. Typing into an
			// enabled box leaves Checked true and raises nothing.
			checkBox_textBoxNazev.Checked = Model.nazev != null;
			SetValidationResult(Model.ValidateNazev, labelNazevError);
	}

	public void TextBoxE_ccodeChanged()
	{
			Model.e_ccode = textBoxE_ccode.Text == "" ? null : textBoxE_ccode.Text;
			checkBox_textBoxE_ccode.Checked = Model.e_ccode != null;
			SetValidationResult(Model.ValidateE_ccode, labelE_ccodeError);
	}

	public void TextBoxE_descChanged()
	{
			Model.e_desc = textBoxE_desc.Text == "" ? null : textBoxE_desc.Text;
			checkBox_textBoxE_desc.Checked = Model.e_desc != null;
			SetValidationResult(Model.ValidateE_desc, labelE_descError);
	}

	public void TextBoxE_csidChanged()
	{
			Model.e_csid = textBoxE_csid.Text == "" ? null : textBoxE_csid.Text;
			checkBox_textBoxE_csid.Checked = Model.e_csid != null;
			SetValidationResult(Model.ValidateE_csid, labelE_csidError);
	}

	public void TextBoxE_csverChanged()
	{
			Model.e_csver = textBoxE_csver.Text == "" ? null : textBoxE_csver.Text;
			checkBox_textBoxE_csver.Checked = Model.e_csver != null;
			SetValidationResult(Model.ValidateE_csver, labelE_csverError);
	}

	/// <summary>
	/// The picker's nullable value goes to the model unchanged; a null value unchecks the box,
	/// which hides the picker.
	/// </summary>
	public void NullableDatePickerPlati_odChanged()
	{
			Model.plati_od = nullableDatePickerPlati_od.Value;
			checkBox_nullableDatePickerPlati_od.Checked = Model.plati_od != null;
			SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
	}

	public void NullableDatePickerPlati_doChanged()
	{
			Model.plati_do = nullableDatePickerPlati_do.Value;
			checkBox_nullableDatePickerPlati_do.Checked = Model.plati_do != null;
			SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
	}

	public void TextBoxPoradiChanged()
	{
			Model.poradi = textBoxPoradi.Text == "" ? null : textBoxPoradi.Text;
			checkBox_textBoxPoradi.Checked = Model.poradi != null;
			SetValidationResult(Model.ValidatePoradi, labelPoradiError);
	}

	/// <summary>
	/// A null value from the box unchecks its checkbox, and the CheckedChanged handler then
	/// disables the box.
	/// </summary>
	public void NullableBigIntegerTextBoxNe_epscisChanged()
	{
			Model.ne_epscis = nullableBigIntegerTextBoxNe_epscis.Value;
			checkBox_nullableBigIntegerTextBoxNe_epscis.Checked = Model.ne_epscis != null;
			SetValidationResult(Model.ValidateNe_epscis, labelNe_epscisError);
	}

	public void NullableBigIntegerTextBoxNe_dastaChanged()
	{
			Model.ne_dasta = nullableBigIntegerTextBoxNe_dasta.Value;
			checkBox_nullableBigIntegerTextBoxNe_dasta.Checked = Model.ne_dasta != null;
			// Validation runs last, after any checkbox handler triggered above has already reset
			// the value.
			SetValidationResult(Model.ValidateNe_dasta, labelNe_dastaError);
	}
}
}
