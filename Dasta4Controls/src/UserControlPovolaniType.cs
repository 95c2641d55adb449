/*
 * Shows and edits one povolaniType instance in rows set up by InitializeComponent. Each optional
 * element has a checkbox that says whether it is present, an editor, and a red label for
 * validation messages. BindExact copies the model's values into the controls while the loading
 * flag is set, attaches the control event handlers at the first bind only, and subscribes to the
 * model's PropertyChanged so that changes made elsewhere reach the controls. User edits flow back
 * through TextBoxPovolani_textChanged, NullableDateTimePickerExDat_abChanged and the checkbox
 * handlers, which create, reuse or null out the matching model property. The autor and povolaniAny
 * elements are edited in a modal FormDialog, and the two dat_duType pickers are only created once
 * they are needed.
 */
using obvaRel.Util;
using obvaRel.Controls;
using obvaRel.Xsd;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip;
using System.Windows.Forms;
using System;
using System.Linq.Expressions;
using System.Linq;

namespace Dasta4
{
    public partial class UserControlPovolaniType : UserControlBaseWithCtx<Ctx>
    {
        public urn_cz__mzcr_ns_dasta_ds4_ds_ip.povolaniType Model { get; set; }
        /// <summary>
        /// The handler attached to the current model is kept here so the next bind can unsubscribe
        /// it from the old model.
        /// </summary>
        System.ComponentModel.PropertyChangedEventHandler modelChanged;
        /// <summary>
        /// True while BindExact fills the controls; the handlers check it so values being loaded
        /// are not written back into the model.
        /// </summary>
        bool loading;

        /// <summary>
        /// Validation runs against whatever instance is bound at the moment, so it is null before
        /// the first bind.
        /// </summary>
        public override IValidatable Validatable { get { return Model; } }

        public override ValidationProfile Profile { get; set; }

        public UserControlPovolaniType()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The cast throws InvalidCastException when the model is not a povolaniType.
        /// </summary>
        public override void Bind(IValidatable model) => BindExact((urn_cz__mzcr_ns_dasta_ds4_ds_ip.povolaniType)model);

