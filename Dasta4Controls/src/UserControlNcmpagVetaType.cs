/*
 * Edits one ncmpagVetaType record in a WinForms user control: a klic text box with no checkbox,
 * and ten optional fields, each with a checkbox that switches the field between null and a value,
 * plus a red error label. BindExact loads the model into the editors and then keeps the two in
 * step in three ways. Editor events write the value into the model and rerun that field's
 * validator. Checkbox toggles clear or restore the field. The model's PropertyChanged events push
 * new values back into the editors. The constructor runs InitializeComponent, so every control
 * exists before BindExact uses it.
 */
namespace Dasta4
{
    using System.Windows.Forms;
    using System.ComponentModel;
    using System.Numerics;
    using obvaRel.Controls;
    using obvaRel.Xsd;
    using Nclp;

    public partial class UserControlNcmpagVetaType : UserControlBaseWithCtx<Ctx>
    {
        /// <summary>
        /// The record being edited. It is null until the first BindExact with a non-null model, and
        /// BindExact compares against it to skip rebinding the same instance.
        /// </summary>
        public ncmpagVetaType Model
        {
            get;

            set;
        }

        /// <summary>
        /// Hands the bound record to the base class as the object to validate, so validation always
        /// targets whatever BindExact last stored.
        /// </summary>
        public override IValidatable Validatable
        {
            get
            {
                return Model;
            }
        }

        /// <summary>
        /// Validation profile slot required by the base class; nothing in this class reads or
        /// writes it.
        /// </summary>
        public override ValidationProfile Profile
        {
            get;

            set;
        }


        /// <summary>
        /// Creates and positions all label, editor, checkbox and error-label controls; BindExact
        /// relies on them existing.
        /// </summary>
        public UserControlNcmpagVetaType()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Untyped entry point from the base class. The cast throws InvalidCastException for any
        /// model that is not an ncmpagVetaType.
        /// </summary>
        public override void Bind(IValidatable model)
        {
            BindExact((ncmpagVetaType) model);
        }

