/*
 * Builds a WinForms editor for one uksType model and keeps the form and the model in step in both
 * directions. The constructor lays out fixed rows. BindExact then fills those rows from the model
 * and attaches the control event handlers, only on the first bind as tracked by handlersAttached.
 * It also subscribes to the model's PropertyChanged, so changes made elsewhere reach the form.
 * Optional fields are switched by checkboxes: ticking reuses the editor's last object or makes a
 * new one, and unticking sets the field to null. The choice editor and the two precision date
 * pickers are created lazily by the Init_ methods, and only dat_ab and ind_oprav_sd get their
 * error labels filled by validation here.
 */
namespace Dasta4
{
    using System;
    using System.Linq;
    using System.Windows.Forms;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using obvaRel.Controls;
    using obvaRel.Util;
    using obvaRel.Xsd;
    using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip;
    using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type;
    
    /// <summary>
    /// Editor for one uksType: each optional field has a checkbox that adds or removes it from the
    /// model, an editor, and a red error label to its right.
    /// </summary>
    public class UserControlUksType: UserControlBaseWithCtx<Ctx>
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        public System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Ticking this shows groupBox_choice_0 and creates the choice editor if needed; unticking
        /// sets Model._choice_0 to null and hides the group box.
        /// </summary>
        public CheckBox checkBox_userControl_choice_0;

        /// <summary>
        /// Hosts userControl_choice_0 once it exists. Its visibility follows the checkbox, and
        /// hiding it changes the control's height, so the checkbox handler reruns the vertical
        /// layout.
        /// </summary>
        public GroupBox groupBox_choice_0;

        public CheckBox checkBox_linkLabelExAutor;

        /// <summary>
        /// Stands for the autor object as a link only; a click opens a dialog whose editor is bound
        /// to the same autor instance.
        /// </summary>
        public LinkLabelEx linkLabelExAutor;

        public Label labelAutorError;

        public CheckBox checkBox_dateTimePickerWithPrecisionDat_du;

        /// <summary>
        /// Stays null until Init_dateTimePickerWithPrecisionDat_du runs, either during bind when
        /// dat_du exists or when its checkbox is ticked.
        /// </summary>
        public DatDuPicker dateTimePickerWithPrecisionDat_du;

        public Label labelDat_duError;

        public CheckBox checkBox_dateTimePickerWithPrecisionDat_ak;

        /// <summary>
        /// Stays null until Init_dateTimePickerWithPrecisionDat_ak runs, under the same two
        /// conditions as the dat_du picker.
        /// </summary>
        public DatXxPicker dateTimePickerWithPrecisionDat_ak;

        public Label labelDat_akError;

        public CheckBox checkBox_linkLabelExIid;

        public LinkLabelEx linkLabelExIid;

        public Label labelIidError;

        public CheckBox checkBox_linkLabelExUksAny;

        public LinkLabelEx linkLabelExUksAny;

        public Label labelUksAnyError;

        public CheckBox checkBox_nullableDateTimePickerExDat_ab;

        /// <summary>
        /// Edits dat_ab directly with no sub-model. Its value and its checkbox drive each other
        /// through NullableDateTimePickerExDat_abChanged and the checkbox handler.
        /// </summary>
        public NullableDateTimePickerEx nullableDateTimePickerExDat_ab;

        public Label labelDat_abError;

        public Label label_comboBoxTypedInd_oprav_sd;

        /// <summary>
        /// Offers a blank entry plus the codes N, E and S. Its Value is copied into ind_oprav_sd by
        /// ComboBoxTypedInd_oprav_sdChanged.
        /// </summary>
        public ComboBoxTyped<string> comboBoxTypedInd_oprav_sd;

        public Label labelInd_oprav_sdError;

        /// <summary>
        /// Null until Init_userControl_choice_0 runs. It is kept after the checkbox is unticked, so
        /// its Model still holds the last choice object.
        /// </summary>
        public UserControl_choice_06 userControl_choice_0;

        /// <summary>
        /// The instance being edited. Every handler reads it through Model at event time, so the
        /// handlers act on whichever model is bound at that moment.
        /// </summary>
        urn_cz__mzcr_ns_dasta_ds4_ds_ip.uksType model;

        public urn_cz__mzcr_ns_dasta_ds4_ds_ip.uksType Model {
            
            get { return model; }
            
            set{ model=value; }
        }
        
        /// <summary>
        /// Validation runs against the bound model, so nothing is validated before Bind.
        /// </summary>
        public override IValidatable Validatable
        { get { return Model; } }

        /// <summary>
        /// Copied into the choice editor when that editor is created and into each dialog editor
        /// when a dialog opens.
        /// </summary>
        ValidationProfile profile;

        /// <summary>
        /// Set to true at the end of the first BindExact. Every control event subscription checks
        /// this flag, so later binds add no duplicate handlers.
        /// </summary>
        bool handlersAttached;

        public override ValidationProfile Profile
        {
            get { return profile; }
            set { profile = value; }
        }

        public UserControlUksType()
        {
            // This call is required by the designer.
            InitializeComponent();
        }

        public override void Bind(IValidatable model)
        {
            // The cast throws InvalidCastException for any model that is not a uksType.
            BindExact((urn_cz__mzcr_ns_dasta_ds4_ds_ip.uksType)model);
        }
        
