/*
 * Provides a WinForms editor for one pType model: each row has a checkbox or caption, an editor
 * and a red error label, and nested blocks open their own editor in a modal dialog.
 * InitializeComponent builds the rows at fixed positions, and the three precision date pickers are
 * built later, only when first needed. BindExact must run after the constructor: it copies the
 * model into the controls, hooks view-to-model handlers that store edits and revalidate, and
 * subscribes to the model's PropertyChanged to push changes back into the controls. An optional
 * field stays null in the model while its checkbox is off, and the matching editor is disabled or
 * hidden.
 */
using obvaRel.Xsd;

using System;
using System.Linq;
using System.Numerics;
using System.CodeDom;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

using obvaRel.Util;
using obvaRel.Controls;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type;
using obvaRel.Xsd;

namespace Dasta4
{
    /// <summary>pType complexType</summary>
    public class UserControlPType : obvaRel.Controls.UserControlBaseWithCtx<Ctx>
    {
        #region Model
        /// <summary>
        /// The currently bound pType. Every handler reads this.Model when it runs rather than
        /// capturing the model, so edits always go to whichever instance is bound at that moment.
        /// </summary>
        private Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.pType model;
        /// <summary>
        /// Set by the caller and passed to every nested editor opened from a link, so the dialogs
        /// validate against the same profile as this control.
        /// </summary>
        private obvaRel.Xsd.ValidationProfile profile;
        /// <summary>Model</summary>
        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.pType Model { get => model; set => model = value; }
        /// <summary>Validatable</summary>
        public override obvaRel.Xsd.IValidatable Validatable { get { return this.Model; } }
        /// <summary>Profile</summary>
        public override obvaRel.Xsd.ValidationProfile Profile { get => profile; set => profile = value; }
        #endregion
        #region Ctor
        /// <summary>Ctor</summary>
        public UserControlPType() { InitializeComponent(); }
        #endregion
        #region Bind
        /// <summary>Bind</summary>
        public override void Bind(obvaRel.Xsd.IValidatable model) { this.BindExact((pType)model); }