        /// <summary>
        /// Fills every editor from the model and subscribes all handlers. The order matters for
        /// each field: validate, load the editor, set the checkbox, then subscribe. The model must
        /// also implement INotifyPropertyChanged, or the cast near the end throws.
        /// </summary>
        public void BindExact(ncmpagVetaType model)
        {
            // Reference comparison. Rebinding the same instance returns at once. Because Model
            // starts null, a null argument on the first call also returns without wiring anything.
            if (Model == model) return;
            Model = model;

            // Shows the current validation result for klic before any editing. klic has no
            // checkbox, so its editor is always enabled.
            SetValidationResult(Model.ValidateKlic, labelKlicError);
            textBoxKlic.Text = Model.klic;
            // Both TextChanged and KeyUp call the same handler, so a single keystroke can run the
            // write-back and validation twice.
            textBoxKlic.TextChanged += (o,e) => TextBoxKlicChanged();
            textBoxKlic.KeyUp      += (o,e) => TextBoxKlicChanged();
            SetValidationResult(Model.ValidateN32, labelN32Error);
            // The text is assigned before TextChanged is subscribed, so loading the model value
            // does not write it straight back or rerun validation through the handler.
            textBoxN32.Text = Model.n32;
            // The checkbox and the editor's Enabled state both come from whether the field is
            // non-null. For example, a null n32 leaves the box unchecked and the text box
            // disabled.
            checkBox_textBoxN32.Checked = textBoxN32.Enabled = Model.n32 != null;
            textBoxN32.TextChanged += (o,e) => TextBoxN32Changed();
            textBoxN32.KeyUp      += (o,e) => TextBoxN32Changed();

            // Handles a checkbox toggle for n32: the error label and text box follow the box
            // state. Checking copies the current text into the model, which may be an empty
            // string, and moves focus to the text box. Unchecking sets the field to null.
            checkBox_textBoxN32.CheckedChanged += (e,o) =>
                {
                    // The error label is hidden while the field is switched off, so a stale
                    // message is not shown for a value that is now null.
                    labelN32Error.Visible = textBoxN32.Enabled = checkBox_textBoxN32.Checked;
                    if (checkBox_textBoxN32.Checked)
                    {
                        Model.n32 = textBoxN32.Text;
                        textBoxN32.Select();
                    }
                    else
                    {
                        Model.n32 = null;
                    }
                };
            checkBox_textBoxN32.Checked = textBoxN32.Enabled = Model.n32 != null;

            SetValidationResult(Model.ValidateN55, labelN55Error);
            textBoxN55.Text = Model.n55;
            checkBox_textBoxN55.Checked = textBoxN55.Enabled = Model.n55 != null;
            textBoxN55.TextChanged += (o,e) => TextBoxN55Changed();
            textBoxN55.KeyUp      += (o,e) => TextBoxN55Changed();

            checkBox_textBoxN55.CheckedChanged += (e,o) =>
                {
                    labelN55Error.Visible = textBoxN55.Enabled = checkBox_textBoxN55.Checked;
                    if (checkBox_textBoxN55.Checked)
                    {
                        Model.n55 = textBoxN55.Text;
                        textBoxN55.Select();
                    }
                    else
                    {
                        Model.n55 = null;
                    }
                };
            checkBox_textBoxN55.Checked = textBoxN55.Enabled = Model.n55 != null;

            SetValidationResult(Model.ValidatePoradi, labelPoradiError);
            textBoxPoradi.Text = Model.poradi;
            checkBox_textBoxPoradi.Checked = textBoxPoradi.Enabled = Model.poradi != null;
            textBoxPoradi.TextChanged += (o,e) => TextBoxPoradiChanged();
            textBoxPoradi.KeyUp      += (o,e) => TextBoxPoradiChanged();

            checkBox_textBoxPoradi.CheckedChanged += (e,o) =>
                {
                    labelPoradiError.Visible = textBoxPoradi.Enabled = checkBox_textBoxPoradi.Checked;
                    if (checkBox_textBoxPoradi.Checked)
                    {
                        Model.poradi = textBoxPoradi.Text;
                        textBoxPoradi.Select();
                    }
                    else
                    {
                        Model.poradi = null;
                    }
                };
            checkBox_textBoxPoradi.Checked = textBoxPoradi.Enabled = Model.poradi != null;

            // aktual is written to the editor only when present. When absent, the editor keeps
            // whatever value it already had.
            SetValidationResult(Model.ValidateAktual, labelAktualError);
            if (Model.aktual != null) nullableBigIntegerTextBoxAktual.Value = Model.aktual.Value;
            checkBox_nullableBigIntegerTextBoxAktual.Checked = nullableBigIntegerTextBoxAktual.Enabled = Model.aktual != null;
            // Subscribed after the initial Value assignment, so loading does not trigger
            // NullableBigIntegerTextBoxAktualChanged.
            nullableBigIntegerTextBoxAktual.TextChanged += (o,e) => NullableBigIntegerTextBoxAktualChanged();
            nullableBigIntegerTextBoxAktual.KeyUp      += (o,e) => NullableBigIntegerTextBoxAktualChanged();

            checkBox_nullableBigIntegerTextBoxAktual.CheckedChanged += (e,o) =>
                {
                    labelAktualError.Visible = nullableBigIntegerTextBoxAktual.Enabled = checkBox_nullableBigIntegerTextBoxAktual.Checked;
                    if (checkBox_nullableBigIntegerTextBoxAktual.Checked)
                    {
                        // Re-enabling copies the editor's current Value, which can itself be null,
                        // back into the model.
                        Model.aktual = nullableBigIntegerTextBoxAktual.Value;
                        nullableBigIntegerTextBoxAktual.Select();
                    }
                    else
                    {
                        Model.aktual = null;
                    }
                };
            checkBox_nullableBigIntegerTextBoxAktual.Checked = nullableBigIntegerTextBoxAktual.Enabled = Model.aktual != null;

            SetValidationResult(Model.ValidateNmin, labelNminError);
            textBoxNmin.Text = Model.nmin;
            checkBox_textBoxNmin.Checked = textBoxNmin.Enabled = Model.nmin != null;
            textBoxNmin.TextChanged += (o,e) => TextBoxNminChanged();
            textBoxNmin.KeyUp      += (o,e) => TextBoxNminChanged();

            checkBox_textBoxNmin.CheckedChanged += (e,o) =>
                {
                    labelNminError.Visible = textBoxNmin.Enabled = checkBox_textBoxNmin.Checked;
                    if (checkBox_textBoxNmin.Checked)
                    {
                        Model.nmin = textBoxNmin.Text;
                        textBoxNmin.Select();
                    }
                    else
                    {
                        Model.nmin = null;
                    }
                };
            checkBox_textBoxNmin.Checked = textBoxNmin.Enabled = Model.nmin != null;

            SetValidationResult(Model.ValidateSynon, labelSynonError);
            textBoxSynon.Text = Model.synon;
            checkBox_textBoxSynon.Checked = textBoxSynon.Enabled = Model.synon != null;
            textBoxSynon.TextChanged += (o,e) => TextBoxSynonChanged();
            textBoxSynon.KeyUp      += (o,e) => TextBoxSynonChanged();

            checkBox_textBoxSynon.CheckedChanged += (e,o) =>
                {
                    labelSynonError.Visible = textBoxSynon.Enabled = checkBox_textBoxSynon.Checked;
                    if (checkBox_textBoxSynon.Checked)
                    {
                        Model.synon = textBoxSynon.Text;
                        textBoxSynon.Select();
                    }
                    else
                    {
                        Model.synon = null;
                    }
                };
            checkBox_textBoxSynon.Checked = textBoxSynon.Enabled = Model.synon != null;

            SetValidationResult(Model.ValidateTrida, labelTridaError);
            textBoxTrida.Text = Model.trida;
            checkBox_textBoxTrida.Checked = textBoxTrida.Enabled = Model.trida != null;
            textBoxTrida.TextChanged += (o,e) => TextBoxTridaChanged();
            textBoxTrida.KeyUp      += (o,e) => TextBoxTridaChanged();

            checkBox_textBoxTrida.CheckedChanged += (e,o) =>
                {
                    labelTridaError.Visible = textBoxTrida.Enabled = checkBox_textBoxTrida.Checked;
                    if (checkBox_textBoxTrida.Checked)
                    {
                        Model.trida = textBoxTrida.Text;
                        textBoxTrida.Select();
                    }
                    else
                    {
                        Model.trida = null;
                    }
                };
            checkBox_textBoxTrida.Checked = textBoxTrida.Enabled = Model.trida != null;

            SetValidationResult(Model.ValidateSnomed, labelSnomedError);
            textBoxSnomed.Text = Model.snomed;
            checkBox_textBoxSnomed.Checked = textBoxSnomed.Enabled = Model.snomed != null;
            textBoxSnomed.TextChanged += (o,e) => TextBoxSnomedChanged();
            textBoxSnomed.KeyUp      += (o,e) => TextBoxSnomedChanged();

            checkBox_textBoxSnomed.CheckedChanged += (e,o) =>
                {
                    labelSnomedError.Visible = textBoxSnomed.Enabled = checkBox_textBoxSnomed.Checked;
                    if (checkBox_textBoxSnomed.Checked)
                    {
                        Model.snomed = textBoxSnomed.Text;
                        textBoxSnomed.Select();
                    }
                    else
                    {
                        Model.snomed = null;
                    }
                };
            checkBox_textBoxSnomed.Checked = textBoxSnomed.Enabled = Model.snomed != null;

            SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
            // Dates follow the same pattern, but only ValueChanged is subscribed; there is no
            // KeyUp hook.
            if (Model.plati_od != null) nullableDatePickerPlati_od.Value = Model.plati_od.Value;
            // For the date fields the checkbox drives Visible instead of Enabled, so a null date
            // hides the picker completely.
            checkBox_nullableDatePickerPlati_od.Checked = nullableDatePickerPlati_od.Visible = Model.plati_od != null;
            nullableDatePickerPlati_od.ValueChanged += (o,e) => NullableDatePickerPlati_odChanged();

            checkBox_nullableDatePickerPlati_od.CheckedChanged += (e,o) =>
                {
                    // Toggling hides or shows both the picker and its error label. Unchecking sets
                    // plati_od to null even though the picker keeps its last date.
                    labelPlati_odError.Visible = nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked;
                    if (checkBox_nullableDatePickerPlati_od.Checked)
                    {
                        Model.plati_od = nullableDatePickerPlati_od.Value;
                        nullableDatePickerPlati_od.Select();
                    }
                    else
                    {
                        Model.plati_od = null;
                    }
                };
            checkBox_nullableDatePickerPlati_od.Checked = nullableDatePickerPlati_od.Visible = Model.plati_od != null;

            SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
            if (Model.plati_do != null) nullableDatePickerPlati_do.Value = Model.plati_do.Value;
            checkBox_nullableDatePickerPlati_do.Checked = nullableDatePickerPlati_do.Visible = Model.plati_do != null;
            nullableDatePickerPlati_do.ValueChanged += (o,e) => NullableDatePickerPlati_doChanged();

            checkBox_nullableDatePickerPlati_do.CheckedChanged += (e,o) =>
                {
                    labelPlati_doError.Visible = nullableDatePickerPlati_do.Visible = checkBox_nullableDatePickerPlati_do.Checked;
                    if (checkBox_nullableDatePickerPlati_do.Checked)
                    {
                        Model.plati_do = nullableDatePickerPlati_do.Value;
                        nullableDatePickerPlati_do.Select();
                    }
                    else
                    {
                        Model.plati_do = null;
                    }
                };
            checkBox_nullableDatePickerPlati_do.Checked = nullableDatePickerPlati_do.Visible = Model.plati_do != null;

            ((INotifyPropertyChanged) model).PropertyChanged += (o,e) =>
                {
                    // Model changes flow back into the UI by property name. Each branch reloads
                    // one editor and refreshes its error label. Names that match no branch are
                    // ignored.
                    if (e.PropertyName == nameof(Model.klic))
                    {
                        textBoxKlic.Text = Model.klic;
                        SetValidationResult(Model.ValidateKlic, labelKlicError);
                    }
                    else if (e.PropertyName == nameof(Model.n32))
                    {
                        textBoxN32.Text = Model.n32;
                        SetValidationResult(Model.ValidateN32, labelN32Error);
                    }
                    else if (e.PropertyName == nameof(Model.n55))
                    {
                        textBoxN55.Text = Model.n55;
                        SetValidationResult(Model.ValidateN55, labelN55Error);
                    }
                    else if (e.PropertyName == nameof(Model.poradi))
                    {
                        textBoxPoradi.Text = Model.poradi;
                        SetValidationResult(Model.ValidatePoradi, labelPoradiError);
                    }
                    else if (e.PropertyName == nameof(Model.aktual))
                    {
                        // Unlike the initial load, this assigns the nullable value directly, so a
                        // null aktual in the model clears the editor.
                        nullableBigIntegerTextBoxAktual.Value = Model.aktual;
                        SetValidationResult(Model.ValidateAktual, labelAktualError);
                    }
                    else if (e.PropertyName == nameof(Model.nmin))
                    {
                        textBoxNmin.Text = Model.nmin;
                        SetValidationResult(Model.ValidateNmin, labelNminError);
                    }
                    else if (e.PropertyName == nameof(Model.synon))
                    {
                        textBoxSynon.Text = Model.synon;
                        SetValidationResult(Model.ValidateSynon, labelSynonError);
                    }
                    else if (e.PropertyName == nameof(Model.trida))
                    {
                        textBoxTrida.Text = Model.trida;
                        SetValidationResult(Model.ValidateTrida, labelTridaError);
                    }
                    else if (e.PropertyName == nameof(Model.snomed))
                    {
                        textBoxSnomed.Text = Model.snomed;
                        SetValidationResult(Model.ValidateSnomed, labelSnomedError);
                    }
                    else if (e.PropertyName == nameof(Model.plati_od))
                    {
                        nullableDatePickerPlati_od.Value = Model.plati_od;
                        SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
                    }
                    else if (e.PropertyName == nameof(Model.plati_do))
                    {
                        nullableDatePickerPlati_do.Value = Model.plati_do;
                        SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
                    }
                };

            // Layout and the OnBound notification run only after every editor has been loaded and
            // every handler subscribed.
            this.DoLayout();
            OnBound();
        }

