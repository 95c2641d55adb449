/*
 * Edits one enahradyVetaType record in a WinForms panel, with one row per record property: a name,
 * an input control and a red error label. BindExact copies the record's values into the controls,
 * attaches the control handlers on the first bind only, and then subscribes to the record's
 * PropertyChanged. User edits go through the per-field Changed methods into Model and revalidate
 * that field. Changes made to the record go back through ModelPropertyChanged into the controls.
 * Every row except klic has a checkbox: unticking stores null in the record, and ticking copies
 * the control's current value in.
 */
namespace Dasta4
{
    using System.Linq;
    using System.Drawing;
    using System.Windows.Forms;
    using System.ComponentModel;
    using obvaRel.Xsd;
    using obvaRel.Xsd.AtomicTypes;
    using obvaRel.Util;
    using obvaRel.Controls;

    /// <summary>
    /// Model is the state that every handler shares, and each handler reads it when its event
    /// fires, so edits always go to the record that was bound last. Bind, Validatable and Profile
    /// override members of UserControlBaseWithCtx&lt;Ctx&gt;, and every row calls
    /// SetValidationResult.
    /// </summary>
    public class UserControlEnahradyVetaType : UserControlBaseWithCtx<Ctx>
    {
        /// <summary>
        /// No member of this class assigns it, so while it stays null ToString turns it into an
        /// empty string and drops it.
        /// </summary>
        public IContainer components;
        /// <summary>
        /// klic is the only row with a plain Label in the first column. Every other row has a
        /// CheckBox there that marks whether the field is present.
        /// </summary>
        public Label label_textBoxKlic;
        public TextBox textBoxKlic;
        /// <summary>
        /// Each field has one red error label in the third column, and every SetValidationResult
        /// call pairs it with the same field's Validate method.
        /// </summary>
        public Label labelKlicError;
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
        /// <summary>
        /// The two date rows use NullableDatePicker, whose Value takes the record's nullable date
        /// directly in ModelPropertyChanged.
        /// </summary>
        public NullableDatePicker nullableDatePickerPlati_od;
        public Label labelPlati_odError;
        public CheckBox checkBox_nullableDatePickerPlati_do;
        public NullableDatePicker nullableDatePickerPlati_do;
        public Label labelPlati_doError;
        public CheckBox checkBox_textBoxPoradi;
        public TextBox textBoxPoradi;
        public Label labelPoradiError;
        public CheckBox checkBox_nullableBigIntegerTextBoxNe_epscis;
        /// <summary>
        /// The number rows use NullableBigIntegerTextBox, whose Value is read and written in place
        /// of its text.
        /// </summary>
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxNe_epscis;
        public Label labelNe_epscisError;
        public CheckBox checkBox_nullableBigIntegerTextBoxNe_dasta;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxNe_dasta;
        public Label labelNe_dastaError;
        /// <summary>
        /// The record being edited. It is null until the first BindExact.
        /// </summary>
        enahradyVetaType boundModel;
        /// <summary>
        /// Set on the first bind and never cleared, so each control event gets only one handler
        /// from this class for the life of the control, however many records are bound.
        /// </summary>
        bool controlHandlersAttached;
        /// <summary>
        /// The setter only swaps the field. It neither moves the PropertyChanged subscription nor
        /// refreshes the controls; only BindExact does both.
        /// </summary>
        public enahradyVetaType Model
        {
            get =>
                this.boundModel;
            set =>
                this.boundModel = value;
        }

        /// <summary>
        /// Exposes the bound record as the object to validate, and it is null before the first
        /// bind.
        /// </summary>
        public override IValidatable Validatable
        {
            get
            {
                return this.Model;
            }
        }

        /// <summary>
        /// Only stored here and returned through Profile.
        /// </summary>
        obvaRel.Xsd.ValidationProfile validationProfile;
        public override obvaRel.Xsd.ValidationProfile Profile
        {
            get =>
                this.validationProfile;
            set =>
                this.validationProfile = value;
        }

        /// <summary>
        /// InitializeComponent creates and places every child control. BindExact and all the
        /// handlers use those controls, so it must run before any bind.
        /// </summary>
        public UserControlEnahradyVetaType()
        {
            this.InitializeComponent();
        }
        /// <summary>
        /// The cast to the concrete record type means a record of any other type throws
        /// InvalidCastException before anything changes.
        /// </summary>
        public override void Bind(IValidatable model)
        { this.BindExact((enahradyVetaType)model); }