        /// <summary>
        /// Rebinding the same instance returns at once, so its handlers are not attached a second
        /// time. A different instance reuses the control handlers attached by the first bind.
        /// </summary>
        public void BindExact(urn_cz__mzcr_ns_dasta_ds4_ds_ip.uksType model)
        {
            if (Model == model)
                return;
            // Assigned before any control is touched, because the handlers below read Model rather
            // than the method argument.
            Model = model;

            // The dialog edits Model.autor in place, so changes made there are already in the
            // model when it closes. With no autor, the click does nothing.
            if (!handlersAttached) linkLabelExAutor.Click += (o,e) => {
                if (Model.autor==null)
                    return;
                // The dialog editor takes this control's Profile and Ctx as they are when the link
                // is clicked, not as they were at bind time.
                var userControl = new UserControlAutorType() { Profile = Profile, Ctx = Ctx };
                userControl.BindExact(Model.autor);
                var dg = new FormDialog(userControl) { Text = "autor vložení nebo aktualizace údajů ”krevní skupina”" };
                // The result of ShowDialog is not read, so closing the dialog in any way keeps the
                // edits.
                dg.ShowDialog();
            };

            if (!handlersAttached) linkLabelExIid.Click += (o,e) => {
                // Follows the same pattern as autor: with no iid, the click does nothing.
                if (Model.iid==null)
                    return;
                var userControl = new UserControlIidType() { Profile = Profile, Ctx = Ctx };
                userControl.BindExact(Model.iid);
                // Edits Model.iid in place through the dialog, so nothing needs to be copied back
                // after it closes.
                var dg = new FormDialog(userControl) { Text = "instance identifikátor" };
                dg.ShowDialog();
            };

            if (!handlersAttached) linkLabelExUksAny.Click += (o,e) => {
                // Follows the same pattern as autor and iid, for the uksAny block.
                if (Model.uksAny==null)
                    return;
                var userControl = new UserControlAnyType() { Profile = Profile, Ctx = Ctx };
                userControl.BindExact(Model.uksAny);
                var dg = new FormDialog(userControl) { Text = "firemní blok" };
                dg.ShowDialog();
            };

            // The choice editor and the date pickers below are created only when first needed, so
            // their fields stay null until then. Always check for null before using them.
            if (Model._choice_0 != null) 
            {
                // Init must run first because the field is still null when this code is reached.
                if (userControl_choice_0 == null) Init_userControl_choice_0();
                userControl_choice_0.BindExact(Model._choice_0);
            }
            // On the first bind the handler below is not yet attached, so this only sets
            // visibility and check state. On a later bind a change in Checked fires the handler,
            // which repeats the creation and binding already done above.
            groupBox_choice_0.Visible = checkBox_userControl_choice_0.Checked = Model._choice_0 != null;
            if (!handlersAttached) checkBox_userControl_choice_0.CheckedChanged += (o,e) =>
            {
                if (checkBox_userControl_choice_0.Checked)
                {
                    // The group box is shown before the editor is created so the new editor
                    // appears inside a visible container.
                    groupBox_choice_0.Visible = true;
                    if (userControl_choice_0 == null) 
                    {
                        Init_userControl_choice_0();
                    }
                    // Unchecking clears only the model field, and the editor keeps the object it
                    // last showed. Rechecking therefore restores the earlier values instead of
                    // starting from an empty object.
                    if (Model._choice_0 == null)
                        Model._choice_0 = userControl_choice_0.Model ?? new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.uksType.__choiceType_0();
                    userControl_choice_0.BindExact(Model._choice_0);
                }
                else
                {
                    Model._choice_0 = null;
                    groupBox_choice_0.Visible = false;
                }
                // The group box changes the height of the form, so the rows below must be laid out
                // again.
                VerticalFlowLayout.DoLayout(this);
            };

            // Unlike the date pickers, this link label exists from construction, so only the
            // binding depends on the model.
            if (Model.autor != null)
            {
                linkLabelExAutor.BindExact(Model.autor);
            }
            // The link and its checkbox share one boolean. On the first bind the handler is
            // attached only afterwards, so this assignment does not write to the model.
            linkLabelExAutor.Visible = checkBox_linkLabelExAutor.Checked = Model.autor != null;
            if (!handlersAttached) checkBox_linkLabelExAutor.CheckedChanged += (o,e) =>
            {
                if (checkBox_linkLabelExAutor.Checked)
                {
                    linkLabelExAutor.Visible = true;
                    // The cast narrows the link label's Model to autorType. An object the link
                    // label still holds from before is reused ahead of a new one.
                    if (Model.autor == null)
                        Model.autor = (autorType)linkLabelExAutor.Model ?? new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType();
                    linkLabelExAutor.BindExact(Model.autor);
                }
                else
                {
                    Model.autor = null;
                    linkLabelExAutor.Visible = false;
                }
            };

            // The checkbox is set after its handler is attached, so ticking it creates, shows and
            // binds the picker.
            if (Model.dat_du != null) 
            {
                if (dateTimePickerWithPrecisionDat_du == null) Init_dateTimePickerWithPrecisionDat_du();
                dateTimePickerWithPrecisionDat_du.BindExact(Model.dat_du);
            }
            if (!handlersAttached) checkBox_dateTimePickerWithPrecisionDat_du.CheckedChanged += (o,e) =>
            {
                if (checkBox_dateTimePickerWithPrecisionDat_du.Checked)
                {
                    if (dateTimePickerWithPrecisionDat_du == null) 
                    {
                        Init_dateTimePickerWithPrecisionDat_du();
                    }
                    // Visibility is set only after Init, because the field may still be null when
                    // the handler starts.
                    dateTimePickerWithPrecisionDat_du.Visible = true;
                    if (Model.dat_du == null)
                        Model.dat_du = dateTimePickerWithPrecisionDat_du.Model ?? new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType();
                    dateTimePickerWithPrecisionDat_du.BindExact(Model.dat_du);
                }
                else
                {
                    Model.dat_du = null;
                    dateTimePickerWithPrecisionDat_du.Visible = false;
                }
            };
            // Example: on the first bind with dat_du present, the picker is created and bound
            // above. Setting Checked to true then fires the handler, which finds the picker
            // present, shows it and binds the same object again.
            checkBox_dateTimePickerWithPrecisionDat_du.Checked = Model.dat_du != null;

            if (Model.dat_ak != null) 
            {
                if (dateTimePickerWithPrecisionDat_ak == null) Init_dateTimePickerWithPrecisionDat_ak();
                dateTimePickerWithPrecisionDat_ak.BindExact(Model.dat_ak);
            }
            if (!handlersAttached) checkBox_dateTimePickerWithPrecisionDat_ak.CheckedChanged += (o,e) =>
            {
                if (checkBox_dateTimePickerWithPrecisionDat_ak.Checked)
                {
                    if (dateTimePickerWithPrecisionDat_ak == null) 
                    {
                        Init_dateTimePickerWithPrecisionDat_ak();
                    }
                    dateTimePickerWithPrecisionDat_ak.Visible = true;
                    if (Model.dat_ak == null)
                        Model.dat_ak = dateTimePickerWithPrecisionDat_ak.Model ?? new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType();
                    dateTimePickerWithPrecisionDat_ak.BindExact(Model.dat_ak);
                }
                else
                {
                    Model.dat_ak = null;
                    dateTimePickerWithPrecisionDat_ak.Visible = false;
                }
            };
            // When dat_ak is null and the box is already unticked, no event fires and the picker
            // stays uncreated.
            checkBox_dateTimePickerWithPrecisionDat_ak.Checked = Model.dat_ak != null;

            if (Model.iid != null)
            {
                linkLabelExIid.BindExact(Model.iid);
            }
            // Works like the autor row. On the first bind this runs before the handler exists, so
            // the model is not written here.
            linkLabelExIid.Visible = checkBox_linkLabelExIid.Checked = Model.iid != null;
            if (!handlersAttached) checkBox_linkLabelExIid.CheckedChanged += (o,e) =>
            {
                if (checkBox_linkLabelExIid.Checked)
                {
                    linkLabelExIid.Visible = true;
                    // The cast narrows the link label's Model to iidType before it is stored in
                    // the model.
                    if (Model.iid == null)
                        Model.iid = (iidType)linkLabelExIid.Model ?? new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.iidType();
                    linkLabelExIid.BindExact(Model.iid);
                }
                else
                {
                    Model.iid = null;
                    linkLabelExIid.Visible = false;
                }
            };

            if (Model.uksAny != null)
            {
                linkLabelExUksAny.BindExact(Model.uksAny);
            }
            // Follows the same order as the iid row: binding, then visibility, then the handler.
            linkLabelExUksAny.Visible = checkBox_linkLabelExUksAny.Checked = Model.uksAny != null;
            if (!handlersAttached) checkBox_linkLabelExUksAny.CheckedChanged += (o,e) =>
            {
                if (checkBox_linkLabelExUksAny.Checked)
                {
                    linkLabelExUksAny.Visible = true;
                    // The cast narrows the link label's Model to AnyType, which is reused ahead of
                    // a new block.
                    if (Model.uksAny == null)
                        Model.uksAny = (AnyType)linkLabelExUksAny.Model ?? new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType();
                    linkLabelExUksAny.BindExact(Model.uksAny);
                }
                else
                {
                    Model.uksAny = null;
                    linkLabelExUksAny.Visible = false;
                }
            };

            // Fills the dat_ab error label from the model at bind time, before any edit happens.
            SetValidationResult(Model.ValidateDat_ab, labelDat_abError);
            // Without a value, the picker keeps its own default until the checkbox is ticked.
            if (Model.dat_ab.HasValue) nullableDateTimePickerExDat_ab.Value = Model.dat_ab.Value;
            // In this chained assignment Visible is set first, and the checkbox then takes the
            // same value.
            checkBox_nullableDateTimePickerExDat_ab.Checked = nullableDateTimePickerExDat_ab.Visible = Model.dat_ab.HasValue;

            // Attached before the checkbox handler, so edits in the picker update the model from
            // the first bind on.
            if (!handlersAttached) nullableDateTimePickerExDat_ab.ValueChanged += (o,e) => NullableDateTimePickerExDat_abChanged();
            // Ticking stores whatever the picker currently shows, so dat_ab is never left null
            // while the box is checked.
            if (!handlersAttached) checkBox_nullableDateTimePickerExDat_ab.CheckedChanged += (e, o) =>
            {
                // The error label is shown and hidden together with the picker.
                labelDat_abError.Visible = nullableDateTimePickerExDat_ab.Visible = checkBox_nullableDateTimePickerExDat_ab.Checked;
                if (checkBox_nullableDateTimePickerExDat_ab.Checked)
                {
                    Model.dat_ab = nullableDateTimePickerExDat_ab.Value;
                    // Moves focus to the picker so the user can change the stored value at once.
                    nullableDateTimePickerExDat_ab.Select();
                }
                else Model.dat_ab = null;
            };
            // This runs again after the handler is attached. Setting the same Checked value raises
            // no event, so the model is not written again here.
            checkBox_nullableDateTimePickerExDat_ab.Checked = nullableDateTimePickerExDat_ab.Visible = Model.dat_ab.HasValue;

            // Shows the current validation result for ind_oprav_sd when the model is bound.
            SetValidationResult(Model.ValidateInd_oprav_sd, labelInd_oprav_sdError);
            // On the first bind this runs before the handlers below exist, so loading the value
            // does not write it back to the model.
            comboBoxTypedInd_oprav_sd.Value = Model.ind_oprav_sd;
            // Both events go to one handler because the list can change through typing and through
            // selection.
            if (!handlersAttached) comboBoxTypedInd_oprav_sd.TextChanged += (o,e) => ComboBoxTypedInd_oprav_sdChanged();
            // Both subscriptions call the same method, which writes and validates, so a single
            // user change may run it twice with the same result.
            if (!handlersAttached) comboBoxTypedInd_oprav_sd.SelectedValueChanged += (o,e) => ComboBoxTypedInd_oprav_sdChanged();
            // Keeps the form in sync when the model is changed elsewhere. Setting a checkbox fires
            // its CheckedChanged handler above, which creates and binds a missing editor. So the
            // Checked assignment must come before BindExact. BindExact is still needed when the
            // box was already checked but the object was replaced.
            model.PropertyChanged += (o,e) => {
                // Property names are compared as plain strings, so they must match the names the
                // model raises. Unlike the control handlers, this subscription is made for every
                // newly bound model.
                if (e.PropertyName == "autor")
                {
                    checkBox_linkLabelExAutor.Checked = Model.autor != null;
                    if (Model.autor != null) linkLabelExAutor.BindExact(Model.autor);
                }
                else
                if (e.PropertyName == "dat_du")
                {
                    // For a newly set dat_du, ticking the box runs the checkbox handler, which
                    // creates the picker before the BindExact on the next line.
                    checkBox_dateTimePickerWithPrecisionDat_du.Checked = Model.dat_du != null;
                    if (Model.dat_du != null) dateTimePickerWithPrecisionDat_du.BindExact(Model.dat_du);
                }
                else
                if (e.PropertyName == "dat_ak")
                {
                    // Follows the same order as dat_du, so the lazily created dat_ak picker exists
                    // before it is bound.
                    checkBox_dateTimePickerWithPrecisionDat_ak.Checked = Model.dat_ak != null;
                    if (Model.dat_ak != null) dateTimePickerWithPrecisionDat_ak.BindExact(Model.dat_ak);
                }
                else
                if (e.PropertyName == "iid")
                {
                    checkBox_linkLabelExIid.Checked = Model.iid != null;
                    if (Model.iid != null) linkLabelExIid.BindExact(Model.iid);
                }
                else
                if (e.PropertyName == "uksAny")
                {
                    checkBox_linkLabelExUksAny.Checked = Model.uksAny != null;
                    if (Model.uksAny != null) linkLabelExUksAny.BindExact(Model.uksAny);
                }
                else
                if (e.PropertyName == "dat_ab")
                {
                    // The picker's ValueChanged writes the same value back into the model, which
                    // then re-evaluates the checkbox and the error label.
                    nullableDateTimePickerExDat_ab.Value = Model.dat_ab;
                    // Validation runs again after the new value has been pushed into the picker.
                    SetValidationResult(Model.ValidateDat_ab, labelDat_abError);
                }
                else
                if (e.PropertyName == "ind_oprav_sd")
                {
                    comboBoxTypedInd_oprav_sd.Value = Model.ind_oprav_sd;
                    // The combo box is updated first, and validation then reflects the model's new
                    // code.
                    SetValidationResult(Model.ValidateInd_oprav_sd, labelInd_oprav_sdError);
                }
                else
                if (e.PropertyName == "_choice_0")
                {
                    // For a non-null _choice_0 this first creates userControl_choice_0 through the
                    // checkbox handler, so the BindExact that follows never sees a null control
                    // unless the box was already checked.
                    checkBox_userControl_choice_0.Checked = Model._choice_0 != null;
                    // When the box was already ticked, the editor already exists and is simply
                    // rebound to the replacing object.
                    if (Model._choice_0 != null) userControl_choice_0.BindExact(Model._choice_0);
            }
            };
            // Runs layout once for the initial visibility of every row.
            VerticalFlowLayout.DoLayout(this);
            // Set only after every guarded subscription above, so all of them are skipped on later
            // binds.
            handlersAttached = true;
            // Raised only after all handlers are attached and the initial state is shown.
            OnBound();
        }
            