        /// <summary>
        /// Writes klic back from its text box. An empty box is stored as null rather than as "".
        /// Validation runs after every change.
        /// </summary>
        public void TextBoxKlicChanged()
        {
            Model.klic = textBoxKlic.Text == "" ? null : textBoxKlic.Text;
            SetValidationResult(Model.ValidateKlic, labelKlicError);
        }

        /// <summary>
        /// Writes n32 back from its text box, keeps the checkbox in step, and revalidates.
        /// </summary>
        public void TextBoxN32Changed()
        {
            // Empty text maps to null. For example, "" becomes null, while " " is stored as a
            // single space.
            Model.n32 = textBoxN32.Text == "" ? null : textBoxN32.Text;
            // Clearing the text unchecks the box. The checkbox handler then disables the text box,
            // hides the error label and sets n32 to null again. Typing into an already checked box
            // leaves it checked.
            checkBox_textBoxN32.Checked = Model.n32 != null;
            SetValidationResult(Model.ValidateN32, labelN32Error);
        }

        public void TextBoxN55Changed()
        {
            Model.n55 = textBoxN55.Text == "" ? null : textBoxN55.Text;
            checkBox_textBoxN55.Checked = Model.n55 != null;
            SetValidationResult(Model.ValidateN55, labelN55Error);
        }