        /// <summary>Bind</summary>
        public void BindExact(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.pType model)
        {
            // If not changed then early return
            if (this.Model == model) return;
            // Init model
            this.Model = model;

            // Hook events:
            linkLabelExCispoj.Click += delegate(Object o, EventArgs e) {
                // The dialog edits the child object in place, so no copy back into the model is
                // needed after it closes. A null child is first created empty.
                if (this.Model.cispoj == null) { this.Model.cispoj = new cisloPojistenceType(); this.linkLabelExCispoj.BindExact(Model.cispoj); }
                // The nested editor gets this control's Profile and Ctx and is bound to the very
                // cispoj instance held by the model, so whatever it changes is already in the
                // model when it closes.
                var uc = new UserControlCisloPojistenceType() {Profile = this.Profile, Ctx = this.Ctx}; uc.BindExact(this.Model.cispoj);
                // ShowDialog blocks until the dialog closes and its result is ignored; closing it
                // in any way keeps the edits already made to the shared child object.
                FormDialog dg = new FormDialog(uc); dg.Text = @"číslo pojištěnce (z průkazu pojištěnce vydaného českou zdravotní pojišťovnou)"; dg.ShowDialog();};
            // Unlike cispoj, an absent a is not created here; it can only appear through its
            // checkbox, which creates or reuses an instance.
            linkLabelExA.Click += delegate(Object o, EventArgs e) {
                // Edits the bound a in place; a null a opens nothing.
                if (this.Model.a == null) return;
                // Shares Profile and Ctx with this control and binds the model's own a instance,
                // so no copy back is needed afterwards.
                var uc = new UserControlAType() {Profile = this.Profile, Ctx = this.Ctx}; uc.BindExact(this.Model.a);
                // Modal; the dialog title repeats the row caption of the a checkbox.
                FormDialog dg = new FormDialog(uc); dg.Text = @"adresa pojišťovny"; dg.ShowDialog();};
            // autor follows the same rule as a: the link is only reachable while its checkbox is
            // on, and the object is made by that checkbox handler.
            linkLabelExAutor.Click += delegate(Object o, EventArgs e) {
                // Edits the bound autor in place; a null autor opens nothing.
                if (this.Model.autor == null) return;
                // The nested autor editor works on the model's instance directly, with this
                // control's Profile and Ctx.
                var uc = new UserControlAutorType() {Profile = this.Profile, Ctx = this.Ctx}; uc.BindExact(this.Model.autor);
                // Modal; the dialog result is not used because the edits have already landed in
                // the shared object.
                FormDialog dg = new FormDialog(uc); dg.Text = @"autor vložení nebo aktualizace údajů"; dg.ShowDialog();};
            // pAny follows the same rule as a and autor: clicking does nothing until the checkbox
            // has created or restored the object.
            linkLabelExPAny.Click += delegate(Object o, EventArgs e) {
                // Edits the bound pAny in place; a null pAny opens nothing.
                if (this.Model.pAny == null) return;
                // Binds the model's own pAny to the nested editor, so no copy back is needed after
                // the dialog closes.
                var uc = new UserControlAnyType() {Profile = this.Profile, Ctx = this.Ctx}; uc.BindExact(this.Model.pAny);
                // Modal; the title matches the caption of the pAny checkbox.
                FormDialog dg = new FormDialog(uc); dg.Text = @"firemní blok"; dg.ShowDialog();};

            // Model -> View 

            // cispoj
            this.linkLabelExCispoj.BindExact(Model.cispoj);

            // kodpoj
            this.SetValidationResult(this.Model.ValidateKodpoj, this.labelKodpojError);
            // Leaves the box untouched when kodpoj is null, so a value left from earlier input
            // stays in the box while the checkbox is off.
            if(this.Model.kodpoj.HasValue) this.nullableBigIntegerTextBoxKodpoj.Value = this.Model.kodpoj.Value;
            // kodpoj greys out its box instead of hiding it, so a value left from earlier input
            // stays visible but cannot be edited while the field is off.
            this.checkBox_nullableBigIntegerTextBoxKodpoj.Checked = this.nullableBigIntegerTextBoxKodpoj.Enabled = this.Model.kodpoj.HasValue;
            // TextChanged and KeyUp both call the same method; a keystroke that already raised
            // TextChanged just stores the same value again.
            this.nullableBigIntegerTextBoxKodpoj.TextChanged += (object o, EventArgs e) => this.NullableBigIntegerTextBoxKodpojChanged();
            // KeyUp also catches keys that change nothing in the text, which only leads to a
            // harmless second write and revalidation.
            this.nullableBigIntegerTextBoxKodpoj.KeyUp += (object o, KeyEventArgs e) => this.NullableBigIntegerTextBoxKodpojChanged();
            // Turning the checkbox on copies whatever the box currently holds into the model and
            // focuses the box; an empty box gives a null kodpoj. Turning it off stores null but
            // leaves the box text in place for the next time the field is turned on.
            this.checkBox_nullableBigIntegerTextBoxKodpoj.CheckedChanged += (object e, EventArgs o) => { labelKodpojError.Visible = this.nullableBigIntegerTextBoxKodpoj.Enabled = this.checkBox_nullableBigIntegerTextBoxKodpoj.Checked; if(this.checkBox_nullableBigIntegerTextBoxKodpoj.Checked) { this.Model.kodpoj = this.nullableBigIntegerTextBoxKodpoj.Value; nullableBigIntegerTextBoxKodpoj.Select(); } else this.Model.kodpoj = null; };
            // Repeats the assignment after the CheckedChanged handler is attached, so a model that
            // starts with kodpoj null runs the handler and the error label is hidden and the value
            // stays null; a model with a value runs it and the current box value is written back.
            this.nullableBigIntegerTextBoxKodpoj.Enabled = this.checkBox_nullableBigIntegerTextBoxKodpoj.Checked = this.Model.kodpoj.HasValue;

            // typpoj
            this.SetValidationResult(this.Model.ValidateTyppoj, this.labelTyppojError);
            // An unset typpoj maps to the empty first entry of the list, whose Value is null.
            this.comboBoxTypedTyppoj.Value = this.Model.typpoj;
            // typpoj hides its combo box rather than disabling it, unlike kodpoj.
            this.checkBox_comboBoxTypedTyppoj.Checked = this.comboBoxTypedTyppoj.Visible = this.Model.typpoj != null;
            // Two events feed the same method; with DropDownList style the text can only change by
            // choosing an entry, so both report the same choice.
            this.comboBoxTypedTyppoj.TextChanged += (object o, EventArgs e) => this.ComboBoxTypedTyppojChanged();
            // SelectedValueChanged covers a selection made from code, such as the Value assignment
            // in the PropertyChanged handler.
            this.comboBoxTypedTyppoj.SelectedValueChanged += (object o, EventArgs e) => this.ComboBoxTypedTyppojChanged();
            // Checking copies the combo's current Value. If the blank first entry is still
            // selected this is null, and the model stays unset even though the box is checked.
            this.checkBox_comboBoxTypedTyppoj.CheckedChanged += (object e, EventArgs o) => { labelTyppojError.Visible = this.comboBoxTypedTyppoj.Visible = this.checkBox_comboBoxTypedTyppoj.Checked; if(this.checkBox_comboBoxTypedTyppoj.Checked) { this.Model.typpoj = this.comboBoxTypedTyppoj.Value; comboBoxTypedTyppoj.Select(); } else this.Model.typpoj = null; };
            // Same reapplication as for kodpoj; with typpoj null the handler runs and hides the
            // combo box and its error label.
            this.comboBoxTypedTyppoj.Visible = this.checkBox_comboBoxTypedTyppoj.Checked = this.Model.typpoj != null;

            // stat_poj
            this.SetValidationResult(this.Model.ValidateStat_poj, this.labelStat_pojError);
            // A null stat_poj shows as an empty box, because a TextBox turns null Text into an
            // empty string.
            this.textBoxStat_poj.Text = this.Model.stat_poj;
            // The text box is disabled, not hidden, while stat_poj is null, so the typed text
            // stays on screen.
            this.checkBox_textBoxStat_poj.Checked = this.textBoxStat_poj.Enabled = this.Model.stat_poj != null;
            // Each text change goes through TextBoxStat_pojChanged, which stores the text and
            // revalidates.
            this.textBoxStat_poj.TextChanged += (object o, EventArgs e) => this.TextBoxStat_pojChanged();
            // KeyUp repeats the same store for key presses; the result is identical to the
            // TextChanged call.
            this.textBoxStat_poj.KeyUp += (object o, KeyEventArgs e) => this.TextBoxStat_pojChanged();
            // Checking copies the box text exactly as it is, so an empty box stores an empty
            // string here, while TextBoxStat_pojChanged turns empty text into null.
            this.checkBox_textBoxStat_poj.CheckedChanged += (object e, EventArgs o) => { labelStat_pojError.Visible = this.textBoxStat_poj.Enabled = this.checkBox_textBoxStat_poj.Checked; if(this.checkBox_textBoxStat_poj.Checked) { this.Model.stat_poj = this.textBoxStat_poj.Text; this.textBoxStat_poj.Select(); } else this.Model.stat_poj = null; };
            // Reapplied after hooking CheckedChanged so the handler runs whenever the state flips,
            // keeping the error label visibility in step with the checkbox.
            this.textBoxStat_poj.Enabled = this.checkBox_textBoxStat_poj.Checked = this.Model.stat_poj != null;

            // euro_ide
            this.SetValidationResult(this.Model.ValidateEuro_ide, this.labelEuro_ideError);
            // A null euro_ide shows as an empty box.
            this.textBoxEuro_ide.Text = this.Model.euro_ide;
            // The box is disabled, not hidden, while euro_ide is null.
            this.checkBox_textBoxEuro_ide.Checked = this.textBoxEuro_ide.Enabled = this.Model.euro_ide != null;
            // Text edits flow into the model through TextBoxEuro_ideChanged.
            this.textBoxEuro_ide.TextChanged += (object o, EventArgs e) => this.TextBoxEuro_ideChanged();
            // KeyUp repeats the same store and revalidation.
            this.textBoxEuro_ide.KeyUp += (object o, KeyEventArgs e) => this.TextBoxEuro_ideChanged();
            // On check, the current text (possibly empty) becomes euro_ide and the box gets focus;
            // on uncheck euro_ide becomes null and the text stays in the box.
            this.checkBox_textBoxEuro_ide.CheckedChanged += (object e, EventArgs o) => { labelEuro_ideError.Visible = this.textBoxEuro_ide.Enabled = this.checkBox_textBoxEuro_ide.Checked; if(this.checkBox_textBoxEuro_ide.Checked) { this.Model.euro_ide = this.textBoxEuro_ide.Text; this.textBoxEuro_ide.Select(); } else this.Model.euro_ide = null; };
            // Reapplied after the handler is attached, as for stat_poj.
            this.textBoxEuro_ide.Enabled = this.checkBox_textBoxEuro_ide.Checked = this.Model.euro_ide != null;

            // pruk_cis
            this.SetValidationResult(this.Model.ValidatePruk_cis, this.labelPruk_cisError);
            // A null pruk_cis shows as an empty box.
            this.textBoxPruk_cis.Text = this.Model.pruk_cis;
            // The box is disabled, not hidden, while pruk_cis is null.
            this.checkBox_textBoxPruk_cis.Checked = this.textBoxPruk_cis.Enabled = this.Model.pruk_cis != null;
            // Text edits flow into the model through TextBoxPruk_cisChanged.
            this.textBoxPruk_cis.TextChanged += (object o, EventArgs e) => this.TextBoxPruk_cisChanged();
            // KeyUp repeats the same store and revalidation.
            this.textBoxPruk_cis.KeyUp += (object o, KeyEventArgs e) => this.TextBoxPruk_cisChanged();
            // On check, the current text becomes pruk_cis and the box gets focus; on uncheck
            // pruk_cis becomes null and the box keeps its text.
            this.checkBox_textBoxPruk_cis.CheckedChanged += (object e, EventArgs o) => { labelPruk_cisError.Visible = this.textBoxPruk_cis.Enabled = this.checkBox_textBoxPruk_cis.Checked; if(this.checkBox_textBoxPruk_cis.Checked) { this.Model.pruk_cis = this.textBoxPruk_cis.Text; this.textBoxPruk_cis.Select(); } else this.Model.pruk_cis = null; };
            // Reapplied after the handler is attached, as for stat_poj.
            this.textBoxPruk_cis.Enabled = this.checkBox_textBoxPruk_cis.Checked = this.Model.pruk_cis != null;

            // dat_pp


            if (this.Model.dat_pp != null) { if (this.dateTimePickerWithPrecisionDat_pp == null) this.Init_dateTimePickerWithPrecisionDat_pp(); this.dateTimePickerWithPrecisionDat_pp.BindExact(this.Model.dat_pp); this.checkBox_dateTimePickerWithPrecisionDat_pp.Checked = true;}
            // The picker is created only when first needed. Checking reuses the picker's last
            // model before making a new empty one, so unchecking and checking again brings back
            // the earlier date. Unchecking sets the model to null but keeps the picker and its
            // model for that reuse.
            this.checkBox_dateTimePickerWithPrecisionDat_pp.CheckedChanged += (object o, EventArgs e) => { if(this.checkBox_dateTimePickerWithPrecisionDat_pp.Checked) { if (this.dateTimePickerWithPrecisionDat_pp == null) { this.Init_dateTimePickerWithPrecisionDat_pp(); } this.dateTimePickerWithPrecisionDat_pp.Visible = true; if (this.Model.dat_pp == null) this.Model.dat_pp = this.dateTimePickerWithPrecisionDat_pp.Model ?? new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType(); this.dateTimePickerWithPrecisionDat_pp.BindExact(this.Model.dat_pp); } else { this.Model.dat_pp = null; this.dateTimePickerWithPrecisionDat_pp.Visible = false; } };

            // dat_od


            if (this.Model.dat_od != null) { if (this.dateTimePickerWithPrecisionDat_od == null) this.Init_dateTimePickerWithPrecisionDat_od(); this.dateTimePickerWithPrecisionDat_od.BindExact(this.Model.dat_od); this.checkBox_dateTimePickerWithPrecisionDat_od.Checked = true;}
            // Lazy picker creation and reuse of its last model, as for dat_pp.
            this.checkBox_dateTimePickerWithPrecisionDat_od.CheckedChanged += (object o, EventArgs e) => { if(this.checkBox_dateTimePickerWithPrecisionDat_od.Checked) { if (this.dateTimePickerWithPrecisionDat_od == null) { this.Init_dateTimePickerWithPrecisionDat_od(); } this.dateTimePickerWithPrecisionDat_od.Visible = true; if (this.Model.dat_od == null) this.Model.dat_od = this.dateTimePickerWithPrecisionDat_od.Model ?? new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType(); this.dateTimePickerWithPrecisionDat_od.BindExact(this.Model.dat_od); } else { this.Model.dat_od = null; this.dateTimePickerWithPrecisionDat_od.Visible = false; } };

            // dat_do


            if (this.Model.dat_do != null) { if (this.dateTimePickerWithPrecisionDat_do == null) this.Init_dateTimePickerWithPrecisionDat_do(); this.dateTimePickerWithPrecisionDat_do.BindExact(this.Model.dat_do); this.checkBox_dateTimePickerWithPrecisionDat_do.Checked = true;}
            // Lazy picker creation and reuse of its last model, as for dat_pp.
            this.checkBox_dateTimePickerWithPrecisionDat_do.CheckedChanged += (object o, EventArgs e) => { if(this.checkBox_dateTimePickerWithPrecisionDat_do.Checked) { if (this.dateTimePickerWithPrecisionDat_do == null) { this.Init_dateTimePickerWithPrecisionDat_do(); } this.dateTimePickerWithPrecisionDat_do.Visible = true; if (this.Model.dat_do == null) this.Model.dat_do = this.dateTimePickerWithPrecisionDat_do.Model ?? new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType(); this.dateTimePickerWithPrecisionDat_do.BindExact(this.Model.dat_do); } else { this.Model.dat_do = null; this.dateTimePickerWithPrecisionDat_do.Visible = false; } };

            // a
            if (this.Model.a != null) { this.linkLabelExA.BindExact(Model.a);}
            // The link is hidden, not disabled, while a is null. It is bound only when a exists,
            // so after an uncheck it still holds the object that the checkbox handler can reuse.
            this.checkBox_linkLabelExA.Checked = this.linkLabelExA.Visible = this.Model.a != null;
            // Checking reuses the object last bound to the link label before making a new empty a,
            // so a block that was switched off and on again keeps its content.
            this.checkBox_linkLabelExA.CheckedChanged += (object o, EventArgs e) => { if(this.checkBox_linkLabelExA.Checked) { this.linkLabelExA.Visible = true; if (this.Model.a == null) this.Model.a = this.linkLabelExA.Model as Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta.a ?? new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta.a(); this.linkLabelExA.BindExact(this.Model.a); } else { this.Model.a = null; this.linkLabelExA.Visible = false; } };

            // pozn
            this.SetValidationResult(this.Model.ValidatePozn, this.labelPoznError);
            // A null pozn shows as an empty box.
            this.textBoxPozn.Text = this.Model.pozn;
            // The box is disabled, not hidden, while pozn is null.
            this.checkBox_textBoxPozn.Checked = this.textBoxPozn.Enabled = this.Model.pozn != null;
            // Text edits flow into the model through TextBoxPoznChanged.
            this.textBoxPozn.TextChanged += (object o, EventArgs e) => this.TextBoxPoznChanged();
            // KeyUp repeats the same store and revalidation.
            this.textBoxPozn.KeyUp += (object o, KeyEventArgs e) => this.TextBoxPoznChanged();
            // On check, the current text becomes pozn and the box gets focus; on uncheck pozn
            // becomes null and the text stays in the box.
            this.checkBox_textBoxPozn.CheckedChanged += (object e, EventArgs o) => { labelPoznError.Visible = this.textBoxPozn.Enabled = this.checkBox_textBoxPozn.Checked; if(this.checkBox_textBoxPozn.Checked) { this.Model.pozn = this.textBoxPozn.Text; this.textBoxPozn.Select(); } else this.Model.pozn = null; };
            // Reapplied after the handler is attached, as for stat_poj.
            this.textBoxPozn.Enabled = this.checkBox_textBoxPozn.Checked = this.Model.pozn != null;

            // autor
            if (this.Model.autor != null) { this.linkLabelExAutor.BindExact(Model.autor);}
            // The autor link is shown only while autor exists, and it keeps its last bound object
            // after being hidden.
            this.checkBox_linkLabelExAutor.Checked = this.linkLabelExAutor.Visible = this.Model.autor != null;
            // Reuses the previously bound autor before creating an empty one, as for a.
            this.checkBox_linkLabelExAutor.CheckedChanged += (object o, EventArgs e) => { if(this.checkBox_linkLabelExAutor.Checked) { this.linkLabelExAutor.Visible = true; if (this.Model.autor == null) this.Model.autor = this.linkLabelExAutor.Model as Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType ?? new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType(); this.linkLabelExAutor.BindExact(this.Model.autor); } else { this.Model.autor = null; this.linkLabelExAutor.Visible = false; } };

            // pAny
            if (this.Model.pAny != null) { this.linkLabelExPAny.BindExact(Model.pAny);}
            // The pAny link is shown only while pAny exists, and it keeps its last bound object
            // after being hidden.
            this.checkBox_linkLabelExPAny.Checked = this.linkLabelExPAny.Visible = this.Model.pAny != null;
            // Reuses the previously bound pAny before creating an empty one, as for a.
            this.checkBox_linkLabelExPAny.CheckedChanged += (object o, EventArgs e) => { if(this.checkBox_linkLabelExPAny.Checked) { this.linkLabelExPAny.Visible = true; if (this.Model.pAny == null) this.Model.pAny = this.linkLabelExPAny.Model as Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType ?? new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType(); this.linkLabelExPAny.BindExact(this.Model.pAny); } else { this.Model.pAny = null; this.linkLabelExPAny.Visible = false; } };

            // ind_oprav_sd
            this.SetValidationResult(this.Model.ValidateInd_oprav_sd, this.labelInd_oprav_sdError);
            // ind_oprav_sd has no checkbox; a null value is shown as the empty first entry of the
            // list.
            this.comboBoxTypedInd_oprav_sd.Value = this.Model.ind_oprav_sd;
            // ind_oprav_sd has no on/off checkbox, so its only way to become null is choosing the
            // blank entry.
            this.comboBoxTypedInd_oprav_sd.TextChanged += (object o, EventArgs e) => this.ComboBoxTypedInd_oprav_sdChanged();
            // SelectedValueChanged also fires when the PropertyChanged handler sets Value from
            // code, which stores the same value again.
            this.comboBoxTypedInd_oprav_sd.SelectedValueChanged += (object o, EventArgs e) => this.ComboBoxTypedInd_oprav_sdChanged();
            

            // dat_ab
            this.SetValidationResult(this.Model.ValidateDat_ab, this.labelDat_abError);
            // Leaves the picker untouched when dat_ab is null, so whatever date it held is kept
            // while the checkbox is off.
            if(this.Model.dat_ab.HasValue) this.nullableDateTimePickerExDat_ab.Value = this.Model.dat_ab.Value;
            // dat_ab hides its picker rather than disabling it, like typpoj.
            this.checkBox_nullableDateTimePickerExDat_ab.Checked = this.nullableDateTimePickerExDat_ab.Visible = this.Model.dat_ab.HasValue;
            // The picker has only ValueChanged hooked; there is no KeyUp path as there is for the
            // text boxes.
            this.nullableDateTimePickerExDat_ab.ValueChanged += (object o, EventArgs e) => this.NullableDateTimePickerExDat_abChanged();
            // Checking copies the picker's current Value into dat_ab and focuses the picker;
            // unchecking stores null and keeps the picker's date for the next check.
            this.checkBox_nullableDateTimePickerExDat_ab.CheckedChanged += (object e, EventArgs o) => { labelDat_abError.Visible = this.nullableDateTimePickerExDat_ab.Visible = this.checkBox_nullableDateTimePickerExDat_ab.Checked; if(this.checkBox_nullableDateTimePickerExDat_ab.Checked) { this.Model.dat_ab = this.nullableDateTimePickerExDat_ab.Value; nullableDateTimePickerExDat_ab.Select(); } else this.Model.dat_ab = null; };
            // Reapplied after the handler is attached; an unset dat_ab therefore starts with the
            // picker and its error label hidden.
            this.nullableDateTimePickerExDat_ab.Visible = this.checkBox_nullableDateTimePickerExDat_ab.Checked = this.Model.dat_ab.HasValue;

            // Model -> View from Model.PropertyChanged
            ((INotifyPropertyChanged)model).PropertyChanged += (object o, PropertyChangedEventArgs e) =>
            {
                // Each branch writes the new value back to its control; the control's change event
                // then runs its Changed method, which writes the same value into the model again.
                // The cycle comes to rest once the values match.
                if (e.PropertyName == "kodpoj") { this.nullableBigIntegerTextBoxKodpoj.Value = this.Model.kodpoj; this.SetValidationResult(this.Model.ValidateKodpoj, this.labelKodpojError); }
                else if (e.PropertyName == "typpoj") { this.comboBoxTypedTyppoj.Value = this.Model.typpoj; this.SetValidationResult(this.Model.ValidateTyppoj, this.labelTyppojError); }
                else if (e.PropertyName == "stat_poj") { this.textBoxStat_poj.Text = this.Model.stat_poj; this.SetValidationResult(this.Model.ValidateStat_poj, this.labelStat_pojError); }
                else if (e.PropertyName == "euro_ide") { this.textBoxEuro_ide.Text = this.Model.euro_ide; this.SetValidationResult(this.Model.ValidateEuro_ide, this.labelEuro_ideError); }
                else if (e.PropertyName == "pruk_cis") { this.textBoxPruk_cis.Text = this.Model.pruk_cis; this.SetValidationResult(this.Model.ValidatePruk_cis, this.labelPruk_cisError); }
                else if (e.PropertyName == "dat_pp") { this.checkBox_dateTimePickerWithPrecisionDat_pp.Checked = this.Model.dat_pp != null; if (this.Model.dat_pp != null) this.dateTimePickerWithPrecisionDat_pp.BindExact(this.Model.dat_pp); }
                else if (e.PropertyName == "dat_od") { this.checkBox_dateTimePickerWithPrecisionDat_od.Checked = this.Model.dat_od != null; if (this.Model.dat_od != null) this.dateTimePickerWithPrecisionDat_od.BindExact(this.Model.dat_od); }
                else if (e.PropertyName == "dat_do") { this.checkBox_dateTimePickerWithPrecisionDat_do.Checked = this.Model.dat_do != null; if (this.Model.dat_do != null) this.dateTimePickerWithPrecisionDat_do.BindExact(this.Model.dat_do); }
                else if (e.PropertyName == "a") { this.checkBox_linkLabelExA.Checked = this.Model.a != null; if (this.Model.a != null) this.linkLabelExA.BindExact(this.Model.a); }
                else if (e.PropertyName == "pozn") { this.textBoxPozn.Text = this.Model.pozn; this.SetValidationResult(this.Model.ValidatePozn, this.labelPoznError); }
                else if (e.PropertyName == "autor") { this.checkBox_linkLabelExAutor.Checked = this.Model.autor != null; if (this.Model.autor != null) this.linkLabelExAutor.BindExact(this.Model.autor);}
                else if (e.PropertyName == "pAny") { this.checkBox_linkLabelExPAny.Checked = this.Model.pAny != null; if (this.Model.pAny != null) this.linkLabelExPAny.BindExact(this.Model.pAny);}
                else if (e.PropertyName == "ind_oprav_sd") { this.comboBoxTypedInd_oprav_sd.Value = this.Model.ind_oprav_sd; this.SetValidationResult(this.Model.ValidateInd_oprav_sd, this.labelInd_oprav_sdError); }
                else if (e.PropertyName == "dat_ab") { this.nullableDateTimePickerExDat_ab.Value = this.Model.dat_ab; this.SetValidationResult(this.Model.ValidateDat_ab, this.labelDat_abError); }
            };
            // Runs after every row is in its final visibility, so hidden optional rows take part
            // in the layout in their settled state.
            VerticalFlowLayout.DoLayout(this); this.OnBound();
        }
        #endregion