        /// <summary>
        /// The checkbox follows the picker: a picker cleared to null unticks it, and any value
        /// ticks it.
        /// </summary>
        public void NullableDateTimePickerExDat_abChanged()
        {
            // Copies the picker's nullable value, so a cleared picker writes null into dat_ab.
            Model.dat_ab = nullableDateTimePickerExDat_ab.Value;
            // This fires the checkbox handler only when the state really changes. When the box
            // becomes ticked, that handler writes the same Value again and focuses the picker.
            checkBox_nullableDateTimePickerExDat_ab.Checked = Model.dat_ab != null;
            // The label is updated on every picker change, including changes made through the
            // PropertyChanged handler.
            SetValidationResult(Model.ValidateDat_ab, labelDat_abError);
        }
                            
        /// <summary>
        /// The blank first entry of the list maps to null, so picking it removes ind_oprav_sd from
        /// the model instead of storing an empty code.
        /// </summary>
        public void ComboBoxTypedInd_oprav_sdChanged()
        {
            // A null Value fails the comparison and is stored as null anyway. Example: picking the
            // entry with Value "E" stores "E", and picking the blank entry stores null.
            Model.ind_oprav_sd = comboBoxTypedInd_oprav_sd.Value=="" ? null : comboBoxTypedInd_oprav_sd.Value;
            // Revalidates after every write, so the error label always matches the stored code.
            SetValidationResult(Model.ValidateInd_oprav_sd, labelInd_oprav_sdError);
        }
            