        public void TextBoxPoradiChanged()
        {
            Model.poradi = textBoxPoradi.Text == "" ? null : textBoxPoradi.Text;
            checkBox_textBoxPoradi.Checked = Model.poradi != null;
            SetValidationResult(Model.ValidatePoradi, labelPoradiError);
        }

        /// <summary>
        /// The editor's Value goes straight into the model, so an empty or unparsed entry in the
        /// control becomes a null aktual and unchecks the box.
        /// </summary>
        public void NullableBigIntegerTextBoxAktualChanged()
        {
            // No empty-string mapping is needed here because the editor already yields a nullable
            // value.
            Model.aktual = nullableBigIntegerTextBoxAktual.Value;
            checkBox_nullableBigIntegerTextBoxAktual.Checked = Model.aktual != null;
            SetValidationResult(Model.ValidateAktual, labelAktualError);
        }

        public void TextBoxNminChanged()
        {
            Model.nmin = textBoxNmin.Text == "" ? null : textBoxNmin.Text;
            checkBox_textBoxNmin.Checked = Model.nmin != null;
            SetValidationResult(Model.ValidateNmin, labelNminError);
        }

        public void TextBoxSynonChanged()
        {
            Model.synon = textBoxSynon.Text == "" ? null : textBoxSynon.Text;
            checkBox_textBoxSynon.Checked = Model.synon != null;
            SetValidationResult(Model.ValidateSynon, labelSynonError);
        }