        public void BindExact(enahradyVetaType model)
        {
            // Rebinding the same record returns before any handler is attached. A different record
            // reuses the control handlers attached on the first bind, which write to Model, and
            // only the record's change listener moves from the earlier record to the new one.
            if (this.Model == model) return;
            // The previous record is unsubscribed first, so later changes to it no longer reach
            // these controls once the new record is shown.
            if (this.Model != null)
                ((INotifyPropertyChanged)this.Model).PropertyChanged -= this.ModelPropertyChanged;
            // The flag is read before it is set, so only the first bind attaches handlers and
            // every later bind reuses them.
            bool attachHandlers = !this.controlHandlersAttached;
            this.controlHandlersAttached = true;
            // Model is set before everything below because the validation calls, and any handler
            // fired by the assignments that follow, read this.Model.
            this.Model = model;
            this.SetValidationResult(this.Model.ValidateKlic, this.labelKlicError);
            // On a later bind the TextChanged handler is already attached, so when the text
            // differs from the old text, this assignment writes it straight back into the new
            // record. A null klic shows as an empty box and goes back in as null, so the record is
            // left unchanged.
            this.textBoxKlic.Text = this.Model.klic;
            // TextChanged and KeyUp both call the same handler, so one keystroke can write the
            // value and revalidate twice. The handler sets the same result both times, so the
            // repeat does no harm.
            if (attachHandlers)
            this.textBoxKlic.TextChanged += (o, e) =>
                this.TextBoxKlicChanged();
            // KeyUp also fires for keys that do not change the text, such as arrow keys, and each
            // such key still rewrites the record and revalidates.
            if (attachHandlers)
            this.textBoxKlic.KeyUp += (o, e) =>
                this.TextBoxKlicChanged();
            this.SetValidationResult(this.Model.ValidateNazev, this.labelNazevError);
            // On a later bind this assignment can fire TextBoxNazevChanged, which ticks or unticks
            // the checkbox from the new text before the lines below set it again. Example: the old
            // nazev is "a" and the new one is null, so the box becomes empty, the handler stores
            // null and unticks, and CheckedChanged disables the box.
            this.textBoxNazev.Text = this.Model.nazev;
            // Enabled and Checked are set before the CheckedChanged handler is attached, so this
            // first sync does not write anything back into the record.
            this.textBoxNazev.Enabled = this.checkBox_textBoxNazev.Checked =
                this.Model.nazev != null;
            if (attachHandlers)
            this.textBoxNazev.TextChanged += (o, e) =>
                this.TextBoxNazevChanged();
            if (attachHandlers)
            this.textBoxNazev.KeyUp += (o, e) =>
                this.TextBoxNazevChanged();
            // Unticking writes null into the record but leaves the text in the box. Ticking again
            // writes that text back, and the control takes focus so typing can continue.
            if (attachHandlers)
            this.checkBox_textBoxNazev.CheckedChanged += (e, o) =>
            {
                // The error label is hidden together with the box, so an unticked optional field
                // shows no validation message.
                this.labelNazevError.Visible =
                this.textBoxNazev.Enabled =
                    this.checkBox_textBoxNazev.Checked;
                if (this.checkBox_textBoxNazev.Checked)
                {
                    // The raw box text is written. Ticking with an empty box therefore stores an
                    // empty string, which stays until the next text edit maps it to null.
                    this.Model.nazev = this.textBoxNazev.Text;
                    // Select runs after Enabled has been set above, because a disabled box cannot
                    // take focus.
                    this.textBoxNazev.Select();
                }
                else this.Model.nazev = null;
            };
            // The state is set again after the handler is attached. Because Checked already
            // matches from the earlier assignment, no CheckedChanged event fires here.
            this.textBoxNazev.Enabled =
                this.checkBox_textBoxNazev.Checked =
                    this.Model.nazev != null;
            // e_ccode, e_desc, e_csid, e_csver and poradi repeat the nazev steps in the same
            // order: sync, attach the text and checkbox handlers once, then sync again.
            this.SetValidationResult(this.Model.ValidateE_ccode, this.labelE_ccodeError);
            this.textBoxE_ccode.Text = this.Model.e_ccode;
            this.textBoxE_ccode.Enabled = this.checkBox_textBoxE_ccode.Checked =
                this.Model.e_ccode != null;
            if (attachHandlers)
            this.textBoxE_ccode.TextChanged += (o, e) =>
                this.TextBoxE_ccodeChanged();
            if (attachHandlers)
            this.textBoxE_ccode.KeyUp += (o, e) =>
                this.TextBoxE_ccodeChanged();
            if (attachHandlers)
            this.checkBox_textBoxE_ccode.CheckedChanged += (e, o) =>
            {
                this.labelE_ccodeError.Visible =
                this.textBoxE_ccode.Enabled =
                    this.checkBox_textBoxE_ccode.Checked;
                if (this.checkBox_textBoxE_ccode.Checked)
                {
                    this.Model.e_ccode = this.textBoxE_ccode.Text;
                    this.textBoxE_ccode.Select();
                }
                else this.Model.e_ccode = null;
            };
            this.textBoxE_ccode.Enabled =
                this.checkBox_textBoxE_ccode.Checked =
                    this.Model.e_ccode != null;
            this.SetValidationResult(this.Model.ValidateE_desc, this.labelE_descError);
            this.textBoxE_desc.Text = this.Model.e_desc;
            this.textBoxE_desc.Enabled = this.checkBox_textBoxE_desc.Checked =
                this.Model.e_desc != null;
            if (attachHandlers)
            this.textBoxE_desc.TextChanged += (o, e) =>
                this.TextBoxE_descChanged();
            if (attachHandlers)
            this.textBoxE_desc.KeyUp += (o, e) =>
                this.TextBoxE_descChanged();
            if (attachHandlers)
            this.checkBox_textBoxE_desc.CheckedChanged += (e, o) =>
            {
                this.labelE_descError.Visible =
                this.textBoxE_desc.Enabled =
                    this.checkBox_textBoxE_desc.Checked;
                if (this.checkBox_textBoxE_desc.Checked)
                {
                    this.Model.e_desc = this.textBoxE_desc.Text;
                    this.textBoxE_desc.Select();
                }
                else this.Model.e_desc = null;
            };
            this.textBoxE_desc.Enabled =
                this.checkBox_textBoxE_desc.Checked =
                    this.Model.e_desc != null;
            this.SetValidationResult(this.Model.ValidateE_csid, this.labelE_csidError);
            this.textBoxE_csid.Text = this.Model.e_csid;
            this.textBoxE_csid.Enabled = this.checkBox_textBoxE_csid.Checked =
                this.Model.e_csid != null;
            if (attachHandlers)
            this.textBoxE_csid.TextChanged += (o, e) =>
                this.TextBoxE_csidChanged();
            if (attachHandlers)
            this.textBoxE_csid.KeyUp += (o, e) =>
                this.TextBoxE_csidChanged();
            if (attachHandlers)
            this.checkBox_textBoxE_csid.CheckedChanged += (e, o) =>
            {
                this.labelE_csidError.Visible =
                this.textBoxE_csid.Enabled =
                    this.checkBox_textBoxE_csid.Checked;
                if (this.checkBox_textBoxE_csid.Checked)
                {
                    this.Model.e_csid = this.textBoxE_csid.Text;
                    this.textBoxE_csid.Select();
                }
                else this.Model.e_csid = null;
            };
            this.textBoxE_csid.Enabled =
                this.checkBox_textBoxE_csid.Checked =
                    this.Model.e_csid != null;
            this.SetValidationResult(this.Model.ValidateE_csver, this.labelE_csverError);
            this.textBoxE_csver.Text = this.Model.e_csver;
            this.textBoxE_csver.Enabled = this.checkBox_textBoxE_csver.Checked =
                this.Model.e_csver != null;
            if (attachHandlers)
            this.textBoxE_csver.TextChanged += (o, e) =>
                this.TextBoxE_csverChanged();
            if (attachHandlers)
            this.textBoxE_csver.KeyUp += (o, e) =>
                this.TextBoxE_csverChanged();
            if (attachHandlers)
            this.checkBox_textBoxE_csver.CheckedChanged += (e, o) =>
            {
                this.labelE_csverError.Visible =
                this.textBoxE_csver.Enabled =
                    this.checkBox_textBoxE_csver.Checked;
                if (this.checkBox_textBoxE_csver.Checked)
                {
                    this.Model.e_csver = this.textBoxE_csver.Text;
                    this.textBoxE_csver.Select();
                }
                else this.Model.e_csver = null;
            };
            this.textBoxE_csver.Enabled =
                this.checkBox_textBoxE_csver.Checked =
                    this.Model.e_csver != null;
            this.SetValidationResult(this.Model.ValidatePlati_od, this.labelPlati_odError);
            // The picker is given a value only when the record has a date. With no date, the
            // picker keeps whatever value it had before, and that value is what goes into the
            // record if the box is later ticked.
            if (this.Model.plati_od != null)
                this.nullableDatePickerPlati_od.Value =
                    this.Model.plati_od.Value;
            // For dates, the ticked state switches Visible rather than Enabled, so an empty date
            // field is hidden instead of greyed out.
            this.nullableDatePickerPlati_od.Visible =
                this.checkBox_nullableDatePickerPlati_od.Checked =
                    this.Model.plati_od.HasValue;
            // The date picker has no KeyUp subscription. It updates the record only through
            // ValueChanged.
            if (attachHandlers)
            this.nullableDatePickerPlati_od.ValueChanged += (o, e) =>
                this.NullableDatePickerPlati_odChanged();
            // Because this handler exists from the first bind on, a later bind that ticks the date
            // runs it too. It then calls Select, which can move focus to the picker during
            // binding.
            if (attachHandlers)
            this.checkBox_nullableDatePickerPlati_od.CheckedChanged += (e, o) =>
            {
                this.labelPlati_odError.Visible =
                this.nullableDatePickerPlati_od.Visible =
                    this.checkBox_nullableDatePickerPlati_od.Checked;
                if (this.checkBox_nullableDatePickerPlati_od.Checked)
                {
                    // Ticking copies the picker's current Value, which may itself be null. In that
                    // case the field stays empty even though the box is ticked.
                    this.Model.plati_od = this.nullableDatePickerPlati_od.Value;
                    // Select runs after Visible has been set above, since a hidden picker cannot
                    // take focus.
                    this.nullableDatePickerPlati_od.Select();
                }
                else this.Model.plati_od = null;
            };
            this.nullableDatePickerPlati_od.Visible =
                this.checkBox_nullableDatePickerPlati_od.Checked =
                    this.Model.plati_od.HasValue;
            // plati_do repeats the plati_od steps. Example on a later bind: the old record had a
            // date and the new one has none. The picker keeps the old date, unticking fires
            // CheckedChanged, and that handler hides the picker and stores null. The record stays
            // empty while the picker still holds the old date for a later tick.
            this.SetValidationResult(this.Model.ValidatePlati_do, this.labelPlati_doError);
            if (this.Model.plati_do != null)
                this.nullableDatePickerPlati_do.Value =
                    this.Model.plati_do.Value;
            this.nullableDatePickerPlati_do.Visible =
                this.checkBox_nullableDatePickerPlati_do.Checked =
                    this.Model.plati_do.HasValue;
            if (attachHandlers)
            this.nullableDatePickerPlati_do.ValueChanged += (o, e) =>
                this.NullableDatePickerPlati_doChanged();
            if (attachHandlers)
            this.checkBox_nullableDatePickerPlati_do.CheckedChanged += (e, o) =>
            {
                this.labelPlati_doError.Visible =
                this.nullableDatePickerPlati_do.Visible =
                    this.checkBox_nullableDatePickerPlati_do.Checked;
                if (this.checkBox_nullableDatePickerPlati_do.Checked)
                {
                    this.Model.plati_do = this.nullableDatePickerPlati_do.Value;
                    this.nullableDatePickerPlati_do.Select();
                }
                else this.Model.plati_do = null;
            };
            this.nullableDatePickerPlati_do.Visible =
                this.checkBox_nullableDatePickerPlati_do.Checked =
                    this.Model.plati_do.HasValue;
            // poradi is a text field and follows the nazev pattern: Enabled follows the checkbox,
            // and an empty box maps to null.
            this.SetValidationResult(this.Model.ValidatePoradi, this.labelPoradiError);
            this.textBoxPoradi.Text = this.Model.poradi;
            this.textBoxPoradi.Enabled = this.checkBox_textBoxPoradi.Checked =
                this.Model.poradi != null;
            if (attachHandlers)
            this.textBoxPoradi.TextChanged += (o, e) =>
                this.TextBoxPoradiChanged();
            if (attachHandlers)
            this.textBoxPoradi.KeyUp += (o, e) =>
                this.TextBoxPoradiChanged();
            if (attachHandlers)
            this.checkBox_textBoxPoradi.CheckedChanged += (e, o) =>
            {
                this.labelPoradiError.Visible =
                this.textBoxPoradi.Enabled =
                    this.checkBox_textBoxPoradi.Checked;
                if (this.checkBox_textBoxPoradi.Checked)
                {
                    this.Model.poradi = this.textBoxPoradi.Text;
                    this.textBoxPoradi.Select();
                }
                else this.Model.poradi = null;
            };
            this.textBoxPoradi.Enabled =
                this.checkBox_textBoxPoradi.Checked =
                    this.Model.poradi != null;
            this.SetValidationResult(this.Model.ValidateNe_epscis, this.labelNe_epscisError);
            // The same rule applies here as for the dates: the box is filled only when the record
            // has a number, and otherwise keeps its earlier value.
            if (this.Model.ne_epscis != null)
                this.nullableBigIntegerTextBoxNe_epscis.Value =
                    this.Model.ne_epscis.Value;
            // Number rows switch Enabled like the text rows, not Visible like the dates, so an
            // unticked number stays on screen, greyed out.
            this.nullableBigIntegerTextBoxNe_epscis.Enabled =
                this.checkBox_nullableBigIntegerTextBoxNe_epscis.Checked =
                    this.Model.ne_epscis.HasValue;
            // Unlike the date picker, the number box is watched through both TextChanged and
            // KeyUp, and both handlers read Value instead of the text.
            if (attachHandlers)
            this.nullableBigIntegerTextBoxNe_epscis.TextChanged += (o, e) =>
                this.NullableBigIntegerTextBoxNe_epscisChanged();
            if (attachHandlers)
            this.nullableBigIntegerTextBoxNe_epscis.KeyUp += (o, e) =>
                this.NullableBigIntegerTextBoxNe_epscisChanged();
            if (attachHandlers)
            this.checkBox_nullableBigIntegerTextBoxNe_epscis.CheckedChanged += (e, o) =>
            {
                this.labelNe_epscisError.Visible =
                this.nullableBigIntegerTextBoxNe_epscis.Enabled =
                    this.checkBox_nullableBigIntegerTextBoxNe_epscis.Checked;
                if (this.checkBox_nullableBigIntegerTextBoxNe_epscis.Checked)
                {
                    // Value may be null here, and then the record stays null while the box is
                    // ticked.
                    this.Model.ne_epscis = this.nullableBigIntegerTextBoxNe_epscis.Value;
                    this.nullableBigIntegerTextBoxNe_epscis.Select();
                }
                else this.Model.ne_epscis = null;
            };
            this.nullableBigIntegerTextBoxNe_epscis.Enabled =
                this.checkBox_nullableBigIntegerTextBoxNe_epscis.Checked =
                    this.Model.ne_epscis.HasValue;
            this.SetValidationResult(this.Model.ValidateNe_dasta, this.labelNe_dastaError);
            // ne_dasta repeats the ne_epscis steps exactly.
            if (this.Model.ne_dasta != null)
                this.nullableBigIntegerTextBoxNe_dasta.Value =
                    this.Model.ne_dasta.Value;
            this.nullableBigIntegerTextBoxNe_dasta.Enabled =
                this.checkBox_nullableBigIntegerTextBoxNe_dasta.Checked =
                    this.Model.ne_dasta.HasValue;
            if (attachHandlers)
            this.nullableBigIntegerTextBoxNe_dasta.TextChanged += (o, e) =>
                this.NullableBigIntegerTextBoxNe_dastaChanged();
            if (attachHandlers)
            this.nullableBigIntegerTextBoxNe_dasta.KeyUp += (o, e) =>
                this.NullableBigIntegerTextBoxNe_dastaChanged();
            if (attachHandlers)
            this.checkBox_nullableBigIntegerTextBoxNe_dasta.CheckedChanged += (e, o) =>
            {
                this.labelNe_dastaError.Visible =
                this.nullableBigIntegerTextBoxNe_dasta.Enabled =
                    this.checkBox_nullableBigIntegerTextBoxNe_dasta.Checked;
                if (this.checkBox_nullableBigIntegerTextBoxNe_dasta.Checked)
                {
                    this.Model.ne_dasta = this.nullableBigIntegerTextBoxNe_dasta.Value;
                    this.nullableBigIntegerTextBoxNe_dasta.Select();
                }
                else this.Model.ne_dasta = null;
            };
            // This is the last sync before the record's PropertyChanged is subscribed, so none of
            // the record writes made during binding reach ModelPropertyChanged.
            this.nullableBigIntegerTextBoxNe_dasta.Enabled =
                this.checkBox_nullableBigIntegerTextBoxNe_dasta.Checked =
                    this.Model.ne_dasta.HasValue;
            ((INotifyPropertyChanged)this.Model).PropertyChanged += this.ModelPropertyChanged;
            // Layout runs after all Visible flags are set, so hidden date rows can be taken into
            // account when the rows are stacked.
            obvaRel.Controls.VerticalFlowLayout.DoLayout(this);
            // OnBound runs last, after the model, the controls and all the handlers are in place.
            this.OnBound();
        }