        /// <summary>
        /// Rows are 21 px apart starting at y = 5 (5, 26, 47 ... 152). The columns are checkbox or
        /// label at x = 5, editor at x = 156 and error label at x = 457.
        /// VerticalFlowLayout.DoLayout rearranges them when rows are hidden. The two date pickers
        /// are not created here, so their Controls.Add calls receive the still-null fields.
        /// </summary>
        public void InitializeComponent()
        {
            this.checkBox_userControl_choice_0 = new CheckBox();
            this.groupBox_choice_0 = new GroupBox();
            this.checkBox_linkLabelExAutor = new CheckBox();
            this.linkLabelExAutor = new LinkLabelEx();
            this.labelAutorError = new Label();
            this.checkBox_dateTimePickerWithPrecisionDat_du = new CheckBox();
            this.labelDat_duError = new Label();
            this.checkBox_dateTimePickerWithPrecisionDat_ak = new CheckBox();
            this.labelDat_akError = new Label();
            this.checkBox_linkLabelExIid = new CheckBox();
            this.linkLabelExIid = new LinkLabelEx();
            this.labelIidError = new Label();
            this.checkBox_linkLabelExUksAny = new CheckBox();
            this.linkLabelExUksAny = new LinkLabelEx();
            this.labelUksAnyError = new Label();
            this.checkBox_nullableDateTimePickerExDat_ab = new CheckBox();
            this.nullableDateTimePickerExDat_ab = new NullableDateTimePickerEx();
            this.labelDat_abError = new Label();
            this.label_comboBoxTypedInd_oprav_sd = new Label();
            this.comboBoxTypedInd_oprav_sd = new ComboBoxTyped<string>();
            this.labelInd_oprav_sdError = new Label();
            this.SuspendLayout();
            this.Controls.Add(this.checkBox_userControl_choice_0);
            this.Controls.Add(this.groupBox_choice_0);
            this.Controls.Add(this.checkBox_linkLabelExAutor);
            this.Controls.Add(this.linkLabelExAutor);
            this.Controls.Add(this.labelAutorError);
            this.Controls.Add(this.checkBox_dateTimePickerWithPrecisionDat_du);
            this.Controls.Add(this.dateTimePickerWithPrecisionDat_du);
            this.Controls.Add(this.labelDat_duError);
            this.Controls.Add(this.checkBox_dateTimePickerWithPrecisionDat_ak);
            this.Controls.Add(this.dateTimePickerWithPrecisionDat_ak);
            this.Controls.Add(this.labelDat_akError);
            this.Controls.Add(this.checkBox_linkLabelExIid);
            this.Controls.Add(this.linkLabelExIid);
            this.Controls.Add(this.labelIidError);
            this.Controls.Add(this.checkBox_linkLabelExUksAny);
            this.Controls.Add(this.linkLabelExUksAny);
            this.Controls.Add(this.labelUksAnyError);
            this.Controls.Add(this.checkBox_nullableDateTimePickerExDat_ab);
            this.Controls.Add(this.nullableDateTimePickerExDat_ab);
            this.Controls.Add(this.labelDat_abError);
            this.Controls.Add(this.label_comboBoxTypedInd_oprav_sd);
            this.Controls.Add(this.comboBoxTypedInd_oprav_sd);
            this.Controls.Add(this.labelInd_oprav_sdError);
            this.checkBox_userControl_choice_0.Name = "checkBox_userControl_choice_0";
            this.checkBox_userControl_choice_0.Location = new System.Drawing.Point(5, 5);
            this.checkBox_userControl_choice_0.Size = new System.Drawing.Size(300, 21);
            this.checkBox_userControl_choice_0.Text = "_choice_0";
            this.checkBox_userControl_choice_0.AutoEllipsis = true;
            this.checkBox_userControl_choice_0.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_userControl_choice_0.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.groupBox_choice_0.Name = "groupBox_choice_0";
            this.groupBox_choice_0.Location = new System.Drawing.Point(5, 26);
            this.groupBox_choice_0.Size = new System.Drawing.Size(614, 61);
            this.groupBox_choice_0.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.groupBox_choice_0.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_linkLabelExAutor.Name = "checkBox_linkLabelExAutor";
            this.checkBox_linkLabelExAutor.Location = new System.Drawing.Point(5, 26);
            this.checkBox_linkLabelExAutor.Size = new System.Drawing.Size(150, 21);
            this.checkBox_linkLabelExAutor.Text = "autor vložení nebo aktualizace údajů ”krevní skupina”";
            this.checkBox_linkLabelExAutor.AutoEllipsis = true;
            this.checkBox_linkLabelExAutor.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAU.htm#autor_pok\">autor - pokyny</a>");
            this.checkBox_linkLabelExAutor.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_linkLabelExAutor.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelExAutor.Name = "linkLabelExAutor";
            this.linkLabelExAutor.Location = new System.Drawing.Point(156, 26);
            this.linkLabelExAutor.Size = new System.Drawing.Size(300, 21);
            this.linkLabelExAutor.Text = "Zobrazit";
            this.linkLabelExAutor.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAU.htm#autor_pok\">autor - pokyny</a>");
            this.linkLabelExAutor.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelExAutor.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelAutorError.Name = "labelAutorError";
            this.labelAutorError.Location = new System.Drawing.Point(457, 26);
            this.labelAutorError.Size = new System.Drawing.Size(150, 21);
            this.labelAutorError.AutoEllipsis = true;
            this.labelAutorError.ForeColor = System.Drawing.Color.Red;
            this.labelAutorError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelAutorError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_dateTimePickerWithPrecisionDat_du.Name = "checkBox_dateTimePickerWithPrecisionDat_du";
            this.checkBox_dateTimePickerWithPrecisionDat_du.Location = new System.Drawing.Point(5, 47);
            this.checkBox_dateTimePickerWithPrecisionDat_du.Size = new System.Drawing.Size(150, 21);
            this.checkBox_dateTimePickerWithPrecisionDat_du.Text = "datum věrohodného zjištění k. s.";
            this.checkBox_dateTimePickerWithPrecisionDat_du.AutoEllipsis = true;
            this.checkBox_dateTimePickerWithPrecisionDat_du.SetToolTip("pokyny: datum laboratorního vyšetření nebo datum věrohodného zjištění");
            this.checkBox_dateTimePickerWithPrecisionDat_du.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_dateTimePickerWithPrecisionDat_du.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelDat_duError.Name = "labelDat_duError";
            this.labelDat_duError.Location = new System.Drawing.Point(457, 47);
            this.labelDat_duError.Size = new System.Drawing.Size(150, 21);
            this.labelDat_duError.AutoEllipsis = true;
            this.labelDat_duError.ForeColor = System.Drawing.Color.Red;
            this.labelDat_duError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelDat_duError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_dateTimePickerWithPrecisionDat_ak.Name = "checkBox_dateTimePickerWithPrecisionDat_ak";
            this.checkBox_dateTimePickerWithPrecisionDat_ak.Location = new System.Drawing.Point(5, 68);
            this.checkBox_dateTimePickerWithPrecisionDat_ak.Size = new System.Drawing.Size(150, 21);
            this.checkBox_dateTimePickerWithPrecisionDat_ak.Text = "dat_ak";
            this.checkBox_dateTimePickerWithPrecisionDat_ak.AutoEllipsis = true;
            this.checkBox_dateTimePickerWithPrecisionDat_ak.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_dateTimePickerWithPrecisionDat_ak.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelDat_akError.Name = "labelDat_akError";
            this.labelDat_akError.Location = new System.Drawing.Point(457, 68);
            this.labelDat_akError.Size = new System.Drawing.Size(150, 21);
            this.labelDat_akError.AutoEllipsis = true;
            this.labelDat_akError.ForeColor = System.Drawing.Color.Red;
            this.labelDat_akError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelDat_akError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_linkLabelExIid.Name = "checkBox_linkLabelExIid";
            this.checkBox_linkLabelExIid.Location = new System.Drawing.Point(5, 89);
            this.checkBox_linkLabelExIid.Size = new System.Drawing.Size(150, 21);
            this.checkBox_linkLabelExIid.Text = "instance identifikátor";
            this.checkBox_linkLabelExIid.AutoEllipsis = true;
            this.checkBox_linkLabelExIid.SetToolTip("pokyny: unikátní identifikátor dílčího sdělení z IS odesílatele");
            this.checkBox_linkLabelExIid.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_linkLabelExIid.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelExIid.Name = "linkLabelExIid";
            this.linkLabelExIid.Location = new System.Drawing.Point(156, 89);
            this.linkLabelExIid.Size = new System.Drawing.Size(300, 21);
            this.linkLabelExIid.Text = "Zobrazit";
            this.linkLabelExIid.SetToolTip("pokyny: unikátní identifikátor dílčího sdělení z IS odesílatele");
            this.linkLabelExIid.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelExIid.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelIidError.Name = "labelIidError";
            this.labelIidError.Location = new System.Drawing.Point(457, 89);
            this.labelIidError.Size = new System.Drawing.Size(150, 21);
            this.labelIidError.AutoEllipsis = true;
            this.labelIidError.ForeColor = System.Drawing.Color.Red;
            this.labelIidError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelIidError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_linkLabelExUksAny.Name = "checkBox_linkLabelExUksAny";
            this.checkBox_linkLabelExUksAny.Location = new System.Drawing.Point(5, 110);
            this.checkBox_linkLabelExUksAny.Size = new System.Drawing.Size(150, 21);
            this.checkBox_linkLabelExUksAny.Text = "firemní blok";
            this.checkBox_linkLabelExUksAny.AutoEllipsis = true;
            this.checkBox_linkLabelExUksAny.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>");
            this.checkBox_linkLabelExUksAny.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_linkLabelExUksAny.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelExUksAny.Name = "linkLabelExUksAny";
            this.linkLabelExUksAny.Location = new System.Drawing.Point(156, 110);
            this.linkLabelExUksAny.Size = new System.Drawing.Size(300, 21);
            this.linkLabelExUksAny.Text = "Zobrazit";
            this.linkLabelExUksAny.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>");
            this.linkLabelExUksAny.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelExUksAny.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelUksAnyError.Name = "labelUksAnyError";
            this.labelUksAnyError.Location = new System.Drawing.Point(457, 110);
            this.labelUksAnyError.Size = new System.Drawing.Size(150, 21);
            this.labelUksAnyError.AutoEllipsis = true;
            this.labelUksAnyError.ForeColor = System.Drawing.Color.Red;
            this.labelUksAnyError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelUksAnyError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableDateTimePickerExDat_ab.Name = "checkBox_nullableDateTimePickerExDat_ab";
            this.checkBox_nullableDateTimePickerExDat_ab.Location = new System.Drawing.Point(5, 131);
            this.checkBox_nullableDateTimePickerExDat_ab.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableDateTimePickerExDat_ab.Text = "datum a čas aktualizace bloku ”krevní skupina”";
            this.checkBox_nullableDateTimePickerExDat_ab.AutoEllipsis = true;
            this.checkBox_nullableDateTimePickerExDat_ab.SetToolTip("pokyny: je-li ind_oprav_sd = E, nebo S zadává se dat_ab totožné, jako u opravovaného či stornovávaného sdělení");
            this.checkBox_nullableDateTimePickerExDat_ab.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableDateTimePickerExDat_ab.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableDateTimePickerExDat_ab.Name = "nullableDateTimePickerExDat_ab";
            this.nullableDateTimePickerExDat_ab.Location = new System.Drawing.Point(156, 131);
            this.nullableDateTimePickerExDat_ab.Size = new System.Drawing.Size(300, 21);
            this.nullableDateTimePickerExDat_ab.Format = DateTimePickerFormat.Custom;
            this.nullableDateTimePickerExDat_ab.CustomFormat = "dd.MM.yyyy HH:mm:ss";
            this.nullableDateTimePickerExDat_ab.SetToolTip("pokyny: je-li ind_oprav_sd = E, nebo S zadává se dat_ab totožné, jako u opravovaného či stornovávaného sdělení");
            this.nullableDateTimePickerExDat_ab.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableDateTimePickerExDat_ab.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelDat_abError.Name = "labelDat_abError";
            this.labelDat_abError.Location = new System.Drawing.Point(457, 131);
            this.labelDat_abError.Size = new System.Drawing.Size(150, 21);
            this.labelDat_abError.AutoEllipsis = true;
            this.labelDat_abError.ForeColor = System.Drawing.Color.Red;
            this.labelDat_abError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelDat_abError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_comboBoxTypedInd_oprav_sd.Name = "label_comboBoxTypedInd_oprav_sd";
            this.label_comboBoxTypedInd_oprav_sd.Location = new System.Drawing.Point(5, 152);
            this.label_comboBoxTypedInd_oprav_sd.Size = new System.Drawing.Size(150, 21);
            this.label_comboBoxTypedInd_oprav_sd.Text = "indikace opravného sdělení";
            this.label_comboBoxTypedInd_oprav_sd.AutoEllipsis = true;
            this.label_comboBoxTypedInd_oprav_sd.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_comboBoxTypedInd_oprav_sd.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.comboBoxTypedInd_oprav_sd.Name = "comboBoxTypedInd_oprav_sd";
            this.comboBoxTypedInd_oprav_sd.Location = new System.Drawing.Point(156, 152);
            this.comboBoxTypedInd_oprav_sd.Size = new System.Drawing.Size(300, 21);
            this.comboBoxTypedInd_oprav_sd.DataSource = new TextValue[] 
            {
                new TextValue(){Value=null, Text=""},
                new TextValue(){Value="N", Text="nejedná se o opravu"},
                new TextValue(){Value="E", Text="sděluje se opětovně, jedná se o opravu původního chybného sdělení"},
                new TextValue(){Value="S", Text="původní sdělení stornovat! (bez dodání nové hodnoty)"}
            };
            this.comboBoxTypedInd_oprav_sd.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxTypedInd_oprav_sd.DisplayMember="Text";
            this.comboBoxTypedInd_oprav_sd.ValueMember="Value";
            this.comboBoxTypedInd_oprav_sd.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.comboBoxTypedInd_oprav_sd.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelInd_oprav_sdError.Name = "labelInd_oprav_sdError";
            this.labelInd_oprav_sdError.Location = new System.Drawing.Point(457, 152);
            this.labelInd_oprav_sdError.Size = new System.Drawing.Size(150, 21);
            this.labelInd_oprav_sdError.AutoEllipsis = true;
            this.labelInd_oprav_sdError.ForeColor = System.Drawing.Color.Red;
            this.labelInd_oprav_sdError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelInd_oprav_sdError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.ClientSize = new System.Drawing.Size(610, 178);
            this.Name = "userControlUksType";
            this.Text = "userControlUksType";
            this.ResumeLayout(false);

        }
        /// <summary>
        /// Uses the row and column the designer reserves for dat_du (x = 156, y = 47), so a lazily
        /// created picker lines up with its checkbox and error label.
        /// </summary>
        public void Init_dateTimePickerWithPrecisionDat_du()
        {
            // Each caller shown here checks the field for null first, so the picker is created
            // once per control.
            this.dateTimePickerWithPrecisionDat_du = new DatDuPicker();
            // Added to this control's own Controls collection, beside its checkbox and error
            // label.
            this.Controls.Add(this.dateTimePickerWithPrecisionDat_du);
            this.dateTimePickerWithPrecisionDat_du.Name = "dateTimePickerWithPrecisionDat_du";
            // Sits in the editor column (x = 156) of the dat_du row (y = 47).
            this.dateTimePickerWithPrecisionDat_du.Location = new System.Drawing.Point(156, 47);
            this.dateTimePickerWithPrecisionDat_du.Size = new System.Drawing.Size(300, 21);
            this.dateTimePickerWithPrecisionDat_du.SetToolTip("pokyny: datum laboratorního vyšetření nebo datum věrohodného zjištění");
            this.dateTimePickerWithPrecisionDat_du.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.dateTimePickerWithPrecisionDat_du.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        }