        /// <summary>NullableBigIntegerTextBoxKodpojChanged</summary>
        public void NullableBigIntegerTextBoxKodpojChanged()
        {
            // An empty or unparsable entry gives a null Value, and the checkbox then unchecks
            // itself, which also hides the error label.
            this.Model.kodpoj = this.nullableBigIntegerTextBoxKodpoj.Value;
            // Setting Checked to the value it already has raises no CheckedChanged. Only a switch
            // from on to off, when the value becomes null, runs the handler, which stores null and
            // hides the error label.
            this.checkBox_nullableBigIntegerTextBoxKodpoj.Checked = this.Model.kodpoj.HasValue;
            // Revalidation runs after the value is stored, so labelKodpojError reflects the value
            // just written.
            this.SetValidationResult(this.Model.ValidateKodpoj, this.labelKodpojError);
        }

        /// <summary>ComboBoxTypedTyppojChanged</summary>
        public void ComboBoxTypedTyppojChanged()
        {
            // The empty first list entry and an empty text both become null, so choosing the blank
            // entry unchecks the field.
            this.Model.typpoj = this.comboBoxTypedTyppoj.Value == "" ? null : this.comboBoxTypedTyppoj.Value;
            // For example, choosing the second entry stores "2" and keeps the box checked.
            // Choosing the blank entry stores null, unchecks the box, and the CheckedChanged
            // handler then hides the combo and its error label.
            this.checkBox_comboBoxTypedTyppoj.Checked = this.Model.typpoj != null;
            // Revalidates after the store, so the label reflects the entry just chosen.
            this.SetValidationResult(this.Model.ValidateTyppoj, this.labelTyppojError);
        }