        /// <summary>
        /// The key has no checkbox because it is always shown. An empty box is stored as null, so
        /// the record never holds an empty string for it.
        /// </summary>
        public void TextBoxKlicChanged()
        {
            // A TextBox's Text is never null, so the only case mapped to null is an empty box.
            // Whitespace-only text is stored as typed.
            this.Model.klic = this.textBoxKlic.Text == "" ? null :
                this.textBoxKlic.Text;
            // The field is revalidated after the record has been updated, never before.
            this.SetValidationResult(this.Model.ValidateKlic, this.labelKlicError);
        }
        /// <summary>
        /// Each edit handler maps an empty box to null and then ticks or unticks the checkbox to
        /// match. Clearing the text therefore unticks the field, which disables the box and hides
        /// its error label.
        /// </summary>
        public void TextBoxNazevChanged()
        {
            this.Model.nazev = this.textBoxNazev.Text == "" ? null :
                this.textBoxNazev.Text;
            // Setting Checked here can fire CheckedChanged, which writes the box text back into
            // the record. When the box is empty that write stores null, so it agrees with the line
            // above.
            this.checkBox_textBoxNazev.Checked =
                this.Model.nazev != null;
            this.SetValidationResult(this.Model.ValidateNazev, this.labelNazevError);
        }
        /// <summary>
        /// Example: the record's e_ccode is set to "X" elsewhere. ModelPropertyChanged puts "X" in
        /// the box, TextChanged runs this method, and this method stores "X" and ticks the
        /// checkbox. CheckedChanged then enables the box, writes "X" again and selects it.
        /// </summary>
        public void TextBoxE_ccodeChanged()
        {
            this.Model.e_ccode = this.textBoxE_ccode.Text == "" ? null :
                this.textBoxE_ccode.Text;
            this.checkBox_textBoxE_ccode.Checked =
                this.Model.e_ccode != null;
            this.SetValidationResult(this.Model.ValidateE_ccode, this.labelE_ccodeError);
        }
        /// <summary>
        /// A disabled box takes no typing, so while the field is unticked, only code that sets the
        /// box's Text, such as ModelPropertyChanged, reaches this handler.
        /// </summary>
        public void TextBoxE_descChanged()
        {
            this.Model.e_desc = this.textBoxE_desc.Text == "" ? null :
                this.textBoxE_desc.Text;
            this.checkBox_textBoxE_desc.Checked =
                this.Model.e_desc != null;
            this.SetValidationResult(this.Model.ValidateE_desc, this.labelE_descError);
        }
        /// <summary>
        /// Assigning Checked fires CheckedChanged only when the ticked state actually changes.
        /// Editing a field that is already ticked therefore skips the checkbox handler.
        /// </summary>
        public void TextBoxE_csidChanged()
        {
            this.Model.e_csid = this.textBoxE_csid.Text == "" ? null :
                this.textBoxE_csid.Text;
            this.checkBox_textBoxE_csid.Checked =
                this.Model.e_csid != null;
            this.SetValidationResult(this.Model.ValidateE_csid, this.labelE_csidError);
        }
        /// <summary>
        /// The record is written before the checkbox is set. When this ticks the field,
        /// CheckedChanged writes the same text into the record a second time.
        /// </summary>
        public void TextBoxE_csverChanged()
        {
            this.Model.e_csver = this.textBoxE_csver.Text == "" ? null :
                this.textBoxE_csver.Text;
            this.checkBox_textBoxE_csver.Checked =
                this.Model.e_csver != null;
            this.SetValidationResult(this.Model.ValidateE_csver, this.labelE_csverError);
        }
        public void NullableDatePickerPlati_odChanged()
        {
            // The picker's nullable Value is copied as it is. A null value unticks the date and
            // hides the picker.
            this.Model.plati_od = this.nullableDatePickerPlati_od.Value;
            this.checkBox_nullableDatePickerPlati_od.Checked =
                this.Model.plati_od.HasValue;
            this.SetValidationResult(this.Model.ValidatePlati_od, this.labelPlati_odError);
        }
        public void NullableDatePickerPlati_doChanged()
        {
            // plati_do follows the same steps as plati_od.
            this.Model.plati_do = this.nullableDatePickerPlati_do.Value;
            this.checkBox_nullableDatePickerPlati_do.Checked =
                this.Model.plati_do.HasValue;
            this.SetValidationResult(this.Model.ValidatePlati_do, this.labelPlati_doError);
        }
        /// <summary>
        /// poradi is kept as text and is not parsed here, so any non-empty input is stored before
        /// ValidatePoradi runs.
        /// </summary>
        public void TextBoxPoradiChanged()
        {
            this.Model.poradi = this.textBoxPoradi.Text == "" ? null :
                this.textBoxPoradi.Text;
            this.checkBox_textBoxPoradi.Checked =
                this.Model.poradi != null;
            this.SetValidationResult(this.Model.ValidatePoradi, this.labelPoradiError);
        }
        public void NullableBigIntegerTextBoxNe_epscisChanged()
        {
            // The number box's Value is used directly, so text it cannot read as a number yields
            // whatever Value that control reports, not the raw text.
            this.Model.ne_epscis = this.nullableBigIntegerTextBoxNe_epscis.Value;
            // A null Value unticks the field, and CheckedChanged then greys out the box. The box
            // accepts no typing until the checkbox is ticked again.
            this.checkBox_nullableBigIntegerTextBoxNe_epscis.Checked =
                this.Model.ne_epscis.HasValue;
            this.SetValidationResult(this.Model.ValidateNe_epscis, this.labelNe_epscisError);
        }
        public void NullableBigIntegerTextBoxNe_dastaChanged()
        {
            // ne_dasta follows the same steps as ne_epscis.
            this.Model.ne_dasta = this.nullableBigIntegerTextBoxNe_dasta.Value;
            this.checkBox_nullableBigIntegerTextBoxNe_dasta.Checked =
                this.Model.ne_dasta.HasValue;
            this.SetValidationResult(this.Model.ValidateNe_dasta, this.labelNe_dastaError);
        }