        /// <summary>
        /// Same as for dat_du, in the dat_ak row at y = 68.
        /// </summary>
        public void Init_dateTimePickerWithPrecisionDat_ak()
        {
            // Creates a DatXxPicker, which fits the dat_xxType object that dat_ak holds.
            this.dateTimePickerWithPrecisionDat_ak = new DatXxPicker();
            this.Controls.Add(this.dateTimePickerWithPrecisionDat_ak);
            this.dateTimePickerWithPrecisionDat_ak.Name = "dateTimePickerWithPrecisionDat_ak";
            // Sits in the editor column (x = 156) of the dat_ak row (y = 68).
            this.dateTimePickerWithPrecisionDat_ak.Location = new System.Drawing.Point(156, 68);
            this.dateTimePickerWithPrecisionDat_ak.Size = new System.Drawing.Size(300, 21);
            this.dateTimePickerWithPrecisionDat_ak.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.dateTimePickerWithPrecisionDat_ak.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        }
        /// <summary>
        /// Receives the current Profile and Ctx, so it must be called after they are set. It sits
        /// inside groupBox_choice_0 below the group box caption (y = 7).
        /// </summary>
        public  void Init_userControl_choice_0()
        {
            // Profile and Ctx are copied only here, so later assignments to this control's Profile
            // or Ctx are not passed on to the choice editor.
            this.userControl_choice_0 = new UserControl_choice_06() { Profile = Profile, Ctx = Ctx };
            this.groupBox_choice_0.Controls.Add(this.userControl_choice_0);
            this.userControl_choice_0.Name = "userControl_choice_0";
            this.userControl_choice_0.Location = new System.Drawing.Point(2, 7);
            // Placed at x = 2 to match the group box's 2 px left padding. Its height fits the 61
            // px box: 7 + 52 = 59, which leaves the 2 px bottom padding.
            this.userControl_choice_0.Size = new System.Drawing.Size(610, 52);
        }