        /// <summary>TextBoxStat_pojChanged</summary>
        public void TextBoxStat_pojChanged()
        {
            // An empty box means the value is absent: the model gets null rather than an empty
            // string, and the checkbox unchecks. The CheckedChanged handler then sets the model to
            // null as well.
            this.Model.stat_poj = this.textBoxStat_poj.Text == "" ? null : this.textBoxStat_poj.Text;
            // The checkbox follows the stored value: clearing the box turns it off, and typing
            // into a box whose checkbox is off cannot happen because the box is disabled then.
            this.checkBox_textBoxStat_poj.Checked = this.Model.stat_poj != null;
            // Validation reads the value just stored, so an empty box is validated as absent
            // rather than as an empty string.
            this.SetValidationResult(this.Model.ValidateStat_poj, this.labelStat_pojError);
        }

        /// <summary>TextBoxEuro_ideChanged</summary>
        public void TextBoxEuro_ideChanged()
        {
            // Empty text is stored as null and unchecks the field, as for stat_poj.
            this.Model.euro_ide = this.textBoxEuro_ide.Text == "" ? null : this.textBoxEuro_ide.Text;
            // Clearing the text turns the checkbox off, which runs its handler and disables the
            // box.
            this.checkBox_textBoxEuro_ide.Checked = this.Model.euro_ide != null;
            // Shows the validation result for the stored euro_ide in its error label.
            this.SetValidationResult(this.Model.ValidateEuro_ide, this.labelEuro_ideError);
        }

        /// <summary>TextBoxPruk_cisChanged</summary>
        public void TextBoxPruk_cisChanged()
        {
            // Empty text is stored as null and unchecks the field, as for stat_poj.
            this.Model.pruk_cis = this.textBoxPruk_cis.Text == "" ? null : this.textBoxPruk_cis.Text;
            // Clearing the text turns the checkbox off, which runs its handler and disables the
            // box.
            this.checkBox_textBoxPruk_cis.Checked = this.Model.pruk_cis != null;
            // Shows the validation result for the stored pruk_cis in its error label.
            this.SetValidationResult(this.Model.ValidatePruk_cis, this.labelPruk_cisError);
        }

        /// <summary>TextBoxPoznChanged</summary>
        public void TextBoxPoznChanged()
        {
            // Empty text is stored as null and unchecks the field, as for stat_poj.
            this.Model.pozn = this.textBoxPozn.Text == "" ? null : this.textBoxPozn.Text;
            // Clearing the text turns the checkbox off, which runs its handler and disables the
            // box.
            this.checkBox_textBoxPozn.Checked = this.Model.pozn != null;
            // Shows the validation result for the stored pozn in its error label.
            this.SetValidationResult(this.Model.ValidatePozn, this.labelPoznError);
        }

        /// <summary>ComboBoxTypedInd_oprav_sdChanged</summary>
        public void ComboBoxTypedInd_oprav_sdChanged()
        {
            // The blank entry is stored as null. There is no checkbox to update because this field
            // is always shown.
            this.Model.ind_oprav_sd = this.comboBoxTypedInd_oprav_sd.Value == "" ? null : this.comboBoxTypedInd_oprav_sd.Value;
            // ind_oprav_sd is validated every time, including when it is null, because the field
            // has no checkbox that would hide its error label.
            this.SetValidationResult(this.Model.ValidateInd_oprav_sd, this.labelInd_oprav_sdError);
        }

        /// <summary>NullableDateTimePickerExDat_abChanged</summary>
        public void NullableDateTimePickerExDat_abChanged()
        {
            // A cleared picker gives null, and the checkbox then unchecks itself.
            this.Model.dat_ab = this.nullableDateTimePickerExDat_ab.Value;
            // When the picker yields a date the checkbox stays on; only a null value switches it
            // off and runs the CheckedChanged handler.
            this.checkBox_nullableDateTimePickerExDat_ab.Checked = this.Model.dat_ab.HasValue;
            // Shows the validation result for the stored dat_ab in its error label.
            this.SetValidationResult(this.Model.ValidateDat_ab, this.labelDat_abError);
        }

        #region UI generated ---------------------------------------------------------------------------------------------

        /// <summary>Components</summary>
        public System.ComponentModel.IContainer components;
        /// <summary>Label_linkLabelExCispoj</summary>
        public Label label_linkLabelExCispoj;
        /// <summary>LinkLabelExCispoj</summary>
        public LinkLabelEx linkLabelExCispoj;
        /// <summary>LabelCispojError</summary>
        public Label labelCispojError;
        /// <summary>CheckBox_nullableBigIntegerTextBoxKodpoj</summary>
        public CheckBox checkBox_nullableBigIntegerTextBoxKodpoj;
        /// <summary>NullableBigIntegerTextBoxKodpoj</summary>
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxKodpoj;
        /// <summary>LabelKodpojError</summary>
        public Label labelKodpojError;
        /// <summary>CheckBox_comboBoxTypedTyppoj</summary>
        public CheckBox checkBox_comboBoxTypedTyppoj;
        /// <summary>ComboBoxTypedTyppoj</summary>
        public ComboBoxTyped<string> comboBoxTypedTyppoj;
        /// <summary>LabelTyppojError</summary>
        public Label labelTyppojError;
        /// <summary>CheckBox_textBoxStat_poj</summary>
        public CheckBox checkBox_textBoxStat_poj;
        /// <summary>TextBoxStat_poj</summary>
        public TextBox textBoxStat_poj;
        /// <summary>LabelStat_pojError</summary>
        public Label labelStat_pojError;
        /// <summary>CheckBox_textBoxEuro_ide</summary>
        public CheckBox checkBox_textBoxEuro_ide;
        /// <summary>TextBoxEuro_ide</summary>
        public TextBox textBoxEuro_ide;
        /// <summary>LabelEuro_ideError</summary>
        public Label labelEuro_ideError;
        /// <summary>CheckBox_textBoxPruk_cis</summary>
        public CheckBox checkBox_textBoxPruk_cis;
        /// <summary>TextBoxPruk_cis</summary>
        public TextBox textBoxPruk_cis;
        /// <summary>LabelPruk_cisError</summary>
        public Label labelPruk_cisError;
        /// <summary>CheckBox_dateTimePickerWithPrecisionDat_pp</summary>
        public CheckBox checkBox_dateTimePickerWithPrecisionDat_pp;
        /// <summary>DateTimePickerWithPrecisionDat_pp</summary>
        public DatXxPicker dateTimePickerWithPrecisionDat_pp;
        /// <summary>LabelDat_ppError</summary>
        public Label labelDat_ppError;
        /// <summary>CheckBox_dateTimePickerWithPrecisionDat_od</summary>
        public CheckBox checkBox_dateTimePickerWithPrecisionDat_od;
        /// <summary>DateTimePickerWithPrecisionDat_od</summary>
        public DatXxPicker dateTimePickerWithPrecisionDat_od;
        /// <summary>LabelDat_odError</summary>
        public Label labelDat_odError;
        /// <summary>CheckBox_dateTimePickerWithPrecisionDat_do</summary>
        public CheckBox checkBox_dateTimePickerWithPrecisionDat_do;
        /// <summary>DateTimePickerWithPrecisionDat_do</summary>
        public DatXxPicker dateTimePickerWithPrecisionDat_do;
        /// <summary>LabelDat_doError</summary>
        public Label labelDat_doError;
        /// <summary>CheckBox_linkLabelExA</summary>
        public CheckBox checkBox_linkLabelExA;
        /// <summary>LinkLabelExA</summary>
        public LinkLabelEx linkLabelExA;
        /// <summary>LabelAError</summary>
        public Label labelAError;
        /// <summary>CheckBox_textBoxPozn</summary>
        public CheckBox checkBox_textBoxPozn;
        /// <summary>TextBoxPozn</summary>
        public TextBox textBoxPozn;
        /// <summary>LabelPoznError</summary>
        public Label labelPoznError;
        /// <summary>CheckBox_linkLabelExAutor</summary>
        public CheckBox checkBox_linkLabelExAutor;
        /// <summary>LinkLabelExAutor</summary>
        public LinkLabelEx linkLabelExAutor;
        /// <summary>LabelAutorError</summary>
        public Label labelAutorError;
        /// <summary>CheckBox_linkLabelExPAny</summary>
        public CheckBox checkBox_linkLabelExPAny;
        /// <summary>LinkLabelExPAny</summary>
        public LinkLabelEx linkLabelExPAny;
        /// <summary>LabelPAnyError</summary>
        public Label labelPAnyError;
        /// <summary>LabelInd_oprav_sd</summary>
        public Label label_comboBoxTypedInd_oprav_sd;
        /// <summary>ComboBoxTypedInd_oprav_sd</summary>
        public ComboBoxTyped<string> comboBoxTypedInd_oprav_sd;
        /// <summary>LabelInd_oprav_sdError</summary>
        public Label labelInd_oprav_sdError;
        /// <summary>CheckBox_nullableDateTimePickerExDat_ab</summary>
        public CheckBox checkBox_nullableDateTimePickerExDat_ab;
        /// <summary>NullableDateTimePickerExDat_ab</summary>
        public NullableDateTimePickerEx nullableDateTimePickerExDat_ab;
        /// <summary>LabelDat_abError</summary>
        public Label labelDat_abError;

