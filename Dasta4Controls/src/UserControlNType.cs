/*
 * Edits one record of the nType model in a Windows Forms panel: an optional nested block reached
 * through a link, a text field, four code list fields and a date, one row each. The constructor
 * builds the controls, and BindExact then loads a record into them and, on its first call only,
 * attaches the UI event handlers. After that, an edit flows from a control through its change
 * method into the model and refreshes that row's error label. Model changes made elsewhere, such
 * as by the Vybrat links, come back through ModelPropertyChanged. The handlersAttached and binding
 * fields are shared state: the first stops handlers from being attached twice, and the second
 * stops the combo handlers from writing during a load, while every handler reads Model when it
 * runs and so acts on whichever record is bound at that moment.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace Dasta4
{
    using System.ComponentModel;
    using obvaRel.Controls;
    using obvaRel.Util;
    using obvaRel.Xsd;
    using O = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.nType;
    using T = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.nType;
    using C = Ctx;

    /// <summary>
    /// Editor for one record of this type: each optional field has a check box that decides whether
    /// the value is present in the model, an editor, and a red error label. Code list fields also
    /// get "Zobrazit" and "Vybrat" links.
    /// </summary>
    public class UserControlNType : obvaRel.Controls.UserControlBaseWithCtx<C>
    {
        /// <summary>
        /// InitializeComponent does not assign this; ToString lists it only when it is non-null.
        /// </summary>
        public System.ComponentModel.IContainer components;
        /// <summary>
        /// Rows follow one pattern: a check box that says whether the field is present in the
        /// model, the editor, and a red error label. The four code list rows also carry a Zobrazit
        /// link and then a Vybrat link.
        /// </summary>
        public System.Windows.Forms.CheckBox checkBox_linkLabelExNAny;
        public obvaRel.Controls.LinkLabelEx linkLabelExNAny;
        public System.Windows.Forms.Label labelNAnyError;
        public System.Windows.Forms.CheckBox checkBox_textBoxZam_text;
        public System.Windows.Forms.TextBox textBoxZam_text;
        public System.Windows.Forms.Label labelZam_textError;
        public System.Windows.Forms.CheckBox checkBox_comboBoxTypedKlas_zam;
        /// <summary>
        /// Value is the kod string of the chosen entry, as set up by DataSource in BindExact and by
        /// DisplayMember and ValueMember in InitializeComponent.
        /// </summary>
        public obvaRel.Controls.ComboBoxTyped<System.String> comboBoxTypedKlas_zam;
        public System.Windows.Forms.LinkLabel linkLabelKlas_zam_RefResolver;
        public System.Windows.Forms.LinkLabel linkLabelKlas_zam_RefResolver2;
        public System.Windows.Forms.Label labelKlas_zamError;
        public System.Windows.Forms.CheckBox checkBox_comboBoxTypedRod_stav;
        public obvaRel.Controls.ComboBoxTyped<System.String> comboBoxTypedRod_stav;
        public System.Windows.Forms.LinkLabel linkLabelRod_stav_RefResolver;
        public System.Windows.Forms.LinkLabel linkLabelRod_stav_RefResolver2;
        public System.Windows.Forms.Label labelRod_stavError;
        public System.Windows.Forms.CheckBox checkBox_comboBoxTypedNarodnost;
        public obvaRel.Controls.ComboBoxTyped<System.String> comboBoxTypedNarodnost;
        public System.Windows.Forms.LinkLabel linkLabelNarodnost_RefResolver;
        public System.Windows.Forms.LinkLabel linkLabelNarodnost_RefResolver2;
        public System.Windows.Forms.Label labelNarodnostError;
        public System.Windows.Forms.CheckBox checkBox_comboBoxTypedVzdelani;
        public obvaRel.Controls.ComboBoxTyped<System.String> comboBoxTypedVzdelani;
        public System.Windows.Forms.LinkLabel linkLabelVzdelani_RefResolver;
        public System.Windows.Forms.LinkLabel linkLabelVzdelani_RefResolver2;
        public System.Windows.Forms.Label labelVzdelaniError;
        public System.Windows.Forms.CheckBox checkBox_nullableDateTimePickerExDat_ab;
        /// <summary>
        /// Its Value is nullable, which lets a cleared picker map straight to a null dat_ab.
        /// </summary>
        public obvaRel.Controls.NullableDateTimePickerEx nullableDateTimePickerExDat_ab;
        public System.Windows.Forms.Label labelDat_abError;

        /// <summary>
        /// Assigning this directly neither fills the controls nor subscribes to PropertyChanged;
        /// BindExact does both, and it compares against this value to detect a rebind of the same
        /// record.
        /// </summary>
        public T Model { get; set; }
        /// <summary>
        /// Set at the end of the first BindExact. Every subscription in BindExact is skipped once
        /// it is true, so BindExact gives each control one handler per event however many records
        /// are bound.
        /// </summary>
        private bool handlersAttached;
        /// <summary>
        /// True only while BindExact loads values. The four combo change methods return early while
        /// it is set, but the text box and date change methods do not test it.
        /// </summary>
        private bool binding;
        /// <summary>
        /// Base class validation works on the bound record, so this is null until the first bind.
        /// </summary>
        public override IValidatable Validatable { get { return Model; } }
        public override ValidationProfile Profile { get; set; }

        /// <summary>
        /// BindExact dereferences every control, so InitializeComponent has to run first, and the
        /// constructor makes sure it does.
        /// </summary>
        public UserControlNType() { InitializeComponent(); }

        /// <summary>
        /// The model passed in must be this control's record type; any other IValidatable fails the
        /// cast.
        /// </summary>
        public override void Bind(IValidatable model) { BindExact((O)model); }
        /// <summary>
        /// For each row the steps are: show the current validation message, load the value, set the
        /// check box from whether the value is null, attach the row's handlers on the first call,
        /// then set the check box again. The instance passed in is kept and edited in place.
        /// </summary>
        public void BindExact(T model)
        {
            // Binding the same instance again returns at once; without this guard every handler
            // below would be attached a second time and each UI change would write the model
            // twice.
            if (Model == model) return;
            // Unsubscribing from the previous record means its later changes no longer reach these
            // controls once another record is bound.
            if (Model != null) ((INotifyPropertyChanged)Model).PropertyChanged -= ModelPropertyChanged;
            Model = model;
            binding = true;

            // Each "Zobrazit" link opens the referenced item read from the model at click time, in
            // a modal dialog that shares this panel's Profile and Ctx. With no reference it does
            // nothing.
            if (!handlersAttached) linkLabelExNAny.Click += (o, e) =>
            {
                // The dialog's panel is given the AnyType object the model holds, and ShowDialog
                // blocks until the dialog closes. Every click builds a new panel and a new dialog.
                if (Model.nAny == null) return;
                var control = new UserControlAnyType { Profile = Profile, Ctx = Ctx };
                control.BindExact(Model.nAny);
                new FormDialog(control) { Text = "firemní blok" }.ShowDialog();
            };
            // Code list entries are shown with the generic code list entry panel; the dialog title
            // is the field's caption.
            if (!handlersAttached) linkLabelKlas_zam_RefResolver.Click += (o, e) =>
            {
                if (Model.klas_zam_RefResolver == null) return;
                var control = new UserControlCiselnikVetaType { Profile = Profile, Ctx = Ctx };
                control.BindExact(Model.klas_zam_RefResolver);
                new FormDialog(control) { Text = "klasifikace zaměstnání" }.ShowDialog();
            };
            // Same pattern as the klas_zam link, reading rod_stav_RefResolver; the next two links
            // differ only in the property they read and in the title.
            if (!handlersAttached) linkLabelRod_stav_RefResolver.Click += (o, e) =>
            {
                if (Model.rod_stav_RefResolver == null) return;
                var control = new UserControlCiselnikVetaType { Profile = Profile, Ctx = Ctx };
                control.BindExact(Model.rod_stav_RefResolver);
                new FormDialog(control) { Text = "rodinný stav" }.ShowDialog();
            };
            if (!handlersAttached) linkLabelNarodnost_RefResolver.Click += (o, e) =>
            {
                if (Model.narodnost_RefResolver == null) return;
                var control = new UserControlCiselnikVetaType { Profile = Profile, Ctx = Ctx };
                control.BindExact(Model.narodnost_RefResolver);
                new FormDialog(control) { Text = "národnost" }.ShowDialog();
            };
            if (!handlersAttached) linkLabelVzdelani_RefResolver.Click += (o, e) =>
            {
                if (Model.vzdelani_RefResolver == null) return;
                var control = new UserControlCiselnikVetaType { Profile = Profile, Ctx = Ctx };
                control.BindExact(Model.vzdelani_RefResolver);
                new FormDialog(control) { Text = "vzdělání" }.ShowDialog();
            };

            // With no block, the link label keeps whatever object it was bound to last, and the
            // check box handler below may reuse that object when the row is turned on again.
            if (Model.nAny != null) linkLabelExNAny.BindExact(Model.nAny);
            // Chained assignment: Checked is set first and Visible takes the same value. On the
            // first bind no CheckedChanged handler exists yet, so this changes only the UI.
            linkLabelExNAny.Visible = checkBox_linkLabelExNAny.Checked = Model.nAny != null;
            if (!handlersAttached) checkBox_linkLabelExNAny.CheckedChanged += (o, e) =>
            {
                // When re-checked, an AnyType already held by the link label is reused before a
                // new one is created, so turning the block off and on again can bring back the
                // earlier content. Unchecking drops it from the model only.
                if (checkBox_linkLabelExNAny.Checked) { linkLabelExNAny.Visible = true; if (Model.nAny == null) Model.nAny = (urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType)linkLabelExNAny.Model ?? new urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType(); linkLabelExNAny.BindExact(Model.nAny); }
                else { Model.nAny = null; linkLabelExNAny.Visible = false; }
            };

            // Validation messages are shown before the controls are filled so the error labels
            // reflect the stored values from the start.
            SetValidationResult(Model.ValidateZam_text, labelZam_textError);
            // A null zam_text shows as an empty box because TextBox turns a null Text into "". On
            // a rebind TextChanged is already attached, so this assignment also runs
            // TextBoxZam_textChanged.
            textBoxZam_text.Text = Model.zam_text;
            // Unlike the other rows, the text row disables its box instead of hiding it, so an
            // omitted text stays readable but cannot be edited until the row is checked.
            textBoxZam_text.Enabled = checkBox_textBoxZam_text.Checked = Model.zam_text != null;
            // Both events call the same method, so a key that changes the text runs it twice, and
            // the second run stores the same value again.
            if (!handlersAttached) textBoxZam_text.TextChanged += (o, e) => TextBoxZam_textChanged();
            if (!handlersAttached) textBoxZam_text.KeyUp += (o, e) => TextBoxZam_textChanged();
            // Unchecking stores null; checking stores whatever the box holds right now and moves
            // focus to it. The error label is shown and hidden with the editor so a stale message
            // does not remain for an omitted field.
            if (!handlersAttached) checkBox_textBoxZam_text.CheckedChanged += (e, o) =>
            {
                labelZam_textError.Visible = textBoxZam_text.Enabled = checkBox_textBoxZam_text.Checked;
                // Checking with an empty box stores "" here rather than null; the next run of
                // TextBoxZam_textChanged turns it into null and unchecks the row.
                if (checkBox_textBoxZam_text.Checked) { Model.zam_text = textBoxZam_text.Text; textBoxZam_text.Select(); }
                else Model.zam_text = null;
            };
            // This repeats the earlier assignment after the handlers are attached. The check box
            // state is derived from the model in both places, so the model value must be set
            // before binding for both to agree.
            textBoxZam_text.Enabled = checkBox_textBoxZam_text.Checked = Model.zam_text != null;

            SetValidationResult(Model.ValidateKlas_zam, labelKlas_zamError);
            // The combo lists each code list entry with its kod as the value and popis as the
            // shown text. The list is built once at bind time, so later changes to the value set
            // are not reflected.
            comboBoxTypedKlas_zam.DataSource = Model.klas_zam_ValueSet.Select(o => new obvaRel.Controls.TextValue { Value = o.kod, Text = o.popis }).ToArray();
            // SetValue runs before the change handlers are attached, so loading the stored code
            // does not write back into the model or recheck the box.
            comboBoxTypedKlas_zam.SetValue(Model.klas_zam);
            comboBoxTypedKlas_zam.Visible = checkBox_comboBoxTypedKlas_zam.Checked = Model.klas_zam != null;
            if (!handlersAttached) comboBoxTypedKlas_zam.TextChanged += (o, e) => ComboBoxTypedKlas_zamChanged();
            // One pick in the combo can raise both events, and the change method then runs twice
            // with the same value.
            if (!handlersAttached) comboBoxTypedKlas_zam.SelectedValueChanged += (o, e) => ComboBoxTypedKlas_zamChanged();
            if (!handlersAttached) checkBox_comboBoxTypedKlas_zam.CheckedChanged += (e, o) =>
            {
                labelKlas_zamError.Visible = comboBoxTypedKlas_zam.Visible = checkBox_comboBoxTypedKlas_zam.Checked;
                // Checking stores whatever Value the combo reports at that moment, not a value
                // read back from the model.
                if (checkBox_comboBoxTypedKlas_zam.Checked) { Model.klas_zam = comboBoxTypedKlas_zam.Value; comboBoxTypedKlas_zam.Select(); }
                else Model.klas_zam = null;
            };
            comboBoxTypedKlas_zam.Visible = checkBox_comboBoxTypedKlas_zam.Checked = Model.klas_zam != null;

            // The rod_stav, narodnost and vzdelani rows repeat the klas_zam steps exactly, each
            // with its own value set, combo, links and error label, so a change to one of these
            // rows belongs in all four.
            SetValidationResult(Model.ValidateRod_stav, labelRod_stavError);
            comboBoxTypedRod_stav.DataSource = Model.rod_stav_ValueSet.Select(o => new obvaRel.Controls.TextValue { Value = o.kod, Text = o.popis }).ToArray();
            comboBoxTypedRod_stav.SetValue(Model.rod_stav);
            comboBoxTypedRod_stav.Visible = checkBox_comboBoxTypedRod_stav.Checked = Model.rod_stav != null;
            if (!handlersAttached) comboBoxTypedRod_stav.TextChanged += (o, e) => ComboBoxTypedRod_stavChanged();
            if (!handlersAttached) comboBoxTypedRod_stav.SelectedValueChanged += (o, e) => ComboBoxTypedRod_stavChanged();
            if (!handlersAttached) checkBox_comboBoxTypedRod_stav.CheckedChanged += (e, o) =>
            {
                labelRod_stavError.Visible = comboBoxTypedRod_stav.Visible = checkBox_comboBoxTypedRod_stav.Checked;
                if (checkBox_comboBoxTypedRod_stav.Checked) { Model.rod_stav = comboBoxTypedRod_stav.Value; comboBoxTypedRod_stav.Select(); }
                else Model.rod_stav = null;
            };
            comboBoxTypedRod_stav.Visible = checkBox_comboBoxTypedRod_stav.Checked = Model.rod_stav != null;

            SetValidationResult(Model.ValidateNarodnost, labelNarodnostError);
            comboBoxTypedNarodnost.DataSource = Model.narodnost_ValueSet.Select(o => new obvaRel.Controls.TextValue { Value = o.kod, Text = o.popis }).ToArray();
            comboBoxTypedNarodnost.SetValue(Model.narodnost);
            comboBoxTypedNarodnost.Visible = checkBox_comboBoxTypedNarodnost.Checked = Model.narodnost != null;
            if (!handlersAttached) comboBoxTypedNarodnost.TextChanged += (o, e) => ComboBoxTypedNarodnostChanged();
            if (!handlersAttached) comboBoxTypedNarodnost.SelectedValueChanged += (o, e) => ComboBoxTypedNarodnostChanged();
            if (!handlersAttached) checkBox_comboBoxTypedNarodnost.CheckedChanged += (e, o) =>
            {
                labelNarodnostError.Visible = comboBoxTypedNarodnost.Visible = checkBox_comboBoxTypedNarodnost.Checked;
                if (checkBox_comboBoxTypedNarodnost.Checked) { Model.narodnost = comboBoxTypedNarodnost.Value; comboBoxTypedNarodnost.Select(); }
                else Model.narodnost = null;
            };
            comboBoxTypedNarodnost.Visible = checkBox_comboBoxTypedNarodnost.Checked = Model.narodnost != null;

            SetValidationResult(Model.ValidateVzdelani, labelVzdelaniError);
            comboBoxTypedVzdelani.DataSource = Model.vzdelani_ValueSet.Select(o => new obvaRel.Controls.TextValue { Value = o.kod, Text = o.popis }).ToArray();
            comboBoxTypedVzdelani.SetValue(Model.vzdelani);
            comboBoxTypedVzdelani.Visible = checkBox_comboBoxTypedVzdelani.Checked = Model.vzdelani != null;
            if (!handlersAttached) comboBoxTypedVzdelani.TextChanged += (o, e) => ComboBoxTypedVzdelaniChanged();
            if (!handlersAttached) comboBoxTypedVzdelani.SelectedValueChanged += (o, e) => ComboBoxTypedVzdelaniChanged();
            if (!handlersAttached) checkBox_comboBoxTypedVzdelani.CheckedChanged += (e, o) =>
            {
                labelVzdelaniError.Visible = comboBoxTypedVzdelani.Visible = checkBox_comboBoxTypedVzdelani.Checked;
                if (checkBox_comboBoxTypedVzdelani.Checked) { Model.vzdelani = comboBoxTypedVzdelani.Value; comboBoxTypedVzdelani.Select(); }
                else Model.vzdelani = null;
            };
            comboBoxTypedVzdelani.Visible = checkBox_comboBoxTypedVzdelani.Checked = Model.vzdelani != null;

            SetValidationResult(Model.ValidateDat_ab, labelDat_abError);
            // The picker is only loaded when a date exists; with no date it keeps its own default
            // and the row stays unchecked and hidden.
            if (Model.dat_ab != null) nullableDateTimePickerExDat_ab.Value = Model.dat_ab.Value;
            nullableDateTimePickerExDat_ab.Visible = checkBox_nullableDateTimePickerExDat_ab.Checked = Model.dat_ab != null;
            // The date row listens only to ValueChanged; the picker has no text path into the
            // model.
            if (!handlersAttached) nullableDateTimePickerExDat_ab.ValueChanged += (o, e) => NullableDateTimePickerExDat_abChanged();
            if (!handlersAttached) checkBox_nullableDateTimePickerExDat_ab.CheckedChanged += (e, o) =>
            {
                labelDat_abError.Visible = nullableDateTimePickerExDat_ab.Visible = checkBox_nullableDateTimePickerExDat_ab.Checked;
                // For a record bound with no date, this copies the picker's own default rather
                // than anything read from the model.
                if (checkBox_nullableDateTimePickerExDat_ab.Checked) { Model.dat_ab = nullableDateTimePickerExDat_ab.Value; nullableDateTimePickerExDat_ab.Select(); }
                else Model.dat_ab = null;
            };
            nullableDateTimePickerExDat_ab.Visible = checkBox_nullableDateTimePickerExDat_ab.Checked = Model.dat_ab != null;

            ((INotifyPropertyChanged)model).PropertyChanged += ModelPropertyChanged;
            // Set only after every subscription above, so a second BindExact skips them all. The
            // model subscription just above is the only one made on every bind, and it matches the
            // unsubscribe near the top.
            handlersAttached = true;
            // From here on, combo changes write into the model again.
            binding = false;

            // Layout and OnBound come last so they see the final visibility of every row.
            this.DoLayout();
            OnBound();
        }
        /// <summary>
        /// It has no binding guard, so on a rebind it also runs when BindExact assigns the Text.
        /// </summary>
        public void TextBoxZam_textChanged()
        {
            // An empty text box is stored as null, not as an empty string, so clearing the text
            // also clears the check box through the next line and the field is left out of the
            // record.
            Model.zam_text = textBoxZam_text.Text == "" ? null : textBoxZam_text.Text;
            // Worked case: the user clears the box, zam_text becomes null, and setting Checked to
            // false fires the check box handler. That handler disables the box and hides the error
            // label, so the user has to check the row again before typing.
            checkBox_textBoxZam_text.Checked = Model.zam_text != null;
            // Validation runs after the model is updated, so the label shows the message for the
            // new value.
            SetValidationResult(Model.ValidateZam_text, labelZam_textError);
        }
        public void ComboBoxTypedKlas_zamChanged()
        {
            // On a rebind the combo handlers are already attached when BindExact calls SetValue.
            // This early return keeps that load from writing back into the record or toggling its
            // check box.
            if (binding) return;
            // The combo value "" is treated as no selection and stored as null, which also
            // unchecks the row; a code list entry whose kod is "" can therefore never be kept.
            Model.klas_zam = comboBoxTypedKlas_zam.Value == "" ? null : comboBoxTypedKlas_zam.Value;
            // Unchecking this way fires the check box handler, which hides the combo and its error
            // label and stores null once more.
            checkBox_comboBoxTypedKlas_zam.Checked = Model.klas_zam != null;
            SetValidationResult(Model.ValidateKlas_zam, labelKlas_zamError);
        }
        public void ComboBoxTypedRod_stavChanged()
        {
            // The rod_stav, narodnost and vzdelani methods follow the same steps as the klas_zam
            // one.
            if (binding) return;
            Model.rod_stav = comboBoxTypedRod_stav.Value == "" ? null : comboBoxTypedRod_stav.Value;
            checkBox_comboBoxTypedRod_stav.Checked = Model.rod_stav != null;
            SetValidationResult(Model.ValidateRod_stav, labelRod_stavError);
        }
        public void ComboBoxTypedNarodnostChanged()
        {
            if (binding) return;
            Model.narodnost = comboBoxTypedNarodnost.Value == "" ? null : comboBoxTypedNarodnost.Value;
            checkBox_comboBoxTypedNarodnost.Checked = Model.narodnost != null;
            SetValidationResult(Model.ValidateNarodnost, labelNarodnostError);
        }
        public void ComboBoxTypedVzdelaniChanged()
        {
            if (binding) return;
            Model.vzdelani = comboBoxTypedVzdelani.Value == "" ? null : comboBoxTypedVzdelani.Value;
            checkBox_comboBoxTypedVzdelani.Checked = Model.vzdelani != null;
            SetValidationResult(Model.ValidateVzdelani, labelVzdelaniError);
        }
        public void NullableDateTimePickerExDat_abChanged()
        {
            // The picker's nullable value is copied as is, so clearing it in the picker removes
            // dat_ab and unchecks the row.
            Model.dat_ab = nullableDateTimePickerExDat_ab.Value;
            // If the row was unchecked, checking it here fires its handler, which copies the same
            // value into the model again.
            checkBox_nullableDateTimePickerExDat_ab.Checked = Model.dat_ab != null;
            SetValidationResult(Model.ValidateDat_ab, labelDat_abError);
        }

        /// <summary>
        /// Keeps the controls in step when the model changes from outside, for example when a
        /// "Vybrat" link writes a code straight into the model. Property names are matched as plain
        /// strings, so renaming a model property silently stops its row from refreshing.
        /// </summary>
        private void ModelPropertyChanged(object o, PropertyChangedEventArgs e)
        {
            // For nAny only the check box is set, and its CheckedChanged handler shows or hides
            // the link, so the link label is rebound here only while a block exists. For zam_text,
            // assigning a different Text raises TextChanged, so the check box follows through
            // TextBoxZam_textChanged.
            if (e.PropertyName == "nAny") { checkBox_linkLabelExNAny.Checked = Model.nAny != null; if (Model.nAny != null) linkLabelExNAny.BindExact(Model.nAny); }
            else if (e.PropertyName == "zam_text") { textBoxZam_text.Text = Model.zam_text; SetValidationResult(Model.ValidateZam_text, labelZam_textError); }
            else if (e.PropertyName == "klas_zam") { comboBoxTypedKlas_zam.Value = Model.klas_zam; SetValidationResult(Model.ValidateKlas_zam, labelKlas_zamError); }
            else if (e.PropertyName == "rod_stav") { comboBoxTypedRod_stav.Value = Model.rod_stav; SetValidationResult(Model.ValidateRod_stav, labelRod_stavError); }
            else if (e.PropertyName == "narodnost") { comboBoxTypedNarodnost.Value = Model.narodnost; SetValidationResult(Model.ValidateNarodnost, labelNarodnostError); }
            else if (e.PropertyName == "vzdelani") { comboBoxTypedVzdelani.Value = Model.vzdelani; SetValidationResult(Model.ValidateVzdelani, labelVzdelaniError); }
            else if (e.PropertyName == "dat_ab") { nullableDateTimePickerExDat_ab.Value = Model.dat_ab; SetValidationResult(Model.ValidateDat_ab, labelDat_abError); }
        }

        /// <summary>
        /// Rows are 21 pixels high and stacked below the top padding, so row n sits at y = 5 + 21n.
        /// The date row is row 6 at 131, and 131 + 21 + 5 gives the 157 pixel client height.
        /// Columns start at x 5 for the check box and 156 for the editor; code list rows put
        /// Zobrazit at 457, Vybrat at 503 and the error label at 549. The Vybrat handlers attached
        /// here store the kod of only the first selected entry, and a null or empty selection
        /// leaves the model unchanged.
        /// </summary>
        public void InitializeComponent()
        {
            this.checkBox_linkLabelExNAny = new System.Windows.Forms.CheckBox();
            this.linkLabelExNAny = new obvaRel.Controls.LinkLabelEx();
            this.labelNAnyError = new System.Windows.Forms.Label();
            this.checkBox_textBoxZam_text = new System.Windows.Forms.CheckBox();
            this.textBoxZam_text = new System.Windows.Forms.TextBox();
            this.labelZam_textError = new System.Windows.Forms.Label();
            this.checkBox_comboBoxTypedKlas_zam = new System.Windows.Forms.CheckBox();
            this.comboBoxTypedKlas_zam = new obvaRel.Controls.ComboBoxTyped<System.String>();
            this.linkLabelKlas_zam_RefResolver = new System.Windows.Forms.LinkLabel();
            this.linkLabelKlas_zam_RefResolver2 = new System.Windows.Forms.LinkLabel();
            this.labelKlas_zamError = new System.Windows.Forms.Label();
            this.checkBox_comboBoxTypedRod_stav = new System.Windows.Forms.CheckBox();
            this.comboBoxTypedRod_stav = new obvaRel.Controls.ComboBoxTyped<System.String>();
            this.linkLabelRod_stav_RefResolver = new System.Windows.Forms.LinkLabel();
            this.linkLabelRod_stav_RefResolver2 = new System.Windows.Forms.LinkLabel();
            this.labelRod_stavError = new System.Windows.Forms.Label();
            this.checkBox_comboBoxTypedNarodnost = new System.Windows.Forms.CheckBox();
            this.comboBoxTypedNarodnost = new obvaRel.Controls.ComboBoxTyped<System.String>();
            this.linkLabelNarodnost_RefResolver = new System.Windows.Forms.LinkLabel();
            this.linkLabelNarodnost_RefResolver2 = new System.Windows.Forms.LinkLabel();
            this.labelNarodnostError = new System.Windows.Forms.Label();
            this.checkBox_comboBoxTypedVzdelani = new System.Windows.Forms.CheckBox();
            this.comboBoxTypedVzdelani = new obvaRel.Controls.ComboBoxTyped<System.String>();
            this.linkLabelVzdelani_RefResolver = new System.Windows.Forms.LinkLabel();
            this.linkLabelVzdelani_RefResolver2 = new System.Windows.Forms.LinkLabel();
            this.labelVzdelaniError = new System.Windows.Forms.Label();
            this.checkBox_nullableDateTimePickerExDat_ab = new System.Windows.Forms.CheckBox();
            this.nullableDateTimePickerExDat_ab = new obvaRel.Controls.NullableDateTimePickerEx();
            this.labelDat_abError = new System.Windows.Forms.Label();
            this.SuspendLayout();
            //
            // Controls
            //
            this.Controls.Add(this.checkBox_linkLabelExNAny);
            this.Controls.Add(this.linkLabelExNAny);
            this.Controls.Add(this.labelNAnyError);
            this.Controls.Add(this.checkBox_textBoxZam_text);
            this.Controls.Add(this.textBoxZam_text);
            this.Controls.Add(this.labelZam_textError);
            this.Controls.Add(this.checkBox_comboBoxTypedKlas_zam);
            this.Controls.Add(this.comboBoxTypedKlas_zam);
            this.Controls.Add(this.linkLabelKlas_zam_RefResolver);
            this.Controls.Add(this.linkLabelKlas_zam_RefResolver2);
            this.Controls.Add(this.labelKlas_zamError);
            this.Controls.Add(this.checkBox_comboBoxTypedRod_stav);
            this.Controls.Add(this.comboBoxTypedRod_stav);
            this.Controls.Add(this.linkLabelRod_stav_RefResolver);
            this.Controls.Add(this.linkLabelRod_stav_RefResolver2);
            this.Controls.Add(this.labelRod_stavError);
            this.Controls.Add(this.checkBox_comboBoxTypedNarodnost);
            this.Controls.Add(this.comboBoxTypedNarodnost);
            this.Controls.Add(this.linkLabelNarodnost_RefResolver);
            this.Controls.Add(this.linkLabelNarodnost_RefResolver2);
            this.Controls.Add(this.labelNarodnostError);
            this.Controls.Add(this.checkBox_comboBoxTypedVzdelani);
            this.Controls.Add(this.comboBoxTypedVzdelani);
            this.Controls.Add(this.linkLabelVzdelani_RefResolver);
            this.Controls.Add(this.linkLabelVzdelani_RefResolver2);
            this.Controls.Add(this.labelVzdelaniError);
            this.Controls.Add(this.checkBox_nullableDateTimePickerExDat_ab);
            this.Controls.Add(this.nullableDateTimePickerExDat_ab);
            this.Controls.Add(this.labelDat_abError);
            //
            // Layout
            //
            this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 13.0f);
            //
            // checkBox_linkLabelExNAny
            //
            this.checkBox_linkLabelExNAny.Name = "checkBox_linkLabelExNAny";
            this.checkBox_linkLabelExNAny.Location = new System.Drawing.Point(5, 5);
            this.checkBox_linkLabelExNAny.Size = new System.Drawing.Size(150, 21);
            this.checkBox_linkLabelExNAny.Text = "firemní blok";
            this.checkBox_linkLabelExNAny.AutoEllipsis = true;
            this.checkBox_linkLabelExNAny.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>");
            this.checkBox_linkLabelExNAny.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_linkLabelExNAny.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            //
            // linkLabelExNAny
            //
            this.linkLabelExNAny.Name = "linkLabelExNAny";
            this.linkLabelExNAny.Location = new System.Drawing.Point(156, 5);
            this.linkLabelExNAny.Size = new System.Drawing.Size(300, 21);
            this.linkLabelExNAny.Text = "Zobrazit";
            this.linkLabelExNAny.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>");
            this.linkLabelExNAny.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelExNAny.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            //
            // labelNAnyError
            //
            this.labelNAnyError.Name = "labelNAnyError";
            this.labelNAnyError.Location = new System.Drawing.Point(457, 5);
            this.labelNAnyError.Size = new System.Drawing.Size(150, 21);
            this.labelNAnyError.AutoEllipsis = true;
            this.labelNAnyError.ForeColor = System.Drawing.Color.Red;
            this.labelNAnyError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelNAnyError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            //
            // checkBox_textBoxZam_text
            //
            this.checkBox_textBoxZam_text.Name = "checkBox_textBoxZam_text";
            this.checkBox_textBoxZam_text.Location = new System.Drawing.Point(5, 26);
            this.checkBox_textBoxZam_text.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxZam_text.Text = "zaměstnání slovně";
            this.checkBox_textBoxZam_text.AutoEllipsis = true;
            this.checkBox_textBoxZam_text.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxZam_text.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            //
            // textBoxZam_text
            //
            this.textBoxZam_text.Name = "textBoxZam_text";
            this.textBoxZam_text.Location = new System.Drawing.Point(156, 26);
            this.textBoxZam_text.Size = new System.Drawing.Size(300, 21);
            this.textBoxZam_text.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxZam_text.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxZam_text.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            //
            // labelZam_textError
            //
            this.labelZam_textError.Name = "labelZam_textError";
            this.labelZam_textError.Location = new System.Drawing.Point(457, 26);
            this.labelZam_textError.Size = new System.Drawing.Size(150, 21);
            this.labelZam_textError.AutoEllipsis = true;
            this.labelZam_textError.ForeColor = System.Drawing.Color.Red;
            this.labelZam_textError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelZam_textError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            //
            // checkBox_comboBoxTypedKlas_zam
            //
            this.checkBox_comboBoxTypedKlas_zam.Name = "checkBox_comboBoxTypedKlas_zam";
            this.checkBox_comboBoxTypedKlas_zam.Location = new System.Drawing.Point(5, 47);
            this.checkBox_comboBoxTypedKlas_zam.Size = new System.Drawing.Size(150, 21);
            this.checkBox_comboBoxTypedKlas_zam.Text = "klasifikace zaměstnání";
            this.checkBox_comboBoxTypedKlas_zam.AutoEllipsis = true;
            this.checkBox_comboBoxTypedKlas_zam.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_comboBoxTypedKlas_zam.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            //
            // comboBoxTypedKlas_zam
            //
            this.comboBoxTypedKlas_zam.Name = "comboBoxTypedKlas_zam";
            this.comboBoxTypedKlas_zam.Location = new System.Drawing.Point(156, 47);
            this.comboBoxTypedKlas_zam.Size = new System.Drawing.Size(300, 21);
            this.comboBoxTypedKlas_zam.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTypedKlas_zam.DisplayMember = "Text";
            this.comboBoxTypedKlas_zam.ValueMember = "Value";
            this.comboBoxTypedKlas_zam.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.comboBoxTypedKlas_zam.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            //
            // linkLabelKlas_zam_RefResolver
            //
            this.linkLabelKlas_zam_RefResolver.Name = "linkLabelKlas_zam_RefResolver";
            this.linkLabelKlas_zam_RefResolver.Location = new System.Drawing.Point(457, 47);
            this.linkLabelKlas_zam_RefResolver.Size = new System.Drawing.Size(45, 21);
            this.linkLabelKlas_zam_RefResolver.Text = "Zobrazit";
            this.linkLabelKlas_zam_RefResolver.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelKlas_zam_RefResolver.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            //
            // linkLabelKlas_zam_RefResolver2
            //
            this.linkLabelKlas_zam_RefResolver2.Name = "linkLabelKlas_zam_RefResolver2";
            this.linkLabelKlas_zam_RefResolver2.Location = new System.Drawing.Point(503, 47);
            this.linkLabelKlas_zam_RefResolver2.Size = new System.Drawing.Size(45, 21);
            this.linkLabelKlas_zam_RefResolver2.Text = "Vybrat";
            this.linkLabelKlas_zam_RefResolver2.Click += (o, e) => { var res = FormItemSelector.SelectItems<Uzis.ciselnikVetaType>(Model.klas_zam_ValueSet, "klas_zam"); if (res != null && res.Any()) Model.klas_zam = res.Select(x => x.kod).First();  };
            this.linkLabelKlas_zam_RefResolver2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelKlas_zam_RefResolver2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            //
            // labelKlas_zamError
            //
            this.labelKlas_zamError.Name = "labelKlas_zamError";
            this.labelKlas_zamError.Location = new System.Drawing.Point(549, 47);
            this.labelKlas_zamError.Size = new System.Drawing.Size(150, 21);
            this.labelKlas_zamError.AutoEllipsis = true;
            this.labelKlas_zamError.ForeColor = System.Drawing.Color.Red;
            this.labelKlas_zamError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelKlas_zamError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            //
            // checkBox_comboBoxTypedRod_stav
            //
            this.checkBox_comboBoxTypedRod_stav.Name = "checkBox_comboBoxTypedRod_stav";
            this.checkBox_comboBoxTypedRod_stav.Location = new System.Drawing.Point(5, 68);
            this.checkBox_comboBoxTypedRod_stav.Size = new System.Drawing.Size(150, 21);
            this.checkBox_comboBoxTypedRod_stav.Text = "rodinný stav";
            this.checkBox_comboBoxTypedRod_stav.AutoEllipsis = true;
            this.checkBox_comboBoxTypedRod_stav.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_comboBoxTypedRod_stav.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            //
            // comboBoxTypedRod_stav
            //
            this.comboBoxTypedRod_stav.Name = "comboBoxTypedRod_stav";
            this.comboBoxTypedRod_stav.Location = new System.Drawing.Point(156, 68);
            this.comboBoxTypedRod_stav.Size = new System.Drawing.Size(300, 21);
            this.comboBoxTypedRod_stav.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTypedRod_stav.DisplayMember = "Text";
            this.comboBoxTypedRod_stav.ValueMember = "Value";
            this.comboBoxTypedRod_stav.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.comboBoxTypedRod_stav.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            //
            // linkLabelRod_stav_RefResolver
            //
            this.linkLabelRod_stav_RefResolver.Name = "linkLabelRod_stav_RefResolver";
            this.linkLabelRod_stav_RefResolver.Location = new System.Drawing.Point(457, 68);
            this.linkLabelRod_stav_RefResolver.Size = new System.Drawing.Size(45, 21);
            this.linkLabelRod_stav_RefResolver.Text = "Zobrazit";
            this.linkLabelRod_stav_RefResolver.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelRod_stav_RefResolver.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            //
            // linkLabelRod_stav_RefResolver2
            //
            this.linkLabelRod_stav_RefResolver2.Name = "linkLabelRod_stav_RefResolver2";
            this.linkLabelRod_stav_RefResolver2.Location = new System.Drawing.Point(503, 68);
            this.linkLabelRod_stav_RefResolver2.Size = new System.Drawing.Size(45, 21);
            this.linkLabelRod_stav_RefResolver2.Text = "Vybrat";
            this.linkLabelRod_stav_RefResolver2.Click += (o, e) => { var res = FormItemSelector.SelectItems<Uzis.ciselnikVetaType>(Model.rod_stav_ValueSet, "rod_stav"); if (res != null && res.Any()) Model.rod_stav = res.Select(x => x.kod).First();  };
            this.linkLabelRod_stav_RefResolver2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelRod_stav_RefResolver2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            //
            // labelRod_stavError
            //
            this.labelRod_stavError.Name = "labelRod_stavError";
            this.labelRod_stavError.Location = new System.Drawing.Point(549, 68);
            this.labelRod_stavError.Size = new System.Drawing.Size(150, 21);
            this.labelRod_stavError.AutoEllipsis = true;
            this.labelRod_stavError.ForeColor = System.Drawing.Color.Red;
            this.labelRod_stavError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelRod_stavError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            //
            // checkBox_comboBoxTypedNarodnost
            //
            this.checkBox_comboBoxTypedNarodnost.Name = "checkBox_comboBoxTypedNarodnost";
            this.checkBox_comboBoxTypedNarodnost.Location = new System.Drawing.Point(5, 89);
            this.checkBox_comboBoxTypedNarodnost.Size = new System.Drawing.Size(150, 21);
            this.checkBox_comboBoxTypedNarodnost.Text = "národnost";
            this.checkBox_comboBoxTypedNarodnost.AutoEllipsis = true;
            this.checkBox_comboBoxTypedNarodnost.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_comboBoxTypedNarodnost.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            //
            // comboBoxTypedNarodnost
            //
            this.comboBoxTypedNarodnost.Name = "comboBoxTypedNarodnost";
            this.comboBoxTypedNarodnost.Location = new System.Drawing.Point(156, 89);
            this.comboBoxTypedNarodnost.Size = new System.Drawing.Size(300, 21);
            this.comboBoxTypedNarodnost.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTypedNarodnost.DisplayMember = "Text";
            this.comboBoxTypedNarodnost.ValueMember = "Value";
            this.comboBoxTypedNarodnost.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.comboBoxTypedNarodnost.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            //
            // linkLabelNarodnost_RefResolver
            //
            this.linkLabelNarodnost_RefResolver.Name = "linkLabelNarodnost_RefResolver";
            this.linkLabelNarodnost_RefResolver.Location = new System.Drawing.Point(457, 89);
            this.linkLabelNarodnost_RefResolver.Size = new System.Drawing.Size(45, 21);
            this.linkLabelNarodnost_RefResolver.Text = "Zobrazit";
            this.linkLabelNarodnost_RefResolver.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelNarodnost_RefResolver.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            //
            // linkLabelNarodnost_RefResolver2
            //
            this.linkLabelNarodnost_RefResolver2.Name = "linkLabelNarodnost_RefResolver2";
            this.linkLabelNarodnost_RefResolver2.Location = new System.Drawing.Point(503, 89);
            this.linkLabelNarodnost_RefResolver2.Size = new System.Drawing.Size(45, 21);
            this.linkLabelNarodnost_RefResolver2.Text = "Vybrat";
            this.linkLabelNarodnost_RefResolver2.Click += (o, e) => { var res = FormItemSelector.SelectItems<Uzis.ciselnikVetaType>(Model.narodnost_ValueSet, "narodnost"); if (res != null && res.Any()) Model.narodnost = res.Select(x => x.kod).First();  };
            this.linkLabelNarodnost_RefResolver2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelNarodnost_RefResolver2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            //
            // labelNarodnostError
            //
            this.labelNarodnostError.Name = "labelNarodnostError";
            this.labelNarodnostError.Location = new System.Drawing.Point(549, 89);
            this.labelNarodnostError.Size = new System.Drawing.Size(150, 21);
            this.labelNarodnostError.AutoEllipsis = true;
            this.labelNarodnostError.ForeColor = System.Drawing.Color.Red;
            this.labelNarodnostError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelNarodnostError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            //
            // checkBox_comboBoxTypedVzdelani
            //
            this.checkBox_comboBoxTypedVzdelani.Name = "checkBox_comboBoxTypedVzdelani";
            this.checkBox_comboBoxTypedVzdelani.Location = new System.Drawing.Point(5, 110);
            this.checkBox_comboBoxTypedVzdelani.Size = new System.Drawing.Size(150, 21);
            this.checkBox_comboBoxTypedVzdelani.Text = "vzdělání";
            this.checkBox_comboBoxTypedVzdelani.AutoEllipsis = true;
            this.checkBox_comboBoxTypedVzdelani.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_comboBoxTypedVzdelani.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            //
            // comboBoxTypedVzdelani
            //
            this.comboBoxTypedVzdelani.Name = "comboBoxTypedVzdelani";
            this.comboBoxTypedVzdelani.Location = new System.Drawing.Point(156, 110);
            this.comboBoxTypedVzdelani.Size = new System.Drawing.Size(300, 21);
            this.comboBoxTypedVzdelani.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTypedVzdelani.DisplayMember = "Text";
            this.comboBoxTypedVzdelani.ValueMember = "Value";
            this.comboBoxTypedVzdelani.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.comboBoxTypedVzdelani.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            //
            // linkLabelVzdelani_RefResolver
            //
            this.linkLabelVzdelani_RefResolver.Name = "linkLabelVzdelani_RefResolver";
            this.linkLabelVzdelani_RefResolver.Location = new System.Drawing.Point(457, 110);
            this.linkLabelVzdelani_RefResolver.Size = new System.Drawing.Size(45, 21);
            this.linkLabelVzdelani_RefResolver.Text = "Zobrazit";
            this.linkLabelVzdelani_RefResolver.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelVzdelani_RefResolver.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            //
            // linkLabelVzdelani_RefResolver2
            //
            this.linkLabelVzdelani_RefResolver2.Name = "linkLabelVzdelani_RefResolver2";
            this.linkLabelVzdelani_RefResolver2.Location = new System.Drawing.Point(503, 110);
            this.linkLabelVzdelani_RefResolver2.Size = new System.Drawing.Size(45, 21);
            this.linkLabelVzdelani_RefResolver2.Text = "Vybrat";
            this.linkLabelVzdelani_RefResolver2.Click += (o, e) => { var res = FormItemSelector.SelectItems<Uzis.ciselnikVetaType>(Model.vzdelani_ValueSet, "vzdelani"); if (res != null && res.Any()) Model.vzdelani = res.Select(x => x.kod).First();  };
            this.linkLabelVzdelani_RefResolver2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelVzdelani_RefResolver2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            //
            // labelVzdelaniError
            //
            this.labelVzdelaniError.Name = "labelVzdelaniError";
            this.labelVzdelaniError.Location = new System.Drawing.Point(549, 110);
            this.labelVzdelaniError.Size = new System.Drawing.Size(150, 21);
            this.labelVzdelaniError.AutoEllipsis = true;
            this.labelVzdelaniError.ForeColor = System.Drawing.Color.Red;
            this.labelVzdelaniError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelVzdelaniError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            //
            // checkBox_nullableDateTimePickerExDat_ab
            //
            this.checkBox_nullableDateTimePickerExDat_ab.Name = "checkBox_nullableDateTimePickerExDat_ab";
            this.checkBox_nullableDateTimePickerExDat_ab.Location = new System.Drawing.Point(5, 131);
            this.checkBox_nullableDateTimePickerExDat_ab.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableDateTimePickerExDat_ab.Text = "datum a čas aktualizace bloku n";
            this.checkBox_nullableDateTimePickerExDat_ab.AutoEllipsis = true;
            this.checkBox_nullableDateTimePickerExDat_ab.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableDateTimePickerExDat_ab.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            //
            // nullableDateTimePickerExDat_ab
            //
            this.nullableDateTimePickerExDat_ab.Name = "nullableDateTimePickerExDat_ab";
            this.nullableDateTimePickerExDat_ab.Location = new System.Drawing.Point(156, 131);
            this.nullableDateTimePickerExDat_ab.Size = new System.Drawing.Size(300, 21);
            this.nullableDateTimePickerExDat_ab.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.nullableDateTimePickerExDat_ab.CustomFormat = "dd.MM.yyyy HH:mm:ss";
            this.nullableDateTimePickerExDat_ab.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableDateTimePickerExDat_ab.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            //
            // labelDat_abError
            //
            this.labelDat_abError.Name = "labelDat_abError";
            this.labelDat_abError.Location = new System.Drawing.Point(457, 131);
            this.labelDat_abError.Size = new System.Drawing.Size(150, 21);
            this.labelDat_abError.AutoEllipsis = true;
            this.labelDat_abError.ForeColor = System.Drawing.Color.Red;
            this.labelDat_abError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelDat_abError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            //
            // userControlNType
            //
            this.ClientSize = new System.Drawing.Size(700, 157);
            this.Name = "userControlNType";
            this.Text = "userControlNType";
            this.ResumeLayout(false);
        }
        /// <summary>
        /// Lists the string form of every field, skipping those that render as empty, joined by ",
        /// ".
        /// </summary>
        public override String ToString()
        {
            // A null field becomes "" and is filtered out, so the result lists the created
            // controls in declaration order, and components appears only when it is set.
            var tokens = new String[] {
                "" + components,
                "" + checkBox_linkLabelExNAny,
                "" + linkLabelExNAny,
                "" + labelNAnyError,
                "" + checkBox_textBoxZam_text,
                "" + textBoxZam_text,
                "" + labelZam_textError,
                "" + checkBox_comboBoxTypedKlas_zam,
                "" + comboBoxTypedKlas_zam,
                "" + linkLabelKlas_zam_RefResolver,
                "" + linkLabelKlas_zam_RefResolver2,
                "" + labelKlas_zamError,
                "" + checkBox_comboBoxTypedRod_stav,
                "" + comboBoxTypedRod_stav,
                "" + linkLabelRod_stav_RefResolver,
                "" + linkLabelRod_stav_RefResolver2,
                "" + labelRod_stavError,
                "" + checkBox_comboBoxTypedNarodnost,
                "" + comboBoxTypedNarodnost,
                "" + linkLabelNarodnost_RefResolver,
                "" + linkLabelNarodnost_RefResolver2,
                "" + labelNarodnostError,
                "" + checkBox_comboBoxTypedVzdelani,
                "" + comboBoxTypedVzdelani,
                "" + linkLabelVzdelani_RefResolver,
                "" + linkLabelVzdelani_RefResolver2,
                "" + labelVzdelaniError,
                "" + checkBox_nullableDateTimePickerExDat_ab,
                "" + nullableDateTimePickerExDat_ab,
                "" + labelDat_abError};
            // Empty strings come from null fields, since concatenating null with "" gives "".
            return tokens.Where(o => o != "").Join(", ");
        }
    }
}
