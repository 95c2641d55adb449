/*
 * Edits one block model in a Windows Forms panel. BindExact stores the model, copies each member
 * into its control, attaches the control handlers once, and subscribes to the model's
 * PropertyChanged so later outside changes flow back in. User edits flow the other way, through
 * the checkbox handlers and the combo and date change methods. Each of these writes Model and then
 * refreshes that field's red label with SetValidationResult. Link labels open modal child panels
 * that share this panel's Profile and Ctx, and the choice group's sub-control is created only when
 * it is first needed.
 */
using obvaRel.Controls;
using obvaRel.Xsd;
using obvaRel.Util;
using System;
using System.Linq;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Dasta4
{
    /// <summary>
    /// Editing panel for one ward status block. Each optional element is shown only while its
    /// checkbox is checked. Unchecking sets the model member to null, so that element is left out
    /// of the model.
    /// </summary>
    public class UserControlZzs_vl_zType : UserControlBaseWithCtx<Ctx>
    {

        /// <summary>
        /// Backing field for Model. It stays null until the first bind, and every handler attached
        /// in BindExact reads it through Model at the moment the handler runs.
        /// </summary>
        urn_cz__mzcr_ns_dasta_ds4_ds_ido.zzs_vl_zType _model;
        /// <summary>
        /// Turns true at the end of the first BindExact. Later binds of another model then only
        /// refresh control values. The model's PropertyChanged subscription is still added once for
        /// each newly bound model.
        /// </summary>
        bool _controlHandlersAttached;
        /// <summary>
        /// The setter only swaps the reference and touches no control. Code that wants the controls
        /// to follow a new model must go through Bind or BindExact instead.
        /// </summary>
        public urn_cz__mzcr_ns_dasta_ds4_ds_ido.zzs_vl_zType Model
        {
            get { return _model; }
            set { _model = value; }
        }
        /// <summary>
        /// Validation runs against the bound model itself, so the panel has nothing to validate
        /// until Bind is called.
        /// </summary>
        public override IValidatable Validatable { get { return Model; } }
        ValidationProfile _profile;
        /// <summary>
        /// The profile is handed to each child panel and to the choice sub-control when they are
        /// created. A child made before a later change keeps the value it was given.
        /// </summary>
        public override ValidationProfile Profile
        {
            get { return _profile; }
            set { _profile = value; }
        }

        #region constructors
        /// <summary>
        /// Only the fixed controls are built here. No model is bound, and the choice sub-control is
        /// not created until a bind or a checkbox click needs it.
        /// </summary>
        public UserControlZzs_vl_zType()
        {
            InitializeComponent();
        }
        #endregion

        #region data binding, refresh
        /// <summary>
        /// The cast fails unless the model passed in is this block type.
        /// </summary>
        public override void Bind(IValidatable model)
        {
            // A null model on a panel that was never bound returns at once inside BindExact,
            // because Model also starts as null.
            BindExact((urn_cz__mzcr_ns_dasta_ds4_ds_ido.zzs_vl_zType)model);
        }
        /// <summary>
        /// Each member is handled in the same order: copy its value into the control, set the
        /// checkbox and visibility, then attach that control's handler if this is the first bind.
        /// Copying before attaching keeps the first bind from writing values back into the model.
        /// After all members come the model subscription, the layout and OnBound.
        /// </summary>
        public void BindExact(urn_cz__mzcr_ns_dasta_ds4_ds_ido.zzs_vl_zType model)
        {
            // Rebinding the same instance returns at once, so the click and change handlers below
            // are not attached a second time for that model.
            if (Model == model) return;
            // Model is set before any control is touched, because the handlers and validation
            // calls below all read Model rather than the parameter.
            Model = model;
            // The dialog handlers read Model when clicked, not when attached, so they always open
            // the model that is bound at that moment. An absent member opens no dialog.
            if (!_controlHandlersAttached) linkLabelExPracoviste.Click += new EventHandler((o, e) =>
            {
                // This member has no checkbox, so its link label is never hidden, and a click
                // while no object exists simply does nothing.
                if (Model.pracoviste == null) return;
                // A fresh child panel is built on each click, with this panel's current Profile
                // and Ctx.
                var ctl = new UserControlPracovisteType() { Profile = Profile, Ctx = Ctx };
                ctl.BindExact(Model.pracoviste);
                var dg = new FormDialog(ctl) { Text = "pracoviště - oddělení" };
                // ShowDialog blocks until the dialog closes, so the user returns to this panel
                // only after closing it.
                dg.ShowDialog();
            }
            );
            if (!_controlHandlersAttached) linkLabelExText.Click += new EventHandler((o, e) =>
            {
                if (Model.text == null) return;
                var ctl = new UserControlTextType() { Profile = Profile, Ctx = Ctx };
                ctl.BindExact(Model.text);
                var dg = new FormDialog(ctl) { Text = "jiné sdělení" };
                dg.ShowDialog();
            }
            );
            if (!_controlHandlersAttached) linkLabelExGarant_dat.Click += new EventHandler((o, e) =>
            {
                if (Model.garant_dat == null) return;
                var ctl = new UserControlGarant_datType() { Profile = Profile, Ctx = Ctx };
                ctl.BindExact(Model.garant_dat);
                var dg = new FormDialog(ctl) { Text = "garant ručící za správnost dat odesílaných jinému systému" };
                dg.ShowDialog();
            }
            );
            if (!_controlHandlersAttached) linkLabelExZzs_vl_zAny.Click += new EventHandler((o, e) =>
            {
                if (Model.zzs_vl_zAny == null) return;
                var ctl = new UserControlAnyType() { Profile = Profile, Ctx = Ctx };
                ctl.BindExact(Model.zzs_vl_zAny);
                var dg = new FormDialog(ctl) { Text = "firemní blok" };
                dg.ShowDialog();
            }
            );
            // Unlike the three optional links, this one is bound even when the member is null,
            // since there is no checkbox to hide it.
            linkLabelExPracoviste.BindExact(Model.pracoviste);
            // A choice is bound only when one is present. With none, the sub-control may not exist
            // yet and is left alone.
            if (Model._choice_0 != null)
            {
                // The choice sub-control is created lazily, only once the model has a choice or
                // the user asks for one. It then lives in the group box for the rest of the
                // panel's life.
                if (userControl_choice_0 == null) Init_userControl_choice_0();
                userControl_choice_0.BindExact(Model._choice_0);
            }
            // On the first bind, Checked is set before the CheckedChanged handler below is attached,
            // so showing the initial state does not write anything back into the model.
            groupBox_choice_0.Visible = checkBox_userControl_choice_0.Checked = Model._choice_0 != null;
            if (!_controlHandlersAttached) checkBox_userControl_choice_0.CheckedChanged += new EventHandler((o, e) =>
            {
                // Checking the box makes sure the sub-control exists before the model is touched,
                // so the ?? below never reads from a null sub-control.
                if (checkBox_userControl_choice_0.Checked)
                {
                    groupBox_choice_0.Visible = true;
                    if (userControl_choice_0 == null)
                    {
                        Init_userControl_choice_0();
                    }
                    // When the box is checked again, the sub-control's last model is reused if
                    // there is one. Values typed before unchecking come back instead of starting
                    // from an empty choice.
                    if (Model._choice_0 == null) Model._choice_0 = userControl_choice_0.Model ?? new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ido.zzs_vl_zType.__choiceType_0();
                    userControl_choice_0.BindExact(Model._choice_0);
                }
                else
                {
                    // Unchecking only clears the model member. The sub-control stays hidden with
                    // its last model, and a later recheck picks that model up.
                    Model._choice_0 = null;
                    groupBox_choice_0.Visible = false;
                }
                // Showing or hiding the group box changes the panel height, so the vertical flow
                // is laid out again.
                VerticalFlowLayout.DoLayout(this);
            }
            );
            // When there is no note, the link keeps whatever object it was last bound to, and the
            // checkbox handler reuses that object if the box is checked later.
            if (Model.text != null)
            {
                linkLabelExText.BindExact(Model.text);
            }
            // The chain runs right to left: Checked gets the test result first, and Visible then
            // takes the same value.
            linkLabelExText.Visible = checkBox_linkLabelExText.Checked = Model.text != null;
            if (!_controlHandlersAttached) checkBox_linkLabelExText.CheckedChanged += new EventHandler((o, e) =>
            {
                // If the box is checked while Model.text already exists, that object is kept and
                // only rebound.
                if (checkBox_linkLabelExText.Checked)
                {
                    linkLabelExText.Visible = true;
                    // This reuses the link label's last bound object in the same way, so
                    // unchecking and rechecking keeps the earlier note.
                    if (Model.text == null) Model.text = (urn_cz__mzcr_ns_dasta_ds4_ds_ip.textType)linkLabelExText.Model ?? new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.textType();
                    linkLabelExText.BindExact(Model.text);
                }
                else
                {
                    // The link label is not rebound here, so its Model still holds the dropped
                    // note for a later recheck.
                    Model.text = null;
                    linkLabelExText.Visible = false;
                }
            }
            );
            // Binding only a guarantor that is present leaves the link's earlier object in place
            // for the checkbox handler to reuse.
            if (Model.garant_dat != null)
            {
                linkLabelExGarant_dat.BindExact(Model.garant_dat);
            }
            linkLabelExGarant_dat.Visible = checkBox_linkLabelExGarant_dat.Checked = Model.garant_dat != null;
            if (!_controlHandlersAttached) checkBox_linkLabelExGarant_dat.CheckedChanged += new EventHandler((o, e) =>
            {
                if (checkBox_linkLabelExGarant_dat.Checked)
                {
                    linkLabelExGarant_dat.Visible = true;
                    // This keeps the earlier guarantor object when the box is unchecked and
                    // checked again.
                    if (Model.garant_dat == null) Model.garant_dat = (urn_cz__mzcr_ns_dasta_ds4_ds_type.garant_datType)linkLabelExGarant_dat.Model ?? new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.garant_datType();
                    linkLabelExGarant_dat.BindExact(Model.garant_dat);
                }
                else
                {
                    Model.garant_dat = null;
                    linkLabelExGarant_dat.Visible = false;
                }
            }
            );
            // The vendor block follows the same rule: only a present block is bound, and an absent
            // one leaves the earlier object on the link.
            if (Model.zzs_vl_zAny != null)
            {
                linkLabelExZzs_vl_zAny.BindExact(Model.zzs_vl_zAny);
            }
            linkLabelExZzs_vl_zAny.Visible = checkBox_linkLabelExZzs_vl_zAny.Checked = Model.zzs_vl_zAny != null;
            if (!_controlHandlersAttached) checkBox_linkLabelExZzs_vl_zAny.CheckedChanged += new EventHandler((o, e) =>
            {
                if (checkBox_linkLabelExZzs_vl_zAny.Checked)
                {
                    linkLabelExZzs_vl_zAny.Visible = true;
                    // This keeps the earlier vendor block when the box is unchecked and checked
                    // again.
                    if (Model.zzs_vl_zAny == null) Model.zzs_vl_zAny = (urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType)linkLabelExZzs_vl_zAny.Model ?? new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType();
                    linkLabelExZzs_vl_zAny.BindExact(Model.zzs_vl_zAny);
                }
                else
                {
                    Model.zzs_vl_zAny = null;
                    linkLabelExZzs_vl_zAny.Visible = false;
                }
            }
            );
            // Validation is shown before the combo value is set and before any handler is
            // attached, so the first message reflects the model as bound.
            SetValidationResult(Model.ValidateStav_prac, labelStav_pracError);
            // The combo gets the model's code directly. On the first bind no handler is attached
            // yet, so this does not run ComboBoxTypedStav_pracChanged.
            comboBoxTypedStav_prac.Value = Model.stav_prac;
            // The text event and the selected-value event both call the same method. If one
            // selection raises both, the second call writes the same value again and gives the
            // same validation result.
            if (!_controlHandlersAttached) comboBoxTypedStav_prac.TextChanged += new EventHandler((o, e) => ComboBoxTypedStav_pracChanged());
            if (!_controlHandlersAttached) comboBoxTypedStav_prac.SelectedValueChanged += new EventHandler((o, e) => ComboBoxTypedStav_pracChanged());
            // Each date follows the same order: validation label, picker value, checkbox and
            // visibility, then the two handlers.
            SetValidationResult(Model.ValidateDat_vb, labelDat_vbError);
            // The picker is only given a value when the model has one. Otherwise it keeps its own
            // value and stays hidden behind the unchecked box.
            if (Model.dat_vb != null)
                nullableDateTimePickerExDat_vb.Value = Model.dat_vb.Value;
            // Here Checked takes the value assigned to Visible, the reverse of the chain used for
            // the link labels. Both end with the same boolean.
            checkBox_nullableDateTimePickerExDat_vb.Checked = nullableDateTimePickerExDat_vb.Visible = Model.dat_vb != null;
            // Each of the two date handlers may change the other's state. A cleared picker
            // unchecks the box, and checking the box writes the picker value into the model.
            if (!_controlHandlersAttached) nullableDateTimePickerExDat_vb.ValueChanged += new EventHandler((o, e) => NullableDateTimePickerExDat_vbChanged());
            if (!_controlHandlersAttached) checkBox_nullableDateTimePickerExDat_vb.CheckedChanged += new EventHandler((e, o) =>
            {
                // The error label is hidden together with the picker, so no stale message for a
                // removed date is left on screen.
                labelDat_vbError.Visible = nullableDateTimePickerExDat_vb.Visible = checkBox_nullableDateTimePickerExDat_vb.Checked;
                if (checkBox_nullableDateTimePickerExDat_vb.Checked)
                {
                    // Checking the box writes the picker's current value into the model straight
                    // away, so the element exists even if the user never touches the picker. Focus
                    // then moves to the picker.
                    Model.dat_vb = nullableDateTimePickerExDat_vb.Value;
                    nullableDateTimePickerExDat_vb.Select();
                }
                else Model.dat_vb = null;
            }
            );
            // This repeats the state set before the handler was attached. The values match, so no
            // CheckedChanged fires here.
            nullableDateTimePickerExDat_vb.Visible = checkBox_nullableDateTimePickerExDat_vb.Checked = Model.dat_vb != null;
            // Same sequence as for the creation date, here for the date until which the status
            // holds.
            SetValidationResult(Model.ValidateDat_stav_prac, labelDat_stav_pracError);
            if (Model.dat_stav_prac != null)
                nullableDateTimePickerExDat_stav_prac.Value = Model.dat_stav_prac.Value;
            checkBox_nullableDateTimePickerExDat_stav_prac.Checked = nullableDateTimePickerExDat_stav_prac.Visible = Model.dat_stav_prac != null;
            if (!_controlHandlersAttached) nullableDateTimePickerExDat_stav_prac.ValueChanged += new EventHandler((o, e) => NullableDateTimePickerExDat_stav_pracChanged());
            if (!_controlHandlersAttached) checkBox_nullableDateTimePickerExDat_stav_prac.CheckedChanged += new EventHandler((e, o) =>
            {
                labelDat_stav_pracError.Visible = nullableDateTimePickerExDat_stav_prac.Visible = checkBox_nullableDateTimePickerExDat_stav_prac.Checked;
                if (checkBox_nullableDateTimePickerExDat_stav_prac.Checked)
                {
                    // Checking the box writes the picker's current value into the model at once,
                    // as for the creation date above.
                    Model.dat_stav_prac = nullableDateTimePickerExDat_stav_prac.Value;
                    nullableDateTimePickerExDat_stav_prac.Select();
                }
                else Model.dat_stav_prac = null;
            }
            );
            nullableDateTimePickerExDat_stav_prac.Visible = checkBox_nullableDateTimePickerExDat_stav_prac.Checked = Model.dat_stav_prac != null;
            // Same sequence again, for the block update date.
            SetValidationResult(Model.ValidateDat_ab, labelDat_abError);
            if (Model.dat_ab != null)
                nullableDateTimePickerExDat_ab.Value = Model.dat_ab.Value;
            checkBox_nullableDateTimePickerExDat_ab.Checked = nullableDateTimePickerExDat_ab.Visible = Model.dat_ab != null;
            if (!_controlHandlersAttached) nullableDateTimePickerExDat_ab.ValueChanged += new EventHandler((o, e) => NullableDateTimePickerExDat_abChanged());
            if (!_controlHandlersAttached) checkBox_nullableDateTimePickerExDat_ab.CheckedChanged += new EventHandler((e, o) =>
            {
                labelDat_abError.Visible = nullableDateTimePickerExDat_ab.Visible = checkBox_nullableDateTimePickerExDat_ab.Checked;
                if (checkBox_nullableDateTimePickerExDat_ab.Checked)
                {
                    // Checking the box writes the picker's current value into the model at once,
                    // as for the creation date above.
                    Model.dat_ab = nullableDateTimePickerExDat_ab.Value;
                    nullableDateTimePickerExDat_ab.Select();
                }
                else Model.dat_ab = null;
            }
            );
            // The values already match the state set above, so this last repeat raises no
            // CheckedChanged.
            nullableDateTimePickerExDat_ab.Visible = checkBox_nullableDateTimePickerExDat_ab.Checked = Model.dat_ab != null;
            // Changes made to the model outside this panel are mirrored back into the controls.
            // Each branch re-runs the field's validation so the red labels stay current.
            model.PropertyChanged += (o, e) =>
            {
                // Property names are compared as exact strings against the model's member names.
                // Names not listed here, pracoviste among them, leave the controls unchanged.
                if (e.PropertyName == "text")
                {
                    // Setting Checked fires the checkbox handler, which shows or hides the link
                    // and creates an empty note if none exists.
                    checkBox_linkLabelExText.Checked = Model.text != null;
                    // If the box was already checked, Checked does not change and no handler runs,
                    // so this call is what points the link at a replacement object.
                    if (Model.text != null) linkLabelExText.BindExact(Model.text);
                }
                else if (e.PropertyName == "garant_dat")
                {
                    checkBox_linkLabelExGarant_dat.Checked = Model.garant_dat != null;
                    if (Model.garant_dat != null) linkLabelExGarant_dat.BindExact(Model.garant_dat);
                }
                else if (e.PropertyName == "zzs_vl_zAny")
                {
                    checkBox_linkLabelExZzs_vl_zAny.Checked = Model.zzs_vl_zAny != null;
                    if (Model.zzs_vl_zAny != null) linkLabelExZzs_vl_zAny.BindExact(Model.zzs_vl_zAny);
                }
                else if (e.PropertyName == "stav_prac")
                {
                    // The scalar branches copy the value into the control and then recheck it,
                    // just as the change methods do.
                    comboBoxTypedStav_prac.Value = Model.stav_prac;
                    SetValidationResult(Model.ValidateStav_prac, labelStav_pracError);
                }
                else if (e.PropertyName == "dat_vb")
                {
                    // Unlike the first bind, the picker is given the value here even when it is
                    // null.
                    nullableDateTimePickerExDat_vb.Value = Model.dat_vb;
                    SetValidationResult(Model.ValidateDat_vb, labelDat_vbError);
                }
                else if (e.PropertyName == "dat_stav_prac")
                {
                    nullableDateTimePickerExDat_stav_prac.Value = Model.dat_stav_prac;
                    SetValidationResult(Model.ValidateDat_stav_prac, labelDat_stav_pracError);
                }
                else if (e.PropertyName == "dat_ab")
                {
                    nullableDateTimePickerExDat_ab.Value = Model.dat_ab;
                    SetValidationResult(Model.ValidateDat_ab, labelDat_abError);
                }
                else if (e.PropertyName == "_choice_0")
                {
                    // Setting Checked fires the checkbox handler, which creates the sub-control if
                    // needed before it is rebound.
                    checkBox_userControl_choice_0.Checked = Model._choice_0 != null;
                    // The box is only ever checked after the sub-control exists, so
                    // userControl_choice_0 is non-null whenever _choice_0 is set at this point.
                    if (Model._choice_0 != null) userControl_choice_0.BindExact(Model._choice_0);
                }
            };
            // This is set only after every control handler is attached, so the next bind of a
            // different model skips all of those attachments.
            _controlHandlersAttached = true;
            // Layout runs once, after every visibility has been set for this model.
            VerticalFlowLayout.DoLayout(this);
            // OnBound runs last, when every control already shows the new model.
            OnBound();
        }
        #endregion
        #region event handlers
        /// <summary>
        /// Called from both combo events. It writes Model first and validates afterwards, so the
        /// label reflects the new value.
        /// </summary>
        public void ComboBoxTypedStav_pracChanged()
        {
            // The blank first entry in the list maps to null, so choosing it removes the status
            // from the model rather than storing an empty code.
            Model.stav_prac = comboBoxTypedStav_prac.Value == "" ? null : comboBoxTypedStav_prac.Value;
            SetValidationResult(Model.ValidateStav_prac, labelStav_pracError);
        }
        /// <summary>
        /// Called on each picker ValueChanged. Storing the date first and then validating lets the
        /// label judge the new date.
        /// </summary>
        public void NullableDateTimePickerExDat_vbChanged()
        {
            Model.dat_vb = nullableDateTimePickerExDat_vb.Value;
            // When the picker is cleared to null, the checkbox is unchecked to match, and that
            // handler then hides the picker.
            checkBox_nullableDateTimePickerExDat_vb.Checked = Model.dat_vb != null;
            SetValidationResult(Model.ValidateDat_vb, labelDat_vbError);
        }
        /// <summary>
        /// Same steps as for the creation date, for the date until which the status holds.
        /// </summary>
        public void NullableDateTimePickerExDat_stav_pracChanged()
        {
            Model.dat_stav_prac = nullableDateTimePickerExDat_stav_prac.Value;
            checkBox_nullableDateTimePickerExDat_stav_prac.Checked = Model.dat_stav_prac != null;
            SetValidationResult(Model.ValidateDat_stav_prac, labelDat_stav_pracError);
        }
        /// <summary>
        /// Same steps again, for the block update date.
        /// </summary>
        public void NullableDateTimePickerExDat_abChanged()
        {
            Model.dat_ab = nullableDateTimePickerExDat_ab.Value;
            checkBox_nullableDateTimePickerExDat_ab.Checked = Model.dat_ab != null;
            SetValidationResult(Model.ValidateDat_ab, labelDat_abError);
        }
        #endregion
        #region InitializeComponent
        public System.ComponentModel.IContainer components;
        public System.Windows.Forms.Label label_linkLabelExPracoviste;
        public obvaRel.Controls.LinkLabelEx linkLabelExPracoviste;
        public System.Windows.Forms.Label labelPracovisteError;
        public System.Windows.Forms.CheckBox checkBox_userControl_choice_0;
        public System.Windows.Forms.GroupBox groupBox_choice_0;
        public System.Windows.Forms.CheckBox checkBox_linkLabelExText;
        public obvaRel.Controls.LinkLabelEx linkLabelExText;
        public System.Windows.Forms.Label labelTextError;
        public System.Windows.Forms.CheckBox checkBox_linkLabelExGarant_dat;
        public obvaRel.Controls.LinkLabelEx linkLabelExGarant_dat;
        public System.Windows.Forms.Label labelGarant_datError;
        public System.Windows.Forms.CheckBox checkBox_linkLabelExZzs_vl_zAny;
        public obvaRel.Controls.LinkLabelEx linkLabelExZzs_vl_zAny;
        public System.Windows.Forms.Label labelZzs_vl_zAnyError;
        public System.Windows.Forms.Label label_comboBoxTypedStav_prac;
        public obvaRel.Controls.ComboBoxTyped<string> comboBoxTypedStav_prac;
        public System.Windows.Forms.Label labelStav_pracError;
        public System.Windows.Forms.CheckBox checkBox_nullableDateTimePickerExDat_vb;
        public obvaRel.Controls.NullableDateTimePickerEx nullableDateTimePickerExDat_vb;
        public System.Windows.Forms.Label labelDat_vbError;
        public System.Windows.Forms.CheckBox checkBox_nullableDateTimePickerExDat_stav_prac;
        public obvaRel.Controls.NullableDateTimePickerEx nullableDateTimePickerExDat_stav_prac;
        public System.Windows.Forms.Label labelDat_stav_pracError;
        public System.Windows.Forms.CheckBox checkBox_nullableDateTimePickerExDat_ab;
        public obvaRel.Controls.NullableDateTimePickerEx nullableDateTimePickerExDat_ab;
        public System.Windows.Forms.Label labelDat_abError;
        /// <summary>
        /// Stays null until Init_userControl_choice_0 runs. Every use in BindExact either creates
        /// it first or sits behind a check that it exists.
        /// </summary>
        public UserControl_choice_023 userControl_choice_0;
        /// <summary>
        /// Creates all fixed controls, adds them, then sets their properties, all between
        /// SuspendLayout and ResumeLayout(false) so no layout pass runs for each control. The
        /// starting grid has three columns: caption at x 5 and 150 wide, editor at 156 and 300
        /// wide, error label at 457, that is 5 + 150 + 1 and 156 + 300 + 1. Rows are 21 pixels
        /// apart, starting at y 5. The status combo is a drop-down list of a blank entry with a
        /// null value and three one-letter codes. Bind later runs VerticalFlowLayout.DoLayout over
        /// these positions.
        /// </summary>
        public void InitializeComponent()
        {
            this.label_linkLabelExPracoviste = new System.Windows.Forms.Label();
            this.linkLabelExPracoviste = new obvaRel.Controls.LinkLabelEx();
            this.labelPracovisteError = new System.Windows.Forms.Label();
            this.checkBox_userControl_choice_0 = new System.Windows.Forms.CheckBox();
            this.groupBox_choice_0 = new System.Windows.Forms.GroupBox();
            this.checkBox_linkLabelExText = new System.Windows.Forms.CheckBox();
            this.linkLabelExText = new obvaRel.Controls.LinkLabelEx();
            this.labelTextError = new System.Windows.Forms.Label();
            this.checkBox_linkLabelExGarant_dat = new System.Windows.Forms.CheckBox();
            this.linkLabelExGarant_dat = new obvaRel.Controls.LinkLabelEx();
            this.labelGarant_datError = new System.Windows.Forms.Label();
            this.checkBox_linkLabelExZzs_vl_zAny = new System.Windows.Forms.CheckBox();
            this.linkLabelExZzs_vl_zAny = new obvaRel.Controls.LinkLabelEx();
            this.labelZzs_vl_zAnyError = new System.Windows.Forms.Label();
            this.label_comboBoxTypedStav_prac = new System.Windows.Forms.Label();
            this.comboBoxTypedStav_prac = new obvaRel.Controls.ComboBoxTyped<string>();
            this.labelStav_pracError = new System.Windows.Forms.Label();
            this.checkBox_nullableDateTimePickerExDat_vb = new System.Windows.Forms.CheckBox();
            this.nullableDateTimePickerExDat_vb = new obvaRel.Controls.NullableDateTimePickerEx();
            this.labelDat_vbError = new System.Windows.Forms.Label();
            this.checkBox_nullableDateTimePickerExDat_stav_prac = new System.Windows.Forms.CheckBox();
            this.nullableDateTimePickerExDat_stav_prac = new obvaRel.Controls.NullableDateTimePickerEx();
            this.labelDat_stav_pracError = new System.Windows.Forms.Label();
            this.checkBox_nullableDateTimePickerExDat_ab = new System.Windows.Forms.CheckBox();
            this.nullableDateTimePickerExDat_ab = new obvaRel.Controls.NullableDateTimePickerEx();
            this.labelDat_abError = new System.Windows.Forms.Label();
            this.SuspendLayout();
            this.Controls.Add(this.label_linkLabelExPracoviste);
            this.Controls.Add(this.linkLabelExPracoviste);
            this.Controls.Add(this.labelPracovisteError);
            this.Controls.Add(this.checkBox_userControl_choice_0);
            this.Controls.Add(this.groupBox_choice_0);
            this.Controls.Add(this.checkBox_linkLabelExText);
            this.Controls.Add(this.linkLabelExText);
            this.Controls.Add(this.labelTextError);
            this.Controls.Add(this.checkBox_linkLabelExGarant_dat);
            this.Controls.Add(this.linkLabelExGarant_dat);
            this.Controls.Add(this.labelGarant_datError);
            this.Controls.Add(this.checkBox_linkLabelExZzs_vl_zAny);
            this.Controls.Add(this.linkLabelExZzs_vl_zAny);
            this.Controls.Add(this.labelZzs_vl_zAnyError);
            this.Controls.Add(this.label_comboBoxTypedStav_prac);
            this.Controls.Add(this.comboBoxTypedStav_prac);
            this.Controls.Add(this.labelStav_pracError);
            this.Controls.Add(this.checkBox_nullableDateTimePickerExDat_vb);
            this.Controls.Add(this.nullableDateTimePickerExDat_vb);
            this.Controls.Add(this.labelDat_vbError);
            this.Controls.Add(this.checkBox_nullableDateTimePickerExDat_stav_prac);
            this.Controls.Add(this.nullableDateTimePickerExDat_stav_prac);
            this.Controls.Add(this.labelDat_stav_pracError);
            this.Controls.Add(this.checkBox_nullableDateTimePickerExDat_ab);
            this.Controls.Add(this.nullableDateTimePickerExDat_ab);
            this.Controls.Add(this.labelDat_abError);

            this.label_linkLabelExPracoviste.Name = "label_linkLabelExPracoviste";
            this.label_linkLabelExPracoviste.Location = new System.Drawing.Point(5, 5);
            this.label_linkLabelExPracoviste.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelExPracoviste.Text = "pracoviště - oddělení";
            this.label_linkLabelExPracoviste.AutoEllipsis = true;
            this.label_linkLabelExPracoviste.SetToolTip("pokyny: identifikace oddělení, k němuž se sděluje stav a volná lůžka");
            this.label_linkLabelExPracoviste.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelExPracoviste.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelExPracoviste.Name = "linkLabelExPracoviste";
            this.linkLabelExPracoviste.Location = new System.Drawing.Point(156, 5);
            this.linkLabelExPracoviste.Size = new System.Drawing.Size(300, 21);
            this.linkLabelExPracoviste.Text = "Zobrazit";
            this.linkLabelExPracoviste.SetToolTip("pokyny: identifikace oddělení, k němuž se sděluje stav a volná lůžka");
            this.linkLabelExPracoviste.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelExPracoviste.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelPracovisteError.Name = "labelPracovisteError";
            this.labelPracovisteError.Location = new System.Drawing.Point(457, 5);
            this.labelPracovisteError.Size = new System.Drawing.Size(150, 21);
            this.labelPracovisteError.AutoEllipsis = true;
            this.labelPracovisteError.ForeColor = System.Drawing.Color.Red;
            this.labelPracovisteError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelPracovisteError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_userControl_choice_0.Name = "checkBox_userControl_choice_0";
            this.checkBox_userControl_choice_0.Location = new System.Drawing.Point(5, 26);
            this.checkBox_userControl_choice_0.Size = new System.Drawing.Size(300, 21);
            this.checkBox_userControl_choice_0.Text = "_choice_0";
            this.checkBox_userControl_choice_0.AutoEllipsis = true;
            this.checkBox_userControl_choice_0.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_userControl_choice_0.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.groupBox_choice_0.Name = "groupBox_choice_0";
            this.groupBox_choice_0.Location = new System.Drawing.Point(5, 47);
            this.groupBox_choice_0.Size = new System.Drawing.Size(668, 199);
            this.groupBox_choice_0.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.groupBox_choice_0.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_linkLabelExText.Name = "checkBox_linkLabelExText";
            this.checkBox_linkLabelExText.Location = new System.Drawing.Point(5, 47);
            this.checkBox_linkLabelExText.Size = new System.Drawing.Size(150, 21);
            this.checkBox_linkLabelExText.Text = "jiné sdělení";
            this.checkBox_linkLabelExText.AutoEllipsis = true;
            this.checkBox_linkLabelExText.SetToolTip("Krátké textové neformalizované sdělení z kontaktního místa žadateli. V případě chybového hlášení může obsahovat podrobnější údaje.");
            this.checkBox_linkLabelExText.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_linkLabelExText.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelExText.Name = "linkLabelExText";
            this.linkLabelExText.Location = new System.Drawing.Point(156, 47);
            this.linkLabelExText.Size = new System.Drawing.Size(300, 21);
            this.linkLabelExText.Text = "Zobrazit";
            this.linkLabelExText.SetToolTip("Krátké textové neformalizované sdělení z kontaktního místa žadateli. V případě chybového hlášení může obsahovat podrobnější údaje.");
            this.linkLabelExText.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelExText.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelTextError.Name = "labelTextError";
            this.labelTextError.Location = new System.Drawing.Point(457, 47);
            this.labelTextError.Size = new System.Drawing.Size(150, 21);
            this.labelTextError.AutoEllipsis = true;
            this.labelTextError.ForeColor = System.Drawing.Color.Red;
            this.labelTextError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelTextError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_linkLabelExGarant_dat.Name = "checkBox_linkLabelExGarant_dat";
            this.checkBox_linkLabelExGarant_dat.Location = new System.Drawing.Point(5, 68);
            this.checkBox_linkLabelExGarant_dat.Size = new System.Drawing.Size(150, 21);
            this.checkBox_linkLabelExGarant_dat.Text = "garant ručící za správnost dat odesílaných jinému systému";
            this.checkBox_linkLabelExGarant_dat.AutoEllipsis = true;
            this.checkBox_linkLabelExGarant_dat.SetToolTip("pokyny: vztahuje se k celému bloku");
            this.checkBox_linkLabelExGarant_dat.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_linkLabelExGarant_dat.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelExGarant_dat.Name = "linkLabelExGarant_dat";
            this.linkLabelExGarant_dat.Location = new System.Drawing.Point(156, 68);
            this.linkLabelExGarant_dat.Size = new System.Drawing.Size(300, 21);
            this.linkLabelExGarant_dat.Text = "Zobrazit";
            this.linkLabelExGarant_dat.SetToolTip("pokyny: vztahuje se k celému bloku");
            this.linkLabelExGarant_dat.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelExGarant_dat.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelGarant_datError.Name = "labelGarant_datError";
            this.labelGarant_datError.Location = new System.Drawing.Point(457, 68);
            this.labelGarant_datError.Size = new System.Drawing.Size(150, 21);
            this.labelGarant_datError.AutoEllipsis = true;
            this.labelGarant_datError.ForeColor = System.Drawing.Color.Red;
            this.labelGarant_datError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelGarant_datError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_linkLabelExZzs_vl_zAny.Name = "checkBox_linkLabelExZzs_vl_zAny";
            this.checkBox_linkLabelExZzs_vl_zAny.Location = new System.Drawing.Point(5, 89);
            this.checkBox_linkLabelExZzs_vl_zAny.Size = new System.Drawing.Size(150, 21);
            this.checkBox_linkLabelExZzs_vl_zAny.Text = "firemní blok";
            this.checkBox_linkLabelExZzs_vl_zAny.AutoEllipsis = true;
            this.checkBox_linkLabelExZzs_vl_zAny.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>");
            this.checkBox_linkLabelExZzs_vl_zAny.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_linkLabelExZzs_vl_zAny.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelExZzs_vl_zAny.Name = "linkLabelExZzs_vl_zAny";
            this.linkLabelExZzs_vl_zAny.Location = new System.Drawing.Point(156, 89);
            this.linkLabelExZzs_vl_zAny.Size = new System.Drawing.Size(300, 21);
            this.linkLabelExZzs_vl_zAny.Text = "Zobrazit";
            this.linkLabelExZzs_vl_zAny.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>");
            this.linkLabelExZzs_vl_zAny.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelExZzs_vl_zAny.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelZzs_vl_zAnyError.Name = "labelZzs_vl_zAnyError";
            this.labelZzs_vl_zAnyError.Location = new System.Drawing.Point(457, 89);
            this.labelZzs_vl_zAnyError.Size = new System.Drawing.Size(150, 21);
            this.labelZzs_vl_zAnyError.AutoEllipsis = true;
            this.labelZzs_vl_zAnyError.ForeColor = System.Drawing.Color.Red;
            this.labelZzs_vl_zAnyError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelZzs_vl_zAnyError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_comboBoxTypedStav_prac.Name = "label_comboBoxTypedStav_prac";
            this.label_comboBoxTypedStav_prac.Location = new System.Drawing.Point(5, 110);
            this.label_comboBoxTypedStav_prac.Size = new System.Drawing.Size(150, 21);
            this.label_comboBoxTypedStav_prac.Text = "stav pracoviště";
            this.label_comboBoxTypedStav_prac.AutoEllipsis = true;
            this.label_comboBoxTypedStav_prac.SetToolTip("pokyny: uvádí se za celé pracoviště");
            this.label_comboBoxTypedStav_prac.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_comboBoxTypedStav_prac.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.comboBoxTypedStav_prac.Name = "comboBoxTypedStav_prac";
            this.comboBoxTypedStav_prac.Location = new System.Drawing.Point(156, 110);
            this.comboBoxTypedStav_prac.Size = new System.Drawing.Size(300, 21);
            this.comboBoxTypedStav_prac.DataSource = new TextValue[] {
				new TextValue { Value = null, Text = "" },
				new TextValue { Value = "P", Text = "v\u00A0provozu, pacienty přijímá" },
				new TextValue { Value = "N", Text = "v provozu, pacienty nepřijímá" },
				new TextValue { Value = "Z", Text = "mimo provoz" }};
            this.comboBoxTypedStav_prac.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTypedStav_prac.DisplayMember = "Text";
            this.comboBoxTypedStav_prac.ValueMember = "Value";
            this.comboBoxTypedStav_prac.SetToolTip("pokyny: uvádí se za celé pracoviště");
            this.comboBoxTypedStav_prac.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.comboBoxTypedStav_prac.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelStav_pracError.Name = "labelStav_pracError";
            this.labelStav_pracError.Location = new System.Drawing.Point(457, 110);
            this.labelStav_pracError.Size = new System.Drawing.Size(150, 21);
            this.labelStav_pracError.AutoEllipsis = true;
            this.labelStav_pracError.ForeColor = System.Drawing.Color.Red;
            this.labelStav_pracError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelStav_pracError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableDateTimePickerExDat_vb.Name = "checkBox_nullableDateTimePickerExDat_vb";
            this.checkBox_nullableDateTimePickerExDat_vb.Location = new System.Drawing.Point(5, 131);
            this.checkBox_nullableDateTimePickerExDat_vb.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableDateTimePickerExDat_vb.Text = "datum a čas vytvoření bloku žádosti";
            this.checkBox_nullableDateTimePickerExDat_vb.AutoEllipsis = true;
            this.checkBox_nullableDateTimePickerExDat_vb.SetToolTip("pokyny: uvádí se údaj z příslušného bloku žádosti zzs_vl_o na níž je odpovídáno");
            this.checkBox_nullableDateTimePickerExDat_vb.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableDateTimePickerExDat_vb.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableDateTimePickerExDat_vb.Name = "nullableDateTimePickerExDat_vb";
            this.nullableDateTimePickerExDat_vb.Location = new System.Drawing.Point(156, 131);
            this.nullableDateTimePickerExDat_vb.Size = new System.Drawing.Size(300, 21);
            this.nullableDateTimePickerExDat_vb.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.nullableDateTimePickerExDat_vb.CustomFormat = "dd.MM.yyyy HH:mm:ss";
            this.nullableDateTimePickerExDat_vb.SetToolTip("pokyny: uvádí se údaj z příslušného bloku žádosti zzs_vl_o na níž je odpovídáno");
            this.nullableDateTimePickerExDat_vb.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableDateTimePickerExDat_vb.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelDat_vbError.Name = "labelDat_vbError";
            this.labelDat_vbError.Location = new System.Drawing.Point(457, 131);
            this.labelDat_vbError.Size = new System.Drawing.Size(150, 21);
            this.labelDat_vbError.AutoEllipsis = true;
            this.labelDat_vbError.ForeColor = System.Drawing.Color.Red;
            this.labelDat_vbError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelDat_vbError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableDateTimePickerExDat_stav_prac.Name = "checkBox_nullableDateTimePickerExDat_stav_prac";
            this.checkBox_nullableDateTimePickerExDat_stav_prac.Location = new System.Drawing.Point(5, 152);
            this.checkBox_nullableDateTimePickerExDat_stav_prac.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableDateTimePickerExDat_stav_prac.Text = "stav pracoviště platí do uvedeného data";
            this.checkBox_nullableDateTimePickerExDat_stav_prac.AutoEllipsis = true;
            this.checkBox_nullableDateTimePickerExDat_stav_prac.SetToolTip("pokyny: uvedený stav pracoviště platí do tohoto data; není-li datum změny stavu znám, element se neuvádí");
            this.checkBox_nullableDateTimePickerExDat_stav_prac.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableDateTimePickerExDat_stav_prac.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableDateTimePickerExDat_stav_prac.Name = "nullableDateTimePickerExDat_stav_prac";
            this.nullableDateTimePickerExDat_stav_prac.Location = new System.Drawing.Point(156, 152);
            this.nullableDateTimePickerExDat_stav_prac.Size = new System.Drawing.Size(300, 21);
            this.nullableDateTimePickerExDat_stav_prac.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.nullableDateTimePickerExDat_stav_prac.CustomFormat = "dd.MM.yyyy HH:mm:ss";
            this.nullableDateTimePickerExDat_stav_prac.SetToolTip("pokyny: uvedený stav pracoviště platí do tohoto data; není-li datum změny stavu znám, element se neuvádí");
            this.nullableDateTimePickerExDat_stav_prac.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableDateTimePickerExDat_stav_prac.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelDat_stav_pracError.Name = "labelDat_stav_pracError";
            this.labelDat_stav_pracError.Location = new System.Drawing.Point(457, 152);
            this.labelDat_stav_pracError.Size = new System.Drawing.Size(150, 21);
            this.labelDat_stav_pracError.AutoEllipsis = true;
            this.labelDat_stav_pracError.ForeColor = System.Drawing.Color.Red;
            this.labelDat_stav_pracError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelDat_stav_pracError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableDateTimePickerExDat_ab.Name = "checkBox_nullableDateTimePickerExDat_ab";
            this.checkBox_nullableDateTimePickerExDat_ab.Location = new System.Drawing.Point(5, 173);
            this.checkBox_nullableDateTimePickerExDat_ab.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableDateTimePickerExDat_ab.Text = "datum a čas aktualizace (vytvoření) bloku";
            this.checkBox_nullableDateTimePickerExDat_ab.AutoEllipsis = true;
            this.checkBox_nullableDateTimePickerExDat_ab.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableDateTimePickerExDat_ab.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableDateTimePickerExDat_ab.Name = "nullableDateTimePickerExDat_ab";
            this.nullableDateTimePickerExDat_ab.Location = new System.Drawing.Point(156, 173);
            this.nullableDateTimePickerExDat_ab.Size = new System.Drawing.Size(300, 21);
            this.nullableDateTimePickerExDat_ab.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.nullableDateTimePickerExDat_ab.CustomFormat = "dd.MM.yyyy HH:mm:ss";
            this.nullableDateTimePickerExDat_ab.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableDateTimePickerExDat_ab.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelDat_abError.Name = "labelDat_abError";
            this.labelDat_abError.Location = new System.Drawing.Point(457, 173);
            this.labelDat_abError.Size = new System.Drawing.Size(150, 21);
            this.labelDat_abError.AutoEllipsis = true;
            this.labelDat_abError.ForeColor = System.Drawing.Color.Red;
            this.labelDat_abError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelDat_abError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.ClientSize = new System.Drawing.Size(610, 199);
            this.Name = "userControlZzs_vl_zType";
            this.Text = "userControlZzs_vl_zType";
            this.ResumeLayout(false);

        }
        #endregion
        /// <summary>
        /// The sub-control starts at (2, 7) with size 664 x 190. This fits inside the 668 x 199
        /// group box once its 2-pixel padding is taken into account.
        /// </summary>
        public void Init_userControl_choice_0()
        {
            // The sub-control receives Profile and Ctx once, when it is created.
            userControl_choice_0 = new UserControl_choice_023() { Profile = Profile, Ctx = Ctx };
            // Because it is placed inside the group box, the choice checkbox shows and hides it
            // along with the box.
            groupBox_choice_0.Controls.Add(userControl_choice_0);
            userControl_choice_0.Name = "userControl_choice_0";
            userControl_choice_0.Location = new System.Drawing.Point(2, 7);
            userControl_choice_0.Size = new System.Drawing.Size(664, 190);
        }
        /// <summary>
        /// Builds a readable list of the panel's controls, converting each one by string
        /// concatenation and joining the results with ", ".
        /// </summary>
        public override string ToString()
        {
            // Concatenating with "" turns a null field into an empty string instead of throwing,
            // which is what lets the filter below drop controls that do not exist.
            var ss = new string[] { 
			components+"",
			label_linkLabelExPracoviste+"",
			linkLabelExPracoviste+"",
			labelPracovisteError+"",
			checkBox_userControl_choice_0+"",
			groupBox_choice_0+"",
			checkBox_linkLabelExText+"",
			linkLabelExText+"",
			labelTextError+"",
			checkBox_linkLabelExGarant_dat+"",
			linkLabelExGarant_dat+"",
			labelGarant_datError+"",
			checkBox_linkLabelExZzs_vl_zAny+"",
			linkLabelExZzs_vl_zAny+"",
			labelZzs_vl_zAnyError+"",
			label_comboBoxTypedStav_prac+"",
			comboBoxTypedStav_prac+"",
			labelStav_pracError+"",
			checkBox_nullableDateTimePickerExDat_vb+"",
			nullableDateTimePickerExDat_vb+"",
			labelDat_vbError+"",
			checkBox_nullableDateTimePickerExDat_stav_prac+"",
			nullableDateTimePickerExDat_stav_prac+"",
			labelDat_stav_pracError+"",
			checkBox_nullableDateTimePickerExDat_ab+"",
			nullableDateTimePickerExDat_ab+"",
			labelDat_abError+"",
			userControl_choice_0+"", };
            // Controls that were never created turn into empty strings when concatenated, and
            // these are skipped. A panel without a choice sub-control therefore lists only the
            // controls it has.
            return ss.Where(o => o != "").Join(", ");
        }
    }
}