        /// <summary>InitializeComponent</summary>
        public void InitializeComponent()
        {
            this.label_linkLabelExCispoj = new System.Windows.Forms.Label();
            this.linkLabelExCispoj = new obvaRel.Controls.LinkLabelEx();
            this.labelCispojError = new System.Windows.Forms.Label();
            this.checkBox_nullableBigIntegerTextBoxKodpoj = new System.Windows.Forms.CheckBox();
            this.nullableBigIntegerTextBoxKodpoj = new obvaRel.Controls.NullableBigIntegerTextBox();
            this.labelKodpojError = new System.Windows.Forms.Label();
            this.checkBox_comboBoxTypedTyppoj = new System.Windows.Forms.CheckBox();
            this.comboBoxTypedTyppoj = new obvaRel.Controls.ComboBoxTyped<string>();
            this.labelTyppojError = new System.Windows.Forms.Label();
            this.checkBox_textBoxStat_poj = new System.Windows.Forms.CheckBox();
            this.textBoxStat_poj = new System.Windows.Forms.TextBox();
            this.labelStat_pojError = new System.Windows.Forms.Label();
            this.checkBox_textBoxEuro_ide = new System.Windows.Forms.CheckBox();
            this.textBoxEuro_ide = new System.Windows.Forms.TextBox();
            this.labelEuro_ideError = new System.Windows.Forms.Label();
            this.checkBox_textBoxPruk_cis = new System.Windows.Forms.CheckBox();
            this.textBoxPruk_cis = new System.Windows.Forms.TextBox();
            this.labelPruk_cisError = new System.Windows.Forms.Label();
            this.checkBox_dateTimePickerWithPrecisionDat_pp = new System.Windows.Forms.CheckBox();
            this.labelDat_ppError = new System.Windows.Forms.Label();
            this.checkBox_dateTimePickerWithPrecisionDat_od = new System.Windows.Forms.CheckBox();
            this.labelDat_odError = new System.Windows.Forms.Label();
            this.checkBox_dateTimePickerWithPrecisionDat_do = new System.Windows.Forms.CheckBox();
            this.labelDat_doError = new System.Windows.Forms.Label();
            this.checkBox_linkLabelExA = new System.Windows.Forms.CheckBox();
            this.linkLabelExA = new obvaRel.Controls.LinkLabelEx();
            this.labelAError = new System.Windows.Forms.Label();
            this.checkBox_textBoxPozn = new System.Windows.Forms.CheckBox();
            this.textBoxPozn = new System.Windows.Forms.TextBox();
            this.labelPoznError = new System.Windows.Forms.Label();
            this.checkBox_linkLabelExAutor = new System.Windows.Forms.CheckBox();
            this.linkLabelExAutor = new obvaRel.Controls.LinkLabelEx();
            this.labelAutorError = new System.Windows.Forms.Label();
            this.checkBox_linkLabelExPAny = new System.Windows.Forms.CheckBox();
            this.linkLabelExPAny = new obvaRel.Controls.LinkLabelEx();
            this.labelPAnyError = new System.Windows.Forms.Label();
            this.label_comboBoxTypedInd_oprav_sd = new System.Windows.Forms.Label();
            this.comboBoxTypedInd_oprav_sd = new obvaRel.Controls.ComboBoxTyped<string>();
            this.labelInd_oprav_sdError = new System.Windows.Forms.Label();
            this.checkBox_nullableDateTimePickerExDat_ab = new System.Windows.Forms.CheckBox();
            this.nullableDateTimePickerExDat_ab = new obvaRel.Controls.NullableDateTimePickerEx();
            this.labelDat_abError = new System.Windows.Forms.Label();
            this.SuspendLayout(); 
            this.Controls.Add(this.label_linkLabelExCispoj);
            this.Controls.Add(this.linkLabelExCispoj);
            this.Controls.Add(this.labelCispojError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxKodpoj);
            this.Controls.Add(this.nullableBigIntegerTextBoxKodpoj);
            this.Controls.Add(this.labelKodpojError);
            this.Controls.Add(this.checkBox_comboBoxTypedTyppoj);
            this.Controls.Add(this.comboBoxTypedTyppoj);
            this.Controls.Add(this.labelTyppojError);
            this.Controls.Add(this.checkBox_textBoxStat_poj);
            this.Controls.Add(this.textBoxStat_poj);
            this.Controls.Add(this.labelStat_pojError);
            this.Controls.Add(this.checkBox_textBoxEuro_ide);
            this.Controls.Add(this.textBoxEuro_ide);
            this.Controls.Add(this.labelEuro_ideError);
            this.Controls.Add(this.checkBox_textBoxPruk_cis);
            this.Controls.Add(this.textBoxPruk_cis);
            this.Controls.Add(this.labelPruk_cisError);
            this.Controls.Add(this.checkBox_dateTimePickerWithPrecisionDat_pp);
            this.Controls.Add(this.dateTimePickerWithPrecisionDat_pp);
            this.Controls.Add(this.labelDat_ppError);
            this.Controls.Add(this.checkBox_dateTimePickerWithPrecisionDat_od);
            this.Controls.Add(this.dateTimePickerWithPrecisionDat_od);
            this.Controls.Add(this.labelDat_odError);
            this.Controls.Add(this.checkBox_dateTimePickerWithPrecisionDat_do);
            this.Controls.Add(this.dateTimePickerWithPrecisionDat_do);
            this.Controls.Add(this.labelDat_doError);
            this.Controls.Add(this.checkBox_linkLabelExA);
            this.Controls.Add(this.linkLabelExA);
            this.Controls.Add(this.labelAError);
            this.Controls.Add(this.checkBox_textBoxPozn);
            this.Controls.Add(this.textBoxPozn);
            this.Controls.Add(this.labelPoznError);
            this.Controls.Add(this.checkBox_linkLabelExAutor);
            this.Controls.Add(this.linkLabelExAutor);
            this.Controls.Add(this.labelAutorError);
            this.Controls.Add(this.checkBox_linkLabelExPAny);
            this.Controls.Add(this.linkLabelExPAny);
            this.Controls.Add(this.labelPAnyError);
            this.Controls.Add(this.label_comboBoxTypedInd_oprav_sd);
            this.Controls.Add(this.comboBoxTypedInd_oprav_sd);
            this.Controls.Add(this.labelInd_oprav_sdError);
            this.Controls.Add(this.checkBox_nullableDateTimePickerExDat_ab);
            this.Controls.Add(this.nullableDateTimePickerExDat_ab);
            this.Controls.Add(this.labelDat_abError);  
            // 
            // label_linkLabelExCispoj
            // 
            this.label_linkLabelExCispoj.Name = "label_linkLabelExCispoj";
            this.label_linkLabelExCispoj.Location = new System.Drawing.Point(5, 5);
            this.label_linkLabelExCispoj.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelExCispoj.Text = @"číslo pojištěnce (z průkazu pojištěnce vydaného českou zdravotní pojišťovnou)";
            this.label_linkLabelExCispoj.AutoEllipsis = true;
            this.label_linkLabelExCispoj.SetToolTip("poznámky: údaj přidělený českou zdravotní pojišťovnou (položka č. 6 z průkazu pojištěnce); pro zahraniční pacienty EU je nyní nutné řešit náhradním číslem a vyplněním euro_ide a stat_poj", null);
            this.label_linkLabelExCispoj.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelExCispoj.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelExCispoj
            // 
            this.linkLabelExCispoj.Name = "linkLabelExCispoj";
            this.linkLabelExCispoj.Location = new System.Drawing.Point(156, 5);
            this.linkLabelExCispoj.Size = new System.Drawing.Size(300, 21);
            this.linkLabelExCispoj.Text = @"Zobrazit";
            this.linkLabelExCispoj.SetToolTip("poznámky: údaj přidělený českou zdravotní pojišťovnou (položka č. 6 z průkazu pojištěnce); pro zahraniční pacienty EU je nyní nutné řešit náhradním číslem a vyplněním euro_ide a stat_poj", null);
            this.linkLabelExCispoj.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelExCispoj.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelCispojError
            // 
            this.labelCispojError.Name = "labelCispojError";
            this.labelCispojError.Location = new System.Drawing.Point(457, 5);
            this.labelCispojError.Size = new System.Drawing.Size(150, 21);
            this.labelCispojError.AutoEllipsis = true;
            this.labelCispojError.ForeColor = System.Drawing.Color.Red;
            this.labelCispojError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelCispojError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_nullableBigIntegerTextBoxKodpoj
            // 
            this.checkBox_nullableBigIntegerTextBoxKodpoj.Name = "checkBox_nullableBigIntegerTextBoxKodpoj";
            this.checkBox_nullableBigIntegerTextBoxKodpoj.Location = new System.Drawing.Point(5, 26);
            this.checkBox_nullableBigIntegerTextBoxKodpoj.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableBigIntegerTextBoxKodpoj.Text = @"kód české pojišťovny (případně v SR slovenské)";
            this.checkBox_nullableBigIntegerTextBoxKodpoj.AutoEllipsis = true;
            this.checkBox_nullableBigIntegerTextBoxKodpoj.SetToolTip("poznámky: 1. číselník není součástí DS 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAO.htm#kodpoj_pozn\">kodpoj - poznámky</a>", null);
            this.checkBox_nullableBigIntegerTextBoxKodpoj.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableBigIntegerTextBoxKodpoj.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // nullableBigIntegerTextBoxKodpoj
            // 
            this.nullableBigIntegerTextBoxKodpoj.Name = "nullableBigIntegerTextBoxKodpoj";
            this.nullableBigIntegerTextBoxKodpoj.Location = new System.Drawing.Point(156, 26);
            this.nullableBigIntegerTextBoxKodpoj.Size = new System.Drawing.Size(300, 21);
            this.nullableBigIntegerTextBoxKodpoj.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nullableBigIntegerTextBoxKodpoj.SetToolTip("poznámky: 1. číselník není součástí DS 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAO.htm#kodpoj_pozn\">kodpoj - poznámky</a>", null);
            this.nullableBigIntegerTextBoxKodpoj.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableBigIntegerTextBoxKodpoj.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelKodpojError
            // 
            this.labelKodpojError.Name = "labelKodpojError";
            this.labelKodpojError.Location = new System.Drawing.Point(457, 26);
            this.labelKodpojError.Size = new System.Drawing.Size(150, 21);
            this.labelKodpojError.AutoEllipsis = true;
            this.labelKodpojError.ForeColor = System.Drawing.Color.Red;
            this.labelKodpojError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelKodpojError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_comboBoxTypedTyppoj
            // 
            this.checkBox_comboBoxTypedTyppoj.Name = "checkBox_comboBoxTypedTyppoj";
            this.checkBox_comboBoxTypedTyppoj.Location = new System.Drawing.Point(5, 47);
            this.checkBox_comboBoxTypedTyppoj.Size = new System.Drawing.Size(150, 21);
            this.checkBox_comboBoxTypedTyppoj.Text = @"typ pojištění (pro připojištění atd.)";
            this.checkBox_comboBoxTypedTyppoj.AutoEllipsis = true;
            this.checkBox_comboBoxTypedTyppoj.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_comboBoxTypedTyppoj.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // comboBoxTypedTyppoj
            // 
            this.comboBoxTypedTyppoj.Name = "comboBoxTypedTyppoj";
            this.comboBoxTypedTyppoj.Location = new System.Drawing.Point(156, 47);
            this.comboBoxTypedTyppoj.Size = new System.Drawing.Size(300, 21);
            this.comboBoxTypedTyppoj.DataSource = new TextValue[]
            {
                new TextValue{Value = null, Text = ""},
                new TextValue{Value = "1", Text = @"veřejné zdravotní pojištění,"},
                new TextValue{Value = "2", Text = @"smluvní připojištění,"},
                new TextValue{Value = "3", Text = @"cestovní zdravotní připojištění,"},
                new TextValue{Value = "4", Text = @"pojištění EU a mezinárodní smlouvy"}
            };
            this.comboBoxTypedTyppoj.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTypedTyppoj.DisplayMember = "Text";
            this.comboBoxTypedTyppoj.ValueMember = "Value";
            this.comboBoxTypedTyppoj.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.comboBoxTypedTyppoj.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelTyppojError
            // 
            this.labelTyppojError.Name = "labelTyppojError";
            this.labelTyppojError.Location = new System.Drawing.Point(457, 47);
            this.labelTyppojError.Size = new System.Drawing.Size(150, 21);
            this.labelTyppojError.AutoEllipsis = true;
            this.labelTyppojError.ForeColor = System.Drawing.Color.Red;
            this.labelTyppojError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelTyppojError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxStat_poj
            // 
            this.checkBox_textBoxStat_poj.Name = "checkBox_textBoxStat_poj";
            this.checkBox_textBoxStat_poj.Location = new System.Drawing.Point(5, 68);
            this.checkBox_textBoxStat_poj.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxStat_poj.Text = @"stát EU, v němž byl vydán průkaz pojištěnce";
            this.checkBox_textBoxStat_poj.AutoEllipsis = true;
            this.checkBox_textBoxStat_poj.SetToolTip("pokyny: přepisuje se údaj z průkazu; položka č. 1 (vpravo nahoře); dle číselníku ISO 3166 - 2 znaky (v ČR se uvádí CZ)", null);
            this.checkBox_textBoxStat_poj.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxStat_poj.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxStat_poj
            // 
            this.textBoxStat_poj.Name = "textBoxStat_poj";
            this.textBoxStat_poj.Location = new System.Drawing.Point(156, 68);
            this.textBoxStat_poj.Size = new System.Drawing.Size(300, 21);
            this.textBoxStat_poj.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxStat_poj.SetToolTip("pokyny: přepisuje se údaj z průkazu; položka č. 1 (vpravo nahoře); dle číselníku ISO 3166 - 2 znaky (v ČR se uvádí CZ)", null);
            this.textBoxStat_poj.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxStat_poj.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelStat_pojError
            // 
            this.labelStat_pojError.Name = "labelStat_pojError";
            this.labelStat_pojError.Location = new System.Drawing.Point(457, 68);
            this.labelStat_pojError.Size = new System.Drawing.Size(150, 21);
            this.labelStat_pojError.AutoEllipsis = true;
            this.labelStat_pojError.ForeColor = System.Drawing.Color.Red;
            this.labelStat_pojError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelStat_pojError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxEuro_ide
            // 
            this.checkBox_textBoxEuro_ide.Name = "checkBox_textBoxEuro_ide";
            this.checkBox_textBoxEuro_ide.Location = new System.Drawing.Point(5, 89);
            this.checkBox_textBoxEuro_ide.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxEuro_ide.Text = @"číslo pojištěnce EU";
            this.checkBox_textBoxEuro_ide.AutoEllipsis = true;
            this.checkBox_textBoxEuro_ide.SetToolTip("pokyny: přepisuje se údaj z průkazu; nyní bez kontrol", null);
            this.checkBox_textBoxEuro_ide.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxEuro_ide.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxEuro_ide
            // 
            this.textBoxEuro_ide.Name = "textBoxEuro_ide";
            this.textBoxEuro_ide.Location = new System.Drawing.Point(156, 89);
            this.textBoxEuro_ide.Size = new System.Drawing.Size(300, 21);
            this.textBoxEuro_ide.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxEuro_ide.SetToolTip("pokyny: přepisuje se údaj z průkazu; nyní bez kontrol", null);
            this.textBoxEuro_ide.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxEuro_ide.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelEuro_ideError
            // 
            this.labelEuro_ideError.Name = "labelEuro_ideError";
            this.labelEuro_ideError.Location = new System.Drawing.Point(457, 89);
            this.labelEuro_ideError.Size = new System.Drawing.Size(150, 21);
            this.labelEuro_ideError.AutoEllipsis = true;
            this.labelEuro_ideError.ForeColor = System.Drawing.Color.Red;
            this.labelEuro_ideError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelEuro_ideError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxPruk_cis
            // 
            this.checkBox_textBoxPruk_cis.Name = "checkBox_textBoxPruk_cis";
            this.checkBox_textBoxPruk_cis.Location = new System.Drawing.Point(5, 110);
            this.checkBox_textBoxPruk_cis.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxPruk_cis.Text = @"číslo průkazu ZP";
            this.checkBox_textBoxPruk_cis.AutoEllipsis = true;
            this.checkBox_textBoxPruk_cis.SetToolTip("pokyny: položka č. 8 z průkazu pojištěnce", null);
            this.checkBox_textBoxPruk_cis.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxPruk_cis.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxPruk_cis
            // 
            this.textBoxPruk_cis.Name = "textBoxPruk_cis";
            this.textBoxPruk_cis.Location = new System.Drawing.Point(156, 110);
            this.textBoxPruk_cis.Size = new System.Drawing.Size(300, 21);
            this.textBoxPruk_cis.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxPruk_cis.SetToolTip("pokyny: položka č. 8 z průkazu pojištěnce", null);
            this.textBoxPruk_cis.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxPruk_cis.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelPruk_cisError
            // 
            this.labelPruk_cisError.Name = "labelPruk_cisError";
            this.labelPruk_cisError.Location = new System.Drawing.Point(457, 110);
            this.labelPruk_cisError.Size = new System.Drawing.Size(150, 21);
            this.labelPruk_cisError.AutoEllipsis = true;
            this.labelPruk_cisError.ForeColor = System.Drawing.Color.Red;
            this.labelPruk_cisError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelPruk_cisError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_dateTimePickerWithPrecisionDat_pp
            // 
            this.checkBox_dateTimePickerWithPrecisionDat_pp.Name = "checkBox_dateTimePickerWithPrecisionDat_pp";
            this.checkBox_dateTimePickerWithPrecisionDat_pp.Location = new System.Drawing.Point(5, 131);
            this.checkBox_dateTimePickerWithPrecisionDat_pp.Size = new System.Drawing.Size(150, 21);
            this.checkBox_dateTimePickerWithPrecisionDat_pp.Text = @"platnost průkazu ZP do data";
            this.checkBox_dateTimePickerWithPrecisionDat_pp.AutoEllipsis = true;
            this.checkBox_dateTimePickerWithPrecisionDat_pp.SetToolTip("poznámky: týká se průkazu, ne pojištění; položka č. 9 z průkazu pojištěnce", null);
            this.checkBox_dateTimePickerWithPrecisionDat_pp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_dateTimePickerWithPrecisionDat_pp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelDat_ppError
            // 
            this.labelDat_ppError.Name = "labelDat_ppError";
            this.labelDat_ppError.Location = new System.Drawing.Point(457, 131);
            this.labelDat_ppError.Size = new System.Drawing.Size(150, 21);
            this.labelDat_ppError.AutoEllipsis = true;
            this.labelDat_ppError.ForeColor = System.Drawing.Color.Red;
            this.labelDat_ppError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelDat_ppError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_dateTimePickerWithPrecisionDat_od
            // 
            this.checkBox_dateTimePickerWithPrecisionDat_od.Name = "checkBox_dateTimePickerWithPrecisionDat_od";
            this.checkBox_dateTimePickerWithPrecisionDat_od.Location = new System.Drawing.Point(5, 152);
            this.checkBox_dateTimePickerWithPrecisionDat_od.Size = new System.Drawing.Size(150, 21);
            this.checkBox_dateTimePickerWithPrecisionDat_od.Text = @"platnost pojištění od data";
            this.checkBox_dateTimePickerWithPrecisionDat_od.AutoEllipsis = true;
            this.checkBox_dateTimePickerWithPrecisionDat_od.SetToolTip("pokyny: 1. údaj z průkazu pojištěnce; při výčtu minulých pojištění je údaj povinný, u současného pojištění nemusí být vyplněno 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAO.htm#spok01\">01</a>", null);
            this.checkBox_dateTimePickerWithPrecisionDat_od.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_dateTimePickerWithPrecisionDat_od.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelDat_odError
            // 
            this.labelDat_odError.Name = "labelDat_odError";
            this.labelDat_odError.Location = new System.Drawing.Point(457, 152);
            this.labelDat_odError.Size = new System.Drawing.Size(150, 21);
            this.labelDat_odError.AutoEllipsis = true;
            this.labelDat_odError.ForeColor = System.Drawing.Color.Red;
            this.labelDat_odError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelDat_odError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_dateTimePickerWithPrecisionDat_do
            // 
            this.checkBox_dateTimePickerWithPrecisionDat_do.Name = "checkBox_dateTimePickerWithPrecisionDat_do";
            this.checkBox_dateTimePickerWithPrecisionDat_do.Location = new System.Drawing.Point(5, 173);
            this.checkBox_dateTimePickerWithPrecisionDat_do.Size = new System.Drawing.Size(150, 21);
            this.checkBox_dateTimePickerWithPrecisionDat_do.Text = @"platnost pojištění do data";
            this.checkBox_dateTimePickerWithPrecisionDat_do.AutoEllipsis = true;
            this.checkBox_dateTimePickerWithPrecisionDat_do.SetToolTip("pokyny: 1. údaj z průkazu pojištěnce; při výčtu minulých pojištění je údaj povinný, u současného pojištění nemusí být vyplněno 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAO.htm#spok01\">01</a>", null);
            this.checkBox_dateTimePickerWithPrecisionDat_do.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_dateTimePickerWithPrecisionDat_do.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelDat_doError
            // 
            this.labelDat_doError.Name = "labelDat_doError";
            this.labelDat_doError.Location = new System.Drawing.Point(457, 173);
            this.labelDat_doError.Size = new System.Drawing.Size(150, 21);
            this.labelDat_doError.AutoEllipsis = true;
            this.labelDat_doError.ForeColor = System.Drawing.Color.Red;
            this.labelDat_doError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelDat_doError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_linkLabelExA
            // 
            this.checkBox_linkLabelExA.Name = "checkBox_linkLabelExA";
            this.checkBox_linkLabelExA.Location = new System.Drawing.Point(5, 194);
            this.checkBox_linkLabelExA.Size = new System.Drawing.Size(150, 21);
            this.checkBox_linkLabelExA.Text = @"adresa pojišťovny";
            this.checkBox_linkLabelExA.AutoEllipsis = true;
            this.checkBox_linkLabelExA.SetToolTip("poznámky: fakultativní blok využívaný jen u neběžných pojišťoven (viz blok a, typ = B)", null);
            this.checkBox_linkLabelExA.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_linkLabelExA.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelExA
            // 
            this.linkLabelExA.Name = "linkLabelExA";
            this.linkLabelExA.Location = new System.Drawing.Point(156, 194);
            this.linkLabelExA.Size = new System.Drawing.Size(300, 21);
            this.linkLabelExA.Text = @"Zobrazit";
            this.linkLabelExA.SetToolTip("poznámky: fakultativní blok využívaný jen u neběžných pojišťoven (viz blok a, typ = B)", null);
            this.linkLabelExA.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelExA.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelAError
            // 
            this.labelAError.Name = "labelAError";
            this.labelAError.Location = new System.Drawing.Point(457, 194);
            this.labelAError.Size = new System.Drawing.Size(150, 21);
            this.labelAError.AutoEllipsis = true;
            this.labelAError.ForeColor = System.Drawing.Color.Red;
            this.labelAError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelAError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxPozn
            // 
            this.checkBox_textBoxPozn.Name = "checkBox_textBoxPozn";
            this.checkBox_textBoxPozn.Location = new System.Drawing.Point(5, 215);
            this.checkBox_textBoxPozn.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxPozn.Text = @"poznámka k údajům";
            this.checkBox_textBoxPozn.AutoEllipsis = true;
            this.checkBox_textBoxPozn.SetToolTip("pokyny: V poznámce může být upřesněno získání údajů nebo jiné významné související informace.", null);
            this.checkBox_textBoxPozn.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxPozn.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxPozn
            // 
            this.textBoxPozn.Name = "textBoxPozn";
            this.textBoxPozn.Location = new System.Drawing.Point(156, 215);
            this.textBoxPozn.Size = new System.Drawing.Size(300, 21);
            this.textBoxPozn.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxPozn.SetToolTip("pokyny: V poznámce může být upřesněno získání údajů nebo jiné významné související informace.", null);
            this.textBoxPozn.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxPozn.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelPoznError
            // 
            this.labelPoznError.Name = "labelPoznError";
            this.labelPoznError.Location = new System.Drawing.Point(457, 215);
            this.labelPoznError.Size = new System.Drawing.Size(150, 21);
            this.labelPoznError.AutoEllipsis = true;
            this.labelPoznError.ForeColor = System.Drawing.Color.Red;
            this.labelPoznError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelPoznError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_linkLabelExAutor
            // 
            this.checkBox_linkLabelExAutor.Name = "checkBox_linkLabelExAutor";
            this.checkBox_linkLabelExAutor.Location = new System.Drawing.Point(5, 236);
            this.checkBox_linkLabelExAutor.Size = new System.Drawing.Size(150, 21);
            this.checkBox_linkLabelExAutor.Text = @"autor vložení nebo aktualizace údajů";
            this.checkBox_linkLabelExAutor.AutoEllipsis = true;
            this.checkBox_linkLabelExAutor.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_linkLabelExAutor.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelExAutor
            // 
            this.linkLabelExAutor.Name = "linkLabelExAutor";
            this.linkLabelExAutor.Location = new System.Drawing.Point(156, 236);
            this.linkLabelExAutor.Size = new System.Drawing.Size(300, 21);
            this.linkLabelExAutor.Text = @"Zobrazit";
            this.linkLabelExAutor.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelExAutor.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelAutorError
            // 
            this.labelAutorError.Name = "labelAutorError";
            this.labelAutorError.Location = new System.Drawing.Point(457, 236);
            this.labelAutorError.Size = new System.Drawing.Size(150, 21);
            this.labelAutorError.AutoEllipsis = true;
            this.labelAutorError.ForeColor = System.Drawing.Color.Red;
            this.labelAutorError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelAutorError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_linkLabelExPAny
            // 
            this.checkBox_linkLabelExPAny.Name = "checkBox_linkLabelExPAny";
            this.checkBox_linkLabelExPAny.Location = new System.Drawing.Point(5, 257);
            this.checkBox_linkLabelExPAny.Size = new System.Drawing.Size(150, 21);
            this.checkBox_linkLabelExPAny.Text = @"firemní blok";
            this.checkBox_linkLabelExPAny.AutoEllipsis = true;
            this.checkBox_linkLabelExPAny.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>", null);
            this.checkBox_linkLabelExPAny.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_linkLabelExPAny.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelExPAny
            // 
            this.linkLabelExPAny.Name = "linkLabelExPAny";
            this.linkLabelExPAny.Location = new System.Drawing.Point(156, 257);
            this.linkLabelExPAny.Size = new System.Drawing.Size(300, 21);
            this.linkLabelExPAny.Text = @"Zobrazit";
            this.linkLabelExPAny.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>", null);
            this.linkLabelExPAny.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelExPAny.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelPAnyError
            // 
            this.labelPAnyError.Name = "labelPAnyError";
            this.labelPAnyError.Location = new System.Drawing.Point(457, 257);
            this.labelPAnyError.Size = new System.Drawing.Size(150, 21);
            this.labelPAnyError.AutoEllipsis = true;
            this.labelPAnyError.ForeColor = System.Drawing.Color.Red;
            this.labelPAnyError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelPAnyError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_comboBoxTypedInd_oprav_sd
            // 
            this.label_comboBoxTypedInd_oprav_sd.Name = "label_comboBoxTypedInd_oprav_sd";
            this.label_comboBoxTypedInd_oprav_sd.Location = new System.Drawing.Point(5, 278);
            this.label_comboBoxTypedInd_oprav_sd.Size = new System.Drawing.Size(150, 21);
            this.label_comboBoxTypedInd_oprav_sd.Text = @"indikace opravného sdělení";
            this.label_comboBoxTypedInd_oprav_sd.AutoEllipsis = true;
            this.label_comboBoxTypedInd_oprav_sd.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_comboBoxTypedInd_oprav_sd.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // comboBoxTypedInd_oprav_sd
            // 
            this.comboBoxTypedInd_oprav_sd.Name = "comboBoxTypedInd_oprav_sd";
            this.comboBoxTypedInd_oprav_sd.Location = new System.Drawing.Point(156, 278);
            this.comboBoxTypedInd_oprav_sd.Size = new System.Drawing.Size(300, 21);
            this.comboBoxTypedInd_oprav_sd.DataSource = new TextValue[]
            {
                new TextValue{Value = null, Text = ""},
                new TextValue{Value = "N", Text = @"nejedná se o opravu"},
                new TextValue{Value = "E", Text = @"sděluje se opětovně, jedná se o opravu původního chybného sdělení"},
                new TextValue{Value = "S", Text = @"původní sdělení stornovat!"}
            };
            this.comboBoxTypedInd_oprav_sd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTypedInd_oprav_sd.DisplayMember = "Text";
            this.comboBoxTypedInd_oprav_sd.ValueMember = "Value";
            this.comboBoxTypedInd_oprav_sd.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.comboBoxTypedInd_oprav_sd.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelInd_oprav_sdError
            // 
            this.labelInd_oprav_sdError.Name = "labelInd_oprav_sdError";
            this.labelInd_oprav_sdError.Location = new System.Drawing.Point(457, 278);
            this.labelInd_oprav_sdError.Size = new System.Drawing.Size(150, 21);
            this.labelInd_oprav_sdError.AutoEllipsis = true;
            this.labelInd_oprav_sdError.ForeColor = System.Drawing.Color.Red;
            this.labelInd_oprav_sdError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelInd_oprav_sdError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_nullableDateTimePickerExDat_ab
            // 
            this.checkBox_nullableDateTimePickerExDat_ab.Name = "checkBox_nullableDateTimePickerExDat_ab";
            this.checkBox_nullableDateTimePickerExDat_ab.Location = new System.Drawing.Point(5, 299);
            this.checkBox_nullableDateTimePickerExDat_ab.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableDateTimePickerExDat_ab.Text = @"datum a čas aktualizace bloku pojišťovny";
            this.checkBox_nullableDateTimePickerExDat_ab.AutoEllipsis = true;
            this.checkBox_nullableDateTimePickerExDat_ab.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableDateTimePickerExDat_ab.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // nullableDateTimePickerExDat_ab
            // 
            this.nullableDateTimePickerExDat_ab.Name = "nullableDateTimePickerExDat_ab";
            this.nullableDateTimePickerExDat_ab.Location = new System.Drawing.Point(156, 299);
            this.nullableDateTimePickerExDat_ab.Size = new System.Drawing.Size(300, 21);
            this.nullableDateTimePickerExDat_ab.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.nullableDateTimePickerExDat_ab.CustomFormat = "dd.MM.yyyy HH:mm:ss";
            this.nullableDateTimePickerExDat_ab.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableDateTimePickerExDat_ab.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelDat_abError
            // 
            this.labelDat_abError.Name = "labelDat_abError";
            this.labelDat_abError.Location = new System.Drawing.Point(457, 299);
            this.labelDat_abError.Size = new System.Drawing.Size(150, 21);
            this.labelDat_abError.AutoEllipsis = true;
            this.labelDat_abError.ForeColor = System.Drawing.Color.Red;
            this.labelDat_abError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelDat_abError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // userControlPType
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.ClientSize = new System.Drawing.Size(610, 325);
            this.Name = "userControlPType";
            this.Text = "userControlPType";
            this.ResumeLayout(false); } 
        /// <summary>InitPickerWithPrecisionPP</summary>
        public void Init_dateTimePickerWithPrecisionDat_pp()
        {
            // Called only from Bind or from a checkbox handler, both of which first check that the
            // field is null, so each picker is built once.
            this.dateTimePickerWithPrecisionDat_pp = new DatXxPicker();
            // The picker joins this control's Controls only when it is created, so the dat_pp row
            // has no editor until the field is first bound or checked.
            this.Controls.Add(this.dateTimePickerWithPrecisionDat_pp);
            // 
            // dateTimePickerWithPrecisionDat_pp
            // 
            this.dateTimePickerWithPrecisionDat_pp.Name = "dateTimePickerWithPrecisionDat_pp";
            // Sits in the same row as checkBox_dateTimePickerWithPrecisionDat_pp, between it and
            // labelDat_ppError.
            this.dateTimePickerWithPrecisionDat_pp.Location = new System.Drawing.Point(156, 131);
            // The size matches the other editors in the middle column: x 156 = 5 padding + 150
            // caption width + 1, and the error label starts at 156 + 300 + 1 = 457.
            this.dateTimePickerWithPrecisionDat_pp.Size = new System.Drawing.Size(300, 21);
            // Uses the same tooltip text as the dat_pp checkbox, so hovering anywhere in the row
            // gives the same note.
            this.dateTimePickerWithPrecisionDat_pp.SetToolTip("poznámky: týká se průkazu, ne pojištění; položka č. 9 z průkazu pojištěnce", null);
            // Zero padding, as on every other row control, so the picker lines up with its
            // neighbours.
            this.dateTimePickerWithPrecisionDat_pp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // Zero margin keeps the 21-pixel row height shared by all rows.
            this.dateTimePickerWithPrecisionDat_pp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        }
        /// <summary>InitPickerWithPrecisionOD</summary>
        public void Init_dateTimePickerWithPrecisionDat_od()
        {
            // The picker for the dat_od row is built on demand, like dat_pp.
            this.dateTimePickerWithPrecisionDat_od = new DatXxPicker();
            // Added at creation time, so the dat_od row shows no editor until this runs.
            this.Controls.Add(this.dateTimePickerWithPrecisionDat_od);
            // 
            // dateTimePickerWithPrecisionDat_od
            // 
            this.dateTimePickerWithPrecisionDat_od.Name = "dateTimePickerWithPrecisionDat_od";
            // Same row as checkBox_dateTimePickerWithPrecisionDat_od, between it and
            // labelDat_odError.
            this.dateTimePickerWithPrecisionDat_od.Location = new System.Drawing.Point(156, 152);
            // Row y 152 = 5 + 21 × 7, the eighth row; width 300 fills the middle column up to the
            // error label at 457.
            this.dateTimePickerWithPrecisionDat_od.Size = new System.Drawing.Size(300, 21);
            // Uses the same tooltip text as the dat_od checkbox.
            this.dateTimePickerWithPrecisionDat_od.SetToolTip("pokyny: 1. údaj z průkazu pojištěnce; při výčtu minulých pojištění je údaj povinný, u současného pojištění nemusí být vyplněno 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAO.htm#spok01\">01</a>", null);
            // Zero padding, matching the other row controls.
            this.dateTimePickerWithPrecisionDat_od.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // Zero margin keeps the row spacing at 21 pixels.
            this.dateTimePickerWithPrecisionDat_od.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        }
        /// <summary>InitPickerWithPrecisionDO</summary>
        public void Init_dateTimePickerWithPrecisionDat_do()
        {
            // The picker for the dat_do row is built on demand, like dat_pp.
            this.dateTimePickerWithPrecisionDat_do = new DatXxPicker();
            // Added at creation time, so the dat_do row shows no editor until this runs.
            this.Controls.Add(this.dateTimePickerWithPrecisionDat_do);
            // 
            // dateTimePickerWithPrecisionDat_do
            // 
            this.dateTimePickerWithPrecisionDat_do.Name = "dateTimePickerWithPrecisionDat_do";
            // Same row as checkBox_dateTimePickerWithPrecisionDat_do, between it and
            // labelDat_doError.
            this.dateTimePickerWithPrecisionDat_do.Location = new System.Drawing.Point(156, 173);
            // Row y 173 = 5 + 21 × 8, the ninth row; width 300 fills the middle column up to the
            // error label at 457.
            this.dateTimePickerWithPrecisionDat_do.Size = new System.Drawing.Size(300, 21);
            // Uses the same tooltip text as the dat_do checkbox, which is also the same text as
            // for dat_od.
            this.dateTimePickerWithPrecisionDat_do.SetToolTip("pokyny: 1. údaj z průkazu pojištěnce; při výčtu minulých pojištění je údaj povinný, u současného pojištění nemusí být vyplněno 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAO.htm#spok01\">01</a>", null);
            // Zero padding, matching the other row controls.
            this.dateTimePickerWithPrecisionDat_do.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // Zero margin keeps the row spacing at 21 pixels.
            this.dateTimePickerWithPrecisionDat_do.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        }
        #endregion