        /// <summary>
        /// Lists every child control for diagnostics. Fields that are still null format as empty
        /// strings and are left out.
        /// </summary>
        public override String ToString()
        {
            // Interpolating a null field gives an empty string. The components field is not
            // assigned in this class, so it normally drops out of the list.
            string[] values = {$"{this.components}",
                $"{this.checkBox_userControl_choice_0}",
                $"{this.groupBox_choice_0}", $"{this.checkBox_linkLabelExAutor}",
                $"{this.linkLabelExAutor}", $"{this.labelAutorError}", $"{this.checkBox_dateTimePickerWithPrecisionDat_du}",
                $"{this.dateTimePickerWithPrecisionDat_du}", $"{this.labelDat_duError}", $"{this.checkBox_dateTimePickerWithPrecisionDat_ak}",
                $"{this.dateTimePickerWithPrecisionDat_ak}", $"{this.labelDat_akError}", $"{this.checkBox_linkLabelExIid}",
                $"{this.linkLabelExIid}", $"{this.labelIidError}", $"{this.checkBox_linkLabelExUksAny}",
                $"{this.linkLabelExUksAny}", $"{this.labelUksAnyError}", $"{this.checkBox_nullableDateTimePickerExDat_ab}",
                $"{this.nullableDateTimePickerExDat_ab}", $"{this.labelDat_abError}",
                $"{this.label_comboBoxTypedInd_oprav_sd}",
                $"{this.comboBoxTypedInd_oprav_sd}",
                $"{this.labelInd_oprav_sdError}",
                $"{this.userControl_choice_0}"
            };
            // Removes the entries produced by controls that were never created, such as pickers
            // that are not yet needed.
            return values.Where(o => o != "").Join(", ");
        }
    }
}