        /// <summary>
        /// Binding the same instance again returns at once, so its event handlers are not attached
        /// a second time. Any other model is loaded below.
        /// </summary>
        public void BindExact(urn_cz__mzcr_ns_dasta_ds4_ds_ip.povolaniType model)
        {
            if (Model == model) return;
            // Handlers are attached at the first bind only and read Model when they run; while a
            // bind loads the values they write nothing back, and a later bind moves the model
            // listener from the model shown before to this one.
            bool attach = Model == null;
            if (Model != null) Model.PropertyChanged -= modelChanged;
            loading = true;
            Model = model;

            // The closure reads Model when the link is clicked, so after a rebind the dialog shows
            // the current model's autor. The nested control gets this control's Profile and Ctx,
            // and nothing opens while autor is null.
            if (attach) linkLabelExAutor.Click += (object o, EventArgs e) => {
                if (Model.autor == null) return;
                var c = new UserControlAutorType { Profile = Profile, Ctx = Ctx };
                c.BindExact(Model.autor);
                var dg = new FormDialog(c) { Text = "autor vložení nebo aktualizace údaje" };
                dg.ShowDialog();
            };

            if (attach) linkLabelExPovolaniAny.Click += (object o, EventArgs e) => {
                if (Model.povolaniAny == null) return;
                var c = new UserControlAnyType { Profile = Profile, Ctx = Ctx };
                c.BindExact(Model.povolaniAny);
                var dg = new FormDialog(c) { Text = "firemní blok" };
                dg.ShowDialog();
            };

            SetValidationResult(Model.ValidatePovolani_text, labelPovolani_textError);
            textBoxPovolani_text.Text = Model.povolani_text;
            checkBox_textBoxPovolani_text.Checked = textBoxPovolani_text.Enabled = Model.povolani_text != null;
            // On a rebind this handler is already attached when Text is set above; the loading
            // check keeps the new model from being overwritten with the same text.
            if (attach) textBoxPovolani_text.TextChanged += (object o, EventArgs e) => { if (!loading) TextBoxPovolani_textChanged(); };
            if (attach) textBoxPovolani_text.KeyUp += (object o, KeyEventArgs e) => TextBoxPovolani_textChanged();
            if (attach) checkBox_textBoxPovolani_text.CheckedChanged += (object e, EventArgs o) => 
            {
                if (loading) return;
                labelPovolani_textError.Visible = textBoxPovolani_text.Enabled = checkBox_textBoxPovolani_text.Checked;
                if (checkBox_textBoxPovolani_text.Checked) { Model.povolani_text = textBoxPovolani_text.Text; textBoxPovolani_text.Select(); }
                else Model.povolani_text = null;
            };
            textBoxPovolani_text.Enabled = checkBox_textBoxPovolani_text.Checked = Model.povolani_text != null;

            if (Model.autor != null)
            {
                linkLabelExAutor.BindExact(Model.autor);
            }
            linkLabelExAutor.Visible = checkBox_linkLabelExAutor.Checked = Model.autor != null;
            if (attach) checkBox_linkLabelExAutor.CheckedChanged += (object o, EventArgs e) =>
            {
                if (loading) return;
                if (checkBox_linkLabelExAutor.Checked)
                {
                    linkLabelExAutor.Visible = true;
                    // Unchecking sets Model.autor to null, but the link label keeps the autorType
                    // it was bound to. Checking again therefore restores that earlier object, and
                    // a new autorType is used only if the label never had one.
                    if (Model.autor == null) Model.autor = (autorType)linkLabelExAutor.Model ?? new autorType();
                    linkLabelExAutor.BindExact(Model.autor);
                }
                else
                {
                    Model.autor = null;
                    linkLabelExAutor.Visible = false;
                }
            };

            // The picker is created here only when the model already has dat_od. Otherwise it
            // waits until the checkbox is first checked.
            if (Model.dat_od != null)
            {
                if (dateTimePickerWithPrecisionDat_od == null) Init_dateTimePickerWithPrecisionDat_od();
                dateTimePickerWithPrecisionDat_od.BindExact(Model.dat_od);
                checkBox_dateTimePickerWithPrecisionDat_od.Checked = true;
            }
            if (attach) checkBox_dateTimePickerWithPrecisionDat_od.CheckedChanged += (object o, EventArgs e) =>
            {
                if (loading) return;
                if (checkBox_dateTimePickerWithPrecisionDat_od.Checked)
                {
                    if (dateTimePickerWithPrecisionDat_od == null) {
Init_dateTimePickerWithPrecisionDat_od();
 }
                    dateTimePickerWithPrecisionDat_od.Visible = true;
                    // This follows the same reuse rule as autor: the picker's last bound
                    // dat_duType comes back after an uncheck and recheck, so the values entered
                    // before are not lost.
                    if (Model.dat_od == null) Model.dat_od = dateTimePickerWithPrecisionDat_od.Model ?? new dat_duType();
                    dateTimePickerWithPrecisionDat_od.BindExact(Model.dat_od);
                }
                else
                {
                    Model.dat_od = null;
                    // The picker is hidden, not removed, so it keeps its Model for a later
                    // recheck.
                    dateTimePickerWithPrecisionDat_od.Visible = false;
                }
            };

            if (Model.dat_do != null)
            {
                if (dateTimePickerWithPrecisionDat_do == null) Init_dateTimePickerWithPrecisionDat_do();
                dateTimePickerWithPrecisionDat_do.BindExact(Model.dat_do);
                checkBox_dateTimePickerWithPrecisionDat_do.Checked = true;
            }
            if (attach) checkBox_dateTimePickerWithPrecisionDat_do.CheckedChanged += (object o, EventArgs e) =>
            {
                if (loading) return;
                if (checkBox_dateTimePickerWithPrecisionDat_do.Checked)
                {
                    if (dateTimePickerWithPrecisionDat_do == null) {
Init_dateTimePickerWithPrecisionDat_do();
 }
                    dateTimePickerWithPrecisionDat_do.Visible = true;
                    if (Model.dat_do == null) Model.dat_do = dateTimePickerWithPrecisionDat_do.Model ?? new dat_duType();
                    dateTimePickerWithPrecisionDat_do.BindExact(Model.dat_do);
                }
                else
                {
                    Model.dat_do = null;
                    dateTimePickerWithPrecisionDat_do.Visible = false;
                }
            };

            if (Model.povolaniAny != null)
            {
                linkLabelExPovolaniAny.BindExact(Model.povolaniAny);
            }
            linkLabelExPovolaniAny.Visible = checkBox_linkLabelExPovolaniAny.Checked = Model.povolaniAny != null;
            if (attach) checkBox_linkLabelExPovolaniAny.CheckedChanged += (object o, EventArgs e) =>
            {
                if (loading) return;
                if (checkBox_linkLabelExPovolaniAny.Checked)
                {
                    linkLabelExPovolaniAny.Visible = true;
                    // When the label has no earlier AnyType, an empty one is created and then
                    // bound to the label.
                    if (Model.povolaniAny == null) Model.povolaniAny = (AnyType)linkLabelExPovolaniAny.Model ?? new AnyType();
                    linkLabelExPovolaniAny.BindExact(Model.povolaniAny);
                }
                else
                {
                    Model.povolaniAny = null;
                    linkLabelExPovolaniAny.Visible = false;
                }
            };

            SetValidationResult(Model.ValidateDat_ab, labelDat_abError);
            // With no value, the picker keeps its previous value, and the next line hides it.
            if (Model.dat_ab.HasValue) nullableDateTimePickerExDat_ab.Value = Model.dat_ab.Value;
            checkBox_nullableDateTimePickerExDat_ab.Checked = nullableDateTimePickerExDat_ab.Visible = Model.dat_ab.HasValue;
            if (attach) nullableDateTimePickerExDat_ab.ValueChanged += (object o, EventArgs e) => { if (!loading) NullableDateTimePickerExDat_abChanged(); };
            if (attach) checkBox_nullableDateTimePickerExDat_ab.CheckedChanged += (object e, EventArgs o) => 
            {
                if (loading) return;
                labelDat_abError.Visible = nullableDateTimePickerExDat_ab.Visible = checkBox_nullableDateTimePickerExDat_ab.Checked;
                if (checkBox_nullableDateTimePickerExDat_ab.Checked) { Model.dat_ab = nullableDateTimePickerExDat_ab.Value; nullableDateTimePickerExDat_ab.Select(); }
                else Model.dat_ab = null;
            };

            nullableDateTimePickerExDat_ab.Visible = checkBox_nullableDateTimePickerExDat_ab.Checked = Model.dat_ab.HasValue;

            loading = false;
            // Subscribing after loading is cleared means model changes made during the load do not
            // come back through this handler. Setting a checkbox here runs its CheckedChanged
            // handler, which keeps the picker or label visibility in step with the model.
            model.PropertyChanged += modelChanged = (o,e) => {
                if (e.PropertyName== "povolani_text") {
                    textBoxPovolani_text.Text = Model.povolani_text;
                    SetValidationResult(Model.ValidatePovolani_text, labelPovolani_textError);
                }
                else if (e.PropertyName== "autor") {
                    checkBox_linkLabelExAutor.Checked = Model.autor != null;
                    if (Model.autor != null) linkLabelExAutor.BindExact(Model.autor);
                }
                else if (e.PropertyName== "dat_od") {
                    checkBox_dateTimePickerWithPrecisionDat_od.Checked = Model.dat_od != null;
                    if (Model.dat_od != null) dateTimePickerWithPrecisionDat_od.BindExact(Model.dat_od);
                }
                else if (e.PropertyName== "dat_do") {
                    checkBox_dateTimePickerWithPrecisionDat_do.Checked = Model.dat_do != null;
                    if (Model.dat_do != null) dateTimePickerWithPrecisionDat_do.BindExact(Model.dat_do);
                }
                else if (e.PropertyName== "povolaniAny") {
                    checkBox_linkLabelExPovolaniAny.Checked = Model.povolaniAny != null;
                    if (Model.povolaniAny != null) linkLabelExPovolaniAny.BindExact(Model.povolaniAny);
                }
                else if (e.PropertyName== "dat_ab") {
                    nullableDateTimePickerExDat_ab.Value = Model.dat_ab;
                    SetValidationResult(Model.ValidateDat_ab, labelDat_abError);
                }
            };

            // Layout and OnBound run last, once every control's value and visibility reflect the
            // new model.
            VerticalFlowLayout.DoLayout(this);
            OnBound();
        }

        public void TextBoxPovolani_textChanged()
        {
            // An empty box is stored as null, not as an empty string. For example, if the user
            // deletes the last character, povolani_text becomes null and the checkbox is cleared.
            // Its handler then disables the text box and hides the error label.
            Model.povolani_text = textBoxPovolani_text.Text == "" ? null : textBoxPovolani_text.Text;
            checkBox_textBoxPovolani_text.Checked = Model.povolani_text != null;
            SetValidationResult(Model.ValidatePovolani_text, labelPovolani_textError);
        }

        public void NullableDateTimePickerExDat_abChanged()
        {
            Model.dat_ab = nullableDateTimePickerExDat_ab.Value;
            // A null Value from the nullable picker clears the checkbox, and that handler hides
            // the picker and the error label.
            checkBox_nullableDateTimePickerExDat_ab.Checked = Model.dat_ab != null ;
            SetValidationResult(Model.ValidateDat_ab, labelDat_abError);
        }
    }
}