        /// <summary>ToString</summary>
        public override string ToString()
        {
            // Pickers that have not been created yet give "" here and are dropped by the Where
            // filter.
            return LinqUtil.Join(new [] {
                this.components + "",
                this.label_linkLabelExCispoj + "",
                this.linkLabelExCispoj + "",
                this.labelCispojError + "",
                this.checkBox_nullableBigIntegerTextBoxKodpoj + "",
                this.nullableBigIntegerTextBoxKodpoj + "",
                this.labelKodpojError + "",
                this.checkBox_comboBoxTypedTyppoj + "",
                this.comboBoxTypedTyppoj + "",
                this.labelTyppojError + "",
                this.checkBox_textBoxStat_poj + "",
                this.textBoxStat_poj + "",
                this.labelStat_pojError + "",
                this.checkBox_textBoxEuro_ide + "",
                this.textBoxEuro_ide + "",
                this.labelEuro_ideError + "",
                this.checkBox_textBoxPruk_cis + "",
                this.textBoxPruk_cis + "",
                this.labelPruk_cisError + "",
                this.checkBox_dateTimePickerWithPrecisionDat_pp + "",
                this.dateTimePickerWithPrecisionDat_pp + "",
                this.labelDat_ppError + "",
                this.checkBox_dateTimePickerWithPrecisionDat_od + "",
                this.dateTimePickerWithPrecisionDat_od + "",
                this.labelDat_odError + "",
                this.checkBox_dateTimePickerWithPrecisionDat_do + "",
                this.dateTimePickerWithPrecisionDat_do + "",
                this.labelDat_doError + "",
                this.checkBox_linkLabelExA + "",
                this.linkLabelExA + "",
                this.labelAError + "",
                this.checkBox_textBoxPozn + "",
                this.textBoxPozn + "",
                this.labelPoznError + "",
                this.checkBox_linkLabelExAutor + "",
                this.linkLabelExAutor + "",
                this.labelAutorError + "",
                this.checkBox_linkLabelExPAny + "",
                this.linkLabelExPAny + "",
                this.labelPAnyError + "",
                this.label_comboBoxTypedInd_oprav_sd + "",
                this.comboBoxTypedInd_oprav_sd + "",
                this.labelInd_oprav_sdError + "",
                this.checkBox_nullableDateTimePickerExDat_ab + "",
                this.nullableDateTimePickerExDat_ab + "",
                this.labelDat_abError + ""
            }.Where(o => o != ""), ", ");
        }
    }
}