        /// <summary>
        /// Each row is 21 pixels high, starting at y = 5. The columns sit at x = 5, 156 and 457,
        /// with widths of 150, 300 and 150 and a 1-pixel gap between them; 457 + 150 = 607, which
        /// fits within the client width of 610.
        /// </summary>
        public void InitializeComponent()
        {
            this.label_textBoxKlic = new Label();
            this.textBoxKlic = new TextBox();
            this.labelKlicError = new Label();
            this.checkBox_textBoxNazev = new CheckBox();
            this.textBoxNazev = new TextBox();
            this.labelNazevError = new Label();
            this.checkBox_textBoxE_ccode = new CheckBox();
            this.textBoxE_ccode = new TextBox();
            this.labelE_ccodeError = new Label();
            this.checkBox_textBoxE_desc = new CheckBox();
            this.textBoxE_desc = new TextBox();
            this.labelE_descError = new Label();
            this.checkBox_textBoxE_csid = new CheckBox();
            this.textBoxE_csid = new TextBox();
            this.labelE_csidError = new Label();
            this.checkBox_textBoxE_csver = new CheckBox();
            this.textBoxE_csver = new TextBox();
            this.labelE_csverError = new Label();
            this.checkBox_nullableDatePickerPlati_od = new CheckBox();
            this.nullableDatePickerPlati_od = new NullableDatePicker();
            this.labelPlati_odError = new Label();
            this.checkBox_nullableDatePickerPlati_do = new CheckBox();
            this.nullableDatePickerPlati_do = new NullableDatePicker();
            this.labelPlati_doError = new Label();
            this.checkBox_textBoxPoradi = new CheckBox();
            this.textBoxPoradi = new TextBox();
            this.labelPoradiError = new Label();
            this.checkBox_nullableBigIntegerTextBoxNe_epscis = new CheckBox();
            this.nullableBigIntegerTextBoxNe_epscis = new NullableBigIntegerTextBox();
            this.labelNe_epscisError = new Label();
            this.checkBox_nullableBigIntegerTextBoxNe_dasta = new CheckBox();
            this.nullableBigIntegerTextBoxNe_dasta = new NullableBigIntegerTextBox();
            this.labelNe_dastaError = new Label();
            this.SuspendLayout();
            this.Controls.Add(this.label_textBoxKlic);
            this.Controls.Add(this.textBoxKlic);
            this.Controls.Add(this.labelKlicError);
            this.Controls.Add(this.checkBox_textBoxNazev);
            this.Controls.Add(this.textBoxNazev);
            this.Controls.Add(this.labelNazevError);
            this.Controls.Add(this.checkBox_textBoxE_ccode);
            this.Controls.Add(this.textBoxE_ccode);
            this.Controls.Add(this.labelE_ccodeError);
            this.Controls.Add(this.checkBox_textBoxE_desc);
            this.Controls.Add(this.textBoxE_desc);
            this.Controls.Add(this.labelE_descError);
            this.Controls.Add(this.checkBox_textBoxE_csid);
            this.Controls.Add(this.textBoxE_csid);
            this.Controls.Add(this.labelE_csidError);
            this.Controls.Add(this.checkBox_textBoxE_csver);
            this.Controls.Add(this.textBoxE_csver);
            this.Controls.Add(this.labelE_csverError);
            this.Controls.Add(this.checkBox_nullableDatePickerPlati_od);
            this.Controls.Add(this.nullableDatePickerPlati_od);
            this.Controls.Add(this.labelPlati_odError);
            this.Controls.Add(this.checkBox_nullableDatePickerPlati_do);
            this.Controls.Add(this.nullableDatePickerPlati_do);
            this.Controls.Add(this.labelPlati_doError);
            this.Controls.Add(this.checkBox_textBoxPoradi);
            this.Controls.Add(this.textBoxPoradi);
            this.Controls.Add(this.labelPoradiError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxNe_epscis);
            this.Controls.Add(this.nullableBigIntegerTextBoxNe_epscis);
            this.Controls.Add(this.labelNe_epscisError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxNe_dasta);
            this.Controls.Add(this.nullableBigIntegerTextBoxNe_dasta);
            this.Controls.Add(this.labelNe_dastaError);
            this.label_textBoxKlic.Name = "label_textBoxKlic";
            this.label_textBoxKlic.Location = new Point(5, 5);
            this.label_textBoxKlic.Size = new Size(150, 21);
            this.label_textBoxKlic.Text = "klic";
            this.label_textBoxKlic.AutoEllipsis = true;
            this.label_textBoxKlic.Padding = new Padding(0, 0, 0, 0);
            this.label_textBoxKlic.Margin = new Padding(0, 0, 0, 0);
            this.textBoxKlic.Name = "textBoxKlic";
            this.textBoxKlic.Location = new Point(156, 5);
            this.textBoxKlic.Size = new Size(300, 21);
            this.textBoxKlic.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxKlic.Padding = new Padding(0, 0, 0, 0);
            this.textBoxKlic.Margin = new Padding(0, 0, 0, 0);
            this.labelKlicError.Name = "labelKlicError";
            this.labelKlicError.Location = new Point(457, 5);
            this.labelKlicError.Size = new Size(150, 21);
            this.labelKlicError.AutoEllipsis = true;
            this.labelKlicError.ForeColor = Color.Red;
            this.labelKlicError.Padding = new Padding(0, 0, 0, 0);
            this.labelKlicError.Margin = new Padding(0, 0, 0, 0);
            this.checkBox_textBoxNazev.Name = "checkBox_textBoxNazev";
            this.checkBox_textBoxNazev.Location =
                new Point(5, 26);
            this.checkBox_textBoxNazev.Size =
                new Size(150, 21);
            this.checkBox_textBoxNazev.Text =
                "nazev";
            this.checkBox_textBoxNazev.AutoEllipsis =
                true;
            this.checkBox_textBoxNazev.Padding =
                new Padding(0, 0, 0, 0);
            this.checkBox_textBoxNazev.Margin =
                new Padding(0, 0, 0, 0);
            this.textBoxNazev.Name = "textBoxNazev";
            this.textBoxNazev.Location =
                new Point(156, 26);
            this.textBoxNazev.Size =
                new Size(300, 21);
            this.textBoxNazev.BorderStyle =
                BorderStyle.FixedSingle;
            this.textBoxNazev.Padding =
                new Padding(0, 0, 0, 0);
            this.textBoxNazev.Margin =
                new Padding(0, 0, 0, 0);
            this.labelNazevError.Name = "labelNazevError";
            this.labelNazevError.Location =
                new Point(457, 26);
            this.labelNazevError.Size =
                new Size(150, 21);
            this.labelNazevError.AutoEllipsis =
                true;
            this.labelNazevError.ForeColor = Color.Red;
            this.labelNazevError.Padding =
                new Padding(0, 0, 0, 0);
            this.labelNazevError.Margin =
                new Padding(0, 0, 0, 0);
            this.checkBox_textBoxE_ccode.Name = "checkBox_textBoxE_ccode";
            this.checkBox_textBoxE_ccode.Location =
                new Point(5, 47);
            this.checkBox_textBoxE_ccode.Size =
                new Size(150, 21);
            this.checkBox_textBoxE_ccode.Text =
                "e_ccode";
            this.checkBox_textBoxE_ccode.AutoEllipsis =
                true;
            this.checkBox_textBoxE_ccode.Padding =
                new Padding(0, 0, 0, 0);
            this.checkBox_textBoxE_ccode.Margin =
                new Padding(0, 0, 0, 0);
            this.textBoxE_ccode.Name = "textBoxE_ccode";
            this.textBoxE_ccode.Location =
                new Point(156, 47);
            this.textBoxE_ccode.Size =
                new Size(300, 21);
            this.textBoxE_ccode.BorderStyle =
                BorderStyle.FixedSingle;
            this.textBoxE_ccode.Padding =
                new Padding(0, 0, 0, 0);
            this.textBoxE_ccode.Margin =
                new Padding(0, 0, 0, 0);
            this.labelE_ccodeError.Name = "labelE_ccodeError";
            this.labelE_ccodeError.Location =
                new Point(457, 47);
            this.labelE_ccodeError.Size =
                new Size(150, 21);
            this.labelE_ccodeError.AutoEllipsis =
                true;
            this.labelE_ccodeError.ForeColor = Color.Red;
            this.labelE_ccodeError.Padding =
                new Padding(0, 0, 0, 0);
            this.labelE_ccodeError.Margin =
                new Padding(0, 0, 0, 0);
            this.checkBox_textBoxE_desc.Name = "checkBox_textBoxE_desc";
            this.checkBox_textBoxE_desc.Location =
                new Point(5, 68);
            this.checkBox_textBoxE_desc.Size =
                new Size(150, 21);
            this.checkBox_textBoxE_desc.Text =
                "e_desc";
            this.checkBox_textBoxE_desc.AutoEllipsis =
                true;
            this.checkBox_textBoxE_desc.Padding =
                new Padding(0, 0, 0, 0);
            this.checkBox_textBoxE_desc.Margin =
                new Padding(0, 0, 0, 0);
            this.textBoxE_desc.Name = "textBoxE_desc";
            this.textBoxE_desc.Location =
                new Point(156, 68);
            this.textBoxE_desc.Size =
                new Size(300, 21);
            this.textBoxE_desc.BorderStyle =
                BorderStyle.FixedSingle;
            this.textBoxE_desc.Padding =
                new Padding(0, 0, 0, 0);
            this.textBoxE_desc.Margin =
                new Padding(0, 0, 0, 0);
            this.labelE_descError.Name = "labelE_descError";
            this.labelE_descError.Location =
                new Point(457, 68);
            this.labelE_descError.Size =
                new Size(150, 21);
            this.labelE_descError.AutoEllipsis =
                true;
            this.labelE_descError.ForeColor = Color.Red;
            this.labelE_descError.Padding =
                new Padding(0, 0, 0, 0);
            this.labelE_descError.Margin =
                new Padding(0, 0, 0, 0);
            this.checkBox_textBoxE_csid.Name = "checkBox_textBoxE_csid";
            this.checkBox_textBoxE_csid.Location =
                new Point(5, 89);
            this.checkBox_textBoxE_csid.Size =
                new Size(150, 21);
            this.checkBox_textBoxE_csid.Text =
                "e_csid";
            this.checkBox_textBoxE_csid.AutoEllipsis =
                true;
            this.checkBox_textBoxE_csid.Padding =
                new Padding(0, 0, 0, 0);
            this.checkBox_textBoxE_csid.Margin =
                new Padding(0, 0, 0, 0);
            this.textBoxE_csid.Name = "textBoxE_csid";
            this.textBoxE_csid.Location =
                new Point(156, 89);
            this.textBoxE_csid.Size =
                new Size(300, 21);
            this.textBoxE_csid.BorderStyle =
                BorderStyle.FixedSingle;
            this.textBoxE_csid.Padding =
                new Padding(0, 0, 0, 0);
            this.textBoxE_csid.Margin =
                new Padding(0, 0, 0, 0);
            this.labelE_csidError.Name = "labelE_csidError";
            this.labelE_csidError.Location =
                new Point(457, 89);
            this.labelE_csidError.Size =
                new Size(150, 21);
            this.labelE_csidError.AutoEllipsis =
                true;
            this.labelE_csidError.ForeColor = Color.Red;
            this.labelE_csidError.Padding =
                new Padding(0, 0, 0, 0);
            this.labelE_csidError.Margin =
                new Padding(0, 0, 0, 0);
            this.checkBox_textBoxE_csver.Name = "checkBox_textBoxE_csver";
            this.checkBox_textBoxE_csver.Location =
                new Point(5, 110);
            this.checkBox_textBoxE_csver.Size =
                new Size(150, 21);
            this.checkBox_textBoxE_csver.Text =
                "e_csver";
            this.checkBox_textBoxE_csver.AutoEllipsis =
                true;
            this.checkBox_textBoxE_csver.Padding =
                new Padding(0, 0, 0, 0);
            this.checkBox_textBoxE_csver.Margin =
                new Padding(0, 0, 0, 0);
            this.textBoxE_csver.Name = "textBoxE_csver";
            this.textBoxE_csver.Location =
                new Point(156, 110);
            this.textBoxE_csver.Size =
                new Size(300, 21);
            this.textBoxE_csver.BorderStyle =
                BorderStyle.FixedSingle;
            this.textBoxE_csver.Padding =
                new Padding(0, 0, 0, 0);
            this.textBoxE_csver.Margin =
                new Padding(0, 0, 0, 0);
            this.labelE_csverError.Name = "labelE_csverError";
            this.labelE_csverError.Location =
                new Point(457, 110);
            this.labelE_csverError.Size =
                new Size(150, 21);
            this.labelE_csverError.AutoEllipsis =
                true;
            this.labelE_csverError.ForeColor = Color.Red;
            this.labelE_csverError.Padding =
                new Padding(0, 0, 0, 0);
            this.labelE_csverError.Margin =
                new Padding(0, 0, 0, 0);
            this.checkBox_nullableDatePickerPlati_od.Name = "checkBox_nullableDatePickerPlati_od";
            this.checkBox_nullableDatePickerPlati_od.Location =
                new Point(5, 131);
            this.checkBox_nullableDatePickerPlati_od.Size =
                new Size(150, 21);
            this.checkBox_nullableDatePickerPlati_od.Text =
                "plati_od";
            this.checkBox_nullableDatePickerPlati_od.AutoEllipsis =
                true;
            this.checkBox_nullableDatePickerPlati_od.Padding =
                new Padding(0, 0, 0, 0);
            this.checkBox_nullableDatePickerPlati_od.Margin =
                new Padding(0, 0, 0, 0);
            this.nullableDatePickerPlati_od.Name = "nullableDatePickerPlati_od";
            this.nullableDatePickerPlati_od.Location =
                new Point(156, 131);
            this.nullableDatePickerPlati_od.Size =
                new Size(300, 21);
            this.nullableDatePickerPlati_od.Padding =
                new Padding(0, 0, 0, 0);
            this.nullableDatePickerPlati_od.Margin =
                new Padding(0, 0, 0, 0);
            this.labelPlati_odError.Name = "labelPlati_odError";
            this.labelPlati_odError.Location =
                new Point(457, 131);
            this.labelPlati_odError.Size =
                new Size(150, 21);
            this.labelPlati_odError.AutoEllipsis =
                true;
            this.labelPlati_odError.ForeColor = Color.Red;
            this.labelPlati_odError.Padding =
                new Padding(0, 0, 0, 0);
            this.labelPlati_odError.Margin =
                new Padding(0, 0, 0, 0);
            this.checkBox_nullableDatePickerPlati_do.Name = "checkBox_nullableDatePickerPlati_do";
            this.checkBox_nullableDatePickerPlati_do.Location =
                new Point(5, 152);
            this.checkBox_nullableDatePickerPlati_do.Size =
                new Size(150, 21);
            this.checkBox_nullableDatePickerPlati_do.Text =
                "plati_do";
            this.checkBox_nullableDatePickerPlati_do.AutoEllipsis =
                true;
            this.checkBox_nullableDatePickerPlati_do.Padding =
                new Padding(0, 0, 0, 0);
            this.checkBox_nullableDatePickerPlati_do.Margin =
                new Padding(0, 0, 0, 0);
            this.nullableDatePickerPlati_do.Name = "nullableDatePickerPlati_do";
            this.nullableDatePickerPlati_do.Location =
                new Point(156, 152);
            this.nullableDatePickerPlati_do.Size =
                new Size(300, 21);
            this.nullableDatePickerPlati_do.Padding =
                new Padding(0, 0, 0, 0);
            this.nullableDatePickerPlati_do.Margin =
                new Padding(0, 0, 0, 0);
            this.labelPlati_doError.Name = "labelPlati_doError";
            this.labelPlati_doError.Location =
                new Point(457, 152);
            this.labelPlati_doError.Size =
                new Size(150, 21);
            this.labelPlati_doError.AutoEllipsis =
                true;
            this.labelPlati_doError.ForeColor = Color.Red;
            this.labelPlati_doError.Padding =
                new Padding(0, 0, 0, 0);
            this.labelPlati_doError.Margin =
                new Padding(0, 0, 0, 0);
            this.checkBox_textBoxPoradi.Name = "checkBox_textBoxPoradi";
            this.checkBox_textBoxPoradi.Location =
                new Point(5, 173);
            this.checkBox_textBoxPoradi.Size =
                new Size(150, 21);
            this.checkBox_textBoxPoradi.Text =
                "poradi";
            this.checkBox_textBoxPoradi.AutoEllipsis =
                true;
            this.checkBox_textBoxPoradi.Padding =
                new Padding(0, 0, 0, 0);
            this.checkBox_textBoxPoradi.Margin =
                new Padding(0, 0, 0, 0);
            this.textBoxPoradi.Name = "textBoxPoradi";
            this.textBoxPoradi.Location =
                new Point(156, 173);
            this.textBoxPoradi.Size =
                new Size(300, 21);
            this.textBoxPoradi.BorderStyle =
                BorderStyle.FixedSingle;
            this.textBoxPoradi.Padding =
                new Padding(0, 0, 0, 0);
            this.textBoxPoradi.Margin =
                new Padding(0, 0, 0, 0);
            this.labelPoradiError.Name = "labelPoradiError";
            this.labelPoradiError.Location =
                new Point(457, 173);
            this.labelPoradiError.Size =
                new Size(150, 21);
            this.labelPoradiError.AutoEllipsis =
                true;
            this.labelPoradiError.ForeColor = Color.Red;
            this.labelPoradiError.Padding =
                new Padding(0, 0, 0, 0);
            this.labelPoradiError.Margin =
                new Padding(0, 0, 0, 0);
            this.checkBox_nullableBigIntegerTextBoxNe_epscis.Name = "checkBox_nullableBigIntegerTextBoxNe_epscis";
            this.checkBox_nullableBigIntegerTextBoxNe_epscis.Location =
                new Point(5, 194);
            this.checkBox_nullableBigIntegerTextBoxNe_epscis.Size =
                new Size(150, 21);
            this.checkBox_nullableBigIntegerTextBoxNe_epscis.Text =
                "ne_epscis";
            this.checkBox_nullableBigIntegerTextBoxNe_epscis.AutoEllipsis =
                true;
            this.checkBox_nullableBigIntegerTextBoxNe_epscis.Padding =
                new Padding(0, 0, 0, 0);
            this.checkBox_nullableBigIntegerTextBoxNe_epscis.Margin =
                new Padding(0, 0, 0, 0);
            this.nullableBigIntegerTextBoxNe_epscis.Name = "nullableBigIntegerTextBoxNe_epscis";
            this.nullableBigIntegerTextBoxNe_epscis.Location =
                new Point(156, 194);
            this.nullableBigIntegerTextBoxNe_epscis.Size =
                new Size(300, 21);
            this.nullableBigIntegerTextBoxNe_epscis.BorderStyle =
                BorderStyle.FixedSingle;
            this.nullableBigIntegerTextBoxNe_epscis.Padding =
                new Padding(0, 0, 0, 0);
            this.nullableBigIntegerTextBoxNe_epscis.Margin =
                new Padding(0, 0, 0, 0);
            this.labelNe_epscisError.Name = "labelNe_epscisError";
            this.labelNe_epscisError.Location =
                new Point(457, 194);
            this.labelNe_epscisError.Size =
                new Size(150, 21);
            this.labelNe_epscisError.AutoEllipsis =
                true;
            this.labelNe_epscisError.ForeColor = Color.Red;
            this.labelNe_epscisError.Padding =
                new Padding(0, 0, 0, 0);
            this.labelNe_epscisError.Margin =
                new Padding(0, 0, 0, 0);
            this.checkBox_nullableBigIntegerTextBoxNe_dasta.Name = "checkBox_nullableBigIntegerTextBoxNe_dasta";
            this.checkBox_nullableBigIntegerTextBoxNe_dasta.Location =
                new Point(5, 215);
            this.checkBox_nullableBigIntegerTextBoxNe_dasta.Size =
                new Size(150, 21);
            this.checkBox_nullableBigIntegerTextBoxNe_dasta.Text =
                "ne_dasta";
            this.checkBox_nullableBigIntegerTextBoxNe_dasta.AutoEllipsis =
                true;
            this.checkBox_nullableBigIntegerTextBoxNe_dasta.Padding =
                new Padding(0, 0, 0, 0);
            this.checkBox_nullableBigIntegerTextBoxNe_dasta.Margin =
                new Padding(0, 0, 0, 0);
            this.nullableBigIntegerTextBoxNe_dasta.Name = "nullableBigIntegerTextBoxNe_dasta";
            this.nullableBigIntegerTextBoxNe_dasta.Location =
                new Point(156, 215);
            this.nullableBigIntegerTextBoxNe_dasta.Size =
                new Size(300, 21);
            this.nullableBigIntegerTextBoxNe_dasta.BorderStyle =
                BorderStyle.FixedSingle;
            this.nullableBigIntegerTextBoxNe_dasta.Padding =
                new Padding(0, 0, 0, 0);
            this.nullableBigIntegerTextBoxNe_dasta.Margin =
                new Padding(0, 0, 0, 0);
            this.labelNe_dastaError.Name = "labelNe_dastaError";
            this.labelNe_dastaError.Location =
                new Point(457, 215);
            this.labelNe_dastaError.Size =
                new Size(150, 21);
            this.labelNe_dastaError.AutoEllipsis =
                true;
            this.labelNe_dastaError.ForeColor = Color.Red;
            this.labelNe_dastaError.Padding =
                new Padding(0, 0, 0, 0);
            this.labelNe_dastaError.Margin =
                new Padding(0, 0, 0, 0);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Padding = new Padding(5, 5, 5, 5);
            this.Margin = new Padding(0, 0, 0, 0);
            this.ClientSize = new Size(610, 241);
            this.Name = "userControlEnahradyVetaType";
            this.Text = "userControlEnahradyVetaType";
            this.ResumeLayout(false);
        }
        /// <summary>
        /// Controls whose text is empty are dropped from the list before the rest are joined with
        /// commas.
        /// </summary>
        public override string ToString()
        {
            // Standard WinForms controls print their type name plus details such as their text or
            // check state, so the result lists each control with its content. A null entry becomes
            // an empty string through the concatenation and is removed by the filter.
            return LinqUtil.Join(
                (new[]{
                    this.components + "",
                    this.label_textBoxKlic + "",
                    this.textBoxKlic + "",
                    this.labelKlicError + "",
                    this.checkBox_textBoxNazev + "",
                    this.textBoxNazev + "",
                    this.labelNazevError + "",
                    this.checkBox_textBoxE_ccode + "",
                    this.textBoxE_ccode + "",
                    this.labelE_ccodeError + "",
                    this.checkBox_textBoxE_desc + "",
                    this.textBoxE_desc + "",
                    this.labelE_descError + "",
                    this.checkBox_textBoxE_csid + "",
                    this.textBoxE_csid + "",
                    this.labelE_csidError + "",
                    this.checkBox_textBoxE_csver + "",
                    this.textBoxE_csver + "",
                    this.labelE_csverError + "",
                    this.checkBox_nullableDatePickerPlati_od + "",
                    this.nullableDatePickerPlati_od + "",
                    this.labelPlati_odError + "",
                    this.checkBox_nullableDatePickerPlati_do + "",
                    this.nullableDatePickerPlati_do + "",
                    this.labelPlati_doError + "",
                    this.checkBox_textBoxPoradi + "",
                    this.textBoxPoradi + "",
                    this.labelPoradiError + "",
                    this.checkBox_nullableBigIntegerTextBoxNe_epscis + "",
                    this.nullableBigIntegerTextBoxNe_epscis + "",
                    this.labelNe_epscisError + "",
                    this.checkBox_nullableBigIntegerTextBoxNe_dasta + "",
                    this.nullableBigIntegerTextBoxNe_dasta + "",
                    this.labelNe_dastaError + ""
                }).Where(o => o != "")
                , ", ");
        }
        /// <summary>
        /// Setting the control values here raises their own change events, which write the same
        /// value back into the record. This loop stops only if the record does not raise
        /// PropertyChanged again when a property is set to an equal value.
        /// </summary>
        void ModelPropertyChanged(object o, PropertyChangedEventArgs e)
        {
            // The property name is matched as an exact string. A property the record raises under
            // any other name or spelling is ignored.
            if (e.PropertyName == "klic")
            {
                // When the record's value is null, assigning it to Text leaves the box empty.
                this.textBoxKlic.Text = this.Model.klic;
                // klic has no checkbox, so an empty box here disables nothing. The text handler
                // still stores null for it.
                this.SetValidationResult(this.Model.ValidateKlic, this.labelKlicError);
            }
            else if (e.PropertyName == "nazev")
            {
                // Setting the text fires TextBoxNazevChanged, which ticks or unticks the checkbox,
                // because this method never sets a checkbox itself. Example: nazev set to null
                // empties the box, the handler stores null again and unticks, and CheckedChanged
                // disables the box.
                this.textBoxNazev.Text = this.Model.nazev;
                this.SetValidationResult(this.Model.ValidateNazev, this.labelNazevError);
            }
            else if (e.PropertyName == "e_ccode")
            {
                this.textBoxE_ccode.Text = this.Model.e_ccode;
                this.SetValidationResult(this.Model.ValidateE_ccode, this.labelE_ccodeError);
            }
            else if (e.PropertyName == "e_desc")
            {
                this.textBoxE_desc.Text = this.Model.e_desc;
                this.SetValidationResult(this.Model.ValidateE_desc, this.labelE_descError);
            }
            else if (e.PropertyName == "e_csid")
            {
                this.textBoxE_csid.Text = this.Model.e_csid;
                this.SetValidationResult(this.Model.ValidateE_csid, this.labelE_csidError);
            }
            else if (e.PropertyName == "e_csver")
            {
                this.textBoxE_csver.Text = this.Model.e_csver;
                this.SetValidationResult(this.Model.ValidateE_csver, this.labelE_csverError);
            }
            else if (e.PropertyName == "plati_od")
            {
                // Unlike BindExact, the picker's Value is assigned even when the date is null. The
                // picker's ValueChanged handler then unticks the checkbox, which hides the picker.
                this.nullableDatePickerPlati_od.Value = this.Model.plati_od;
                this.SetValidationResult(this.Model.ValidatePlati_od, this.labelPlati_odError);
            }
            else if (e.PropertyName == "plati_do")
            {
                this.nullableDatePickerPlati_do.Value = this.Model.plati_do;
                this.SetValidationResult(this.Model.ValidatePlati_do, this.labelPlati_doError);
            }
            else if (e.PropertyName == "poradi")
            {
                // poradi takes the text path. A null value empties the box, and the text handler
                // unticks it.
                this.textBoxPoradi.Text = this.Model.poradi;
                this.SetValidationResult(this.Model.ValidatePoradi, this.labelPoradiError);
            }
            else if (e.PropertyName == "ne_epscis")
            {
                // A null number is assigned as it is, as for the dates. The box's own handlers run
                // only if this assignment changes its text.
                this.nullableBigIntegerTextBoxNe_epscis.Value = this.Model.ne_epscis;
                this.SetValidationResult(this.Model.ValidateNe_epscis, this.labelNe_epscisError);
            }
            else if (e.PropertyName == "ne_dasta")
            {
                this.nullableBigIntegerTextBoxNe_dasta.Value = this.Model.ne_dasta;
                this.SetValidationResult(this.Model.ValidateNe_dasta, this.labelNe_dastaError);
            }
        }
    }
}