        public void TextBoxTridaChanged()
        {
            Model.trida = textBoxTrida.Text == "" ? null : textBoxTrida.Text;
            checkBox_textBoxTrida.Checked = Model.trida != null;
            SetValidationResult(Model.ValidateTrida, labelTridaError);
        }

        public void TextBoxSnomedChanged()
        {
            Model.snomed = textBoxSnomed.Text == "" ? null : textBoxSnomed.Text;
            checkBox_textBoxSnomed.Checked = Model.snomed != null;
            SetValidationResult(Model.ValidateSnomed, labelSnomedError);
        }

        /// <summary>
        /// Copies the picker's nullable date into plati_od, syncs the checkbox to whether a date is
        /// present, and revalidates.
        /// </summary>
        public void NullableDatePickerPlati_odChanged()
        {
            // A null date from the picker unchecks the box, and that hides the picker through the
            // checkbox handler.
            Model.plati_od = nullableDatePickerPlati_od.Value;
            checkBox_nullableDatePickerPlati_od.Checked = Model.plati_od != null;
            SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
        }

        /// <summary>
        /// Same as the plati_od handler, for plati_do: a null date unchecks the box, and the
        /// checkbox handler then hides the picker and its error label.
        /// </summary>
        public void NullableDatePickerPlati_doChanged()
        {
            Model.plati_do = nullableDatePickerPlati_do.Value;
            checkBox_nullableDatePickerPlati_do.Checked = Model.plati_do != null;
            SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
        }
    }
}
